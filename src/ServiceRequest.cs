/*
 * Extends the ServiceRequest business component with four things: lazy access to its primary
 * customer call, lazy access to two attachment child collections, registration of SERVNO as its
 * identity column, and three methods that turn its date fields into readable status sentences for
 * scheduling, inspection and resolution. Every date field counts as unset when it equals
 * DateTime.MinValue. The message methods compare pending due dates with
 * ServerApplication.GetDateNow, so the same record can give a different sentence later.
 * PrimaryCaller reads, and may load, the shared CustomerCalls collection. The attachment
 * properties rely on GetChild and fill in the request number only when it reports a newly created
 * child. The message methods only read state and build strings by concatenation, so dates appear
 * in the default DateTime text form.
 */
using System;
using System.Data;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Utils;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Licensing;
using Welririx.Setup;
using Welririx.Resources;
using Welririx.GISLib;

namespace Welririx.CRM
{
    [Serializable]
    public partial class ServiceRequest : ServiceRequestBase, IServiceRequest
    {
        #region //Private and Protected Const

        /// <summary>
        /// Each of these status values is a distinct power of two (0, 1, 2, 4, 8, 16), so the
        /// nonzero ones each occupy their own bit and can be combined and tested with bitwise
        /// operators.
        /// </summary>
        private const int m_None = 0;
        private const int m_New = 1;
        private const int m_Schedule = 2;
        private const int m_Assign = 4;
        private const int m_Inspect = 8;
        private const int m_Resolve = 16;

        /// <summary>
        /// Licence names, kept as plain strings so they can be passed wherever a licence is checked
        /// by name.
        /// </summary>
        private const string m_licWorkMgmt = "Work Management";
        private const string m_licCDR = "CDR";
        private const string m_licCDRCodeEnforcement = "CDR Code Enforcement";
        private const string m_licAssetInsp = "Asset Management";
        private const string m_licOneOffCharge = "Billing";

        /// <summary>
        /// Fully qualified type names of components and their collections, as strings, so these
        /// types can be referred to by name without a compile-time reference to their assemblies.
        /// </summary>
        private const string m_MONIKER_WorkOrder = "Welririx.WorkManagement.WorkOrder";
        private const string m_MONIKER_Case = "Welririx.CDR.CodeEnforcement.Case";
        private const string m_MONIKER_AssetInsp = "Welririx.AssetManagement.AssetInspection";
        private const string m_MONIKER_OneoffCharge = "Welririx.Billing.OneoffCharge";
        private const string m_MONIKER_WorkOrderCollection = "Welririx.WorkManagement.WorkOrderCollection";
        private const string m_MONIKER_CaseCollection = "Welririx.CDR.CodeEnforcement.CaseCollection";
        private const string m_MONIKER_AssetInspCollection = "Welririx.AssetManagement.AssetInspectionCollection";
        private const string m_MONIKER_OneoffChargeCollection = "Welririx.Billing.OneoffChargeCollection";

        /// <summary>
        /// Two further type names in the same string form as the monikers above.
        /// </summary>
        private const string m_MONIKER_OOCServiceRequest = "Welririx.Billing.OOCServiceRequest";
        private const string m_MONIKER_ContactIdentity = "Welririx.Resources.ContactIdentity";

