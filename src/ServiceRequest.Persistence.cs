using System;
using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Messaging;
using Welririx.Resources;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Water;
using Welririx.CDR.CodeEnforcement;
using Welririx.Workflow;
using Welririx.WorkManagement;
using Welririx.Billing;
using Welririx.MeterManagement.Water;
using Welririx.Core.Attributes;
using Welririx.Core.Exceptions;

namespace Welririx.CRM
{
    public partial class ServiceRequest : ServiceRequestBase, INonValidateComponent, ITransactable
    {
        #region Implementation
        /// <summary>
        /// Builds the work order, case, asset inspection and one-off charge that an update should
        /// spawn. nMode is the bit mask from SetChangeModeForUpdate. Each kind needs its license,
        /// an Allow flag and a HowToCreate other than Default. Always only instantiates the
        /// component for the caller to fill in. Automatic also calls Add on it and keeps that
        /// Result in the matching oRes field.
        /// </summary>
        private AssociatedItems HandleAssociationsOnUpdate(int nMode, IServiceRequest oOriginalServiceRequest)
        {
            AssociatedItems oAssociatedItems = new AssociatedItems();
            oAssociatedItems.oServiceRequest = this;
            IServiceRequestType oServiceRequestType = RequestType;

            // Creation of Work Order
            if (UserInfo.HasLicense(m_licWorkMgmt) && oServiceRequestType.AllowWorkOrder && oServiceRequestType.HowToCreateWO != HowToCreateBusObj.NoBusiness)
            {
                // && binds tighter than ||, so the blank-or-matching resolution code and the
                // "original has no work order" checks apply only to the OnResolution branch. The
                // OnInspection branch fires whenever the inspected bit (0x08) is set in nMode.
                if ((oServiceRequestType.WhenToCreateWO == WhenToCreateBusObj.OnInspection&& (nMode & m_Inspect) == m_Inspect) ||
                    (oServiceRequestType.WhenToCreateWO == WhenToCreateBusObj.OnResolution
                    && (nMode & m_Resolve) == m_Resolve)
                    && (oServiceRequestType.WOResolutionCode.Code.Equals(" ") || oServiceRequestType.WOResolutionCode.Code.Equals(Resolution.Code))
                    && !oOriginalServiceRequest.HasWO)
                {
                    switch (oServiceRequestType.HowToCreateWO)
                    {
                        case HowToCreateBusObj.Manual:
                            oAssociatedItems.oWorkOrder = (IWorkOrder)ServerApplication.NewComponent(m_MONIKER_WorkOrder, UserInfo);
                            break;
                        case HowToCreateBusObj.Auto:
                            oAssociatedItems.oWorkOrder = (IWorkOrder)ServerApplication.NewComponent(m_MONIKER_WorkOrder, UserInfo);
                            oAssociatedItems.oResWorkOrder = oAssociatedItems.oWorkOrder.Add(this, true);
                            break;
                    }
                }
            }

            // Creation of CDR Case
            if (UserInfo.HasLicense(m_licCDR) && UserInfo.HasLicense(m_licCDRCodeEnforcement) && oServiceRequestType.AllowCase && oServiceRequestType.HowToCreateCase != HowToCreateBusObj.NoBusiness)
            {
                // Same precedence as the work order test: the resolution code and HasCase checks
                // bind only to the OnResolution alternative.
                if ((oServiceRequestType.WhenToCreateCase == WhenToCreateBusObj.OnInspection && (nMode & m_Inspect) == m_Inspect) ||
                    (oServiceRequestType.WhenToCreateCase == WhenToCreateBusObj.OnResolution && (nMode & m_Resolve) == m_Resolve)
                    && (oServiceRequestType.CaseResolutionCode.Code.Equals(" ") || oServiceRequestType.CaseResolutionCode.Code.Equals(Resolution.Code))
                    && !oOriginalServiceRequest.HasCase)
                {
                    switch (oServiceRequestType.HowToCreateCase)
                    {
                        case HowToCreateBusObj.Manual:
                            oAssociatedItems.oCase = (ICase)ServerApplication.NewComponent(m_MONIKER_Case, UserInfo);
                            break;
                        case HowToCreateBusObj.Auto:
                            oAssociatedItems.oCase = (ICase)ServerApplication.NewComponent(m_MONIKER_Case, UserInfo);
                            oAssociatedItems.oResCase = oAssociatedItems.oCase.Add(this, true);
                            break;
                    }
                }
            }

            // Creation of Asset Inspection
            if (UserInfo.HasLicense(m_licAssetInsp) && oServiceRequestType.AllowAssetInsp && oServiceRequestType.HowToCreateInsp != HowToCreateBusObj.NoBusiness)
            {
                // Same precedence as above: the resolution code and HasAssetInsp checks bind only
                // to the OnResolution alternative.
                if ((oServiceRequestType.WhenToCreateInsp == WhenToCreateBusObj.OnInspection && (nMode & m_Inspect) == m_Inspect) ||
                    (oServiceRequestType.WhenToCreateInsp == WhenToCreateBusObj.OnResolution && (nMode & m_Resolve) == m_Resolve)
                    && (oServiceRequestType.InspResolutionCode.Code.Equals(" ") || oServiceRequestType.InspResolutionCode.Code.Equals(Resolution.Code))
                    && !oOriginalServiceRequest.HasAssetInsp)
                {
                    // An inspection is created only for a real asset (key above 1) whose type
                    // matches the asset type on the request type. Otherwise no item is set, even
                    // when the timing test passed.
                    if (Asset.AssetKey > 1 && RequestType.AssetType.AssetType == Asset.AssetType.AssetType)
                    {
                        switch (oServiceRequestType.HowToCreateInsp)
                        {
                            case HowToCreateBusObj.Manual:
                                oAssociatedItems.oAssetInsp = (IAssetInspection)ServerApplication.NewComponent(m_MONIKER_AssetInsp, UserInfo);
                                break;
                            case HowToCreateBusObj.Auto:
                                oAssociatedItems.oAssetInsp = (IAssetInspection)ServerApplication.NewComponent(m_MONIKER_AssetInsp, UserInfo);
                                oAssociatedItems.oResAssetInsp = oAssociatedItems.oAssetInsp.Add(this, true);
                                break;
                        }
                    }
                }
            }

            //Billing OOC
            if(UserInfo.HasLicense(m_licOneOffCharge) && oServiceRequestType.AllowOOC && oServiceRequestType.HowToCreateOOC != HowToCreateBusObj.NoBusiness)
            {
                // Same precedence as above: the resolution code and HasOOC checks bind only to the
                // OnResolution alternative.
                if ((oServiceRequestType.WhenToCreateOOC == WhenToCreateBusObj.OnInspection && (nMode & m_Inspect) == m_Inspect) ||
                    (oServiceRequestType.WhenToCreateOOC == WhenToCreateBusObj.OnResolution && (nMode & m_Resolve) == m_Resolve)
                    && (oServiceRequestType.OOCResolutionCode.Code.Equals(" ") || oServiceRequestType.OOCResolutionCode.Code.Equals(Resolution.Code))
                    && !oOriginalServiceRequest.HasOOC)
                {
                    switch (oServiceRequestType.HowToCreateOOC)
                    {
                        case HowToCreateBusObj.Manual:
                            oAssociatedItems.oOneoffCharge = (IOneoffCharge)ServerApplication.NewComponent(m_MONIKER_OneoffCharge, UserInfo);
                            break;

                        // Unlike the other kinds, the Automatic charge is built through the OOC
                        // service component. That call fills oOneoffCharge through the ref
                        // argument and returns the Result.
                        case HowToCreateBusObj.Auto:
                            IOOCServiceRequest oOOCService = (IOOCServiceRequest)ServerApplication.NewComponent(m_MONIKER_OOCServiceRequest, UserInfo);
                            if(oOOCService != null)
                            {
                                // Account keys of 0 or 1 are treated as no account here, the same
                                // rule used for asset and call keys elsewhere in this class.
                                if(Account.AccountKey > 1)
                                {
                                    oAssociatedItems.oResOneoffCharge = oOOCService.CreateOOCServiceRequest(oServiceRequestType.OOCType, Account.AccountKey, ServiceRequestNumber, ref oAssociatedItems.oOneoffCharge); 
                                }
                                else
                                {
                                    // Failures are added to oResOneoffCharge rather than returned,
                                    // so the request update itself still counts as successful.
                                    // Callers must inspect the item results.
                                    oAssociatedItems.oResOneoffCharge += new Result((long)MessageIDs.MID_SERVE_INVALID_ACCOUNT_NUMBER + 0x403000, ResultSeverity.Error, "Invalid Account was provided to generate One-Off-Charge");
                                }
                            }
                            else
                            {
                                oAssociatedItems.oResOneoffCharge += new Result(this, 9390010, ResultSeverity.Error, Welririx.Core.Localization.GetString(MessageIDs.MID_NULL_COMPONENTS, Welririx.Billing.MessageScope.OneOffCharge, null, "OOCServiceRequest", "Update()"));
                            }
                            break;

                    }
                }
            }
            return oAssociatedItems;
        }

