/*
 * Turns a service request type's configured day and hour offsets into due dates that follow its
 * weekend, weekday and holiday settings, finds request types that are currently in effect, and
 * wraps the base add, update and delete in transactions. CalculateResolveDueDate,
 * CalculateInspStartDueDate, CalculateScheduleDueDate and CalculateInspCompDueDate each pass their
 * own days and hours pair into CalculateDueDate. That method steps through calendar days using the
 * IsWeekend, IsWeekday, IsHoliday and IsFollowByBusinessDay checks. IsHoliday reloads the year's
 * holidays on every call, so large offsets cause many loads. The search methods share the base
 * DataSrc and set its MaxRecords before each Select.
 */
using System;
using Welririx.Core;
using Welririx.Core.Data;
using System.Xml.Serialization;
using System.Data;

namespace Welririx.CRM
{
	/// <summary>
	/// The attribute works together with the serialization constructor further down, which hands
	/// SerializationInfo to the base class when an instance is rebuilt.
	/// </summary>
	[Serializable()]
	public class ServiceRequestType : Welririx.CRM.ServiceRequestTypeBase, Welririx.CRM.IServiceRequestType
	{
		/// <summary>
		/// Savepoint names passed to BeginTransaction, CommitTransaction and RollBackTransaction;
		/// Add, Update and Delete each use their own name.
		/// </summary>
		private	const	string AddSavePoint = "A_1049_4202";
		private	const	string UpdateSavePoint = "U_1049_4202";
		private	const	string DeleteSavePoint = "D_1049_4202";

		
		#region Constructors and destructors
		public ServiceRequestType() : base()
		{
			//no code here; could remove it, but I like to leave visiual signpost in code
		}

		public Result CalculateResolveDueDate(DateTime objTimeBase, out DateTime outDueDate)
		{
			
			return CalculateDueDate(objTimeBase, this.ResolutionDays, this.ResolutionHours, out outDueDate);
		}

		public Result CalculateInspStartDueDate(DateTime objTimeBase, out DateTime outDueDate)
		{
			return CalculateDueDate(objTimeBase, this.StartDays, this.StartHours, out outDueDate);
		}

		public Result CalculateScheduleDueDate(DateTime objTimeBase, out DateTime outDueDate)
		{
			return CalculateDueDate(objTimeBase, this.ScheduledDays, this.ScheduledHours, out outDueDate);
		}


		#region "due date calculation for start, scheduled or resolution"

		/// <summary>
		/// When both nAddDays and nAddHours are zero, the method returns Success and leaves the
		/// output at 1/1/0001, which equals DateTime.MinValue. Negative days pass straight through
		/// plain AddDays, but make AddBusinessDays and AddWeekDays return the base unchanged.
		/// </summary>
		private Result CalculateDueDate(DateTime oInputDateTime, short nAddDays, short nAddHours, out DateTime oOutputDateTime)		
		{
			Result myResult = Result.Success;
			oOutputDateTime = new DateTime(1, 1, 1);
				
			try
			{
				// The whole calculation, including the config-conflict check below, is skipped
				// when there is no offset.
				if (nAddDays != 0 || nAddHours != 0)
				{
					// An empty time base (DateTime.MinValue) is replaced by now.
					if (oInputDateTime.CompareTo(DateTime.MinValue) == 0)
						oInputDateTime = ServerApplication.GetDateNow();

					// Branch 1 skips weekends and holidays while counting. Branch 2 is reached
					// when weekends are excluded but holidays are allowed, and skips only
					// weekends. Branch 3 applies whenever weekends are allowed. In branch 3 a
					// holiday is still avoided later by the loop below if InspectOnHoliday is
					// false.
					if((!this.ValidOnWeekend) && (!this.InspectOnHoliday))
					{
						//1. The Inspection/resolution/schedule is being generated on non-holiday business days only
						oOutputDateTime = this.AddBusinessDays(oInputDateTime, nAddDays);

					}
					else if (!(this.ValidOnWeekend))
					{
						//2. The Inspection/resolution/schedule on weekdays (non-holidays/non-weekends)
						oOutputDateTime = this.AddWeekDays(oInputDateTime, nAddDays);
					}
					else 
					{
						//3. The Inspection/resolution/schedule is being generated on any day, 
						oOutputDateTime = oInputDateTime.AddDays(nAddDays);
					}

					// Hours are added after the day stepping and may cross midnight onto a day
					// that is not allowed. The loop below moves the date forward from there.
					oOutputDateTime = oOutputDateTime.AddHours(nAddHours);

					// the target timeBase may not be validOnWeekday, we should pass next business day
					if (!this.ValidOnWeekend && !this.ValidOnWeekday)
					{
						//4. The Inspection/resolution/schedule must not be arranged on weekday and weekend.
						return new Result((long) Result.SYSTEM_VALUE.BUG_CONFIG_CONFLICT_ERROR, ResultSeverity.Error, "");
					}
					else 
					{
						// && binds tighter than ||, so each line is a separate reason to move
						// forward one day, and the time of day is kept. Example: base Friday
						// 10:00, 1 day and 4 hours, no weekends or holidays allowed, no holidays
						// loaded. AddBusinessDays gives Monday 10:00, the hours make it Monday
						// 14:00, and no clause matches, so the loop does not run.
						while ((!this.ValidOnWeekend) && this.IsWeekend(oOutputDateTime) || 
							(!this.ValidOnWeekday) && this.IsWeekday(oOutputDateTime) || 
							(!this.InspectOnHoliday) && this.IsHoliday(oOutputDateTime) || 
							this.InspOnDaysFollowedByBusDays && !this.IsFollowByBusinessDay(oOutputDateTime))
						{
							oOutputDateTime = oOutputDateTime.AddDays(1);
						}
					}
				}

				return myResult;
			}
			catch (Exception e)
			{
				// An exception returns CORE_ERROR, and the out value keeps whatever was assigned
				// before the throw.
				myResult = new Result((long)Result.SYSTEM_VALUE.CORE_ERROR, ResultSeverity.Error, e.Message, e);
				return myResult;
			}
		}

