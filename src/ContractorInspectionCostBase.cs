/*
 * Backs one ICSTCONT row as an abstract business component. Every column property reads and writes
 * one private ContractorInspectionCostBaseData instance, which holds twenty column fields and
 * receives the SetDirty, SetNull and SetNotNull calls for each column. Scalar properties and the
 * generic SetDataValue/GetDataValue pair first let CanAutoLoad trigger LoadByKey, then compare,
 * flag the column and raise InternalOnPropertyChanged; foreign-key properties also fetch, create,
 * attach or detach a related component through GetChild, SetChild and RemoveChild. Validation runs
 * as CheckAllRequired, for the cost key and service request, and CheckChildrenInDatabase, for the
 * nine related records. The schema description is built once into a static table under a lock and
 * shared by all instances, while GetFKRelationships fills a caller-supplied pool with nine
 * outgoing relations.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core;

namespace Welririx.CRM {
  /// <generatedinfo>
  /// \brief Generated base class for the ContractorInspectionCost business object.
  /// </generatedinfo>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Component Builder Rev 8.4.0.0", "8.4.0.0")]
  public abstract class ContractorInspectionCostBase : Welririx.Core.Business.Component, IContractorInspectionCostBase {
    
    #region Generated Private Data Members
    /// <summary>
    /// Single store for every column value of this object; it is created by the field initializer,
    /// so it exists before either constructor body runs, and UnderlyingDataStore hands out this
    /// same instance rather than a copy.
    /// </summary>
    private ContractorInspectionCostBaseData _contractorInspectionCostBaseData = new ContractorInspectionCostBaseData();
    
    /// <summary>
    /// Shared by every instance of this class and its subclasses; it stays null until the first
    /// GetSchemaTable call builds it, and is then returned as is on every later call.
    /// </summary>
    protected static Welririx.Core.Data.SchemaTable m_SchemaTable = null;
    #endregion
    
    /// <summary>
    /// \brief Default constructor.
    /// </summary>
    public ContractorInspectionCostBase() {
      // Both constructors register the same table name, the COSTKEY key column and the SERVNO
      // parent linkage, so a change to any of the three has to be made in both constructors.
      m_sTableName = "ICSTCONT";
      KeyColumns.Add(new DBRef(m_sTableName,"COSTKEY"));
      // Links SERVNO here to SERVNO of CUSTPROB, the same column pair used by the ServiceRequest
      // property, the SERVNO schema column and the FK_ICSTCONT_SERVNO relation.
      ParentLinkages.Add(new DBParentLinkage("SERVNO","SERVNO","CUSTPROB"));
      // Puts each of the twenty data fields at its NullDefault value and then runs
      // base.SetDefaultValues, so a fresh object starts with no column values.
      SetDefaultValues();
    }
    
    /// <summary>
    /// \brief Deserialization constructor.
    /// </summary>
    public ContractorInspectionCostBase(SerializationInfo info, StreamingContext context) : base(info, context) {
      // Runs after base(info, context) has finished; the SetDefaultValues call at the end of this
      // constructor then overwrites every data field of this class with its NullDefault value.
      m_sTableName = "ICSTCONT";
      KeyColumns.Add(new DBRef(m_sTableName,"COSTKEY"));
      ParentLinkages.Add(new DBParentLinkage("SERVNO","SERVNO","CUSTPROB"));
      SetDefaultValues();
    }
    
    #region Generated Public Instance Properties
    
    /// <summary>
    /// Maps to CHRGDTTMTO. CanAutoLoad receives the column name, and when it returns true LoadByKey
    /// runs before the field is read or written, so even a plain read of this property can start a
    /// load.
    /// </summary>
    public virtual System.DateTime ChargeDateTimeEnd {
      get {
        if (CanAutoLoad("CHRGDTTMTO")) LoadByKey();
        return _contractorInspectionCostBaseData.CHRGDTTMTO;
      }
      set {
        if (CanAutoLoad("CHRGDTTMTO")) LoadByKey();
        bool bChanged = false;
        // Dirty marking and the change event depend on comparing the raw input with the stored
        // value before any null handling, so assigning the value already stored marks nothing
        // dirty and raises no event, while the null flag below is still rewritten.
        if (_contractorInspectionCostBaseData.CHRGDTTMTO != value){
          _contractorInspectionCostBaseData.SetDirty("CHRGDTTMTO");
          bChanged = true;
        }
        // An input that IsEmptyValue reports as empty is not stored as given: the column is
        // flagged null and NullDefault.DateTimeDefault is stored in its place.
        if (IsEmptyValue(value)) {
          _contractorInspectionCostBaseData.SetNull("CHRGDTTMTO");
          _contractorInspectionCostBaseData.CHRGDTTMTO = NullDefault.DateTimeDefault;
        } else {
          _contractorInspectionCostBaseData.SetNotNull("CHRGDTTMTO");
          _contractorInspectionCostBaseData.CHRGDTTMTO = value;
        }
        // The event carries the stored value, which after the branch above can be the null default
        // rather than the value that was passed in.
        if (bChanged == true) InternalOnPropertyChanged("CHRGDTTMTO", _contractorInspectionCostBaseData.CHRGDTTMTO);
      }
    }
    
    /// <summary>
    /// Same read, compare, null-handling and notify sequence as ChargeDateTimeEnd, applied to the
    /// CHRGDTTM column.
    /// </summary>
    public virtual System.DateTime ChargeDateTimeStart {
      get {
        if (CanAutoLoad("CHRGDTTM")) LoadByKey();
        return _contractorInspectionCostBaseData.CHRGDTTM;
      }
      set {
        if (CanAutoLoad("CHRGDTTM")) LoadByKey();
        bool bChanged = false;
        if (_contractorInspectionCostBaseData.CHRGDTTM != value){
          _contractorInspectionCostBaseData.SetDirty("CHRGDTTM");
          bChanged = true;
        }
        if (IsEmptyValue(value)) {
          _contractorInspectionCostBaseData.SetNull("CHRGDTTM");
          _contractorInspectionCostBaseData.CHRGDTTM = NullDefault.DateTimeDefault;
        } else {
          _contractorInspectionCostBaseData.SetNotNull("CHRGDTTM");
          _contractorInspectionCostBaseData.CHRGDTTM = value;
        }
        // As with the other scalar setters, no event is raised when the input matched the stored
        // value, even if the null flag changed.
        if (bChanged == true) InternalOnPropertyChanged("CHRGDTTM", _contractorInspectionCostBaseData.CHRGDTTM);
      }
    }
    
    /// <summary>
    /// Maps to RATE; unlike the date and text properties, the stored value is rounded to four
    /// decimal places when it is not empty.
    /// </summary>
    public virtual decimal ChargeRate {
      get {
        if (CanAutoLoad("RATE")) LoadByKey();
        return _contractorInspectionCostBaseData.RATE;
      }
      set {
        if (CanAutoLoad("RATE")) LoadByKey();
        bool bChanged = false;
        // The comparison uses the unrounded input: with 1.2345 stored, assigning 1.23449 counts as
        // a change, so RATE is marked dirty and the event fires, yet rounding stores 1.2345 again.
        if (_contractorInspectionCostBaseData.RATE != value){
          _contractorInspectionCostBaseData.SetDirty("RATE");
          bChanged = true;
        }
        if (IsEmptyValue(value)) {
          _contractorInspectionCostBaseData.SetNull("RATE");
          _contractorInspectionCostBaseData.RATE = NullDefault.DecimalDefault;
        } else {
          _contractorInspectionCostBaseData.SetNotNull("RATE");
          // Math.Round on a decimal rounds a midpoint to the even digit: 2.50005 is stored as
          // 2.5000 and 2.50015 as 2.5002.
          _contractorInspectionCostBaseData.RATE = Math.Round(value, 4);
        }
        if (bChanged == true) InternalOnPropertyChanged("RATE", _contractorInspectionCostBaseData.RATE);
      }
    }
    
    /// <summary>
    /// Maps to COMMENTS; the schema gives this column length 300, and no length check is made here
    /// before the string is stored.
    /// </summary>
    public virtual string Comments {
      get {
        if (CanAutoLoad("COMMENTS")) LoadByKey();
        return _contractorInspectionCostBaseData.COMMENTS;
      }
      set {
        if (CanAutoLoad("COMMENTS")) LoadByKey();
        bool bChanged = false;
        // The string != operator compares contents, so assigning an equal string held in a
        // different instance is not treated as a change.
        if (_contractorInspectionCostBaseData.COMMENTS != value){
          _contractorInspectionCostBaseData.SetDirty("COMMENTS");
          bChanged = true;
        }
        // Text that IsEmptyValue reports as empty is flagged null and replaced by
        // NullDefault.StringDefault instead of being stored as given.
        if (IsEmptyValue(value)) {
          _contractorInspectionCostBaseData.SetNull("COMMENTS");
          _contractorInspectionCostBaseData.COMMENTS = NullDefault.StringDefault;
        } else {
          _contractorInspectionCostBaseData.SetNotNull("COMMENTS");
          _contractorInspectionCostBaseData.COMMENTS = value;
        }
        if (bChanged == true) InternalOnPropertyChanged("COMMENTS", _contractorInspectionCostBaseData.COMMENTS);
      }
    }
    
    /// <summary>
    /// Exposes the CTRACTKEY foreign key as a ServiceContract component registered under the child
    /// name "Contract"; the getter and the setter both keep CTRACTKEY in step with that child's
    /// ContractKey.
    /// </summary>
    public virtual Welririx.Contract.IServiceContract Contract {
      get {
        if (CanAutoLoad("CTRACTKEY")) LoadByKey();
        Result oResult = null;
        Welririx.Core.Business.IComponent oChild = null;
        // Reading has a write side effect: a key still equal to NullDefault.IntDefault is replaced
        // with 1 and flagged not null, with no SetDirty call and no change event, matching the
        // schema default of 1 for this column.
        if (_contractorInspectionCostBaseData.CTRACTKEY == NullDefault.IntDefault) {
          _contractorInspectionCostBaseData.CTRACTKEY = 1;
          _contractorInspectionCostBaseData.SetNotNull("CTRACTKEY");
        }
        // GetChild fills oChild for the given moniker and child name; a first result code of
        // NewChildComponent marks a child that was not found, and any other code with a non-null
        // child is treated as an existing one.
        oResult = GetChild("Welririx.Contract.ServiceContract", "Contract", ref oChild);
        // For a newly made child the key flows outward and the child takes CTRACTKEY; for an
        // existing child it flows inward, CTRACTKEY is overwritten with the child's ContractKey
        // and a change event is raised on each such read without marking the column dirty.
        if (oResult[0].Code == ResultCode.NewChildComponent) { // Not found
          ((Welririx.Contract.IServiceContractBase)oChild).ContractKey = _contractorInspectionCostBaseData.CTRACTKEY;
        } else if (oChild != null) {
          _contractorInspectionCostBaseData.CTRACTKEY = ((Welririx.Contract.IServiceContractBase)oChild).ContractKey;
          InternalOnPropertyChanged("CTRACTKEY", _contractorInspectionCostBaseData.CTRACTKEY);
        }
        // The result is null when GetChild leaves oChild null, which is why
        // CheckChildrenInDatabase tests each related property for null before using it.
        return (Welririx.Contract.IServiceContract)oChild;
      }
      set {
        if (CanAutoLoad("CTRACTKEY")) LoadByKey();
        bool bChanged = false;
        // A change is counted when null is assigned while the stored key differs from
        // NullDefault.IntDefault, or when a component is assigned whose ContractKey differs from
        // the stored key; && binds tighter than ||, so these are two separate tests.
        if (value == null && _contractorInspectionCostBaseData.CTRACTKEY != NullDefault.IntDefault
           || (value != null && _contractorInspectionCostBaseData.CTRACTKEY != ((Welririx.Contract.IServiceContractBase)value).ContractKey)) {
          _contractorInspectionCostBaseData.SetDirty("CTRACTKEY");
          bChanged = true;
        }
        // Null and a component whose ContractKey is 0 are handled alike: the child is detached and
        // the key falls back to 1. For example, assigning a contract with key 0 over stored key 7
        // marks CTRACTKEY dirty, removes the child and stores 1.
        if (value == null || ((Welririx.Contract.IServiceContractBase)value).ContractKey == 0) {
          RemoveChild("Welririx.Contract.ServiceContract", "Contract");
          _contractorInspectionCostBaseData.CTRACTKEY = 1;
        } else {
          // SetChild registers the assigned component under the child name before its key is
          // copied, so a later getter call finds it through GetChild.
          SetChild("Welririx.Contract.ServiceContract", "Contract", (Welririx.Core.Business.IComponent)value);
          _contractorInspectionCostBaseData.CTRACTKEY = ((Welririx.Contract.IServiceContractBase)value).ContractKey;
        }
        // The key is flagged not null on every path, including when null was assigned, so
        // CTRACTKEY never ends an assignment flagged null.
        _contractorInspectionCostBaseData.SetNotNull("CTRACTKEY");
        // The event reports the stored key, which is 1 after a removal rather than the key of the
        // assigned component.
        if (bChanged == true) InternalOnPropertyChanged("CTRACTKEY", _contractorInspectionCostBaseData.CTRACTKEY);
      }
    }
    
    /// <summary>
    /// Same getter and setter pattern as Contract, over CTRACLIKEY and the child name
    /// "ContractLineItem", with keys matched on ContractLineItemKey.
    /// </summary>
    public virtual Welririx.Contract.IServiceContractLineItem ContractLineItem {
      get {
        if (CanAutoLoad("CTRACLIKEY")) LoadByKey();
        Result oResult = null;
        Welririx.Core.Business.IComponent oChild = null;
        // Same write-on-read fallback to 1 as Contract, again without a dirty mark or a change
        // event.
        if (_contractorInspectionCostBaseData.CTRACLIKEY == NullDefault.IntDefault) {
          _contractorInspectionCostBaseData.CTRACLIKEY = 1;
          _contractorInspectionCostBaseData.SetNotNull("CTRACLIKEY");
        }
        oResult = GetChild("Welririx.Contract.ServiceContractLineItem", "ContractLineItem", ref oChild);
        if (oResult[0].Code == ResultCode.NewChildComponent) { // Not found
          ((Welririx.Contract.IServiceContractLineItemBase)oChild).ContractLineItemKey = _contractorInspectionCostBaseData.CTRACLIKEY;
        } else if (oChild != null) {
          _contractorInspectionCostBaseData.CTRACLIKEY = ((Welririx.Contract.IServiceContractLineItemBase)oChild).ContractLineItemKey;
          InternalOnPropertyChanged("CTRACLIKEY", _contractorInspectionCostBaseData.CTRACLIKEY);
        }
        return (Welririx.Contract.IServiceContractLineItem)oChild;
      }
      set {
        if (CanAutoLoad("CTRACLIKEY")) LoadByKey();
        bool bChanged = false;
        if (value == null && _contractorInspectionCostBaseData.CTRACLIKEY != NullDefault.IntDefault
           || (value != null && _contractorInspectionCostBaseData.CTRACLIKEY != ((Welririx.Contract.IServiceContractLineItemBase)value).ContractLineItemKey)) {
          _contractorInspectionCostBaseData.SetDirty("CTRACLIKEY");
          bChanged = true;
        }
        // A line item whose ContractLineItemKey is 0 is detached and replaced by key 1 exactly as
        // null is.
        if (value == null || ((Welririx.Contract.IServiceContractLineItemBase)value).ContractLineItemKey == 0) {
          RemoveChild("Welririx.Contract.ServiceContractLineItem", "ContractLineItem");
          _contractorInspectionCostBaseData.CTRACLIKEY = 1;
        } else {
          SetChild("Welririx.Contract.ServiceContractLineItem", "ContractLineItem", (Welririx.Core.Business.IComponent)value);
          _contractorInspectionCostBaseData.CTRACLIKEY = ((Welririx.Contract.IServiceContractLineItemBase)value).ContractLineItemKey;
        }
        _contractorInspectionCostBaseData.SetNotNull("CTRACLIKEY");
        if (bChanged == true) InternalOnPropertyChanged("CTRACLIKEY", _contractorInspectionCostBaseData.CTRACLIKEY);
      }
    }
    
    /// <summary>
    /// Maps CONTACT to a ContactIdentity child registered as "ContractorContact" and matched on
    /// IdentityKey; GetChild, SetChild and RemoveChild receive this child name, not the column
    /// name.
    /// </summary>
    public virtual Welririx.Resources.IContactIdentity ContractorContact {
      get {
        if (CanAutoLoad("CONTACT")) LoadByKey();
        Result oResult = null;
        Welririx.Core.Business.IComponent oChild = null;
        if (_contractorInspectionCostBaseData.CONTACT == NullDefault.IntDefault) {
          _contractorInspectionCostBaseData.CONTACT = 1;
          _contractorInspectionCostBaseData.SetNotNull("CONTACT");
        }
        oResult = GetChild("Welririx.Resources.ContactIdentity", "ContractorContact", ref oChild);
        if (oResult[0].Code == ResultCode.NewChildComponent) { // Not found
          ((Welririx.Resources.IContactIdentityBase)oChild).IdentityKey = _contractorInspectionCostBaseData.CONTACT;
        } else if (oChild != null) {
          _contractorInspectionCostBaseData.CONTACT = ((Welririx.Resources.IContactIdentityBase)oChild).IdentityKey;
          InternalOnPropertyChanged("CONTACT", _contractorInspectionCostBaseData.CONTACT);
        }
        return (Welririx.Resources.IContactIdentity)oChild;
      }
      set {
        if (CanAutoLoad("CONTACT")) LoadByKey();
        bool bChanged = false;
        if (value == null && _contractorInspectionCostBaseData.CONTACT != NullDefault.IntDefault
           || (value != null && _contractorInspectionCostBaseData.CONTACT != ((Welririx.Resources.IContactIdentityBase)value).IdentityKey)) {
          _contractorInspectionCostBaseData.SetDirty("CONTACT");
          bChanged = true;
        }
        // A contact with IdentityKey 0 counts as no contact: the child is removed and CONTACT
        // falls back to 1.
        if (value == null || ((Welririx.Resources.IContactIdentityBase)value).IdentityKey == 0) {
          RemoveChild("Welririx.Resources.ContactIdentity", "ContractorContact");
          _contractorInspectionCostBaseData.CONTACT = 1;
        } else {
          SetChild("Welririx.Resources.ContactIdentity", "ContractorContact", (Welririx.Core.Business.IComponent)value);
          _contractorInspectionCostBaseData.CONTACT = ((Welririx.Resources.IContactIdentityBase)value).IdentityKey;
        }
        _contractorInspectionCostBaseData.SetNotNull("CONTACT");
        if (bChanged == true) InternalOnPropertyChanged("CONTACT", _contractorInspectionCostBaseData.CONTACT);
      }
    }
    
    /// <summary>
    /// Maps RATEKEY to a ServiceContractRate child; it is separate from ChargeRate, which holds the
    /// numeric RATE column and does no child lookup.
    /// </summary>
    public virtual Welririx.Contract.IServiceContractRate ContractRate {
      get {
        if (CanAutoLoad("RATEKEY")) LoadByKey();
        Result oResult = null;
        Welririx.Core.Business.IComponent oChild = null;
        if (_contractorInspectionCostBaseData.RATEKEY == NullDefault.IntDefault) {
          _contractorInspectionCostBaseData.RATEKEY = 1;
          _contractorInspectionCostBaseData.SetNotNull("RATEKEY");
        }
        oResult = GetChild("Welririx.Contract.ServiceContractRate", "ContractRate", ref oChild);
        if (oResult[0].Code == ResultCode.NewChildComponent) { // Not found
          ((Welririx.Contract.IServiceContractRateBase)oChild).RateKey = _contractorInspectionCostBaseData.RATEKEY;
        } else if (oChild != null) {
          _contractorInspectionCostBaseData.RATEKEY = ((Welririx.Contract.IServiceContractRateBase)oChild).RateKey;
          InternalOnPropertyChanged("RATEKEY", _contractorInspectionCostBaseData.RATEKEY);
        }
        return (Welririx.Contract.IServiceContractRate)oChild;
      }
      set {
        if (CanAutoLoad("RATEKEY")) LoadByKey();
        bool bChanged = false;
        if (value == null && _contractorInspectionCostBaseData.RATEKEY != NullDefault.IntDefault
           || (value != null && _contractorInspectionCostBaseData.RATEKEY != ((Welririx.Contract.IServiceContractRateBase)value).RateKey)) {
          _contractorInspectionCostBaseData.SetDirty("RATEKEY");
          bChanged = true;
        }
        // A rate with RateKey 0 is detached like null and RATEKEY becomes 1.
        if (value == null || ((Welririx.Contract.IServiceContractRateBase)value).RateKey == 0) {
          RemoveChild("Welririx.Contract.ServiceContractRate", "ContractRate");
          _contractorInspectionCostBaseData.RATEKEY = 1;
        } else {
          SetChild("Welririx.Contract.ServiceContractRate", "ContractRate", (Welririx.Core.Business.IComponent)value);
          _contractorInspectionCostBaseData.RATEKEY = ((Welririx.Contract.IServiceContractRateBase)value).RateKey;
        }
        _contractorInspectionCostBaseData.SetNotNull("RATEKEY");
        if (bChanged == true) InternalOnPropertyChanged("RATEKEY", _contractorInspectionCostBaseData.RATEKEY);
      }
    }
    
    /// <summary>
    /// The primary key property; unlike every other column property it reads and writes COSTKEY
    /// directly, without CanAutoLoad or LoadByKey.
    /// </summary>
    public virtual int CostKey {
      get {
        return _contractorInspectionCostBaseData.COSTKEY;
      }
      set {
        bool bCascade = false;
        bool bChanged = false;
        // A different key clears IsValid and IsLoaded and sets bCascade, so the parent is notified
        // further down; an equal key changes none of these.
        if (_contractorInspectionCostBaseData.COSTKEY != value) {
          _contractorInspectionCostBaseData.SetDirty("COSTKEY");
          bChanged = true;
          IsValid = false;
          IsLoaded = false;
          bCascade = true;
        }
        // An empty key, as judged by IsEmptyValue, is stored as NullDefault.IntDefault and flagged
        // null, and CheckAllRequired then reports an error unless ComponentStatus is New.
        if (IsEmptyValue(value)) {
          _contractorInspectionCostBaseData.SetNull("COSTKEY");
          _contractorInspectionCostBaseData.COSTKEY = NullDefault.IntDefault;
        } else {
          _contractorInspectionCostBaseData.SetNotNull("COSTKEY");
          _contractorInspectionCostBaseData.COSTKEY = value;
        }
        // NotifyParent runs after the new key or its null default has been stored, and before the
        // property-changed event.
        if (bCascade == true) NotifyParent();
        if (bChanged == true) InternalOnPropertyChanged("COSTKEY", _contractorInspectionCostBaseData.COSTKEY);
      }
    }
    
    /// <summary>
    /// Maps DSTBGTKEY to a Resources.BudgetNumber child registered as "DestinationBudgetKey";
    /// SourceBudgetKey uses the same child type under its own name, and the two names keep the two
    /// children apart.
    /// </summary>
    public virtual Welririx.Resources.IBudgetNumber DestinationBudgetKey {
      get {
        if (CanAutoLoad("DSTBGTKEY")) LoadByKey();
        Result oResult = null;
        Welririx.Core.Business.IComponent oChild = null;
        if (_contractorInspectionCostBaseData.DSTBGTKEY == NullDefault.IntDefault) {
          _contractorInspectionCostBaseData.DSTBGTKEY = 1;
          _contractorInspectionCostBaseData.SetNotNull("DSTBGTKEY");
        }
        oResult = GetChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey", ref oChild);
        if (oResult[0].Code == ResultCode.NewChildComponent) { // Not found
          ((Welririx.Resources.IBudgetNumberBase)oChild).BudgetNumberKey = _contractorInspectionCostBaseData.DSTBGTKEY;
        } else if (oChild != null) {
          _contractorInspectionCostBaseData.DSTBGTKEY = ((Welririx.Resources.IBudgetNumberBase)oChild).BudgetNumberKey;
          InternalOnPropertyChanged("DSTBGTKEY", _contractorInspectionCostBaseData.DSTBGTKEY);
        }
        return (Welririx.Resources.IBudgetNumber)oChild;
      }
      set {
        if (CanAutoLoad("DSTBGTKEY")) LoadByKey();
        bool bChanged = false;
        if (value == null && _contractorInspectionCostBaseData.DSTBGTKEY != NullDefault.IntDefault
           || (value != null && _contractorInspectionCostBaseData.DSTBGTKEY != ((Welririx.Resources.IBudgetNumberBase)value).BudgetNumberKey)) {
          _contractorInspectionCostBaseData.SetDirty("DSTBGTKEY");
          bChanged = true;
        }
        // A budget number with BudgetNumberKey 0 is detached like null and the stored key falls
        // back to 1.
        if (value == null || ((Welririx.Resources.IBudgetNumberBase)value).BudgetNumberKey == 0) {
          RemoveChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey");
          _contractorInspectionCostBaseData.DSTBGTKEY = 1;
        } else {
          SetChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey", (Welririx.Core.Business.IComponent)value);
          _contractorInspectionCostBaseData.DSTBGTKEY = ((Welririx.Resources.IBudgetNumberBase)value).BudgetNumberKey;
        }
        _contractorInspectionCostBaseData.SetNotNull("DSTBGTKEY");
        if (bChanged == true) InternalOnPropertyChanged("DSTBGTKEY", _contractorInspectionCostBaseData.DSTBGTKEY);
      }
    }
    
    /// <summary>
    /// String-keyed counterpart of the integer-keyed properties: DSTBGTNO is matched against the
    /// child's IComponentCode.Code, the null marker is NullDefault.StringDefault and the fallback
    /// value is a single space instead of 1.
    /// </summary>
    public virtual ICRMBudgetNumber DestinationBudgetNumber {
      get {
        if (CanAutoLoad("DSTBGTNO")) LoadByKey();
        Result oResult = null;
        Welririx.Core.Business.IComponent oChild = null;
        // A key still equal to NullDefault.StringDefault becomes a single space on read, flagged
        // not null but not dirty, matching this column's schema default.
        if (_contractorInspectionCostBaseData.DSTBGTNO == NullDefault.StringDefault) {
          _contractorInspectionCostBaseData.DSTBGTNO = " ";
          _contractorInspectionCostBaseData.SetNotNull("DSTBGTNO");
        }
        oResult = GetChild("Welririx.CRM.CRMBudgetNumber", "DestinationBudgetNumber", ref oChild);
        if (oResult[0].Code == ResultCode.NewChildComponent) { // Not found
          ((Welririx.Core.Business.IComponentCode)oChild).Code = _contractorInspectionCostBaseData.DSTBGTNO;
        } else if (oChild != null) {
          _contractorInspectionCostBaseData.DSTBGTNO = ((Welririx.Core.Business.IComponentCode)oChild).Code;
          InternalOnPropertyChanged("DSTBGTNO", _contractorInspectionCostBaseData.DSTBGTNO);
        }
        return (ICRMBudgetNumber)oChild;
      }
      set {
        if (CanAutoLoad("DSTBGTNO")) LoadByKey();
        bool bChanged = false;
        // Code comparison uses string contents, so a budget number with the same Code as the one
        // stored does not count as a change.
        if (value == null && _contractorInspectionCostBaseData.DSTBGTNO != NullDefault.StringDefault
           || (value != null && _contractorInspectionCostBaseData.DSTBGTNO != ((Welririx.Core.Business.IComponentCode)value).Code)) {
          _contractorInspectionCostBaseData.SetDirty("DSTBGTNO");
          bChanged = true;
        }
        // Only the empty string counts as no code; a code of a single space is passed to SetChild
        // like any other value. For example, assigning a budget number whose Code is "" detaches
        // the child and stores a single space.
        if (value == null || ((Welririx.Core.Business.IComponentCode)value).Code == "") {
          RemoveChild("Welririx.CRM.CRMBudgetNumber", "DestinationBudgetNumber");
          _contractorInspectionCostBaseData.DSTBGTNO = " ";
        } else {
          SetChild("Welririx.CRM.CRMBudgetNumber", "DestinationBudgetNumber", (Welririx.Core.Business.IComponent)value);
          _contractorInspectionCostBaseData.DSTBGTNO = ((Welririx.Core.Business.IComponentCode)value).Code;
        }
        _contractorInspectionCostBaseData.SetNotNull("DSTBGTNO");
        if (bChanged == true) InternalOnPropertyChanged("DSTBGTNO", _contractorInspectionCostBaseData.DSTBGTNO);
      }
    }
    
    /// <summary>
    /// Maps to the USAGE column, a double; because NaN compares unequal to every value, assigning
    /// NaN always counts as a change.
    /// </summary>
    public virtual double HoursWorked {
      get {
        if (CanAutoLoad("USAGE")) LoadByKey();
        return _contractorInspectionCostBaseData.USAGE;
      }
      set {
        if (CanAutoLoad("USAGE")) LoadByKey();
        bool bChanged = false;
        if (_contractorInspectionCostBaseData.USAGE != value){
          _contractorInspectionCostBaseData.SetDirty("USAGE");
          bChanged = true;
        }
        if (IsEmptyValue(value)) {
          _contractorInspectionCostBaseData.SetNull("USAGE");
          _contractorInspectionCostBaseData.USAGE = NullDefault.DoubleDefault;
        } else {
          _contractorInspectionCostBaseData.SetNotNull("USAGE");
          _contractorInspectionCostBaseData.USAGE = value;
        }
        if (bChanged == true) InternalOnPropertyChanged("USAGE", _contractorInspectionCostBaseData.USAGE);
      }
    }
    
    /// <summary>
    /// Maps SERVNO to the ServiceRequest child; this is the column used by the parent linkage set
    /// up in the constructors, and CheckAllRequired requires it to resolve to a non-null child that
    /// is not the null record.
    /// </summary>
    public virtual IServiceRequest ServiceRequest {
      get {
        if (CanAutoLoad("SERVNO")) LoadByKey();
        Result oResult = null;
        Welririx.Core.Business.IComponent oChild = null;
        if (_contractorInspectionCostBaseData.SERVNO == NullDefault.IntDefault) {
          _contractorInspectionCostBaseData.SERVNO = 1;
          _contractorInspectionCostBaseData.SetNotNull("SERVNO");
        }
        oResult = GetChild("Welririx.CRM.ServiceRequest", "ServiceRequest", ref oChild);
        if (oResult[0].Code == ResultCode.NewChildComponent) { // Not found
          ((IServiceRequestBase)oChild).ServiceRequestNumber = _contractorInspectionCostBaseData.SERVNO;
        } else if (oChild != null) {
          _contractorInspectionCostBaseData.SERVNO = ((IServiceRequestBase)oChild).ServiceRequestNumber;
          InternalOnPropertyChanged("SERVNO", _contractorInspectionCostBaseData.SERVNO);
        }
        return (IServiceRequest)oChild;
      }
      set {
        if (CanAutoLoad("SERVNO")) LoadByKey();
        bool bChanged = false;
        if (value == null && _contractorInspectionCostBaseData.SERVNO != NullDefault.IntDefault
           || (value != null && _contractorInspectionCostBaseData.SERVNO != ((IServiceRequestBase)value).ServiceRequestNumber)) {
          _contractorInspectionCostBaseData.SetDirty("SERVNO");
          bChanged = true;
        }
        // A service request whose ServiceRequestNumber is 0 is detached like null and SERVNO falls
        // back to 1, which still leaves SERVNO flagged not null.
        if (value == null || ((IServiceRequestBase)value).ServiceRequestNumber == 0) {
          RemoveChild("Welririx.CRM.ServiceRequest", "ServiceRequest");
          _contractorInspectionCostBaseData.SERVNO = 1;
        } else {
          SetChild("Welririx.CRM.ServiceRequest", "ServiceRequest", (Welririx.Core.Business.IComponent)value);
          _contractorInspectionCostBaseData.SERVNO = ((IServiceRequestBase)value).ServiceRequestNumber;
        }
        _contractorInspectionCostBaseData.SetNotNull("SERVNO");
        if (bChanged == true) InternalOnPropertyChanged("SERVNO", _contractorInspectionCostBaseData.SERVNO);
      }
    }
    
    /// <summary>
    /// Mirror of DestinationBudgetKey over SRCBGTKEY and the child name "SourceBudgetKey".
    /// </summary>
    public virtual Welririx.Resources.IBudgetNumber SourceBudgetKey {
      get {
        if (CanAutoLoad("SRCBGTKEY")) LoadByKey();
        Result oResult = null;
        Welririx.Core.Business.IComponent oChild = null;
        if (_contractorInspectionCostBaseData.SRCBGTKEY == NullDefault.IntDefault) {
          _contractorInspectionCostBaseData.SRCBGTKEY = 1;
          _contractorInspectionCostBaseData.SetNotNull("SRCBGTKEY");
        }
        oResult = GetChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey", ref oChild);
        if (oResult[0].Code == ResultCode.NewChildComponent) { // Not found
          ((Welririx.Resources.IBudgetNumberBase)oChild).BudgetNumberKey = _contractorInspectionCostBaseData.SRCBGTKEY;
        } else if (oChild != null) {
          _contractorInspectionCostBaseData.SRCBGTKEY = ((Welririx.Resources.IBudgetNumberBase)oChild).BudgetNumberKey;
          InternalOnPropertyChanged("SRCBGTKEY", _contractorInspectionCostBaseData.SRCBGTKEY);
        }
        return (Welririx.Resources.IBudgetNumber)oChild;
      }
      set {
        if (CanAutoLoad("SRCBGTKEY")) LoadByKey();
        bool bChanged = false;
        if (value == null && _contractorInspectionCostBaseData.SRCBGTKEY != NullDefault.IntDefault
           || (value != null && _contractorInspectionCostBaseData.SRCBGTKEY != ((Welririx.Resources.IBudgetNumberBase)value).BudgetNumberKey)) {
          _contractorInspectionCostBaseData.SetDirty("SRCBGTKEY");
          bChanged = true;
        }
        if (value == null || ((Welririx.Resources.IBudgetNumberBase)value).BudgetNumberKey == 0) {
          RemoveChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey");
          _contractorInspectionCostBaseData.SRCBGTKEY = 1;
        } else {
          SetChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey", (Welririx.Core.Business.IComponent)value);
          _contractorInspectionCostBaseData.SRCBGTKEY = ((Welririx.Resources.IBudgetNumberBase)value).BudgetNumberKey;
        }
        _contractorInspectionCostBaseData.SetNotNull("SRCBGTKEY");
        if (bChanged == true) InternalOnPropertyChanged("SRCBGTKEY", _contractorInspectionCostBaseData.SRCBGTKEY);
      }
    }
    
    /// <summary>
    /// Mirror of DestinationBudgetNumber over SRCBGTNO; both resolve to CRM.CRMBudgetNumber
    /// children, kept apart by their child names.
    /// </summary>
    public virtual ICRMBudgetNumber SourceBudgetNumber {
      get {
        if (CanAutoLoad("SRCBGTNO")) LoadByKey();
        Result oResult = null;
        Welririx.Core.Business.IComponent oChild = null;
        if (_contractorInspectionCostBaseData.SRCBGTNO == NullDefault.StringDefault) {
          _contractorInspectionCostBaseData.SRCBGTNO = " ";
          _contractorInspectionCostBaseData.SetNotNull("SRCBGTNO");
        }
        oResult = GetChild("Welririx.CRM.CRMBudgetNumber", "SourceBudgetNumber", ref oChild);
        if (oResult[0].Code == ResultCode.NewChildComponent) { // Not found
          ((Welririx.Core.Business.IComponentCode)oChild).Code = _contractorInspectionCostBaseData.SRCBGTNO;
        } else if (oChild != null) {
          _contractorInspectionCostBaseData.SRCBGTNO = ((Welririx.Core.Business.IComponentCode)oChild).Code;
          InternalOnPropertyChanged("SRCBGTNO", _contractorInspectionCostBaseData.SRCBGTNO);
        }
        return (ICRMBudgetNumber)oChild;
      }
      set {
        if (CanAutoLoad("SRCBGTNO")) LoadByKey();
        bool bChanged = false;
        if (value == null && _contractorInspectionCostBaseData.SRCBGTNO != NullDefault.StringDefault
           || (value != null && _contractorInspectionCostBaseData.SRCBGTNO != ((Welririx.Core.Business.IComponentCode)value).Code)) {
          _contractorInspectionCostBaseData.SetDirty("SRCBGTNO");
          bChanged = true;
        }
        // Same rule as the destination code: only "" detaches the child, and the stored fallback
        // is a single space.
        if (value == null || ((Welririx.Core.Business.IComponentCode)value).Code == "") {
          RemoveChild("Welririx.CRM.CRMBudgetNumber", "SourceBudgetNumber");
          _contractorInspectionCostBaseData.SRCBGTNO = " ";
        } else {
          SetChild("Welririx.CRM.CRMBudgetNumber", "SourceBudgetNumber", (Welririx.Core.Business.IComponent)value);
          _contractorInspectionCostBaseData.SRCBGTNO = ((Welririx.Core.Business.IComponentCode)value).Code;
        }
        _contractorInspectionCostBaseData.SetNotNull("SRCBGTNO");
        if (bChanged == true) InternalOnPropertyChanged("SRCBGTNO", _contractorInspectionCostBaseData.SRCBGTNO);
      }
    }
    
    /// <summary>
    /// Maps to TOTCOST, rounded to four decimals like ChargeRate; nothing here derives it from
    /// ChargeRate or HoursWorked, so it holds only what is assigned.
    /// </summary>
    public virtual decimal TotalCost {
      get {
        if (CanAutoLoad("TOTCOST")) LoadByKey();
        return _contractorInspectionCostBaseData.TOTCOST;
      }
      set {
        if (CanAutoLoad("TOTCOST")) LoadByKey();
        bool bChanged = false;
        if (_contractorInspectionCostBaseData.TOTCOST != value){
          _contractorInspectionCostBaseData.SetDirty("TOTCOST");
          bChanged = true;
        }
        if (IsEmptyValue(value)) {
          _contractorInspectionCostBaseData.SetNull("TOTCOST");
          _contractorInspectionCostBaseData.TOTCOST = NullDefault.DecimalDefault;
        } else {
          _contractorInspectionCostBaseData.SetNotNull("TOTCOST");
          _contractorInspectionCostBaseData.TOTCOST = Math.Round(value, 4);
        }
        if (bChanged == true) InternalOnPropertyChanged("TOTCOST", _contractorInspectionCostBaseData.TOTCOST);
      }
    }
    #endregion // Generated Public Instance Properties
    
    #region Generated Public Instance Methods

    /// <summary>
    /// Returns the same fixed string for every instance.
    /// </summary>
    public override string SystemLicense {
      get {
        return "Customer Service";
      }
    }

    /// <summary>
    /// Returns the live data object rather than a copy, so writes to its public fields skip the
    /// dirty marking, null flags and change events of the property setters.
    /// </summary>
    [Welririx.Core.Attributes.ClientVisibility()]
    public override Welririx.Core.Business.IComponentData UnderlyingDataStore {
      get {
        return _contractorInspectionCostBaseData;
      }
    }
    #endregion // Generated Public Instance Methods

    #region Generated Protected Instance Methods
    /// <summary>
    /// \brief Checks the integrity of "required" properties.
    /// </summary>    
    protected override Result CheckAllRequired() {
      // Errors accumulate rather than end the check early: the base result comes first and each
      // failed rule is added to it, so one call can report both the cost key and the service
      // request.
      Result oStatus = Result.Success;
      Result oChildStatus = Result.Success;
      oStatus = base.CheckAllRequired();
      // CostKey must be set for every save except while the cost is new (the key comes from its sequence).
      if ((IsNull("COSTKEY")) && (ComponentStatus != Welririx.Core.Data.ComponentProcessStatus.New)) {
        oStatus = oStatus.Add(new Result(1229001, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired",new string[]{"CostKey","ContractorInspectionCost"})));
      }
      // Reading ServiceRequest here runs its getter, which may call LoadByKey and GetChild and
      // rewrite SERVNO; a SERVNO still equal to NullDefault.IntDefault has already become 1 and
      // been flagged not null by the time IsNull("SERVNO") is tested below.
      if (ServiceRequest != null)
        oChildStatus = ((Welririx.Core.Business.IComponent)ServiceRequest).CheckRequiredIDs();
      // Error 1229007 is added when the child is missing, is the null record, SERVNO is flagged
      // null, or the child's CheckRequiredIDs failed; when the child is missing, the child status
      // added beforehand is the initial Result.Success.
      if ((ServiceRequest == null) || (((Welririx.Core.Business.IComponent)ServiceRequest).IsNullRec) || (IsNull("SERVNO")) || (!oChildStatus.IsSuccess)) {
        oStatus = oStatus.Add(oChildStatus);
        oStatus = oStatus.Add(new Result(1229007, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired",new string[]{"ServiceRequest","ContractorInspectionCost"})));
      }
      return oStatus;
    } // CheckAllRequired()

    /// <summary>
    /// \brief Checks whether all children exist  in the database.
    /// </summary>    
    protected override Result CheckChildrenInDatabase() {
      // Each of the nine related properties goes through the same three-way test in a fixed order,
      // and each mention of a property re-runs its getter, GetChild call included.
      Result oStatus = Result.Success;
      Result oChildStatus = Result.Success;
      oStatus = base.CheckChildrenInDatabase();
      if (Contract != null) {
        oChildStatus = ((Welririx.Core.Business.IComponent)Contract).CheckInDatabase();
        // A failed CheckInDatabase adds a relation-specific error (1229003 for Contract) followed
        // by the child's own result, so callers see both the relation name and the cause.
        if (!oChildStatus.IsSuccess) {
          oStatus = oStatus.Add(new Result(1229003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord",new string[]{"Contract"})));
          oStatus = oStatus.Add(oChildStatus);
        } else if ((IsDirty("CTRACTKEY")) && (!((Welririx.Core.Business.IComponent)Contract).IsEffective) && (((Welririx.Core.Business.IReadOnlyComponent)Contract).IsLoaded)) {
          // Error 2029 is reached only when CTRACTKEY is dirty, the child is not effective and it
          // reports itself loaded; an unchanged key that points at a non-effective record passes.
          oStatus = oStatus.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective",new string[]{"Contract"})));
        } else {
          // Self-assignment runs the setter: a child with a nonzero ContractKey is registered
          // again through SetChild and its key copied into CTRACTKEY, a child with key 0 is
          // detached and 1 stored, and the key ends flagged not null either way.
          Contract = Contract;
        }
      }
      // Error codes differ per relation (1229002 here), while the not-effective code 2029 is
      // shared by all nine relations.
      if (ContractLineItem != null) {
        oChildStatus = ((Welririx.Core.Business.IComponent)ContractLineItem).CheckInDatabase();
        if (!oChildStatus.IsSuccess) {
          oStatus = oStatus.Add(new Result(1229002, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord",new string[]{"ContractLineItem"})));
          oStatus = oStatus.Add(oChildStatus);
        } else if ((IsDirty("CTRACLIKEY")) && (!((Welririx.Core.Business.IComponent)ContractLineItem).IsEffective) && (((Welririx.Core.Business.IReadOnlyComponent)ContractLineItem).IsLoaded)) {
          oStatus = oStatus.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective",new string[]{"ContractLineItem"})));
        } else {
          // As with Contract, self-assignment passes the child through the setter, re-registering
          // it and copying its key.
          ContractLineItem = ContractLineItem;
        }
      }
      if (ContractorContact != null) {
        oChildStatus = ((Welririx.Core.Business.IComponent)ContractorContact).CheckInDatabase();
        if (!oChildStatus.IsSuccess) {
          oStatus = oStatus.Add(new Result(1229011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord",new string[]{"ContractorContact"})));
          oStatus = oStatus.Add(oChildStatus);
        } else if ((IsDirty("CONTACT")) && (!((Welririx.Core.Business.IComponent)ContractorContact).IsEffective) && (((Welririx.Core.Business.IReadOnlyComponent)ContractorContact).IsLoaded)) {
          oStatus = oStatus.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective",new string[]{"ContractorContact"})));
        } else {
          // Self-assignment copies the contact's IdentityKey into CONTACT, or detaches the contact
          // and stores 1 when that key is 0.
          ContractorContact = ContractorContact;
        }
      }
      if (ContractRate != null) {
        oChildStatus = ((Welririx.Core.Business.IComponent)ContractRate).CheckInDatabase();
        if (!oChildStatus.IsSuccess) {
          oStatus = oStatus.Add(new Result(1229006, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord",new string[]{"ContractRate"})));
          oStatus = oStatus.Add(oChildStatus);
        } else if ((IsDirty("RATEKEY")) && (!((Welririx.Core.Business.IComponent)ContractRate).IsEffective) && (((Welririx.Core.Business.IReadOnlyComponent)ContractRate).IsLoaded)) {
          oStatus = oStatus.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective",new string[]{"ContractRate"})));
        } else {
          // The rate child is re-registered, or detached when its RateKey is 0.
          ContractRate = ContractRate;
        }
      }
      if (DestinationBudgetKey != null) {
        oChildStatus = ((Welririx.Core.Business.IComponent)DestinationBudgetKey).CheckInDatabase();
        if (!oChildStatus.IsSuccess) {
          oStatus = oStatus.Add(new Result(1229004, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord",new string[]{"DestinationBudgetKey"})));
          oStatus = oStatus.Add(oChildStatus);
        } else if ((IsDirty("DSTBGTKEY")) && (!((Welririx.Core.Business.IComponent)DestinationBudgetKey).IsEffective) && (((Welririx.Core.Business.IReadOnlyComponent)DestinationBudgetKey).IsLoaded)) {
          oStatus = oStatus.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective",new string[]{"DestinationBudgetKey"})));
        } else {
          // The destination budget key child is re-registered the same way, keyed on
          // BudgetNumberKey.
          DestinationBudgetKey = DestinationBudgetKey;
        }
      }
      if (DestinationBudgetNumber != null) {
        oChildStatus = ((Welririx.Core.Business.IComponent)DestinationBudgetNumber).CheckInDatabase();
        if (!oChildStatus.IsSuccess) {
          oStatus = oStatus.Add(new Result(1229005, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord",new string[]{"DestinationBudgetNumber"})));
          oStatus = oStatus.Add(oChildStatus);
        } else if ((IsDirty("DSTBGTNO")) && (!((Welririx.Core.Business.IComponent)DestinationBudgetNumber).IsEffective) && (((Welririx.Core.Business.IReadOnlyComponent)DestinationBudgetNumber).IsLoaded)) {
          oStatus = oStatus.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective",new string[]{"DestinationBudgetNumber"})));
        } else {
          // For code-keyed budget numbers, self-assignment detaches the child when its Code is ""
          // and stores a single space; any other Code is re-registered and copied into DSTBGTNO.
          DestinationBudgetNumber = DestinationBudgetNumber;
        }
      }
      if (ServiceRequest != null) {
        oChildStatus = ((Welririx.Core.Business.IComponent)ServiceRequest).CheckInDatabase();
        if (!oChildStatus.IsSuccess) {
          oStatus = oStatus.Add(new Result(1229008, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord",new string[]{"ServiceRequest"})));
          oStatus = oStatus.Add(oChildStatus);
        } else if ((IsDirty("SERVNO")) && (!((Welririx.Core.Business.IComponent)ServiceRequest).IsEffective) && (((Welririx.Core.Business.IReadOnlyComponent)ServiceRequest).IsLoaded)) {
          oStatus = oStatus.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective",new string[]{"ServiceRequest"})));
        } else {
          // ServiceRequest is tested both here and in CheckAllRequired: this pass checks that the
          // record exists and is effective, the other that its required IDs are present.
          ServiceRequest = ServiceRequest;
        }
      }
      if (SourceBudgetKey != null) {
        oChildStatus = ((Welririx.Core.Business.IComponent)SourceBudgetKey).CheckInDatabase();
        if (!oChildStatus.IsSuccess) {
          oStatus = oStatus.Add(new Result(1229009, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord",new string[]{"SourceBudgetKey"})));
          oStatus = oStatus.Add(oChildStatus);
        } else if ((IsDirty("SRCBGTKEY")) && (!((Welririx.Core.Business.IComponent)SourceBudgetKey).IsEffective) && (((Welririx.Core.Business.IReadOnlyComponent)SourceBudgetKey).IsLoaded)) {
          oStatus = oStatus.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective",new string[]{"SourceBudgetKey"})));
        } else {
          // Same re-registration for the source budget key child, keyed on BudgetNumberKey.
          SourceBudgetKey = SourceBudgetKey;
        }
      }
      if (SourceBudgetNumber != null) {
        oChildStatus = ((Welririx.Core.Business.IComponent)SourceBudgetNumber).CheckInDatabase();
        if (!oChildStatus.IsSuccess) {
          oStatus = oStatus.Add(new Result(1229010, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord",new string[]{"SourceBudgetNumber"})));
          oStatus = oStatus.Add(oChildStatus);
        } else if ((IsDirty("SRCBGTNO")) && (!((Welririx.Core.Business.IComponent)SourceBudgetNumber).IsEffective) && (((Welririx.Core.Business.IReadOnlyComponent)SourceBudgetNumber).IsLoaded)) {
          oStatus = oStatus.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective",new string[]{"SourceBudgetNumber"})));
        } else {
          // Same as the destination code: an empty Code detaches the child and stores a single
          // space.
          SourceBudgetNumber = SourceBudgetNumber;
        }
      }
      // Returns the accumulated status; a failure in one relation does not stop the later
      // relations from being checked.
      return oStatus;
    } // CheckChildrenInDatabase()

    #endregion

    #region Generated Public Static Methods
    /// <summary>
    /// \brief Retrieves a <see cref="RelationPool"/> of all of this component's 1..* FK relationships.
    /// </summary>
    /// <param name="oFKRelationships">Output. Reference to new <see cref="RelationPool"/></param>
    /// <returns>A <see cref="Result"/> indicating the success or failure of the operation. If this component does not have any Foreigh Key Relationships to display, Result.IsSuccess will be false.</returns>
    public static Result GetFKRelationships(ref RelationPool oFKRelationships) {
      // Each entry is added only when its pool key, the relation name plus "1", is not already
      // present, so calling this twice on one pool adds nothing the second time; the method
      // returns Result.Success on every path.
      Result oResult = Result.Success;

      if (!oFKRelationships.ContainsKey("FK_ICSTCONT_CTRACTKEY1")) {
        CRelation oRelation1 = new CRelation();
        oRelation1.Name = "FK_ICSTCONT_CTRACTKEY";
        oRelation1.FromProdFamAndTable = "CRM.ICSTCONT";
        oRelation1.FromKey = "CTRACTKEY";
        oRelation1.ToProdFamAndTable = "Contract.SRVCCONTRACT";
        oRelation1.ToKey = "SRVCCTKEY";
        oRelation1.CommonID = "Contract";
        oFKRelationships.Add("FK_ICSTCONT_CTRACTKEY1", oRelation1);
      }

      if (!oFKRelationships.ContainsKey("FK_ICSTCONT_CTRACLIKEY1")) {
        CRelation oRelation1 = new CRelation();
        oRelation1.Name = "FK_ICSTCONT_CTRACLIKEY";
        oRelation1.FromProdFamAndTable = "CRM.ICSTCONT";
        oRelation1.FromKey = "CTRACLIKEY";
        oRelation1.ToProdFamAndTable = "Contract.SRVCCTLI";
        oRelation1.ToKey = "SRVCCTLIKEY";
        oRelation1.CommonID = "ContractLineItem";
        oFKRelationships.Add("FK_ICSTCONT_CTRACLIKEY1", oRelation1);
      }

      // This relation is named INSPECTIONCOSTS with CommonID InspectionCosts, outside the
      // FK_ICSTCONT_ naming of the other entries, so lookups by name must use it as written.
      if (!oFKRelationships.ContainsKey("INSPECTIONCOSTS1")) {
        CRelation oRelation1 = new CRelation();
        oRelation1.Name = "INSPECTIONCOSTS";
        oRelation1.FromProdFamAndTable = "CRM.ICSTCONT";
        oRelation1.FromKey = "CONTACT";
        oRelation1.ToProdFamAndTable = "Resources.CNTCTID";
        oRelation1.ToKey = "IDKEY";
        oRelation1.CommonID = "InspectionCosts";
        oFKRelationships.Add("INSPECTIONCOSTS1", oRelation1);
      }

      // RATEKEY points at a column of the same name in Contract.SRVCCTRATE.
      if (!oFKRelationships.ContainsKey("FK_ICSTCONT_RATEKEY1")) {
        CRelation oRelation1 = new CRelation();
        oRelation1.Name = "FK_ICSTCONT_RATEKEY";
        oRelation1.FromProdFamAndTable = "CRM.ICSTCONT";
        oRelation1.FromKey = "RATEKEY";
        oRelation1.ToProdFamAndTable = "Contract.SRVCCTRATE";
        oRelation1.ToKey = "RATEKEY";
        oRelation1.CommonID = "ContractRate";
        oFKRelationships.Add("FK_ICSTCONT_RATEKEY1", oRelation1);
      }

      // DSTBGTKEY and SRCBGTKEY both point at BUDGETNUMBERKEY in Resources.BUDGETNUMBER; only the
      // from-column and the entry name tell the two relations apart.
      if (!oFKRelationships.ContainsKey("FK_ICSTCONT_DSTBGTKEY1")) {
        CRelation oRelation1 = new CRelation();
        oRelation1.Name = "FK_ICSTCONT_DSTBGTKEY";
        oRelation1.FromProdFamAndTable = "CRM.ICSTCONT";
        oRelation1.FromKey = "DSTBGTKEY";
        oRelation1.ToProdFamAndTable = "Resources.BUDGETNUMBER";
        oRelation1.ToKey = "BUDGETNUMBERKEY";
        oRelation1.CommonID = "ContractorInspectionCosts";
        oFKRelationships.Add("FK_ICSTCONT_DSTBGTKEY1", oRelation1);
      }

      // The budget code columns point at CODE in CRM.CRMBUDGET, a string key, which matches the
      // single-space fallback used by the budget number properties.
      if (!oFKRelationships.ContainsKey("FK_ICSTCONT_DSTBGTNO1")) {
        CRelation oRelation1 = new CRelation();
        oRelation1.Name = "FK_ICSTCONT_DSTBGTNO";
        oRelation1.FromProdFamAndTable = "CRM.ICSTCONT";
        oRelation1.FromKey = "DSTBGTNO";
        oRelation1.ToProdFamAndTable = "CRM.CRMBUDGET";
        oRelation1.ToKey = "CODE";
        oRelation1.CommonID = "ContractorInspectionCosts";
        oFKRelationships.Add("FK_ICSTCONT_DSTBGTNO1", oRelation1);
      }

      // The same SERVNO to CRM.CUSTPROB pair as the parent linkage registered in the constructors.
      if (!oFKRelationships.ContainsKey("FK_ICSTCONT_SERVNO1")) {
        CRelation oRelation1 = new CRelation();
        oRelation1.Name = "FK_ICSTCONT_SERVNO";
        oRelation1.FromProdFamAndTable = "CRM.ICSTCONT";
        oRelation1.FromKey = "SERVNO";
        oRelation1.ToProdFamAndTable = "CRM.CUSTPROB";
        oRelation1.ToKey = "SERVNO";
        oRelation1.CommonID = "ContractorInspectionCosts";
        oFKRelationships.Add("FK_ICSTCONT_SERVNO1", oRelation1);
      }

      // The pool key here is FK_ICSTCONT_SRCBGKEY1, taken from the relation name rather than from
      // the column name SRCBGTKEY.
      if (!oFKRelationships.ContainsKey("FK_ICSTCONT_SRCBGKEY1")) {
        CRelation oRelation1 = new CRelation();
        oRelation1.Name = "FK_ICSTCONT_SRCBGKEY";
        oRelation1.FromProdFamAndTable = "CRM.ICSTCONT";
        oRelation1.FromKey = "SRCBGTKEY";
        oRelation1.ToProdFamAndTable = "Resources.BUDGETNUMBER";
        oRelation1.ToKey = "BUDGETNUMBERKEY";
        oRelation1.CommonID = "ContractorInspectionCosts";
        oFKRelationships.Add("FK_ICSTCONT_SRCBGKEY1", oRelation1);
      }

      if (!oFKRelationships.ContainsKey("FK_ICSTCONT_SRCBGTNO1")) {
        CRelation oRelation1 = new CRelation();
        oRelation1.Name = "FK_ICSTCONT_SRCBGTNO";
        oRelation1.FromProdFamAndTable = "CRM.ICSTCONT";
        oRelation1.FromKey = "SRCBGTNO";
        oRelation1.ToProdFamAndTable = "CRM.CRMBUDGET";
        oRelation1.ToKey = "CODE";
        oRelation1.CommonID = "ContractorInspectionCosts";
        oFKRelationships.Add("FK_ICSTCONT_SRCBGTNO1", oRelation1);
      }

      // No branch changes oResult, so the caller gets Result.Success whether zero or nine entries
      // were added.
      return oResult;
    } // GetFKRelationships()
    
    /// <summary>
    /// Lock object guarding the one-time construction of m_SchemaTable.
    /// </summary>
    private static object m_SchemaTableSync = new object();

    #region Implementation of IGeneratedGetSchemaTable
    /// <summary>
    /// \brief Retrieves the SchemaTable for ContractorInspectionCostBase.
    /// </summary>
    public static Result GetSchemaTable(out SchemaTable oTable) {
      Result oResult = Result.Success;
      // Double-checked locking: the outer null test skips the lock once the table exists, and the
      // inner test stops a thread that waited on the lock from building the table a second time.
      if (m_SchemaTable == null) {
        lock (m_SchemaTableSync) {
          if (m_SchemaTable == null) {
            // The table is filled in the local out variable and assigned to m_SchemaTable only
            // after its last column has been added.
            oTable = new SchemaTable();
            oTable.Name = "ICSTCONT";
            oTable.Owner = "CRM";
            oTable.CommonID = "ContractorInspectionCost";
            oTable.ProductFamily = "CRM";
            oTable.HasNullRec = true;
            oTable.Moniker = "Welririx.CRM.ContractorInspectionCost";
            oTable.TableType = TableType.Standard;
            // Columns are added in CommonID order (AddedBy, AddedDateTime, ChargeDateTimeEnd and
            // so on), not in the column-name order that GetColumnIndex numbers, so a position in
            // one order is no index into the other.
            SchemaColumn oColumn;
            oColumn = new SchemaColumn();
            oColumn.Name = "ADDBY";
            oColumn.CommonID = "AddedBy";
            oColumn.DataType = "V";
            oColumn.ParentObject = oTable;
            // Length is set only for the V columns, 30 for the audit names, 300 for COMMENTS and
            // 24 for the budget codes; every other column uses 0.
            oColumn.Length = 30;
            oColumn.UseSearchOrder = 0;
            oColumn.ShowSearchOrder = 0;
            oColumn.DefaultValue = @"";
            oColumn.HasCheckConstraint = false;
            oTable.Columns.Add("ADDBY",oColumn);
            oColumn = new SchemaColumn();
            oColumn.Name = "ADDDTTM";
            oColumn.CommonID = "AddedDateTime";
            oColumn.DataType = "T";
            oColumn.ParentObject = oTable;
            oColumn.Length = 0;
            oColumn.UseSearchOrder = 0;
            oColumn.ShowSearchOrder = 0;
            // ADDDTTM is the only column whose default is an expression, GETDATE(), rather than a
            // literal or an empty string.
            oColumn.DefaultValue = @"GETDATE()";
            oColumn.HasCheckConstraint = false;
            oTable.Columns.Add("ADDDTTM",oColumn);
            oColumn = new SchemaColumn();
            oColumn.Name = "CHRGDTTMTO";
            oColumn.CommonID = "ChargeDateTimeEnd";
            oColumn.DataType = "T";
            oColumn.ParentObject = oTable;
            oColumn.Length = 0;
            oColumn.UseSearchOrder = 0;
            oColumn.ShowSearchOrder = 0;
            oColumn.DefaultValue = @"";
            oColumn.HasCheckConstraint = false;
            oTable.Columns.Add("CHRGDTTMTO",oColumn);
            oColumn = new SchemaColumn();
            oColumn.Name = "CHRGDTTM";
            oColumn.CommonID = "ChargeDateTimeStart";
            oColumn.DataType = "T";
            oColumn.ParentObject = oTable;
            oColumn.Length = 0;
            oColumn.UseSearchOrder = 0;
            oColumn.ShowSearchOrder = 0;
            oColumn.DefaultValue = @"";
            oColumn.HasCheckConstraint = false;
            oTable.Columns.Add("CHRGDTTM",oColumn);
            oColumn = new SchemaColumn();
            oColumn.Name = "RATE";
            oColumn.CommonID = "ChargeRate";
            oColumn.DataType = "C";
            oColumn.ParentObject = oTable;
            oColumn.Length = 0;
            oColumn.UseSearchOrder = 0;
            oColumn.ShowSearchOrder = 0;
            oColumn.DefaultValue = @"";
            oColumn.HasCheckConstraint = false;
            oTable.Columns.Add("RATE",oColumn);
            oColumn = new SchemaColumn();
            oColumn.Name = "COMMENTS";
            oColumn.CommonID = "Comments";
            oColumn.DataType = "V";
            oColumn.ParentObject = oTable;
            oColumn.Length = 300;
            oColumn.UseSearchOrder = 0;
            oColumn.ShowSearchOrder = 0;
            oColumn.DefaultValue = @"";
            oColumn.HasCheckConstraint = false;
            oTable.Columns.Add("COMMENTS",oColumn);
            oColumn = new SchemaColumn();
            oColumn.Name = "CTRACTKEY";
            oColumn.CommonID = "Contract";
            oColumn.DataType = "I";
            oColumn.ParentObject = oTable;
            oColumn.Length = 0;
            oColumn.UseSearchOrder = 0;
            oColumn.ShowSearchOrder = 0;
            // The foreign-key integer columns default to "1", the same value their properties fall
            // back to when a key is missing or 0.
            oColumn.DefaultValue = @"1";
            oColumn.HasCheckConstraint = false;
            // FKey gives the target table with its product family, FKeyAsCommonID the target
            // component and FKeyColName the target key column, the same triple the
            // FK_ICSTCONT_CTRACTKEY relation uses.
            oColumn.FKey = "Contract.SRVCCONTRACT";
            oColumn.FKeyAsCommonID = "Contract.ServiceContract";
            oColumn.FKeyColName = "SRVCCTKEY";
            oTable.Columns.Add("CTRACTKEY",oColumn);
            oColumn = new SchemaColumn();
            oColumn.Name = "CTRACLIKEY";
            oColumn.CommonID = "ContractLineItem";
            oColumn.DataType = "I";
            oColumn.ParentObject = oTable;
            oColumn.Length = 0;
            oColumn.UseSearchOrder = 0;
            oColumn.ShowSearchOrder = 0;
            oColumn.DefaultValue = @"1";
            oColumn.HasCheckConstraint = false;
            oColumn.FKey = "Contract.SRVCCTLI";
            oColumn.FKeyAsCommonID = "Contract.ServiceContractLineItem";
            oColumn.FKeyColName = "SRVCCTLIKEY";
            oTable.Columns.Add("CTRACLIKEY",oColumn);
            oColumn = new SchemaColumn();
            oColumn.Name = "CONTACT";
            oColumn.CommonID = "ContractorContact";
            oColumn.DataType = "I";
            oColumn.ParentObject = oTable;
            oColumn.Length = 0;
            oColumn.UseSearchOrder = 0;
            oColumn.ShowSearchOrder = 0;
            oColumn.DefaultValue = @"1";
            oColumn.HasCheckConstraint = false;
            oColumn.FKey = "Resources.CNTCTID";
            oColumn.FKeyAsCommonID = "Resources.ContactIdentity";
            oColumn.FKeyColName = "IDKEY";
            oTable.Columns.Add("CONTACT",oColumn);
            oColumn = new SchemaColumn();
            oColumn.Name = "RATEKEY";
            oColumn.CommonID = "ContractRate";
            oColumn.DataType = "I";
            oColumn.ParentObject = oTable;
            oColumn.Length = 0;
            oColumn.UseSearchOrder = 0;
            oColumn.ShowSearchOrder = 0;
            oColumn.DefaultValue = @"1";
            oColumn.HasCheckConstraint = false;
            oColumn.FKey = "Contract.SRVCCTRATE";
            oColumn.FKeyAsCommonID = "Contract.ServiceContractRate";
            // RATEKEY points at a column of the same name in Contract.SRVCCTRATE.
            oColumn.FKeyColName = "RATEKEY";
            oTable.Columns.Add("RATEKEY",oColumn);
            oColumn = new SchemaColumn();
            oColumn.Name = "COSTKEY";
            oColumn.CommonID = "CostKey";
            oColumn.DataType = "I";
            oColumn.ParentObject = oTable;
            oColumn.Length = 0;
            oColumn.UseSearchOrder = 0;
            oColumn.ShowSearchOrder = 0;
            oColumn.DefaultValue = @"";
            oColumn.HasCheckConstraint = false;
            // COSTKEY is the only column given a Key and the only one added to PrimaryKeyColl,
            // consistent with the single KeyColumns entry registered in the constructors.
            oColumn.Key = "PRIMARY";
            oColumn.RefTable = "ZEQ_ICSTCONT";
            oTable.PrimaryKeyColl.Add("COSTKEY");
            oTable.Columns.Add("COSTKEY",oColumn);
            oColumn = new SchemaColumn();
            oColumn.Name = "DSTBGTKEY";
            oColumn.CommonID = "DestinationBudgetKey";
            oColumn.DataType = "I";
            oColumn.ParentObject = oTable;
            oColumn.Length = 0;
            oColumn.UseSearchOrder = 0;
            oColumn.ShowSearchOrder = 0;
            oColumn.DefaultValue = @"1";
            oColumn.HasCheckConstraint = false;
            oColumn.FKey = "Resources.BUDGETNUMBER";
            oColumn.FKeyAsCommonID = "Resources.BudgetNumber";
            oColumn.FKeyColName = "BUDGETNUMBERKEY";
            oTable.Columns.Add("DSTBGTKEY",oColumn);
            oColumn = new SchemaColumn();
            oColumn.Name = "DSTBGTNO";
            oColumn.CommonID = "DestinationBudgetNumber";
            oColumn.DataType = "V";
            oColumn.ParentObject = oTable;
            oColumn.Length = 24;
            oColumn.UseSearchOrder = 0;
            oColumn.ShowSearchOrder = 0;
            // Budget code columns default to a single space, the same fallback the budget number
            // properties store.
            oColumn.DefaultValue = @" ";
            oColumn.HasCheckConstraint = false;
            oColumn.FKey = "CRM.CRMBUDGET";
            oColumn.FKeyAsCommonID = "CRM.CRMBudgetNumber";
            oColumn.FKeyColName = "CODE";
            oTable.Columns.Add("DSTBGTNO",oColumn);
            oColumn = new SchemaColumn();
            oColumn.Name = "USAGE";
            oColumn.CommonID = "HoursWorked";
            // USAGE is the only F column and backs the double HoursWorked property.
            oColumn.DataType = "F";
            oColumn.ParentObject = oTable;
            oColumn.Length = 0;
            oColumn.UseSearchOrder = 0;
            oColumn.ShowSearchOrder = 0;
            oColumn.DefaultValue = @"";
            oColumn.HasCheckConstraint = false;
            oTable.Columns.Add("USAGE",oColumn);
            oColumn = new SchemaColumn();
            oColumn.Name = "MODBY";
            oColumn.CommonID = "LastModifiedBy";
            oColumn.DataType = "V";
            oColumn.ParentObject = oTable;
            oColumn.Length = 30;
            oColumn.UseSearchOrder = 0;
            oColumn.ShowSearchOrder = 0;
            oColumn.DefaultValue = @"";
            oColumn.HasCheckConstraint = false;
            oTable.Columns.Add("MODBY",oColumn);
            oColumn = new SchemaColumn();
            oColumn.Name = "MODDTTM";
            oColumn.CommonID = "LastModifiedDateTime";
            oColumn.DataType = "T";
            oColumn.ParentObject = oTable;
            oColumn.Length = 0;
            oColumn.UseSearchOrder = 0;
            oColumn.ShowSearchOrder = 0;
            oColumn.DefaultValue = @"";
            oColumn.HasCheckConstraint = false;
            oTable.Columns.Add("MODDTTM",oColumn);
            oColumn = new SchemaColumn();
            oColumn.Name = "SERVNO";
            oColumn.CommonID = "ServiceRequest";
            oColumn.DataType = "I";
            oColumn.ParentObject = oTable;
            oColumn.Length = 0;
            oColumn.UseSearchOrder = 0;
            oColumn.ShowSearchOrder = 0;
            oColumn.DefaultValue = @"1";
            oColumn.HasCheckConstraint = false;
            // SERVNO is the only foreign key that targets a table in this table's own product
            // family other than CRMBUDGET, and it is also the parent linkage column.
            oColumn.FKey = "CRM.CUSTPROB";
            oColumn.FKeyAsCommonID = "CRM.ServiceRequest";
            oColumn.FKeyColName = "SERVNO";
            oTable.Columns.Add("SERVNO",oColumn);
            oColumn = new SchemaColumn();
            oColumn.Name = "SRCBGTKEY";
            oColumn.CommonID = "SourceBudgetKey";
            oColumn.DataType = "I";
            oColumn.ParentObject = oTable;
            oColumn.Length = 0;
            oColumn.UseSearchOrder = 0;
            oColumn.ShowSearchOrder = 0;
            oColumn.DefaultValue = @"1";
            oColumn.HasCheckConstraint = false;
            oColumn.FKey = "Resources.BUDGETNUMBER";
            oColumn.FKeyAsCommonID = "Resources.BudgetNumber";
            oColumn.FKeyColName = "BUDGETNUMBERKEY";
            oTable.Columns.Add("SRCBGTKEY",oColumn);
            oColumn = new SchemaColumn();
            oColumn.Name = "SRCBGTNO";
            oColumn.CommonID = "SourceBudgetNumber";
            oColumn.DataType = "V";
            oColumn.ParentObject = oTable;
            oColumn.Length = 24;
            oColumn.UseSearchOrder = 0;
            oColumn.ShowSearchOrder = 0;
            oColumn.DefaultValue = @" ";
            oColumn.HasCheckConstraint = false;
            oColumn.FKey = "CRM.CRMBUDGET";
            oColumn.FKeyAsCommonID = "CRM.CRMBudgetNumber";
            oColumn.FKeyColName = "CODE";
            oTable.Columns.Add("SRCBGTNO",oColumn);
            oColumn = new SchemaColumn();
            oColumn.Name = "TOTCOST";
            oColumn.CommonID = "TotalCost";
            oColumn.DataType = "C";
            oColumn.ParentObject = oTable;
            oColumn.Length = 0;
            oColumn.UseSearchOrder = 0;
            oColumn.ShowSearchOrder = 0;
            oColumn.DefaultValue = @"";
            oColumn.HasCheckConstraint = false;
            oTable.Columns.Add("TOTCOST",oColumn);
            // Assigned only after all twenty columns have been added; later calls find it non-null
            // and skip the lock entirely.
            m_SchemaTable = oTable;
          }
        }
      }
      // Every caller gets the same shared instance, including the caller that just built it.
      oTable = m_SchemaTable;
      return oResult;
    }// GetSchemaTable()
    #endregion // Generated GetSchemaTable
    #endregion

    #region Generated Public Static Methods
    /// <summary>
    /// \brief Table name without the product family as a prefix.
    /// </summary>
    public static string GetTableNameOfChildCollection(string sFKCommonID) { 
      // Returns null for any sFKCommonID, null included; no child collection table is named here.
      return null;
      }
    #endregion

    #region Generated Protected Instance GetTheSchemaTable
    /// <summary>
    /// \brief Retrieves the SchemaTable for this component.
    /// </summary>
    ///
    /// This internal method is called from GetSchemaTable to initialize the schema properties.
    /// 
    /// \param oTable Returns the initialized schema table for this component
    /// 
    /// \returns
    ///     Success - SchemaTable for this component obtained without error
    ///     Failure - Indicates an error condition
    ///       Code values:
    ///      
    protected override Result GetTheSchemaTable(out SchemaTable oTable) {
      // Starts from the shared static table and passes it by ref to
      // AppendParentClassColumnsToSchema only when GetSchemaTable succeeds, which in the code
      // above it does on every call.
      Result oResult = Result.Success;
      oTable = null;
      
      oResult = GetSchemaTable(out oTable);
      if (oResult.IsSuccess)
        oResult = AppendParentClassColumnsToSchema(ref oTable);
      return oResult;
    } // GetTheSchemaTable()
    #endregion

    #region Generated SetDataValues
    /// <summary>
    /// \brief Generic bulk method to set the data values of this component.
    /// 
    /// \params name column to set
    /// \params value to be set
    /// 
    /// \returns Returns success if the data passed sets properly, otherwise failure.
    /// </summary>
    public override Result SetDataValue(string name, object value) {
      // Works in two passes over the upper-cased name: the first decides whether to auto-load or
      // hand the name to the base class, the second checks the value's type and stores it for a
      // known column.
      Result oResult = Result.Success;
      // ToUpper makes the match case-insensitive using the current culture, and a null name throws
      // NullReferenceException here.
      switch (name.ToUpper()) {
        // COSTKEY is listed only so it does not fall into the default branch; no auto-load runs
        // for it, matching the CostKey property.
        case "COSTKEY":
          break;
        case "ADDBY":
        case "ADDDTTM":
        case "CHRGDTTM":
        case "CHRGDTTMTO":
        case "COMMENTS":
        case "CONTACT":
        case "CTRACLIKEY":
        case "CTRACTKEY":
        case "DSTBGTKEY":
        case "DSTBGTNO":
        case "MODBY":
        case "MODDTTM":
        case "RATE":
        case "RATEKEY":
        case "SERVNO":
        case "SRCBGTKEY":
        case "SRCBGTNO":
        case "TOTCOST":
        case "USAGE":
          // The load step, when CanAutoLoad allows it, runs before the value is written in the
          // second switch, never after it.
          if (CanAutoLoad(name)) LoadByKey();
          break;
        default:
          // Unknown columns go to base.SetDataValue; the second switch has no default, so nothing
          // more happens for them and the base result is returned.
          oResult = base.SetDataValue(name, value);
          break;
      }
      switch (name.ToUpper()) {
        case "ADDBY":
          // Only the exact runtime type is accepted: a null value or one of another type, such as
          // an int for a string column, yields error 28011 and leaves the field and its flags
          // untouched.
          if (value is string) {
            // Dirty mark, field and change event move together only on a real difference, while
            // the null flag below is rewritten on every accepted call.
            if ((string)value != _contractorInspectionCostBaseData.ADDBY){
              _contractorInspectionCostBaseData.SetDirty("ADDBY");
              _contractorInspectionCostBaseData.ADDBY = (string)value;
              InternalOnPropertyChanged("ADDBY", _contractorInspectionCostBaseData.ADDBY);
            }
            // Unlike the property setters, an empty value is stored as given here and only the
            // null flag records it; no NullDefault value is substituted.
            if (IsEmptyValue(value)) {
              _contractorInspectionCostBaseData.SetNull("ADDBY");
            }
            else {
              _contractorInspectionCostBaseData.SetNotNull("ADDBY");
            }
          } else {
            // Convert.ToString turns a null value into an empty string for the error message text.
            oResult = new Result(28011,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.String",Convert.ToString(value)}));
          }
          break;
        // ADDBY, ADDDTTM, MODBY and MODDTTM have no typed property in this class, so this method
        // and GetDataValue are the only routes shown for them.
        case "ADDDTTM":
          if (value is DateTime) {
            if ((DateTime)value != _contractorInspectionCostBaseData.ADDDTTM){
              _contractorInspectionCostBaseData.SetDirty("ADDDTTM");
              _contractorInspectionCostBaseData.ADDDTTM = (DateTime)value;
              InternalOnPropertyChanged("ADDDTTM", _contractorInspectionCostBaseData.ADDDTTM);
            }
            if (IsEmptyValue(value)) {
              _contractorInspectionCostBaseData.SetNull("ADDDTTM");
            }
            else {
              _contractorInspectionCostBaseData.SetNotNull("ADDDTTM");
            }
          } else {
            oResult = new Result(28011,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.DateTime",Convert.ToString(value)}));
          }
          break;
        case "CHRGDTTM":
          if (value is DateTime) {
            if ((DateTime)value != _contractorInspectionCostBaseData.CHRGDTTM){
              _contractorInspectionCostBaseData.SetDirty("CHRGDTTM");
              _contractorInspectionCostBaseData.CHRGDTTM = (DateTime)value;
              InternalOnPropertyChanged("CHRGDTTM", _contractorInspectionCostBaseData.CHRGDTTM);
            }
            if (IsEmptyValue(value)) {
              _contractorInspectionCostBaseData.SetNull("CHRGDTTM");
            }
            else {
              _contractorInspectionCostBaseData.SetNotNull("CHRGDTTM");
            }
          } else {
            oResult = new Result(28011,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.DateTime",Convert.ToString(value)}));
          }
          break;
        case "CHRGDTTMTO":
          if (value is DateTime) {
            if ((DateTime)value != _contractorInspectionCostBaseData.CHRGDTTMTO){
              _contractorInspectionCostBaseData.SetDirty("CHRGDTTMTO");
              _contractorInspectionCostBaseData.CHRGDTTMTO = (DateTime)value;
              InternalOnPropertyChanged("CHRGDTTMTO", _contractorInspectionCostBaseData.CHRGDTTMTO);
            }
            if (IsEmptyValue(value)) {
              _contractorInspectionCostBaseData.SetNull("CHRGDTTMTO");
            }
            else {
              _contractorInspectionCostBaseData.SetNotNull("CHRGDTTMTO");
            }
          } else {
            oResult = new Result(28011,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.DateTime",Convert.ToString(value)}));
          }
          break;
        case "COMMENTS":
          if (value is string) {
            if ((string)value != _contractorInspectionCostBaseData.COMMENTS){
              _contractorInspectionCostBaseData.SetDirty("COMMENTS");
              _contractorInspectionCostBaseData.COMMENTS = (string)value;
              InternalOnPropertyChanged("COMMENTS", _contractorInspectionCostBaseData.COMMENTS);
            }
            if (IsEmptyValue(value)) {
              _contractorInspectionCostBaseData.SetNull("COMMENTS");
            }
            else {
              _contractorInspectionCostBaseData.SetNotNull("COMMENTS");
            }
          } else {
            oResult = new Result(28011,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.String",Convert.ToString(value)}));
          }
          break;
        // Foreign-key columns take the raw integer here: no child is fetched, attached or removed
        // and no fallback to 1 applies, so the related component can disagree with the key until a
        // getter call that finds an existing child copies that child's key back.
        case "CONTACT":
          if (value is int) {
            if ((int)value != _contractorInspectionCostBaseData.CONTACT){
              _contractorInspectionCostBaseData.SetDirty("CONTACT");
              _contractorInspectionCostBaseData.CONTACT = (int)value;
              InternalOnPropertyChanged("CONTACT", _contractorInspectionCostBaseData.CONTACT);
            }
            if (IsEmptyValue(value)) {
              _contractorInspectionCostBaseData.SetNull("CONTACT");
            }
            else {
              _contractorInspectionCostBaseData.SetNotNull("CONTACT");
            }
          } else {
            oResult = new Result(28011,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Int32",Convert.ToString(value)}));
          }
          break;
        // Same invalidation as the CostKey property, but NotifyParent runs here before the null
        // flag is updated, whereas the property stores the null default and sets the flag first.
        case "COSTKEY":
          if (value is int) {
            if ((int)value != _contractorInspectionCostBaseData.COSTKEY){
              _contractorInspectionCostBaseData.SetDirty("COSTKEY");
              IsValid = false;
              IsLoaded = false;
              // The raw value is stored even when empty, where the CostKey property would store
              // NullDefault.IntDefault instead.
              _contractorInspectionCostBaseData.COSTKEY = (int)value;
              NotifyParent();
              InternalOnPropertyChanged("COSTKEY", _contractorInspectionCostBaseData.COSTKEY);
            }
            if (IsEmptyValue(value)) {
              _contractorInspectionCostBaseData.SetNull("COSTKEY");
            }
            else {
              _contractorInspectionCostBaseData.SetNotNull("COSTKEY");
            }
          } else {
            oResult = new Result(28011,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Int32",Convert.ToString(value)}));
          }
          break;
        case "CTRACLIKEY":
          if (value is int) {
            if ((int)value != _contractorInspectionCostBaseData.CTRACLIKEY){
              _contractorInspectionCostBaseData.SetDirty("CTRACLIKEY");
              _contractorInspectionCostBaseData.CTRACLIKEY = (int)value;
              InternalOnPropertyChanged("CTRACLIKEY", _contractorInspectionCostBaseData.CTRACLIKEY);
            }
            if (IsEmptyValue(value)) {
              _contractorInspectionCostBaseData.SetNull("CTRACLIKEY");
            }
            else {
              _contractorInspectionCostBaseData.SetNotNull("CTRACLIKEY");
            }
          } else {
            oResult = new Result(28011,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Int32",Convert.ToString(value)}));
          }
          break;
        case "CTRACTKEY":
          if (value is int) {
            if ((int)value != _contractorInspectionCostBaseData.CTRACTKEY){
              _contractorInspectionCostBaseData.SetDirty("CTRACTKEY");
              _contractorInspectionCostBaseData.CTRACTKEY = (int)value;
              InternalOnPropertyChanged("CTRACTKEY", _contractorInspectionCostBaseData.CTRACTKEY);
            }
            if (IsEmptyValue(value)) {
              _contractorInspectionCostBaseData.SetNull("CTRACTKEY");
            }
            else {
              _contractorInspectionCostBaseData.SetNotNull("CTRACTKEY");
            }
          } else {
            oResult = new Result(28011,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Int32",Convert.ToString(value)}));
          }
          break;
        case "DSTBGTKEY":
          if (value is int) {
            if ((int)value != _contractorInspectionCostBaseData.DSTBGTKEY){
              _contractorInspectionCostBaseData.SetDirty("DSTBGTKEY");
              _contractorInspectionCostBaseData.DSTBGTKEY = (int)value;
              InternalOnPropertyChanged("DSTBGTKEY", _contractorInspectionCostBaseData.DSTBGTKEY);
            }
            if (IsEmptyValue(value)) {
              _contractorInspectionCostBaseData.SetNull("DSTBGTKEY");
            }
            else {
              _contractorInspectionCostBaseData.SetNotNull("DSTBGTKEY");
            }
          } else {
            oResult = new Result(28011,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Int32",Convert.ToString(value)}));
          }
          break;
        // The code is stored as given, so "" can be held here although the DestinationBudgetNumber
        // setter would turn it into a single space.
        case "DSTBGTNO":
          if (value is string) {
            if ((string)value != _contractorInspectionCostBaseData.DSTBGTNO){
              _contractorInspectionCostBaseData.SetDirty("DSTBGTNO");
              _contractorInspectionCostBaseData.DSTBGTNO = (string)value;
              InternalOnPropertyChanged("DSTBGTNO", _contractorInspectionCostBaseData.DSTBGTNO);
            }
            if (IsEmptyValue(value)) {
              _contractorInspectionCostBaseData.SetNull("DSTBGTNO");
            }
            else {
              _contractorInspectionCostBaseData.SetNotNull("DSTBGTNO");
            }
          } else {
            oResult = new Result(28011,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.String",Convert.ToString(value)}));
          }
          break;
        case "MODBY":
          if (value is string) {
            if ((string)value != _contractorInspectionCostBaseData.MODBY){
              _contractorInspectionCostBaseData.SetDirty("MODBY");
              _contractorInspectionCostBaseData.MODBY = (string)value;
              InternalOnPropertyChanged("MODBY", _contractorInspectionCostBaseData.MODBY);
            }
            if (IsEmptyValue(value)) {
              _contractorInspectionCostBaseData.SetNull("MODBY");
            }
            else {
              _contractorInspectionCostBaseData.SetNotNull("MODBY");
            }
          } else {
            oResult = new Result(28011,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.String",Convert.ToString(value)}));
          }
          break;
        case "MODDTTM":
          if (value is DateTime) {
            if ((DateTime)value != _contractorInspectionCostBaseData.MODDTTM){
              _contractorInspectionCostBaseData.SetDirty("MODDTTM");
              _contractorInspectionCostBaseData.MODDTTM = (DateTime)value;
              InternalOnPropertyChanged("MODDTTM", _contractorInspectionCostBaseData.MODDTTM);
            }
            if (IsEmptyValue(value)) {
              _contractorInspectionCostBaseData.SetNull("MODDTTM");
            }
            else {
              _contractorInspectionCostBaseData.SetNotNull("MODDTTM");
            }
          } else {
            oResult = new Result(28011,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.DateTime",Convert.ToString(value)}));
          }
          break;
        // Compared before rounding and stored after, as in the ChargeRate setter; a double is not
        // a decimal at runtime, so 1.5 passed as a double is rejected with 28011.
        case "RATE":
          if (value is decimal) {
            if ((decimal)value != _contractorInspectionCostBaseData.RATE){
              _contractorInspectionCostBaseData.SetDirty("RATE");
              // Rounding to four places means a later call with the same unrounded input still
              // compares unequal and marks RATE dirty again, for example 1.23449 against the
              // stored 1.2345.
              _contractorInspectionCostBaseData.RATE = Math.Round((decimal)value, 4);
              InternalOnPropertyChanged("RATE", _contractorInspectionCostBaseData.RATE);
            }
            if (IsEmptyValue(value)) {
              _contractorInspectionCostBaseData.SetNull("RATE");
            }
            else {
              _contractorInspectionCostBaseData.SetNotNull("RATE");
            }
          } else {
            oResult = new Result(28011,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Decimal",Convert.ToString(value)}));
          }
          break;
        case "RATEKEY":
          if (value is int) {
            if ((int)value != _contractorInspectionCostBaseData.RATEKEY){
              _contractorInspectionCostBaseData.SetDirty("RATEKEY");
              _contractorInspectionCostBaseData.RATEKEY = (int)value;
              InternalOnPropertyChanged("RATEKEY", _contractorInspectionCostBaseData.RATEKEY);
            }
            if (IsEmptyValue(value)) {
              _contractorInspectionCostBaseData.SetNull("RATEKEY");
            }
            else {
              _contractorInspectionCostBaseData.SetNotNull("RATEKEY");
            }
          } else {
            oResult = new Result(28011,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Int32",Convert.ToString(value)}));
          }
          break;
        case "SERVNO":
          if (value is int) {
            if ((int)value != _contractorInspectionCostBaseData.SERVNO){
              _contractorInspectionCostBaseData.SetDirty("SERVNO");
              _contractorInspectionCostBaseData.SERVNO = (int)value;
              InternalOnPropertyChanged("SERVNO", _contractorInspectionCostBaseData.SERVNO);
            }
            if (IsEmptyValue(value)) {
              _contractorInspectionCostBaseData.SetNull("SERVNO");
            }
            else {
              _contractorInspectionCostBaseData.SetNotNull("SERVNO");
            }
          } else {
            oResult = new Result(28011,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Int32",Convert.ToString(value)}));
          }
          break;
        case "SRCBGTKEY":
          if (value is int) {
            if ((int)value != _contractorInspectionCostBaseData.SRCBGTKEY){
              _contractorInspectionCostBaseData.SetDirty("SRCBGTKEY");
              _contractorInspectionCostBaseData.SRCBGTKEY = (int)value;
              InternalOnPropertyChanged("SRCBGTKEY", _contractorInspectionCostBaseData.SRCBGTKEY);
            }
            if (IsEmptyValue(value)) {
              _contractorInspectionCostBaseData.SetNull("SRCBGTKEY");
            }
            else {
              _contractorInspectionCostBaseData.SetNotNull("SRCBGTKEY");
            }
          } else {
            oResult = new Result(28011,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Int32",Convert.ToString(value)}));
          }
          break;
        case "SRCBGTNO":
          if (value is string) {
            if ((string)value != _contractorInspectionCostBaseData.SRCBGTNO){
              _contractorInspectionCostBaseData.SetDirty("SRCBGTNO");
              _contractorInspectionCostBaseData.SRCBGTNO = (string)value;
              InternalOnPropertyChanged("SRCBGTNO", _contractorInspectionCostBaseData.SRCBGTNO);
            }
            if (IsEmptyValue(value)) {
              _contractorInspectionCostBaseData.SetNull("SRCBGTNO");
            }
            else {
              _contractorInspectionCostBaseData.SetNotNull("SRCBGTNO");
            }
          } else {
            oResult = new Result(28011,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.String",Convert.ToString(value)}));
          }
          break;
        // Same type rule and compare-then-round order as RATE, applied to TOTCOST.
        case "TOTCOST":
          if (value is decimal) {
            if ((decimal)value != _contractorInspectionCostBaseData.TOTCOST){
              _contractorInspectionCostBaseData.SetDirty("TOTCOST");
              _contractorInspectionCostBaseData.TOTCOST = Math.Round((decimal)value, 4);
              InternalOnPropertyChanged("TOTCOST", _contractorInspectionCostBaseData.TOTCOST);
            }
            if (IsEmptyValue(value)) {
              _contractorInspectionCostBaseData.SetNull("TOTCOST");
            }
            else {
              _contractorInspectionCostBaseData.SetNotNull("TOTCOST");
            }
          } else {
            oResult = new Result(28011,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Decimal",Convert.ToString(value)}));
          }
          break;
        // USAGE accepts only a boxed double; a float or int value is rejected with 28011 even
        // though it would convert.
        case "USAGE":
          if (value is double) {
            if ((double)value != _contractorInspectionCostBaseData.USAGE){
              _contractorInspectionCostBaseData.SetDirty("USAGE");
              _contractorInspectionCostBaseData.USAGE = (double)value;
              InternalOnPropertyChanged("USAGE", _contractorInspectionCostBaseData.USAGE);
            }
            if (IsEmptyValue(value)) {
              _contractorInspectionCostBaseData.SetNull("USAGE");
            }
            else {
              _contractorInspectionCostBaseData.SetNotNull("USAGE");
            }
          } else {
            oResult = new Result(28011,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Double",Convert.ToString(value)}));
          }
          break;
      }
      // Success unless the base call or the type check for the named column replaced oResult with
      // an error.
      return oResult;
    } // SetDataValue
    #endregion

    #region GetDataValues region
    /// <summary>
    /// \brief Generic bulk method to get the data values of this component.
    /// 
    /// \params name column to get
    /// 
    /// \returns Returns the value of the attribute passed in for this component.
    /// </summary>
    public override object GetDataValue(string name) {
      // Mirrors SetDataValue: known columns other than COSTKEY may trigger LoadByKey first,
      // COSTKEY is read directly, unknown names go to base.GetDataValue, and value-type fields are
      // returned boxed.
      object oValue = null;
      switch (name.ToUpper()) {
        case "ADDBY":
          if (CanAutoLoad(name)) LoadByKey();
          oValue = _contractorInspectionCostBaseData.ADDBY;
          break;
        case "ADDDTTM":
          if (CanAutoLoad(name)) LoadByKey();
          oValue = _contractorInspectionCostBaseData.ADDDTTM;
          break;
        case "CHRGDTTM":
          if (CanAutoLoad(name)) LoadByKey();
          oValue = _contractorInspectionCostBaseData.CHRGDTTM;
          break;
        case "CHRGDTTMTO":
          if (CanAutoLoad(name)) LoadByKey();
          oValue = _contractorInspectionCostBaseData.CHRGDTTMTO;
          break;
        case "COMMENTS":
          if (CanAutoLoad(name)) LoadByKey();
          oValue = _contractorInspectionCostBaseData.COMMENTS;
          break;
        case "CONTACT":
          if (CanAutoLoad(name)) LoadByKey();
          // Returns the raw stored key, which can still be NullDefault.IntDefault; unlike the
          // ContractorContact getter, no fallback to 1 and no GetChild call happen here.
          oValue = _contractorInspectionCostBaseData.CONTACT;
          break;
        // No auto-load for the key, the same as in the CostKey property.
        case "COSTKEY":
          oValue = _contractorInspectionCostBaseData.COSTKEY;
          break;
        case "CTRACLIKEY":
          if (CanAutoLoad(name)) LoadByKey();
          oValue = _contractorInspectionCostBaseData.CTRACLIKEY;
          break;
        case "CTRACTKEY":
          if (CanAutoLoad(name)) LoadByKey();
          oValue = _contractorInspectionCostBaseData.CTRACTKEY;
          break;
        case "DSTBGTKEY":
          if (CanAutoLoad(name)) LoadByKey();
          oValue = _contractorInspectionCostBaseData.DSTBGTKEY;
          break;
        case "DSTBGTNO":
          if (CanAutoLoad(name)) LoadByKey();
          // The stored code is returned as is; a missing code is not turned into a single space on
          // this path.
          oValue = _contractorInspectionCostBaseData.DSTBGTNO;
          break;
        case "MODBY":
          if (CanAutoLoad(name)) LoadByKey();
          oValue = _contractorInspectionCostBaseData.MODBY;
          break;
        case "MODDTTM":
          if (CanAutoLoad(name)) LoadByKey();
          oValue = _contractorInspectionCostBaseData.MODDTTM;
          break;
        case "RATE":
          if (CanAutoLoad(name)) LoadByKey();
          oValue = _contractorInspectionCostBaseData.RATE;
          break;
        case "RATEKEY":
          if (CanAutoLoad(name)) LoadByKey();
          oValue = _contractorInspectionCostBaseData.RATEKEY;
          break;
        case "SERVNO":
          if (CanAutoLoad(name)) LoadByKey();
          oValue = _contractorInspectionCostBaseData.SERVNO;
          break;
        case "SRCBGTKEY":
          if (CanAutoLoad(name)) LoadByKey();
          oValue = _contractorInspectionCostBaseData.SRCBGTKEY;
          break;
        case "SRCBGTNO":
          if (CanAutoLoad(name)) LoadByKey();
          oValue = _contractorInspectionCostBaseData.SRCBGTNO;
          break;
        case "TOTCOST":
          if (CanAutoLoad(name)) LoadByKey();
          oValue = _contractorInspectionCostBaseData.TOTCOST;
          break;
        case "USAGE":
          if (CanAutoLoad(name)) LoadByKey();
          oValue = _contractorInspectionCostBaseData.USAGE;
          break;
        default:
          // Names outside the twenty columns are answered by the base class.
          oValue = base.GetDataValue(name);
          break;
      }
      return oValue;
    } // GetDataValue
    #endregion

    #region Generated Instance Internal Methods
    
    /// <summary>
    /// \brief See base \ref Component.SetDefaultValues() "Component::SetDefaultValues()" for details
    /// </summary>
    public override void SetDefaultValues() {
      // Resets each of the twenty fields to the NullDefault value of its type and then lets the
      // base class run; only values are reset in this method, no dirty or null flag is touched by
      // it.
      _contractorInspectionCostBaseData.ADDBY = NullDefault.StringDefault;
      _contractorInspectionCostBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _contractorInspectionCostBaseData.CHRGDTTM = NullDefault.DateTimeDefault;
      _contractorInspectionCostBaseData.CHRGDTTMTO = NullDefault.DateTimeDefault;
      _contractorInspectionCostBaseData.COMMENTS = NullDefault.StringDefault;
      _contractorInspectionCostBaseData.CONTACT = NullDefault.IntDefault;
      _contractorInspectionCostBaseData.COSTKEY = NullDefault.IntDefault;
      _contractorInspectionCostBaseData.CTRACLIKEY = NullDefault.IntDefault;
      _contractorInspectionCostBaseData.CTRACTKEY = NullDefault.IntDefault;
      _contractorInspectionCostBaseData.DSTBGTKEY = NullDefault.IntDefault;
      _contractorInspectionCostBaseData.DSTBGTNO = NullDefault.StringDefault;
      _contractorInspectionCostBaseData.MODBY = NullDefault.StringDefault;
      _contractorInspectionCostBaseData.MODDTTM = NullDefault.DateTimeDefault;
      _contractorInspectionCostBaseData.RATE = NullDefault.DecimalDefault;
      _contractorInspectionCostBaseData.RATEKEY = NullDefault.IntDefault;
      _contractorInspectionCostBaseData.SERVNO = NullDefault.IntDefault;
      _contractorInspectionCostBaseData.SRCBGTKEY = NullDefault.IntDefault;
      _contractorInspectionCostBaseData.SRCBGTNO = NullDefault.StringDefault;
      _contractorInspectionCostBaseData.TOTCOST = NullDefault.DecimalDefault;
      _contractorInspectionCostBaseData.USAGE = NullDefault.DoubleDefault;
      // Runs last, after every field of this class has been reset.
      base.SetDefaultValues();
    } // SetDefaultValues()

    #region ContractorInspectionCostBaseData Helper class
    /// <summary>
    /// \brief Data column container class.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Component Builder Rev 8.4.0.0", "8.4.0.0")]
    public class ContractorInspectionCostBaseData : ComponentData< ContractorInspectionCostBaseData > {
      /// <summary>
      /// Twenty public fields, one per column and named exactly as the columns, so GetColumnIndex,
      /// the schema, the switch statements and Copy all use the same strings; the count passed to
      /// base(20) equals the number of fields.
      /// </summary>
      public string ADDBY;
      public DateTime ADDDTTM;
      public DateTime CHRGDTTM;
      public DateTime CHRGDTTMTO;
      public string COMMENTS;
      public int CONTACT;
      public int COSTKEY;
      public int CTRACLIKEY;
      public int CTRACTKEY;
      public int DSTBGTKEY;
      public string DSTBGTNO;
      public string MODBY;
      public DateTime MODDTTM;
      public decimal RATE;
      public int RATEKEY;
      public int SERVNO;
      public int SRCBGTKEY;
      public string SRCBGTNO;
      public decimal TOTCOST;
      public double USAGE;

      /// <summary>
      /// \brief Default constructor.
      /// </summary>
      public ContractorInspectionCostBaseData() : base(20) {
      }

      /// <summary>
      /// Numbers the columns 0 to 19 in alphabetical column-name order; an unknown name returns -1,
      /// and a null name throws NullReferenceException at ToUpper.
      /// </summary>
      public override int GetColumnIndex(string name) {
        int iColumnIndex = -1;
        switch (name.ToUpper()) {
          case "ADDBY":
            iColumnIndex = 0;
            break;
          case "ADDDTTM":
            iColumnIndex = 1;
            break;
          case "CHRGDTTM":
            iColumnIndex = 2;
            break;
          case "CHRGDTTMTO":
            iColumnIndex = 3;
            break;
          case "COMMENTS":
            iColumnIndex = 4;
            break;
          case "CONTACT":
            iColumnIndex = 5;
            break;
          case "COSTKEY":
            iColumnIndex = 6;
            break;
          case "CTRACLIKEY":
            iColumnIndex = 7;
            break;
          case "CTRACTKEY":
            iColumnIndex = 8;
            break;
          case "DSTBGTKEY":
            iColumnIndex = 9;
            break;
          case "DSTBGTNO":
            iColumnIndex = 10;
            break;
          case "MODBY":
            iColumnIndex = 11;
            break;
          case "MODDTTM":
            iColumnIndex = 12;
            break;
          case "RATE":
            iColumnIndex = 13;
            break;
          case "RATEKEY":
            iColumnIndex = 14;
            break;
          case "SERVNO":
            iColumnIndex = 15;
            break;
          case "SRCBGTKEY":
            iColumnIndex = 16;
            break;
          case "SRCBGTNO":
            iColumnIndex = 17;
            break;
          case "TOTCOST":
            iColumnIndex = 18;
            break;
          case "USAGE":
            iColumnIndex = 19;
            break;
        } // switch
        // The index is -1 for any name not listed above, so callers must treat a negative result
        // as an unknown column.
        return iColumnIndex;
      } // GetColumnIndex

      /// <summary>
      /// Assigns every field from one instance to the other, sharing string references and copying
      /// value-type fields; a new column needs a line here as well as a field, a GetColumnIndex
      /// case and a matching count in base(20).
      /// </summary>
      protected override void Copy(ContractorInspectionCostBaseData from, ContractorInspectionCostBaseData to) {
        to.ADDBY = from.ADDBY;
        to.ADDDTTM = from.ADDDTTM;
        to.CHRGDTTM = from.CHRGDTTM;
        to.CHRGDTTMTO = from.CHRGDTTMTO;
        to.COMMENTS = from.COMMENTS;
        to.CONTACT = from.CONTACT;
        to.COSTKEY = from.COSTKEY;
        to.CTRACLIKEY = from.CTRACLIKEY;
        to.CTRACTKEY = from.CTRACTKEY;
        to.DSTBGTKEY = from.DSTBGTKEY;
        to.DSTBGTNO = from.DSTBGTNO;
        to.MODBY = from.MODBY;
        to.MODDTTM = from.MODDTTM;
        to.RATE = from.RATE;
        to.RATEKEY = from.RATEKEY;
        to.SERVNO = from.SERVNO;
        to.SRCBGTKEY = from.SRCBGTKEY;
        to.SRCBGTNO = from.SRCBGTNO;
        to.TOTCOST = from.TOTCOST;
        to.USAGE = from.USAGE;
      } // Copy()
    } // ContractorInspectionCostBaseData
    #endregion
    #endregion
  } // ContractorInspectionCostBase
} // Welririx.CRM