        /// <summary>
        /// Mode bits: 0x01 add, 0x02 scheduled, 0x04 assigned, 0x08 inspected, 0x10 resolved. On
        /// add, each bit reflects the current state. For example, a new request that is scheduled
        /// and resolved gives 0x01 | 0x02 | 0x10 = 0x13.
        /// </summary>
        private int SetChangeModeForAdd()
        {
            int mode = m_New;

            if (!IsEmptyValue(ScheduledStartDateTime))
                mode |= m_Schedule;

            if (IsAssigned && Inspector.EmployeeID.Trim() != "")
                mode |= m_Assign;

            if (WasInspected && !IsEmptyValue(InspectedDateTime))
                mode |= m_Inspect;

            if (IsResolved)
                mode |= m_Resolve;

            return mode;
        }

        /// <summary>
        /// On update, each bit means a change since the stored copy, and 0x01 is never set. For
        /// example, a request newly resolved with a new inspector gives 0x04 | 0x10 = 0x14.
        /// </summary>
        private int SetChangeModeForUpdate(IServiceRequest oOriginalServiceRequest)
        {
            int mode = m_None;

            if (ScheduledStartDateTime != oOriginalServiceRequest.ScheduledStartDateTime)
                mode |= m_Schedule;

            // The inspector comparison ignores case, so changing only the letter case of the same
            // ID does not set the assigned bit.
            if (IsAssigned && String.Compare(Inspector.EmployeeID, oOriginalServiceRequest.Inspector.EmployeeID, true) != 0)
                mode |= m_Assign;

            if (WasInspected)
            {
                // Any change to the inspected time sets the bit, including a changed time on a
                // request that was already inspected. This can match the OnInspection timing
                // again.
                if (InspectedDateTime.CompareTo(oOriginalServiceRequest.InspectedDateTime) != 0)
                    mode |= m_Inspect;
            }

            // Only the unresolved-to-resolved transition counts. Editing a request that is already
            // resolved does not set 0x10.
            if (IsResolved && !oOriginalServiceRequest.IsResolved)
                mode |= m_Resolve;

            return mode;
        }