        /// <summary>
        /// String key naming a summary description column for the service request type.
        /// </summary>
        private const string RESUSGCOL_DESC = "gcSummarySRTypeDescription";
        #endregion
        /// <summary>
        /// Returns the primary caller. If the primary caller does not exist and the customer
        /// call collection is not loaded, it will return a new customer call. If the customer
        /// collection is loaded, an existing component will be returned or a new one will be 
        /// created if none are found.
        /// </summary>
        public ICustomerCall PrimaryCaller 
        {
            // The result comes from one of two paths, depending on whether CustomerCalls is
            // already loaded. Either way it is never null, because a missing primary caller is
            // replaced by a new component.
            get
            {
                // Stays null when no primary caller is found, which sends control to the fallback
                // that creates one.
                ICustomerCall returnVal = null;
                // Only an unloaded collection goes to the database. A loaded one is searched in
                // memory and never reloaded, so calls added since the load are seen and database
                // changes are not.
                if(!CustomerCalls.IsLoaded)
                {                    
                    // This limits the shared CustomerCalls collection to one record before the
                    // load, so at most one primary caller is fetched. The limit stays set on the
                    // collection afterwards.
                    CustomerCalls.MaxRecords = 1;
                    // The filter matches calls flagged as primary that belong to this request's
                    // number. The number must already be set for the match to find the stored
                    // caller.
                    Result result = CustomerCalls.Load<ICustomerCall>(cc => cc.IsPrimaryCaller == true 
                        && cc.ServiceRequest.ServiceRequestNumber == this.ServiceRequestNumber);
                    
                    // The load result goes through Assert before IsNoDataFound is read. A no-data
                    // result leaves returnVal null, so a new caller is built below.
                    result.Assert();
                    if (!result.IsNoDataFound)
                    {
                        // With MaxRecords at 1, the collection holds at most the one matching
                        // call, and FirstOrDefault takes it.
                        returnVal = CustomerCalls.Cast<ICustomerCall>().FirstOrDefault<ICustomerCall>();
                    }
                }
                else
                {
                    // This in-memory search needs the primary flag on a loaded item. If the
                    // collection was loaded without the primary caller, the result is null and a
                    // new component is created.
                    returnVal = CustomerCalls.Cast<ICustomerCall>().FirstOrDefault<ICustomerCall>(cc => cc.IsPrimaryCaller == true);
                }

                // Fallback shared by both paths. Example: a request with no calls returns a fresh
                // ICustomerCall whose ServiceRequest is this object.
                if(returnVal == null)
                {
                    // The new call is linked only through its ServiceRequest property here. It is
                    // not added to CustomerCalls in this getter, so each call to the getter in
                    // this state builds another new component.
                    returnVal = ServerApplication.NewComponent<ICustomerCall>();
                    // Points the new caller back at this request so that later saving or filtering
                    // by ServiceRequest relates it to this record.
                    returnVal.ServiceRequest = this;
                }

                return returnVal;
            }
        }

        /// <summary>
        /// Returns this request's attachments child collection through GetChild, using the child
        /// type name and the "LinkedAttachments" key.
        /// </summary>
        public IServiceRequestAttachmentsCollection LinkedAttachments
        {
            get 
            {
                // Filled by GetChild through its out parameter, then cast to the attachments
                // interface.
                Welririx.Core.Business.IComponent ret = null;
                // GetChild reports in its Result whether it handed back an existing child or made
                // a new one. The first entry of that Result is checked below.
                Welririx.Core.Result result = this.GetChild("Welririx.CRM.ServiceRequestAttachmentsCollection",
                    "LinkedAttachments",
                    out ret);

                // Only a newly created child gets the request number. An existing child keeps
                // whatever ServiceRequest value it already has.
                if (result[0].Code == ResultCode.NewChildComponent)
                    ((IServiceRequestAttachmentsCollection)ret).ServiceRequest = (int)base.GetDataValue("SERVNO");

                // Returned for both new and existing children, with the same cast as above.
                return (IServiceRequestAttachmentsCollection)ret; 
            }
        }

        /// <summary>
        /// Same pattern as LinkedAttachments, for the inspection attachments collection under the
        /// "InspectionLinkedAttachments" key.
        /// </summary>
        public IServiceRequestInspectionAttachmentsCollection InspectionLinkedAttachments
        {
            get
            {
                // Receives the child from GetChild's out parameter.
                Welririx.Core.Business.IComponent ret = null;
                // The child type name and key differ from LinkedAttachments, so the two
                // collections are kept apart.
                Welririx.Core.Result result = this.GetChild("Welririx.CRM.ServiceRequestInspectionAttachmentsCollection",
                    "InspectionLinkedAttachments",
                    out ret);

                // As with LinkedAttachments, only a newly created child is tied to this request by
                // number, and SERVNO must hold a boxed int.
                if (result[0].Code == ResultCode.NewChildComponent)
                    ((IServiceRequestInspectionAttachmentsCollection)ret).ServiceRequest = (int)base.GetDataValue("SERVNO");

                // Returned whether it was created just now or already existed.
                return (IServiceRequestInspectionAttachmentsCollection)ret;
            }
        }

