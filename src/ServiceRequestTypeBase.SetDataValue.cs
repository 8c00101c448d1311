/*
 * Routes a name and a boxed value to one column of the service request type record held in
 * _serviceRequestTypeBaseData, checking the value's runtime type against that column's type before
 * storing it. The name is upper-cased and matched against a fixed list of column names, and any
 * name not in the list goes to the base Component implementation. When the type fits, the column
 * is marked dirty and overwritten only if the value differs, a property-changed notification
 * follows, and the column's null flag is then set from IsEmptyValue whether or not the value
 * changed. When the type does not fit, nothing is written and error 28011 comes back with a
 * localized message. Every case except INTAKE_SEARCH and PROBKEY first lets CanAutoLoad trigger
 * LoadByKey; PROBCODE and PROBKEY also reset validity, and clearing PROBCODE calls back into this
 * method to clear PROBKEY.
 */
using System;
using System.Resources;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Utilities;
using Welririx.Utilities.LocalizableResources;
using Welririx.Utilities.Collections;
using Welririx.Security;
using Welririx.Logging;
using Welririx.DataAccess;
using Welririx.Common;
using Welririx.Common.BusinessComponent;
using Welririx.Common.Metadata;
using Welririx.Common.Serialization;
using Welririx.Common.BusinessComponent.Attachment;
using Welririx.CRM;