        /// <summary>
        /// Derives the IsResolved and IsAssigned flags from the data so they cannot contradict it.
        /// A resolved date or a resolution code forces resolved. Having neither clears it. An
        /// inspector ID sets assigned, and a blank ID clears it.
        /// </summary>
        private void VerifyAssignedAndResolutionStatus()
        {
            if (!IsResolved)
            {
                if (!IsEmptyValue(ResolvedDateTime) || Resolution.Code.Trim() != "")
                    IsResolved = true;
            }

            // Allow users to reset these conditions
            if (IsResolved && IsEmptyValue(ResolvedDateTime) && Resolution.Code.Trim() == "")
            {
                IsResolved = false;
            }

            if (!IsAssigned && !String.IsNullOrWhiteSpace(Inspector.EmployeeID))
            {
                IsAssigned = true;
            }
            else if (IsAssigned && String.IsNullOrWhiteSpace(Inspector.EmployeeID))
            {
                IsAssigned = false;
            }
        }

        /// <summary>
        /// Runs before VerifyAssignedAndResolutionStatus on update. It sets the assigned and
        /// inspected flags, and it logs a reassignment only when the request was already assigned
        /// to a different inspector.
        /// </summary>
        private Result CheckAssignedStatusOnUpdate(IServiceRequest oOriginalServiceRequest)
        {
            Result oResult = Result.Success;
            if (Inspector != null && Inspector.EmployeeID.Trim() != "")
            {
                IsAssigned = true;
                if (oOriginalServiceRequest.IsAssigned)
                {
                    // Save action taken to Activity Log if a different Inspector is assigned
                    string strOrigInspector = oOriginalServiceRequest.Inspector.EmployeeID.Trim();
                    string strInspector = Inspector.EmployeeID.Trim();
                    // CompareTo here depends on case, unlike the case-insensitive test in
                    // SetChangeModeForUpdate. A case-only change is logged but does not set the
                    // mode bit.
                    if (strInspector.CompareTo(strOrigInspector) != 0)
                    {
                        string strText = String.Concat("Change assignment to inspector ", strInspector);
                        strText = String.Concat(strText, " from inspector ", strOrigInspector, " by ", UserInfo.Employee.EmployeeID, ".");
                        oResult = AddLogEntryforAssignment(strText);
                    }
                }

                // WasInspected follows only whether an inspected time is present, and only while
                // an inspector is assigned.
                if (!IsEmptyValue(InspectedDateTime))
                {
                    WasInspected = true;
                }
                else
                {
                    WasInspected = false;
                }
            }
            else
            {
                // This branch also runs when Inspector is null, since the test above fails on
                // null. Assigning EmployeeID then throws, and the caller's catch rolls back.
                Inspector.EmployeeID = ""; //reset to default
                IsAssigned = false;
            }
            return oResult;
        }

