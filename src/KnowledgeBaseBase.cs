namespace Welririx.CRM
{
  using System;
  using System.Runtime.Serialization;
  using Welririx.Core.Attributes;
  using Welririx.Core.Resources;
  using System.Xml.Schema;

  using Welririx.Core;
  using Welririx.Core.Audit;
  using Welririx.Core.Business;
  using Welririx.Core.Data;
  using Welririx.Core.SysAdmin;
  using Welririx.Core.Security;
  using Welririx.Core.Pools;

  /// <summary>
  /// The base implementation for the
  /// <see cref="KnowledgeBase"/> component class.
  /// </summary>
  /// <remarks>
  /// <p>The generated base implementation implements the properties of the component as defined in the 
  /// schema as well as the key columns and data column properties. Use this base class to create a 
  /// specialized class that inherits from this base implementation.</p>
  /// <p>Since this is a generated base implementation, do not make any modifications in this class.  Make all 
  /// modifications to the KnowledgeBase class since this class inherits from this class and is 
  /// set up to obtain any updates to this class when the base implementation is regenerated.</p>
  /// </remarks>
  [System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
  public abstract class KnowledgeBaseBase : Welririx.Core.Business.Component, IKnowledgeBaseBase
  {
    /// <summary>
    /// The cached schema definition of the object.
    /// </summary>
    protected static SchemaTable m_SchemaTable;

    private KnowledgeBaseBaseData _knowledgeBaseBaseData = new KnowledgeBaseBaseData();

    /// <summary>
    /// Class constructor
    /// </summary>
    public KnowledgeBaseBase()
      : base()
    {
      m_sTableName = "KNOWBASE";
      KeyColumns.Add(new DBRef(m_sTableName, "KBKEY"));
      ParentLinkages.Add(new DBParentLinkage("CATEGORY", "CATKEY", "KBCATEGORY"));
      SetDefaultValues();
    }

    /// <summary>
    /// Class constructor used for deserializing the object.
    /// </summary>
    /// <param name="info">Serialization info</param>
    /// <param name="context">Streaming context</param>
    public KnowledgeBaseBase(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
      m_sTableName = "KNOWBASE";
      KeyColumns.Add(new DBRef(m_sTableName, "KBKEY"));
      ParentLinkages.Add(new DBParentLinkage("CATEGORY", "CATKEY", "KBCATEGORY"));
      SetDefaultValues();
    }

    /// <summary>
    /// Gets or sets the Attached Data
    /// </summary>
    /// <value>System.String</value>
    public virtual string AttachedData
    {
      get
      {
        if (CanAutoLoad("KBDATA")) LoadByKey();
        return (String)_knowledgeBaseBaseData.KBDATA;
      }
      set
      {
        if (CanAutoLoad("KBDATA")) LoadByKey();
        bool bNotify = false;
        if (_knowledgeBaseBaseData.KBDATA != value)
        {
          _knowledgeBaseBaseData.SetDirty("KBDATA");
          bNotify = true;
        }
        if (IsEmptyValue(value))
        {
          _knowledgeBaseBaseData.SetNull("KBDATA");
          _knowledgeBaseBaseData.KBDATA = NullDefault.StringDefault;
        }
        else
        {
          _knowledgeBaseBaseData.SetNotNull("KBDATA");
          _knowledgeBaseBaseData.KBDATA = value;
        }
        if (bNotify == true) InternalOnPropertyChanged("KBDATA", _knowledgeBaseBaseData.KBDATA);
      }
    }
      /// <summary>
      /// Gets or sets the Category related component object.
      /// </summary>
      /// <value>IKnowledgeBaseCategory</value>
      public virtual IKnowledgeBaseCategory Category
      {
        get
        {
          if (CanAutoLoad("CATEGORY")) LoadByKey();
          Result result = null;
          IComponent component = null;

          // If the Foreign Key property is null, initialize the property so that the parent is used.
          if (_knowledgeBaseBaseData.CATEGORY == NullDefault.IntDefault)
          {
            _knowledgeBaseBaseData.CATEGORY = 1;
            _knowledgeBaseBaseData.SetNotNull("CATEGORY");
          }

          // Get the child class
          result = GetChild("Welririx.CRM.KnowledgeBaseCategory", "Category", ref component, true);

          // Check the result
          if (result[0].Code == ResultCode.NewChildComponent)
          {
            ((IKnowledgeBaseCategoryBase)component).CategoryKey = _knowledgeBaseBaseData.CATEGORY;
          }
          else if (component != null)
          {
            _knowledgeBaseBaseData.CATEGORY = ((IKnowledgeBaseCategoryBase)component).CategoryKey;
            InternalOnPropertyChanged("CATEGORY", _knowledgeBaseBaseData.CATEGORY);
          }
        
          // Return the foreign key component object
          return ((IKnowledgeBaseCategory)component);
        }
        set
        {
          if (CanAutoLoad("CATEGORY")) LoadByKey();
          bool bNotify = false;

          if ((value == null && _knowledgeBaseBaseData.CATEGORY != NullDefault.IntDefault) || (value != null  && _knowledgeBaseBaseData.CATEGORY != ((IKnowledgeBaseCategoryBase)value).CategoryKey))
          {
            _knowledgeBaseBaseData.SetDirty("CATEGORY");
            bNotify = true;
          }

          // If the component is null, remove the child assignment and initialize the
          // foreign key property so its getter will render the default parent.
          if (value == null || ((IKnowledgeBaseCategoryBase)value).CategoryKey == 0)
          {
            RemoveChild("Welririx.CRM.KnowledgeBaseCategory", "Category");
            _knowledgeBaseBaseData.CATEGORY = 1;
          }
          else
          {
            // Assign the new child
            SetChild("Welririx.CRM.KnowledgeBaseCategory", "Category", (IComponent)value);
            _knowledgeBaseBaseData.CATEGORY = ((IKnowledgeBaseCategoryBase)value).CategoryKey;
          }

          _knowledgeBaseBaseData.SetNotNull("CATEGORY");
          if (bNotify == true) InternalOnPropertyChanged("CATEGORY", _knowledgeBaseBaseData.CATEGORY);
        }
      }
    /// <summary>
    /// Gets or sets the Description
    /// </summary>
    /// <value>System.String</value>
    public virtual string Description
    {
      get
      {
        if (CanAutoLoad("KBDESC")) LoadByKey();
        return (String)_knowledgeBaseBaseData.KBDESC;
      }
      set
      {
        if (CanAutoLoad("KBDESC")) LoadByKey();
        bool bNotify = false;
        if (_knowledgeBaseBaseData.KBDESC != value)
        {
          _knowledgeBaseBaseData.SetDirty("KBDESC");
          bNotify = true;
        }
        if (IsEmptyValue(value))
        {
          _knowledgeBaseBaseData.SetNull("KBDESC");
          _knowledgeBaseBaseData.KBDESC = NullDefault.StringDefault;
        }
        else
        {
          _knowledgeBaseBaseData.SetNotNull("KBDESC");
          _knowledgeBaseBaseData.KBDESC = value;
        }
        if (bNotify == true) InternalOnPropertyChanged("KBDESC", _knowledgeBaseBaseData.KBDESC);
      }
    }
      /// <summary>
      /// Gets or sets the Group related component object.
      /// </summary>
      /// <value>ICRMKnowledgeBaseGroup</value>
      public virtual ICRMKnowledgeBaseGroup Group
      {
        get
        {
          if (CanAutoLoad("KBGRP")) LoadByKey();
          Result result = null;
          IComponent component = null;

          // If the Foreign Key property is null, initialize the property so that the parent is used.
          if (_knowledgeBaseBaseData.KBGRP == NullDefault.StringDefault)
          {
            _knowledgeBaseBaseData.KBGRP = " ";
            _knowledgeBaseBaseData.SetNotNull("KBGRP");
          }

          // Get the child class
          result = GetChild("Welririx.CRM.CRMKnowledgeBaseGroup", "Group", ref component, true);

          // Check the result
          if (result[0].Code == ResultCode.NewChildComponent)
          {
            ((IComponentCode)component).Code = _knowledgeBaseBaseData.KBGRP;
          }
          else if (component != null)
          {
            _knowledgeBaseBaseData.KBGRP = ((IComponentCode)component).Code;
            InternalOnPropertyChanged("KBGRP", _knowledgeBaseBaseData.KBGRP);
          }
        
          // Return the foreign key component object
          return ((ICRMKnowledgeBaseGroup)component);
        }
        set
        {
          if (CanAutoLoad("KBGRP")) LoadByKey();
          bool bNotify = false;

          if ((value == null && _knowledgeBaseBaseData.KBGRP != NullDefault.StringDefault) || (value != null  && _knowledgeBaseBaseData.KBGRP != ((IComponentCode)value).Code))
          {
            _knowledgeBaseBaseData.SetDirty("KBGRP");
            bNotify = true;
          }

          // If the component is null, remove the child assignment and initialize the
          // foreign key property so its getter will render the default parent.
          if (value == null || ((IComponentCode)value).Code == "")
          {
            RemoveChild("Welririx.CRM.CRMKnowledgeBaseGroup", "Group");
            _knowledgeBaseBaseData.KBGRP = " ";
          }
          else
          {
            // Assign the new child
            SetChild("Welririx.CRM.CRMKnowledgeBaseGroup", "Group", (IComponent)value);
            _knowledgeBaseBaseData.KBGRP = ((IComponentCode)value).Code;
          }

          _knowledgeBaseBaseData.SetNotNull("KBGRP");
          if (bNotify == true) InternalOnPropertyChanged("KBGRP", _knowledgeBaseBaseData.KBGRP);
        }
      }
    /// <summary>
    /// Gets or sets the unique KnowledgeBase key.
    /// </summary>
    /// <value>System.Int32</value>
    public virtual int KnowledgeBaseKey
    {
      get
      {
        return (int)_knowledgeBaseBaseData.KBKEY;
      }
      set
      {
        bool bNotify = false;
        bool bNeedInvalidate = false;
        if (_knowledgeBaseBaseData.KBKEY != value)
        {
          _knowledgeBaseBaseData.SetDirty("KBKEY");
          bNeedInvalidate = true;
          IsValid = false;
          IsLoaded = false;
          bNotify = true;
        }
        if (IsEmptyValue(value))
        {
          _knowledgeBaseBaseData.SetNull("KBKEY");
          _knowledgeBaseBaseData.KBKEY = NullDefault.IntDefault;
        }
        else
        {
          _knowledgeBaseBaseData.SetNotNull("KBKEY");
          _knowledgeBaseBaseData.KBKEY = value;
        }
        if (bNotify) { NotifyParent(); }
        if (bNeedInvalidate) InternalOnPropertyChanged("KBKEY", _knowledgeBaseBaseData.KBKEY);
      }
    }
    /// <summary>
    /// Gets or sets the Last View Date/Time
    /// </summary>
    /// <value>System.DateTime</value>
    public virtual System.DateTime LastViewDateTime
    {
      get
      {
        if (CanAutoLoad("VIEWDTTM")) LoadByKey();
        return (System.DateTime)_knowledgeBaseBaseData.VIEWDTTM;
      }
      set
      {
        if (CanAutoLoad("VIEWDTTM")) LoadByKey();
        bool bNotify = false;
        if (_knowledgeBaseBaseData.VIEWDTTM != value)
        {
          _knowledgeBaseBaseData.SetDirty("VIEWDTTM");
          bNotify = true;
        }
        if (IsEmptyValue(value))
        {
          _knowledgeBaseBaseData.SetNull("VIEWDTTM");
          _knowledgeBaseBaseData.VIEWDTTM = NullDefault.DateTimeDefault;
        }
        else
        {
          _knowledgeBaseBaseData.SetNotNull("VIEWDTTM");
          _knowledgeBaseBaseData.VIEWDTTM = value;
        }
        if (bNotify == true) InternalOnPropertyChanged("VIEWDTTM", _knowledgeBaseBaseData.VIEWDTTM);
      }
    }
    /// <summary>
    /// Gets or sets the Number of times viewed
    /// </summary>
    /// <value>System.Int32</value>
    public virtual int NumberOfTimesViewed
    {
      get
      {
        if (CanAutoLoad("VIEWCT")) LoadByKey();
        return (int)_knowledgeBaseBaseData.VIEWCT;
      }
      set
      {
        if (CanAutoLoad("VIEWCT")) LoadByKey();
        bool bNotify = false;
        if (_knowledgeBaseBaseData.VIEWCT != value)
        {
          _knowledgeBaseBaseData.SetDirty("VIEWCT");
          bNotify = true;
        }
        if (IsEmptyValue(value))
        {
          _knowledgeBaseBaseData.SetNull("VIEWCT");
          _knowledgeBaseBaseData.VIEWCT = NullDefault.IntDefault;
        }
        else
        {
          _knowledgeBaseBaseData.SetNotNull("VIEWCT");
          _knowledgeBaseBaseData.VIEWCT = value;
        }
        if (bNotify == true) InternalOnPropertyChanged("VIEWCT", _knowledgeBaseBaseData.VIEWCT);
      }
    }
    /// <summary>
    /// Gets or sets the Text
    /// </summary>
    /// <value>System.String</value>
    public virtual string Text
    {
      get
      {
        if (CanAutoLoad("KBTEXT")) LoadByKey();
        return (String)_knowledgeBaseBaseData.KBTEXT;
      }
      set
      {
        if (CanAutoLoad("KBTEXT")) LoadByKey();
        bool bNotify = false;
        if (_knowledgeBaseBaseData.KBTEXT != value)
        {
          _knowledgeBaseBaseData.SetDirty("KBTEXT");
          bNotify = true;
        }
        if (IsEmptyValue(value))
        {
          _knowledgeBaseBaseData.SetNull("KBTEXT");
          _knowledgeBaseBaseData.KBTEXT = NullDefault.StringDefault;
        }
        else
        {
          _knowledgeBaseBaseData.SetNotNull("KBTEXT");
          _knowledgeBaseBaseData.KBTEXT = value;
        }
        if (bNotify == true) InternalOnPropertyChanged("KBTEXT", _knowledgeBaseBaseData.KBTEXT);
      }
    }
    /// <summary>
    /// Gets or sets the KnowledgeBase Type
    /// </summary>
    /// <value>Welririx.CRM.Type</value>
    public virtual Welririx.CRM.Type Type
    {
      get
      {
        if (CanAutoLoad("KBTYPE")) LoadByKey();
        return (Welririx.CRM.Type)_knowledgeBaseBaseData.KBTYPE;
      }
      set
      {
        bool bNotify = false;
        if (CanAutoLoad("KBTYPE")) LoadByKey();
        if (_knowledgeBaseBaseData.KBTYPE != (int)value)
        {
          _knowledgeBaseBaseData.SetDirty("KBTYPE");
          bNotify = true;
        }
      
        if (value == Welririx.CRM.Type.Undefined)
        {
          _knowledgeBaseBaseData.SetNull("KBTYPE");
          _knowledgeBaseBaseData.KBTYPE = NullDefault.IntDefault;
        }
        else
        {
          _knowledgeBaseBaseData.SetNotNull("KBTYPE");
          _knowledgeBaseBaseData.KBTYPE = (int)value;
        }
        if (bNotify == true) InternalOnPropertyChanged("KBTYPE", _knowledgeBaseBaseData.KBTYPE);
      }
    }

    /// <summary>
    /// Gets the license definition the object is supported from.
    /// </summary>
    /// <value>
    /// <para>The license definition the object is supported from.</para>
    /// </value>
    /// <remarks>
    /// <para>This provides a mapping of this object to its premium functionality license.</para>
    /// </remarks>
    public override string SystemLicense
    {
      get
      {
        return "Customer Service";
      }
    }
    #region Data Store
    /// <summary>
    /// Gets the underlying data store for the component.
    /// </summary>
    /// <value>
    /// <para>The underlying data store for this component.</para>
    /// </value>
    [ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
    public override IComponentData UnderlyingDataStore
    {
      get
      {
        return _knowledgeBaseBaseData;
      }
    }

    #endregion Data Store

    #region Validation
    /// <summary>
    /// Checks if all required properties are set
    /// </summary>
    /// <returns>
    /// <para>On success, a successful result.</para>
    /// <para>On failure, a failure result explaining the reason for failure.</para>
    /// </returns>
    /// <remarks>
    /// <para>This method is not intended to be called externally by consumers.</para>
    /// </remarks>
    protected override Result CheckAllRequired()
    {
      Result oResult = Result.Success;
      Result oErrorResult = Result.Success;

      oResult = base.CheckAllRequired();
      
      if (IsNull("KBDESC"))
      {
        oResult = oResult.Add(new Result(1564001, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired",new string[]{ "Description", "KnowledgeBase" })));
      }
      
      if ( IsNull( "KBKEY" ) && ComponentStatus != ComponentProcessStatus.New )
      {
        oResult = oResult.Add(new Result(1564003, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired",new string[]{ "KnowledgeBaseKey", "KnowledgeBase" })));
      }
      
        return oResult;
    }

    /// <summary>
    /// Checks if all child components loaded in this object is in the database.
    /// </summary>
    /// <returns>
    /// <para>On success, a successful result.</para>
    /// <para>On failure, a failure result explaining the reason for failure.</para>
    /// </returns>
    /// <remarks>
    /// <para>This method is not intended to be called externally by consumers.</para>
    /// <para>Called by CheckAllInDatabase</para>
    /// </remarks>
    /// <seealso cref="CheckAllInDatabase"/>
    protected override Result CheckChildrenInDatabase()
    {
      Result oResult = Result.Success;
      Result oChildResult = Result.Success;
      
      oResult = base.CheckChildrenInDatabase();
        if (Category != null)
        {
          oChildResult = ((IComponent)Category).CheckInDatabase();
          if ( ! oChildResult.IsSuccess )
          {
            oResult = oResult.Add( new Result( 1564000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "Category" } )));
            oResult = oResult.Add(oChildResult);
          }
          else if (IsDirty("CATEGORY") == true && ((IComponent)Category).IsEffective == false && ((IReadOnlyComponent)Category).IsLoaded)
          {
            oResult = oResult.Add( new Result( 2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "Category" } )));
          }
          else
          {
            Category = Category;
          }
        }
        if (Group != null)
        {
          oChildResult = ((IComponent)Group).CheckInDatabase();
          if ( ! oChildResult.IsSuccess )
          {
            oResult = oResult.Add( new Result( 1564002, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "Group" } )));
            oResult = oResult.Add(oChildResult);
          }
          else if (IsDirty("KBGRP") == true && ((IComponent)Group).IsEffective == false && ((IReadOnlyComponent)Group).IsLoaded)
          {
            oResult = oResult.Add( new Result( 2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "Group" } )));
          }
          else
          {
            Group = Group;
          }
        }
      
        return oResult;
    }
    #endregion Validation

    /// <summary>
    /// Gets the data value by name (base component already exposes the property included in all the data tables).
    /// </summary>
    /// <param name="name">Name of the property.</param>
    /// <returns>
    /// The value.
    /// </returns>
    /// <seealso cref="Welririx.Core.Business.Component.SetDataValue" />
    /// <seealso cref="Welririx.Core.Business.Component.SetProperty" />
    /// <seealso cref="Welririx.Core.Business.Component.SetDefaultValues" />
    public override object GetDataValue(string name)
    {
      Object obj = null;
      switch (name.ToUpper())
      {
        case "KBDATA":
        {
          if (CanAutoLoad(name)) LoadByKey();
          obj = _knowledgeBaseBaseData.KBDATA;
          break;
        }
        case "CATEGORY":
        {
          if (CanAutoLoad(name)) LoadByKey();
          obj = _knowledgeBaseBaseData.CATEGORY;
          break;
        }
        case "KBDESC":
        {
          if (CanAutoLoad(name)) LoadByKey();
          obj = _knowledgeBaseBaseData.KBDESC;
          break;
        }
        case "KBGRP":
        {
          if (CanAutoLoad(name)) LoadByKey();
          obj = _knowledgeBaseBaseData.KBGRP;
          break;
        }
        case "KBKEY":
        {
          obj = _knowledgeBaseBaseData.KBKEY;
          break;
        }
        case "VIEWDTTM":
        {
          if (CanAutoLoad(name)) LoadByKey();
          obj = _knowledgeBaseBaseData.VIEWDTTM;
          break;
        }
        case "VIEWCT":
        {
          if (CanAutoLoad(name)) LoadByKey();
          obj = _knowledgeBaseBaseData.VIEWCT;
          break;
        }
        case "KBTEXT":
        {
          if (CanAutoLoad(name)) LoadByKey();
          obj = _knowledgeBaseBaseData.KBTEXT;
          break;
        }
        case "KBTYPE":
        {
          if (CanAutoLoad(name)) LoadByKey();
          obj = _knowledgeBaseBaseData.KBTYPE;
          break;
        }
        case "ADDBY":
        {
          if (CanAutoLoad(name)) LoadByKey();
          obj = _knowledgeBaseBaseData.ADDBY;
          break;
        }
        case "ADDDTTM":
        {
          if (CanAutoLoad(name)) LoadByKey();
          obj = _knowledgeBaseBaseData.ADDDTTM;
          break;
        }
        case "MODBY":
        {
          if (CanAutoLoad(name)) LoadByKey();
          obj = _knowledgeBaseBaseData.MODBY;
          break;
        }
        case "MODDTTM":
        {
          if (CanAutoLoad(name)) LoadByKey();
          obj = _knowledgeBaseBaseData.MODDTTM;
          break;
        }
        case "KBTEXT_SEARCH":
        {
          obj = _knowledgeBaseBaseData.KBTEXT_SEARCH;
          break;
        }
        default:
        {
          obj = base.GetDataValue(name);
          break;
        }
      }
      return obj;
    }

    #region Schema
    /// <summary>
    /// Gets the foreign key relationships definition pool.
    /// </summary>
    /// <param name="oFKRelationships">The foreign key relationships definition pool.</param>
    /// <returns>
    /// <para>On success, a successful result.</para>
    /// <para>On failure, a failure result explaining the reason for failure.</para>
    /// </returns>
    /// <remarks>
    /// <para>
    /// This method is used to return the foreign key relationship to the parents of this component. 
    /// These foreign keys are used to restrict the type and value in those properties found in this component.
    /// </para>
    /// </remarks>
    public static Result GetFKRelationships(ref RelationPool oFKRelationships)
    {
      Result oResult = Result.Success;
      if ( !oFKRelationships.ContainsKey( "FK_KNOWBASE_CATEGORY1" ) )
      {
        CRelation oRelation = new CRelation();
        oRelation.Name          = "FK_KNOWBASE_CATEGORY";
        oRelation.FromProdFamAndTable = "CRM.KNOWBASE";
        oRelation.FromKey       = "CATEGORY";
        oRelation.ToProdFamAndTable   = "CRM.KBCATEGORY";
        oRelation.ToKey         = "CATKEY";
        oRelation.CommonID = "KnowledgeBaseEntries";
        oFKRelationships.Add( "FK_KNOWBASE_CATEGORY1", oRelation );
      }
      if ( !oFKRelationships.ContainsKey( "FK_KNOWBASE_KBGRP1" ) )
      {
        CRelation oRelation = new CRelation();
        oRelation.Name          = "FK_KNOWBASE_KBGRP";
        oRelation.FromProdFamAndTable = "CRM.KNOWBASE";
        oRelation.FromKey       = "KBGRP";
        oRelation.ToProdFamAndTable   = "CRM.CRMKBGROUP";
        oRelation.ToKey         = "CODE";
        oRelation.CommonID = "GroupKnowledgeBases";
        oFKRelationships.Add( "FK_KNOWBASE_KBGRP1", oRelation );
      }
      return oResult;
    }

    /// <summary>
    /// Gets the schema definition of the object.
    /// </summary>
    /// <param name="oTable">The schema definition of the object.</param>
    /// <returns>
    /// <para>On success, a successful result.</para>
    /// <para>On failure, a failure result explaining the reason for failure.</para>
    /// </returns>
    /// <remarks>
    /// <para>
    /// This method will be extended by extensions that may extend the schema of this component.
    /// </para>
    /// </remarks>
    public static Result GetSchemaTable(out SchemaTable oTable)
    {
      Result oResult = Result.Success;
      if ( m_SchemaTable == null ) {
        lock( m_SchemaTableSync ) {
          if ( m_SchemaTable == null ) {
            oTable = new SchemaTable();
            oTable.Name = "KNOWBASE";
            oTable.Owner = "CRM";
            oTable.CommonID = "KnowledgeBase";
            oTable.ProductFamily = "CRM";
            oTable.HasNullRec = true ;
            oTable.Moniker = "Welririx.CRM.KnowledgeBase";
            oTable.TableType = TableType.Standard ;
    
            
            // KNOWBASE.ADDBY Property
            SchemaColumn oColumn0 = new SchemaColumn();
            oColumn0.Name = "ADDBY" ;
            oColumn0.CommonID = "AddedBy" ;
            oColumn0.DataType = "V" ;
            oColumn0.ParentObject = oTable ;
            oColumn0.Length = 30 ;
            oColumn0.UseSearchOrder = 0 ;
            oColumn0.ShowSearchOrder = 0 ;
            oColumn0.DefaultValue = "" ;
            oColumn0.HasCheckConstraint = false ;
      
            oTable.Columns.Add( "ADDBY", oColumn0 ) ; 
            
            // KNOWBASE.ADDDTTM Property
            SchemaColumn oColumn1 = new SchemaColumn();
            oColumn1.Name = "ADDDTTM" ;
            oColumn1.CommonID = "AddedDateTime" ;
            oColumn1.DataType = "T" ;
            oColumn1.ParentObject = oTable ;
            oColumn1.Length = 0 ;
            oColumn1.UseSearchOrder = 0 ;
            oColumn1.ShowSearchOrder = 0 ;
            oColumn1.DefaultValue = "GETDATE()" ;
            oColumn1.HasCheckConstraint = false ;
      
            oTable.Columns.Add( "ADDDTTM", oColumn1 ) ; 
            
            // KNOWBASE.KBDATA Property
            SchemaColumn oColumn2 = new SchemaColumn();
            oColumn2.Name = "KBDATA" ;
            oColumn2.CommonID = "AttachedData" ;
            oColumn2.DataType = "V" ;
            oColumn2.ParentObject = oTable ;
            oColumn2.Length = 300 ;
            oColumn2.UseSearchOrder = 0 ;
            oColumn2.ShowSearchOrder = 0 ;
            oColumn2.DefaultValue = "" ;
            oColumn2.HasCheckConstraint = false ;
      
            oTable.Columns.Add( "KBDATA", oColumn2 ) ; 
            
            // KNOWBASE.CATEGORY Property
            SchemaColumn oColumn3 = new SchemaColumn();
            oColumn3.Name = "CATEGORY" ;
            oColumn3.CommonID = "Category" ;
            oColumn3.DataType = "I" ;
            oColumn3.ParentObject = oTable ;
            oColumn3.Length = 0 ;
            oColumn3.UseSearchOrder = 0 ;
            oColumn3.ShowSearchOrder = 0 ;
            oColumn3.DefaultValue = "1" ;
            oColumn3.HasCheckConstraint = false ;
            oColumn3.FKey = "CRM.KBCATEGORY" ;
            oColumn3.FKeyAsCommonID = "CRM.KnowledgeBaseCategory" ;
            oColumn3.FKeyColName = "CATKEY" ;
            oTable.Columns.Add( "CATEGORY", oColumn3 ) ; 
            
            // KNOWBASE.KBDESC Property
            SchemaColumn oColumn4 = new SchemaColumn();
            oColumn4.Name = "KBDESC" ;
            oColumn4.CommonID = "Description" ;
            oColumn4.DataType = "V" ;
            oColumn4.ParentObject = oTable ;
            oColumn4.Length = 300 ;
            oColumn4.UseSearchOrder = 0 ;
            oColumn4.ShowSearchOrder = 0 ;
            oColumn4.DefaultValue = "" ;
            oColumn4.HasCheckConstraint = false ;
      
            oTable.Columns.Add( "KBDESC", oColumn4 ) ; 
            
            // KNOWBASE.KBGRP Property
            SchemaColumn oColumn5 = new SchemaColumn();
            oColumn5.Name = "KBGRP" ;
            oColumn5.CommonID = "Group" ;
            oColumn5.DataType = "V" ;
            oColumn5.ParentObject = oTable ;
            oColumn5.Length = 10 ;
            oColumn5.UseSearchOrder = 0 ;
            oColumn5.ShowSearchOrder = 0 ;
            oColumn5.DefaultValue = " " ;
            oColumn5.HasCheckConstraint = false ;
            oColumn5.FKey = "CRM.CRMKBGROUP" ;
            oColumn5.FKeyAsCommonID = "CRM.CRMKnowledgeBaseGroup" ;
            oColumn5.FKeyColName = "CODE" ;
            oTable.Columns.Add( "KBGRP", oColumn5 ) ; 
            
            // KNOWBASE.KBKEY Property
            SchemaColumn oColumn6 = new SchemaColumn();
            oColumn6.Name = "KBKEY" ;
            oColumn6.CommonID = "KnowledgeBaseKey" ;
            oColumn6.DataType = "I" ;
            oColumn6.ParentObject = oTable ;
            oColumn6.Length = 0 ;
            oColumn6.UseSearchOrder = 0 ;
            oColumn6.ShowSearchOrder = 0 ;
            oColumn6.DefaultValue = "" ;
            oColumn6.HasCheckConstraint = false ;
            oColumn6.Key = "PRIMARY" ;
            oColumn6.RefTable = "ZEQ_KNOWBASE" ;
            oTable.PrimaryKeyColl.Add("KBKEY");
      
            oTable.Columns.Add( "KBKEY", oColumn6 ) ; 
            
            // KNOWBASE.MODBY Property
            SchemaColumn oColumn7 = new SchemaColumn();
            oColumn7.Name = "MODBY" ;
            oColumn7.CommonID = "LastModifiedBy" ;
            oColumn7.DataType = "V" ;
            oColumn7.ParentObject = oTable ;
            oColumn7.Length = 30 ;
            oColumn7.UseSearchOrder = 0 ;
            oColumn7.ShowSearchOrder = 0 ;
            oColumn7.DefaultValue = "" ;
            oColumn7.HasCheckConstraint = false ;
      
            oTable.Columns.Add( "MODBY", oColumn7 ) ; 
            
            // KNOWBASE.MODDTTM Property
            SchemaColumn oColumn8 = new SchemaColumn();
            oColumn8.Name = "MODDTTM" ;
            oColumn8.CommonID = "LastModifiedDateTime" ;
            oColumn8.DataType = "T" ;
            oColumn8.ParentObject = oTable ;
            oColumn8.Length = 0 ;
            oColumn8.UseSearchOrder = 0 ;
            oColumn8.ShowSearchOrder = 0 ;
            oColumn8.DefaultValue = "" ;
            oColumn8.HasCheckConstraint = false ;
      
            oTable.Columns.Add( "MODDTTM", oColumn8 ) ; 
            
            // KNOWBASE.VIEWDTTM Property
            SchemaColumn oColumn9 = new SchemaColumn();
            oColumn9.Name = "VIEWDTTM" ;
            oColumn9.CommonID = "LastViewDateTime" ;
            oColumn9.DataType = "T" ;
            oColumn9.ParentObject = oTable ;
            oColumn9.Length = 0 ;
            oColumn9.UseSearchOrder = 0 ;
            oColumn9.ShowSearchOrder = 0 ;
            oColumn9.DefaultValue = "" ;
            oColumn9.HasCheckConstraint = false ;
      
            oTable.Columns.Add( "VIEWDTTM", oColumn9 ) ; 
            
            // KNOWBASE.VIEWCT Property
            SchemaColumn oColumn10 = new SchemaColumn();
            oColumn10.Name = "VIEWCT" ;
            oColumn10.CommonID = "NumberOfTimesViewed" ;
            oColumn10.DataType = "I" ;
            oColumn10.ParentObject = oTable ;
            oColumn10.Length = 0 ;
            oColumn10.UseSearchOrder = 0 ;
            oColumn10.ShowSearchOrder = 0 ;
            oColumn10.DefaultValue = "" ;
            oColumn10.HasCheckConstraint = false ;
      
            oTable.Columns.Add( "VIEWCT", oColumn10 ) ; 
            
            // KNOWBASE.KBTEXT Property
            SchemaColumn oColumn11 = new SchemaColumn();
            oColumn11.Name = "KBTEXT" ;
            oColumn11.CommonID = "Text" ;
            oColumn11.DataType = "L" ;
            oColumn11.ParentObject = oTable ;
            oColumn11.Length = 0 ;
            oColumn11.UseSearchOrder = 0 ;
            oColumn11.ShowSearchOrder = 0 ;
            oColumn11.DefaultValue = "" ;
            oColumn11.HasCheckConstraint = false ;
      
            oTable.Columns.Add( "KBTEXT", oColumn11 ) ; 
            
            SchemaColumn oColumn12 = new SchemaColumn();
            oColumn12.Name = "KBTEXT_SEARCH" ;
            oColumn12.CommonID = "" ;
            oColumn12.DataType = "V" ;
            oColumn12.ParentObject = oTable ;
            oColumn12.Length = 2000 ;
            oColumn12.UseSearchOrder = 0 ;
            oColumn12.ShowSearchOrder = 0 ;
            oColumn12.DefaultValue = "" ;
            oColumn12.HasCheckConstraint = false ;
      
            oTable.Columns.Add( "KBTEXT_SEARCH", oColumn12 ) ; 
            
            // KNOWBASE.KBTYPE Property
            SchemaColumn oColumn13 = new SchemaColumn();
            oColumn13.Name = "KBTYPE" ;
            oColumn13.CommonID = "Type" ;
            oColumn13.DataType = "I" ;
            oColumn13.ParentObject = oTable ;
            oColumn13.Length = 0 ;
            oColumn13.UseSearchOrder = 0 ;
            oColumn13.ShowSearchOrder = 0 ;
            oColumn13.DefaultValue = "" ;
            oColumn13.HasCheckConstraint = true ;
      
            oTable.Columns.Add( "KBTYPE", oColumn13 ) ; 
            
            m_SchemaTable = oTable ;
          }
        }
      }
      oTable = m_SchemaTable ;
      return oResult;
    }
    /// <summary>
    /// Returns table name of a child collection linked to the object for the foreign key given.
    /// </summary>
    /// <param name="sFKCommonID">The common ID of the foreign ID to check.</param>
    /// <returns>The table name for the foreign key common ID given.</returns>
    public static string GetTableNameOfChildCollection(string sFKCommonID)
    {
      return null;
    }
    /// <summary>
    /// Gets the schema definition of the object.
    /// </summary>
    /// <param name="oTable">The schema definition of the object.</param>
    /// <returns>
    /// <para>On success, a successful result.</para>
    /// <para>On failure, a failure result explaining the reason for failure.</para>
    /// </returns>
    /// <remarks>
    /// <para>Called by the implementation of the Schema property - must be extended to append the parent class columns.</para>
    /// <para>This method will be extended by extensions that may extend the schema of this component.</para>
    /// </remarks>
    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      Result oResult = Result.Success;
      oTable = null;
      oResult = GetSchemaTable(out oTable);
      if ( oResult.IsSuccess == true )
      {
        oResult = AppendParentClassColumnsToSchema( ref oTable );
      }
      return oResult;
    }
    #endregion Schema
    /// <summary>
    /// Sets the data value by name (base component already exposes the property included in all the data tables).
    /// </summary>
    /// <param name="name">Name of the property.</param>
    /// <param name="value">The value.</param>
    /// <returns>
    /// The updated result of the action.
    /// </returns>
    /// <seealso cref="Welririx.Core.Business.Component.GetDataValue" />
    /// <seealso cref="Welririx.Core.Business.Component.SetProperty" />
    /// <seealso cref="Welririx.Core.Business.Component.SetDefaultValues" />
    public override Result SetDataValue(string name, object value)
    {
      Result oResult = Result.Success;
      switch (name.ToUpper())
      {
        case "KBDATA":
        {
          if (CanAutoLoad(name)) LoadByKey();
          if (value is String) {
            if ((String) value != _knowledgeBaseBaseData.KBDATA)
            {
              _knowledgeBaseBaseData.SetDirty("KBDATA");
              _knowledgeBaseBaseData.KBDATA = (String) value;
              InternalOnPropertyChanged("KBDATA", _knowledgeBaseBaseData.KBDATA);
            }
            if (value == null)
            {
              _knowledgeBaseBaseData.SetNull("KBDATA");
            }
            else
            {
              _knowledgeBaseBaseData.SetNotNull("KBDATA");
            }
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[]{ name, "System.String", System.Convert.ToString(value) }));
            
          }
          break;
        }
        case "CATEGORY":
        {
          if (CanAutoLoad(name)) LoadByKey();
          if (value is Int32) {
            if ((Int32) value != _knowledgeBaseBaseData.CATEGORY)
            {
              _knowledgeBaseBaseData.SetDirty("CATEGORY");
              _knowledgeBaseBaseData.CATEGORY = (Int32) value;
              InternalOnPropertyChanged("CATEGORY", _knowledgeBaseBaseData.CATEGORY);
            }
            if (value == null)
            {
              _knowledgeBaseBaseData.SetNull("CATEGORY");
            }
            else
            {
              _knowledgeBaseBaseData.SetNotNull("CATEGORY");
            }
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[]{ name, "System.Int32", System.Convert.ToString(value) }));
            
          }
          break;
        }
        case "KBDESC":
        {
          if (CanAutoLoad(name)) LoadByKey();
          if (value is String) {
            if ((String) value != _knowledgeBaseBaseData.KBDESC)
            {
              _knowledgeBaseBaseData.SetDirty("KBDESC");
              _knowledgeBaseBaseData.KBDESC = (String) value;
              InternalOnPropertyChanged("KBDESC", _knowledgeBaseBaseData.KBDESC);
            }
            if (value == null)
            {
              _knowledgeBaseBaseData.SetNull("KBDESC");
            }
            else
            {
              _knowledgeBaseBaseData.SetNotNull("KBDESC");
            }
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[]{ name, "System.String", System.Convert.ToString(value) }));
            
          }
          break;
        }
        case "KBGRP":
        {
          if (CanAutoLoad(name)) LoadByKey();
          if (value is String) {
            if ((String) value != _knowledgeBaseBaseData.KBGRP)
            {
              _knowledgeBaseBaseData.SetDirty("KBGRP");
              _knowledgeBaseBaseData.KBGRP = (String) value;
              InternalOnPropertyChanged("KBGRP", _knowledgeBaseBaseData.KBGRP);
            }
            if (value == null)
            {
              _knowledgeBaseBaseData.SetNull("KBGRP");
            }
            else
            {
              _knowledgeBaseBaseData.SetNotNull("KBGRP");
            }
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[]{ name, "System.String", System.Convert.ToString(value) }));
            
          }
          break;
        }
        case "KBKEY":
        {
          if (value is Int32)
          {
            if ((Int32)value != _knowledgeBaseBaseData.KBKEY)
            {
              _knowledgeBaseBaseData.SetDirty("KBKEY");
              IsValid = false;
              IsLoaded = false;
              _knowledgeBaseBaseData.KBKEY = (Int32)value;
              NotifyParent();
              InternalOnPropertyChanged("KBKEY", _knowledgeBaseBaseData.KBKEY);
            }
            if (value == null)
            {
              _knowledgeBaseBaseData.SetNull("KBKEY");
            }
            else
            {
              _knowledgeBaseBaseData.SetNotNull("KBKEY");
            }
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.Int32", System.Convert.ToString(value) }));
          }
          break;
        }
        case "VIEWDTTM":
        {
          if (CanAutoLoad(name)) LoadByKey();
          if (value is DateTime) {
            if ((DateTime) value != _knowledgeBaseBaseData.VIEWDTTM)
            {
              _knowledgeBaseBaseData.SetDirty("VIEWDTTM");
              _knowledgeBaseBaseData.VIEWDTTM = (DateTime) value;
              InternalOnPropertyChanged("VIEWDTTM", _knowledgeBaseBaseData.VIEWDTTM);
            }
            if (value == null)
            {
              _knowledgeBaseBaseData.SetNull("VIEWDTTM");
            }
            else
            {
              _knowledgeBaseBaseData.SetNotNull("VIEWDTTM");
            }
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[]{ name, "System.DateTime", System.Convert.ToString(value) }));
            
          }
          break;
        }
        case "VIEWCT":
        {
          if (CanAutoLoad(name)) LoadByKey();
          if (value is Int32) {
            if ((Int32) value != _knowledgeBaseBaseData.VIEWCT)
            {
              _knowledgeBaseBaseData.SetDirty("VIEWCT");
              _knowledgeBaseBaseData.VIEWCT = (Int32) value;
              InternalOnPropertyChanged("VIEWCT", _knowledgeBaseBaseData.VIEWCT);
            }
            if (value == null)
            {
              _knowledgeBaseBaseData.SetNull("VIEWCT");
            }
            else
            {
              _knowledgeBaseBaseData.SetNotNull("VIEWCT");
            }
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[]{ name, "System.Int32", System.Convert.ToString(value) }));
            
          }
          break;
        }
        case "KBTEXT":
        {
          if (CanAutoLoad(name)) LoadByKey();
          if (value is String) {
            if ((String) value != _knowledgeBaseBaseData.KBTEXT)
            {
              _knowledgeBaseBaseData.SetDirty("KBTEXT");
              _knowledgeBaseBaseData.KBTEXT = (String) value;
              InternalOnPropertyChanged("KBTEXT", _knowledgeBaseBaseData.KBTEXT);
            }
            if (value == null)
            {
              _knowledgeBaseBaseData.SetNull("KBTEXT");
            }
            else
            {
              _knowledgeBaseBaseData.SetNotNull("KBTEXT");
            }
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[]{ name, "System.String", System.Convert.ToString(value) }));
            
          }
          break;
        }
        case "KBTEXT_SEARCH":
        {
          if (value is String) {
            if ((String) value != _knowledgeBaseBaseData.KBTEXT_SEARCH)
            {
              _knowledgeBaseBaseData.SetDirty("KBTEXT_SEARCH");
              _knowledgeBaseBaseData.KBTEXT_SEARCH = (String) value;
              InternalOnPropertyChanged("KBTEXT", _knowledgeBaseBaseData.KBTEXT);
            }
            if (value == null)
            {
              _knowledgeBaseBaseData.SetNull("KBTEXT_SEARCH");
            }
            else
            {
              _knowledgeBaseBaseData.SetNotNull("KBTEXT_SEARCH");
            }
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[]{ name, "System.String", System.Convert.ToString(value) }));
            
          }
          break;
        }
        case "KBTYPE":
        {
          if (CanAutoLoad(name)) LoadByKey();
          if (value is Welririx.CRM.Type)
          {
            SetProperty("Type", value);
          }
          else if (value is Int32) {
            if ((Int32) value != _knowledgeBaseBaseData.KBTYPE)
            {
              _knowledgeBaseBaseData.SetDirty("KBTYPE");
              _knowledgeBaseBaseData.KBTYPE = (Int32) value;
              InternalOnPropertyChanged("KBTYPE", _knowledgeBaseBaseData.KBTYPE);
            }
            if (value == null)
            {
              _knowledgeBaseBaseData.SetNull("KBTYPE");
            }
            else
            {
              _knowledgeBaseBaseData.SetNotNull("KBTYPE");
            }
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[]{ name, "System.Int32", System.Convert.ToString(value) }));
            
          }
          break;
        }
        case "ADDBY":
        {
          if (CanAutoLoad(name)) LoadByKey();
          if (value is String) {
            if ((String) value != _knowledgeBaseBaseData.ADDBY)
            {
              _knowledgeBaseBaseData.SetDirty("ADDBY");
              _knowledgeBaseBaseData.ADDBY = (String) value;
              InternalOnPropertyChanged("ADDBY", _knowledgeBaseBaseData.ADDBY);
            }
            if (value == null)
            {
              _knowledgeBaseBaseData.SetNull("ADDBY");
            }
            else
            {
              _knowledgeBaseBaseData.SetNotNull("ADDBY");
            }
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[]{ name, "System.String", System.Convert.ToString(value) }));
            
          }
          break;
        }
        case "ADDDTTM":
        {
          if (CanAutoLoad(name)) LoadByKey();
          if (value is DateTime) {
            if ((DateTime) value != _knowledgeBaseBaseData.ADDDTTM)
            {
              _knowledgeBaseBaseData.SetDirty("ADDDTTM");
              _knowledgeBaseBaseData.ADDDTTM = (DateTime) value;
              InternalOnPropertyChanged("ADDDTTM", _knowledgeBaseBaseData.ADDDTTM);
            }
            if (value == null)
            {
              _knowledgeBaseBaseData.SetNull("ADDDTTM");
            }
            else
            {
              _knowledgeBaseBaseData.SetNotNull("ADDDTTM");
            }
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[]{ name, "System.DateTime", System.Convert.ToString(value) }));
            
          }
          break;
        }
        case "MODBY":
        {
          if (CanAutoLoad(name)) LoadByKey();
          if (value is String) {
            if ((String) value != _knowledgeBaseBaseData.MODBY)
            {
              _knowledgeBaseBaseData.SetDirty("MODBY");
              _knowledgeBaseBaseData.MODBY = (String) value;
              InternalOnPropertyChanged("MODBY", _knowledgeBaseBaseData.MODBY);
            }
            if (value == null)
            {
              _knowledgeBaseBaseData.SetNull("MODBY");
            }
            else
            {
              _knowledgeBaseBaseData.SetNotNull("MODBY");
            }
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[]{ name, "System.String", System.Convert.ToString(value) }));
            
          }
          break;
        }
        case "MODDTTM":
        {
          if (CanAutoLoad(name)) LoadByKey();
          if (value is DateTime) {
            if ((DateTime) value != _knowledgeBaseBaseData.MODDTTM)
            {
              _knowledgeBaseBaseData.SetDirty("MODDTTM");
              _knowledgeBaseBaseData.MODDTTM = (DateTime) value;
              InternalOnPropertyChanged("MODDTTM", _knowledgeBaseBaseData.MODDTTM);
            }
            if (value == null)
            {
              _knowledgeBaseBaseData.SetNull("MODDTTM");
            }
            else
            {
              _knowledgeBaseBaseData.SetNotNull("MODDTTM");
            }
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[]{ name, "System.DateTime", System.Convert.ToString(value) }));
            
          }
          break;
        }
        default:
        {
          oResult = base.SetDataValue(name, value);
          break;
        }
      }
      return oResult;
    }


    /// <summary>
    /// Sets all data columns to their default values as defined by the component schema.
    /// </summary>
    /// <remarks>
    /// No validation is performed.
    /// </remarks>
    public override void SetDefaultValues()
    {
      _knowledgeBaseBaseData.ADDBY = NullDefault.StringDefault;
      _knowledgeBaseBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _knowledgeBaseBaseData.CATEGORY = NullDefault.IntDefault;
      _knowledgeBaseBaseData.KBDATA = NullDefault.StringDefault;
      _knowledgeBaseBaseData.KBDESC = NullDefault.StringDefault;
      _knowledgeBaseBaseData.KBGRP = NullDefault.StringDefault;
      _knowledgeBaseBaseData.KBKEY = NullDefault.IntDefault;
      _knowledgeBaseBaseData.KBTEXT = NullDefault.StringDefault;
      _knowledgeBaseBaseData.KBTYPE = NullDefault.IntDefault;
      _knowledgeBaseBaseData.MODBY = NullDefault.StringDefault;
      _knowledgeBaseBaseData.MODDTTM = NullDefault.DateTimeDefault;
      _knowledgeBaseBaseData.VIEWCT = NullDefault.IntDefault;
      _knowledgeBaseBaseData.VIEWDTTM = NullDefault.DateTimeDefault;
      base.SetDefaultValues();
    }

    private static object m_SchemaTableSync = new object();

    /// <summary>
    /// This class contains the properites defined in the schema for this component.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public class KnowledgeBaseBaseData : ComponentData<KnowledgeBaseBaseData>
    {
      /// <summary>
      /// Holds the AddedBy value
      /// </summary>
      public string ADDBY;
      /// <summary>
      /// Holds the AddedDateTime value
      /// </summary>
      public DateTime ADDDTTM;
      /// <summary>
      /// Holds the Category value
      /// </summary>
      public int CATEGORY;
      /// <summary>
      /// Holds the AttachedData value
      /// </summary>
      public string KBDATA;
      /// <summary>
      /// Holds the Description value
      /// </summary>
      public string KBDESC;
      /// <summary>
      /// Holds the Group value
      /// </summary>
      public string KBGRP;
      /// <summary>
      /// Holds the KnowledgeBaseKey value
      /// </summary>
      public int KBKEY;
      /// <summary>
      /// Holds the Text value
      /// </summary>
      public string KBTEXT;
      /// <summary>
      /// Holds the KBTEXT_SEARCH value
      /// </summary>
      public string KBTEXT_SEARCH;
      /// <summary>
      /// Holds the Type value
      /// </summary>
      public int KBTYPE;
      /// <summary>
      /// Holds the LastModifiedBy value
      /// </summary>
      public string MODBY;
      /// <summary>
      /// Holds the LastModifiedDateTime value
      /// </summary>
      public DateTime MODDTTM;
      /// <summary>
      /// Holds the NumberOfTimesViewed value
      /// </summary>
      public int VIEWCT;
      /// <summary>
      /// Holds the LastViewDateTime value
      /// </summary>
      public DateTime VIEWDTTM;
      
      /// <summary>
      /// Class constructor
      /// </summary>
      public KnowledgeBaseBaseData() : base(14)
      {
      }
      
      /// <summary>
      /// Obtains the index position of the column specified
      /// in the array maintaining the component data values.
      /// </summary>
      /// <param name="name">Property name whose column to obtain</param>
      /// <returns>Zero based index position, or -1 if not found.</returns>
      public override int GetColumnIndex(string name)
      {
        int iIndex = -1;
        switch (name.ToUpper())
        {
          case "ADDBY" : iIndex = 0; break;
          case "ADDDTTM" : iIndex = 1; break;
          case "CATEGORY" : iIndex = 2; break;
          case "KBDATA" : iIndex = 3; break;
          case "KBDESC" : iIndex = 4; break;
          case "KBGRP" : iIndex = 5; break;
          case "KBKEY" : iIndex = 6; break;
          case "KBTEXT" : iIndex = 7; break;
          case "KBTEXT_SEARCH" : iIndex = 8; break;
          case "KBTYPE" : iIndex = 9; break;
          case "MODBY" : iIndex = 10; break;
          case "MODDTTM" : iIndex = 11; break;
          case "VIEWCT" : iIndex = 12; break;
          case "VIEWDTTM" : iIndex = 13; break;
        }
        return iIndex;
      }

      protected override void Copy( KnowledgeBaseBaseData from, KnowledgeBaseBaseData to )
      {
        to.ADDBY = from.ADDBY;
        to.ADDDTTM = from.ADDDTTM;
        to.CATEGORY = from.CATEGORY;
        to.KBDATA = from.KBDATA;
        to.KBDESC = from.KBDESC;
        to.KBGRP = from.KBGRP;
        to.KBKEY = from.KBKEY;
        to.KBTEXT = from.KBTEXT;
        to.KBTEXT_SEARCH = from.KBTEXT_SEARCH;
        to.KBTYPE = from.KBTYPE;
        to.MODBY = from.MODBY;
        to.MODDTTM = from.MODDTTM;
        to.VIEWCT = from.VIEWCT;
        to.VIEWDTTM = from.VIEWDTTM;
      }
    }
  }
}