        #region //Constructors
        /// <summary>
        /// Adds SERVNO of the request table to IDColumns as the identity column after the base
        /// constructor has run. Code that finds or saves the record by key relies on this entry.
        /// </summary>
        public ServiceRequest(): base()
        {
            // m_sTableName supplies the table name for the DBRef, so the key column is qualified
            // by the request table.
            this.IDColumns.Add(new DBRef(m_sTableName, "SERVNO"));
        }

        /// <summary>
        /// Deserialization constructor. It only forwards to the base and, unlike the default
        /// constructor, does not add the SERVNO entry to IDColumns itself.
        /// </summary>
        public ServiceRequest(System.Runtime.Serialization.SerializationInfo info, 
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        #endregion
        /// <summary>
        /// Picks one headline status from the dates in a fixed priority: resolved, then inspected,
        /// then started, then the scheduling state. Later stages override earlier ones. Example: a
        /// request with both InspectedDateTime and ResolvedDateTime set yields "Resolved".
        /// </summary>
        public string CreateScheduleMessage()
        {
            // Every branch below assigns this, so the empty string is never returned.
            string message = "";

            // The first three headlines have no trailing period, unlike the scheduling texts. When
            // the link text is appended it follows them after a single space.
            if (this.ResolvedDateTime.CompareTo(DateTime.MinValue) > 0)
                message = "Resolved";
            else if (this.InspectedDateTime.CompareTo(DateTime.MinValue) > 0)
                message = "Inspected";
            else if (this.StartDateTime.CompareTo(DateTime.MinValue) > 0)
                message = "Inspection started";
            else if (this.ScheduledStartDateTime.CompareTo(DateTime.MinValue) == 0)
            {
                // Reached only when no start is scheduled and nothing has started. A due date
                // equal to the current time fails the "> 0" test and is reported as overdue.
                if (this.ScheduledDueDateTime.CompareTo(DateTime.MinValue) == 0)
                    message = "Unscheduled with no due date";
                else if (this.ScheduledDueDateTime.CompareTo(ServerApplication.GetDateNow()) > 0)
                    message = "To be scheduled by " + this.ScheduledDueDateTime + ".";
                else
                    message = "Overdue for scheduling as of " + this.ScheduledDueDateTime + ".";
            }
            else
                message = "Inspection scheduled to start at " + this.ScheduledStartDateTime + ".";

            // The link text is appended only for linked numbers above 1. It follows the status
            // text after a space.
            if (this.LinkedServiceRequest != null && this.LinkedServiceRequest.ServiceRequestNumber > 1)
                message = message + " Linked to Service #" + this.LinkedServiceRequest.ServiceRequestNumber + ".";

            // Example: no dates set and LinkedServiceRequest numbered 7 gives "Unscheduled with no
            // due date Linked to Service #7.".
            return message;
        }
        /// <summary>
        /// Builds an inspection status sentence from InspectedDateTime, DueDateTime, StartDateTime
        /// and InspectionStartDueDateTime, appending the inspector's name when one is assigned.
        /// Each leaf of the decision tree below sets the whole message once.
        /// </summary>
        public string CreateInspectMessage()
        {
            // Overwritten by exactly one leaf of the tree below.
            string message = "";
            // The inspector's display name, used only when bAssigned is true.
            string assignment = "";
            // Chooses between the two text forms at each leaf, with or without the inspector's
            // name.
            bool bAssigned = false;

            // An inspector counts as assigned only with a non-blank EmployeeID. A null, empty or
            // whitespace-only ID leaves the sentence without a name.
            if (this.Inspector != null && this.Inspector.EmployeeID != null && this.Inspector.EmployeeID.Trim() != "")
            {
                // First and last name joined by one space. Example: "Ann" and "Lee" give "Ann
                // Lee".
                assignment = 
                    this.Inspector.Contact.Identity.FirstName + " " + 
                    this.Inspector.Contact.Identity.LastName;
                // Set only after the name is built, so bAssigned true always comes with a filled
                // assignment.
                bAssigned = true;
            }

            // The outer split is on InspectedDateTime, which decides between the "Not
            // inspected/Overdue" texts and the "Inspected" texts. Inside each half, the next split
            // is on DueDateTime: unset, or compared with the server's current time (not inspected)
            // or with InspectedDateTime (inspected).
            if (this.InspectedDateTime.CompareTo(DateTime.MinValue) == 0)
            {
                // Not inspected and no completion due date. The text then depends on whether the
                // inspection has started and on its start due date.
                if (this.DueDateTime.CompareTo(DateTime.MinValue) == 0)
                {
                    // Not started: the start due date, if any, is compared with the current time.
                    if (this.StartDateTime.CompareTo(DateTime.MinValue) == 0)
                    {
                        // With neither due date set, only assignment changes the text.
                        if (this.InspectionStartDueDateTime.CompareTo(DateTime.MinValue) == 0)
                        {
                            if (bAssigned)
                                message = "Not inspected with no due date. Assigned to " + assignment + ".";
                            else
                                message = "Not inspected with no due date.";
                        }
                        else
                        {
                            // A start due date equal to now counts as overdue, because only a
                            // strictly later due date passes.
                            if (this.InspectionStartDueDateTime.CompareTo(ServerApplication.GetDateNow()) > 0)
                            {
                                if (bAssigned)
                                    message = "Inspection to start by " + this.InspectionStartDueDateTime + ". Assigned to " + assignment + ".";
                                else
                                    message = "Inspection to start by " + this.InspectionStartDueDateTime + ".";
                            }
                            else
                            {
                                // Start due date reached or passed without a recorded start.
                                if (bAssigned)
                                    message = "Overdue for inspection start as of " + this.InspectionStartDueDateTime + ". Assigned to " + assignment + ".";
                                else
                                    message = "Overdue for inspection start as of " + this.InspectionStartDueDateTime + ".";
                            }
                        }
                    }
                    else
                    {
                        // A start is on time when no start due date exists or it is strictly
                        // earlier. Example: due 10:00 and started 10:00 reads as "started late".
                        if (this.InspectionStartDueDateTime.CompareTo(DateTime.MinValue) == 0 ||
                            this.StartDateTime.CompareTo(this.InspectionStartDueDateTime) < 0)
                        {
                            if (bAssigned)
                                message = "Inspection started at " + this.StartDateTime + " by " + assignment + ".";
                            else
                                message = "Inspection started at " + this.StartDateTime + ".";
                        }
                        else
                        {
                            // Late start. The "Was due by" part quotes InspectionStartDueDateTime
                            // here, not DueDateTime.
                            if (bAssigned)
                                message = "Inspection started late at " + this.StartDateTime + " by " + assignment + ". Was due by " + this.InspectionStartDueDateTime + ".";
                            else
                                message = "Inspection started late at " + this.StartDateTime + ". Was due by " + this.InspectionStartDueDateTime + ".";
                        }
                    }
                }
                else
                {
                    // The completion due date is still ahead of the server's current time. A due
                    // date equal to now falls to the overdue branch.
                    if (this.DueDateTime.CompareTo(ServerApplication.GetDateNow()) > 0)
                    {
                        // Not started: the texts combine the completion due date with the start
                        // due date, if any.
                        if (this.StartDateTime.CompareTo(DateTime.MinValue) == 0)
                        {
                            if (this.InspectionStartDueDateTime.CompareTo(DateTime.MinValue) == 0)
                            {
                                if (bAssigned)
                                    message = "To be inspected by " + this.DueDateTime + ". Assigned to " + assignment + ".";
                                else
                                    message = "To be inspected by " + this.DueDateTime + ".";
                            }
                            else
                            {
                                // Start due date ahead of now gives a "to start by" phrase,
                                // otherwise "overdue for inspection start".
                                if (this.InspectionStartDueDateTime.CompareTo(ServerApplication.GetDateNow()) > 0)
                                {
                                    if (bAssigned)
                                        message = "Inspection to start by " + this.InspectionStartDueDateTime + " and to be completed by " + this.DueDateTime + ". Assigned to " + assignment + ".";
                                    else
                                        message = "Inspection to start by " + this.InspectionStartDueDateTime + " and to be completed by " + this.DueDateTime + ".";
                                }
                                else
                                {
                                    // Both deadlines are reported: the missed start due date and
                                    // the pending completion due date.
                                    if (bAssigned)
                                        message = "Overdue for inspection start as of " + this.InspectionStartDueDateTime + ". Inspection due for completion by " + this.DueDateTime + ". Assigned to " + assignment + ".";
                                    else
                                        message = "Overdue for inspection start as of " + this.InspectionStartDueDateTime + ". Inspection due for completion by " + this.DueDateTime + ".";
                                }
                            }
                        }
                        else
                        {
                            // Same on-time start test as above: no start due date, or a start
                            // strictly before it.
                            if (this.InspectionStartDueDateTime.CompareTo(DateTime.MinValue) == 0 ||
                                this.StartDateTime.CompareTo(this.InspectionStartDueDateTime) < 0)
                            {
                                if (bAssigned)
                                    message = "Inspection started at " + this.StartDateTime + " by " + assignment + " and to be completed by " + this.DueDateTime + ".";
                                else
                                    message = "Inspection started at " + this.StartDateTime + " and to be completed by " + this.DueDateTime + ".";
                            }
                            else
                            {
                                // Late start with completion still pending quotes both
                                // InspectionStartDueDateTime and DueDateTime.
                                if (bAssigned)
                                    message = "Inspection started late at " + this.StartDateTime + " by " + assignment + ". Was due by " + this.InspectionStartDueDateTime + ". Inspection due for completion by " + this.DueDateTime + ".";
                                else
                                    message = "Inspection started late at " + this.StartDateTime + ". Was due by " + this.InspectionStartDueDateTime + ". Inspection due for completion by " + this.DueDateTime + ".";
                            }
                        }
                    }
                    else
                    {
                        // Completion due date reached or passed while not inspected, so every text
                        // below opens with "Overdue for inspection as of".
                        if (this.StartDateTime.CompareTo(DateTime.MinValue) == 0)
                        {
                            if (this.InspectionStartDueDateTime.CompareTo(DateTime.MinValue) == 0)
                            {
                                if (bAssigned)
                                    message = "Overdue for inspection as of " + this.DueDateTime + ". Assigned to " + assignment + ".";
                                else
                                    message = "Overdue for inspection as of " + this.DueDateTime + ".";
                            }
                            else
                            {
                                // The start due date is still checked against now and adds a
                                // second phrase after the overdue opening.
                                if (this.InspectionStartDueDateTime.CompareTo(ServerApplication.GetDateNow()) > 0)
                                {
                                    if (bAssigned)
                                        message = "Overdue for inspection as of " + this.DueDateTime + ". Inspection to start by " + this.InspectionStartDueDateTime + ". Assigned to " + assignment + ".";
                                    else
                                        message = "Overdue for inspection as of " + this.DueDateTime + ". Inspection to start by " + this.InspectionStartDueDateTime + ".";
                                }
                                else
                                {
                                    if (bAssigned)
                                        message = "Overdue for inspection as of " + this.DueDateTime + ". Overdue for inspection start as of " + this.InspectionStartDueDateTime + ". Assigned to " + assignment + ".";
                                    else
                                        message = "Overdue for inspection as of " + this.DueDateTime + ". Overdue for inspection start as of " + this.InspectionStartDueDateTime + ".";
                                }
                            }
                        }
                        else
                        {
                            // Started but overdue. In the on-time-start text DueDateTime appears
                            // twice, as the overdue date and as the completion date.
                            if (this.InspectionStartDueDateTime.CompareTo(DateTime.MinValue) == 0 ||
                                this.StartDateTime.CompareTo(this.InspectionStartDueDateTime) < 0)
                            {
                                if (bAssigned)
                                    message = "Overdue for inspection as of " + this.DueDateTime + ". Inspection started at " + this.StartDateTime + " by " + assignment + " and to be completed by " + this.DueDateTime + ".";
                                else
                                    message = "Overdue for inspection as of " + this.DueDateTime + ". Inspection started at " + this.StartDateTime + " and to be completed by " + this.DueDateTime + ".";
                            }
                            else
                            {
                                // Late start while overdue. "Was due by" quotes the start due
                                // date.
                                if (bAssigned)
                                    message = "Overdue for inspection as of " + this.DueDateTime + ". Inspection started late at " + this.StartDateTime + " by " + assignment + ". Was due by " + this.InspectionStartDueDateTime + ".";
                                else
                                    message = "Overdue for inspection as of " + this.DueDateTime + ". Inspection started late at " + this.StartDateTime + ". Was due by " + this.InspectionStartDueDateTime + ".";
                            }
                        }
                    }
                }
            }
            else
            {
                // Inspected with no completion due date, so the sentence cannot say "late" about
                // completion.
                if (this.DueDateTime.CompareTo(DateTime.MinValue) == 0)
                {
                    // No recorded start: the sentence gives only the inspected time.
                    if (this.StartDateTime.CompareTo(DateTime.MinValue) == 0)
                    {
                        // This test and the comparison in its else branch lead to the same texts,
                        // so the start due date does not change the message here.
                        if (this.InspectionStartDueDateTime.CompareTo(DateTime.MinValue) == 0)
                        {
                            if (bAssigned)
                                message = "Inspected at " + this.InspectedDateTime + " by " + assignment + ".";
                            else
                                message = "Inspected at " + this.InspectedDateTime + ".";
                        }
                        else
                        {
                            // Both outcomes of this comparison assign the same text, so the result
                            // depends only on assignment.
                            if (this.InspectionStartDueDateTime.CompareTo(ServerApplication.GetDateNow()) > 0)
                            {
                                if (bAssigned)
                                    message = "Inspected at " + this.InspectedDateTime + " by " + assignment + ".";
                                else
                                    message = "Inspected at " + this.InspectedDateTime + ".";
                            }
                            else
                            {
                                if (bAssigned)
                                    message = "Inspected at " + this.InspectedDateTime + " by " + assignment + ".";
                                else
                                    message = "Inspected at " + this.InspectedDateTime + ".";
                            }
                        }
                    }
                    else
                    {
                        // Uses the < operator instead of CompareTo, with the same meaning. A start
                        // exactly at the start due date counts as late.
                        if (this.InspectionStartDueDateTime.CompareTo(DateTime.MinValue) == 0 || 
                            this.StartDateTime < this.InspectionStartDueDateTime)
                        {
                            if (bAssigned)
                                message = "Inspected from " + this.StartDateTime + " to " + this.InspectedDateTime + " by " + assignment + ".";
                            else
                                message = "Inspected from " + this.StartDateTime + " to " + this.InspectedDateTime + ".";
                        }
                        else
                        {
                            // The late-start note comes after the inspector's name as a separate
                            // sentence.
                            if (bAssigned)
                                message = "Inspected from " + this.StartDateTime + " to " + this.InspectedDateTime + " by " + assignment + ". Inspection started late.";
                            else
                                message = "Inspected from " + this.StartDateTime + " to " + this.InspectedDateTime + ". Inspection started late.";
                        }
                    }
                }
                else
                {
                    // "Inspected late" is decided by comparing InspectedDateTime with DueDateTime,
                    // so an inspection finished before its due date stays on time once that due
                    // date has passed. Inspecting exactly on the due date counts as late.
                    if (this.InspectedDateTime.CompareTo(this.DueDateTime) < 0)
                    {
                        // On-time inspection with no recorded start: the start due date does not
                        // affect the text.
                        if (this.StartDateTime.CompareTo(DateTime.MinValue) == 0)
                        {
                            if (this.InspectionStartDueDateTime.CompareTo(DateTime.MinValue) == 0)
                            {
                                if (bAssigned)
                                    message = "Inspected at " + this.InspectedDateTime + " by " + assignment + ".";
                                else
                                    message = "Inspected at " + this.InspectedDateTime + ".";
                            }
                            else
                            {
                                // As above, both outcomes of this comparison give the same
                                // "Inspected at" text.
                                if (this.InspectionStartDueDateTime.CompareTo(ServerApplication.GetDateNow()) > 0)
                                {
                                    if (bAssigned)
                                        message = "Inspected at " + this.InspectedDateTime + " by " + assignment + ".";
                                    else
                                        message = "Inspected at " + this.InspectedDateTime + ".";
                                }
                                else
                                {
                                    if (bAssigned)
                                        message = "Inspected at " + this.InspectedDateTime + " by " + assignment + ".";
                                    else
                                        message = "Inspected at " + this.InspectedDateTime + ".";
                                }
                            }
                        }
                        else
                        {
                            // With a recorded start, the same start-on-time test decides whether
                            // "Inspection started late." is appended.
                            if (this.InspectionStartDueDateTime.CompareTo(DateTime.MinValue) == 0 ||
                                this.StartDateTime.CompareTo(this.InspectionStartDueDateTime) < 0)
                            {
                                if (bAssigned)
                                    message = "Inspected from " + this.StartDateTime + " to " + this.InspectedDateTime + " by " + assignment + ".";
                                else
                                    message = "Inspected from " + this.StartDateTime + " to " + this.InspectedDateTime + ".";
                            }
                            else
                            {
                                if (bAssigned)
                                    message = "Inspected from " + this.StartDateTime + " to " + this.InspectedDateTime + " by " + assignment + ". Inspection started late.";
                                else
                                    message = "Inspected from " + this.StartDateTime + " to " + this.InspectedDateTime + ". Inspection started late.";
                            }
                        }
                    }
                    else
                    {
                        // Late branch of the completed inspection. "Was due by" always quotes
                        // DueDateTime here, and "Inspection started late" is added only when the
                        // start check below fails.
                        if (this.StartDateTime.CompareTo(DateTime.MinValue) == 0)
                        {
                            // Late inspection without a recorded start. Every text here quotes
                            // DueDateTime and none mentions the start due date.
                            if (this.InspectionStartDueDateTime.CompareTo(DateTime.MinValue) == 0)
                            {
                                if (bAssigned)
                                    message = "Inspected late at " + this.InspectedDateTime + " by " + assignment + ". Was due by " + this.DueDateTime + ".";
                                else
                                    message = "Inspected late at " + this.InspectedDateTime + ". Was due by " + this.DueDateTime + ".";
                            }
                            else
                            {
                                // Both outcomes of this comparison produce the same text.
                                if (this.InspectionStartDueDateTime.CompareTo(ServerApplication.GetDateNow()) > 0)
                                {
                                    if (bAssigned)
                                        message = "Inspected late at " + this.InspectedDateTime + " by " + assignment + ". Was due by " + this.DueDateTime + ".";
                                    else
                                        message = "Inspected late at " + this.InspectedDateTime + ". Was due by " + this.DueDateTime + ".";
                                }
                                else
                                {
                                    if (bAssigned)
                                        message = "Inspected late at " + this.InspectedDateTime + " by " + assignment + ". Was due by " + this.DueDateTime + ".";
                                    else
                                        message = "Inspected late at " + this.InspectedDateTime + ". Was due by " + this.DueDateTime + ".";
                                }
                            }
                        }
                        else
                        {
                            // The same start-on-time test as elsewhere: no start due date, or a
                            // start strictly earlier than it.
                            if (this.InspectionStartDueDateTime.CompareTo(DateTime.MinValue) == 0 ||
                                this.StartDateTime.CompareTo(this.InspectionStartDueDateTime) < 0)
                            {
                                if (bAssigned)
                                    message = "Inspected late from " + this.StartDateTime + " to " + this.InspectedDateTime + " by " + assignment + ". Was due by " + this.DueDateTime + ".";
                                else
                                    message = "Inspected late from " + this.StartDateTime + " to " + this.InspectedDateTime + ". Was due by " + this.DueDateTime + ".";
                            }
                            else
                            {
                                if (bAssigned)
                                    message = "Inspected late from " + this.StartDateTime + " to " + this.InspectedDateTime + " by " + assignment + ". Was due by " + this.DueDateTime + ". Inspection started late.";
                                else
                                    message = "Inspected late from " + this.StartDateTime + " to " + this.InspectedDateTime + ". Was due by " + this.DueDateTime + ". Inspection started late.";
                            }
                        }
                    }
                }
            }

            // Example: inspected 09:00, due 08:00, no start, no assignment gives "Inspected late
            // at <09:00>. Was due by <08:00>.".
            return message;
        }
        /// <summary>
        /// Builds a resolution status sentence from ResolvedDateTime and ResolutionDueDateTime.
        /// Resolved requests also report Resolution.Code and, through MoreWorkRequired, whether
        /// further work orders are needed.
        /// </summary>
        public string CreateResolveMessage()
        {
            // Assigned in every branch below, so the method never returns the empty string.
            string message = "";

            // Unresolved: the text depends only on the resolution due date and the current time.
            if (this.ResolvedDateTime.CompareTo(DateTime.MinValue) == 0)
            {
                if (this.ResolutionDueDateTime.CompareTo(DateTime.MinValue) == 0)
                    message = "Unresolved with no due date.";
                else
                {
                    // A due date equal to now counts as overdue. These two texts end without a
                    // period, unlike the other messages.
                    if (this.ResolutionDueDateTime.CompareTo(ServerApplication.GetDateNow()) > 0)
                        message = "To be resolved by " + this.ResolutionDueDateTime;
                    else
                        message = "Overdue for resolution as of " + this.ResolutionDueDateTime;
                }
            }
            else
            {
                // Resolved on time when there is no resolution due date or resolution came
                // strictly before it. Resolving exactly at the due time reads as late.
                if (this.ResolutionDueDateTime.CompareTo(DateTime.MinValue) == 0 ||
                    this.ResolvedDateTime.CompareTo(this.ResolutionDueDateTime) < 0)
                {
                    // The text reads Resolution.Code for any resolved request, so a resolved
                    // request is expected to carry a Resolution. Example: resolved 09:00, due
                    // 10:00, no more work gives "Resolved at <09:00> with code X Completed. No
                    // work orders are required.".
                    if(this.MoreWorkRequired)
                        message = "Resolved at " + this.ResolvedDateTime + " with code " + this.Resolution.Code
                            + " Completed. Additional work orders are required.";
                    else
                        message = "Resolved at " + this.ResolvedDateTime + " with code " + this.Resolution.Code 
                            + " Completed. No work orders are required.";
                }
                else
                {
                    // Late resolution adds "Was due by" with ResolutionDueDateTime before the
                    // work-order sentence chosen by MoreWorkRequired.
                    if (this.MoreWorkRequired)
                        message = "Resolved late at " + this.ResolvedDateTime + " with code " + this.Resolution.Code 
                        + " Completed. Was due by " + this.ResolutionDueDateTime + ". Additional work orders are required.";
                    else
                        message = "Resolved late at " + this.ResolvedDateTime + " with code " + this.Resolution.Code 
                            + " Completed. Was due by " + this.ResolutionDueDateTime + ". No work orders are required.";
                }
            }

            // Only the field values and the server's current time decide the text. Nothing on the
            // object is changed.
            return message;
        }
    }
}