        /// <summary>
        /// Applies the request type's meter service status to the linked water meter. It runs only
        /// when the current resolution code matches the type's meter resolution code and a status
        /// is configured. The asset must be of type 42 with a key above 1. Otherwise the result is
        /// Success with no change.
        /// </summary>
        private Result CheckWaterMeterServiceStatus()
        {
            Result oResult = Result.Success;

            // If service request is resolved for Water Meter update Meter Service Status
            if (RequestType.MeterResolutionCode.Code.Equals(Resolution.Code) && RequestType.MeterServiceStatus.Code.Trim() != "")
            {
                if (Asset.AssetType.AssetType.Equals(42) && Asset.AssetKey > 1)
                {
                    IWaterMeter oWMComp = ServerApplication.NewComponent("Welririx.AssetManagement.Water.WaterMeter", UserInfo) as IWaterMeter;
                    oWMComp.AssetKey = Asset.AssetKey;
                    // The status is written only after a successful load, so a missing meter
                    // leaves nothing changed and the error reaches the caller.
                    oResult += oWMComp.Load();
                    if (oResult.IsSuccess)
                    {
                        oWMComp.ServiceStatus.Code = RequestType.MeterServiceStatus.Code;
                        oResult += oWMComp.Update();
                    }
                }
            }
            return oResult;
        }



        #endregion

        #region Overrides
        /// <summary>
        /// Deletes a service request object from the persistence store.
        /// </summary>
        /// <returns> The result of the delete action. A successful result
        /// indicates the service request no longer exists in the persistence
        /// store.</returns>
        public override Result Delete()
        {
            Result oResult = new Result();

            // Unlinking the child requests, deleting resource usage and deleting the row share one
            // transaction. A failure at any step rolls back all of them.
            oResult = BeginTransaction("D_1050_1053");
            if (oResult.IsSuccess)
            {
                try
                {
                    // Remove the parent SR link from the linked ServiceRequests
                    IServiceRequestCollection linkedSRs = LinkedServiceRequests;
                    if (linkedSRs != null && linkedSRs.Count > 0)
                    {
                        IServiceRequest DelSerReq;
                        // Each request that names this one as its parent is reloaded and saved
                        // with no parent link, so no request points at a deleted row. A failed
                        // update throws so that the catch rolls back.
                        foreach (IServiceRequest oSR in linkedSRs)
                        {
                            DelSerReq = (IServiceRequest)ServerApplication.NewComponent("Welririx.CRM.ServiceRequest", UserInfo);
                            DelSerReq.ServiceRequestNumber = oSR.ServiceRequestNumber;
                            oResult = DelSerReq.LoadByKey();
                            // oResult is overwritten on each pass. A child that fails to load is
                            // skipped, but its failure stays in oResult only if it is the last
                            // one, and then it stops the delete below.
                            if (oResult.IsSuccess)
                            {
                                DelSerReq.LinkedServiceRequest = null;
                                oResult = DelSerReq.Update();
                                if (oResult.HasFailed)
                                    throw new Exception(oResult.Description, oResult.Exception);
                            }
                        }
                    }

                    //delete associations
                    if (oResult.IsSuccess)
                        oResult += DeleteResourceUsage();
                    if (oResult.IsSuccess)
                        oResult += base.DeleteInternal();

                    if (oResult.IsSuccess)
                        oResult += CommitTransaction("D_1050_1053");
                    else
                        oResult += RollBackTransaction("D_1050_1053");
                }
                catch (Exception ex)
                {
                    oResult += RollBackTransaction("D_1050_1053");
                    oResult += new Result(1053989L, ResultSeverity.Error, "An error occurred during delete: " + ex.Message, ex);
                }
            }
            return oResult;
        }

        #endregion

        #region Public Members
        /// <summary>
        /// Adds a new service request.
        /// </summary>
        /// <returns> The result of the add action. A successful result
        /// indicates that the service request was stored to a persistence
        /// store.
        /// </returns>
        [Obsolete("This method has been deprecated, use the Add method")]
        private Result AddServiceRequest()
        {
            Result res = Result.Success;
            res = Add();
            return res;
        }

        /// <summary>
        /// Adds a new Service Request object to the persistence store.
        /// </summary>
        /// <returns>
        /// The result of the save action. A successful result indicates
        /// the service request is stored in the persistence store.
        /// </returns>
        public override Result Add()
        {
            return Add(false);
        }

        /// <summary>
        /// Adds a new service request object to the persistence store. Optionally populate the service request fields with defaults from a Service Request Type.
        /// </summary>
        /// <returns> The result of the save action. A successful result
        /// indicates that the service request is stored to a persistence store.
        /// </returns>
        /// <param name="populateRequestTypeDefaults">A boolean value indicating whether service request fields should be populated with defaults from the Service Request Type</param>
        public Result Add(bool populateRequestTypeDefaults)
        {
            List<AssociatedItems> items = new List<AssociatedItems>();
           return Add(populateRequestTypeDefaults, ref items);
        }

