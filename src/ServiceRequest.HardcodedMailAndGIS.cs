/*
 * Builds and sends plain-text email notices for stages of a service request, and supplies the
 * map-facing members of the IGISComponent contract for the same request. The mail method picks a
 * subject and body from a mode string and a customer-or-staff flag. It reads the request's number,
 * type, inspector, schedule, inspection and resolution data, then sends through the EMail wrapper
 * when email settings exist or through a plain SmtpClient otherwise. The GIS members prefer the
 * request's own coordinates and fall back to its address, build label text by format ID, and
 * report which related record should place the request on a map.
 */
namespace Welririx.CRM
{
    using System;
    using System.Xml.Serialization;
    using System.Net.Mail;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.GISLib;
    
    public partial class ServiceRequest :
        ServiceRequestBase,
        IServiceRequest,
        IGISComponent
    {
        /// <summary>
        /// Composes and sends one notice, where sMode selects the event ("new", "schedule",
        /// "assign", "schedule+assign", "inspect", "resolve"). bToCustomer chooses between a
        /// customer-worded first line with a descriptive subject, and a terse staff subject with a
        /// "Service Request Information" header. After that first line, every mode appends aligned
        /// "Label: value" lines for number and type, then its own detail lines. Any other mode
        /// leaves the subject unset and the body empty, and the message is still sent.
        /// </summary>
        private void SendHardcodedMailToClient(string sRecipient, string sMode, bool bToCustomer)
        {

            Result oResult = Result.Success;
            // January 1 of year 1 is the same instant as DateTime.MinValue, the value an unset
            // DateTime holds, so a ScheduledStartDateTime equal to it is reported as "No schedule
            // date" rather than printed.
            DateTime defaultDate = new DateTime(1, 1, 1);
            // get from email default
            string strSender = SysConfig.Config.Email == null ? SysConfig.EmailFromDefault :
SysConfig.EmailFromAddress;
            // The sender comes from EmailFromDefault when no email configuration object exists and
            // from EmailFromAddress when it does. The MailAddress constructor throws if that
            // string is not a well-formed address, before any body is built.
            MailMessage oMessage = new MailMessage();
            oMessage.From = new MailAddress(strSender);
            System.Text.StringBuilder sbText = new System.Text.StringBuilder();
            switch (sMode)
            {
                // A new request's mail carries only the number and type lines, with no inspector
                // or schedule details.
                case "new":
                    if (bToCustomer)
                    {
                        oMessage.Subject = "New Service Request #" + ServiceRequestNumber.ToString();
                        sbText.AppendFormat("Your Service Request has been received and is currently being processed. Your Service Request number is {0}. You will receive email notice regarding the Service Request process.\n\r", ServiceRequestNumber.ToString());
                    }
                    else
                    {
                        oMessage.Subject = "Service Request #" + ServiceRequestNumber.ToString() + " - New ";
                        sbText.AppendFormat("Service Request Information\n\r");
                    }
                    sbText.AppendFormat("Service Request #:    {0}\n", ServiceRequestNumber.ToString());
                    // The type line joins the type code and its description with " - ", so code R1
                    // with description Pothole prints "R1 - Pothole".
                    sbText.AppendFormat("Service Request Type: {0}\n", RequestType.RequestType + " - " + RequestType.RequestDescription);
                    break;
                case "schedule":
                    if (bToCustomer)
                    {
                        oMessage.Subject = "Service Request #" + ServiceRequestNumber.ToString() + " has been assigned with the new schedule date";
                        // Customer wording for a schedule change tells an unset date (equal to
                        // defaultDate) apart from a real one, which is printed with the current
                        // culture's default DateTime format.
                        if (ScheduledStartDateTime.CompareTo(defaultDate) == 0)
                        {
                            sbText.AppendFormat("Your Service Request has been assigned with no schedule date.\n\r");
                        }
                        else
                        {
                            sbText.AppendFormat("Your Service Request has been assigned with {0} as the schedule date.\n\r", ScheduledStartDateTime.ToString());
                        }
                    }
                    else
                    {
                        oMessage.Subject = "Service Request #" + ServiceRequestNumber.ToString() + " - New Schedule Date";
                        sbText.AppendFormat("Service Request Information\n\r");
                    }
                    sbText.AppendFormat("Service Request #:    {0}\n", ServiceRequestNumber.ToString());
                    sbText.AppendFormat("Service Request Type: {0}\n", RequestType.RequestType + " - " + RequestType.RequestDescription);
                    // The inspector line uses the first and last name when Inspector exists with a
                    // non-blank EmployeeID and at least one name part is non-blank. With only an
                    // ID it prints the ID, and otherwise "No Inspector". A first name with a blank
                    // last name yields the first name followed by a space.
                    if (Inspector != null && Inspector.EmployeeID.Trim() != String.Empty && Inspector.EmployeeID != null)
                    {
                        if (Inspector.Contact.Identity.FirstName.Trim() != String.Empty ||  Inspector.Contact.Identity.LastName.Trim() != String.Empty)
                        {
                            sbText.AppendFormat("Inspector:            {0}\n", Inspector.Contact.Identity.FirstName + " " + Inspector.Contact.Identity.LastName);
                        }
                        else
                        {
                            sbText.AppendFormat("Inspector:            {0}\n", Inspector.EmployeeID);
                        }
                    }
                    else
                    {
                        sbText.AppendFormat("Inspector:            {0}\n", "No Inspector");
                    }
                    if (ScheduledStartDateTime.CompareTo(defaultDate) == 0)
                    {
                        sbText.AppendFormat("Schedule Date:        {0}\n", "No schedule date");
                    }
                    else
                    {
                        sbText.AppendFormat("Schedule Date:        {0}\n", ScheduledStartDateTime.ToString());
                    }
                    break;
                case "assign":
                    if (bToCustomer)
                    {
                        oMessage.Subject = "Service Request #" + ServiceRequestNumber.ToString() + " has been assigned with the inspector";
                        // The customer sentence for an assignment applies the same inspector test
                        // as the detail block below, so both lines name the inspector the same
                        // way.
                        if (Inspector != null && Inspector.EmployeeID.Trim() != String.Empty && Inspector.EmployeeID != null)
                        {
                            if (Inspector.Contact.Identity.FirstName.Trim() != String.Empty || Inspector.Contact.Identity.LastName.Trim() != String.Empty)
                            {
                                sbText.AppendFormat("Your Service Request has been assigned with the inspector {0}.\n\r", Inspector.Contact.Identity.FirstName + " " + Inspector.Contact.Identity.LastName);
                            }
                            else
                            {
                                sbText.AppendFormat("Your Service Request has been assigned with the inspector {0}.\n\r", Inspector.EmployeeID);
                            }
                        }
                        else
                        {
                            sbText.AppendFormat("Your Service Request has been assigned with no inspector.\n\r");
                        }
                    }
                    else
                    {
                        oMessage.Subject = "Service Request #" + ServiceRequestNumber.ToString() + " - New Inspector";
                        sbText.AppendFormat("Service Request Information\n\r");
                    }
                    sbText.AppendFormat("Service Request #:    {0}\n", ServiceRequestNumber.ToString());
                    sbText.AppendFormat("Service Request Type: {0}\n", RequestType.RequestType + " - " + RequestType.RequestDescription);
                    if (Inspector != null && Inspector.EmployeeID.Trim() != String.Empty && Inspector.EmployeeID != null)
                    {
                        if (Inspector.Contact.Identity.FirstName.Trim() != String.Empty || Inspector.Contact.Identity.LastName.Trim() != String.Empty)
                        {
                            sbText.AppendFormat("Inspector:            {0}\n", Inspector.Contact.Identity.FirstName + " " + Inspector.Contact.Identity.LastName);
                        }
                        else
                        {
                            sbText.AppendFormat("Inspector:            {0}\n", Inspector.EmployeeID);
                        }
                    }
                    else
                    {
                        sbText.AppendFormat("Inspector:            {0}\n", "No Inspector");
                    }
                    if (ScheduledStartDateTime.CompareTo(defaultDate) == 0)
                    {
                        sbText.AppendFormat("Schedule Date:        {0}\n", "No schedule date");
                    }
                    else
                    {
                        sbText.AppendFormat("Schedule Date:        {0}\n", ScheduledStartDateTime.ToString());
                    }
                    break;
                // Combines the schedule and assign customer sentences, schedule first, then
                // appends the same detail lines as the two single modes.
                case "schedule+assign":
                    if (bToCustomer)
                    {
                        oMessage.Subject = "Service Request #" + ServiceRequestNumber.ToString() + " has been assigned with the new schedule date and the inspector";
                        if (ScheduledStartDateTime.CompareTo(defaultDate) == 0)
                        {
                            sbText.AppendFormat("Your Service Request has been assigned with no schedule date.\n\r");
                        }
                        else
                        {
                            sbText.AppendFormat("Your Service Request has been assigned with {0} as the schedule date.\n\r",
ScheduledStartDateTime.ToString());
                        }
                        if (Inspector != null && Inspector.EmployeeID.Trim() != String.Empty && Inspector.EmployeeID != null)
                        {
                            if (Inspector.Contact.Identity.FirstName.Trim() != String.Empty || Inspector.Contact.Identity.LastName.Trim() != String.Empty)
                            {
                                sbText.AppendFormat("Your Service Request has been assigned with the inspector {0}.\n\r", Inspector.Contact.Identity.FirstName + " " + Inspector.Contact.Identity.LastName);
                            }
                            else
                            {
                                sbText.AppendFormat("Your Service Request has been assigned with the inspector {0}.\n\r", Inspector.EmployeeID);
                            }
                        }
                        else
                        {
                            sbText.AppendFormat("Your Service Request has been assigned with no inspector.\n\r");
                        }
                    }
                    else
                    {
                        oMessage.Subject = "Service Request #" + ServiceRequestNumber.ToString() + " - New Schedule Date and Inspector";
                        sbText.AppendFormat("Service Request Information\n\r");
                    }
                    sbText.AppendFormat("Service Request #:    {0}\n", ServiceRequestNumber.ToString());
                    sbText.AppendFormat("Service Request Type: {0}\n", RequestType.RequestType + " - " + RequestType.RequestDescription);
                    if (Inspector != null && Inspector.EmployeeID.Trim() != String.Empty && Inspector.EmployeeID != null)
                    {
                        if (Inspector.Contact.Identity.FirstName.Trim() != String.Empty || Inspector.Contact.Identity.LastName.Trim() != String.Empty)
                        {
                            sbText.AppendFormat("Inspector:            {0}\n", Inspector.Contact.Identity.FirstName + " " + Inspector.Contact.Identity.LastName);
                        }
                        else
                        {
                            sbText.AppendFormat("Inspector:            {0}\n", Inspector.EmployeeID);
                        }
                    }
                    else
                    {
                        sbText.AppendFormat("Inspector:            {0}\n", "No Inspector");
                    }
                    if (ScheduledStartDateTime.CompareTo(defaultDate) == 0)
                    {
                        sbText.AppendFormat("Schedule Date:        {0}\n", "No schedule date");
                    }
                    else
                    {
                        sbText.AppendFormat("Schedule Date:        {0}\n", ScheduledStartDateTime.ToString());
                    }
                    break;
                // Unlike the earlier modes, the inspect text reads Inspector and its
                // Contact.Identity names without a presence test, so this mode relies on them
                // being set. The customer sentence uses the name pair even when both parts are
                // blank.
                case "inspect":
                    if (bToCustomer)
                    {
                        oMessage.Subject = "Service Request #" + ServiceRequestNumber.ToString() + " has been inspected";
                        sbText.AppendFormat("Your Service Request has been inspected by the inspector {0}.\n\r", Inspector.Contact.Identity.FirstName + " " + Inspector.Contact.Identity.LastName);
                    }
                    else
                    {
                        oMessage.Subject = "Service Request #" + ServiceRequestNumber.ToString() + " - Inspected";
                        sbText.AppendFormat("Service Request Information\n\r");
                    }
                    sbText.AppendFormat("Service Request #:    {0}\n", ServiceRequestNumber.ToString());
                    sbText.AppendFormat("Service Request Type: {0}\n", RequestType.RequestType + " - " + RequestType.RequestDescription);
                    if (Inspector.Contact.Identity.FirstName.Trim() != String.Empty || Inspector.Contact.Identity.LastName.Trim() != String.Empty)
                    {
                        sbText.AppendFormat("Inspector:            {0}\n", Inspector.Contact.Identity.FirstName + " " + Inspector.Contact.Identity.LastName);
                    }
                    else
                    {
                        sbText.AppendFormat("Inspector:            {0}\n", Inspector.EmployeeID);
                    }
                    // InspectedDateTime is printed without the defaultDate test used for schedule
                    // dates.
                    sbText.AppendFormat("Inspected Date:       {0}\n", InspectedDateTime.ToString());
                    break;
                case "resolve":
                    if (bToCustomer)
                    {
                        oMessage.Subject = "Service Request #" + ServiceRequestNumber.ToString() + " has been resolved";
                        sbText.AppendFormat("Your Service Request has been resolved.\n\r");
                    }
                    else
                    {
                        oMessage.Subject = "Service Request #" + ServiceRequestNumber.ToString() + " - Resolved";
                        sbText.AppendFormat("Service Request Information\n\r");
                    }
                    sbText.AppendFormat("Service Request #:    {0}\n", ServiceRequestNumber.ToString());
                    sbText.AppendFormat("Service Request Type: {0}\n", RequestType.RequestType + " - " + RequestType.RequestDescription);
                    // Resolution details are printed directly as well, and Resolution must be
                    // present for Code to be read.
                    sbText.AppendFormat("Resolved Date:        {0}\n", ResolvedDateTime.ToString());
                    sbText.AppendFormat("Resolved Code:        {0}\n", Resolution.Code);
                    break;
                default:
                    break;
            }
            // The body is assigned once after the switch, so every mode, including an unknown one,
            // reaches the same send path below.
            oMessage.Body = sbText.ToString();
            // With email settings the message goes through the EMail wrapper, and the sender is
            // rewrapped with the display name "Service Request Correspondence". The recipient is
            // added only if its trimmed form differs from NullDefault.StringDefault and passes
            // EMail.IsAddressValid. Otherwise the message is handed to the wrapper with an empty
            // To list.
            if (SysConfig.Config.Email != null)
            {

                EMail oEmailServer = new EMail();
                MailAddress ofrom = new MailAddress(oMessage.From.Address, "Service Request Correspondence");
                oMessage.From = ofrom;
                if (sRecipient.Trim() != Welririx.Core.Business.NullDefault.StringDefault &&
                    EMail.IsAddressValid(sRecipient.Trim()))
                {
                    oMessage.To.Add(sRecipient.Trim());
                }
                oEmailServer.Message = oMessage;
                oEmailServer.SendMail();
                
            }
            else
            {
                // Without email settings the raw recipient string is added untrimmed and
                // unchecked. MailAddressCollection.Add throws on an empty or malformed address,
                // and SmtpClient.Send throws when delivery to SysConfig.EmailServer fails, so
                // either failure escapes to the caller.
                oMessage.To.Add(sRecipient);
                SmtpClient smtpServer = new SmtpClient(SysConfig.EmailServer);
                // Authenticates to the mail host with the running process's default network
                // credentials rather than a configured account.
                smtpServer.UseDefaultCredentials = true;
                smtpServer.Send(oMessage);
                
            }
        }

        #region IGISComponent
        /// <summary>
        /// Exactly 0.0 means the request has no coordinate of its own, so the address's value is
        /// used. A request stored at X = 12.5 reports 12.5, while one at X = 0.0 reports
        /// Address.GPSXCoordinate. The Y and Z getters below apply the same rule independently, so
        /// one axis can come from the request and another from the address.
        /// </summary>
        public double GPSXCoordinate
        {
            get
            {
                if (XCoordinate != 0.0)
                    return XCoordinate;

                return Address.GPSXCoordinate;
            }
        }

        public double GPSYCoordinate
        {
            get
            {
                if (YCoordinate != 0.0)
                    return YCoordinate;

                return Address.GPSYCoordinate;
            }
        }

        public double GPSZCoordinate
        {
            get
            {
                if (ZCoordinate != 0.0)
                    return ZCoordinate;

                return Address.GPSZCoordinate;
            }
        }

        /// <summary>
        /// Returns a fixed constant for every request, not derived from any field; GPSToDistance
        /// and GPSOffset both return its negation.
        /// </summary>
        public double GPSFromDistance
        {
            get { return 8.988465674311579e+307; }
        }

        public double GPSToDistance
        {
            get { return -8.988465674311579e+307; }
        }

        public double GPSOffset
        {
            get { return -8.988465674311579e+307; }
        }

        /// <summary>
        /// Builds map label text keyed by FormatID, and the street-search and trailing-postal-code
        /// formats are rejected with NotSupportedException. The one-line and two-line labels are
        /// identical: number 1042 with description "Pothole" gives "CSR # 1042 - Pothole", falling
        /// back to the RequestType code when the description is empty. Unknown or null format IDs
        /// return an empty string.
        /// </summary>
        public string GISToString(string FormatID)
        {

            System.Text.StringBuilder sbLabel = new System.Text.StringBuilder();
            switch (FormatID)
            {
                case "GISSearchStreet":
                case "PostalCodeNoTrail":
                    throw new NotSupportedException();
                case "GISLabelOneLine":
                case "GISLabelTwoLine":
                    sbLabel.AppendFormat("CSR # {0}", ServiceRequestNumber);
                    if (RequestType.RequestDescription.Length > 0)
                        sbLabel.AppendFormat(" - {0}", RequestType.RequestDescription);
                    else
                        sbLabel.AppendFormat(" - {0}", RequestType.RequestType);
                    break;
                // SubType and SubTypeDesc return the bare type code or description, without the
                // blank-description fallback used by the labels.
                case "SubType":
                    sbLabel.AppendFormat("{0}", RequestType.RequestType);
                    break;
                case "SubTypeDesc":
                    sbLabel.AppendFormat("{0}", RequestType.RequestDescription);
                    break;
                default:
                    break;
            }
            return sbLabel.ToString();
        }

        /// <summary>
        /// Names the source the request should be located by, trying in fixed priority. The request
        /// itself comes first when both X and Y are nonzero, then Address, Parcel, Asset and
        /// PropertyKey, each only when its key is greater than 1, so keys 0 and 1 count as unset.
        /// It returns null when none qualifies. Example: X = 0 with AddressKey 1 and ParcelKey 7
        /// gives "Parcel". Because both axes are required here, a request with only X set is
        /// located through its related records even though GPSXCoordinate reports its own X.
        /// </summary>
        public String LocateProperty
        {
            get
            {
                string locate = null;
                if (this.XCoordinate != 0.0 && this.YCoordinate != 0.0)
                {
                    locate = "__this__";
                }
                else if (this.Address.AddressKey > 1)
                {
                    locate = "Address";
                }
                else if (this.Parcel.ParcelKey > 1)
                {
                    locate = "Parcel";
                }
                else if (this.Asset.AssetKey > 1)
                {
                    locate = "Asset";
                }
                else if (this.PropertyKey.PropertyKey > 1)
                {
                    locate = "PropertyKey";
                }

                return locate;
            }
        }

        /// <summary>
        /// Lists every non-null name LocateProperty can return, in the same priority order. A new
        /// array is built on each read, and XmlIgnore keeps it out of XML serialization.
        /// </summary>
        [XmlIgnore()]
        public String[] LocatingProperties
        {
            get
            {
                return new string[] { @"__this__", "Address", "Parcel", "Asset", "PropertyKey" };
            }
        }
        #endregion
        #region Linq Expressions
        /// <summary>
        /// Predicate over one customer call that returns its primary-caller flag, shaped for
        /// filtering call sequences, for example with a LINQ Where.
        /// </summary>
        static bool VerifyPrimaryCalls(ICustomerCall cc)
        {
            return cc.IsPrimaryCaller;
        }
        #endregion

    }
}
