/*
 * Adds lookups, checks and related-record loading to the service request component. The two
 * searches build a list of result columns and filters, assemble a schema with SchemaLoader, start
 * a DataSource on it and hand back the first table of the selected pager. CheckRequiredData loads
 * the request type before reading its flags, then calls LocationValidForRequestType and
 * GetPrimaryCall. Every method reads the request's own state, such as RequestType, Address,
 * CustomerCalls and ServiceRequestNumber. Some methods stop at the first failed Result, some
 * combine Results with +=, and GetAssociatedComponentCollections overwrites its Result at each
 * load.
 */
using System;
using System.Text;
using System.Data;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Conversion;
using Welririx.Core.Data.Filtering;
using Welririx.Core.Data.Mapping;
using Welririx.Core.Data.Querying;
using Welririx.Core.Data.Querying.Reporting;
using Welririx.Core.Data.Paging;
using Welririx.Core.Data.Provider.Dialect;
using Welririx.Core.Business;
using Welririx.Core.AccessControl;
using Welririx.Core.WorkflowActions;
using Welririx.Core.DecodingServices;
using Welririx.Accounting;
using Welririx.Billing;
using Welririx.Property;
using Welririx.Staff;
using Welririx.WorkManagement;
using Welririx.CDR;
using Welririx.CDR.CodeEnforcement;
using Welririx.AssetManagement;
using Welririx.Incident;
using Welririx.Workflow;
using Welririx.Equipment;
using Welririx.GISLib;

namespace Welririx.CRM
{
    /// <summary>
    /// This class represents Service Request Class which is a descendant of the 
    /// ServiceRequestBase class. It serves as the business logic (service) layer
    /// for a Service Request.
    /// </summary>
    public partial class ServiceRequest : ServiceRequestBase
    {
        /// <summary>Search for any which contain the given street name and number</summary>
        /// <remarks>-</remarks>
        public Result SearchDuplicateRequests(string strStreetName, string strStreetNo, out DataTablePager dtp)
        {
            // Exceptions are not passed on: any exception becomes a Resolve-severity Result
            // carrying the message, so callers must inspect the returned Result instead of
            // catching.
            Result result = Result.Success;

            // dtp stays null unless the select succeeds and returns a pager, so callers must check
            // it for null even when the Result succeeds.
            dtp = null;
            try
            {
                DataSetPager dsp = null;

                // Information we want to display about the SRs
                string strAlias1 = "CRM";
                // Columns and schema tables are named as the module alias "CRM" plus a dotted path
                // from ServiceRequest, for example "ServiceRequest.Priority.Code" for the priority
                // code.
                string strAlias2 = "ServiceRequest";
                DBOperativeCollection ResultColumns = new DBOperativeCollection();
                ResultColumns.Add(new IDOperativeByCommonID(strAlias1, strAlias2 + ".ServiceRequestNumber"));
                ResultColumns.Add(new IDOperativeByCommonID(strAlias1, strAlias2 + ".RequestType.RequestType"));
                ResultColumns.Add(new IDOperativeByCommonID(strAlias1, strAlias2 + ".AddedDateTime"));
                ResultColumns.Add(new IDOperativeByCommonID(strAlias1, strAlias2 + ".Priority.Code"));

                // Add extra columns from Addr
                IAddress Addr;
                // The Address component is created only so it can add its own columns and tables
                // to this query, under the request's "ServiceRequest.Address" path.
                Addr = (IAddress)Welririx.Core.ServerApplication.NewComponent("Welririx.Property.Address", null, base.UserInfo);
                // ResultColumns is passed in, so any columns the address adds appear in the same
                // single output table as the request columns above.
                Addr.GetSearchParams(strAlias1, strAlias2 + ".Address", ResultColumns, null, null, false, false);

                // Search for the related addresses
                DBOperativeCollection Parameters2 = new DBOperativeCollection();
                // The filter is on the Property module's Address, and both tests use equality, so
                // a row matches only when number and name both match exactly; street number "12"
                // does not match "12A".
                Parameters2.Add(new IDOperativeByCommonID("Property", "Address.StreetNumber", ComparisonOperator.Equal, strStreetNo));
                Parameters2.Add(new IDOperativeByCommonID("Property", "Address.StreetName", ComparisonOperator.Equal, strStreetName));
                DataSource DataSource = new DataSource();

                if (DataSource != null)
                {
                    // The schema loader is taken from this component's provider, the same provider
                    // later used to start the DataSource.
                    SchemaLoader SchemaLoader = Welririx.Core.ServerApplication.GetSchemaLoader(GetProvider());
                    CDBSchema DBSchema = null;

                    // Add tables from CRM
                    result = SchemaLoader.GenerateSchemaByCommonID(strAlias1, strAlias2 + ".RequestType", ref DBSchema);
                    if (result.IsSuccess)
                        result = SchemaLoader.AddToSchemaByCommonID(strAlias1, strAlias2 + ".Priority", ref DBSchema);

                    // Add tables from Addr
                    if (result.IsSuccess)
                        result = SchemaLoader.AddToSchemaByCommonID("Property", "Address", ref DBSchema);
                    if (result.IsSuccess)
                        result = Addr.AddTablesToSchema(SchemaLoader, strAlias1, strAlias2 + ".Address", ref DBSchema);

                    if (result.IsSuccess)
                        result = DataSource.Init(DBSchema, this.GetProvider());

                    // Cap on 200 results
                    
                    if (result.IsSuccess)
                    {
                        // At most 200 rows come back, so a street with more matching requests
                        // yields only part of them.
                        DataSource.MaxRecords = 200;
                        result = DataSource.Select_AsSingleTable(ResultColumns, Parameters2, null, ref dsp);
                    }

                        //Get our dataset and covert it to datatable
                        if (result.IsSuccess && dsp != null)
                        {
                            // Only the first table of the pager is handed back; the select returns
                            // everything as a single table.
                            dtp = dsp.Tables[0];
                        }
                    
                }
            }
            catch (Exception e)
            {
                // Failures use code 1053992 with Resolve severity; SearchServiceRequestByAddress
                // uses the same code with Severe.
                result = new Result(1053992L, ResultSeverity.Resolve, e.Message, e);
            }
            return result;
        }

