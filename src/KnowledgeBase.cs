using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CRM
{
	/// <summary>
	/// Represents the KnowledgeBase component (an article of a knowledge-base category) for the Welririx.CRM module
	/// </summary>
	[Serializable()]
	public class KnowledgeBase : KnowledgeBaseBase, IKnowledgeBase
	{
		/// <summary>
		/// Standard constructor to create an instance of this component
		/// </summary>
		public KnowledgeBase()
		{
		}

		/// <summary>
		/// Standard constructor to create an instance of this component
		/// </summary>
		/// <param name="info">The passed in serialization info</param>
		/// <param name="context">The passed in serialization context</param>
		public KnowledgeBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

        /// <summary>
        /// Adds this object to the database.
        /// </summary>
        /// <returns>The results of the transaction as a Result object</returns>
        public override Result Add()
        {
            Result oRes = Result.Success;
            oRes = base.BeginTransaction("A_1050_1564");
            if (oRes.IsSuccess)
            {
                try
                {
                    oRes = base.AddInternal();
                    if (oRes.IsSuccess)
                    {
                        oRes = base.CommitTransaction("A_1050_1564");
                    }
                    else
                    {
                        oRes += base.RollBackTransaction("A_1050_1564");
                    }
                }
                catch (Exception ex)
                {
                    oRes += base.RollBackTransaction("A_1050_1564");
                    oRes += new Result(1564997, ResultSeverity.Error, "An error occurred during add: " + ex.Message, ex);
                }
            }
            return oRes;
        }

        /// <summary>
        /// Updates this object in the database.
        /// </summary>
        /// <returns>The results of the transaction as a Result object</returns>
        public override Result Update()
        {
            Result oRes = Result.Success;
            oRes = base.BeginTransaction("U_1050_1564");
            if (oRes.IsSuccess)
            {
                try
                {
                    oRes = base.UpdateInternal();
                    if (oRes.IsSuccess)
                    {
                        oRes = base.CommitTransaction("U_1050_1564");
                    }
                    else
                    {
                        oRes += base.RollBackTransaction("U_1050_1564");
                    }
                }
                catch (Exception ex)
                {
                    oRes += base.RollBackTransaction("U_1050_1564");
                    oRes += new Result(1564996, ResultSeverity.Error, "An error occurred during update: " + ex.Message, ex);
                }
            }
            return oRes;
        }

        /// <summary>
        /// Deletes this object from the database.
        /// </summary>
        /// <returns>The results of the transaction as a Result object</returns>
        public override Result Delete()
        {
            Result oRes = Result.Success;
            oRes = base.BeginTransaction("D_1050_1564");
            if (oRes.IsSuccess)
            {
                try
                {
                    oRes = base.DeleteInternal();
                    if (oRes.IsSuccess)
                    {
                        oRes = base.CommitTransaction("D_1050_1564");
                    }
                    else
                    {
                        oRes += base.RollBackTransaction("D_1050_1564");
                    }
                }
                catch (Exception ex)
                {
                    oRes += base.RollBackTransaction("D_1050_1564");
                    oRes += new Result(1564998, ResultSeverity.Error, "An error occurred during delete: " + ex.Message, ex);
                }
            }
            return oRes;
        }
    }
}