namespace Welririx.CRM
{
    public abstract partial class ServiceRequestTypeBase : Welririx.Core.Business.Component, IServiceRequestTypeBase
    {
        /// <summary>
        /// Returns Result.Success unless the value's runtime type does not fit the named column, or
        /// unless the base implementation returns something else for a name not listed here. Each
        /// call runs exactly one case and this method replaces result at most once, so a caller
        /// setting several columns must check the Result of every call separately.
        /// </summary>
        public override Welririx.Core.Result SetDataValue(string name, object value)
        {
            // Stays Success in every branch that stores a value or passes it to SetProperty. Only
            // the type-mismatch else branches and the default case replace it.
            Welririx.Core.Result result = Welririx.Core.Result.Success;

            // Upper-casing makes the match case-insensitive, so "acctflag", "AcctFlag" and
            // "ACCTFLAG" all reach the ACCTFLAG case. The caller's own spelling of name is what
            // goes into error messages and to the base call. A null name throws here, before any
            // case runs.
            switch (name.ToUpper())
            {
                // This case is the pattern for the string columns: optional auto-load, type test,
                // compare and store, then null flag. For example, with ACCTFLAG holding "N",
                // passing "Y" marks the column dirty, stores "Y", raises the change event and
                // calls SetNotNull. Passing "N" again skips the dirty mark, the store and the
                // event, but still calls SetNotNull.
                case "ACCTFLAG":
                    // Runs before the comparison and the write, so anything LoadByKey changes on
                    // the data object is already in place when the new value is compared with the
                    // stored one and then written over it.
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    // The is test is false for null as well as for every non-string type. A null
                    // value therefore never clears ACCTFLAG: it goes to the error branch, where
                    // Convert.ToString(null) gives an empty string for the message.
                    if (value is String)
                    {
                        // The string != operator compares contents ordinally and case-sensitively,
                        // so "y" against a stored "Y" counts as a change, while a different string
                        // instance with the same characters does not.
                        if (((String)value != _serviceRequestTypeBaseData.ACCTFLAG))
                        {
                            // The dirty mark is set before the field is assigned, and only inside
                            // this changed-value block. Setting a column to its current value
                            // therefore leaves the record's dirty state as it was.
                            _serviceRequestTypeBaseData.SetDirty("ACCTFLAG");
                            _serviceRequestTypeBaseData.ACCTFLAG = (String)value;
                            // The notification carries the value read back from the data object
                            // after the assignment, not the caller's object.
                            InternalOnPropertyChanged("ACCTFLAG", _serviceRequestTypeBaseData.ACCTFLAG);
                        }
                        // Runs on every type-matched call, even when the value was equal to the
                        // stored one, so the null flag always follows the latest incoming value.
                        // Whatever IsEmptyValue treats as empty is still stored in the field;
                        // setting the null flag is the only extra effect.
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("ACCTFLAG");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("ACCTFLAG");
                        }
                    }
                    else
                    {
                        // Error 28011 with Error severity. The field, its dirty mark and its null
                        // flag are left untouched, and the message is built from the caller's
                        // name, the expected type "System.String" and the rejected value in string
                        // form.
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // Same string pattern as ACCTFLAG. A non-string such as a boxed Int32 42 is not
                // converted: it is rejected with 28011, and "42" appears in the message.
                case "ADDBY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        // When ADDBY already holds the same text, the dirty mark, the store and
                        // the change event are all skipped.
                        if (((String)value != _serviceRequestTypeBaseData.ADDBY))
                        {
                            _serviceRequestTypeBaseData.SetDirty("ADDBY");
                            _serviceRequestTypeBaseData.ADDBY = (String)value;
                            InternalOnPropertyChanged("ADDBY", _serviceRequestTypeBaseData.ADDBY);
                        }
                        // Sets the null flag for ADDBY even on the unchanged path, so a repeated
                        // call can still change the flag if it was set another way.
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // DateTime column. Only a boxed DateTime passes, so a date written as a string is
                // rejected with 28011 rather than parsed.
                case "ADDDTTM":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    // A DateTime? that has a value boxes to a plain DateTime and passes this test.
                    // A DateTime? without a value boxes to null and fails it.
                    if (value is DateTime)
                    {
                        // DateTime equality compares ticks only and ignores Kind. Two values with
                        // equal ticks, one marked Utc and one Local, count as unchanged here, so
                        // the stored Kind stays as it was.
                        if (((DateTime)value != _serviceRequestTypeBaseData.ADDDTTM))
                        {
                            _serviceRequestTypeBaseData.SetDirty("ADDDTTM");
                            _serviceRequestTypeBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _serviceRequestTypeBaseData.ADDDTTM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        // The expected type in this message is "System.DateTime", matching the
                        // test above. Convert.ToString renders the rejected value with its own
                        // type's formatting.
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                // String column, handled like ACCTFLAG. For example, stored null and new "" differ
                // under != and count as a change: the column is marked dirty, "" is stored, and
                // IsEmptyValue then decides the null flag.
                case "ADDRREQD":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        if (((String)value != _serviceRequestTypeBaseData.ADDRREQD))
                        {
                            _serviceRequestTypeBaseData.SetDirty("ADDRREQD");
                            _serviceRequestTypeBaseData.ADDRREQD = (String)value;
                            InternalOnPropertyChanged("ADDRREQD", _serviceRequestTypeBaseData.ADDRREQD);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("ADDRREQD");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("ADDRREQD");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // String column, handled like ACCTFLAG. Auto-load runs first, then a change is
                // detected only when the new text differs from the stored ALLOWASSETINSP by at
                // least one character, case included.
                case "ALLOWASSETINSP":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        // A stored "Y" and a new "Y" skip this block. A new "y" enters it, because
                        // the comparison is case-sensitive.
                        if (((String)value != _serviceRequestTypeBaseData.ALLOWASSETINSP))
                        {
                            _serviceRequestTypeBaseData.SetDirty("ALLOWASSETINSP");
                            _serviceRequestTypeBaseData.ALLOWASSETINSP = (String)value;
                            InternalOnPropertyChanged("ALLOWASSETINSP", _serviceRequestTypeBaseData.ALLOWASSETINSP);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("ALLOWASSETINSP");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("ALLOWASSETINSP");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // String column, handled like ACCTFLAG. A boxed bool or char is not a String, so
                // true or 'Y' is rejected with 28011 and the message text "True" or "Y".
                case "ALLOWCASE":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        // Same compare-then-store step as the other string columns. The dirty mark
                        // for ALLOWCASE precedes the assignment, so the data object records the
                        // column as changed before it holds the new value.
                        if (((String)value != _serviceRequestTypeBaseData.ALLOWCASE))
                        {
                            _serviceRequestTypeBaseData.SetDirty("ALLOWCASE");
                            _serviceRequestTypeBaseData.ALLOWCASE = (String)value;
                            InternalOnPropertyChanged("ALLOWCASE", _serviceRequestTypeBaseData.ALLOWCASE);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("ALLOWCASE");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("ALLOWCASE");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // String column, handled like ACCTFLAG. A type-matched call that leaves the value
                // unchanged still ends with SetNull or SetNotNull for ALLOWOOC.
                case "ALLOWOOC":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        if (((String)value != _serviceRequestTypeBaseData.ALLOWOOC))
                        {
                            _serviceRequestTypeBaseData.SetDirty("ALLOWOOC");
                            _serviceRequestTypeBaseData.ALLOWOOC = (String)value;
                            InternalOnPropertyChanged("ALLOWOOC", _serviceRequestTypeBaseData.ALLOWOOC);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("ALLOWOOC");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("ALLOWOOC");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // String column, handled like ACCTFLAG. The property-changed name passed below is
                // the upper-case column name "ALLOWWORKORDER", not the caller's spelling.
                case "ALLOWWORKORDER":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        if (((String)value != _serviceRequestTypeBaseData.ALLOWWORKORDER))
                        {
                            _serviceRequestTypeBaseData.SetDirty("ALLOWWORKORDER");
                            _serviceRequestTypeBaseData.ALLOWWORKORDER = (String)value;
                            // Raised only after the new text is stored, so a handler that reads
                            // ALLOWWORKORDER back from the data object sees the new value.
                            InternalOnPropertyChanged("ALLOWWORKORDER", _serviceRequestTypeBaseData.ALLOWWORKORDER);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("ALLOWWORKORDER");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("ALLOWWORKORDER");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // Int32 column. The is test needs an exact boxed Int32: the literal 7 passes, but
                // (short)7 or 7L is rejected with 28011 even though the value would fit.
                case "ASSETINSPTYPE":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is Int32)
                    {
                        // Integer comparison. For example, stored 3 and new 3 skip the block,
                        // while stored 3 and new 4 mark the column dirty, store 4 and raise the
                        // event with 4.
                        if (((Int32)value != _serviceRequestTypeBaseData.ASSETINSPTYPE))
                        {
                            _serviceRequestTypeBaseData.SetDirty("ASSETINSPTYPE");
                            _serviceRequestTypeBaseData.ASSETINSPTYPE = (Int32)value;
                            InternalOnPropertyChanged("ASSETINSPTYPE", _serviceRequestTypeBaseData.ASSETINSPTYPE);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("ASSETINSPTYPE");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("ASSETINSPTYPE");
                        }
                    }
                    else
                    {
                        // The expected type in this message is "System.Int32". A rejected long 7
                        // shows up in the message as "7".
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                // String column, handled like ACCTFLAG. Auto-load happens even when the value is
                // later rejected for its type, because the CanAutoLoad check comes before the type
                // test.
                case "ASSETREQD":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        if (((String)value != _serviceRequestTypeBaseData.ASSETREQD))
                        {
                            _serviceRequestTypeBaseData.SetDirty("ASSETREQD");
                            _serviceRequestTypeBaseData.ASSETREQD = (String)value;
                            InternalOnPropertyChanged("ASSETREQD", _serviceRequestTypeBaseData.ASSETREQD);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("ASSETREQD");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("ASSETREQD");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // Int32 column, handled like ASSETINSPTYPE. An enum value boxed as its enum type
                // is not a boxed Int32, so it is rejected unless the caller casts it to int first.
                case "ASSETTYPE":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is Int32)
                    {
                        if (((Int32)value != _serviceRequestTypeBaseData.ASSETTYPE))
                        {
                            _serviceRequestTypeBaseData.SetDirty("ASSETTYPE");
                            _serviceRequestTypeBaseData.ASSETTYPE = (Int32)value;
                            InternalOnPropertyChanged("ASSETTYPE", _serviceRequestTypeBaseData.ASSETTYPE);
                        }
                        // IsEmptyValue receives the boxed integer, so what counts as empty for
                        // ASSETTYPE is decided by that method, not by a comparison in this case.
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("ASSETTYPE");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("ASSETTYPE");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                // String column, handled like ACCTFLAG. For example, passing "X" when ASSIGNNOTICE
                // holds "X" leaves it clean and raises no event, but SetNotNull still runs.
                case "ASSIGNNOTICE":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        if (((String)value != _serviceRequestTypeBaseData.ASSIGNNOTICE))
                        {
                            _serviceRequestTypeBaseData.SetDirty("ASSIGNNOTICE");
                            _serviceRequestTypeBaseData.ASSIGNNOTICE = (String)value;
                            InternalOnPropertyChanged("ASSIGNNOTICE", _serviceRequestTypeBaseData.ASSIGNNOTICE);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("ASSIGNNOTICE");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("ASSIGNNOTICE");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // Accepts two shapes. An Occurence object is handed to SetProperty("AutoResolve",
                // value), and this method then runs none of the dirty, store, event or null-flag
                // steps for it. A boxed Int32 takes the usual column path. Any other type gets
                // 28011, whose message names only System.Int32 as the expected type.
                case "AUTORES":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is Occurence)
                    {
                        // Result stays Success on this path. What SetProperty does with the
                        // object, including any later write to AUTORES, happens outside this
                        // method.
                        SetProperty("AutoResolve", value);
                    }
                    else if (value is Int32)
                    {
                        if (((Int32)value != _serviceRequestTypeBaseData.AUTORES))
                        {
                            _serviceRequestTypeBaseData.SetDirty("AUTORES");
                            _serviceRequestTypeBaseData.AUTORES = (Int32)value;
                            InternalOnPropertyChanged("AUTORES", _serviceRequestTypeBaseData.AUTORES);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("AUTORES");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("AUTORES");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                // String column, handled like ACCTFLAG. A value of a type derived from nothing but
                // object, such as a custom type, is rejected. Its ToString result, through
                // Convert.ToString, goes into the message.
                case "CALLERFLG":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        if (((String)value != _serviceRequestTypeBaseData.CALLERFLG))
                        {
                            _serviceRequestTypeBaseData.SetDirty("CALLERFLG");
                            _serviceRequestTypeBaseData.CALLERFLG = (String)value;
                            InternalOnPropertyChanged("CALLERFLG", _serviceRequestTypeBaseData.CALLERFLG);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("CALLERFLG");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("CALLERFLG");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // String column, handled like ACCTFLAG. CASERES is compared, marked, stored and
                // announced in that order, and only then does its null flag follow IsEmptyValue.
                case "CASERES":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        if (((String)value != _serviceRequestTypeBaseData.CASERES))
                        {
                            _serviceRequestTypeBaseData.SetDirty("CASERES");
                            _serviceRequestTypeBaseData.CASERES = (String)value;
                            InternalOnPropertyChanged("CASERES", _serviceRequestTypeBaseData.CASERES);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("CASERES");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("CASERES");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // Int32 column, handled like ASSETINSPTYPE. A negative Int32 such as -1 is
                // accepted like any other Int32; this method applies no range check.
                case "CASETYPE":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is Int32)
                    {
                        if (((Int32)value != _serviceRequestTypeBaseData.CASETYPE))
                        {
                            _serviceRequestTypeBaseData.SetDirty("CASETYPE");
                            _serviceRequestTypeBaseData.CASETYPE = (Int32)value;
                            InternalOnPropertyChanged("CASETYPE", _serviceRequestTypeBaseData.CASETYPE);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("CASETYPE");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("CASETYPE");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                // Int32 column, handled like ASSETINSPTYPE. For example, stored CATEGORY 10 and
                // new 10 produce no dirty mark or event, and only the null-flag call runs.
                case "CATEGORY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is Int32)
                    {
                        if (((Int32)value != _serviceRequestTypeBaseData.CATEGORY))
                        {
                            _serviceRequestTypeBaseData.SetDirty("CATEGORY");
                            _serviceRequestTypeBaseData.CATEGORY = (Int32)value;
                            InternalOnPropertyChanged("CATEGORY", _serviceRequestTypeBaseData.CATEGORY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("CATEGORY");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("CATEGORY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                // String column, handled like ACCTFLAG. Long column names follow exactly the same
                // steps; the case label must match the upper-cased name character for character.
                case "CHECKDUPLICATELOCALONLY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        if (((String)value != _serviceRequestTypeBaseData.CHECKDUPLICATELOCALONLY))
                        {
                            _serviceRequestTypeBaseData.SetDirty("CHECKDUPLICATELOCALONLY");
                            _serviceRequestTypeBaseData.CHECKDUPLICATELOCALONLY = (String)value;
                            InternalOnPropertyChanged("CHECKDUPLICATELOCALONLY", _serviceRequestTypeBaseData.CHECKDUPLICATELOCALONLY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("CHECKDUPLICATELOCALONLY");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("CHECKDUPLICATELOCALONLY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // String column, handled like ACCTFLAG. CHKDUPFLG and CHECKDUPLICATELOCALONLY are
                // separate cases with separate fields, and setting one does not touch the other.
                case "CHKDUPFLG":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        if (((String)value != _serviceRequestTypeBaseData.CHKDUPFLG))
                        {
                            _serviceRequestTypeBaseData.SetDirty("CHKDUPFLG");
                            _serviceRequestTypeBaseData.CHKDUPFLG = (String)value;
                            InternalOnPropertyChanged("CHKDUPFLG", _serviceRequestTypeBaseData.CHKDUPFLG);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("CHKDUPFLG");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("CHKDUPFLG");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // Int32 column, handled like ASSETINSPTYPE. A string such as "5" is rejected with
                // 28011 and never parsed into CORRPROCESSSETUP.
                case "CORRPROCESSSETUP":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is Int32)
                    {
                        if (((Int32)value != _serviceRequestTypeBaseData.CORRPROCESSSETUP))
                        {
                            _serviceRequestTypeBaseData.SetDirty("CORRPROCESSSETUP");
                            _serviceRequestTypeBaseData.CORRPROCESSSETUP = (Int32)value;
                            InternalOnPropertyChanged("CORRPROCESSSETUP", _serviceRequestTypeBaseData.CORRPROCESSSETUP);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("CORRPROCESSSETUP");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("CORRPROCESSSETUP");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                // Int32 column, handled like ASSETINSPTYPE. Any Int32 passes, including 0 and
                // negative values. The value is stored as given, and only IsEmptyValue decides the
                // null flag.
                case "CREATEDINLASTXMIN":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is Int32)
                    {
                        // Unequal integers enter the block. For example, going from 15 to 30 marks
                        // CREATEDINLASTXMIN dirty and raises the event with 30.
                        if (((Int32)value != _serviceRequestTypeBaseData.CREATEDINLASTXMIN))
                        {
                            _serviceRequestTypeBaseData.SetDirty("CREATEDINLASTXMIN");
                            _serviceRequestTypeBaseData.CREATEDINLASTXMIN = (Int32)value;
                            InternalOnPropertyChanged("CREATEDINLASTXMIN", _serviceRequestTypeBaseData.CREATEDINLASTXMIN);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("CREATEDINLASTXMIN");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("CREATEDINLASTXMIN");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                // String column, handled like ACCTFLAG. CUSTFLAG uses the same case-sensitive
                // comparison, so "n" and "N" are different values.
                case "CUSTFLAG":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        if (((String)value != _serviceRequestTypeBaseData.CUSTFLAG))
                        {
                            _serviceRequestTypeBaseData.SetDirty("CUSTFLAG");
                            _serviceRequestTypeBaseData.CUSTFLAG = (String)value;
                            InternalOnPropertyChanged("CUSTFLAG", _serviceRequestTypeBaseData.CUSTFLAG);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("CUSTFLAG");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("CUSTFLAG");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // String column, handled like ACCTFLAG. DETAILPAGE is stored verbatim, with no
                // trimming or length check in this method.
                case "DETAILPAGE":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        if (((String)value != _serviceRequestTypeBaseData.DETAILPAGE))
                        {
                            _serviceRequestTypeBaseData.SetDirty("DETAILPAGE");
                            _serviceRequestTypeBaseData.DETAILPAGE = (String)value;
                            InternalOnPropertyChanged("DETAILPAGE", _serviceRequestTypeBaseData.DETAILPAGE);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("DETAILPAGE");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("DETAILPAGE");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // String column, handled like ACCTFLAG. Leading or trailing spaces make DPDESC
                // count as changed, because the comparison is on exact characters.
                case "DPDESC":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        if (((String)value != _serviceRequestTypeBaseData.DPDESC))
                        {
                            _serviceRequestTypeBaseData.SetDirty("DPDESC");
                            _serviceRequestTypeBaseData.DPDESC = (String)value;
                            InternalOnPropertyChanged("DPDESC", _serviceRequestTypeBaseData.DPDESC);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("DPDESC");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("DPDESC");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // DateTime column, handled like ADDDTTM. EFFDATE and EXPDATE are set
                // independently, and this method does not compare one against the other.
                case "EFFDATE":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is DateTime)
                    {
                        // Because equality ignores Kind, only a change in ticks marks EFFDATE
                        // dirty.
                        if (((DateTime)value != _serviceRequestTypeBaseData.EFFDATE))
                        {
                            _serviceRequestTypeBaseData.SetDirty("EFFDATE");
                            _serviceRequestTypeBaseData.EFFDATE = (DateTime)value;
                            InternalOnPropertyChanged("EFFDATE", _serviceRequestTypeBaseData.EFFDATE);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("EFFDATE");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("EFFDATE");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                // DateTime column, handled like ADDDTTM. For example, passing the same moment
                // again leaves EXPDATE clean, while one tick later marks it dirty and raises the
                // event.
                case "EXPDATE":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is DateTime)
                    {
                        if (((DateTime)value != _serviceRequestTypeBaseData.EXPDATE))
                        {
                            _serviceRequestTypeBaseData.SetDirty("EXPDATE");
                            _serviceRequestTypeBaseData.EXPDATE = (DateTime)value;
                            InternalOnPropertyChanged("EXPDATE", _serviceRequestTypeBaseData.EXPDATE);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("EXPDATE");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("EXPDATE");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                // String column, handled like ACCTFLAG. FLLWBYBUS gets the same optional auto-load
                // before the type test.
                case "FLLWBYBUS":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        if (((String)value != _serviceRequestTypeBaseData.FLLWBYBUS))
                        {
                            _serviceRequestTypeBaseData.SetDirty("FLLWBYBUS");
                            _serviceRequestTypeBaseData.FLLWBYBUS = (String)value;
                            InternalOnPropertyChanged("FLLWBYBUS", _serviceRequestTypeBaseData.FLLWBYBUS);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("FLLWBYBUS");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("FLLWBYBUS");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // String column, handled like ACCTFLAG. GISICON is stored as plain text without
                // any further check here.
                case "GISICON":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        if (((String)value != _serviceRequestTypeBaseData.GISICON))
                        {
                            _serviceRequestTypeBaseData.SetDirty("GISICON");
                            _serviceRequestTypeBaseData.GISICON = (String)value;
                            InternalOnPropertyChanged("GISICON", _serviceRequestTypeBaseData.GISICON);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("GISICON");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("GISICON");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // String column, handled like ACCTFLAG. A type-mismatch error for HOLIDAY still
                // leaves result as the only effect; no event is raised.
                case "HOLIDAY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        if (((String)value != _serviceRequestTypeBaseData.HOLIDAY))
                        {
                            _serviceRequestTypeBaseData.SetDirty("HOLIDAY");
                            _serviceRequestTypeBaseData.HOLIDAY = (String)value;
                            InternalOnPropertyChanged("HOLIDAY", _serviceRequestTypeBaseData.HOLIDAY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("HOLIDAY");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("HOLIDAY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // Accepts a HowToCreateBusObj object, passed to SetProperty("HowToCreateCase",
                // value) without the column steps below, or a plain string stored directly in
                // HOWTOCREATECASE. Anything else is rejected with a message that names only
                // System.String as the expected type.
                case "HOWTOCREATECASE":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is HowToCreateBusObj)
                    {
                        // This path returns Success without marking HOWTOCREATECASE dirty or
                        // raising an event in this method.
                        SetProperty("HowToCreateCase", value);
                    }
                    else if (value is String)
                    {
                        if (((String)value != _serviceRequestTypeBaseData.HOWTOCREATECASE))
                        {
                            _serviceRequestTypeBaseData.SetDirty("HOWTOCREATECASE");
                            _serviceRequestTypeBaseData.HOWTOCREATECASE = (String)value;
                            InternalOnPropertyChanged("HOWTOCREATECASE", _serviceRequestTypeBaseData.HOWTOCREATECASE);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("HOWTOCREATECASE");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("HOWTOCREATECASE");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // Same two-shape handling as HOWTOCREATECASE. The object form goes to the
                // "HowToCreateInsp" property, and a string is written to HOWTOCREATEINSP.
                case "HOWTOCREATEINSP":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is HowToCreateBusObj)
                    {
                        // SetProperty receives the object unchanged. Nothing in this method
                        // inspects it.
                        SetProperty("HowToCreateInsp", value);
                    }
                    else if (value is String)
                    {
                        if (((String)value != _serviceRequestTypeBaseData.HOWTOCREATEINSP))
                        {
                            _serviceRequestTypeBaseData.SetDirty("HOWTOCREATEINSP");
                            _serviceRequestTypeBaseData.HOWTOCREATEINSP = (String)value;
                            InternalOnPropertyChanged("HOWTOCREATEINSP", _serviceRequestTypeBaseData.HOWTOCREATEINSP);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("HOWTOCREATEINSP");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("HOWTOCREATEINSP");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // Same two-shape handling as HOWTOCREATECASE. The object form goes to
                // "HowToCreateOOC", and a string is written to HOWTOCREATEOOC.
                case "HOWTOCREATEOOC":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is HowToCreateBusObj)
                    {
                        SetProperty("HowToCreateOOC", value);
                    }
                    else if (value is String)
                    {
                        if (((String)value != _serviceRequestTypeBaseData.HOWTOCREATEOOC))
                        {
                            _serviceRequestTypeBaseData.SetDirty("HOWTOCREATEOOC");
                            _serviceRequestTypeBaseData.HOWTOCREATEOOC = (String)value;
                            InternalOnPropertyChanged("HOWTOCREATEOOC", _serviceRequestTypeBaseData.HOWTOCREATEOOC);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("HOWTOCREATEOOC");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("HOWTOCREATEOOC");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // Same two-shape handling as HOWTOCREATECASE. The object form goes to
                // "HowToCreateWO", and a string is written to HOWTOCREATEWO.
                case "HOWTOCREATEWO":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is HowToCreateBusObj)
                    {
                        SetProperty("HowToCreateWO", value);
                    }
                    else if (value is String)
                    {
                        // The string path still compares before storing, so writing the current
                        // text again raises no change event for HOWTOCREATEWO.
                        if (((String)value != _serviceRequestTypeBaseData.HOWTOCREATEWO))
                        {
                            _serviceRequestTypeBaseData.SetDirty("HOWTOCREATEWO");
                            _serviceRequestTypeBaseData.HOWTOCREATEWO = (String)value;
                            InternalOnPropertyChanged("HOWTOCREATEWO", _serviceRequestTypeBaseData.HOWTOCREATEWO);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("HOWTOCREATEWO");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("HOWTOCREATEWO");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // String column, handled like ACCTFLAG. INCLACCTNUMINOOC accepts any text; no set
                // of allowed values is enforced in this method.
                case "INCLACCTNUMINOOC":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        if (((String)value != _serviceRequestTypeBaseData.INCLACCTNUMINOOC))
                        {
                            _serviceRequestTypeBaseData.SetDirty("INCLACCTNUMINOOC");
                            _serviceRequestTypeBaseData.INCLACCTNUMINOOC = (String)value;
                            InternalOnPropertyChanged("INCLACCTNUMINOOC", _serviceRequestTypeBaseData.INCLACCTNUMINOOC);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("INCLACCTNUMINOOC");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("INCLACCTNUMINOOC");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // String column, handled like ACCTFLAG. INCLADDRINCASE and INCLADDRINWO are
                // independent fields, each with its own dirty mark and null flag.
                case "INCLADDRINCASE":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        if (((String)value != _serviceRequestTypeBaseData.INCLADDRINCASE))
                        {
                            _serviceRequestTypeBaseData.SetDirty("INCLADDRINCASE");
                            _serviceRequestTypeBaseData.INCLADDRINCASE = (String)value;
                            InternalOnPropertyChanged("INCLADDRINCASE", _serviceRequestTypeBaseData.INCLADDRINCASE);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("INCLADDRINCASE");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("INCLADDRINCASE");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // String column, handled like ACCTFLAG. For example, setting INCLADDRINWO from "N"
                // to "Y" marks only that column dirty.
                case "INCLADDRINWO":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        if (((String)value != _serviceRequestTypeBaseData.INCLADDRINWO))
                        {
                            _serviceRequestTypeBaseData.SetDirty("INCLADDRINWO");
                            _serviceRequestTypeBaseData.INCLADDRINWO = (String)value;
                            InternalOnPropertyChanged("INCLADDRINWO", _serviceRequestTypeBaseData.INCLADDRINWO);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("INCLADDRINWO");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("INCLADDRINWO");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // String column, handled like ACCTFLAG. A rejected value for INCLASSETININSP
                // leaves the previous text and flags as they were.
                case "INCLASSETININSP":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        if (((String)value != _serviceRequestTypeBaseData.INCLASSETININSP))
                        {
                            _serviceRequestTypeBaseData.SetDirty("INCLASSETININSP");
                            _serviceRequestTypeBaseData.INCLASSETININSP = (String)value;
                            InternalOnPropertyChanged("INCLASSETININSP", _serviceRequestTypeBaseData.INCLASSETININSP);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("INCLASSETININSP");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("INCLASSETININSP");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // String column, handled like ACCTFLAG. The same compare, store, notify and
                // null-flag order applies to INCLASSETINWO.
                case "INCLASSETINWO":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        if (((String)value != _serviceRequestTypeBaseData.INCLASSETINWO))
                        {
                            _serviceRequestTypeBaseData.SetDirty("INCLASSETINWO");
                            _serviceRequestTypeBaseData.INCLASSETINWO = (String)value;
                            InternalOnPropertyChanged("INCLASSETINWO", _serviceRequestTypeBaseData.INCLASSETINWO);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("INCLASSETINWO");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("INCLASSETINWO");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // String column, handled like ACCTFLAG. INCLCOMMENTSINCASE is one of four similar
                // columns, each reached only through its own exact upper-case name.
                case "INCLCOMMENTSINCASE":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        if (((String)value != _serviceRequestTypeBaseData.INCLCOMMENTSINCASE))
                        {
                            _serviceRequestTypeBaseData.SetDirty("INCLCOMMENTSINCASE");
                            _serviceRequestTypeBaseData.INCLCOMMENTSINCASE = (String)value;
                            InternalOnPropertyChanged("INCLCOMMENTSINCASE", _serviceRequestTypeBaseData.INCLCOMMENTSINCASE);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("INCLCOMMENTSINCASE");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("INCLCOMMENTSINCASE");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // String column, handled like ACCTFLAG. A type-matched, unchanged
                // INCLCOMMENTSININSP still gets its null flag refreshed.
                case "INCLCOMMENTSININSP":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        if (((String)value != _serviceRequestTypeBaseData.INCLCOMMENTSININSP))
                        {
                            _serviceRequestTypeBaseData.SetDirty("INCLCOMMENTSININSP");
                            _serviceRequestTypeBaseData.INCLCOMMENTSININSP = (String)value;
                            InternalOnPropertyChanged("INCLCOMMENTSININSP", _serviceRequestTypeBaseData.INCLCOMMENTSININSP);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("INCLCOMMENTSININSP");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("INCLCOMMENTSININSP");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // String column, handled like ACCTFLAG. INCLCOMMENTSINOOC follows the standard
                // string path with optional auto-load first.
                case "INCLCOMMENTSINOOC":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        if (((String)value != _serviceRequestTypeBaseData.INCLCOMMENTSINOOC))
                        {
                            _serviceRequestTypeBaseData.SetDirty("INCLCOMMENTSINOOC");
                            _serviceRequestTypeBaseData.INCLCOMMENTSINOOC = (String)value;
                            InternalOnPropertyChanged("INCLCOMMENTSINOOC", _serviceRequestTypeBaseData.INCLCOMMENTSINOOC);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("INCLCOMMENTSINOOC");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("INCLCOMMENTSINOOC");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // String column, handled like ACCTFLAG. A boxed char 'Y' is not a string and is
                // rejected for INCLCOMMENTSINWO.
                case "INCLCOMMENTSINWO":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        if (((String)value != _serviceRequestTypeBaseData.INCLCOMMENTSINWO))
                        {
                            _serviceRequestTypeBaseData.SetDirty("INCLCOMMENTSINWO");
                            _serviceRequestTypeBaseData.INCLCOMMENTSINWO = (String)value;
                            InternalOnPropertyChanged("INCLCOMMENTSINWO", _serviceRequestTypeBaseData.INCLCOMMENTSINWO);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("INCLCOMMENTSINWO");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("INCLCOMMENTSINWO");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // String column, handled like ACCTFLAG. INCLCONTACTINCASE is stored only when its
                // text differs from the current value.
                case "INCLCONTACTINCASE":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        if (((String)value != _serviceRequestTypeBaseData.INCLCONTACTINCASE))
                        {
                            _serviceRequestTypeBaseData.SetDirty("INCLCONTACTINCASE");
                            _serviceRequestTypeBaseData.INCLCONTACTINCASE = (String)value;
                            InternalOnPropertyChanged("INCLCONTACTINCASE", _serviceRequestTypeBaseData.INCLCONTACTINCASE);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("INCLCONTACTINCASE");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("INCLCONTACTINCASE");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // String column, handled like ACCTFLAG. The property-changed name is
                // "INCLCONTACTINWO", paired with the value just stored.
                case "INCLCONTACTINWO":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        if (((String)value != _serviceRequestTypeBaseData.INCLCONTACTINWO))
                        {
                            _serviceRequestTypeBaseData.SetDirty("INCLCONTACTINWO");
                            _serviceRequestTypeBaseData.INCLCONTACTINWO = (String)value;
                            InternalOnPropertyChanged("INCLCONTACTINWO", _serviceRequestTypeBaseData.INCLCONTACTINWO);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("INCLCONTACTINWO");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("INCLCONTACTINWO");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // String column, handled like ACCTFLAG. INCLLOCINCASE goes through the same
                // dirty-before-assign ordering.
                case "INCLLOCINCASE":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        if (((String)value != _serviceRequestTypeBaseData.INCLLOCINCASE))
                        {
                            _serviceRequestTypeBaseData.SetDirty("INCLLOCINCASE");
                            _serviceRequestTypeBaseData.INCLLOCINCASE = (String)value;
                            InternalOnPropertyChanged("INCLLOCINCASE", _serviceRequestTypeBaseData.INCLLOCINCASE);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("INCLLOCINCASE");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("INCLLOCINCASE");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // String column, handled like ACCTFLAG. INCLLOCINWO accepts an empty value;
                // IsEmptyValue then decides whether SetNull runs.
                case "INCLLOCINWO":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        if (((String)value != _serviceRequestTypeBaseData.INCLLOCINWO))
                        {
                            _serviceRequestTypeBaseData.SetDirty("INCLLOCINWO");
                            _serviceRequestTypeBaseData.INCLLOCINWO = (String)value;
                            InternalOnPropertyChanged("INCLLOCINWO", _serviceRequestTypeBaseData.INCLLOCINWO);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("INCLLOCINWO");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("INCLLOCINWO");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // String column, handled like ACCTFLAG. INSPCTRTY is compared with string != and
                // stored only when it differs.
                case "INSPCTRTY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        if (((String)value != _serviceRequestTypeBaseData.INSPCTRTY))
                        {
                            _serviceRequestTypeBaseData.SetDirty("INSPCTRTY");
                            _serviceRequestTypeBaseData.INSPCTRTY = (String)value;
                            InternalOnPropertyChanged("INSPCTRTY", _serviceRequestTypeBaseData.INSPCTRTY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("INSPCTRTY");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("INSPCTRTY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // Int32 column, handled like ASSETINSPTYPE. INSPDAYS, INSPHRS and INSPMINS are
                // separate Int32 fields set one call each, and no carry or combination between
                // them happens here.
                case "INSPDAYS":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is Int32)
                    {
                        // For example, stored INSPDAYS 2 and new 5 mark the column dirty and raise
                        // the event with 5.
                        if (((Int32)value != _serviceRequestTypeBaseData.INSPDAYS))
                        {
                            _serviceRequestTypeBaseData.SetDirty("INSPDAYS");
                            _serviceRequestTypeBaseData.INSPDAYS = (Int32)value;
                            InternalOnPropertyChanged("INSPDAYS", _serviceRequestTypeBaseData.INSPDAYS);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("INSPDAYS");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("INSPDAYS");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                // String column, handled like ACCTFLAG. INSPECTNOTICE and INSPECTORNOTICE are
                // different cases with different fields, so the exact name matters.
                case "INSPECTNOTICE":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        if (((String)value != _serviceRequestTypeBaseData.INSPECTNOTICE))
                        {
                            _serviceRequestTypeBaseData.SetDirty("INSPECTNOTICE");
                            _serviceRequestTypeBaseData.INSPECTNOTICE = (String)value;
                            InternalOnPropertyChanged("INSPECTNOTICE", _serviceRequestTypeBaseData.INSPECTNOTICE);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("INSPECTNOTICE");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("INSPECTNOTICE");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // String column, handled like ACCTFLAG. INSPECTORNOTICE follows the standard steps
                // independently of INSPECTNOTICE.
                case "INSPECTORNOTICE":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        if (((String)value != _serviceRequestTypeBaseData.INSPECTORNOTICE))
                        {
                            _serviceRequestTypeBaseData.SetDirty("INSPECTORNOTICE");
                            _serviceRequestTypeBaseData.INSPECTORNOTICE = (String)value;
                            InternalOnPropertyChanged("INSPECTORNOTICE", _serviceRequestTypeBaseData.INSPECTORNOTICE);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("INSPECTORNOTICE");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("INSPECTORNOTICE");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // Int32 column, handled like ASSETINSPTYPE. Values such as 25 or -3 are stored as
                // given, since this method applies no range limit.
                case "INSPHRS":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is Int32)
                    {
                        if (((Int32)value != _serviceRequestTypeBaseData.INSPHRS))
                        {
                            _serviceRequestTypeBaseData.SetDirty("INSPHRS");
                            _serviceRequestTypeBaseData.INSPHRS = (Int32)value;
                            InternalOnPropertyChanged("INSPHRS", _serviceRequestTypeBaseData.INSPHRS);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("INSPHRS");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("INSPHRS");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                // Int32 column, handled like ASSETINSPTYPE. A boxed Int16 for INSPMINS is
                // rejected, unlike the Int16 columns such as RESHRS further down.
                case "INSPMINS":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is Int32)
                    {
                        if (((Int32)value != _serviceRequestTypeBaseData.INSPMINS))
                        {
                            _serviceRequestTypeBaseData.SetDirty("INSPMINS");
                            _serviceRequestTypeBaseData.INSPMINS = (Int32)value;
                            InternalOnPropertyChanged("INSPMINS", _serviceRequestTypeBaseData.INSPMINS);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("INSPMINS");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("INSPMINS");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                // String column, handled like ACCTFLAG. INSPRES gets the same auto-load,
                // comparison and null-flag handling.
                case "INSPRES":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        if (((String)value != _serviceRequestTypeBaseData.INSPRES))
                        {
                            _serviceRequestTypeBaseData.SetDirty("INSPRES");
                            _serviceRequestTypeBaseData.INSPRES = (String)value;
                            InternalOnPropertyChanged("INSPRES", _serviceRequestTypeBaseData.INSPRES);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("INSPRES");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("INSPRES");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // String column, handled like ACCTFLAG. INTAKE is written only through this case,
                // and INTAKE_SEARCH below has its own field.
                case "INTAKE":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        if (((String)value != _serviceRequestTypeBaseData.INTAKE))
                        {
                            _serviceRequestTypeBaseData.SetDirty("INTAKE");
                            _serviceRequestTypeBaseData.INTAKE = (String)value;
                            InternalOnPropertyChanged("INTAKE", _serviceRequestTypeBaseData.INTAKE);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("INTAKE");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("INTAKE");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // Unlike most cases, there is no CanAutoLoad or LoadByKey step. The new value is
                // compared against the data object exactly as it currently stands.
                case "INTAKE_SEARCH":
                    if (value is String)
                    {
                        if (((String)value != _serviceRequestTypeBaseData.INTAKE_SEARCH))
                        {
                            _serviceRequestTypeBaseData.SetDirty("INTAKE_SEARCH");
                            _serviceRequestTypeBaseData.INTAKE_SEARCH = (String)value;
                            InternalOnPropertyChanged("INTAKE", _serviceRequestTypeBaseData.INTAKE);
                        }
                        // The null flag for INTAKE_SEARCH follows the incoming value in the same
                        // way as in the other string cases.
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("INTAKE_SEARCH");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("INTAKE_SEARCH");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // String column, handled like ACCTFLAG. LOGGEDPERSONNOTICE is auto-loaded when
                // CanAutoLoad allows, then compared and stored.
                case "LOGGEDPERSONNOTICE":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        if (((String)value != _serviceRequestTypeBaseData.LOGGEDPERSONNOTICE))
                        {
                            _serviceRequestTypeBaseData.SetDirty("LOGGEDPERSONNOTICE");
                            _serviceRequestTypeBaseData.LOGGEDPERSONNOTICE = (String)value;
                            InternalOnPropertyChanged("LOGGEDPERSONNOTICE", _serviceRequestTypeBaseData.LOGGEDPERSONNOTICE);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("LOGGEDPERSONNOTICE");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("LOGGEDPERSONNOTICE");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // String column, handled like ACCTFLAG. METERRESCODE is stored verbatim, and no
                // lookup of the code happens in this method.
                case "METERRESCODE":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        if (((String)value != _serviceRequestTypeBaseData.METERRESCODE))
                        {
                            _serviceRequestTypeBaseData.SetDirty("METERRESCODE");
                            _serviceRequestTypeBaseData.METERRESCODE = (String)value;
                            InternalOnPropertyChanged("METERRESCODE", _serviceRequestTypeBaseData.METERRESCODE);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("METERRESCODE");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("METERRESCODE");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // String column, handled like ACCTFLAG. METERSERVSTAT follows the standard string
                // path.
                case "METERSERVSTAT":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        if (((String)value != _serviceRequestTypeBaseData.METERSERVSTAT))
                        {
                            _serviceRequestTypeBaseData.SetDirty("METERSERVSTAT");
                            _serviceRequestTypeBaseData.METERSERVSTAT = (String)value;
                            InternalOnPropertyChanged("METERSERVSTAT", _serviceRequestTypeBaseData.METERSERVSTAT);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("METERSERVSTAT");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("METERSERVSTAT");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // String column, handled like ACCTFLAG. MODBY takes whatever text the caller
                // passes; this method does not fill it in itself.
                case "MODBY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        if (((String)value != _serviceRequestTypeBaseData.MODBY))
                        {
                            _serviceRequestTypeBaseData.SetDirty("MODBY");
                            _serviceRequestTypeBaseData.MODBY = (String)value;
                            InternalOnPropertyChanged("MODBY", _serviceRequestTypeBaseData.MODBY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // DateTime column, handled like ADDDTTM. MODDTTM is set only by the caller's
                // value; this method does not stamp a time on any change.
                case "MODDTTM":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is DateTime)
                    {
                        if (((DateTime)value != _serviceRequestTypeBaseData.MODDTTM))
                        {
                            _serviceRequestTypeBaseData.SetDirty("MODDTTM");
                            _serviceRequestTypeBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _serviceRequestTypeBaseData.MODDTTM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                // String column, handled like ACCTFLAG. NOTIFYCUSTOMER uses the same
                // case-sensitive change test.
                case "NOTIFYCUSTOMER":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        if (((String)value != _serviceRequestTypeBaseData.NOTIFYCUSTOMER))
                        {
                            _serviceRequestTypeBaseData.SetDirty("NOTIFYCUSTOMER");
                            _serviceRequestTypeBaseData.NOTIFYCUSTOMER = (String)value;
                            InternalOnPropertyChanged("NOTIFYCUSTOMER", _serviceRequestTypeBaseData.NOTIFYCUSTOMER);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("NOTIFYCUSTOMER");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("NOTIFYCUSTOMER");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // String column, handled like ACCTFLAG. OOCRES is one of the per-object string
                // columns alongside CASERES, INSPRES and WORES, each set on its own.
                case "OOCRES":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        if (((String)value != _serviceRequestTypeBaseData.OOCRES))
                        {
                            _serviceRequestTypeBaseData.SetDirty("OOCRES");
                            _serviceRequestTypeBaseData.OOCRES = (String)value;
                            InternalOnPropertyChanged("OOCRES", _serviceRequestTypeBaseData.OOCRES);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("OOCRES");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("OOCRES");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // Int32 column, handled like ASSETINSPTYPE. OOCTYPE rejects anything that is not
                // an exact boxed Int32.
                case "OOCTYPE":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is Int32)
                    {
                        if (((Int32)value != _serviceRequestTypeBaseData.OOCTYPE))
                        {
                            _serviceRequestTypeBaseData.SetDirty("OOCTYPE");
                            _serviceRequestTypeBaseData.OOCTYPE = (Int32)value;
                            InternalOnPropertyChanged("OOCTYPE", _serviceRequestTypeBaseData.OOCTYPE);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("OOCTYPE");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("OOCTYPE");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                // String column, handled like ACCTFLAG. OVERRIDEGLOBALSETTINGFLG is stored as
                // text; this method does not act on it.
                case "OVERRIDEGLOBALSETTINGFLG":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        if (((String)value != _serviceRequestTypeBaseData.OVERRIDEGLOBALSETTINGFLG))
                        {
                            _serviceRequestTypeBaseData.SetDirty("OVERRIDEGLOBALSETTINGFLG");
                            _serviceRequestTypeBaseData.OVERRIDEGLOBALSETTINGFLG = (String)value;
                            InternalOnPropertyChanged("OVERRIDEGLOBALSETTINGFLG", _serviceRequestTypeBaseData.OVERRIDEGLOBALSETTINGFLG);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("OVERRIDEGLOBALSETTINGFLG");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("OVERRIDEGLOBALSETTINGFLG");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // Int32 column, handled like ASSETINSPTYPE. Changing POOLKEY here only marks and
                // stores it, without the validity or parent updates that PROBKEY triggers.
                case "POOLKEY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is Int32)
                    {
                        if (((Int32)value != _serviceRequestTypeBaseData.POOLKEY))
                        {
                            _serviceRequestTypeBaseData.SetDirty("POOLKEY");
                            _serviceRequestTypeBaseData.POOLKEY = (Int32)value;
                            InternalOnPropertyChanged("POOLKEY", _serviceRequestTypeBaseData.POOLKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("POOLKEY");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("POOLKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                // String column, handled like ACCTFLAG. PRI is compared as text, so "01" and "1"
                // are different values.
                case "PRI":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        if (((String)value != _serviceRequestTypeBaseData.PRI))
                        {
                            _serviceRequestTypeBaseData.SetDirty("PRI");
                            _serviceRequestTypeBaseData.PRI = (String)value;
                            InternalOnPropertyChanged("PRI", _serviceRequestTypeBaseData.PRI);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("PRI");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("PRI");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // String column, handled like ACCTFLAG. PRNUSGHIST follows the standard string
                // path.
                case "PRNUSGHIST":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        if (((String)value != _serviceRequestTypeBaseData.PRNUSGHIST))
                        {
                            _serviceRequestTypeBaseData.SetDirty("PRNUSGHIST");
                            _serviceRequestTypeBaseData.PRNUSGHIST = (String)value;
                            InternalOnPropertyChanged("PRNUSGHIST", _serviceRequestTypeBaseData.PRNUSGHIST);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("PRNUSGHIST");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("PRNUSGHIST");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // String column with extra effects. A real change clears IsValid, and a change to
                // an empty value also resets PROBKEY through a recursive call, before PROBCODE's
                // own null flag is set.
                case "PROBCODE":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        if (((String)value != _serviceRequestTypeBaseData.PROBCODE))
                        {
                            _serviceRequestTypeBaseData.SetDirty("PROBCODE");
                            // Cleared only when PROBCODE actually changes. An equal value leaves
                            // IsValid as it was.
                            IsValid = false;
                            _serviceRequestTypeBaseData.PROBCODE = (String)value;
                            InternalOnPropertyChanged("PROBCODE", _serviceRequestTypeBaseData.PROBCODE);
                            // Checked inside the change block, so passing an empty value when
                            // PROBCODE is already equal to it does not touch PROBKEY. Example:
                            // with PROBCODE "A1" and PROBKEY 12, setting PROBCODE to an empty
                            // value stores it and raises its event, then clears PROBKEY, and only
                            // after that calls SetNull for PROBCODE.
                            if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            {
                                // Re-enters this method through the PROBKEY case, which itself
                                // clears IsValid and IsLoaded and notifies the parent when the key
                                // changes. The Result of this inner call is discarded, so the
                                // outer PROBCODE call still returns Success.
                                SetDataValue("PROBKEY", NullDefault.IntDefault);
                            }
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("PROBCODE");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("PROBCODE");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // String column, handled like ACCTFLAG. PROBDESC has none of the extra effects of
                // PROBCODE, so changing it does not affect IsValid or PROBKEY.
                case "PROBDESC":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        if (((String)value != _serviceRequestTypeBaseData.PROBDESC))
                        {
                            _serviceRequestTypeBaseData.SetDirty("PROBDESC");
                            _serviceRequestTypeBaseData.PROBDESC = (String)value;
                            InternalOnPropertyChanged("PROBDESC", _serviceRequestTypeBaseData.PROBDESC);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("PROBDESC");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("PROBDESC");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // String column, handled like ACCTFLAG. PROBGRP is stored independently of
                // PROBCODE and PROBKEY.
                case "PROBGRP":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        if (((String)value != _serviceRequestTypeBaseData.PROBGRP))
                        {
                            _serviceRequestTypeBaseData.SetDirty("PROBGRP");
                            _serviceRequestTypeBaseData.PROBGRP = (String)value;
                            InternalOnPropertyChanged("PROBGRP", _serviceRequestTypeBaseData.PROBGRP);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("PROBGRP");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("PROBGRP");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // No auto-load step here, so the key is compared against the data object as it
                // stands. This matters when PROBCODE calls in recursively partway through its own
                // update.
                case "PROBKEY":
                    if (value is Int32)
                    {
                        if (((Int32)value != _serviceRequestTypeBaseData.PROBKEY))
                        {
                            _serviceRequestTypeBaseData.SetDirty("PROBKEY");
                            // IsValid and IsLoaded are both cleared before the new key is stored.
                            // The component therefore no longer counts as loaded once PROBKEY
                            // differs.
                            IsValid = false;
                            IsLoaded = false;
                            _serviceRequestTypeBaseData.PROBKEY = (Int32)value;
                            // Runs after the new key is stored, so anything NotifyParent reads
                            // from the data object already sees it. It also runs before this
                            // column's change event.
                            NotifyParent();
                            InternalOnPropertyChanged("PROBKEY", _serviceRequestTypeBaseData.PROBKEY);
                        }
                        // Runs on every Int32 call. A repeated key therefore refreshes the null
                        // flag without resetting IsValid or IsLoaded.
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("PROBKEY");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("PROBKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                // String column, handled like ACCTFLAG. PROJECT follows the standard string path.
                case "PROJECT":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        if (((String)value != _serviceRequestTypeBaseData.PROJECT))
                        {
                            _serviceRequestTypeBaseData.SetDirty("PROJECT");
                            _serviceRequestTypeBaseData.PROJECT = (String)value;
                            InternalOnPropertyChanged("PROJECT", _serviceRequestTypeBaseData.PROJECT);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("PROJECT");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("PROJECT");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // Int16 column. A plain integer literal boxes as Int32 and is rejected, so the
                // caller must pass (short)3 or similar. A rejected 3 appears in the message as
                // "3", with "System.Int16" as the expected type.
                case "RESDAYS":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is Int16)
                    {
                        // Compares two Int16 values. Stored 2 and new (short)2 skip the block.
                        if (((Int16)value != _serviceRequestTypeBaseData.RESDAYS))
                        {
                            _serviceRequestTypeBaseData.SetDirty("RESDAYS");
                            _serviceRequestTypeBaseData.RESDAYS = (Int16)value;
                            InternalOnPropertyChanged("RESDAYS", _serviceRequestTypeBaseData.RESDAYS);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("RESDAYS");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("RESDAYS");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int16", Convert.ToString(value)));
                    }
                    break;
                // Int16 column, handled like RESDAYS. RESHRS is separate from RESDAYS, and no
                // conversion of hours into days happens here.
                case "RESHRS":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is Int16)
                    {
                        if (((Int16)value != _serviceRequestTypeBaseData.RESHRS))
                        {
                            _serviceRequestTypeBaseData.SetDirty("RESHRS");
                            _serviceRequestTypeBaseData.RESHRS = (Int16)value;
                            InternalOnPropertyChanged("RESHRS", _serviceRequestTypeBaseData.RESHRS);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("RESHRS");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("RESHRS");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int16", Convert.ToString(value)));
                    }
                    break;
                // String column, handled like ACCTFLAG. RESOLVENOTICE follows the standard string
                // path.
                case "RESOLVENOTICE":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        if (((String)value != _serviceRequestTypeBaseData.RESOLVENOTICE))
                        {
                            _serviceRequestTypeBaseData.SetDirty("RESOLVENOTICE");
                            _serviceRequestTypeBaseData.RESOLVENOTICE = (String)value;
                            InternalOnPropertyChanged("RESOLVENOTICE", _serviceRequestTypeBaseData.RESOLVENOTICE);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("RESOLVENOTICE");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("RESOLVENOTICE");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // String column, handled like ACCTFLAG. RESP is stored verbatim after the change
                // test.
                case "RESP":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        if (((String)value != _serviceRequestTypeBaseData.RESP))
                        {
                            _serviceRequestTypeBaseData.SetDirty("RESP");
                            _serviceRequestTypeBaseData.RESP = (String)value;
                            InternalOnPropertyChanged("RESP", _serviceRequestTypeBaseData.RESP);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("RESP");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("RESP");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // String column, handled like ACCTFLAG. SAMEREQUESTTYPEFLG goes through the same
                // dirty, store, notify and null-flag order.
                case "SAMEREQUESTTYPEFLG":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        if (((String)value != _serviceRequestTypeBaseData.SAMEREQUESTTYPEFLG))
                        {
                            _serviceRequestTypeBaseData.SetDirty("SAMEREQUESTTYPEFLG");
                            _serviceRequestTypeBaseData.SAMEREQUESTTYPEFLG = (String)value;
                            InternalOnPropertyChanged("SAMEREQUESTTYPEFLG", _serviceRequestTypeBaseData.SAMEREQUESTTYPEFLG);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("SAMEREQUESTTYPEFLG");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("SAMEREQUESTTYPEFLG");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // Int16 column, handled like RESDAYS. For example, SetDataValue("SCHEDDAYS", 4)
                // fails with 28011, while SetDataValue("SCHEDDAYS", (short)4) is stored.
                case "SCHEDDAYS":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is Int16)
                    {
                        if (((Int16)value != _serviceRequestTypeBaseData.SCHEDDAYS))
                        {
                            _serviceRequestTypeBaseData.SetDirty("SCHEDDAYS");
                            _serviceRequestTypeBaseData.SCHEDDAYS = (Int16)value;
                            InternalOnPropertyChanged("SCHEDDAYS", _serviceRequestTypeBaseData.SCHEDDAYS);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("SCHEDDAYS");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("SCHEDDAYS");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int16", Convert.ToString(value)));
                    }
                    break;
                // Int16 column, handled like RESDAYS. SCHEDHRS accepts any Int16 from -32768 to
                // 32767 without a further range check.
                case "SCHEDHRS":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is Int16)
                    {
                        if (((Int16)value != _serviceRequestTypeBaseData.SCHEDHRS))
                        {
                            _serviceRequestTypeBaseData.SetDirty("SCHEDHRS");
                            _serviceRequestTypeBaseData.SCHEDHRS = (Int16)value;
                            InternalOnPropertyChanged("SCHEDHRS", _serviceRequestTypeBaseData.SCHEDHRS);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("SCHEDHRS");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("SCHEDHRS");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int16", Convert.ToString(value)));
                    }
                    break;
                // String column, handled like ACCTFLAG. SCHEDNOTICE follows the standard string
                // path.
                case "SCHEDNOTICE":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        if (((String)value != _serviceRequestTypeBaseData.SCHEDNOTICE))
                        {
                            _serviceRequestTypeBaseData.SetDirty("SCHEDNOTICE");
                            _serviceRequestTypeBaseData.SCHEDNOTICE = (String)value;
                            InternalOnPropertyChanged("SCHEDNOTICE", _serviceRequestTypeBaseData.SCHEDNOTICE);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("SCHEDNOTICE");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("SCHEDNOTICE");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // Double column. Only a boxed Double passes, so Int32 5 or Single 5f is rejected
                // with 28011.
                case "SEARCHRADIUS":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is Double)
                    {
                        // The != follows IEEE rules. NaN never equals NaN, so passing NaN marks
                        // SEARCHRADIUS dirty and raises the event on every call. 0.0 and -0.0
                        // compare equal, so switching between them is not treated as a change.
                        if (((Double)value != _serviceRequestTypeBaseData.SEARCHRADIUS))
                        {
                            _serviceRequestTypeBaseData.SetDirty("SEARCHRADIUS");
                            _serviceRequestTypeBaseData.SEARCHRADIUS = (Double)value;
                            InternalOnPropertyChanged("SEARCHRADIUS", _serviceRequestTypeBaseData.SEARCHRADIUS);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("SEARCHRADIUS");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("SEARCHRADIUS");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
                    }
                    break;
                // Int32 column, handled like ASSETINSPTYPE. SERVREQASSETTYPE and ASSETTYPE are
                // separate fields with their own cases.
                case "SERVREQASSETTYPE":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is Int32)
                    {
                        if (((Int32)value != _serviceRequestTypeBaseData.SERVREQASSETTYPE))
                        {
                            _serviceRequestTypeBaseData.SetDirty("SERVREQASSETTYPE");
                            _serviceRequestTypeBaseData.SERVREQASSETTYPE = (Int32)value;
                            InternalOnPropertyChanged("SERVREQASSETTYPE", _serviceRequestTypeBaseData.SERVREQASSETTYPE);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("SERVREQASSETTYPE");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("SERVREQASSETTYPE");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                // String column, handled like ACCTFLAG. SHOWUSAGEDETAILS follows the standard
                // string path.
                case "SHOWUSAGEDETAILS":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        if (((String)value != _serviceRequestTypeBaseData.SHOWUSAGEDETAILS))
                        {
                            _serviceRequestTypeBaseData.SetDirty("SHOWUSAGEDETAILS");
                            _serviceRequestTypeBaseData.SHOWUSAGEDETAILS = (String)value;
                            InternalOnPropertyChanged("SHOWUSAGEDETAILS", _serviceRequestTypeBaseData.SHOWUSAGEDETAILS);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("SHOWUSAGEDETAILS");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("SHOWUSAGEDETAILS");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // Int32 column, handled like ASSETINSPTYPE. Changing STANDARDWORKORDERKEY does not
                // clear IsLoaded or notify the parent; only PROBKEY does that here.
                case "STANDARDWORKORDERKEY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is Int32)
                    {
                        if (((Int32)value != _serviceRequestTypeBaseData.STANDARDWORKORDERKEY))
                        {
                            _serviceRequestTypeBaseData.SetDirty("STANDARDWORKORDERKEY");
                            _serviceRequestTypeBaseData.STANDARDWORKORDERKEY = (Int32)value;
                            InternalOnPropertyChanged("STANDARDWORKORDERKEY", _serviceRequestTypeBaseData.STANDARDWORKORDERKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("STANDARDWORKORDERKEY");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("STANDARDWORKORDERKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                // Int16 column, handled like RESDAYS. STARTDAYS rejects a boxed Int32 even when
                // the value is small.
                case "STARTDAYS":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is Int16)
                    {
                        if (((Int16)value != _serviceRequestTypeBaseData.STARTDAYS))
                        {
                            _serviceRequestTypeBaseData.SetDirty("STARTDAYS");
                            _serviceRequestTypeBaseData.STARTDAYS = (Int16)value;
                            InternalOnPropertyChanged("STARTDAYS", _serviceRequestTypeBaseData.STARTDAYS);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("STARTDAYS");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("STARTDAYS");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int16", Convert.ToString(value)));
                    }
                    break;
                // Int16 column, handled like RESDAYS. STARTHRS is stored independently of
                // STARTDAYS.
                case "STARTHRS":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is Int16)
                    {
                        if (((Int16)value != _serviceRequestTypeBaseData.STARTHRS))
                        {
                            _serviceRequestTypeBaseData.SetDirty("STARTHRS");
                            _serviceRequestTypeBaseData.STARTHRS = (Int16)value;
                            InternalOnPropertyChanged("STARTHRS", _serviceRequestTypeBaseData.STARTHRS);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("STARTHRS");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("STARTHRS");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int16", Convert.ToString(value)));
                    }
                    break;
                // String column, handled like ACCTFLAG. STDRES follows the standard string path.
                case "STDRES":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        if (((String)value != _serviceRequestTypeBaseData.STDRES))
                        {
                            _serviceRequestTypeBaseData.SetDirty("STDRES");
                            _serviceRequestTypeBaseData.STDRES = (String)value;
                            InternalOnPropertyChanged("STDRES", _serviceRequestTypeBaseData.STDRES);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("STDRES");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("STDRES");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // Int16 column, handled like RESDAYS. SUSPDAYS needs a boxed short.
                case "SUSPDAYS":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is Int16)
                    {
                        if (((Int16)value != _serviceRequestTypeBaseData.SUSPDAYS))
                        {
                            _serviceRequestTypeBaseData.SetDirty("SUSPDAYS");
                            _serviceRequestTypeBaseData.SUSPDAYS = (Int16)value;
                            InternalOnPropertyChanged("SUSPDAYS", _serviceRequestTypeBaseData.SUSPDAYS);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("SUSPDAYS");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("SUSPDAYS");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int16", Convert.ToString(value)));
                    }
                    break;
                // Int16 column, handled like RESDAYS. SUSPHRS is compared and stored as an Int16.
                case "SUSPHRS":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is Int16)
                    {
                        if (((Int16)value != _serviceRequestTypeBaseData.SUSPHRS))
                        {
                            _serviceRequestTypeBaseData.SetDirty("SUSPHRS");
                            _serviceRequestTypeBaseData.SUSPHRS = (Int16)value;
                            InternalOnPropertyChanged("SUSPHRS", _serviceRequestTypeBaseData.SUSPHRS);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("SUSPHRS");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("SUSPHRS");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int16", Convert.ToString(value)));
                    }
                    break;
                // String column, handled like ACCTFLAG. WEEKDAY and WEEKEND are separate text
                // fields with separate flags.
                case "WEEKDAY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        if (((String)value != _serviceRequestTypeBaseData.WEEKDAY))
                        {
                            _serviceRequestTypeBaseData.SetDirty("WEEKDAY");
                            _serviceRequestTypeBaseData.WEEKDAY = (String)value;
                            InternalOnPropertyChanged("WEEKDAY", _serviceRequestTypeBaseData.WEEKDAY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("WEEKDAY");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("WEEKDAY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // String column, handled like ACCTFLAG. WEEKEND follows the standard string path.
                case "WEEKEND":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        if (((String)value != _serviceRequestTypeBaseData.WEEKEND))
                        {
                            _serviceRequestTypeBaseData.SetDirty("WEEKEND");
                            _serviceRequestTypeBaseData.WEEKEND = (String)value;
                            InternalOnPropertyChanged("WEEKEND", _serviceRequestTypeBaseData.WEEKEND);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("WEEKEND");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("WEEKEND");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // Accepts a WhenToCreateBusObj object, passed to SetProperty("WhenToCreateCase",
                // value) without the column steps, or a string stored directly in
                // WHENTOCREATECASE. A HowToCreateBusObj is not accepted here unless it is also a
                // WhenToCreateBusObj.
                case "WHENTOCREATECASE":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is WhenToCreateBusObj)
                    {
                        SetProperty("WhenToCreateCase", value);
                    }
                    else if (value is String)
                    {
                        if (((String)value != _serviceRequestTypeBaseData.WHENTOCREATECASE))
                        {
                            _serviceRequestTypeBaseData.SetDirty("WHENTOCREATECASE");
                            _serviceRequestTypeBaseData.WHENTOCREATECASE = (String)value;
                            InternalOnPropertyChanged("WHENTOCREATECASE", _serviceRequestTypeBaseData.WHENTOCREATECASE);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("WHENTOCREATECASE");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("WHENTOCREATECASE");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // Same two-shape handling as WHENTOCREATECASE. The object form goes to
                // "WhenToCreateInsp", and a string is written to WHENTOCREATEINSP.
                case "WHENTOCREATEINSP":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is WhenToCreateBusObj)
                    {
                        SetProperty("WhenToCreateInsp", value);
                    }
                    else if (value is String)
                    {
                        if (((String)value != _serviceRequestTypeBaseData.WHENTOCREATEINSP))
                        {
                            _serviceRequestTypeBaseData.SetDirty("WHENTOCREATEINSP");
                            _serviceRequestTypeBaseData.WHENTOCREATEINSP = (String)value;
                            InternalOnPropertyChanged("WHENTOCREATEINSP", _serviceRequestTypeBaseData.WHENTOCREATEINSP);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("WHENTOCREATEINSP");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("WHENTOCREATEINSP");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // Same two-shape handling as WHENTOCREATECASE. The object form goes to
                // "WhenToCreateOOC", and a string is written to WHENTOCREATEOOC.
                case "WHENTOCREATEOOC":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is WhenToCreateBusObj)
                    {
                        SetProperty("WhenToCreateOOC", value);
                    }
                    else if (value is String)
                    {
                        if (((String)value != _serviceRequestTypeBaseData.WHENTOCREATEOOC))
                        {
                            _serviceRequestTypeBaseData.SetDirty("WHENTOCREATEOOC");
                            _serviceRequestTypeBaseData.WHENTOCREATEOOC = (String)value;
                            InternalOnPropertyChanged("WHENTOCREATEOOC", _serviceRequestTypeBaseData.WHENTOCREATEOOC);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("WHENTOCREATEOOC");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("WHENTOCREATEOOC");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // Same two-shape handling as WHENTOCREATECASE. The object form goes to
                // "WhenToCreateWO", and a string is written to WHENTOCREATEWO.
                case "WHENTOCREATEWO":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is WhenToCreateBusObj)
                    {
                        SetProperty("WhenToCreateWO", value);
                    }
                    else if (value is String)
                    {
                        if (((String)value != _serviceRequestTypeBaseData.WHENTOCREATEWO))
                        {
                            _serviceRequestTypeBaseData.SetDirty("WHENTOCREATEWO");
                            _serviceRequestTypeBaseData.WHENTOCREATEWO = (String)value;
                            InternalOnPropertyChanged("WHENTOCREATEWO", _serviceRequestTypeBaseData.WHENTOCREATEWO);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("WHENTOCREATEWO");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("WHENTOCREATEWO");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // Int32 column, handled like ASSETINSPTYPE. WOACTIVITY accepts any exact Int32.
                case "WOACTIVITY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is Int32)
                    {
                        if (((Int32)value != _serviceRequestTypeBaseData.WOACTIVITY))
                        {
                            _serviceRequestTypeBaseData.SetDirty("WOACTIVITY");
                            _serviceRequestTypeBaseData.WOACTIVITY = (Int32)value;
                            InternalOnPropertyChanged("WOACTIVITY", _serviceRequestTypeBaseData.WOACTIVITY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("WOACTIVITY");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("WOACTIVITY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                // String column, handled like ACCTFLAG. WORES is the last listed column; any other
                // name goes to the default case.
                case "WORES":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        if (((String)value != _serviceRequestTypeBaseData.WORES))
                        {
                            _serviceRequestTypeBaseData.SetDirty("WORES");
                            _serviceRequestTypeBaseData.WORES = (String)value;
                            InternalOnPropertyChanged("WORES", _serviceRequestTypeBaseData.WORES);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _serviceRequestTypeBaseData.SetNull("WORES");
                        }
                        else
                        {
                            _serviceRequestTypeBaseData.SetNotNull("WORES");
                        }
                    }
                    else
                    {
                        result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // Names not listed above go to the base Component. The caller's original name is
                // passed on, not the upper-cased form, and whatever Result the base returns is
                // returned unchanged.
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }

            // Returns Success, the 28011 error from a type mismatch, or the base class's Result.
            // This method throws no error of its own for a bad value.
            return result;
        }
    }
}