        /// <summary>Search based on supplied address key</summary>
        /// <remarks>-</remarks>
        public Result SearchServiceRequestByAddress(int nAddressKey, out DataTablePager dtpCases)
        {
            // The method follows the same column list, filter, schema and select pattern as
            // SearchDuplicateRequests, but filters by address key and sorts its rows.
            Result result = Result.Success;
            DataSetPager dsp = null;
            dtpCases = null;

            try
            {
                // The output holds number, type, initiated time, priority, responsibility and
                // inspector employee ID, and each of these paths gets a schema table below.
                DBOperativeCollection ResultColumns = new DBOperativeCollection();
                ResultColumns.Add(new IDOperativeByCommonID("CRM", "ServiceRequest.ServiceRequestNumber"));
                ResultColumns.Add(new IDOperativeByCommonID("CRM", "ServiceRequest.RequestType.RequestType"));
                ResultColumns.Add(new IDOperativeByCommonID("CRM", "ServiceRequest.InitiatedDateTime"));
                ResultColumns.Add(new IDOperativeByCommonID("CRM", "ServiceRequest.Priority.Code"));
                ResultColumns.Add(new IDOperativeByCommonID("CRM", "ServiceRequest.Responsibility.Code"));
                ResultColumns.Add(new IDOperativeByCommonID("CRM", "ServiceRequest.Inspector.EmployeeID"));


                // Search for SRs with the supplied AddressKey
                DBOperativeCollection Parameters = new DBOperativeCollection();
                // Requests must match the given address key exactly and have IsResolved equal to
                // "N", so resolved requests at the address are left out.
                Parameters.Add(new IDOperativeByCommonID("CRM", "ServiceRequest.Address.AddressKey", ComparisonOperator.Equal, nAddressKey));
                Parameters.Add(new IDOperativeByCommonID("CRM", "ServiceRequest.IsResolved", ComparisonOperator.Equal, "N"));

                // Sort by SrvReqNo descending
                DBOperativeCollection OrderByClause = new DBOperativeCollection();
                // The highest number comes first; requests 1045 and 1032 come back in that order.
                OrderByClause.Add(new IDOperativeByCommonID("CRM", "ServiceRequest.ServiceRequestNumber", OrderByDirection.Descending));

                DataSource DataSource = new DataSource();
                if (DataSource != null)
                {
                    SchemaLoader SchemaLoader = Welririx.Core.ServerApplication.GetSchemaLoader(GetProvider());
                    CDBSchema DBSchema = null;

                    // Five paths are loaded into one schema, each step only after the previous one
                    // succeeded; any failure skips the select and leaves dtpCases null.
                    result = SchemaLoader.GenerateSchemaByCommonID("CRM", "ServiceRequest.RequestType", ref DBSchema);
                    if (result.IsSuccess)
                        result = SchemaLoader.AddToSchemaByCommonID("CRM", "ServiceRequest.Priority", ref DBSchema);
                    if (result.IsSuccess)
                        result = SchemaLoader.AddToSchemaByCommonID("CRM", "ServiceRequest.Responsibility", ref DBSchema);
                    if (result.IsSuccess)
                        result = SchemaLoader.AddToSchemaByCommonID("CRM", "ServiceRequest.Inspector", ref DBSchema);
                    if (result.IsSuccess)
                        result = SchemaLoader.AddToSchemaByCommonID("CRM", "ServiceRequest.Address", ref DBSchema);

                    if (result.IsSuccess)
                    {
                        DataSource.Init(DBSchema, this.GetProvider());
                        // The select uses the filter and the descending sort built above, with no
                        // MaxRecords cap set on this DataSource.
                        result = DataSource.Select_AsSingleTable(ResultColumns, Parameters, OrderByClause, ref dsp);
                    }

                    if (result.IsSuccess && dsp != null)
                    {
                        // As in the duplicate search, only the first table is returned to the
                        // caller.
                        dtpCases = dsp.Tables[0];
                    }
                }
            }
            catch (Exception e)
            {
                result = new Result(1053992L, ResultSeverity.Severe, e.Message, e);
            }
            return result;
        }
        /// <summary>
        /// Validate the chosen request type against the Address, Asset, Location fields
        /// </summary>
        /// <returns>True if valid, False if not</returns>
        public bool LocationValidForRequestType()
        {
            // The result starts false, and the first non-empty location source found below makes
            // it true.
            bool bRequestLocationValid = false;

            // If the Request Type doesn't need an address, then no point checking, just continue
            if (RequestType.IsAddressRequired == false)
            {
                bRequestLocationValid = true;
            }
            else
            {
                // Check Address first
                if (Address.IsNullRecOrEmpty == false)
                {
                    bRequestLocationValid = true;
                }
                else
                {
                    // No Address, but we still need a location
                    if (String.IsNullOrWhiteSpace(Location) == false)
                    {
                        bRequestLocationValid = true;
                    }
                    else
                    {
                        // No Location, check we are still good to continue
                        if (Parcel.IsNullRecOrEmpty == false)
                        {
                            bRequestLocationValid = true;
                        }
                        else
                        {
                            if (PropertyKey.IsNullRecOrEmpty == false)
                            {
                                bRequestLocationValid = true;
                            }
                            else
                            {
                                if (Asset.IsNullRecOrEmpty == false)
                                {
                                    bRequestLocationValid = true;
                                }
                                else
                                {
                                    //The GPS XCoord and Y Coord should have valid decimal value
                                    if ((GPSXCoordinate != 0) || (GPSYCoordinate != 0))
                                    {
                                        bRequestLocationValid = true;
                                    }
                                }

                            }
                        }
                    }
                }
            }
            return bRequestLocationValid;
        }