        /// <summary>
        /// Public interface method of the Add method of an empty Service Request
        /// </summary>
        /// <param name="populateRequestTypeDefaults">A boolean value indicating whether service request fields should be populated with defaults from the Service Request Type</param>
        /// <param name="items">A collection of worlflow sensetive items(Work Orders, Assest Insoections, Cases)</param>
        /// <returns>The result of the save action</returns>
        [ClientVisibility(ClientVisibility.VisibilityLevel.External)]
        public Result Add(bool populateRequestTypeDefaults, ref List<AssociatedItems> items)
        {
            Result oResult = Result.Success;

            // Required data is checked before the transaction opens, so invalid input never starts
            // one.
            oResult = CheckRequiredData();

            if (oResult.IsSuccess)
                oResult = BeginTransaction("A_1050_1053");

            if (oResult.IsSuccess)
            {
                try
                {
                    // The initiated time defaults to the server's current time only when it still
                    // holds the null default.
                    if (InitiatedDateTime == NullDefault.DateTimeDefault) InitiatedDateTime = ServerApplication.GetDateNow();

                    //Carry field data from Service Request Type to new Service Request
                    if (populateRequestTypeDefaults)
                    SetRequestTypeDefaults();

                    // Runs after the type defaults are applied, so values copied from the request
                    // type also drive the derived resolved and assigned flags.
                    VerifyAssignedAndResolutionStatus();                   

                    if (oResult.IsSuccess)
                        oResult = AddInternal();

                    // If service request is resolved for Water Meter update Meter Service Status
                    if (oResult.IsSuccess)
                    {
                        if (IsResolved)
                        {
                            // The meter status update runs inside the add transaction, so a meter
                            // failure rolls back the new request too.
                            oResult = CheckWaterMeterServiceStatus();
                        }
                    }

                    if (oResult.IsSuccess)
                    {
                        // The commit happens before the mail and association steps. Failures after
                        // this point cannot undo the saved request.
                        oResult = CommitTransaction("A_1050_1053");
                        // The mode is computed from the saved state. Bit 0x01 always marks this as
                        // an add.
                        int nMode = SetChangeModeForAdd();  //Hard-coded value for Add is 1

                       
                        if(oResult.IsSuccess)
                        {
                            try
                            {
                                // A mail failure that returns a failed Result, rather than
                                // throwing, also skips HandleAssociationsOnAdd below.
                                oResult = SendMail(nMode);
                            }
                            catch(Exception ex)
                            {
                                // A thrown mail error becomes a Warning. Whether associations
                                // still run depends on how IsSuccess treats warnings.
                                oResult += new Result(1053988L, ResultSeverity.Warning, "Your Request was Saved but Email Notification Failed: " + ex.Message, ex);                                
                            }

                        }

                        if(oResult.IsSuccess)
                        items.Add(HandleAssociationsOnAdd());
                    }
                    else
                    {
                        oResult += RollBackTransaction("A_1050_1053");
                        // The number is cleared because the insert was rolled back. A later save
                        // then goes through the add path again and not the update path.
                        ServiceRequestNumber = 0;
                    }
                }

                catch (Exception ex)
                {
                    oResult += RollBackTransaction("A_1050_1053");
                    ServiceRequestNumber = 0;
                    oResult += new Result(1053999L, ResultSeverity.Severe, "An error occurred during save: " + ex.Message, ex);
                }
            }

            return oResult;

        }

        /// <summary>
        /// Public interface method of the Add method of an empty Service Request
        /// </summary>
        /// <param name="items">A collection of worlflow sensetive items(Work Orders, Assest Insoections, Cases)</param>
        /// <returns>The result of the save action</returns>
        [ClientVisibility(ClientVisibility.VisibilityLevel.External)]
        public Result Add(ref List<AssociatedItems> items)
        {
            return Add(false, ref items);
        }

        /// <summary>
        /// Updates a service request.
        /// </summary>
        /// <returns> The result of the update action. A successful result indicates
        /// that the service request has been updated in a persistence store.</returns>
        /// <remarks>
        /// This method locates the service request to be updated by looking for one with a matching
        /// ServiceRequestNumber to the current instance.  If a matching service request is not found,
        /// the action will fail.  If a persistent service request is found, all of the data is updated to reflect
        /// the current instance.
        /// </remarks>
        public override Result Update()
        {
            List<AssociatedItems> items = new List<AssociatedItems>();
            return Update(ref items);
        }

