/*
 * Extends the service request with a lookup of an open request by account, address, asset and
 * request type, a test for recorded resource costs, defaulting from the request type, and helpers
 * for the usage summary. SetRequestTypeDefaults copies fields from the request type, may
 * auto-resolve the request, then computes due dates and picks the e-mail notice flag, throwing if
 * a step fails. The cost helpers each run a join query filtered on ServiceRequestNumber and append
 * one row per cost record to the first table of a caller-supplied DataSet. Each row's ordinal is
 * prefixed with a letter for its cost kind, so cost keys from different cost tables stay distinct.
 * CheckDates and CheckFormula decide whether a detail page is shown.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.CRM
{
    public partial class ServiceRequest : ServiceRequestBase, IServiceRequest
    {
        #region Properties
        #endregion


        #region Public Methods

        // Component Methods
        public Result GetServiceRequest(int p_iAccountKey, int p_iAddressKey, int p_iAssetKey, int p_iRequestTypeKey)
        {
            // Starts from Success so that the result of Load can be folded in with += and returned
            // as is.
            Result oResult = Result.Success;
            String moniker = "CRM";

            DBOperativeCollection oOpCol = new DBOperativeCollection();
            // The four keys and the resolved flag are each added as an equality condition on a
            // common ID under the CRM moniker, and the whole collection is handed to Load.
            oOpCol.Add(new IDOperativeByCommonID(moniker, "ServiceRequest.Account.AccountKey", ComparisonOperator.Equal, p_iAccountKey));
            oOpCol.Add(new IDOperativeByCommonID(moniker, "ServiceRequest.Address.AddressKey", ComparisonOperator.Equal, p_iAddressKey));
            oOpCol.Add(new IDOperativeByCommonID(moniker, "ServiceRequest.Asset.AssetKey", ComparisonOperator.Equal, p_iAssetKey));
            oOpCol.Add(new IDOperativeByCommonID(moniker, "ServiceRequest.RequestType.RequestTypeKey", ComparisonOperator.Equal, p_iRequestTypeKey));
            // The resolved flag is compared with the character 'N', so only requests not yet
            // resolved can match.
            oOpCol.Add(new IDOperativeByCommonID(moniker, "ServiceRequest.IsResolved", ComparisonOperator.Equal, 'N'));

            // Whatever Load reports is combined into the returned Result.
            oResult += Load(oOpCol);

            return oResult;
        }
        #endregion

        /// <summary>
        /// Returns true as soon as one of the eight inspection cost collections has at least one
        /// entry. The else-if chain stops at the first non-empty collection, so later ones are not
        /// examined. It returns false only when all eight report a Count of zero. Each collection
        /// is read through a cast to ICollection to get its Count.
        /// </summary>
        public bool HasResourceUsage()
        {
            bool hasResources = false;
            if (((ICollection)this.ContractorInspectionCosts).Count > 0)
            {
                hasResources = true;
            }
            else if (((ICollection)this.ExtraItemInspectionCosts).Count > 0)
            {
                hasResources = true;
            }
            else if (((ICollection)this.FleetEquipmentInspectionCosts).Count > 0)
            {
                hasResources = true;
            }
            else if (((ICollection)this.LaborInspectionCosts).Count > 0)
            {
                hasResources = true;
            }
            else if (((ICollection)this.MaterialInspectionCosts).Count > 0)
            {
                hasResources = true;
            }
            else if (((ICollection)this.PlantEquipmentInspectionCosts).Count > 0)
            {
                hasResources = true;
            }
            else if (((ICollection)this.ToolInspectionCosts).Count > 0)
            {
                hasResources = true;
            }
            else if (((ICollection)this.VehicleInspectionCosts).Count > 0)
            {
                hasResources = true;
            }
            return hasResources;
        }

        #region Request Type Defaulting Methods
        /// <summary>
        /// The order of steps matters: the plain copies and the auto-resolve run first, then due
        /// dates are calculated, and the notice flag is set only if that calculation succeeded. Any
        /// failure ends in a ResultException rather than a returned Result.
        /// </summary>
        private void SetRequestTypeDefaults()
        {
            Result result = Result.Success;

            // FIRST: some straight defaults first
            this.Priority = this.RequestType.Priority;
            this.Responsibility = this.RequestType.Responsibility;
            this.Project = this.RequestType.Project;


            // Auto-resolve needs both the type flag and a standard resolution code; when the code
            // is a null record the request stays unresolved even for an auto-resolve type.
            if (this.RequestType.IsAutoResolve())
            {
                if (!this.RequestType.StandardResolutionCode.IsNullRec)
                {
                    // Automatic resolve - based on attributes set in the request type.
                    this.ResolvedDateTime = ServerApplication.GetDateNow();
                    this.IsResolved = true;

                    // Only the code is copied into the request's own resolution.
                    this.Resolution.Code = this.RequestType.StandardResolutionCode.Code;
                }

            }

            // THEN: calculate due dates
            result = this.CalculateDueDates();


            // FINALLY: apply the global notification setting unless the request type overrides it
            if (result.IsSuccess)
            {
                // The global settings component is created by its moniker with the current user's
                // info. Its load result replaces result, so a failed load also leads to the
                // exception below, after EmailNotice has been assigned.
                IServiceRequestTypeGlobalSetting oGR = (IServiceRequestTypeGlobalSetting)ServerApplication.NewComponent("Welririx.CRM.ServiceRequestTypeGlobalSetting", this.UserInfo);
                result = oGR.LoadGlobalSettingsInstance();

                // A request type that overrides the global setting supplies its own notify flag;
                // otherwise the global flag is used.
                if (RequestType.OverrideGlobalSetting)
                {
                    EmailNotice = RequestType.NotifyCustomerForSRProgress;
                }
                else
                {
                    EmailNotice = oGR.NotifyCustomerForSRProgress;
                }
            }

            // Callers see a failure here only as an exception carrying the failing Result.
            if (result.HasFailed) { throw new ResultException("Unexpected error while setting the default values for the request type", result); }
        }
        #endregion

        #region Usage Pages
        /// <summary>
        /// A page is shown when today lies between EffectiveDate and ExpireDate, both ends
        /// included. A bound equal to NullDefault.DateTimeDefault counts as open. For example, with
        /// no effective date and an expire date of yesterday the page is hidden; with neither date
        /// set it is always shown.
        /// </summary>
        private bool CheckDates(IDetailPage oPage)
        {
            bool display = false;

            if ((ServerApplication.GetDateToday() >= oPage.EffectiveDate || oPage.EffectiveDate.Equals(NullDefault.DateTimeDefault)) &&
                 (ServerApplication.GetDateToday() <= oPage.ExpireDate || oPage.ExpireDate.Equals(NullDefault.DateTimeDefault)))
            {
                display = true;
            }
            return display;
        }

        /// <summary>
        /// Sets display through the ref argument and returns the result of any event call. A blank
        /// class name means hidden with no event invoked. A non-blank one means shown unless a
        /// handler vetoes it.
        /// </summary>
        private Result CheckFormula(IDetailPage oPage, ref bool display)
        {
            display = false;
            // args starts as a boxed true, so a handler that leaves it untouched keeps the page
            // visible. The handler must leave a bool in args, because it is unboxed with (bool)
            // below.
            object args = true;
            Result result = Result.Success;
            String formClass = oPage.ClassName;

            if (formClass.Trim() != "")
            {
                display = true;
                // Handler keys of 1 or less are not invoked, and the page stays visible.
                if (oPage.EventHandler.HandlerKey > 1)
                {
                    result += ServerApplication.InvokeSpecificEvent(oPage.EventHandler.HandlerKey, this.UserInfo, ref args, this);
                    // Either a false argument from the handler or a failed event result hides the
                    // page.
                    if (!((bool)args) || !result.IsSuccess)
                    {
                        display = false;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Two query shapes depend on the "Service Contract" license. The licensed one also joins
        /// the contract line item and rate tables to get CTRACTKEY, the unit of measure and the
        /// line item description. Because the joins are equality conditions in WHERE, a cost record
        /// without matching budget, contact or (when licensed) line item and rate rows is not
        /// returned.
        /// </summary>
        private Result GetContractorCosts(ref DataSet ds)
        {
            Result result = Result.Success;
            DataRow tempRow;
            DataSet rSet = new DataSet();
            StringBuilder sqlStatement = new StringBuilder();

            if (UserInfo.HasPurchasedServerLicense("Service Contract"))
            {
                sqlStatement.Append("SELECT ICSTCONT.COSTKEY AS COSTKEY, ICSTCONT.CHRGDTTM AS CHRGDTTM, ICSTCONT.CHRGDTTMTO AS CHRGDTTMTO,");
                sqlStatement.Append(" ICSTCONT.USAGE AS USAGE, ICSTCONT.RATE AS RATE, SBUDGET.CODE AS SOURCE, DBUDGET.CODE AS DEST,");
                sqlStatement.Append(" CONTACTIDENTITY.CONTRACTORID AS CONTID, SRVCCTLI.ITEMDESC AS LIDESC, ICSTCONT.COMMENTS AS COMMENTS, ICSTCONT.CTRACTKEY CTRACTKEY, SRVCCTRATE.UOM AS UNITOFMEASURE,");
                sqlStatement.Append(" CONTACTIDENTITY.NAMEFIRST AS FIRSTNAME, CONTACTIDENTITY.NAMELAST AS LASTNAME, CONTACTIDENTITY.NAMEMID AS MIDDLENAME, ");
                sqlStatement.Append("  CONTACTIDENTITY.TITLE AS TITLE, CONTACTIDENTITY.SUFFIX AS SUFFIX ");
                sqlStatement.Append(" FROM CRM.ICSTCONT ICSTCONT, CONTRACT.SRVCCTLI SRVCCTLI,");
                sqlStatement.Append(" RESOURCES.BUDGETNUMBER SBUDGET, RESOURCES.BUDGETNUMBER DBUDGET, RESOURCES.CNTCTID CONTACTIDENTITY, CONTRACT.SRVCCTRATE SRVCCTRATE");
                sqlStatement.Append(" WHERE ICSTCONT.SERVNO = ");
                // The request number is written into the statement text as its string form.
                sqlStatement.Append(this.ServiceRequestNumber.ToString());
                sqlStatement.Append(" AND SRVCCTLI.SRVCCTLIKEY = ICSTCONT.CTRACLIKEY ");
                sqlStatement.Append(" AND ICSTCONT.SRCBGTKEY = SBUDGET.BUDGETNUMBERKEY AND ICSTCONT.DSTBGTKEY = DBUDGET.BUDGETNUMBERKEY AND SRVCCTRATE.SRVCCTLIKEY = SRVCCTLI.SRVCCTLIKEY AND SRVCCTRATE.SRVCCTKEY =  ICSTCONT.CTRACTKEY");
                sqlStatement.Append(" AND ICSTCONT.RATEKEY = SRVCCTRATE.RATEKEY AND ICSTCONT.CONTACT = CONTACTIDENTITY.IDKEY");
            }
            else
            {
                sqlStatement.Append("SELECT ICSTCONT.COSTKEY AS COSTKEY, ICSTCONT.CHRGDTTM AS CHRGDTTM, ICSTCONT.CHRGDTTMTO AS CHRGDTTMTO,");
                sqlStatement.Append(" ICSTCONT.USAGE AS USAGE, ICSTCONT.RATE AS RATE, SBUDGET.CODE AS SOURCE, DBUDGET.CODE AS DEST,");
                sqlStatement.Append(" ICSTCONT.COMMENTS AS COMMENTS, CONTACTIDENTITY.CONTRACTORID AS CONTID,");
                sqlStatement.Append(" CONTACTIDENTITY.NAMEFIRST AS FIRSTNAME, CONTACTIDENTITY.NAMELAST AS LASTNAME, CONTACTIDENTITY.NAMEMID AS MIDDLENAME,");
                sqlStatement.Append(" CONTACTIDENTITY.TITLE AS TITLE, CONTACTIDENTITY.SUFFIX AS SUFFIX");
                sqlStatement.Append(" FROM CRM.ICSTCONT ICSTCONT, RESOURCES.CNTCTID CONTACTIDENTITY,");
                sqlStatement.Append(" RESOURCES.BUDGETNUMBER SBUDGET, RESOURCES.BUDGETNUMBER DBUDGET");
                sqlStatement.Append(" WHERE ICSTCONT.SERVNO = ");
                sqlStatement.Append(this.ServiceRequestNumber.ToString());
                sqlStatement.Append(" AND ICSTCONT.SRCBGTKEY = SBUDGET.BUDGETNUMBERKEY AND ICSTCONT.DSTBGTKEY = DBUDGET.BUDGETNUMBERKEY AND ICSTCONT.CONTACT = CONTACTIDENTITY.IDKEY");
            }

            String sqlString = sqlStatement.ToString();

            // result takes the query's outcome. On failure no rows are appended and the failed
            // result is returned.
            result = DataServices.ExecSQL(this.GetProvider(), sqlString, null, ref rSet);

            if (result.IsSuccess)
            {
                // Rows go into ds.Tables[0], which the caller must have built with the gcSummary
                // columns and RESUSGCOL_DESC; setting a column the table lacks throws
                // ArgumentException.
                foreach (DataRow row in rSet.Tables[0].Rows)
                {

                    tempRow = ds.Tables[0].NewRow();

                    // For example, COSTKEY 42 becomes "C42", which keeps it apart from labor "L42"
                    // or material "M42" in the same table.
                    tempRow["gcSummarySROrdinal"] = "C" + row["COSTKEY"].ToString();
                    tempRow["gcSummarySRCostKey"] = Converter.CastToInt(row["COSTKEY"]);

                    tempRow["gcSummarySRKey"] = this.ServiceRequestNumber;
                    // Charge dates are parsed from their text only when present and non-empty;
                    // otherwise the column keeps the default it had in NewRow.
                    if (row["CHRGDTTM"] != System.DBNull.Value && row["CHRGDTTM"].ToString().Length > 0)
                        tempRow["gcSummarySRChargeFrom"] = DateTime.Parse(row["CHRGDTTM"].ToString());
                    if (row["CHRGDTTMTO"] != System.DBNull.Value && row["CHRGDTTMTO"].ToString().Length > 0)
                        tempRow["gcSummarySRChargeEnd"] = DateTime.Parse(row["CHRGDTTMTO"].ToString());


                    // A contact identity component is created for each row only to format the
                    // contractor's name. Its name fields and gcSummarySRItem are filled only when
                    // CONTID is non-empty.
                    IContactIdentity oContType = (IContactIdentity)ServerApplication.NewComponent(m_MONIKER_ContactIdentity, UserInfo);

                    if (!String.IsNullOrEmpty(Convert.ToString(row["CONTID"])))
                    {
                        oContType.Title = Convert.ToString(row["TITLE"]);
                        oContType.Suffix = Convert.ToString(row["SUFFIX"]);
                        oContType.FirstName = Convert.ToString(row["FIRSTNAME"]);
                        oContType.MiddleName = Convert.ToString(row["MIDDLENAME"]);
                        oContType.LastName = Convert.ToString(row["LASTNAME"]);
                        tempRow["gcSummarySRItem"] = row["CONTID"].ToString();
                    }

                    // Usage type rules: licensed with CTRACTKEY above 1 gives "Service Contract"
                    // with the rate's unit and the line item description. Licensed with a lower
                    // key gives "Contractor" in hours. Unlicensed gives "Professional" in hours.
                    // The license test is repeated here because CTRACTKEY, UNITOFMEASURE and
                    // LIDESC exist only in the licensed query, and reading them from the other
                    // result would throw.
                    if (UserInfo.HasPurchasedServerLicense("Service Contract"))
                    {
                        if (Converter.CastToInt(row["CTRACTKEY"]) > 1)
                        {
                            tempRow["gcSummarySRUsageType"] = "Service Contract";
                            tempRow["gcSummarySRUnits"] = row["UNITOFMEASURE"].ToString();
                            tempRow[RESUSGCOL_DESC] = row["LIDESC"].ToString();
                        }
                        else
                        {
                            tempRow["gcSummarySRUsageType"] = "Contractor";
                            tempRow["gcSummarySRUnits"] = "Hours";
                        }
                    }
                    else
                    {
                        tempRow["gcSummarySRUsageType"] = "Professional";
                        tempRow["gcSummarySRUnits"] = "Hours";
                    }
                    tempRow["gcSummaryItemType"] = "";

                    // The as-cast yields null for DBNull, so every row without a contract line
                    // item description falls back to the contact's pretty name.
                    if (string.IsNullOrWhiteSpace(tempRow[RESUSGCOL_DESC] as string))
                        tempRow[RESUSGCOL_DESC] = oContType.GetPrettyName();
                    tempRow["gcSummarySRUsage"] = Converter.CastToDouble(row["USAGE"]);
                    // Cost is usage times rate; for example, 2.5 hours at 40 gives 100.
                    tempRow["gcSummaryCost"] = Converter.CastToDouble(row["USAGE"]) * Converter.CastToDouble(row["RATE"]);
                    tempRow["gcSummaryDestBudgetNum"] = row["DEST"].ToString();
                    tempRow["gcSummarySourceBudgetNum"] = row["SOURCE"].ToString();
                    tempRow["gcSummarySRComments"] = row["COMMENTS"].ToString();


                    ds.Tables[0].Rows.Add(tempRow);
                }
            }
            return result;
        }

        /// <summary>
        /// Joins each extra item cost to the extra item catalogue by code and to both budget
        /// numbers. Ordinals get the "X" prefix, and units come from the catalogue's usage unit.
        /// </summary>
        private Result GetExtraItemCosts(ref DataSet ds)
        {
            Result result = Result.Success;
            DataRow tempRow;
            DataSet rSet = new DataSet();
            StringBuilder sqlStatement = new StringBuilder();

            sqlStatement.Append("SELECT ICSTXTRA.COSTKEY AS COSTKEY, ICSTXTRA.CHRGDTTM AS CHRGDTTM, ICSTXTRA.CHRGDTTMTO AS CHRGDTTMTO,");
            sqlStatement.Append(" EXTRAITEM.CODE AS ITEMCODE, EXTRAITEM.DESCRIPT AS ITEMDESC, EXTRAITEM.USGUNIT AS USGUNIT, ");
            sqlStatement.Append(" ICSTXTRA.USAGE AS USAGE, ICSTXTRA.RATE AS RATE, SBUDGET.CODE AS SOURCE, DBUDGET.CODE AS DEST, ICSTXTRA.COMMENTS AS COMMENTS ");
            sqlStatement.Append(", ICSTXTRA.EXTRAITEM AS DESCRIPTION ");
            sqlStatement.Append(" FROM CRM.ICSTXTRA ICSTXTRA, CRM.CRMEXTRAITEM EXTRAITEM, ");
            sqlStatement.Append(" RESOURCES.BUDGETNUMBER SBUDGET, RESOURCES.BUDGETNUMBER DBUDGET");
            sqlStatement.Append(" WHERE ICSTXTRA.SERVNO = ");
            sqlStatement.Append(this.ServiceRequestNumber.ToString());
            sqlStatement.Append(" AND EXTRAITEM.CODE = ICSTXTRA.EXTRAITEM");
            sqlStatement.Append(" AND ICSTXTRA.SRCBGTKEY = SBUDGET.BUDGETNUMBERKEY AND ICSTXTRA.DSTBGTKEY = DBUDGET.BUDGETNUMBERKEY ");

            String sqlString = sqlStatement.ToString();

            result = DataServices.ExecSQL(this.GetProvider(), sqlString, null, ref rSet);

            if (result.IsSuccess)
            {
                foreach (DataRow row in rSet.Tables[0].Rows)
                {

                    tempRow = ds.Tables[0].NewRow();

                    tempRow["gcSummarySROrdinal"] = "X" + row["COSTKEY"].ToString();
                    tempRow["gcSummarySRCostKey"] = Converter.CastToInt(row["COSTKEY"]);

                    tempRow["gcSummarySRKey"] = this.ServiceRequestNumber;
                    if (row["CHRGDTTM"] != System.DBNull.Value && row["CHRGDTTM"].ToString().Length > 0)
                        tempRow["gcSummarySRChargeFrom"] = DateTime.Parse(row["CHRGDTTM"].ToString());
                    // The end date is always set to NullDefault.DateTimeDefault; only the start
                    // comes from the cost record.
                    tempRow["gcSummarySRChargeEnd"] = NullDefault.DateTimeDefault;
                    tempRow["gcSummarySRUsageType"] = "Extra Item";
                    tempRow["gcSummaryItemType"] = "";

                    tempRow["gcSummarySRItem"] = row["ITEMCODE"].ToString();
                    // The catalogue description goes to gcSummarySRDescription. RESUSGCOL_DESC
                    // below receives ICSTXTRA.EXTRAITEM, which the join makes equal to ITEMCODE.
                    tempRow["gcSummarySRDescription"] = row["ITEMDESC"].ToString();
                    tempRow["gcSummarySRUsage"] = Converter.CastToDouble(row["USAGE"]);
                    tempRow["gcSummarySRUnits"] = row["USGUNIT"].ToString();

                    tempRow["gcSummaryCost"] = Converter.CastToDouble(row["USAGE"]) * Converter.CastToDouble(row["RATE"]);
                    tempRow["gcSummaryDestBudgetNum"] = row["DEST"].ToString();
                    tempRow["gcSummarySourceBudgetNum"] = row["SOURCE"].ToString();
                    tempRow["gcSummarySRComments"] = row["COMMENTS"].ToString();
                    tempRow[RESUSGCOL_DESC] = Convert.ToString(row["DESCRIPTION"]);

                    ds.Tables[0].Rows.Add(tempRow);
                }
            }

            return result;
        }

        /// <summary>
        /// Finds the worker's name through employee, contact and contact identity, and the pay type
        /// through its code. A labor record missing any of these links, or either budget, is
        /// excluded by the equality joins. Ordinals get the "L" prefix.
        /// </summary>
        private Result GetLaborCosts(ref DataSet ds)
        {
            Result result = Result.Success;
            DataRow tempRow;
            DataSet rSet = new DataSet();
            StringBuilder sqlStatement = new StringBuilder();

            sqlStatement.Append("SELECT ICSTLABR.COSTKEY AS COSTKEY, ICSTLABR.CHRGDTTM AS CHRGDTTM,");
            sqlStatement.Append(" ICSTLABR.CHRGDTTMTO AS CHRGDTTMTO, ICSTLABR.USAGE AS USAGE, ICSTLABR.RATE AS RATE, SBUDGET.CODE AS SOURCE, DBUDGET.CODE AS DEST,");
            sqlStatement.Append(" ICSTLABR.COMMENTS AS COMMENTS, ICSTLABR.PAYTYPE AS PAYTYPE, ICSTLABR.EMPID AS EMPID, ICSTLABR.JOBCLASS AS JOBCLASS ");
            sqlStatement.Append(", PAYTYPE.DESCRIPT AS PAYTYPEDESCRIPTION, ");
            sqlStatement.Append(" CONTACTID.NAMEFIRST AS FIRSTNAME, CONTACTID.NAMEMID AS MIDDLENAME, CONTACTID.NAMELAST AS LASTNAME ");
            // Labor cost is the stored TOTCOST rather than usage times rate.
            sqlStatement.Append(" , ICSTLABR.TOTCOST AS TOTCOST");
            // The applied rate is computed in SQL as (RATE + HRLYADJ) × RATEMULT; for example, (30
            // + 2) × 1.5 gives 48.
            sqlStatement.Append(" , ((ICSTLABR.RATE+ICSTLABR.HRLYADJ)*ICSTLABR.RATEMULT) AS APPLIEDRATE");
            sqlStatement.Append(" FROM CRM.ICSTLABR ICSTLABR, ");
            sqlStatement.Append(" RESOURCES.BUDGETNUMBER SBUDGET, RESOURCES.BUDGETNUMBER DBUDGET");
            sqlStatement.Append(", RESOURCES.PAYTYPE PAYTYPE, ");
            sqlStatement.Append(" RESOURCES.EMPLOYEE EMPLOYEE, RESOURCES.CONTACT CONTACT, RESOURCES.CNTCTID CONTACTID");
            sqlStatement.Append(" WHERE ICSTLABR.SERVNO = ");
            sqlStatement.Append(this.ServiceRequestNumber.ToString());
            sqlStatement.Append(" AND ICSTLABR.SRCBGTKEY = SBUDGET.BUDGETNUMBERKEY AND ICSTLABR.DSTBGTKEY = DBUDGET.BUDGETNUMBERKEY ");
            sqlStatement.Append(" AND ICSTLABR.PAYTYPE = PAYTYPE.CODE ");
            sqlStatement.Append(" AND ICSTLABR.EMPID = EMPLOYEE.EMPID AND EMPLOYEE.CONTACTKEY = CONTACT.CNTCTKEY AND CONTACT.IDKEY = CONTACTID.IDKEY");

            String sqlString = sqlStatement.ToString();

            result = DataServices.ExecSQL(this.GetProvider(), sqlString, null, ref rSet);

            String holderFullName;
            if (result.IsSuccess)
            {
                foreach (DataRow row in rSet.Tables[0].Rows)
                {

                    tempRow = ds.Tables[0].NewRow();

                    tempRow["gcSummarySROrdinal"] = "L" + row["COSTKEY"].ToString();
                    tempRow["gcSummarySRCostKey"] = Converter.CastToInt(row["COSTKEY"]);

                    tempRow["gcSummarySRKey"] = this.ServiceRequestNumber;
                    if (row["CHRGDTTM"] != System.DBNull.Value && row["CHRGDTTM"].ToString().Length > 0)
                        tempRow["gcSummarySRChargeFrom"] = DateTime.Parse(row["CHRGDTTM"].ToString());
                    if (row["CHRGDTTMTO"] != System.DBNull.Value && row["CHRGDTTMTO"].ToString().Length > 0)
                        tempRow["gcSummarySRChargeEnd"] = DateTime.Parse(row["CHRGDTTMTO"].ToString());
                    tempRow["gcSummarySRUsageType"] = "Labor";
                    tempRow["gcSummaryItemType"] = "";

                    // With both values the item reads "JOBCLASS (EMPID)", for example "ELEC
                    // (1007)". With only a job class it shows that class. Otherwise it shows
                    // EMPID, even if EMPID is blank.
                    if (row["EMPID"].ToString().Trim().Length > 0 && row["JOBCLASS"].ToString().Trim().Length > 0)
                        tempRow["gcSummarySRItem"] = row["JOBCLASS"].ToString() + " (" + row["EMPID"].ToString() + ")";
                    else if (row["JOBCLASS"].ToString().Trim().Length > 0)
                        tempRow["gcSummarySRItem"] = row["JOBCLASS"].ToString();
                    else
                        tempRow["gcSummarySRItem"] = row["EMPID"].ToString();

                    // Builds "First Middle Last" with single spaces, skipping null or empty parts.
                    // The trailing space is trimmed only when the last name is missing. For
                    // example, first "F" and last "L" give "F L", and first "F" alone gives "F".
                    holderFullName = "";
                    if (row["FIRSTNAME"] != System.DBNull.Value && row["FIRSTNAME"].ToString().Length > 0)
                    {
                        holderFullName = row["FIRSTNAME"].ToString() + " ";
                    }
                    if (row["MIDDLENAME"] != System.DBNull.Value && row["MIDDLENAME"].ToString().Length > 0)
                    {
                        holderFullName = holderFullName + row["MIDDLENAME"].ToString() + " ";
                    }
                    if (row["LASTNAME"] != System.DBNull.Value && row["LASTNAME"].ToString().Length > 0)
                    {
                        holderFullName = holderFullName + row["LASTNAME"].ToString();
                    }
                    else
                    {
                        holderFullName = holderFullName.TrimEnd(' ');
                    }

                    tempRow["gcEmployeeName"] = holderFullName;
                    // The pay type code goes to the description column, and its catalogue
                    // description goes to RESUSGCOL_DESC below.
                    tempRow["gcSummarySRDescription"] = row["PAYTYPE"].ToString();
                    tempRow["gcSummarySRUsage"] = Converter.CastToDouble(row["USAGE"]);
                    tempRow["gcSummarySRUnits"] = "Hours";

                    tempRow["gcSummaryCost"] = Converter.CastToDouble(row["TOTCOST"]);
                    tempRow["gcSummaryDestBudgetNum"] = row["DEST"].ToString();
                    tempRow["gcSummarySourceBudgetNum"] = row["SOURCE"].ToString();
                    tempRow["gcSummarySRComments"] = row["COMMENTS"].ToString();
                    tempRow[RESUSGCOL_DESC] = row["PAYTYPEDESCRIPTION"].ToString();
                    tempRow["gcSummaryAppliedRate"] = Converter.CastToDouble(row["APPLIEDRATE"]);
                    ds.Tables[0].Rows.Add(tempRow);
                }
            }

            return result;
        }

        /// <summary>
        /// CostingMethod affects only which unit is shown. With the "Inventory Control" license the
        /// query also joins the stock, area and location tables to get the issue unit, stock area
        /// and location. Ordinals get the "M" prefix.
        /// </summary>
        private Result GetMaterialCosts(ref DataSet ds, string CostingMethod)
        {
            Result result = Result.Success;
            DataRow tempRow;
            DataSet rSet = new DataSet();
            StringBuilder sqlStatement = new StringBuilder();

            if (UserInfo.HasPurchasedServerLicense("Inventory Control"))
            {
                sqlStatement.Append("SELECT ICSTPART.COSTKEY AS COSTKEY, ICSTPART.CHRGDTTM AS CHRGDTTM,");
                sqlStatement.Append(" ICSTPART.USAGE AS USAGE, ICSTPART.RATE AS RATE, SBUDGET.CODE AS SOURCE, DBUDGET.CODE AS DEST,");
                sqlStatement.Append(" ICSTPART.COMMENTS AS COMMENTS, PART.PRTNO AS PARTNO, PART.PRTDESC AS PARTDESC, PART.STKUM AS STKUM, PRTSTK.ISSUM AS ISSUM, ");
                sqlStatement.Append(" PARTAREA.STKAREA AS STKAREA, PARTLOC.STKLOC AS STKLOC, ICSTPART.DIRSHPTRN AS DIRECTSHIP");
                sqlStatement.Append(", PART.CSTMETHOD AS COSTMETHOD ");
                sqlStatement.Append(" FROM CRM.ICSTPART ICSTPART, ");
                sqlStatement.Append(" RESOURCES.BUDGETNUMBER SBUDGET, RESOURCES.BUDGETNUMBER DBUDGET, INVENTORY.PRTCAT PART, INVENTORY.PRTSTK PRTSTK,");
                sqlStatement.Append(" INVENTORY.PRTAREA PARTAREA, INVENTORY.PRTLOC PARTLOC");
                sqlStatement.Append(" WHERE ICSTPART.SERVNO = ");
                sqlStatement.Append(this.ServiceRequestNumber.ToString());
                sqlStatement.Append(" AND ICSTPART.SRCBGTKEY = SBUDGET.BUDGETNUMBERKEY AND ICSTPART.DSTBGTKEY = DBUDGET.BUDGETNUMBERKEY ");
                sqlStatement.Append(" AND PART.PRTKEY = ICSTPART.PRTKEY AND PRTSTK.STKKEY = ICSTPART.STKKEY ");
                sqlStatement.Append(" AND PRTSTK.STKAREAKEY = PARTAREA.STKAREAKEY");
                sqlStatement.Append(" AND PRTSTK.STKLOCKEY = PARTLOC.STKLOCKEY");
            }
            else
            {
                sqlStatement.Append("SELECT ICSTPART.COSTKEY AS COSTKEY, ICSTPART.CHRGDTTM AS CHRGDTTM,");
                sqlStatement.Append(" ICSTPART.USAGE AS USAGE, ICSTPART.RATE AS RATE, SBUDGET.CODE AS SOURCE, DBUDGET.CODE AS DEST,");
                sqlStatement.Append(" ICSTPART.COMMENTS AS COMMENTS, PART.PRTNO AS PARTNO, PART.PRTDESC AS PARTDESC, PART.STKUM AS STKUM, ");
                sqlStatement.Append(" ICSTPART.DIRSHPTRN AS DIRECTSHIP");
                sqlStatement.Append(" FROM CRM.ICSTPART ICSTPART, ");
                sqlStatement.Append(" RESOURCES.BUDGETNUMBER SBUDGET, RESOURCES.BUDGETNUMBER DBUDGET, INVENTORY.PRTCAT PART");
                sqlStatement.Append(" WHERE ICSTPART.SERVNO = ");
                sqlStatement.Append(this.ServiceRequestNumber.ToString());
                sqlStatement.Append(" AND ICSTPART.SRCBGTKEY = SBUDGET.BUDGETNUMBERKEY AND ICSTPART.DSTBGTKEY = DBUDGET.BUDGETNUMBERKEY ");
                sqlStatement.Append(" AND PART.PRTKEY = ICSTPART.PRTKEY ");
            }
            String sqlString = sqlStatement.ToString();

            result = DataServices.ExecSQL(this.GetProvider(), sqlString, null, ref rSet);
            int dirShpTrnStatus;

            if (result.IsSuccess)
            {
                foreach (DataRow row in rSet.Tables[0].Rows)
                {

                    tempRow = ds.Tables[0].NewRow();

                    tempRow["gcSummarySROrdinal"] = "M" + row["COSTKEY"].ToString();
                    tempRow["gcSummarySRCostKey"] = Converter.CastToInt(row["COSTKEY"]);

                    tempRow["gcSummarySRKey"] = this.ServiceRequestNumber;
                    if (row["CHRGDTTM"] != System.DBNull.Value && row["CHRGDTTM"].ToString().Length > 0)
                    {
                        tempRow["gcSummarySRChargeFrom"] = DateTime.Parse(row["CHRGDTTM"].ToString());
                        // A material charge has one time, so the start and end are both set from
                        // CHRGDTTM.
                        tempRow["gcSummarySRChargeEnd"] = DateTime.Parse(row["CHRGDTTM"].ToString());
                    }
                    tempRow["gcSummarySRUsageType"] = "Materials";
                    tempRow["gcSummaryItemType"] = "";
                    tempRow["gcSummarySRItem"] = row["PARTNO"].ToString();
                    tempRow["gcSummarySRDescription"] = row["PARTDESC"].ToString();
                    tempRow[RESUSGCOL_DESC] = row["PARTDESC"].ToString();
                    tempRow["gcSummarySRUsage"] = Converter.CastToDouble(row["USAGE"]);

                    // Stock area and location are read only under the license, matching the
                    // columns the licensed query selects.
                    if (UserInfo.HasPurchasedServerLicense("Inventory Control"))
                    {
                        tempRow["gcSummaryStockArea"] = row["STKAREA"].ToString();
                        tempRow["gcSummaryStockLocation"] = row["STKLOC"].ToString();
                    }

                    // Example: a licensed row with a direct ship value of 0 and a costing method
                    // other than "No Checks" shows ISSUM. The same row with direct ship 2 shows
                    // STKUM.
                    dirShpTrnStatus = Converter.CastToInt(row["DIRECTSHIP"]);
                    // "No Checks" costing, a direct ship value above 1, or a query without the issue
                    // unit shows the stock unit. Otherwise the issue unit is shown.
                    if (CostingMethod == "No Checks" || dirShpTrnStatus > 1 || !row.Table.Columns.Contains("ISSUM"))
                    {
                        tempRow["gcSummarySRUnits"] = row["STKUM"].ToString();
                    }
                    else
                    {
                        // Reached only for results that include ISSUM. The unlicensed query lacks
                        // that column, so it always takes the STKUM branch above.
                        tempRow["gcSummarySRUnits"] = row["ISSUM"].ToString();
                    }

                    // Cost is usage times rate; for example, 3 units at 12.5 give 37.5.
                    tempRow["gcSummaryCost"] = Converter.CastToDouble(row["USAGE"]) * Converter.CastToDouble(row["RATE"]);
                    tempRow["gcSummaryDestBudgetNum"] = row["DEST"].ToString();
                    tempRow["gcSummarySourceBudgetNum"] = row["SOURCE"].ToString();
                    tempRow["gcSummarySRComments"] = row["COMMENTS"].ToString();

                    // Rows are only appended and nothing clears the table first, so calling this
                    // twice for the same request adds each cost twice.
                    ds.Tables[0].Rows.Add(tempRow);
                }
            }
            return result;
        }
        #endregion
    }
}
