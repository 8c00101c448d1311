/*
 * Declares a serializable collection type with no members of its own, relying on its base class
 * and interface, and exposing two constructors that pass straight through to matching base
 * constructors.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Foundation.Data;
using Welririx.Foundation.Business;
using Welririx.CRM.Data;
using System.Xml.Serialization;
using Welririx.Core.Business;
using Welririx.CRM.Business;
using Welririx.Foundation.Business.Attachments;

namespace Welririx.CRM
{
    [Serializable]
    public class LaborInspectionCostCollection :
        LaborInspectionCostCollectionBase,
        ILaborInspectionCostCollection
    {
        public LaborInspectionCostCollection() : base() { }
        /// <summary>
        /// Hands the serialization info and context unchanged to the base constructor, so whatever
        /// state the base restores is kept.
        /// </summary>
        public LaborInspectionCostCollection(
        System.Runtime.Serialization.SerializationInfo info,
        System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
