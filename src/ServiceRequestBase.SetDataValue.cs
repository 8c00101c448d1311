namespace Welririx.CRM
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;

    using Welririx.Core;
    using Welririx.Core.PersistentQuery;
    using Welririx.Core.Attachment;
    using Welririx.Core.Data;
    using Welririx.Core.Reporting;
    using Welririx.Core.Business;
    using Welririx.Core.Util;
    using Welririx.Security;
    using Welririx.Security.Impersonation;
    using Welririx.Security.SecureResource;
    using Core = Welririx.Core;

    #region Service Request Base
    /// <summary>
    /// This object represents the properties and methods of a Service Request.
    /// </summary>
    public abstract partial class ServiceRequestBase : Welririx.Core.Business.Component, IServiceRequestBase, IXmlSerializable
    {


        /// <summary>
        ///  Sets data value in the component.
        /// </summary>
        /// <param name="name">Name of the Exposed field.</param>
        /// <param name="value">New value for the Exposed field.</param>
        /// <returns>A Success if SetDataValue is successful, otherwise an appropriate Result object.  PropvalException may throw from SetDataValue.</returns>
        public override Result SetDataValue(string name, object value)
        {
            // The result stays Success unless a type test fails or the base class reports
            // otherwise. A wrong type never throws here; the error comes back inside the Result
            // and the field keeps its old value.
            Result tempResult = Result.Success;
            // Names match case-insensitively through ToUpper, so "acctkey" and "AcctKey" both
            // reach the ACCTKEY case. A null name throws NullReferenceException at this point,
            // before any case runs.
            switch(name.ToUpper())
            {                
				case "ACCTKEY":
                    // Auto-load runs before the equality test, so the incoming value is compared
                    // with the loaded record and then written over it. If the load ran after the
                    // write, it could replace the new value.
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    // Only a boxed Int32 passes. Null, a long, a short or a string such as "5" all
                    // go to the error branch, and ACCTKEY keeps its old value.
                    if (value is int)
                    {
         				// An equal value breaks out with Success and skips SetDirty, the event and
         				// the null-flag update. Setting the same value again never marks the field
         				// dirty.
         				if ((int)value == _serviceRequestBaseData.ACCTKEY) break;
                        // The dirty mark is taken before the value is replaced. Because of the
                        // guard above, it is taken only when the value really differs.
                        _serviceRequestBaseData.SetDirty("ACCTKEY");
         		        _serviceRequestBaseData.ACCTKEY = (int)value;
         		
            		    // The change event fires after the assignment but before the null flag is
            		    // updated. A handler that reads ACCTKEY's null state during the event
            		    // still sees the state from before this call.
            		    InternalOnPropertyChanged("ACCTKEY", _serviceRequestBaseData.ACCTKEY);
                        
                        // When IsEmptyValue reports the new value empty, the field is flagged null
                        // even though the typed value has already been stored and announced. The
                        // flag, not the stored number, is what marks it null.
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("ACCTKEY"); 
						else
                            _serviceRequestBaseData.SetNotNull("ACCTKEY");
                          
                    }
                    else
                    {
                        // Error code 28011 carries the field name, the expected CLR type and the
                        // text of the rejected value. The field, its dirty mark and its null flag
                        // are left untouched.
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    // This break ends the case on both paths: after a change with Success, or
                    // after a rejected type with the error Result.
                    break;
				// ADDBY accepts only a string. Any other type, including a char, is rejected with
				// error 28011.
				case "ADDBY":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    // A null reference fails the "is string" test, so null cannot be written here.
                    // It returns error 28011 like any other wrong type, and clearing has to go
                    // through the null flag.
                    if (value is string)
                    {
         				// String == compares by value, ordinal and case-sensitive. "Smith" and
         				// "smith" count as different and trigger a dirty mark and event; two equal
         				// strings from different sources count as the same.
         				if ((string)value == _serviceRequestBaseData.ADDBY) break;
                        _serviceRequestBaseData.SetDirty("ADDBY");
         		        _serviceRequestBaseData.ADDBY = (string)value;
         		
            		    // Listeners receive the stored string, which at this point is the caller's
            		    // value.
            		    InternalOnPropertyChanged("ADDBY", _serviceRequestBaseData.ADDBY);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("ADDBY"); 
						else
                            _serviceRequestBaseData.SetNotNull("ADDBY");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
				// ADDDTTM accepts only a boxed DateTime. A date supplied as a string is rejected
				// rather than parsed.
				case "ADDDTTM":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    // A DateTimeOffset is not a DateTime and fails this test even when it holds
                    // the same instant.
                    if (value is System.DateTime)
                    {
         				// DateTime equality compares ticks only and ignores Kind. A Utc value with
         				// the same ticks as a stored Local value counts as unchanged and is not
         				// written, so its Kind is not taken over.
         				if ((System.DateTime)value == _serviceRequestBaseData.ADDDTTM) break;
                        _serviceRequestBaseData.SetDirty("ADDDTTM");
         		        _serviceRequestBaseData.ADDDTTM = (System.DateTime)value;
         		
            		    InternalOnPropertyChanged("ADDDTTM", _serviceRequestBaseData.ADDDTTM);
                        
                        // When IsEmptyValue reports the new date empty, ADDDTTM is flagged null
                        // after the date itself has been stored.
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("ADDDTTM"); 
						else
                            _serviceRequestBaseData.SetNotNull("ADDDTTM");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
				// ADDRKEY takes a boxed Int32. A key held as long, even a small one such as 12L,
				// is rejected with error 28011.
				case "ADDRKEY":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    if (value is int)
                    {
         				// Writing the key already stored is a no-op: no auto-load side effect is
         				// undone, but nothing is marked dirty.
         				if ((int)value == _serviceRequestBaseData.ADDRKEY) break;
                        _serviceRequestBaseData.SetDirty("ADDRKEY");
         		        _serviceRequestBaseData.ADDRKEY = (int)value;
         		
            		    InternalOnPropertyChanged("ADDRKEY", _serviceRequestBaseData.ADDRKEY);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("ADDRKEY"); 
						else
                            _serviceRequestBaseData.SetNotNull("ADDRKEY");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
				// APKEY follows the same Int32 rule: the value must be boxed as int, not as a
				// nullable int that was null.
				case "APKEY":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    if (value is int)
                    {
         				if ((int)value == _serviceRequestBaseData.APKEY) break;
                        _serviceRequestBaseData.SetDirty("APKEY");
         		        _serviceRequestBaseData.APKEY = (int)value;
         		
            		    InternalOnPropertyChanged("APKEY", _serviceRequestBaseData.APKEY);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("APKEY"); 
						else
                            _serviceRequestBaseData.SetNotNull("APKEY");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
				// AREA takes a string. An empty string passes the type test and is stored, then
				// IsEmptyValue decides whether the null flag is set.
				case "AREA":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    if (value is string)
                    {
         				if ((string)value == _serviceRequestBaseData.AREA) break;
                        _serviceRequestBaseData.SetDirty("AREA");
         		        _serviceRequestBaseData.AREA = (string)value;
         		
            		    InternalOnPropertyChanged("AREA", _serviceRequestBaseData.AREA);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("AREA"); 
						else
                            _serviceRequestBaseData.SetNotNull("AREA");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
				// ASGNFLAG takes a string. The comparison is case-sensitive, so "y" over a stored
				// "Y" counts as a change.
				case "ASGNFLAG":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    if (value is string)
                    {
         				if ((string)value == _serviceRequestBaseData.ASGNFLAG) break;
                        _serviceRequestBaseData.SetDirty("ASGNFLAG");
         		        _serviceRequestBaseData.ASGNFLAG = (string)value;
         		
            		    InternalOnPropertyChanged("ASGNFLAG", _serviceRequestBaseData.ASGNFLAG);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("ASGNFLAG"); 
						else
                            _serviceRequestBaseData.SetNotNull("ASGNFLAG");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
				// ASSETINSPFLAG takes a string. The same case-sensitive comparison applies as for
				// the other flag fields.
				case "ASSETINSPFLAG":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    if (value is string)
                    {
         				if ((string)value == _serviceRequestBaseData.ASSETINSPFLAG) break;
                        _serviceRequestBaseData.SetDirty("ASSETINSPFLAG");
         		        _serviceRequestBaseData.ASSETINSPFLAG = (string)value;
         		
            		    InternalOnPropertyChanged("ASSETINSPFLAG", _serviceRequestBaseData.ASSETINSPFLAG);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("ASSETINSPFLAG"); 
						else
                            _serviceRequestBaseData.SetNotNull("ASSETINSPFLAG");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
				// BGTNO takes a string, even though it may hold digits. A number passed as int is
				// rejected rather than converted.
				case "BGTNO":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    if (value is string)
                    {
         				if ((string)value == _serviceRequestBaseData.BGTNO) break;
                        _serviceRequestBaseData.SetDirty("BGTNO");
         		        _serviceRequestBaseData.BGTNO = (string)value;
         		
            		    InternalOnPropertyChanged("BGTNO", _serviceRequestBaseData.BGTNO);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("BGTNO"); 
						else
                            _serviceRequestBaseData.SetNotNull("BGTNO");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
				// BLDGFLOOR takes a boxed Int32. A floor given as short, such as (short)3, fails
				// the test.
				case "BLDGFLOOR":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    if (value is int)
                    {
         				if ((int)value == _serviceRequestBaseData.BLDGFLOOR) break;
                        _serviceRequestBaseData.SetDirty("BLDGFLOOR");
         		        _serviceRequestBaseData.BLDGFLOOR = (int)value;
         		
            		    InternalOnPropertyChanged("BLDGFLOOR", _serviceRequestBaseData.BLDGFLOOR);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("BLDGFLOOR"); 
						else
                            _serviceRequestBaseData.SetNotNull("BLDGFLOOR");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
				// BLDGROOM takes a boxed Int32. A room number given as text is rejected rather
				// than parsed.
				case "BLDGROOM":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    if (value is int)
                    {
         				if ((int)value == _serviceRequestBaseData.BLDGROOM) break;
                        _serviceRequestBaseData.SetDirty("BLDGROOM");
         		        _serviceRequestBaseData.BLDGROOM = (int)value;
         		
            		    InternalOnPropertyChanged("BLDGROOM", _serviceRequestBaseData.BLDGROOM);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("BLDGROOM"); 
						else
                            _serviceRequestBaseData.SetNotNull("BLDGROOM");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
				// BUDGETKEY takes a boxed Int32. It is auto-loaded first like the other non-key
				// fields.
				case "BUDGETKEY":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    if (value is int)
                    {
         				if ((int)value == _serviceRequestBaseData.BUDGETKEY) break;
                        _serviceRequestBaseData.SetDirty("BUDGETKEY");
         		        _serviceRequestBaseData.BUDGETKEY = (int)value;
         		
            		    InternalOnPropertyChanged("BUDGETKEY", _serviceRequestBaseData.BUDGETKEY);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("BUDGETKEY"); 
						else
                            _serviceRequestBaseData.SetNotNull("BUDGETKEY");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
				// CASEFLAG takes a string. Repeating the stored value returns Success without
				// raising the event.
				case "CASEFLAG":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    if (value is string)
                    {
         				if ((string)value == _serviceRequestBaseData.CASEFLAG) break;
                        _serviceRequestBaseData.SetDirty("CASEFLAG");
         		        _serviceRequestBaseData.CASEFLAG = (string)value;
         		
            		    InternalOnPropertyChanged("CASEFLAG", _serviceRequestBaseData.CASEFLAG);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("CASEFLAG"); 
						else
                            _serviceRequestBaseData.SetNotNull("CASEFLAG");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
				// CLERICDTTM takes a boxed DateTime. Two values with equal ticks but different
				// Kind count as unchanged.
				case "CLERICDTTM":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    if (value is System.DateTime)
                    {
         				if ((System.DateTime)value == _serviceRequestBaseData.CLERICDTTM) break;
                        _serviceRequestBaseData.SetDirty("CLERICDTTM");
         		        _serviceRequestBaseData.CLERICDTTM = (System.DateTime)value;
         		
            		    InternalOnPropertyChanged("CLERICDTTM", _serviceRequestBaseData.CLERICDTTM);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("CLERICDTTM"); 
						else
                            _serviceRequestBaseData.SetNotNull("CLERICDTTM");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
				// COMMENTS takes a string of any length. Nothing here trims or limits it before it
				// is stored.
				case "COMMENTS":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    if (value is string)
                    {
         				if ((string)value == _serviceRequestBaseData.COMMENTS) break;
                        _serviceRequestBaseData.SetDirty("COMMENTS");
         		        _serviceRequestBaseData.COMMENTS = (string)value;
         		
            		    InternalOnPropertyChanged("COMMENTS", _serviceRequestBaseData.COMMENTS);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("COMMENTS"); 
						else
                            _serviceRequestBaseData.SetNotNull("COMMENTS");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
				case "COMMENTS_SEARCH":
                    
                    // COMMENTS_SEARCH is written without the auto-load step. It is compared
                    // against the record as it stands in memory, whether loaded or not.
                    if (value is string)
                    {
         				// The same ordinal string comparison decides whether COMMENTS_SEARCH is
         				// marked dirty.
         				if ((string)value == _serviceRequestBaseData.COMMENTS_SEARCH) break;
                        _serviceRequestBaseData.SetDirty("COMMENTS_SEARCH");
         		        _serviceRequestBaseData.COMMENTS_SEARCH = (string)value;
         		
            		    InternalOnPropertyChanged("COMMENTS", _serviceRequestBaseData.COMMENTS);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("COMMENTS_SEARCH"); 
						else
                            _serviceRequestBaseData.SetNotNull("COMMENTS_SEARCH");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
				// COMPKEY takes a boxed Int32. Unlike SERVNO, changing it leaves IsValid and
				// IsLoaded as they are and does not notify the parent.
				case "COMPKEY":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    if (value is int)
                    {
         				if ((int)value == _serviceRequestBaseData.COMPKEY) break;
                        _serviceRequestBaseData.SetDirty("COMPKEY");
         		        _serviceRequestBaseData.COMPKEY = (int)value;
         		
            		    InternalOnPropertyChanged("COMPKEY", _serviceRequestBaseData.COMPKEY);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("COMPKEY"); 
						else
                            _serviceRequestBaseData.SetNotNull("COMPKEY");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
				// CUSTFLAG takes a string. Null is rejected, as for every string field here.
				case "CUSTFLAG":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    if (value is string)
                    {
         				if ((string)value == _serviceRequestBaseData.CUSTFLAG) break;
                        _serviceRequestBaseData.SetDirty("CUSTFLAG");
         		        _serviceRequestBaseData.CUSTFLAG = (string)value;
         		
            		    InternalOnPropertyChanged("CUSTFLAG", _serviceRequestBaseData.CUSTFLAG);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("CUSTFLAG"); 
						else
                            _serviceRequestBaseData.SetNotNull("CUSTFLAG");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
				// DISTFROMFT takes a boxed Double. A float or decimal with the same number, such
				// as 2.5f or 2.5m, fails the test.
				case "DISTFROMFT":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    if (value is double)
                    {
         				// Double equality follows IEEE rules. NaN never equals itself, so writing
         				// NaN over a stored NaN still marks DISTFROMFT dirty and raises the event
         				// each time. By contrast, 0.0 and -0.0 compare equal and count as no
         				// change.
         				if ((double)value == _serviceRequestBaseData.DISTFROMFT) break;
                        _serviceRequestBaseData.SetDirty("DISTFROMFT");
         		        _serviceRequestBaseData.DISTFROMFT = (double)value;
         		
            		    InternalOnPropertyChanged("DISTFROMFT", _serviceRequestBaseData.DISTFROMFT);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("DISTFROMFT"); 
						else
                            _serviceRequestBaseData.SetNotNull("DISTFROMFT");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
                    }
                    break;
				// DISTFROMM takes a boxed Double. An int such as 3 must be passed as 3.0, because
				// no widening is applied to a boxed value.
				case "DISTFROMM":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    if (value is double)
                    {
         				// Exact equality is used, so 0.1 + 0.2 does not equal a stored 0.3 and
         				// counts as a change.
         				if ((double)value == _serviceRequestBaseData.DISTFROMM) break;
                        _serviceRequestBaseData.SetDirty("DISTFROMM");
         		        _serviceRequestBaseData.DISTFROMM = (double)value;
         		
            		    InternalOnPropertyChanged("DISTFROMM", _serviceRequestBaseData.DISTFROMM);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("DISTFROMM"); 
						else
                            _serviceRequestBaseData.SetNotNull("DISTFROMM");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
                    }
                    break;
				// DISTRICT takes a string, compared case-sensitively.
				case "DISTRICT":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    if (value is string)
                    {
         				if ((string)value == _serviceRequestBaseData.DISTRICT) break;
                        _serviceRequestBaseData.SetDirty("DISTRICT");
         		        _serviceRequestBaseData.DISTRICT = (string)value;
         		
            		    InternalOnPropertyChanged("DISTRICT", _serviceRequestBaseData.DISTRICT);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("DISTRICT"); 
						else
                            _serviceRequestBaseData.SetNotNull("DISTRICT");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
				// DISTTOFT takes a boxed Double. The NaN and negative-zero rules from DISTFROMFT
				// apply here as well.
				case "DISTTOFT":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    if (value is double)
                    {
         				if ((double)value == _serviceRequestBaseData.DISTTOFT) break;
                        _serviceRequestBaseData.SetDirty("DISTTOFT");
         		        _serviceRequestBaseData.DISTTOFT = (double)value;
         		
            		    InternalOnPropertyChanged("DISTTOFT", _serviceRequestBaseData.DISTTOFT);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("DISTTOFT"); 
						else
                            _serviceRequestBaseData.SetNotNull("DISTTOFT");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
                    }
                    break;
				// DISTTOM takes a boxed Double. It is not checked against DISTFROMM or any other
				// field when set.
				case "DISTTOM":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    if (value is double)
                    {
         				if ((double)value == _serviceRequestBaseData.DISTTOM) break;
                        _serviceRequestBaseData.SetDirty("DISTTOM");
         		        _serviceRequestBaseData.DISTTOM = (double)value;
         		
            		    InternalOnPropertyChanged("DISTTOM", _serviceRequestBaseData.DISTTOM);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("DISTTOM"); 
						else
                            _serviceRequestBaseData.SetNotNull("DISTTOM");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
                    }
                    break;
				// EMAILNOTICE takes a string. Nothing here validates its content before it is
				// stored.
				case "EMAILNOTICE":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    if (value is string)
                    {
         				if ((string)value == _serviceRequestBaseData.EMAILNOTICE) break;
                        _serviceRequestBaseData.SetDirty("EMAILNOTICE");
         		        _serviceRequestBaseData.EMAILNOTICE = (string)value;
         		
            		    InternalOnPropertyChanged("EMAILNOTICE", _serviceRequestBaseData.EMAILNOTICE);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("EMAILNOTICE"); 
						else
                            _serviceRequestBaseData.SetNotNull("EMAILNOTICE");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
				// IMPACT takes a boxed Int32. No range is enforced here, so any int, negative ones
				// included, is stored.
				case "IMPACT":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    if (value is int)
                    {
         				if ((int)value == _serviceRequestBaseData.IMPACT) break;
                        _serviceRequestBaseData.SetDirty("IMPACT");
         		        _serviceRequestBaseData.IMPACT = (int)value;
         		
            		    InternalOnPropertyChanged("IMPACT", _serviceRequestBaseData.IMPACT);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("IMPACT"); 
						else
                            _serviceRequestBaseData.SetNotNull("IMPACT");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
				// INCDTDTTM takes a boxed DateTime. It is not ordered against any other date field
				// when set.
				case "INCDTDTTM":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    if (value is System.DateTime)
                    {
         				if ((System.DateTime)value == _serviceRequestBaseData.INCDTDTTM) break;
                        _serviceRequestBaseData.SetDirty("INCDTDTTM");
         		        _serviceRequestBaseData.INCDTDTTM = (System.DateTime)value;
         		
            		    InternalOnPropertyChanged("INCDTDTTM", _serviceRequestBaseData.INCDTDTTM);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("INCDTDTTM"); 
						else
                            _serviceRequestBaseData.SetNotNull("INCDTDTTM");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
				// INSPDAYS takes a boxed Int16 only. A literal 3 boxes as Int32 and fails, so
				// callers must pass (short)3.
				case "INSPDAYS":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    // Because the field is Int16, values above 32767 cannot reach this branch at
                    // all.
                    if (value is short)
                    {
         				if ((short)value == _serviceRequestBaseData.INSPDAYS) break;
                        _serviceRequestBaseData.SetDirty("INSPDAYS");
         		        _serviceRequestBaseData.INSPDAYS = (short)value;
         		
            		    InternalOnPropertyChanged("INSPDAYS", _serviceRequestBaseData.INSPDAYS);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("INSPDAYS"); 
						else
                            _serviceRequestBaseData.SetNotNull("INSPDAYS");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int16", Convert.ToString(value)));
                    }
                    break;
				// INSPDTTM takes a boxed DateTime. Equal ticks with a different Kind count as no
				// change.
				case "INSPDTTM":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    if (value is System.DateTime)
                    {
         				if ((System.DateTime)value == _serviceRequestBaseData.INSPDTTM) break;
                        _serviceRequestBaseData.SetDirty("INSPDTTM");
         		        _serviceRequestBaseData.INSPDTTM = (System.DateTime)value;
         		
            		    InternalOnPropertyChanged("INSPDTTM", _serviceRequestBaseData.INSPDTTM);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("INSPDTTM"); 
						else
                            _serviceRequestBaseData.SetNotNull("INSPDTTM");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
				// INSPECTR takes a string, compared ordinally.
				case "INSPECTR":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    if (value is string)
                    {
         				if ((string)value == _serviceRequestBaseData.INSPECTR) break;
                        _serviceRequestBaseData.SetDirty("INSPECTR");
         		        _serviceRequestBaseData.INSPECTR = (string)value;
         		
            		    InternalOnPropertyChanged("INSPECTR", _serviceRequestBaseData.INSPECTR);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("INSPECTR"); 
						else
                            _serviceRequestBaseData.SetNotNull("INSPECTR");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
				// INSPFLAG takes a string. "N" and "n" are distinct values here.
				case "INSPFLAG":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    if (value is string)
                    {
         				if ((string)value == _serviceRequestBaseData.INSPFLAG) break;
                        _serviceRequestBaseData.SetDirty("INSPFLAG");
         		        _serviceRequestBaseData.INSPFLAG = (string)value;
         		
            		    InternalOnPropertyChanged("INSPFLAG", _serviceRequestBaseData.INSPFLAG);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("INSPFLAG"); 
						else
                            _serviceRequestBaseData.SetNotNull("INSPFLAG");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
				// INSPHRS takes a boxed Int16. An hour count of 5 passed as int is rejected with
				// error 28011 naming System.Int16.
				case "INSPHRS":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    if (value is short)
                    {
         				if ((short)value == _serviceRequestBaseData.INSPHRS) break;
                        _serviceRequestBaseData.SetDirty("INSPHRS");
         		        _serviceRequestBaseData.INSPHRS = (short)value;
         		
            		    InternalOnPropertyChanged("INSPHRS", _serviceRequestBaseData.INSPHRS);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("INSPHRS"); 
						else
                            _serviceRequestBaseData.SetNotNull("INSPHRS");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int16", Convert.ToString(value)));
                    }
                    break;
				// INSPMINS takes a boxed Int16. No upper bound such as 59 is enforced here, so
				// (short)90 is stored as given.
				case "INSPMINS":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    if (value is short)
                    {
         				if ((short)value == _serviceRequestBaseData.INSPMINS) break;
                        _serviceRequestBaseData.SetDirty("INSPMINS");
         		        _serviceRequestBaseData.INSPMINS = (short)value;
         		
            		    InternalOnPropertyChanged("INSPMINS", _serviceRequestBaseData.INSPMINS);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("INSPMINS"); 
						else
                            _serviceRequestBaseData.SetNotNull("INSPMINS");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int16", Convert.ToString(value)));
                    }
                    break;
				// INWORKFLAG takes a string. Null is rejected and leaves the stored flag
				// unchanged.
				case "INWORKFLAG":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    if (value is string)
                    {
         				if ((string)value == _serviceRequestBaseData.INWORKFLAG) break;
                        _serviceRequestBaseData.SetDirty("INWORKFLAG");
         		        _serviceRequestBaseData.INWORKFLAG = (string)value;
         		
            		    InternalOnPropertyChanged("INWORKFLAG", _serviceRequestBaseData.INWORKFLAG);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("INWORKFLAG"); 
						else
                            _serviceRequestBaseData.SetNotNull("INWORKFLAG");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
				// LOC takes a string. It is not tied to the coordinate fields when set.
				case "LOC":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    if (value is string)
                    {
         				if ((string)value == _serviceRequestBaseData.LOC) break;
                        _serviceRequestBaseData.SetDirty("LOC");
         		        _serviceRequestBaseData.LOC = (string)value;
         		
            		    InternalOnPropertyChanged("LOC", _serviceRequestBaseData.LOC);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("LOC"); 
						else
                            _serviceRequestBaseData.SetNotNull("LOC");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
				// MAPNO takes a string, so "0012" and "12" are different values.
				case "MAPNO":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    if (value is string)
                    {
         				if ((string)value == _serviceRequestBaseData.MAPNO) break;
                        _serviceRequestBaseData.SetDirty("MAPNO");
         		        _serviceRequestBaseData.MAPNO = (string)value;
         		
            		    InternalOnPropertyChanged("MAPNO", _serviceRequestBaseData.MAPNO);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("MAPNO"); 
						else
                            _serviceRequestBaseData.SetNotNull("MAPNO");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
				// MOBILE takes a string, compared case-sensitively.
				case "MOBILE":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    if (value is string)
                    {
         				if ((string)value == _serviceRequestBaseData.MOBILE) break;
                        _serviceRequestBaseData.SetDirty("MOBILE");
         		        _serviceRequestBaseData.MOBILE = (string)value;
         		
            		    InternalOnPropertyChanged("MOBILE", _serviceRequestBaseData.MOBILE);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("MOBILE"); 
						else
                            _serviceRequestBaseData.SetNotNull("MOBILE");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
				// MOBILEDTTM takes a boxed DateTime. It is auto-loaded first like the other date
				// fields.
				case "MOBILEDTTM":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    if (value is System.DateTime)
                    {
         				if ((System.DateTime)value == _serviceRequestBaseData.MOBILEDTTM) break;
                        _serviceRequestBaseData.SetDirty("MOBILEDTTM");
         		        _serviceRequestBaseData.MOBILEDTTM = (System.DateTime)value;
         		
            		    InternalOnPropertyChanged("MOBILEDTTM", _serviceRequestBaseData.MOBILEDTTM);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("MOBILEDTTM"); 
						else
                            _serviceRequestBaseData.SetNotNull("MOBILEDTTM");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
				// MOBILEEMP takes a string. Null is rejected with error 28011.
				case "MOBILEEMP":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    if (value is string)
                    {
         				if ((string)value == _serviceRequestBaseData.MOBILEEMP) break;
                        _serviceRequestBaseData.SetDirty("MOBILEEMP");
         		        _serviceRequestBaseData.MOBILEEMP = (string)value;
         		
            		    InternalOnPropertyChanged("MOBILEEMP", _serviceRequestBaseData.MOBILEEMP);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("MOBILEEMP"); 
						else
                            _serviceRequestBaseData.SetNotNull("MOBILEEMP");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
				// MODBY takes a string. It is set only by callers; nothing here fills it in
				// automatically.
				case "MODBY":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    if (value is string)
                    {
         				if ((string)value == _serviceRequestBaseData.MODBY) break;
                        _serviceRequestBaseData.SetDirty("MODBY");
         		        _serviceRequestBaseData.MODBY = (string)value;
         		
            		    InternalOnPropertyChanged("MODBY", _serviceRequestBaseData.MODBY);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("MODBY"); 
						else
                            _serviceRequestBaseData.SetNotNull("MODBY");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
				// MODDTTM takes a boxed DateTime. Setting it does not change MODBY or any other
				// field.
				case "MODDTTM":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    if (value is System.DateTime)
                    {
         				if ((System.DateTime)value == _serviceRequestBaseData.MODDTTM) break;
                        _serviceRequestBaseData.SetDirty("MODDTTM");
         		        _serviceRequestBaseData.MODDTTM = (System.DateTime)value;
         		
            		    InternalOnPropertyChanged("MODDTTM", _serviceRequestBaseData.MODDTTM);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("MODDTTM"); 
						else
                            _serviceRequestBaseData.SetNotNull("MODDTTM");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
				// MOREWORK takes a string and counts as changed only when it differs ordinally.
				case "MOREWORK":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    if (value is string)
                    {
         				if ((string)value == _serviceRequestBaseData.MOREWORK) break;
                        _serviceRequestBaseData.SetDirty("MOREWORK");
         		        _serviceRequestBaseData.MOREWORK = (string)value;
         		
            		    InternalOnPropertyChanged("MOREWORK", _serviceRequestBaseData.MOREWORK);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("MOREWORK"); 
						else
                            _serviceRequestBaseData.SetNotNull("MOREWORK");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
				// OOCFLAG takes a string. Repeating the stored value is a no-op that returns
				// Success.
				case "OOCFLAG":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    if (value is string)
                    {
         				if ((string)value == _serviceRequestBaseData.OOCFLAG) break;
                        _serviceRequestBaseData.SetDirty("OOCFLAG");
         		        _serviceRequestBaseData.OOCFLAG = (string)value;
         		
            		    InternalOnPropertyChanged("OOCFLAG", _serviceRequestBaseData.OOCFLAG);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("OOCFLAG"); 
						else
                            _serviceRequestBaseData.SetNotNull("OOCFLAG");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
				// PRCLKEY takes a boxed Int32. Changing it does not invalidate or reload the
				// component.
				case "PRCLKEY":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    if (value is int)
                    {
         				if ((int)value == _serviceRequestBaseData.PRCLKEY) break;
                        _serviceRequestBaseData.SetDirty("PRCLKEY");
         		        _serviceRequestBaseData.PRCLKEY = (int)value;
         		
            		    InternalOnPropertyChanged("PRCLKEY", _serviceRequestBaseData.PRCLKEY);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("PRCLKEY"); 
						else
                            _serviceRequestBaseData.SetNotNull("PRCLKEY");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
				// PRI takes a string, even when it holds a number such as "1". An int 1 is
				// rejected.
				case "PRI":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    if (value is string)
                    {
         				if ((string)value == _serviceRequestBaseData.PRI) break;
                        _serviceRequestBaseData.SetDirty("PRI");
         		        _serviceRequestBaseData.PRI = (string)value;
         		
            		    InternalOnPropertyChanged("PRI", _serviceRequestBaseData.PRI);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("PRI"); 
						else
                            _serviceRequestBaseData.SetNotNull("PRI");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
				// PROB takes a boxed Int32, in contrast to PRI, which takes a string.
				case "PROB":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    if (value is int)
                    {
         				if ((int)value == _serviceRequestBaseData.PROB) break;
                        _serviceRequestBaseData.SetDirty("PROB");
         		        _serviceRequestBaseData.PROB = (int)value;
         		
            		    InternalOnPropertyChanged("PROB", _serviceRequestBaseData.PROB);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("PROB"); 
						else
                            _serviceRequestBaseData.SetNotNull("PROB");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
				// PROBDTTM takes a boxed DateTime. Equal ticks with a different Kind count as
				// unchanged.
				case "PROBDTTM":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    if (value is System.DateTime)
                    {
         				if ((System.DateTime)value == _serviceRequestBaseData.PROBDTTM) break;
                        _serviceRequestBaseData.SetDirty("PROBDTTM");
         		        _serviceRequestBaseData.PROBDTTM = (System.DateTime)value;
         		
            		    InternalOnPropertyChanged("PROBDTTM", _serviceRequestBaseData.PROBDTTM);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("PROBDTTM"); 
						else
                            _serviceRequestBaseData.SetNotNull("PROBDTTM");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
				// PROJ takes a string, compared case-sensitively.
				case "PROJ":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    if (value is string)
                    {
         				if ((string)value == _serviceRequestBaseData.PROJ) break;
                        _serviceRequestBaseData.SetDirty("PROJ");
         		        _serviceRequestBaseData.PROJ = (string)value;
         		
            		    InternalOnPropertyChanged("PROJ", _serviceRequestBaseData.PROJ);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("PROJ"); 
						else
                            _serviceRequestBaseData.SetNotNull("PROJ");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
				// PROPKEY takes a boxed Int32. No range or existence check is made here.
				case "PROPKEY":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    if (value is int)
                    {
         				if ((int)value == _serviceRequestBaseData.PROPKEY) break;
                        _serviceRequestBaseData.SetDirty("PROPKEY");
         		        _serviceRequestBaseData.PROPKEY = (int)value;
         		
            		    InternalOnPropertyChanged("PROPKEY", _serviceRequestBaseData.PROPKEY);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("PROPKEY"); 
						else
                            _serviceRequestBaseData.SetNotNull("PROPKEY");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
				// QTYCALLS takes a boxed Int16. A count above 32767 cannot be passed at all, and
				// an int count is rejected.
				case "QTYCALLS":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    if (value is short)
                    {
         				if ((short)value == _serviceRequestBaseData.QTYCALLS) break;
                        _serviceRequestBaseData.SetDirty("QTYCALLS");
         		        _serviceRequestBaseData.QTYCALLS = (short)value;
         		
            		    InternalOnPropertyChanged("QTYCALLS", _serviceRequestBaseData.QTYCALLS);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("QTYCALLS"); 
						else
                            _serviceRequestBaseData.SetNotNull("QTYCALLS");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int16", Convert.ToString(value)));
                    }
                    break;
				// REFNO takes a string. "A1" and "a1" are different values.
				case "REFNO":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    if (value is string)
                    {
         				if ((string)value == _serviceRequestBaseData.REFNO) break;
                        _serviceRequestBaseData.SetDirty("REFNO");
         		        _serviceRequestBaseData.REFNO = (string)value;
         		
            		    InternalOnPropertyChanged("REFNO", _serviceRequestBaseData.REFNO);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("REFNO"); 
						else
                            _serviceRequestBaseData.SetNotNull("REFNO");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
				// RESCODE takes a string, stored as given.
				case "RESCODE":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    if (value is string)
                    {
         				if ((string)value == _serviceRequestBaseData.RESCODE) break;
                        _serviceRequestBaseData.SetDirty("RESCODE");
         		        _serviceRequestBaseData.RESCODE = (string)value;
         		
            		    InternalOnPropertyChanged("RESCODE", _serviceRequestBaseData.RESCODE);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("RESCODE"); 
						else
                            _serviceRequestBaseData.SetNotNull("RESCODE");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
				// RESDTTM takes a boxed DateTime. It is not checked against RESDUEDTTM when set.
				case "RESDTTM":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    if (value is System.DateTime)
                    {
         				if ((System.DateTime)value == _serviceRequestBaseData.RESDTTM) break;
                        _serviceRequestBaseData.SetDirty("RESDTTM");
         		        _serviceRequestBaseData.RESDTTM = (System.DateTime)value;
         		
            		    InternalOnPropertyChanged("RESDTTM", _serviceRequestBaseData.RESDTTM);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("RESDTTM"); 
						else
                            _serviceRequestBaseData.SetNotNull("RESDTTM");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
				// RESDUEDTTM takes a boxed DateTime. It can be set earlier than any other date
				// field without error.
				case "RESDUEDTTM":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    if (value is System.DateTime)
                    {
         				if ((System.DateTime)value == _serviceRequestBaseData.RESDUEDTTM) break;
                        _serviceRequestBaseData.SetDirty("RESDUEDTTM");
         		        _serviceRequestBaseData.RESDUEDTTM = (System.DateTime)value;
         		
            		    InternalOnPropertyChanged("RESDUEDTTM", _serviceRequestBaseData.RESDUEDTTM);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("RESDUEDTTM"); 
						else
                            _serviceRequestBaseData.SetNotNull("RESDUEDTTM");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
				// RESFLAG takes a string. Setting it does not change RESDTTM or RESCODE.
				case "RESFLAG":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    if (value is string)
                    {
         				if ((string)value == _serviceRequestBaseData.RESFLAG) break;
                        _serviceRequestBaseData.SetDirty("RESFLAG");
         		        _serviceRequestBaseData.RESFLAG = (string)value;
         		
            		    InternalOnPropertyChanged("RESFLAG", _serviceRequestBaseData.RESFLAG);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("RESFLAG"); 
						else
                            _serviceRequestBaseData.SetNotNull("RESFLAG");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
				// RESP takes a string, compared ordinally.
				case "RESP":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    if (value is string)
                    {
         				if ((string)value == _serviceRequestBaseData.RESP) break;
                        _serviceRequestBaseData.SetDirty("RESP");
         		        _serviceRequestBaseData.RESP = (string)value;
         		
            		    InternalOnPropertyChanged("RESP", _serviceRequestBaseData.RESP);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("RESP"); 
						else
                            _serviceRequestBaseData.SetNotNull("RESP");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
				// SCDCMPDTTM takes a boxed DateTime, auto-loaded first.
				case "SCDCMPDTTM":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    if (value is System.DateTime)
                    {
         				if ((System.DateTime)value == _serviceRequestBaseData.SCDCMPDTTM) break;
                        _serviceRequestBaseData.SetDirty("SCDCMPDTTM");
         		        _serviceRequestBaseData.SCDCMPDTTM = (System.DateTime)value;
         		
            		    InternalOnPropertyChanged("SCDCMPDTTM", _serviceRequestBaseData.SCDCMPDTTM);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("SCDCMPDTTM"); 
						else
                            _serviceRequestBaseData.SetNotNull("SCDCMPDTTM");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
				// SCHDUEDTTM takes a boxed DateTime. No ordering against SCHEDDTTM is enforced.
				case "SCHDUEDTTM":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    if (value is System.DateTime)
                    {
         				if ((System.DateTime)value == _serviceRequestBaseData.SCHDUEDTTM) break;
                        _serviceRequestBaseData.SetDirty("SCHDUEDTTM");
         		        _serviceRequestBaseData.SCHDUEDTTM = (System.DateTime)value;
         		
            		    InternalOnPropertyChanged("SCHDUEDTTM", _serviceRequestBaseData.SCHDUEDTTM);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("SCHDUEDTTM"); 
						else
                            _serviceRequestBaseData.SetNotNull("SCHDUEDTTM");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
				// SCHEDDTTM takes a boxed DateTime. Equal ticks with a different Kind count as no
				// change.
				case "SCHEDDTTM":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    if (value is System.DateTime)
                    {
         				if ((System.DateTime)value == _serviceRequestBaseData.SCHEDDTTM) break;
                        _serviceRequestBaseData.SetDirty("SCHEDDTTM");
         		        _serviceRequestBaseData.SCHEDDTTM = (System.DateTime)value;
         		
            		    InternalOnPropertyChanged("SCHEDDTTM", _serviceRequestBaseData.SCHEDDTTM);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("SCHEDDTTM"); 
						else
                            _serviceRequestBaseData.SetNotNull("SCHEDDTTM");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
				// SERVLINK takes a boxed Int32. Unlike SERVNO, changing it keeps the component
				// valid and loaded.
				case "SERVLINK":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    if (value is int)
                    {
         				if ((int)value == _serviceRequestBaseData.SERVLINK) break;
                        _serviceRequestBaseData.SetDirty("SERVLINK");
         		        _serviceRequestBaseData.SERVLINK = (int)value;
         		
            		    InternalOnPropertyChanged("SERVLINK", _serviceRequestBaseData.SERVLINK);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("SERVLINK"); 
						else
                            _serviceRequestBaseData.SetNotNull("SERVLINK");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
				// SERVNO accepts only a boxed Int32. A short or long holding the same number fails
				// the type test and returns error 28011, and the key stays as it was.
				case "SERVNO":
				                    
                    // SERVNO has no auto-load step, so the comparison runs against whatever number
                    // is already in memory.
                    if (value is int)
                    {
         				// An unchanged number leaves with Success and does not touch IsValid,
         				// IsLoaded or the parent. Only a real change invalidates the component.
         				if ((int)value == _serviceRequestBaseData.SERVNO) break;
                        _serviceRequestBaseData.SetDirty("SERVNO");
		                // IsValid and IsLoaded are cleared before the new key is written. The
		                // component is therefore never marked loaded for a number it did not load,
		                // and a later auto-load sees it as not loaded.
		                base.IsValid = false;
                        base.IsLoaded = false;
         		        // The new key is stored after the flags are cleared and before
         		        // NotifyParent. When the parent is told of the change, this component
         		        // already holds the new number.
         		        _serviceRequestBaseData.SERVNO = (int)value;

                        //notify parent component to reload if appropriate
						base.NotifyParent();
         		
            		    // The change event fires only after NotifyParent returns. Any work the
            		    // parent does on notification happens before property listeners hear of
            		    // the new SERVNO.
            		    InternalOnPropertyChanged("SERVNO", _serviceRequestBaseData.SERVNO);
                        
                        // The null flag for SERVNO is set last, after the parent and the listeners
                        // have both been told of the new number.
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("SERVNO"); 
						else
                            _serviceRequestBaseData.SetNotNull("SERVNO");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
				// SEVERITY takes a boxed Int32 and has no enforced range.
				case "SEVERITY":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    if (value is int)
                    {
         				if ((int)value == _serviceRequestBaseData.SEVERITY) break;
                        _serviceRequestBaseData.SetDirty("SEVERITY");
         		        _serviceRequestBaseData.SEVERITY = (int)value;
         		
            		    InternalOnPropertyChanged("SEVERITY", _serviceRequestBaseData.SEVERITY);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("SEVERITY"); 
						else
                            _serviceRequestBaseData.SetNotNull("SEVERITY");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
				// SRC takes a string. Null is rejected with error 28011.
				case "SRC":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    if (value is string)
                    {
         				if ((string)value == _serviceRequestBaseData.SRC) break;
                        _serviceRequestBaseData.SetDirty("SRC");
         		        _serviceRequestBaseData.SRC = (string)value;
         		
            		    InternalOnPropertyChanged("SRC", _serviceRequestBaseData.SRC);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("SRC"); 
						else
                            _serviceRequestBaseData.SetNotNull("SRC");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
				// SRTYPE takes a string. Changing it does not reload the component or notify the
				// parent.
				case "SRTYPE":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    if (value is string)
                    {
         				if ((string)value == _serviceRequestBaseData.SRTYPE) break;
                        _serviceRequestBaseData.SetDirty("SRTYPE");
         		        _serviceRequestBaseData.SRTYPE = (string)value;
         		
            		    InternalOnPropertyChanged("SRTYPE", _serviceRequestBaseData.SRTYPE);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("SRTYPE"); 
						else
                            _serviceRequestBaseData.SetNotNull("SRTYPE");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
				// STARTDTTM takes a boxed DateTime, auto-loaded first.
				case "STARTDTTM":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    if (value is System.DateTime)
                    {
         				if ((System.DateTime)value == _serviceRequestBaseData.STARTDTTM) break;
                        _serviceRequestBaseData.SetDirty("STARTDTTM");
         		        _serviceRequestBaseData.STARTDTTM = (System.DateTime)value;
         		
            		    InternalOnPropertyChanged("STARTDTTM", _serviceRequestBaseData.STARTDTTM);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("STARTDTTM"); 
						else
                            _serviceRequestBaseData.SetNotNull("STARTDTTM");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
				// STDUEDTTM takes a boxed DateTime. It is not compared with STARTDTTM when set.
				case "STDUEDTTM":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    if (value is System.DateTime)
                    {
         				if ((System.DateTime)value == _serviceRequestBaseData.STDUEDTTM) break;
                        _serviceRequestBaseData.SetDirty("STDUEDTTM");
         		        _serviceRequestBaseData.STDUEDTTM = (System.DateTime)value;
         		
            		    InternalOnPropertyChanged("STDUEDTTM", _serviceRequestBaseData.STDUEDTTM);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("STDUEDTTM"); 
						else
                            _serviceRequestBaseData.SetNotNull("STDUEDTTM");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
				// SUBAREA takes a string and is set independently of AREA.
				case "SUBAREA":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    if (value is string)
                    {
         				if ((string)value == _serviceRequestBaseData.SUBAREA) break;
                        _serviceRequestBaseData.SetDirty("SUBAREA");
         		        _serviceRequestBaseData.SUBAREA = (string)value;
         		
            		    InternalOnPropertyChanged("SUBAREA", _serviceRequestBaseData.SUBAREA);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("SUBAREA"); 
						else
                            _serviceRequestBaseData.SetNotNull("SUBAREA");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
				// SUSPDTTM takes a boxed DateTime. Equal ticks count as unchanged regardless of
				// Kind.
				case "SUSPDTTM":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    if (value is System.DateTime)
                    {
         				if ((System.DateTime)value == _serviceRequestBaseData.SUSPDTTM) break;
                        _serviceRequestBaseData.SetDirty("SUSPDTTM");
         		        _serviceRequestBaseData.SUSPDTTM = (System.DateTime)value;
         		
            		    InternalOnPropertyChanged("SUSPDTTM", _serviceRequestBaseData.SUSPDTTM);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("SUSPDTTM"); 
						else
                            _serviceRequestBaseData.SetNotNull("SUSPDTTM");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
				// TAKENBY takes a string, compared case-sensitively.
				case "TAKENBY":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    if (value is string)
                    {
         				if ((string)value == _serviceRequestBaseData.TAKENBY) break;
                        _serviceRequestBaseData.SetDirty("TAKENBY");
         		        _serviceRequestBaseData.TAKENBY = (string)value;
         		
            		    InternalOnPropertyChanged("TAKENBY", _serviceRequestBaseData.TAKENBY);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("TAKENBY"); 
						else
                            _serviceRequestBaseData.SetNotNull("TAKENBY");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
				// WOFLAG takes a string. Repeating the stored value raises no event.
				case "WOFLAG":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    if (value is string)
                    {
         				if ((string)value == _serviceRequestBaseData.WOFLAG) break;
                        _serviceRequestBaseData.SetDirty("WOFLAG");
         		        _serviceRequestBaseData.WOFLAG = (string)value;
         		
            		    InternalOnPropertyChanged("WOFLAG", _serviceRequestBaseData.WOFLAG);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("WOFLAG"); 
						else
                            _serviceRequestBaseData.SetNotNull("WOFLAG");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
				// XCOORDINATE takes a boxed Double. An integer coordinate such as 100 must be
				// passed as 100.0.
				case "XCOORDINATE":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    if (value is double)
                    {
         				// A NaN coordinate never equals the stored one, so each write of NaN marks
         				// the field dirty again.
         				if ((double)value == _serviceRequestBaseData.XCOORDINATE) break;
                        _serviceRequestBaseData.SetDirty("XCOORDINATE");
         		        _serviceRequestBaseData.XCOORDINATE = (double)value;
         		
            		    InternalOnPropertyChanged("XCOORDINATE", _serviceRequestBaseData.XCOORDINATE);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("XCOORDINATE"); 
						else
                            _serviceRequestBaseData.SetNotNull("XCOORDINATE");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
                    }
                    break;
				// YCOORDINATE takes a boxed Double. It is set independently of XCOORDINATE and
				// ZCOORDINATE.
				case "YCOORDINATE":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    if (value is double)
                    {
         				if ((double)value == _serviceRequestBaseData.YCOORDINATE) break;
                        _serviceRequestBaseData.SetDirty("YCOORDINATE");
         		        _serviceRequestBaseData.YCOORDINATE = (double)value;
         		
            		    InternalOnPropertyChanged("YCOORDINATE", _serviceRequestBaseData.YCOORDINATE);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("YCOORDINATE"); 
						else
                            _serviceRequestBaseData.SetNotNull("YCOORDINATE");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
                    }
                    break;
				// ZCOORDINATE takes a boxed Double. A float such as 1.5f is rejected rather than
				// widened.
				case "ZCOORDINATE":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
				                    
                    if (value is double)
                    {
         				if ((double)value == _serviceRequestBaseData.ZCOORDINATE) break;
                        _serviceRequestBaseData.SetDirty("ZCOORDINATE");
         		        _serviceRequestBaseData.ZCOORDINATE = (double)value;
         		
            		    InternalOnPropertyChanged("ZCOORDINATE", _serviceRequestBaseData.ZCOORDINATE);
                        
                        if (IsEmptyValue(value))
                            _serviceRequestBaseData.SetNull("ZCOORDINATE"); 
						else
                            _serviceRequestBaseData.SetNotNull("ZCOORDINATE");
                          
                    }
                    else
                    {
                        tempResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
                    }
                    break;                
                default:
                    // Names not listed here go to the base class, and its Result is returned as
                    // is. A field that exists on the data object but has no case in this switch is
                    // handled there.
                    tempResult = base.SetDataValue(name, value);
                    break;
            }
            // The same Result object is returned whether the value changed or was equal. Callers
            // cannot tell a no-op from a write by the result alone.
            return tempResult;
        }
    }
    #endregion Service Request Base
}