		#endregion "due date calculation for start, scheduled or resolution ends"

		public Result CalculateInspCompDueDate(DateTime objTimeBase, out DateTime outDueDate)
		{
			return CalculateDueDate(objTimeBase, this.DueByDays, this.DueByHours, out outDueDate);
		}

		/// <summary>
		/// AutoResolve values other than AFTER_CONFIRMATION and AUTO_RESOLVE make both of these
		/// checks return false.
		/// </summary>
		public bool IsAutoResolveAfterConfirmation()
		{
			if (this.AutoResolve == Occurence.AFTER_CONFIRMATION)
				return true;
			else
				return false;
		}

		public bool IsAutoResolve()
		{
			if (this.AutoResolve == Occurence.AUTO_RESOLVE)
				return true;
			else
				return false;
		}

		/// <summary>
		/// Returns RequestType and Category for active rows matching strKeyword on RequestType. A
		/// null keyword throws at Contains, and the catch turns that into a CORE_ERROR result with
		/// ds still null.
		/// </summary>
		public Result SearchByType(string strKeyword, out System.Data.DataSet ds)
		{
			Result myResult = Result.Success;
			ds = null;

			try
			{
				
				DBOperativeCollection dbRetreives = new DBOperativeCollection();
				dbRetreives.Add(new IDOperativeByCommonID("CRM", "ServiceRequestType.RequestType"));
				dbRetreives.Add(new IDOperativeByCommonID("CRM", "ServiceRequestType.Category"));

				DateTime systemDate = ServerApplication.GetDateNow();

				DBOperativeCollection effDateColl = new DBOperativeCollection();

				// Each date column gets a pair of conditions: a comparison against the current
				// server date, and a NOTEQUALS condition with the string "null". Each pair is
				// nested as its own group in the search collection.
				effDateColl.Add(new IDOperativeByCommonID("CRM", "ServiceRequestType.EffectiveDate", ComparisonOperator.LesserEqual, systemDate));
				effDateColl.Add(new IDOperativeByCommonID("CRM", "ServiceRequestType.EffectiveDate", ComparisonOperator.NOTEQUALS, "null"));

				DBOperativeCollection expDateColl = new DBOperativeCollection();
				expDateColl.Add(new IDOperativeByCommonID("CRM", "ServiceRequestType.ExpireDate", ComparisonOperator.GreaterEqual, systemDate));
				expDateColl.Add(new IDOperativeByCommonID("CRM", "ServiceRequestType.ExpireDate", ComparisonOperator.NOTEQUALS, "null"));

				DBOperativeCollection dbSearchs = new DBOperativeCollection();

 
				// A keyword containing % is matched with Like, and any other keyword is matched
				// with Equal. So "ABC" matches only that exact type, while "AB%" matches by
				// pattern.
				if(strKeyword.Contains("%"))
				{
					dbSearchs.Add(new IDOperativeByCommonID("CRM", "ServiceRequestType.RequestType", ComparisonOperator.Like, strKeyword));
				}
				else
				{
					dbSearchs.Add(new IDOperativeByCommonID("CRM", "ServiceRequestType.RequestType", ComparisonOperator.Equal, strKeyword));
				}

				dbSearchs.Add(new IDOpNestCollection(effDateColl, Concatinator.And, Concatinator.NONE));			
				dbSearchs.Add(new IDOpNestCollection(expDateColl, Concatinator.And, Concatinator.NONE));

				// MaxRecords is a setting on the shared DataSrc, so each search sets it explicitly
				// rather than inheriting the value left by an earlier call, such as the 200 set in
				// LoadValidRequestTypes.
				base.DataSrc.MaxRecords = 0;
				myResult = base.DataSrc.Select(dbRetreives, dbSearchs, null, ref ds);					
			}
			catch (Exception e)
			{
				myResult += new Result((long)Result.SYSTEM_VALUE.CORE_ERROR, ResultSeverity.Error, e.Message, e);
			}

			return myResult;
		}