        /// <summary>
        /// Modifies an exisiting Service Request object in the persistence store.
        /// </summary>
        /// <remarks>
        /// This method modifies the exisiting Service Request object pointed to by
        /// the argument in the persistence store. The service request unique
        /// ID must exist within the persistence store or the save will
        /// fail.</remarks>
        /// <param name="items">A collection of worlflow sensetive items(Work Orders, Assest Insoections, Cases)</param>
        /// <returns>
        /// The result of the save action. A successful result indicates
        /// the service request is modified in the persistence store.</returns>
        [ClientVisibility(ClientVisibility.VisibilityLevel.External)]
        public Result Update(ref List<AssociatedItems> items)
        {
            Result oResult = Result.Success;

            oResult = CheckRequiredData();

            // The stored copy is loaded as a baseline. Assignment logging, mode bits, association
            // checks and the resolved transition all compare against it.
            IServiceRequest oOriginalServiceRequest = (IServiceRequest)ServerApplication.NewComponent("Welririx.CRM.ServiceRequest", null, UserInfo);
            if (oResult.IsSuccess && oOriginalServiceRequest != null)
            {
                oOriginalServiceRequest.ServiceRequestNumber = ServiceRequestNumber;

                oResult = oOriginalServiceRequest.LoadByKey();
                // If no stored request is found, nothing is opened and the lookup Result is
                // returned as it is.
                if (oResult.IsSuccess && !oResult.IsNoDataFound)
                {
                    oResult = BeginTransaction("U_1050_1053");
                    if (oResult.IsSuccess)
                    {
                        try
                        {
                            // Must run before VerifyAssignedAndResolutionStatus. It sets
                            // IsAssigned from the inspector, and the verification then reconciles
                            // that with the resolution fields.
                            oResult = CheckAssignedStatusOnUpdate(oOriginalServiceRequest);

                            if (oResult.IsSuccess)
                            {
                                VerifyAssignedAndResolutionStatus(); 
                            }

                            if (oResult.IsSuccess)
                            {
                                oResult = UpdateInternal();

                                if (oResult.IsSuccess)
                                {

                                    // As with Add, the commit comes first. Mail, association,
                                    // meter and linked-request steps run outside the transaction,
                                    // and their failures do not undo the update.
                                    oResult = CommitTransaction("U_1050_1053");

                                    // The mode is computed against the stored copy loaded before
                                    // the save, so it reflects what this update changed.
                                    int nMode = SetChangeModeForUpdate(oOriginalServiceRequest);

                                    if (oResult.IsSuccess)
                                    {
                                        try
                                        {
                                            oResult = SendMail(nMode);
                                        }
                                        catch (Exception ex)
                                        {
                                            oResult += new Result(1053988L, ResultSeverity.Warning, "Your Request was Updated but Email Notification Failed: " + ex.Message, ex);
                                        }
                                    }

                                    if (oResult.IsSuccess)
                                    {
                                        //Handle Associations Updates(Creation of Work Orders, Cases or Inspections)
                                        AssociatedItems oAssociatedItems = HandleAssociationsOnUpdate(nMode, oOriginalServiceRequest);
                                        items.Add(oAssociatedItems);

                                        // If service request is resolved from unresolved state
                                        if (IsResolved && !oOriginalServiceRequest.IsResolved)
                                        {
                                            // Runs only on the unresolved-to-resolved transition,
                                            // so later edits of a resolved request never reapply
                                            // the meter status.
                                            oResult = CheckWaterMeterServiceStatus();

                                            if (oResult.IsSuccess)
                                            {
                                                // Resolve linked Service Requests - date moved to setting table
                                                IServiceRequestTypeGlobalSetting oServiceRequestTypeGlobalSetting = (IServiceRequestTypeGlobalSetting)ServerApplication.NewComponent("Welririx.CRM.ServiceRequestTypeGlobalSetting", UserInfo);
                                                // Linked requests are resolved only when the global
                                                // setting allows it. Their associated items are
                                                // appended to the same items list.
                                                oResult = oServiceRequestTypeGlobalSetting.LoadGlobalSettingsInstance();
                                                if (oResult.IsSuccess && oServiceRequestTypeGlobalSetting.ResolveLinkedRequests)
                                                {
                                                    oResult = ResolvedAllLinkedServiceRequest(ref items);
                                                }
                                            }
                                        }
                                    }
                                }

                                else
                                {
                                    oResult += RollBackTransaction("U_1050_1053");
                                }
                            }
                            else
                            {
                                oResult += RollBackTransaction("U_1050_1053");
                            }

                        }

                        catch (Exception ex)
                        {
                            oResult += RollBackTransaction("U_1050_1053");
                            oResult += new Result(1053998L, ResultSeverity.Severe, ex.Message, ex);
                        }
                    }
                }
            }

            return oResult;
        }

        /// <summary>
        /// Updates the mobile flag for the service request to not Mobile (checked in)
        /// </summary>
        /// <returns>
        /// The result of the update action
        /// </returns>
        public Result SetServiceRequestNotMobile()
        {
            Result oResult = Result.Success;
            // The check-in clears the mobile time to DateTime's minimum value, which is what an
            // empty date means here.
            DateTime dtNull = new DateTime(1, 1, 1);

            // The request is reloaded first, so the check-in saves the stored values plus the
            // mobile fields and drops unsaved edits on this instance.
            oResult = LoadByKey();
            if (oResult.IsSuccess)
            {
                // The mobile employee is set to a single space and reloaded, which clears the
                // employee fields left from the check-out.
                MobileEmployee.EmployeeID = " ";
                MobileEmployee.LoadByID();
                IsMobile = "N";
                MobileDateTime = dtNull;

                // Update opens its own U_1050_1053 transaction inside this one. The outer commit
                // or rollback decides the end result.
                oResult = BeginTransaction("CheckInSR");
                if (oResult.IsSuccess)
                    oResult = Update();

                if (oResult.IsSuccess)
                    oResult = CommitTransaction("CheckInSR");
                else
                    oResult += RollBackTransaction("CheckInSR");
            }
            return oResult;
        }