        /// <summary>
        /// Calculates Schedule, Start and End due dates based on request type 
        /// and business days,  also checks server calendar when calculating dates
        /// Points calender calculations.
        /// </summary>
        /// <returns></returns>

        public Result CalculateDueDates() 
        {
            Result result = Result.Success;
            // DateTime(1,1,1) equals DateTime.MinValue and serves below as the marker for an unset
            // date, both for AddedDateTime and for the calculated dates.
            DateTime dtInitialized = new DateTime(1,1,1);

            //getting the date when request initiated
            if (AddedDateTime.CompareTo(dtInitialized) == 0)
            {
                AddedDateTime = ServerApplication.GetDateNow();
            }
            
            //declaring a new variable for use of getting schedule,inspectionstart and duedate
            DateTime dtCalculatedDate;

            //calculating scheduleddue date it is passing the initiated date and getting the schelduled duedate
            result = RequestType.CalculateScheduleDueDate(AddedDateTime, out dtCalculatedDate);
            if (result.HasFailed)
                return result;
            //passing value to scheduledduedatetime based on request performed above
            if (dtCalculatedDate.CompareTo(dtInitialized) != 0)
            {
                this.ScheduledDueDateTime = dtCalculatedDate;
            }

            //calculating insepectionstartdue date it is passing the initiated date and getting the schelduled duedate
            result = RequestType.CalculateInspStartDueDate(AddedDateTime, out dtCalculatedDate);
            if (result.HasFailed)
                return result;
            //passing value to inspectionstartduedatetime based on request performed above
            if (dtCalculatedDate.CompareTo(dtInitialized) != 0)
            {
                this.InspectionStartDueDateTime = dtCalculatedDate;
            }

            //calculating inspectioncompletion date it is passing the initiated date and getting the schelduled duedate
            result = RequestType.CalculateInspCompDueDate(AddedDateTime, out dtCalculatedDate);
            if (result.HasFailed)
                return result;
            //passing value to DueDateTime based on request performed above
            if (dtCalculatedDate.CompareTo(dtInitialized) != 0)
            {
                this.DueDateTime = dtCalculatedDate;
            }

            //calculating resolvedue date it is passing the initiated date and getting the schelduled duedate
            result = RequestType.CalculateResolveDueDate(AddedDateTime, out dtCalculatedDate);
            if (result.HasFailed)
                return result;
            //passing value to ResolutionDueDateTime based on request performed above
            if (dtCalculatedDate.CompareTo(dtInitialized) != 0)
            {
                this.ResolutionDueDateTime = dtCalculatedDate;
            }

            return result;
        }