		/// <summary>
		/// Takes no keyword. It lists RequestType and RequestDescription for currently effective
		/// types whose description passes the NOTEQUALS "null" condition, with at most 200 records
		/// requested from DataSrc.
		/// </summary>
		public Result LoadValidRequestTypes(out System.Data.DataSet ds)
		{
			Result myResult = Result.Success;
			ds = null;

			try
			{
				DBOperativeCollection dbRetreives = new DBOperativeCollection();
				dbRetreives.Add(new IDOperativeByCommonID("CRM", "ServiceRequestType.RequestType"));
				dbRetreives.Add(new IDOperativeByCommonID("CRM", "ServiceRequestType.RequestDescription"));

				DateTime systemDate = ServerApplication.GetDateNow();

				DBOperativeCollection effDateColl = new DBOperativeCollection();

				effDateColl.Add(new IDOperativeByCommonID("CRM", "ServiceRequestType.EffectiveDate", ComparisonOperator.LesserEqual, systemDate));
                effDateColl.Add(new IDOperativeByCommonID("CRM", "ServiceRequestType.EffectiveDate", ComparisonOperator.NOTEQUALS, "null"));

				DBOperativeCollection expDateColl = new DBOperativeCollection();
				expDateColl.Add(new IDOperativeByCommonID("CRM", "ServiceRequestType.ExpireDate", ComparisonOperator.GreaterEqual, systemDate));
				expDateColl.Add(new IDOperativeByCommonID("CRM", "ServiceRequestType.ExpireDate", ComparisonOperator.NOTEQUALS, "null"));

				DBOperativeCollection dbSearchs = new DBOperativeCollection();
				dbSearchs.Add(new IDOperativeByCommonID("CRM", "ServiceRequestType.RequestDescription", ComparisonOperator.NOTEQUALS, "null"));
				dbSearchs.Add(new IDOpNestCollection(effDateColl, Concatinator.And, Concatinator.NONE));			
				dbSearchs.Add(new IDOpNestCollection(expDateColl, Concatinator.And, Concatinator.NONE));

                base.DataSrc.MaxRecords = 200;
				myResult = base.DataSrc.Select(dbRetreives, dbSearchs, null, ref ds);					
			}
			catch (Exception e)
			{
				// This error result is built from the exception message only, unlike the two
				// search methods, which also attach the exception.
				myResult += new Result((long)Result.SYSTEM_VALUE.CORE_ERROR, ResultSeverity.Error, e.Message);
			}

			return myResult;
		}

		/// <summary>
		/// Follows the same flow as SearchByType, but the keyword is matched against
		/// RequestDescription instead of RequestType.
		/// </summary>
		public Result SearchByDescription(string strKeyword, out System.Data.DataSet ds)
		{
			Result myResult = Result.Success;
			ds = null;

			try
			{
				
				DBOperativeCollection dbRetreives = new DBOperativeCollection();
				dbRetreives.Add(new IDOperativeByCommonID("CRM", "ServiceRequestType.RequestType"));
				dbRetreives.Add(new IDOperativeByCommonID("CRM", "ServiceRequestType.Category"));

				DateTime systemDate = ServerApplication.GetDateNow();

				DBOperativeCollection effDateColl = new DBOperativeCollection();

				effDateColl.Add(new IDOperativeByCommonID("CRM", "ServiceRequestType.EffectiveDate", ComparisonOperator.LesserEqual, systemDate));
                effDateColl.Add(new IDOperativeByCommonID("CRM", "ServiceRequestType.EffectiveDate", ComparisonOperator.NOTEQUALS, "null"));

				DBOperativeCollection expDateColl = new DBOperativeCollection();
				expDateColl.Add(new IDOperativeByCommonID("CRM", "ServiceRequestType.ExpireDate", ComparisonOperator.GreaterEqual, systemDate));
				expDateColl.Add(new IDOperativeByCommonID("CRM", "ServiceRequestType.ExpireDate", ComparisonOperator.NOTEQUALS, "null"));

				DBOperativeCollection dbSearchs = new DBOperativeCollection();

 
				if(strKeyword.Contains("%"))
				{
					dbSearchs.Add(new IDOperativeByCommonID("CRM", "ServiceRequestType.RequestDescription", ComparisonOperator.Like, strKeyword));
				}
				else
				{
					dbSearchs.Add(new IDOperativeByCommonID("CRM", "ServiceRequestType.RequestDescription", ComparisonOperator.Equal, strKeyword));
				}

				dbSearchs.Add(new IDOpNestCollection(effDateColl, Concatinator.And, Concatinator.NONE));			
				dbSearchs.Add(new IDOpNestCollection(expDateColl, Concatinator.And, Concatinator.NONE));

				base.DataSrc.MaxRecords = 0;
				myResult = base.DataSrc.Select(dbRetreives, dbSearchs, null, ref ds);					
			}
			catch (Exception e)
			{
				myResult += new Result((long)Result.SYSTEM_VALUE.CORE_ERROR, ResultSeverity.Error, e.Message, e);
			}

			return myResult;
		}
		#endregion