        /// <summary>
        /// Updates the mobile flag for the service request to Mobile (checked out)
        /// </summary>
        /// <param name="sEmployeeID">The employee ID as a string</param>
        /// <param name="dtCheckOutDateTime">Date and time of data as a DateTime value</param>
        public Result SetServiceRequestMobile(string sEmployeeID, DateTime dtCheckOutDateTime)
        {
            Result oResult = Result.Success;
            // As with check-in, the request is reloaded first, so only the mobile fields change
            // compared with the stored record.
            oResult = LoadByKey();
            if (oResult.IsSuccess)
            {
                MobileEmployee.EmployeeID = sEmployeeID;
                IsMobile = "Y";
                MobileDateTime = dtCheckOutDateTime;

                oResult = BeginTransaction("CheckOutSR");
                if (oResult.IsSuccess)
                    oResult = Update();

                if (oResult.IsSuccess)
                    oResult = CommitTransaction("CheckOutSR");
                else
                    oResult += RollBackTransaction("CheckOutSR");
            }
            return oResult;
        }


        /// <summary>
        /// Save a webform based Service Request and customer call.
        /// </summary>
        /// <param name="objCustCall">Customer Call</param>
        /// <param name="populateRequestTypeDefaults">Populate Request Type Defaults</param>
        /// <param name="items">List of Associated Items</param>
        /// <returns>result</returns>
        [ClientVisibility(ClientVisibility.VisibilityLevel.External)]
        public Result SaveSubmittedRequestAndCustCall(ICustomerCall objCustCall, bool populateRequestTypeDefaults, ref List<AssociatedItems> items)
        {
            Result oResult = Result.Success;

            // clone the call into the service request's collection
            bool bNewItem = true;
            // Call keys of 0 or 1 mean a new call. A keyed call that matches one already on the
            // request is copied over it, so the call is not added twice.
            if (objCustCall.CustomerCallKey > 1)
            {
                foreach (ICustomerCall oCall in CustomerCalls)
                {
                    if (oCall.CustomerCallKey == objCustCall.CustomerCallKey)
                    {
                        oResult = oCall.CopyFrom(objCustCall);
                        bNewItem = false;
                        break;
                    }
                }
            }
            // add a copy to the customer call collection
            if (bNewItem)
                oResult = CustomerCalls.Add(objCustCall);

            if (oResult.IsSuccess)
            {
                // Process collections
                ProcessCollectionsRecursively = true;

                // Request numbers 0 and 1 both mean not yet stored, which is the same rule as keys
                // above 1 elsewhere.
                if (ServiceRequestNumber == 0 || ServiceRequestNumber == 1)
                {
                    if (IsEmptyValue(InitiatedDateTime))
                        InitiatedDateTime = ServerApplication.GetDateNow();

                    if (IsEmptyValue(objCustCall.CallDateTime))
                        objCustCall.CallDateTime = ServerApplication.GetDateNow();

                    // The call that creates a request is always its initial and primary caller. On
                    // update these flags are left as submitted.
                    objCustCall.IsInitialCaller = true;
                    objCustCall.IsPrimaryCaller = true;

                    oResult = Add(populateRequestTypeDefaults, ref items); //do the regular Service Request validation checks
                }
                else
                {
                    oResult = Update(ref items);
                    if (oResult.IsSuccess)
                        oResult = objCustCall.LoadByKey();
                }
            }

            return oResult;
        }

        /// <summary>
        /// Save a webform based Service Request and customer call.
        /// </summary>
        /// <param name="objCustCall">Customer Call</param>
        /// <param name="items">List of Associated Items</param>
        /// <returns>result</returns>
        [ClientVisibility(ClientVisibility.VisibilityLevel.External)]
        public Result SaveSubmittedRequestAndCustCall(ICustomerCall objCustCall, ref List<AssociatedItems> items)
        {
            return SaveSubmittedRequestAndCustCall(objCustCall, false, ref items);
        }

        /// <summary>
        /// Save a webform based Service Request and customer call.
        /// </summary>
        /// <param name="objCustCall">Customer Call</param>
        public Result SaveSubmittedRequestAndCustCall(ICustomerCall objCustCall)
        {
            return SaveSubmittedRequestAndCustCall(objCustCall, false);
        }

        /// <summary>
        /// Save a webform based Service Request and customer call.
        /// </summary>
        /// <param name="objCustCall">Customer Call</param>
        /// <param name="populateRequestTypeDefaults">Populate Request Type Defaults</param>
        public Result SaveSubmittedRequestAndCustCall(ICustomerCall objCustCall, bool populateRequestTypeDefaults)
        {
            List<AssociatedItems> items = new List<AssociatedItems>();

            return SaveSubmittedRequestAndCustCall(objCustCall, populateRequestTypeDefaults, ref items);
        }