        public int GetPropertyOwnerContactKey(int iAddrKey)
        {
            DBParameterCollection oParams = new DBParameterCollection();
            DBParameter paramAddrKey = null;

            paramAddrKey = new DBParameter("@AddrKey", iAddrKey);
            oParams.Add(paramAddrKey);

            CDBProvider oProvider = GetProvider();
            // The call may return null; that is the only case where the default key 1 below is
            // kept.
            DataSet ods = CRMUtility.ExecuteSQLStatement(oProvider, "Welririx.CRM.ServiceRequest", "PropertyOwner", oParams);
            // KEEP TO DEFAULT INTERVENTION CONTACT KEY: 1
            int iPropertyOwnerContactKey = 1;
            if (ods != null)
            {
                // The first row is read without checking the row count, so the statement must
                // return at least one row whenever it returns a dataset; no try block here catches
                // an exception.
                iPropertyOwnerContactKey = oProvider.GetInt(ods.Tables[0].Rows[0][0]);
            }
            return iPropertyOwnerContactKey;
        }

        /// <summary>Check that required data for add or update of a SR is supplied</summary>
        /// <remarks>-</remarks>
        public Result CheckRequiredData()
        {
            Result ResultField = Result.Success;
            // A null request type or an empty RequestType string fails with code 1053016 before
            // anything is loaded; a string of only spaces is not caught here.
            if (RequestType == null || RequestType.RequestType == "")
            {
                ResultField = new Result(1053016L, ResultSeverity.Error, "The service request type is not valid.");
            }
            else
            {
                // LoadByKey refreshes the request type so that the IsAddressRequired,
                // IsCallerInfoRequired and IsAccountRequired flags read below come from the stored
                // record; a load failure is returned unchanged.
                ResultField = RequestType.LoadByKey();
                if (ResultField.IsSuccess)
                {
                    // If the location check fails, the else-if skips the caller check, and the
                    // account check is skipped as well because ResultField is no longer a success.
                    if (!LocationValidForRequestType())
                    {
                        ResultField = new Result(1053001L, ResultSeverity.Error, "Address is required for this service request.");
                    }
                    else if (RequestType.IsCallerInfoRequired)
                    {
                        ICustomerCall objPrimaryCall = null;
                        // GetPrimaryCall fails only on an exception, and that failure is returned.
                        // Customer information counts as missing when there are no calls, no call
                        // is marked primary, or the primary call has no contact.
                        ResultField = GetPrimaryCall(out objPrimaryCall);
                        if (ResultField.IsSuccess && (CustomerCalls.Count == 0 || objPrimaryCall == null || !objPrimaryCall.HasContact()))
                        {
                            ResultField = new Result(1225000L, ResultSeverity.Error, "Customer information is required for this service request.");
                        }
                    }
                    // The account check runs only after the earlier checks passed; an AccountKey
                    // of 1 is rejected just like a null Account.
                    if (ResultField.IsSuccess && RequestType.IsAccountRequired)
                    {
                        if (Account == null || Account.AccountKey == 1)
                        {
                            ResultField = new Result(1053000L, ResultSeverity.Error, "Account information is required for this service request.");
                        }
                    }
                }
            }
            // Only the first failed check is reported, so fixing it can expose the next one on the
            // following call.
            return ResultField;
        }
        #region Other public methods
        /// <summary>Log that a SR was assigned</summary>
        /// <remarks>-</remarks>
        public Result AddLogEntryforAssignment(string strComment)
        {
            Result result = Result.Success;
            try
            {
                // A new log component is tied to this request by number and saved with entry type
                // "ASSIGN" and the given comment. If NewComponent returns null, nothing is logged
                // and success is returned.
                IServiceRequestLog objLog = (IServiceRequestLog)ServerApplication.NewComponent("Welririx.CRM.ServiceRequestLog", null, UserInfo);
                if (objLog != null)
                {
                    objLog.ServiceRequest.ServiceRequestNumber = this.ServiceRequestNumber;
                    result = objLog.SaveLogEntry("ASSIGN", strComment, false);
                }
            }
            catch (Exception e)
            {
                // Errors use code 1053997 and prefix the message with "An error occurred during
                // add: ".
                result = new Result(1053997L, ResultSeverity.Resolve, "An error occurred during add: " + e.Message, e);
            }
            return result;
        }