		#region Serialization/Deserialization Constructor
		public ServiceRequestType( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ): base (info , context)
		{

		}
		#endregion
	
		#region public methods (Overrides base methods)
		/// <summary>
		/// If BeginTransaction fails, its result is returned and AddInternal is never called. On
		/// success the commit result replaces the AddInternal result. On failure or an exception,
		/// the rollback result is combined with the error through Result.Add.
		/// </summary>
		public override Result Add() 
		{
			Result myResult = Result.Success;

			myResult = base.BeginTransaction(AddSavePoint);
			if (myResult.IsSuccess)
			{
				try
				{

					myResult = base.AddInternal();

					if (myResult.IsSuccess) 
					{
						myResult = base.CommitTransaction(AddSavePoint);
					}
					else
					{
						myResult = myResult.Add(base.RollBackTransaction(AddSavePoint));
					}
				}
				catch(Exception e)
				{
					myResult = myResult.Add(base.RollBackTransaction(AddSavePoint));
					myResult = myResult.Add(new Result((long) Result.SYSTEM_VALUE.BUSINESSOBJECT_ADD_EXCEPTION, ResultSeverity.Error, e));
				}
			}

			return myResult;
		}
	
		/// <summary>
		/// Follows the same transaction flow as Add, around UpdateInternal, using the update
		/// savepoint and the update exception code.
		/// </summary>
		public override Result Update() 
		{
			Result myResult = Result.Success;
			
			myResult = base.BeginTransaction(UpdateSavePoint);
			if (myResult.IsSuccess)
			{
				try
				{

					myResult = base.UpdateInternal();

					if (myResult.IsSuccess) 
					{
						myResult = base.CommitTransaction(UpdateSavePoint);
					}
					else
					{
						myResult = myResult.Add(base.RollBackTransaction(UpdateSavePoint));
					}
				}
				catch(Exception e)
				{
					myResult = myResult.Add(base.RollBackTransaction(UpdateSavePoint));
					myResult = myResult.Add(new Result((long) Result.SYSTEM_VALUE.BUSINESSOBJECT_UPDATE_EXCEPTION, ResultSeverity.Error, e));
				}
			}

			return myResult;
		}

		/// <summary>
		/// Follows the same transaction flow as Add, around DeleteInternal, using the delete
		/// savepoint and the delete exception code.
		/// </summary>
		public override Result Delete() 
		{
			Result myResult = Result.Success;
			
			myResult = base.BeginTransaction(DeleteSavePoint);
			if (myResult.IsSuccess)
			{
				try
				{
					myResult = base.DeleteInternal();

					if (myResult.IsSuccess) 
					{
						myResult = base.CommitTransaction(DeleteSavePoint);
					}
					else
					{
						myResult = myResult.Add(base.RollBackTransaction(DeleteSavePoint));
					}
				}
				catch(Exception e)
				{
					myResult = myResult.Add(base.RollBackTransaction(DeleteSavePoint));
					myResult = myResult.Add(new Result((long) Result.SYSTEM_VALUE.BUSINESSOBJECT_DELETE_EXCEPTION, ResultSeverity.Error, e));
				}
			}

			return myResult;
		}

		#endregion
		
		#region Private methods

