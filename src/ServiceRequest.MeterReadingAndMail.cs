using System;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Interface;
using Welririx.Core.ClassProvider;
using Welririx.Core.Business;
using Welririx.Core.AccessControl;
using Welririx.Core.FilterCondition;
using Welririx.GISLib;
using Welririx.Core.Correspondence;
using Welririx.Core.Logging;
using System.Collections;
using System.Collections.Generic;
using Welririx.FinanceManagement;

namespace Welririx.CRM
{
    public partial class ServiceRequest : ServiceRequestBase
    {
        #region API Methods

        #region Public Methods

        /// <summary>
        /// Adds a new service request and a new customer call for the new service request.
        /// </summary>
        /// <returns></returns>
        public Result AddReaderCodeServiceRequest(int p_iAddressKey, int p_iReadingKey, int p_iCompKey, int p_iAccountKey, string p_sReaderCode)
        {
            Result result = Result.Success;

            //Consumer Information
            Address.AddressKey = p_iAddressKey;
            // Dates are set to today with no time part, so initiated, scheduled and call times all
            // fall at midnight.
            InitiatedDateTime = System.DateTime.Today;
            TakenBy = this.UserInfo.Employee;

            //Assign Defaults
            ScheduledStartDateTime = System.DateTime.Today;

            //Now we have all of the information needed to tie the request into the asset and account and contractor
            Asset.AssetKey = p_iCompKey;			// Set the asset for the service request if selected
            // Asset and account keys are taken as given; no lookup here checks that they exist.
            Account.AccountKey = p_iAccountKey;

            Welririx.AssetManagement.Water.IMeterReaderCode oReaderCode = (Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.Water.MeterReaderCode", UserInfo) as Welririx.AssetManagement.Water.IMeterReaderCode);

            if (oReaderCode != null)
            {
                oReaderCode.Code = p_sReaderCode;
                // The reader code is looked up by its code text, so the text must match a stored
                // code exactly.
                result += oReaderCode.LoadByKey();
            }
            else
            {
                result += new Result(this, 1053999L, ResultSeverity.Resolve, "MeterReaderCode component is null in AddReaderCodeServiceRequest");
            }

            // The code must load before the transaction starts, because the request type comes
            // from it. A missing or unloadable code means no transaction is begun and nothing is
            // written.
            if (result.IsSuccess)
            {
                // Request Type from Meter Reader Code
                RequestType = oReaderCode.RequestType;

                // Transaction name.
                string sTransactionName = "AddReaderCodeServiceRequest";

                // Begin Transaction.
                result += BeginTransaction(sTransactionName);

                if (result.IsSuccess)
                {
                    // Add Service Request
                    result += this.Add(true);

                    // Add Customer Call
                    if (result.IsSuccess)
                    {
                        ICustomerCall oCustlCall = (Welririx.Core.ServerApplication.NewComponent("Welririx.CRM.CustomerCall", UserInfo) as ICustomerCall);

                        if (oCustlCall != null)
                        {

                            oCustlCall.CallDateTime = System.DateTime.Today;
                            // The logged call is both initial and primary caller; only primary
                            // callers are mailed by SendMail.
                            oCustlCall.IsInitialCaller = true;
                            oCustlCall.IsPrimaryCaller = true;
                            // The call is tied to the request by the number assigned during Add,
                            // so the call must be added after the request.
                            oCustlCall.ServiceRequest.ServiceRequestNumber = this.ServiceRequestNumber;
                            oCustlCall.Comments = "Requested through Reading Review to address reader code on current reading.";

                            result += oCustlCall.Add();
                        }
                        else
                        {
                            result += new Result(this, 1053999L, ResultSeverity.Resolve, "CustomerCall object is null in AddReaderCodeServiceRequest");
                        }
                    }

                    if (result.IsSuccess)
                    {
                        Welririx.AssetManagement.Water.IMeterReading oReading = (Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.Water.MeterReading", this.UserInfo) as Welririx.AssetManagement.Water.IMeterReading);

                        Result tempResult = Result.Success;

                        if (oReading != null)
                        {
                            oReading.ReadingKey = p_iReadingKey;
                            tempResult += oReading.LoadByKey();
                            if (tempResult.IsSuccess)
                            {
                                // A missing reading is an error here, so the request and its call
                                // roll back rather than being left unlinked.
                                if (!tempResult.IsNoDataFound)
                                {
                                    // Linking the reading to the new request number needs the
                                    // request already added, since the number is assigned by Add.
                                    oReading.ReaderCodeRequest.ServiceRequestNumber = this.ServiceRequestNumber;
                                    // Analysis is skipped on this update so that saving the link
                                    // does not rerun reading analysis.
                                    oReading.SkipAnalysis = true;
                                    tempResult += oReading.Update();
                                }
                                else
                                {
                                    tempResult += new Result(this, 1948011L, ResultSeverity.Resolve, "No MeterReading with specified ReadingKey found");
                                }


                            }
                            else
                            {
                                tempResult += new Result(this, 1948999L, ResultSeverity.Resolve, "MeterReading component is null in AddReaderCodeServiceRequest");
                            }
                        }
                        else
                        {
                            tempResult += new Result(this, 1948999L, ResultSeverity.Resolve, "MeterReading component is null in AddReaderCodeServiceRequest");
                        }
                        result += tempResult;
                    }

                    // Request, call and reading link are committed together; any failure in the
                    // three steps rolls all of them back.
                    if (result.IsSuccess)
                    {
                        result += CommitTransaction(sTransactionName);
                    }
                    else
                    {
                        result += RollBackTransaction(sTransactionName);
                    }


                }
            }
            return result;
        }

        /// <summary>
        /// Adds a new service request and a new customer call for the new service request.
        /// </summary>
        /// <returns></returns>
        public Result AddProblemCodeServiceRequest(int p_iAddressKey, int p_iReadingKey, int p_iCompKey, int p_iAccountKey, string p_sProblemCode)
        {
            Result result = Result.Success;

            //Consumer Information
            Address.AddressKey = p_iAddressKey;
            InitiatedDateTime = System.DateTime.Today;
            TakenBy = this.UserInfo.Employee;

            //Assign Defaults
            ScheduledStartDateTime = System.DateTime.Today;

            //Now we have all of the information needed to tie the request into the asset and account and contractor
            Asset.AssetKey = p_iCompKey;			// Set the asset for the service request if selected
            Account.AccountKey = p_iAccountKey;

            Welririx.AssetManagement.Water.IMeterProblemCode oCode = (Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.Water.MeterProblemCode", UserInfo) as Welririx.AssetManagement.Water.IMeterProblemCode);

            if (oCode != null)
            {
                oCode.Code = p_sProblemCode;
                result += oCode.LoadByKey();
            }
            else
            {
                result += new Result(this, 1053999L, ResultSeverity.Resolve, "MeterProblemCode component is null in AddProblemCodeServiceRequest");
            }

            // The problem code must load before the transaction starts, because the request type
            // comes from it. A failed load means nothing is written.
            if (result.IsSuccess)
            {
                // Request Type from Meter Problem Code
                RequestType = oCode.RequestType;

                // Transaction name.
                string sTransactionName = "AddProblemCodeServiceRequest";

                // Begin Transaction.
                result += BeginTransaction(sTransactionName);

                if (result.IsSuccess)
                {
                    // Add Service Request
                    result += this.Add(true);

                    // Add Customer Call
                    if (result.IsSuccess)
                    {
                        ICustomerCall oCustlCall = (Welririx.Core.ServerApplication.NewComponent("Welririx.CRM.CustomerCall", UserInfo) as ICustomerCall);

                        if (oCustlCall != null)
                        {

                            oCustlCall.CallDateTime = System.DateTime.Today;
                            oCustlCall.IsInitialCaller = true;
                            oCustlCall.IsPrimaryCaller = true;
                            oCustlCall.ServiceRequest.ServiceRequestNumber = this.ServiceRequestNumber;
                            oCustlCall.Comments = "Requested through Reading Review to address Problem code on current reading.";

                            result += oCustlCall.Add();
                        }
                        else
                        {
                            result += new Result(this, 1053999L, ResultSeverity.Resolve, "CustomerCall object is null in AddReaderCodeServiceRequest");
                        }
                    }

                    if (result.IsSuccess)
                    {
                        Welririx.AssetManagement.Water.IMeterReading oReading = (Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.Water.MeterReading", this.UserInfo) as Welririx.AssetManagement.Water.IMeterReading);

                        Result tempResult = Result.Success;

                        if (oReading != null)
                        {
                            oReading.ReadingKey = p_iReadingKey;
                            // This assignment replaces the starting result rather than adding to
                            // it.
                            tempResult = oReading.LoadByKey();
                            if (tempResult.IsSuccess)
                            {
                                if (!tempResult.IsNoDataFound)
                                {
                                    // The reading is linked through its problem-code request, not
                                    // its reader-code request.
                                    oReading.ProblemCodeRequest.ServiceRequestNumber = this.ServiceRequestNumber;
                                    oReading.SkipAnalysis = true;
                                    tempResult += oReading.Update();
                                }
                                else
                                {
                                    tempResult += new Result(this, 1948011L, ResultSeverity.Resolve, "No MeterReading with specified ReadingKey found");
                                }
                            }
                            else
                            {
                                tempResult += new Result(this, 1948999L, ResultSeverity.Resolve, "MeterReading component is null in AddReaderCodeServiceRequest");
                            }

                        }
                        else
                        {
                            tempResult += new Result(this, 1948999L, ResultSeverity.Resolve, "MeterReading component is null in AddReaderCodeServiceRequest");
                        }
                        result += tempResult;
                    }

                    // Request, call and reading link are committed together; any failure rolls all
                    // of them back.
                    if (result.IsSuccess)
                    {
                        result += CommitTransaction(sTransactionName);
                    }
                    else
                    {
                        result += RollBackTransaction(sTransactionName);
                    }


                }
            }

            return result;
        }

        /// <summary>
        /// Cancel the reading review re-read request for the account.
        /// Sets the service request of the route address to 1, so that it wont
        /// appear in the meter reading screen.
        /// </summary>
        /// <param name="p_iAddressKey"></param>
        /// <param name="p_iPosition"></param>
        /// <returns></returns>
        public Result CancelReadingReviewReReadServiceRequest(int p_iAddressKey, int p_iPosition)
        {
            Result result = Result.Success;
            string sTransactionName = "CancelReadingReviewRequest";

            // Begin Transaction.
            result += BeginTransaction(sTransactionName);

            if (result.IsSuccess)
            {
                // The service request is saved before the route address inside the same
                // transaction, so both changes commit or roll back together.
                result += Update();
                if (result.IsSuccess)
                {
                    Welririx.MeterManagement.Water.IRouteAddresses oRouteAddress = (Welririx.Core.ServerApplication.NewComponent("Welririx.MeterManagement.Water.RouteAddresses", UserInfo) as Welririx.MeterManagement.Water.IRouteAddresses);
                    Result tempResult = Result.Success;

                    // When the route address component cannot be created, nothing is added to the
                    // result and the transaction still commits with only the request update.
                    if (oRouteAddress != null)
                    {
                        // The route address is found by address key and position; both must match
                        // an existing entry or the whole cancel rolls back.
                        tempResult += oRouteAddress.GetRouteAddressInformation(p_iAddressKey, p_iPosition);
                        if (tempResult.IsSuccess)
                        {
                            if (!tempResult.IsNoDataFound)
                            {
                                // A re-read request number of one marks the route address as
                                // having no open re-read, which keeps it off the meter reading
                                // screen.
                                oRouteAddress.RereadRequest.ServiceRequestNumber = 1;
                                tempResult += oRouteAddress.Update();
                            }
                            else
                            {
                                tempResult += new Result(this, 4527996L, ResultSeverity.Resolve, "RouteAddress not found for Address/Position");
                            }

                        }
                        else
                        {
                            tempResult += new Result(this, 4527996L, ResultSeverity.Resolve, "RouteAddress not found for Address/Position");
                        }
                    }
                    result += tempResult;
                }

                if (result.IsSuccess)
                {
                    result += CommitTransaction(sTransactionName);
                }
                else
                {
                    result += RollBackTransaction(sTransactionName);
                }
            }

            return result;
        }

        [Obsolete("This method has been deprecated, use the Update method", false)]
        public Result UpdateServiceRequestForReviewReading()
        {
            Result result = Result.Success;
            result = Update();

            return result;
        }

        /// <summary>
        /// Creates a new Service Request for the parameter called.
        /// The Service Request is created with the information provided.
        /// Address/Account/Initiated By/Taken By/Status/Request Type/Service Code,
        /// acquired by calling Load on the Customer Call are added to the Service Request.
        /// 
        /// Asset/Contractor/Scheduled Start/Completion Timeframe/Complete By/Person Reporting
        /// are applicable for only a few service request types. Not all combinations are valid or well tested.
        /// 
        /// Result:
        /// - Will return successful if Service Request and Customer Call are successfully created.
        /// - Will return a failure if When a failure is encountered. Failure results may include unable to add the call,
        /// </summary>
        /// <param name="objCustCall">Customer Call to validate</param>
        /// <returns>A enumerated type that indicates success, failure.</returns>
        [Obsolete("This method has been deprecated, use the SaveServiceRequestAndCustomerCall method", false)]
        public Result CreateServiceRequest(ICustomerCall objCustCall)
        {
            return this.SaveSubmittedRequestAndCustCall(objCustCall);
        }

        [Obsolete("This method has been deprecated, use the Add method", false)]
        private Result AddNewServiceRequest()
        {
            Result result = Result.Success;

            result = this.Add();
            return result;
        }

        /// <summary>
        /// This method will delete all resource usages for the Service Request instance.
        /// </summary>
        /// <returns></returns>
        private Result DeleteResourceUsage()
        {
            Result result = Result.Success;

            // Every kind of cost record is deleted even if an earlier delete failed; failures are
            // combined into the one result returned.
            foreach (IContractorInspectionCost iBase in ContractorInspectionCosts)
            {
                result += iBase.Delete();
            }
            foreach (IExtraItemInspectionCost iBase in ExtraItemInspectionCosts)
            {
                result += iBase.Delete();
            }
            foreach (ILaborInspectionCost iBase in LaborInspectionCosts)
            {
                result += iBase.Delete();
            }
            foreach (IMaterialInspectionCost iBase in MaterialInspectionCosts)
            {
                result += iBase.Delete();
            }
            foreach (IFleetEquipmentInspectionCost iBase in FleetEquipmentInspectionCosts)
            {
                result += iBase.Delete();
            }
            foreach (IPlantEquipmentInspectionCost iBase in PlantEquipmentInspectionCosts)
            {
                result += iBase.Delete();
            }
            foreach (IToolInspectionCost iBase in ToolInspectionCosts)
            {
                result += iBase.Delete();
            }
            foreach (IVehicleInspectionCost iBase in VehicleInspectionCosts)
            {
                result += iBase.Delete();
            }
            // With no cost records the result stays success.
            return result;
        }

        /// <summary>
        /// This method sends an alert message to users
        /// added to the Incidence Request Mailing List for events like
        /// Resolve, Assign, Schedule, Inspect etc.
        ///<para>nMode is a bitwise enum that indicates what notices are to be sent out.</para>
        /// ex: if(((int)SendMailTypes.NoticeWhenAssigned & nMode) == (int)SendMailTypes.NoticeWhenAssigned)
        /// </summary>
        /// <param name="nMode">Bitwise int that indicates what notices need to be sent out<remarks>
        /// The following values are the valid nMode options for this method</remarks>
        /// First Value - 1
        /// To send notice of created request.
        /// To indicate use this (Mail)
        /// The owning request type must be configured to indicate when to send email.
        /// Valid when the ServiceRequest record is being added
        /// Second Value - 2
        /// To send notice of scheduled request alert
        /// To indicate use this (Mail)
        /// The owning request type must be configured to indicate when to send email.
        /// Third Value - 4
        /// To send notice of assigned request alert
        /// To indicate use this (Mail)
        /// The owning request type must be configured to indicate when to send email.
        ///  Fourth Value - 8
        /// To send notice of inspected request alert
        /// To indicate use this (Mail).
        /// The owning request type must be configured to indicate when to send email.
        /// Fifth Value - 16
        /// To send notice of resolved request alert
        /// To indicate use this (Mail)
        /// The owning request type must be configured to indicate when to send email.
        /// </param>
        public Result SendMail(int nMode)
        {
            // Sends are not checked for success; the returned result reflects only the
            // mailing-list load.
            Result res = Result.Success;

            // A zero mode sends nothing and returns success without loading anything.
            if (nMode != 0)
            {
                IServiceRequestTypeMailingListCollection oList = (IServiceRequestTypeMailingListCollection)ServerApplication.NewComponent("Welririx.CRM.ServiceRequestTypeMailingListCollection", null, UserInfo);

                if (oList != null)
                {
                    oList.ServiceRequestType = this.RequestType.RequestTypeKey;
                    res = oList.Load();

                    if (res.IsSuccess && ((ICollection)oList).Count > 0)
                    {
                        // For each routing address in list, check to see if send notice
                        foreach (IServiceRequestTypeMailingList oMail in oList)
                        {
                            string sRecipient = oMail.Employee.Contact.EMailAddress;
                            if (sRecipient.Trim() != null && sRecipient.Trim() != "")
                            {
                                // A mailing-list member gets a notice only when the bit is set in
                                // nMode and the member's own flag for that event is on. Example:
                                // nMode 6 (2 + 4) with only NoticeWhenAssigned on for the member
                                // sends "assign" only.
                                bool bSchd = (nMode & (int)SendMailTypes.NoticeWhenScheduled) == (int)SendMailTypes.NoticeWhenScheduled && oMail.NoticeWhenScheduled;
                                bool bAssn = (nMode & (int)SendMailTypes.NoticeWhenAssigned) == (int)SendMailTypes.NoticeWhenAssigned && oMail.NoticeWhenAssigned;

                                // Scheduled and assigned together give one combined
                                // "schedule+assign" notice rather than two. Only when just one
                                // applies is the single notice sent.
                                if (bSchd && bAssn != false)
                                {
                                    SendMailToClient(sRecipient, "schedule+assign", false, oMail.Employee.Contact.ContactKey);
                                }
                                else
                                {
                                    if (bSchd)
                                    {
                                        SendMailToClient(sRecipient, "schedule", false, oMail.Employee.Contact.ContactKey);
                                    }
                                    if (bAssn)
                                    {
                                        SendMailToClient(sRecipient, "assign", false, oMail.Employee.Contact.ContactKey);
                                    }
                                }
                                if ((nMode & (int)SendMailTypes.NoticeWhenInspected) == (int)SendMailTypes.NoticeWhenInspected && oMail.NoticeWhenInspected)
                                {
                                    SendMailToClient(sRecipient, "inspect", false, oMail.Employee.Contact.ContactKey);
                                }
                                if ((nMode & (int)SendMailTypes.NoticeWhenResolved) == (int)SendMailTypes.NoticeWhenResolved && oMail.NoticeWhenResolved)
                                {
                                    SendMailToClient(sRecipient, "resolve", false, oMail.Employee.Contact.ContactKey);
                                }
                            }
                        }
                    }
                    else if (res.IsSuccess && res.IsNoDataFound)
                    {
                        res = Result.Success;
                    }
                }

                // A failed mailing-list load stops all later notices, including those to callers
                // and the logged person.
                if (res.IsSuccess)
                {
                    // Callers are mailed only when the request has EmailNotice set, and only
                    // primary callers. These are the only notices sent with bToCustomer true.
                    if (this.EmailNotice && CustomerCalls.Count > 0)
                    {
                        // For each caller in call list, check to see if we send notice.
                        foreach (ICustomerCall oCall in CustomerCalls)
                        {
                            if (oCall.IsPrimaryCaller)
                            {
                                string sRecipient = oCall.Contact.EMailAddress;
                                if (sRecipient.Trim() != null && sRecipient.Trim() != "")
                                {
                                    // The "new" notice goes only to primary callers; mailing-list
                                    // members, the inspector and the logged person never receive
                                    // it.
                                    if ((nMode & (int)SendMailTypes.NoticeWhenAdded) == (int)SendMailTypes.NoticeWhenAdded)
                                    {
                                        SendMailToClient(sRecipient, "new", true, oCall.Contact.ContactKey);
                                    }
                                    // Callers are gated by the request type's flags, not by any
                                    // per-caller setting.
                                    bool bSchd = (nMode & (int)SendMailTypes.NoticeWhenScheduled) == (int)SendMailTypes.NoticeWhenScheduled && RequestType.NoticeWhenScheduled;
                                    bool bAssn = (nMode & (int)SendMailTypes.NoticeWhenAssigned) == (int)SendMailTypes.NoticeWhenAssigned && RequestType.NoticeWhenAssigned;

                                    if (bSchd && bAssn != false)
                                    {
                                        SendMailToClient(sRecipient, "schedule+assign", true, oCall.Contact.ContactKey);
                                    }
                                    else
                                    {
                                        if (bSchd)
                                        {
                                            SendMailToClient(sRecipient, "schedule", true, oCall.Contact.ContactKey);
                                        }
                                        if (bAssn)
                                        {
                                            SendMailToClient(sRecipient, "assign", true, oCall.Contact.ContactKey);
                                        }
                                    }
                                    if ((nMode & (int)SendMailTypes.NoticeWhenInspected) == (int)SendMailTypes.NoticeWhenInspected && RequestType.NoticeWhenInspected)
                                    {
                                        SendMailToClient(sRecipient, "inspect", true, oCall.Contact.ContactKey);
                                    }
                                    if ((nMode & (int)SendMailTypes.NoticeWhenResolved) == (int)SendMailTypes.NoticeWhenResolved && RequestType.NoticeWhenResolved)
                                    {
                                        SendMailToClient(sRecipient, "resolve", true, oCall.Contact.ContactKey);
                                    }
                                }
                            }
                        }
                    }

                    // The inspector is mailed only on assignment and only when the request type
                    // asks for inspector notices; no other event reaches the inspector.
                    if (((int)SendMailTypes.NoticeWhenAssigned & nMode) == (int)SendMailTypes.NoticeWhenAssigned && RequestType.NoticeInspector)
                    {
                        string sRecipient = Inspector.Contact.EMailAddress;
                        if (sRecipient.Trim() != null && sRecipient.Trim() != "")
                        {
                            SendMailToClient(sRecipient, "assign", false, Inspector.Contact.ContactKey);
                        }
                    }

                    // Email logged person
                    if (RequestType.NoticeLoggedPerson)
                    {
                        // For logged person, check to see if we send notice.
                        string sRecipient = this.TakenBy.Contact.EMailAddress;
                        if (sRecipient.Trim() != null && sRecipient.Trim() != "")
                        {

							bool bSchd = (nMode & (int)SendMailTypes.NoticeWhenScheduled) == (int)SendMailTypes.NoticeWhenScheduled && RequestType.NoticeWhenScheduled;
							// The logged person gets the assigned notice when either the type's
							// assigned flag or its inspector flag is on, unlike callers and list
							// members.
							bool bAssn = (nMode & (int)SendMailTypes.NoticeWhenAssigned) == (int)SendMailTypes.NoticeWhenAssigned && (RequestType.NoticeWhenAssigned || RequestType.NoticeInspector);

							if (bSchd && bAssn != false)
							{
								SendMailToClient(sRecipient, "schedule+assign", false, this.TakenBy.Contact.ContactKey);
							}
							else
							{
								if (bSchd)
								{
									SendMailToClient(sRecipient, "schedule", false, this.TakenBy.Contact.ContactKey);
								}
								if (bAssn)
								{
									SendMailToClient(sRecipient, "assign", false, this.TakenBy.Contact.ContactKey);
								}
							}
							if ((nMode & (int)SendMailTypes.NoticeWhenInspected) == (int)SendMailTypes.NoticeWhenInspected && RequestType.NoticeWhenInspected)
							{
								SendMailToClient(sRecipient, "inspect", false, this.TakenBy.Contact.ContactKey);
							}
							if ((nMode & (int)SendMailTypes.NoticeWhenResolved) == (int)SendMailTypes.NoticeWhenResolved && RequestType.NoticeWhenResolved)
							{
								SendMailToClient(sRecipient, "resolve", false, this.TakenBy.Contact.ContactKey);
							}

                        }
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Create a Correspondence schedule
        /// </summary>
        /// <param name="oCorrespondenceProcessSetup"></param>
        /// <param name="sRecipient"></param>
        /// <returns></returns>
        private Result CreateCorrespondenceSchedule(Welririx.Core.Correspondence.ICorrespondenceProcessSetup oCorrespondenceProcessSetup, string sRecipient, int iContactKey)
        {
            Result res = Result.Success;

            // The service request number and the moniker together let the correspondence find the
            // request it was sent for.
            CorrespondenceReportParameters oRptParams = new CorrespondenceReportParameters();
            // This is data required for email delivery method. A value of zero or less indicates missing data.
            oRptParams.CallerPrimaryBusinessObjectPrimaryKey = ServiceRequestNumber;
            oRptParams.CallerPrimaryBusinessObjectMoniker = "Welririx.CRM.ServiceRequest";
            oRptParams.EmailTo = sRecipient;
            // The account key is set only when an account is present; otherwise it stays at its
            // default.
            if (Account != null)
            {
                oRptParams.AccountKey = Account.AccountKey;
            }
            
            // A contact key of one or less is left off the parameters, so the correspondence
            // carries no contact and is keyed by the service request number and account alone.
            if (iContactKey > 1)
            {
                oRptParams.ContactKey = iContactKey; 
            }

            

            string sSerializedParameterList = "";
            // Scheduling runs only when the parameters serialize without error.
            res += CorrespondenceUtility.SerializeParameterListObjectToXML(oRptParams, ref sSerializedParameterList);

            if (res.IsSuccess)
            {
                // An exception while scheduling is turned into a failed result instead of leaving
                // the method.
                try
                {
                    res += CorrespondenceUtility.ScheduleCorrespondence(oCorrespondenceProcessSetup, sSerializedParameterList);
                }
                catch (Exception e)
                {
                    res += new Result(this, 2284997L, ResultSeverity.Resolve, e.Message, e);
                }
            }
            return res;
        }

        /// <summary>
        /// SendMailToClient - schedules the delivery of the mail.
        /// </summary>
        /// <param name="sRecipient"></param>
        /// <param name="sMode"></param>
        /// <param name="bToCustomer"></param>
        private void SendMailToClient(string sRecipient, string sMode, bool bToCustomer, int iContactKey)
        {
            Result res = Result.Success;

            IServiceRequestTypeGlobalSetting oGlobalSetting = (IServiceRequestTypeGlobalSetting)ServerApplication.NewComponent("Welririx.CRM.ServiceRequestTypeGlobalSetting", UserInfo);
            res = oGlobalSetting.LoadGlobalSettingsInstance();

            // RequestType is reloaded on every notice, so one SendMail call may reload it several
            // times. Settings changed between sends are picked up.
            IServiceRequestType oRequestType = RequestType;
            res += oRequestType.Load();

            bool bOverrideGlobalSetting = oRequestType.OverrideGlobalSetting;

            // When either load fails, the hardcoded mail is still sent, so a notice goes out even
            // with broken configuration. Errors from the load are not returned to the caller.
            if (res.IsSuccess && oRequestType != null)
            {
                // A request type's own correspondence setup is used only when the type overrides
                // the global setting and its setup key is above one; a key of one or less counts
                // as no setup.
                if (oRequestType.CorrespondenceProcessSetup.CorrespondenceProcessSetupKey > 1 && bOverrideGlobalSetting)
                {
                    // The result of scheduling is discarded, so a failed schedule does not stop
                    // the remaining recipients in SendMail.
                    CreateCorrespondenceSchedule(oRequestType.CorrespondenceProcessSetup, sRecipient, iContactKey);
                }
                else
                {
                    // When the type does not override, the global setup is used if its key is
                    // above one. An overriding type with no usable setup of its own falls to the
                    // hardcoded mail, not to the global setup.
                    if (!bOverrideGlobalSetting && oGlobalSetting.CorrespondenceProcessSetup.CorrespondenceProcessSetupKey > 1)
                    {
                        CreateCorrespondenceSchedule(oGlobalSetting.CorrespondenceProcessSetup, sRecipient, iContactKey);
                    }
                    else
                    {
                        // old style delivery
                        SendHardcodedMailToClient(sRecipient, sMode, bToCustomer);
                    }
                }
            }
            else
            {
                // old style to recover from improper configuration.
                SendHardcodedMailToClient(sRecipient, sMode, bToCustomer);
            }
        }

        #endregion Public Methods
        #endregion API Methods
    }

}
