/*
 * Wraps the request type category component with a keyword search, a check that a category name is
 * unique under its parent, and transaction handling around the base add, update and delete work.
 * Add, Update and Delete each open a named transaction, run the matching internal operation, then
 * commit on success or roll back on failure or exception. Failures come back as a Result rather
 * than an exception, except in the uniqueness check, which throws when it cannot load the
 * categories. The deprecated methods just forward to Delete, Add and Update, so they get the same
 * transaction handling.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System.Data;
using System.Runtime.Serialization;//for constructor : BaseClass(SerializationInfo info, StreamingContext context) : base(info,context)

namespace Welririx.CRM
{
	/// <summary>
	/// Component RequestTypeCategory supports interface IRequestTypeCategory.
	/// </summary>
	/// <CREATED>2007-08-03 20:56:11</CREATED>
	/// <LASTCHANGED>2007-08-03 20:56:12</LASTCHANGED>
	[Serializable()]
	public class RequestTypeCategory : RequestTypeCategoryBase, IRequestTypeCategory
	{
		/// <summary> 
		/// Parameterless constructor 
		/// </summary> 
		public RequestTypeCategory() : base()
		{
		}

		/// <summary> 
		/// Required constructor for derived classes for the serialization/deserialization methods (when .NET remoting). 
		/// </summary> 
		/// <param name="info"></param> 
		/// <param name="context"></param> 
		public RequestTypeCategory(SerializationInfo info, StreamingContext context) :base(info, context)
		{ 
		}

		#region Obsolete Functions
		/// <summary>
		/// Forwards to Delete, so the call still runs inside the D_1050_3044 transaction.
		/// </summary>
		[Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeleteRequestTypeCategory()
		{
			Result result = Result.Success;
			result = Delete();
			return result;
		}

		/// <summary>
		/// Forwards to Add, so saving here inserts inside the A_1050_3044 transaction rather than
		/// updating.
		/// </summary>
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result SaveRequestTypeCategory()
		{
			Result result = Result.Success;
			result = Add();
			return result;
		}

		/// <summary>
		/// Forwards to Update, which runs inside the U_1050_3044 transaction.
		/// </summary>
		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateRequestTypeCategory()
		{
			Result result = Result.Success;
			result = Update();
			return result;
		}
		#endregion

		#region Custom IRequestTypeCategory Specific Methods
		/// <summary> 
		/// Searches for a RequestTypeCategory based on the keyword.
		/// </summary>
		/// <param name="strKeyword">Keyword.</param>
		/// <returns></returns> 
		public Result SearchByName(string strKeyword, out DataSet ds)
		{
			Result result = Result.Success;
			// Cleared first so that ds is null whenever Select is not reached, such as after an
			// exception.
			ds = null;
			try
			{							
				DBOperativeCollection orderBy = new DBOperativeCollection();
				// Rows are ordered by category key, then by the parent's category key.
				orderBy.Add(new IDOperativeByCommonID("CRM", "RequestTypeCategory.CategoryKey"));
				orderBy.Add(new IDOperativeByCommonID("CRM", "RequestTypeCategory.ParentCategory.CategoryKey"));

				DBOperativeCollection whereClause = new DBOperativeCollection();

				// A keyword containing % is matched with LIKE as a pattern, while any other
				// keyword must equal the name exactly. For example, "Bill%" uses Like and
				// "Billing" uses Equal.
				if(strKeyword.Contains("%"))
				{
					whereClause.Add(new IDOperativeByCommonID("CRM", "RequestTypeCategory.CategoryName", ComparisonOperator.Like, strKeyword));
				}
				else
				{
					whereClause.Add(new IDOperativeByCommonID("CRM", "RequestTypeCategory.CategoryName", ComparisonOperator.Equal, strKeyword));
				}
						
				// Sets the record limit on this component's data source to 50 before selecting.
				this.DataSrc.MaxRecords = 50;
				result = this.DataSrc.Select(orderBy, whereClause, null, ref ds);
			}
			catch(Exception ex)
			{
				// A null keyword throws at Contains and ends up here, as does any failure inside
				// Select. The error is added to the existing result with +=.
				result += new Result(3044999, ResultSeverity.Error, ex.Message, ex);
			}

			return result;
		}

		/// <summary>
		/// Determines whether the category is unique.
		/// </summary>
		/// <returns></returns>
		public bool IsCategoryNameUnique()
		{
			Result result = Result.Success;

            // Compares against every other stored category; this one is skipped by key. Names
            // are compared case-insensitively; the parent must match by key.
            IRequestTypeCategoryCollection categories = (IRequestTypeCategoryCollection)ServerApplication.NewComponent("Welririx.CRM.RequestTypeCategoryCollection", this.UserInfo);
			// If no collection component is returned, nothing is compared and the result stays
			// successful, so the method returns true.
			if(categories != null)
			{
				result = categories.Load();
				if(result.IsSuccess)
				{

					foreach(IRequestTypeCategory item in categories)
					{
                        // Example: this category has key 5, name "Billing" and parent key 7. A
                        // stored category with key 3, name "BILLING" and parent key 7 makes this
                        // return false. If that stored category had parent key 8, it would not.
                        if (item.CategoryKey != this.CategoryKey &&
                            item.CategoryName.ToLower() == this.CategoryName.ToLower() &&
                            item.ParentCategory.CategoryKey == this.ParentCategory.CategoryKey)
						{
							return false;
						}
					}
				}
				else
				{
					// Replaces the load result with a fixed error so the check below throws
					// instead of reporting the name as unique.
					result = new Result(3044995, ResultSeverity.Error, "Failed to load the RequestTypeCategoryCollection component"); 
				}
			}

			if(result.HasFailed)
			{
				throw new ResultException("Unable to check requesty type category for unique values", result);
			}
            return true;
		}
		#endregion

        #region Custom Functions
        public override Result Add()
        {
            Result result = Result.Success;

            #region Begin Transaction
            // The same transaction name must be passed to begin, commit and roll back for this
            // operation.
            result = this.BeginTransaction("A_1050_3044");
            #endregion

            // If the transaction cannot begin, its failure is returned and AddInternal is never
            // called.
            if (result.IsSuccess)
            {

                try
                {
                    result = this.AddInternal();
                    if (result.IsSuccess)
                    {
                        #region Commit Transaction

                        // The commit's result replaces the successful insert result, so a failed
                        // commit is what the caller sees.
                        result = this.CommitTransaction("A_1050_3044");

                        #endregion
                    }
                    else
                    {
                        // Using += keeps the insert error and adds the rollback's outcome to it.
                        result += this.RollBackTransaction("A_1050_3044");
                    }
                }
                catch (Exception ex)
                {
                    #region Process Exception Message

                    result += this.RollBackTransaction("A_1050_3044");
                    // Rolls back first, then adds an error carrying the exception's message.
                    result += new Result(3044997, ResultSeverity.Error, "An error occurred during add: " + ex.Message, ex);

                    #endregion
                }
            }

            return result;
        }

        public override Result Update()
        {
            Result result = Result.Success;

            #region Begin Transaction

            // Follows the same begin, commit and rollback pattern as Add, under its own
            // transaction name.
            result = this.BeginTransaction("U_1050_3044");

            #endregion

            if (result.IsSuccess)
            {
                try
                {
                    result = this.UpdateInternal();
                    if (result.IsSuccess)
                    {
                        #region Commit Transaction

                        result = this.CommitTransaction("U_1050_3044");

                        #endregion
                    }
                    else
                    {
                        result += this.RollBackTransaction("U_1050_3044");
                    }
                }
                catch (Exception ex)
                {
                    #region Process Exception Message
                    // On an exception the transaction is rolled back before the update error is
                    // added.
                    result += this.RollBackTransaction("U_1050_3044");
                    result += new Result(3044996, ResultSeverity.Error, "An error occurred during update: " + ex.Message, ex);

                    #endregion
                }
            }

            return result;
        }

        public override Result Delete()
        {
            Result result = Result.Success;

            #region Begin Transaction

            // Follows the same begin, commit and rollback pattern as Add, under its own
            // transaction name.
            result = this.BeginTransaction("D_1050_3044");

            #endregion

            if (result.IsSuccess)
            {

                try
                {
                    result = this.DeleteInternal();
                    if (result.IsSuccess)
                    {
                        #region Commit Transaction

                        result = this.CommitTransaction("D_1050_3044");

                        #endregion
                    }
                    else
                    {
                        // Keeps the delete error and adds the rollback's outcome to it.
                        result += this.RollBackTransaction("D_1050_3044");
                    }
                }
                catch (Exception ex)
                {
                    #region Process Exception Message

                    result += this.RollBackTransaction("D_1050_3044");
                    result += new Result(3044998, ResultSeverity.Error, "An error occurred during delete: " + ex.Message, ex);

                    #endregion
                }
            }

            return result;
        }
        #endregion
	}
}