		/// <summary>
		/// On every call this creates a holiday collection and loads the whole calendar year of the
		/// input date, then compares only month and day. A failed load or no data makes every date
		/// count as a non-holiday.
		/// </summary>
		private Boolean IsHoliday(DateTime oInputDateTime)
		{
			Result myResult = Result.Success;
			DateTime oStartDateOfYear = new DateTime(oInputDateTime.Year, 1, 1);
			DateTime oEndDateOfYear = new DateTime(oInputDateTime.Year, 12, 31);

			Welririx.Resources.IHolidayCollection holidaycolls = (Welririx.Resources.IHolidayCollection)ServerApplication.NewComponent("Welririx.Resources.HolidayCollection", null, this.UserInfo);
			myResult =	holidaycolls.LoadByDateRange(oStartDateOfYear, oEndDateOfYear);
			if(myResult.IsSuccess && (!myResult.IsNoDataFound))
			{

				foreach (Welririx.Resources.IHoliday holiday in (System.Collections.IEnumerable)holidaycolls)
				{
					int compareMonth =  oInputDateTime.Month;
					int compareDay =    oInputDateTime.Day;
					int holidayMonth =  holiday.HolidayDate.Month;
					int holidayDay =    holiday.HolidayDate.Day;
					
					if (compareMonth == holidayMonth && compareDay == holidayDay)
					{
						return true;
					}
				}
			}
			return false;
		}


		/// <summary>
		/// A holiday that falls Monday to Friday is neither a weekday nor a weekend here. Because
		/// of that, the ValidOnWeekday clause in CalculateDueDate does not skip it; only the
		/// holiday clause can.
		/// </summary>
		private Boolean IsWeekday(DateTime oInputDateTime)
		{
			if(this.IsHoliday(oInputDateTime))
			{
				return false;
			}

			if (this.IsWeekend(oInputDateTime))
			{
				return false;
			}

			return true;
		}

		private Boolean IsWeekend(DateTime oInputDateTime)
		{
			// DayOfWeek enum names are the same under every culture, so comparing against the
			// English names is stable.
			String dayOfWeek = oInputDateTime.DayOfWeek.ToString();

			if (dayOfWeek.CompareTo("Saturday") == 0 || dayOfWeek.CompareTo("Sunday") == 0)
				return true;

			return false;
		}

		/// <summary>
		/// Looks only one calendar day ahead. Friday fails because Saturday is a weekend, and a day
		/// before a holiday also fails.
		/// </summary>
		private Boolean IsFollowByBusinessDay(DateTime oInputDateTime)
		{
			int numOfDayForTargetDate = 1;

			DateTime oTargetDateTime = oInputDateTime.AddDays(numOfDayForTargetDate);

			if (!IsHoliday(oTargetDateTime) && !IsWeekend(oTargetDateTime))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// This method used to add whole (business) days except HOLIDAYS to a timebase
		/// </summary>
		/// <param name="oDateTime">standard timebase</param>
		/// <param name="nAddDays">number of whole days to add</param>
		/// <returns>a newly-generated datetime instant</returns>
		private DateTime AddBusinessDays(DateTime oDateTime, int nAddDays)
		{
			// Moves forward one calendar day at a time and counts only days that are neither
			// weekend nor holiday, so the result lands on the nAddDays-th counted day. Zero
			// returns the input unchanged. Example: Friday plus 1 skips Saturday and Sunday and
			// gives Monday, or Tuesday if Monday is a holiday.
			int nRemianDays = 0;

			while (nRemianDays < nAddDays)
			{
				oDateTime = oDateTime.AddDays(1);

				//If the day is a weekend or a holiday then it shouldn't be counted as a business day
				if (!this.IsWeekend(oDateTime) && !this.IsHoliday(oDateTime))
				{
					nRemianDays = nRemianDays+1;
				}
			}

			return oDateTime;
		}

		/// <summary>
		/// This method used to add weekdays (Monday - Friday, including HOLIDAYS)
		/// </summary>
		/// <param name="oDateTime">standard timebase</param>
		/// <param name="nAddDays">number of whole days to add</param>
		/// <returns>a newly-generated datetime instant</returns>
		private DateTime AddWeekDays(DateTime oDateTime, int nAddDays)
		{
			// Like AddBusinessDays, but holidays are counted. Friday plus 1 gives Monday even when
			// Monday is a holiday.
			int nRemianDays = 0;

			while (nRemianDays < nAddDays)
			{
				oDateTime = oDateTime.AddDays(1);

				//If the day is a weekend then it shouldn't be counted as a weekday
				if ((!this.IsWeekend(oDateTime)))
				{
					nRemianDays = nRemianDays+1;
				}
			}
			return oDateTime;
		}

		#endregion //end private method region
	}
}