        /// <summary>
        /// Deletes a service request object from the persistence store.
        /// </summary>
        /// <returns> The result of the delete action. A successful result
        /// indicates the service request no longer exists in the persistence
        /// store.</returns>
        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeleteServiceRequest()
        {
            Result oResult = Result.Success;
            oResult = Delete();
            return oResult;

        }

        /// <summary>
        /// Updates a service request.
        /// </summary>
        /// <returns> The result of the update action. A successful result indicates
        /// that the service request has been updated in a persistence store.</returns>
        /// <remarks>
        /// This method locates the service request to be updated by looking for one with a matching
        /// ServiceRequestNumber to the current instance.  If a matching service request is not found,
        /// the action will fail.  If a persistent service request is found, all of the data is updated to reflect
        /// the current instance.
        /// </remarks>
        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateServiceRequest()
        {
            Result oResult = Result.Success;
            oResult = Update();
            return oResult;

        }

        /// <summary>
        /// Adds a new service request for a particular Route Address / Position as re-read request.
        /// </summary>
        /// <param name="p_iAddressKey">Address key value of Route Address </param>
        /// <param name="p_iPosition">Address Position of Routes combination of a specific Route and Postion</param>
        /// <returns> Success = save succeeded.
        /// failure for any other reason.</returns>
        /// <remarks>
        /// This method appends data as specified by the object onto an
        /// existing persistent ServiceRequest table. If the save is a success,
        /// then a customer call is added to the service request and the route address
        /// is linked to the service request as its re-read request.</remarks>
        public Result AddReadingReviewReReadServiceRequest(int p_iAddressKey, int p_iPosition)
        {
            Result oResult = Result.Success;

            string sTransAction = "AddServiceRequestReadingRev";

            // Wraps the add, the customer call and the route address link in one transaction. The
            // nested Add transaction is committed inside it and rolled back by the outer one if a
            // later step fails.
            oResult += BeginTransaction(sTransAction);

            if (oResult.IsSuccess)
            {
                // Add(true) fills the request from its type defaults before saving.
                oResult += Add(true);

                if (oResult.IsSuccess)
                {
                    ICustomerCall oCustomerCall = ServerApplication.NewComponent("Welririx.CRM.CustomerCall", UserInfo) as ICustomerCall;
                    if (oCustomerCall != null)
                    {
                        // The call is dated today with no time of day, unlike other calls, which
                        // use the server's current time.
                        oCustomerCall.CallDateTime = System.DateTime.Today;
                        oCustomerCall.IsInitialCaller = true;
                        oCustomerCall.IsPrimaryCaller = true;
                        oCustomerCall.ServiceRequest.ServiceRequestNumber = ServiceRequestNumber;
                        oCustomerCall.Comments = "Re-read requested through Reading Review";

                        oResult += oCustomerCall.Add();
                    }
                    else
                    {
                        oResult += new Result(this, 1053999L, ResultSeverity.Error, "CustomerCall component is null in AddReReadRequest");
                    }
                }

                if (oResult.IsSuccess)
                {
                    IRouteAddresses oRouteAddress = ServerApplication.NewComponent("Welririx.MeterManagement.Water.RouteAddresses", UserInfo) as IRouteAddresses;
                    Result oRouteAddressResult = Result.Success;

                    // If the route address component cannot be created, no error is added and the
                    // transaction still commits without the re-read link.
                    if (oRouteAddress != null)
                    {
                        // Both a failed lookup and a lookup with no data are reported as the same
                        // not-found error. The route address is given this request as its re-read
                        // request only when a row is found.
                        oRouteAddressResult += oRouteAddress.GetRouteAddressInformation(p_iAddressKey, p_iPosition);
                        if (oRouteAddressResult.IsSuccess)
                        {
                            if (!oRouteAddressResult.IsNoDataFound)
                            {
                                oRouteAddress.RereadRequest.ServiceRequestNumber = ServiceRequestNumber;
                                oRouteAddressResult += oRouteAddress.Update();
                            }
                            else
                            {
                                oRouteAddressResult += new Result(this, 4527996L, ResultSeverity.Error, "RouteAddress not found for Address/Position");
                            }
                        }
                        else
                        {
                            oRouteAddressResult += new Result(this, 4527996L, ResultSeverity.Error, "RouteAddress not found for Address/Position");
                        }
                    }

                    oResult += oRouteAddressResult;
                }

                if (oResult.IsSuccess)
                {
                    oResult += CommitTransaction(sTransAction);
                }
                else
                {
                    oResult += RollBackTransaction(sTransAction);
                }
            }

            return oResult;
        }

        #endregion

    }
}
