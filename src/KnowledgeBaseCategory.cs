using System;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;
using Welririx.Core.Security;

namespace Welririx.CRM
{
	/// <summary>
	/// Represents the KnowledgeBaseCategoryModule for the Welririx.CRM module
	/// </summary>
	[Serializable()] 
	public class KnowledgeBaseCategory : KnowledgeBaseCategoryBase, IKnowledgeBaseCategory
	{
		/// <summary>
		/// Standard constructor to create an instance of this component
		/// </summary>
		public KnowledgeBaseCategory()
		{
		}

		/// <summary>
		/// Standard constructor to create an instance of this component
		/// </summary>
		/// <param name="info">The passed in serialization info</param>
		/// <param name="context">The passed in serialization context</param>
		public KnowledgeBaseCategory(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
        /// <summary>
        /// Deletes the KnowledgeBaseCategoryModule record with the specified key from the system
        /// </summary>
        /// <returns>The results of the transaction as a Result object</returns>
        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeleteKnowledgeBaseCategory()
        {
            Result oResult = Result.Success;

            // Calls Delete, so this keeps its own transaction and rollback handling.
            oResult = this.Delete();
            return oResult;
        }

        /// <summary>
        /// Saves the KnowledgeBaseCategoryModule record to the system
        /// </summary>
        /// <returns>The results of the transaction as a Result object</returns>
        [Obsolete("This method has been deprecated, use the Add method")]
        public Result SaveKnowledgeBaseCategory()
        {
            Result oResult = Result.Success;
            // Calls Add, which always inserts a new record and never updates an existing one.
            oResult = this.Add();
            return oResult;
        }

        /// <summary>
        /// Updates the KnowledgeBaseCategoryModule record with the specified key in the system
        /// </summary>
        /// <returns>The results of the transaction as a Result object</returns>
        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateKnowledgeBaseCategory()
        {
            Result oResult = Result.Success;
            oResult = this.Update();
            return oResult;
        }

        public Result SearchByName(string strKeyword, out DataSet ds)
        {
            Result oRes = Result.Success;
            // The data set is cleared first so callers never read a stale value when the select
            // fails.
            ds = null;

            try
            {
                // Only the category key and its parent's key are selected, which is enough to
                // build the category tree.
                DBOperativeCollection oKey = new DBOperativeCollection();
                oKey.Add(new IDOperativeByCommonID("CRM", "KnowledgeBaseCategory.CategoryKey"));
                oKey.Add(new IDOperativeByCommonID("CRM", "KnowledgeBaseCategory.ParentCategory.CategoryKey"));

                DBOperativeCollection oSrc = new DBOperativeCollection();
                // Names are matched by prefix, so a keyword of "Bill" finds "Billing" but not
                // "Rebilling".
                oSrc.Add(new IDOperativeByCommonID("CRM", "KnowledgeBaseCategory.CategoryName", ComparisonOperator.BeginsWith, strKeyword));

                // The search returns at most 50 rows; callers cannot page past them through this
                // method.
                base.DataSrc.MaxRecords = 50;
                oRes = base.DataSrc.Select(oKey, oSrc, null, ref ds);

            }
            catch (Exception ex)
            {
                // Any exception is added to the result as error 3445999 instead of being thrown,
                // and the out data set stays null in that case.
                oRes += new Result(3445999, ResultSeverity.Error, ex.Message, ex);
            }
            return oRes;
        }

        /// <summary>
        /// Adds this object to the database.
        /// </summary>
        /// <returns>The results of the transaction as a Result object</returns>
        public override Result Add()
        {
            Result oRes = Result.Success;
            // The same transaction name is passed to begin, commit and rollback, so a change to
            // one must be made to all three calls here.
            oRes = base.BeginTransaction("A_1050_3445");
            // If the transaction cannot be started, nothing is written and the begin failure is
            // returned as is.
            if (oRes.IsSuccess)
            {
                try
                {
                    oRes = base.AddInternal();
                    if (oRes.IsSuccess)
                    {
                        oRes = base.CommitTransaction("A_1050_3445");
                    }
                    else
                    {
                        // A failed AddInternal keeps its own result and adds the rollback result
                        // to it, so the caller sees both the original failure and any rollback
                        // failure.
                        oRes += base.RollBackTransaction("A_1050_3445");
                    }
                }
                catch (Exception ex)
                {
                    // An exception from AddInternal still rolls back before returning; the
                    // rollback result and an error 3445997 carrying the exception message are both
                    // merged into the returned result.
                    oRes += base.RollBackTransaction("A_1050_3445");
                    oRes += new Result(3445997, ResultSeverity.Error, "An error occurred during add: " + ex.Message, ex);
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
            // Mirrors Add: the same transaction name for begin, commit and rollback, with error
            // 3445996 added on an exception.
            oRes = base.BeginTransaction("U_1050_3445");
            if (oRes.IsSuccess)
            {
                try
                {
                    oRes = base.UpdateInternal();
                    if (oRes.IsSuccess)
                    {
                        oRes = base.CommitTransaction("U_1050_3445");
                    }
                    else
                    {
                        oRes += base.RollBackTransaction("U_1050_3445");
                    }
                }
                catch (Exception ex)
                {
                    oRes += base.RollBackTransaction("U_1050_3445");
                    oRes += new Result(3445996, ResultSeverity.Error, "An error occurred during update: " + ex.Message, ex);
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
            // Mirrors Add: the same transaction name for begin, commit and rollback, with error
            // 3445998 added on an exception.
            oRes = base.BeginTransaction("D_1050_3445");
            if (oRes.IsSuccess)
            {
                try
                {
                    oRes = base.DeleteInternal();
                    if (oRes.IsSuccess)
                    {
                        oRes = base.CommitTransaction("D_1050_3445");
                    }
                    else
                    {
                        oRes += base.RollBackTransaction("D_1050_3445");
                    }
                }
                catch (Exception ex)
                {
                    oRes += base.RollBackTransaction("D_1050_3445");
                    oRes += new Result(3445998, ResultSeverity.Error, "An error occurred during delete: " + ex.Message, ex);
                }
            }
            return oRes;
        }
    }
}