		/// <summary>
		/// Retrieve the primary call/contact for this Service Request
		/// (the first one found)
		/// </summary>
		/// <param name="objCall">The primary call, null if none found</param>
		/// <returns></returns>
		public Result GetPrimaryCall(out ICustomerCall objCall)
		{
			// CustomerCalls is walked in its stored order and the loop stops at the first primary
			// caller, so any later call flagged primary is ignored.
			Result result = Result.Success;
			// If no call is primary, objCall stays null while the Result still succeeds, so
			// callers must test both; CheckRequiredData does.
			objCall = null;
			try
			{
				foreach(ICustomerCall o in CustomerCalls)
				{
					if (o.IsPrimaryCaller)
					{
						objCall = o;
						break;
					}
				}
			}
			catch (Exception e)
			{
				result = new Result(1053996L, ResultSeverity.Resolve, e.Message, e);
			}
			return result;
		}
        #endregion

        #region GetAllDetailPageRecords
        /// <summary>Get Service Request detail page Records</summary>
        /// <remarks>-</remarks>

        public Result GetAllDetailPageRecords(ref IDetailPageCollection oDetailPages)
        {
            Result result = Result.Success;

            // A collection passed in is reused and returned through the same reference; a new one
            // is created only for null.
            if (oDetailPages == null)
                oDetailPages = ServerApplication.NewComponent<IDetailPageCollection>();

            oDetailPages.MaxRecords = 0;
            oDetailPages.SetClean();

            // SRType is 1 unless the request type key is above 1. Key 7 gives SRType 7, while a
            // null key or key 1 gives 1, which the query's "s.SRTYPE > 1" test excludes, so only
            // unlinked pages come back.
            int SRType = 1;
            if (RequestType.PrimaryKey != null && Convert.ToInt32(RequestType.PrimaryKey) > 1)
                SRType = Convert.ToInt32(RequestType.PrimaryKey);

            DataSet oDataSet = null;

            IDetailPageCollection oDetailPageGlobals = ServerApplication.NewComponent<DetailPageCollection>();
            oDetailPageGlobals.MaxRecords = 0;
            // Write a sql statement to perform an outer join with sr Detail page
            StringBuilder strQuery2 = new StringBuilder();
            // Because of the left join, a page with no link row has a null s.DETAILPAGEKEY and
            // gets ISGLOBAL 1; a page linked to a type gets 0.
            strQuery2.AppendFormat("SELECT d.*, CASE WHEN s.DETAILPAGEKEY IS NULL THEN 1 ELSE 0 END AS ISGLOBAL ");
            strQuery2.AppendFormat("FROM crm.DETAILPAGE d LEFT OUTER JOIN CRM.SRTDETAILPAGE s ON d.DETAILPAGEKEY = s.DETAILPAGEKEY ");
            // Detail page key 1 is always excluded from the result.
            strQuery2.AppendFormat("WHERE d.DETAILPAGEKEY<>{0} AND ", 1);
            // A page is kept if it is linked to this request type or not linked to any type; a
            // page linked only to other types has a non-null SRTYPE that differs, so it drops out.
            strQuery2.AppendFormat("((s.SRTYPE={0} AND s.SRTYPE > 1) OR (s.SRTYPE IS NULL)) ", SRType);
            // The database's current-date function is rendered by the active dialect; only pages
            // inside their effective and expiry window are kept, and a null bound counts as open.
            strQuery2.AppendFormat("AND (d.EXPIREDATE > {0} OR d.EXPIREDATE IS NULL ) ", Dialect.Current.RenderCurrentDateFunction());
            strQuery2.AppendFormat("AND (d.EFFECTIVEDATE <= {0} OR d.EFFECTIVEDATE IS NULL ) ", Dialect.Current.RenderCurrentDateFunction());
            // Pages with ISGLOBAL 1 are listed first, ahead of pages tied to this type.
            strQuery2.AppendFormat("ORDER BY ISGLOBAL DESC");

            // The query runs against the user's default provider, not the provider returned by
            // GetProvider used by the search methods.
            result = DataServices.ExecSQL(UserInfo.UsersDefaultProvider, strQuery2.ToString(), null, ref oDataSet);

            if (oDataSet != null && result.IsSuccess)
            {
                if (oDataSet.Tables.Count > 0 && oDataSet.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow oDataRow in oDataSet.Tables[0].Rows)
                    {

                        // The DISPLAYONLOAD column from d.* is overwritten before mapping: "Y"
                        // when ISGLOBAL reads "1", otherwise null. The mapped components therefore
                        // carry that flag, not the stored one.
                        oDataRow["DISPLAYONLOAD"] = Convert.ToString(oDataRow["ISGLOBAL"]).Equals("1") ? "Y" : null;

                    }

                    // The mapping Result is merged with the query Result, so a mapping failure
                    // makes the whole Result fail.
                    result += DataSetMapper.MapToComponentCollection(oDataSet, oDetailPageGlobals);
                }
            }

