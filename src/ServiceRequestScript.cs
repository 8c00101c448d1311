/*
 * Business operations for a service request record, each reporting its outcome as a Result. Some
 * methods stop at the first failed update, and some combine several outcomes with +=. The bulk
 * methods that take a list of keys reuse this same instance for every record: they clear it, set
 * the key, load the record, change it and update it, so afterwards the instance holds the last
 * record it loaded. Other methods do the following: swap the primary call inside one transaction,
 * move linked requests to a new parent, pass this request's resolution on to its linked requests,
 * and copy another request together with its attachments. The rest read a capped list of codes
 * that are valid now, or test whether any schedule rows of four resource kinds match this request
 * and a time window.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Welririx.CRM;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.ResourcesManager.Scheduling;


namespace Welririx.CRM
{
	public partial class ServiceRequest : ServiceRequestBase
	{
		/// <summary>
		/// Moves the primary flag to objNewPrimaryCall. The current primary is read first, outside
		/// the transaction, and if that read fails nothing is changed and its Result is returned.
		/// The flag is removed and then set under one named transaction, so the request never ends
		/// up with two primaries or none. If the new call is null, the NullReferenceException is
		/// caught below and rolled back like any other exception.
		/// </summary>
		public Result SetPrimaryCall(ICustomerCall objNewPrimaryCall)
		{
			Result objRes = Result.Success;
			ICustomerCall objCall = null;

			objRes = GetPrimaryCall(out objCall);

			if (objRes.IsSuccess)
			{
				objRes = BeginTransaction("SetPrimaryCall");
				if (objRes.IsSuccess)
				{
					try
					{
						// A request with no current primary skips the removal, and objRes keeps
						// the success from GetPrimaryCall, so the new call is still set.
						if (objCall != null)
							objRes = objCall.RemovePrimary();

						if (objRes.IsSuccess)
						{
							objRes = objNewPrimaryCall.SetAsPrimary();
						}

						// Either way the transaction is closed here. On failure the rollback
						// outcome is added to the failure rather than replacing it, so the caller
						// still sees why the swap failed.
						if (objRes.IsSuccess)
							objRes = CommitTransaction("SetPrimaryCall");
						else
							objRes += RollBackTransaction("SetPrimaryCall");
					}
					catch (Exception ex)
					{
						// The rollback runs before the error is recorded, and both results are
						// added to objRes, so the returned Result carries the earlier state, the
						// rollback outcome and the exception message.
						objRes += RollBackTransaction("SetPrimaryCall");
						objRes += new Result(1053995, ResultSeverity.Resolve, "An error occurred: " + ex.Message, ex);
					}
				}
			}

			return objRes;
		}


		/// <summary>
		/// Points every linked request at the new parent and then re-links this request itself,
		/// whether or not it has linked requests.
		/// </summary>
		public Result SetParentRequest(IServiceRequest oNewParentRequest)
		{
			Result objRes = Result.Success;
			IServiceRequestCollection objServiceRequests = LinkedServiceRequests;

			if (objServiceRequests != null && objServiceRequests.Count > 0)
			{
				// The new parent's number is read once. Inside the loop it keeps the new parent
				// itself, if it is among the linked requests, from being linked to itself.
				int nServiceRequestNumber = oNewParentRequest.ServiceRequestNumber;

				foreach (IServiceRequest objServiceRequest in objServiceRequests)
				{
					// A failed Load skips that request but doesn't stop the loop. Its failure is
					// kept only if it is the last request, because the next iteration assigns
					// objRes again.
					objRes = objServiceRequest.Load();
					if (objRes.IsSuccess)
					{
						// Example: the new parent is request 500 and the linked requests are 500
						// and 501. Request 501 is pointed at 500, and request 500 has its link
						// cleared.
						if (objServiceRequest.ServiceRequestNumber != nServiceRequestNumber)
							objServiceRequest.LinkedServiceRequest = oNewParentRequest;
						else
							objServiceRequest.LinkedServiceRequest = null;

						objRes = objServiceRequest.Update();

						if (objRes.HasFailed)
							break;
					}
				}
			}

			// This runs even when the loop stopped on a failure; its result is added to the
			// loop's result, so that failure is kept.
			LinkedServiceRequest = oNewParentRequest;
			objRes += Update();

			return objRes;
		}


		/// <summary>
		/// Applies the same inspector and start time to every key in oKeyList. An empty list
		/// returns Success and changes nothing. A key that loads with no data is skipped without an
		/// error. Only a failed Update stops the loop, and records updated before it stay saved.
		/// </summary>
		public Result AssignInspector(ArrayList oKeyList, string sInspectorID, DateTime dtScheduleStartDateTime)
		{
			Result objResult = Result.Success;

			foreach (object objKey in oKeyList)
			{
				// Clear comes before each load so that values from the previous key's record
				// cannot carry over into the next one.
				objResult = Clear();
				if (objResult.IsSuccess)
				{
					ServiceRequestNumber = Converter.CastToInt(objKey);
					objResult = LoadByKey();
					// A failed Clear or LoadByKey doesn't break the loop. The next iteration
					// assigns objResult again, so such a failure is returned only when it happens
					// on the last key.
					if (objResult.IsSuccess && objResult.IsNoDataFound==false)
					{
						Inspector.EmployeeID = sInspectorID;
						ScheduledStartDateTime = dtScheduleStartDateTime;

						objResult = Update();
						if (objResult.HasFailed)
							break;
					}
				}
			}

			return objResult;
		}


		/// <summary>
		/// Same per-key cycle as AssignInspector, but it sets only the responsibility code. Keys
		/// with no data are skipped, and only a failed Update ends the loop early.
		/// </summary>
		public Result ChangeResponsibility(ArrayList oKeyList, string sResponsiblity)
		{
			Result objResult = Result.Success;

			foreach (object objKey in oKeyList)
			{
				objResult = Clear();
				if (objResult.IsSuccess)
				{
					ServiceRequestNumber = Converter.CastToInt(objKey);
					objResult = LoadByKey();
					if (objResult.IsSuccess && objResult.IsNoDataFound==false)
					{
						Responsibility.Code = sResponsiblity;
						objResult = Update();
						if (objResult.HasFailed)
							break;
					}
				}
			}

			return objResult;
		}


		/// <summary>
		/// Same per-key cycle, applied to the priority code. For example, with keys 10, 11 and 12,
		/// if 11 does not exist and 12's Update fails, record 10 is saved and the failure from 12
		/// is returned.
		/// </summary>
		public Result ChangePriority(ArrayList oKeyList, string sPriority)
		{
			Result objResult = Result.Success;

			foreach (object objKey in oKeyList)
			{
				objResult = Clear();
				if (objResult.IsSuccess)
				{
					ServiceRequestNumber = Converter.CastToInt(objKey);
					objResult = LoadByKey();
					if (objResult.IsSuccess && objResult.IsNoDataFound==false)
					{
						Priority.Code = sPriority;
						objResult = Update();
						if (objResult.HasFailed)
							break;
					}
				}
			}

			return objResult;
		}


		/// <summary>
		/// Same per-key cycle, writing one scheduled start time to every record that is found.
		/// </summary>
		public Result ChangeScheduleStartDateTime(ArrayList oKeyList, DateTime dtScheduleStartDateTime)
		{
			Result objResult = Result.Success;

			foreach (object objKey in oKeyList)
			{
				objResult = Clear();
				if (objResult.IsSuccess)
				{
					ServiceRequestNumber = Converter.CastToInt(objKey);
					objResult = LoadByKey();
					if (objResult.IsSuccess && objResult.IsNoDataFound==false)
					{
						ScheduledStartDateTime = dtScheduleStartDateTime;
						objResult = Update();
						if (objResult.HasFailed)
							break;
					}
				}
			}

			return objResult;
		}


		/// <summary>
		/// Links every listed request to request nLinkNumber through the linked request's number.
		/// sErrorMessage starts empty and is filled only when a listed key equals nLinkNumber.
		/// </summary>
		public Result LinkServiceRequest(ArrayList oKeyList, int nLinkNumber, out string sErrorMessage)
		{
			Result objResult = Result.Success;
			sErrorMessage = "";
			foreach (object objKey in oKeyList)
			{
				objResult = Clear();
				if (objResult.IsSuccess)
				{
					ServiceRequestNumber = Converter.CastToInt(objKey);
					objResult = LoadByKey();
					if (objResult.IsSuccess && objResult.IsNoDataFound==false)
					{
						// The self-link check happens after loading but before updating, so
						// records earlier in the list are already saved when the loop stops. The
						// returned Result is then still the successful load, so callers must check
						// sErrorMessage as well as the Result.
						if (ServiceRequestNumber != nLinkNumber)
						{
							LinkedServiceRequest.ServiceRequestNumber = nLinkNumber;
						}
						else
						{
							sErrorMessage = "Service Request record cannot be linked to itself.";
							break;
						}

						objResult = Update();
						if (objResult.HasFailed)
							break;
					}
				}
			}

			return objResult;
		}

		/// <summary>
		/// Convenience overload: it starts a fresh, empty list of associated items and throws the
		/// collected list away.
		/// </summary>
		public Result ResolvedAllLinkedServiceRequest()
		{
			List<AssociatedItems> associatedItems = new List<AssociatedItems>();
			return ResolvedAllLinkedServiceRequest(ref associatedItems);
		}

		[ClientVisibilityAttribute(ClientVisibility.VisibilityLevel.External)]
		public Result ResolvedAllLinkedServiceRequest(ref List<AssociatedItems> items)
		{
			Result objRes = Result.Success;
			// A new collection filtered on this request's number, so Load returns the requests
			// that name this one as their linked request.
			IServiceRequestCollection LinkedRequests = (IServiceRequestCollection)ServerApplication.NewComponent("Welririx.CRM.ServiceRequestCollection", null, UserInfo);
			LinkedRequests.LinkedServiceRequest = ServiceRequestNumber;
			objRes = LinkedRequests.Load();
			
			if (objRes.IsSuccess && objRes.IsNoDataFound==false && LinkedRequests.Count > 0)
			{
				foreach (IServiceRequest LinkedRequestNumber in LinkedRequests)
				{
					// Requests that are already resolved are skipped and keep their own resolution
					// date and code.
					if (!LinkedRequestNumber.IsResolved)
					{
						// A new, empty AssociatedItems entry is added to the shared list before
						// each update, and the same list is passed by ref to Update. For example,
						// three unresolved linked requests add three entries, along with whatever
						// the updates add themselves.
						AssociatedItems item = new AssociatedItems();
						items.Add(item);

						LinkedRequestNumber.IsResolved = true;
						// Each linked request takes this request's resolved time and resolution
						// code, so this request should be resolved before the call. The loop stops
						// at the first failed update, and earlier linked requests stay resolved.
						LinkedRequestNumber.ResolvedDateTime = ResolvedDateTime;
						LinkedRequestNumber.Resolution.Code = Resolution.Code;
						objRes = LinkedRequestNumber.Update(ref items);
						if (objRes.HasFailed)
							break;
					}
				}
			}

			return objRes;
		}

		[ClientVisibilityAttribute(ClientVisibility.VisibilityLevel.External)]
		public Result DuplicateFrom(IServiceRequest serviceRequest)
		{
			// Results are combined with += throughout, so one failure is kept while the later
			// steps still run.
			Result objResult = Result.Success;

			// AutoLoad is turned on before CopyFrom so the copy can load related data on demand.
			// The effect of the two false flags is defined by CopyFrom.
			this.AutoLoad = true;

			objResult += CopyFrom(serviceRequest, false, false);

			//calls total == 1
			NumberOfCallsReceived = 1;

			// The copy starts with none of these flags set, whatever the source request had.
			HasCase = false;
			HasAssetInsp = false;
			HasOOC = false;
			HasWO = false;
			

			//拷贝附件
			if (objResult.IsSuccess)
			{
				// The attachments are copied only if everything so far has succeeded. Each
				// attachment is a new component copied from the source one and added to this
				// request's attachments only while the combined result is still a success. Once
				// one copy fails, no further attachments are added.
				foreach (IServiceRequestAttachments attachment in serviceRequest.LinkedAttachments)
				{
					IServiceRequestAttachments newAttachment = ServerApplication.NewComponent<IServiceRequestAttachments>();
					objResult += newAttachment.CopyFrom(attachment, false);
					if (objResult.IsSuccess)
						objResult += LinkedAttachments.Add(newAttachment);
				}
			}

			return objResult;
		}

		public Result LoadValidDirection(out DataSet ds)
		{
			Result res = Result.Success;
			// ds must be assigned because it is an out parameter. It stays null whenever schema
			// generation, Init or Select fails.
			ds = null;

			// Select part
			DBOperativeCollection objDBSelects = new DBOperativeCollection();
			objDBSelects.Add(new IDOperativeByCommonID("Property", "Direction.Code"));

			DateTime dtNow = ServerApplication.GetDateNow();
			// Two nested groups go with the code-not-null test. Each group pairs a date bound
			// against dtNow (effective on or before, expiring on or after) with a null test on the
			// same date. The intent is that an open-ended effective or expiry date still counts as
			// valid now.
			DBOperativeCollection objFromLeft_Effect = new DBOperativeCollection();
			objFromLeft_Effect.Add(new IDOperativeByCommonID("Property", "Direction.EffectiveDate", ComparisonOperator.LesserEqual, dtNow));
			objFromLeft_Effect.Add(new IDOperativeByCommonID("Property", "Direction.EffectiveDate", ComparisonOperator.Like, "null"));

			DBOperativeCollection objFromLeft_Expire = new DBOperativeCollection();
			objFromLeft_Expire.Add(new IDOperativeByCommonID("Property", "Direction.ExpireDate", ComparisonOperator.GreaterEqual, dtNow));
			objFromLeft_Expire.Add(new IDOperativeByCommonID("Property", "Direction.ExpireDate", ComparisonOperator.Like, "null"));

			DBOperativeCollection objDBWheres = new DBOperativeCollection();

			objDBWheres.Add(new IDOperativeByCommonID("Property", "Direction.Code", ComparisonOperator.NOTEQUALS, "null"));
			objDBWheres.Add(new IDOpNestCollection(objFromLeft_Effect, Concatinator.And, Concatinator.Or));
			objDBWheres.Add(new IDOpNestCollection(objFromLeft_Expire, Concatinator.And, Concatinator.Or));

			DataSource objSource = new DataSource();
			// objSource was just constructed, so this branch is always taken.
			if (objSource != null)
			{
				SchemaLoader objLoader = ServerApplication.GetSchemaLoader(GetProvider());
				CDBSchema objSchema = null;
				// The Direction schema is generated from the Property common ID and passed to
				// Init, and the Select is limited to 200 records.
				res = objLoader.GenerateSchemaByCommonID("Property", "Direction", ref objSchema);
				if (res.IsSuccess)
				{
					res = objSource.Init(objSchema, GetProvider());
					if (res.IsSuccess)
					{
						objSource.MaxRecords = 200;
						res = objSource.Select(objDBSelects, objDBWheres, null, ref ds);
					}
				}
			}
			return res;
		}

		/// <summary>
		/// Same validity filter as LoadValidDirection, applied to street suffix codes. Init is
		/// given null in place of a generated schema. ds stays null if Init or Select fails, and at
		/// most 200 rows are returned.
		/// </summary>
		public Result LoadValidSuffix(out DataSet ds)
		{
			Result res = Result.Success;
			ds = null;

			// Select part
			DBOperativeCollection objDBSelects = new DBOperativeCollection();
			objDBSelects.Add(new IDOperativeByCommonID("Property", "StreetSuffix.Code"));

			DateTime dtNow = ServerApplication.GetDateNow();
			DBOperativeCollection objFromLeft_Effect = new DBOperativeCollection();
			objFromLeft_Effect.Add(new IDOperativeByCommonID("Property", "StreetSuffix.EffectiveDate", ComparisonOperator.LesserEqual, dtNow));
			objFromLeft_Effect.Add(new IDOperativeByCommonID("Property", "StreetSuffix.EffectiveDate", ComparisonOperator.Like, "null"));

			DBOperativeCollection objFromLeft_Expire = new DBOperativeCollection();
			objFromLeft_Expire.Add(new IDOperativeByCommonID("Property", "StreetSuffix.ExpireDate", ComparisonOperator.GreaterEqual, dtNow));
			objFromLeft_Expire.Add(new IDOperativeByCommonID("Property", "StreetSuffix.ExpireDate", ComparisonOperator.Like, "null"));

			DBOperativeCollection objDBWheres = new DBOperativeCollection();

			objDBWheres.Add(new IDOperativeByCommonID("Property", "StreetSuffix.Code", ComparisonOperator.NOTEQUALS, "null"));
			objDBWheres.Add(new IDOpNestCollection(objFromLeft_Effect, Concatinator.And, Concatinator.Or));
			objDBWheres.Add(new IDOpNestCollection(objFromLeft_Expire, Concatinator.And, Concatinator.Or));

			DataSource objSource = new DataSource();
			if (objSource != null)
			{
				res = objSource.Init(null, GetProvider());
				if (res.IsSuccess)
				{
					objSource.MaxRecords = 200;
					res = objSource.Select(objDBSelects, objDBWheres, null, ref ds);
				}
			}
			return res;
		}

		/// <summary>
		/// Same validity filter and 200-record cap, applied to area codes under the CRM common ID.
		/// As with the suffix lookup, Init is given null in place of a schema.
		/// </summary>
		public Result LoadValidArea(out DataSet ds)
		{
			Result res = Result.Success;
			ds = null;

			// Select part
			DBOperativeCollection objDBSelects = new DBOperativeCollection();
			objDBSelects.Add(new IDOperativeByCommonID("CRM", "CRMArea.Code"));

			DateTime dtNow = ServerApplication.GetDateNow();
			DBOperativeCollection objFromLeft_Effect = new DBOperativeCollection();
			objFromLeft_Effect.Add(new IDOperativeByCommonID("CRM", "CRMArea.EffectiveDate", ComparisonOperator.LesserEqual, dtNow));
			objFromLeft_Effect.Add(new IDOperativeByCommonID("CRM", "CRMArea.EffectiveDate", ComparisonOperator.Like, "null"));

			DBOperativeCollection objFromLeft_Expire = new DBOperativeCollection();
			objFromLeft_Expire.Add(new IDOperativeByCommonID("CRM", "CRMArea.ExpireDate", ComparisonOperator.GreaterEqual, dtNow));
			objFromLeft_Expire.Add(new IDOperativeByCommonID("CRM", "CRMArea.ExpireDate", ComparisonOperator.Like, "null"));

			DBOperativeCollection objDBWheres = new DBOperativeCollection();

			objDBWheres.Add(new IDOperativeByCommonID("CRM", "CRMArea.Code", ComparisonOperator.NOTEQUALS, "null"));
			objDBWheres.Add(new IDOpNestCollection(objFromLeft_Effect, Concatinator.And, Concatinator.Or));
			objDBWheres.Add(new IDOpNestCollection(objFromLeft_Expire, Concatinator.And, Concatinator.Or));

			DataSource objSource = new DataSource();
			if (objSource != null)
			{
				res = objSource.Init(null, GetProvider());
				if (res.IsSuccess)
				{
					objSource.MaxRecords = 200;
					res = objSource.Select(objDBSelects, objDBWheres, null, ref ds);
				}
			}
			return res;
		}


		/// <summary>
		/// Returns true when at least one employee schedule row loads for this request's number
		/// together with the nested time conditions. These are a start after dtStart and a
		/// completion on or after dtEnd, joined through the nested groups. A failed Load also
		/// returns false, so the caller cannot tell a failed query from finding no rows.
		/// </summary>
		public bool CheckEmpSchedule(DateTime dtStart, DateTime dtEnd)
		{
			Result res = Result.Success;
			IEmployeeScheduleCollection clSchedule = (IEmployeeScheduleCollection)ServerApplication.NewComponent("Welririx.ResourcesManager.Scheduling.EmployeeScheduleCollection", UserInfo);

			DBOperativeCollection objDBSelects = new DBOperativeCollection();
			DBOperativeCollection objDBWheres1 = new DBOperativeCollection();
			DBOperativeCollection objDBWheres3 = new DBOperativeCollection();
			string strScheduleSchema = "ResourcesManager.Scheduling";

			// This condition goes into the collection passed to Load. It ties the rows to the
			// current ServiceRequestNumber, so the request should be loaded before the call.
			objDBSelects.Add(new IDOperativeByCommonID(strScheduleSchema, "EmployeeSchedule.ServiceRequestNumber.ServiceRequestNumber", ComparisonOperator.Equal,
				ServiceRequestNumber));

			objDBWheres1.Clear();
			objDBWheres1.Add(new IDOperativeByCommonID(strScheduleSchema, "EmployeeSchedule.ScheduledStartDateTime", ComparisonOperator.GreaterThan,
				dtStart));
			objDBWheres3.Add(new IDOperativeByCommonID(strScheduleSchema, "EmployeeSchedule.ScheduledCompletionDateTime", ComparisonOperator.GreaterEqual,
				dtEnd));

			// The completion condition is nested inside the start-time group, and that group is
			// nested into the main condition list. The concatinator arguments on each nesting
			// decide how the conditions combine.
			objDBWheres1.Add(new IDOpNestCollection(objDBWheres3, Concatinator.Or, Concatinator.And));

			objDBSelects.Add(new IDOpNestCollection(objDBWheres1, Concatinator.And, Concatinator.Or));

			res = clSchedule.Load(objDBSelects);
			if (res.IsSuccess && clSchedule.Count > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Same test as CheckEmpSchedule, run against fleet equipment schedule rows. It is true
		/// only when the load succeeds and returns at least one row.
		/// </summary>
		public bool CheckFleetSchedule(DateTime dtStart, DateTime dtEnd)
		{
			Result res = Result.Success;
			IFleetEquipmentScheduleCollection clSchedule = (IFleetEquipmentScheduleCollection)ServerApplication.NewComponent("Welririx.ResourcesManager.Scheduling.FleetEquipmentScheduleCollection", UserInfo);

			DBOperativeCollection objDBSelects = new DBOperativeCollection();
			DBOperativeCollection objDBWheres1 = new DBOperativeCollection();
			DBOperativeCollection objDBWheres3 = new DBOperativeCollection();
			string strScheduleSchema = "ResourcesManager.Scheduling";

			objDBSelects.Add(new IDOperativeByCommonID(strScheduleSchema, "FleetEquipmentSchedule.ServiceRequestNumber.ServiceRequestNumber", ComparisonOperator.Equal,
				ServiceRequestNumber));

			objDBWheres1.Clear();
			objDBWheres1.Add(new IDOperativeByCommonID(strScheduleSchema, "FleetEquipmentSchedule.ScheduledStartDateTime", ComparisonOperator.GreaterThan,
				dtStart));
			objDBWheres3.Add(new IDOperativeByCommonID(strScheduleSchema, "FleetEquipmentSchedule.ScheduledCompletionDateTime", ComparisonOperator.GreaterEqual,
				dtEnd));

			objDBWheres1.Add(new IDOpNestCollection(objDBWheres3, Concatinator.Or, Concatinator.And));

			objDBSelects.Add(new IDOpNestCollection(objDBWheres1, Concatinator.And, Concatinator.Or));

			res = clSchedule.Load(objDBSelects);
			if (res.IsSuccess && clSchedule.Count >0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Same test as CheckEmpSchedule, run against plant equipment schedule rows. It is true
		/// only when the load succeeds and returns at least one row.
		/// </summary>
		public bool CheckPlantEquipSchedule(DateTime dtStart, DateTime dtEnd)
		{
			Result res = Result.Success;
			IPlantEquipmentScheduleCollection clSchedule = (IPlantEquipmentScheduleCollection)ServerApplication.NewComponent("Welririx.ResourcesManager.Scheduling.PlantEquipmentScheduleCollection", UserInfo);

			DBOperativeCollection objDBSelects = new DBOperativeCollection();
			DBOperativeCollection objDBWheres1 = new DBOperativeCollection();
			DBOperativeCollection objDBWheres3 = new DBOperativeCollection();
			string strScheduleSchema = "ResourcesManager.Scheduling";

			objDBSelects.Add(new IDOperativeByCommonID(strScheduleSchema, "PlantEquipmentSchedule.ServiceRequestNumber.ServiceRequestNumber", ComparisonOperator.Equal,
				ServiceRequestNumber));

			objDBWheres1.Clear();
			objDBWheres1.Add(new IDOperativeByCommonID(strScheduleSchema, "PlantEquipmentSchedule.ScheduledStartDateTime", ComparisonOperator.GreaterThan,
				dtStart));
			objDBWheres3.Add(new IDOperativeByCommonID(strScheduleSchema, "PlantEquipmentSchedule.ScheduledCompletionDateTime", ComparisonOperator.GreaterEqual,
				dtEnd));

			objDBWheres1.Add(new IDOpNestCollection(objDBWheres3, Concatinator.Or, Concatinator.And));

			objDBSelects.Add(new IDOpNestCollection(objDBWheres1, Concatinator.And, Concatinator.Or));

			res = clSchedule.Load(objDBSelects);
			if (res.IsSuccess && clSchedule.Count > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Same test as CheckEmpSchedule, run against vehicle schedule rows. It is true only when
		/// the load succeeds and returns at least one row.
		/// </summary>
		public bool CheckVehicleSchedule(DateTime dtStart, DateTime dtEnd)
		{
			Result res = Result.Success;
			IVehicleScheduleCollection clSchedule = (IVehicleScheduleCollection)ServerApplication.NewComponent("Welririx.ResourcesManager.Scheduling.VehicleScheduleCollection", UserInfo);

			DBOperativeCollection objDBSelects = new DBOperativeCollection();
			DBOperativeCollection objDBWheres1 = new DBOperativeCollection();
			DBOperativeCollection objDBWheres3 = new DBOperativeCollection();
			string strScheduleSchema = "ResourcesManager.Scheduling";

			objDBSelects.Add(new IDOperativeByCommonID(strScheduleSchema, "VehicleSchedule.ServiceRequestNumber.ServiceRequestNumber", ComparisonOperator.Equal,
				ServiceRequestNumber));

			objDBWheres1.Clear();
			objDBWheres1.Add(new IDOperativeByCommonID(strScheduleSchema, "VehicleSchedule.ScheduledStartDateTime", ComparisonOperator.GreaterThan,
				dtStart));
			objDBWheres3.Add(new IDOperativeByCommonID(strScheduleSchema, "VehicleSchedule.ScheduledCompletionDateTime", ComparisonOperator.GreaterEqual,
				dtEnd));

			objDBWheres1.Add(new IDOpNestCollection(objDBWheres3, Concatinator.Or, Concatinator.And));

			objDBSelects.Add(new IDOpNestCollection(objDBWheres1, Concatinator.And, Concatinator.Or));

			res = clSchedule.Load(objDBSelects);
			if (res.IsSuccess && clSchedule.Count > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
	}
}