            bool ShowDetailPage = false;
            // A page is added only if the user holds its view access ID and CheckFormula sets
            // ShowDetailPage to true; the flag is reset for each page.
            foreach (IDetailPage oDetailPage in oDetailPageGlobals)
            {
                // check detail page access
                if (UserInfo.HasAccess(oDetailPage.AccessIDView.AccessId))
                {

                    //check the formula against the component
                    ShowDetailPage = false;
                    // Results accumulate with +=. Once any formula check fails, result stays failed and
                    // no later page is added, even one that passes.
                    result += CheckFormula(oDetailPage, ref ShowDetailPage);
                    if (result.IsSuccess)
                    {
                        if (ShowDetailPage)
                        {
                            oDetailPages.Add(oDetailPage);
                        }
                    }
                }
            }

            // The collection's state is marked clean again after the adds.
            oDetailPages.SetClean();


            return result;
        }

        #endregion

        #region GetAssociatedComponentCollections
        /// <summary>Get collections of SRs, work orders, asset inspections, cases, and one off charge assocated with a given SR value</summary>
        /// <remarks>-</remarks>
        public Result GetAssociatedComponentCollections(ref IServiceRequestCollection oLinkedServiceRequestCollection, ref IWorkOrderCollection oWorkOrderCollection, ref IAssetInspectionServiceRequestCollection oAssetInspectionCollection, ref ICaseCollection oCaseCollection, ref IOOCServiceRequestCollection oOneOffChargeCollection, ref IIncidentCollection oIncidentCollection, ref int totalCount)
        {
            // totalCount is reset and then raised by each section that loads. result is
            // overwritten by every load, so the returned Result reflects only the last load
            // attempted; an earlier failed section just adds nothing to totalCount.
            Result result = Result.Success;
            totalCount = 0;

            // SRs
            if (oLinkedServiceRequestCollection == null)
            {
                // Each collection parameter is created when null and is always cleared before
                // loading, so any contents the caller passed in are replaced.
                oLinkedServiceRequestCollection = (IServiceRequestCollection)ServerApplication.NewComponent("Welririx.CRM.ServiceRequestCollection", null, UserInfo);
            }
            if (oLinkedServiceRequestCollection != null)
            {
                oLinkedServiceRequestCollection.Clear();
                //(- clear linkedservicerequests - the collection could
                // contain some that do not have a LinkedSRNumber populated
                //whose LinkedServiceRequest would always be added to
                //the current collection, giving duplicate SRs )
                oLinkedServiceRequestCollection.LinkedServiceRequest = this.ServiceRequestNumber;
                
                // The linked requests are loaded by this request's number, and their count is
                // added to totalCount only on success.
                result = oLinkedServiceRequestCollection.Load();
                if (result.IsSuccess)
                {
                    totalCount += oLinkedServiceRequestCollection.Count;
                }
            }

            // Incidents are read only with the "Incident" license. Link records are loaded for
            // this request's number, then each linked incident is loaded by key and added one at a
            // time.
            if (base.UserInfo.HasLicense("Incident"))
            {
                if (oIncidentCollection == null)
                {
                    oIncidentCollection = (IIncidentCollection)ServerApplication.NewComponent("Welririx.Incident.IncidentCollection", null, UserInfo);
                }
                if (oIncidentCollection != null)
                {
                    oIncidentCollection.Clear();
                    IIncidentServiceRequestCollection objISRCollection = (IIncidentServiceRequestCollection)ServerApplication.NewComponent("Welririx.CRM.IncidentServiceRequestCollection", null, UserInfo);
                    if (objISRCollection != null)
                    {
                        objISRCollection.ServiceRequest = this.ServiceRequestNumber;
                        result = objISRCollection.Load();
                        if (result.IsSuccess)
                        {
                            foreach (IIncidentServiceRequest objISR in objISRCollection)
                            {
                                IIncident objIncident = (IIncident)ServerApplication.NewComponent("Welririx.Incident.Incident", null, UserInfo);
                                if (objIncident != null)
                                {
                                    // The incident is loaded by the incident key that the link names.
                                    objIncident.IncidentKey = objISR.Incident.IncidentKey;
                                    result = objIncident.LoadByKey();
                                    // An incident whose load finds no data is skipped, so
                                    // totalCount counts only incidents actually added.
                                    if (result.IsSuccess && !result.IsNoDataFound)
                                    {
                                        //Add the Incidnet object to the incident collection
                                        result = oIncidentCollection.Add(objIncident);
                                        if (result.IsSuccess)
                                        {
                                            totalCount += 1;
                                        }
                                        //Set the component state to clean.
                                        oIncidentCollection.SetClean();
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Work orders are read only under the license named by m_licWorkMgmt and are loaded in
            // one call filtered by this request's number.
            if (base.UserInfo.HasLicense(m_licWorkMgmt))
            {
                if (oWorkOrderCollection == null)
                {
					oWorkOrderCollection = (IWorkOrderCollection)ServerApplication.NewComponent(m_MONIKER_WorkOrderCollection, null, UserInfo);
                }
                if (oWorkOrderCollection != null)
                {
                    oWorkOrderCollection.Clear();
                    oWorkOrderCollection.ServiceRequest = this.ServiceRequestNumber;

                    result = oWorkOrderCollection.Load();
                    if (result.IsSuccess)
                    {
                        totalCount += oWorkOrderCollection.Count;
                    }
                }
            }

            // Cases need both licenses. Each application link gives an application number, which
            // is used as the case number to load the case by ID.
            if (base.UserInfo.HasLicense(m_licCDR) && base.UserInfo.HasLicense(m_licCDRCodeEnforcement))
            {
                // CDR Code enforcement cases
                if (oCaseCollection == null)
                {
					oCaseCollection = (ICaseCollection)ServerApplication.NewComponent(m_MONIKER_CaseCollection, null, UserInfo);
                }
                if (oCaseCollection != null)
                {
                    oCaseCollection.Clear();

                    IApplicationServiceRequestCollection objAppServiceCollection = (IApplicationServiceRequestCollection)ServerApplication.NewComponent("Welririx.CDR.ApplicationServiceRequestCollection", null, UserInfo);
                    if (objAppServiceCollection != null)
                    {
                        objAppServiceCollection.ServiceRequest = this.ServiceRequestNumber;
                        result = objAppServiceCollection.Load();
                        if (result.IsSuccess)
                        {
                            foreach (IApplicationServiceRequest oAppSvcReq in objAppServiceCollection)
                            {
								ICase objCase = (ICase)ServerApplication.NewComponent(m_MONIKER_Case, null, UserInfo);
                                if (objCase != null)
                                {
                                    objCase.CaseNumber = oAppSvcReq.Application.ApplicationNumber;
                                    result = objCase.LoadByID();
									// As with incidents, a case whose load finds no data is not
									// added or counted.
									if (result.IsSuccess && !result.IsNoDataFound)
                                    {
                                        //Add the case to the case collection
										result = oCaseCollection.Add(objCase);
                                        if (result.IsSuccess)
                                        {
                                            totalCount += 1;
                                        }
										//Set the component state to clean.
										oCaseCollection.SetClean();
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Asset Inspections
            if (base.UserInfo.HasLicense(m_licAssetInsp))
            {
                // Asset inspections linked to this request are loaded in one call and counted only
                // on success.
                if (oAssetInspectionCollection == null)
                {
                    oAssetInspectionCollection = (IAssetInspectionServiceRequestCollection)ServerApplication.NewComponent("Welririx.AssetManagement.AssetInspectionServiceRequestCollection", null, UserInfo);
                }
                if (oAssetInspectionCollection != null)
                {
                    oAssetInspectionCollection.Clear();
                    oAssetInspectionCollection.ServiceRequest = this.ServiceRequestNumber;

                    result = oAssetInspectionCollection.Load();
                    if (result.IsSuccess)
                    {
                        totalCount += oAssetInspectionCollection.Count;
                    }
                }
            }

            // One Off Charge
            if (base.UserInfo.HasLicense(m_licOneOffCharge))
            {
                // One-off charges follow the same pattern under their own license.
                if (oOneOffChargeCollection == null)
                {
                    oOneOffChargeCollection = (IOOCServiceRequestCollection)ServerApplication.NewComponent("Welririx.Billing.OOCServiceRequestCollection", null, UserInfo);
                }
                if (oOneOffChargeCollection != null)
                {
                    oOneOffChargeCollection.Clear();
                    oOneOffChargeCollection.ServiceRequest = this.ServiceRequestNumber;
                    result = oOneOffChargeCollection.Load();
                    if (result.IsSuccess)
                    {
                        totalCount += oOneOffChargeCollection.Count;
                    }
                }
            }
            return result;
        }

        #endregion
        #region Snapshot services
        /// <summary>Loads or creates a snapshot for this service request.</summary>
        /// <remarks>-</remarks>
        public Result SummarizeServiceRequestCosts(out DataSet ds,string CostingMethod)
        {
            Result result = Result.Success;
            // A fresh one-table DataSet is built with fixed columns, then passed by ref to each
            // cost method in turn to fill.
            ds = new DataSet();

            // Define the columns of the recordset.
            ds.Tables.Add();

            ds.Tables[0].Columns.Add("gcSummarySROrdinal", System.Type.GetType("System.String"));
            ds.Tables[0].Columns.Add("gcSummarySRCostKey", System.Type.GetType("System.Int32"));
            // The field on the cost table is not null, so the value has to be set to 0
            ds.Tables[0].Columns.Add("gcSummarySRKey", System.Type.GetType("System.Int32"));
            ds.Tables[0].Columns.Add("gcSummarySRChargeFrom", typeof(System.DateTime));
            ds.Tables[0].Columns.Add("gcSummarySRChargeEnd", typeof(System.DateTime));
            ds.Tables[0].Columns.Add("gcSummarySRUsageType", System.Type.GetType("System.String"));
            ds.Tables[0].Columns.Add("gcSummaryItemType", System.Type.GetType("System.String"));
            ds.Tables[0].Columns.Add("gcSummarySRItem", System.Type.GetType("System.String"));
            ds.Tables[0].Columns.Add("gcSummarySRDescription", System.Type.GetType("System.String"));
            // Usage, units, cost and applied rate are added with no type, so DataTable gives them
            // the string type.
            ds.Tables[0].Columns.Add("gcSummarySRUsage");
            ds.Tables[0].Columns.Add("gcSummarySRUnits");
            // 'TotalCost' is a keyword on Netezza database query.So changed the column name to get rid of db query error.
            ds.Tables[0].Columns.Add("gcSummaryCost");
            ds.Tables[0].Columns.Add("gcSummaryDestBudgetNum", System.Type.GetType("System.String"));
            ds.Tables[0].Columns.Add("gcSummarySourceBudgetNum", System.Type.GetType("System.String"));
            ds.Tables[0].Columns.Add("gcSummarySRComments", System.Type.GetType("System.String"));
            ds.Tables[0].Columns.Add("gcSummaryStockArea", System.Type.GetType("System.String"));
            ds.Tables[0].Columns.Add("gcSummaryStockLocation", System.Type.GetType("System.String"));
            ds.Tables[0].Columns.Add("gcEmployeeName", System.Type.GetType("System.String"));
            ds.Tables[0].Columns.Add("gcSummaryAppliedRate");
            ds.Tables[0].Columns.Add(RESUSGCOL_DESC, System.Type.GetType("System.String"));
            // SR labor cost
            result += GetContractorCosts(ref ds);
            if (result.IsSuccess)
                result += GetExtraItemCosts(ref ds);
            if (result.IsSuccess)
                result += GetLaborCosts(ref ds);
            // SR material cost
            if (result.IsSuccess && UserInfo.HasPurchasedServerLicense("Inventory Control|Work Management"))
                result += GetMaterialCosts(ref ds, CostingMethod);
            if (result.IsSuccess)
                result += GetToolCosts(ref ds);
            // vehicle cost
            if (result.IsSuccess && UserInfo.HasPurchasedServerLicense("Asset Fleet"))
                result += GetVehicleCosts(ref ds);
            // plant cost
            if (result.IsSuccess && UserInfo.HasPurchasedServerLicense("Asset Plant"))
                result += GetPlantEquipmentCosts(ref ds);
            // equipment cost
            if (result.IsSuccess && UserInfo.HasPurchasedServerLicense("Asset Fleet"))
                result += GetFleetEquipmentCosts(ref ds);
            return result;
        }
        #endregion

        #region AutoResolveRequest
		/// <summary>Automatically resolve the request</summary>
		/// <remarks>-</remarks>
		public Result AutoResolveRequest(ICustomerCall objCustCall)
		{
			Result result = Result.Success;

			// The resolved flag, resolved time and MoreWorkRequired are set before the resolution
			// code is checked. If no code is found, these changes remain on the object but nothing
			// is saved.
			this.IsResolved = true;
			this.ResolvedDateTime = ServerApplication.GetDateNow();
			this.MoreWorkRequired = false;

			// An empty or space-only resolution code is replaced by the request type's standard
			// resolution code.
			if (this.Resolution == null || this.Resolution.Code.Trim() == "")
			{
				this.Resolution = this.RequestType.StandardResolutionCode;
			}

			// Failure is reported with code 1053990 only when the standard code is also missing or
			// blank.
			if (this.Resolution == null || this.Resolution.Code.Trim() == "")
			{
				result = new Result(1053990L, ResultSeverity.Resolve, "Failed to automatically resolve service request");
			}
			else
			{
				// The request and the given customer call are saved together only when a
				// resolution code is present.
				result = SaveSubmittedRequestAndCustCall(objCustCall);
			}
			
			return result;
		}
		#endregion

        #region AddCustomerCall
        /// <summary>Log that a new call came in for this SR</summary>
        /// <remarks>-</remarks>
        public Result AddCustomerCall(ICustomerCall objNewCall)
        {
			Result result = Result.Success;
			// The call is saved for this request; then the call count is incremented and the
			// request is saved through Update. The first failure is returned.
			objNewCall.ServiceRequest = this;
			result = objNewCall.Add();
			if (result.IsSuccess)
			{
				// The count goes up by one, for example from 2 to 3, only after the call is added.
				// If Update then fails, the call remains added and the in-memory count stays
				// raised.
				NumberOfCallsReceived += 1;
				result = Update();
			}
			return result;
        }
        #endregion
    }
}
