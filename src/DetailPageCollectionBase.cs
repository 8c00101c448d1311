namespace Welririx.CRM
{
	using System;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using System.Data.Common;

	using Core;
	using Core.Data;
	using Core.Util;
	using Core.Collections;
	using Core.Cloning;
	using Core.Business;
	using Core.Business.Security;
	using Core.EntityMapping;
	using Core.Messages;
	using Core.Engines;
	using Core.Attributes;

	/// <summary>
	/// This collection object represents the properties and methods of a collection of DetailPages.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Fabrikam Generator - Fabrikam Suite Rev 8.4.0.0", "8.4.0.0")]
	public class DetailPageCollectionBase : Welririx.Core.Business.ComponentCollection, Welririx.CRM.IDetailPageCollectionBase
	{
		#region Variables

		/// <summary>The underlying data object that stores all values in memory.</summary>
		private DetailPageBase.DetailPageBaseData _detailPageBaseData = new DetailPageBase.DetailPageBaseData();

		#endregion Variables

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="DetailPageCollectionBase" /> class.
		/// </summary>
		public DetailPageCollectionBase()
		{
			base.m_sTableName = @"DETAILPAGE";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(base.m_sTableName, @"DETAILPAGEKEY"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("ACCESSIDADD", "ACCESSID", "ACCESSITEMS"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("ACCESSIDUPDATE", "ACCESSID", "ACCESSITEMS"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("ACCESSIDVIEW", "ACCESSID", "ACCESSITEMS"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("EVENTHANDLER", "HANDLERKEY", "EVENTHANDLER"));
			SetDefaultValues();
		}

		#endregion Constructors

		#region Serialization

		/// <summary>
		/// Initializes a new instance of the <see cref="DetailPageCollectionBase" /> class.
		/// </summary>
		/// <param name="info">The serialization info with the data.</param>
		/// <param name="context">The unique streaming context for this component.</param>
		public DetailPageCollectionBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			base.m_sTableName = @"DETAILPAGE";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(base.m_sTableName, @"DETAILPAGEKEY"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("ACCESSIDADD", "ACCESSID", "ACCESSITEMS"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("ACCESSIDUPDATE", "ACCESSID", "ACCESSITEMS"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("ACCESSIDVIEW", "ACCESSID", "ACCESSITEMS"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("EVENTHANDLER", "HANDLERKEY", "EVENTHANDLER"));
			SetDefaultValues();
		}

		#endregion Serialization

		#region Properties

		/// <summary>
		/// Gets the type name of the contained component.
		/// </summary>
		protected override String ChildMoniker
		{
			get { return "Welririx.CRM.DetailPage"; }
		}

		/// <summary>
		/// Gets/Sets the value of AccessIDAdd.
		/// </summary>
		public virtual System.Int32 AccessIDAdd
		{
			get
			{
				if (this.CanAutoLoad("ACCESSIDADD")) this.LoadByKey();
				return _detailPageBaseData.ACCESSIDADD;
			}
			set
			{
				if (this.CanAutoLoad("ACCESSIDADD")) this.LoadByKey();
				bool changed = false;
				if (_detailPageBaseData.ACCESSIDADD != value)
				{
					_detailPageBaseData.SetDirty("ACCESSIDADD");
					changed = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_detailPageBaseData.SetNull("ACCESSIDADD");
					_detailPageBaseData.ACCESSIDADD = NullDefault.IntDefault;
				}
				else
				{
					_detailPageBaseData.SetNotNull("ACCESSIDADD");
					_detailPageBaseData.ACCESSIDADD = value;
				}
				if (changed == true)
				{
					this.InternalOnPropertyChanged("ACCESSIDADD", _detailPageBaseData.ACCESSIDADD);
				}
			}
		}

		/// <summary>
		/// Gets/Sets the value of AccessIDUpdate.
		/// </summary>
		public virtual System.Int32 AccessIDUpdate
		{
			get
			{
				if (this.CanAutoLoad("ACCESSIDUPDATE")) this.LoadByKey();
				return _detailPageBaseData.ACCESSIDUPDATE;
			}
			set
			{
				if (this.CanAutoLoad("ACCESSIDUPDATE")) this.LoadByKey();
				bool changed = false;
				if (_detailPageBaseData.ACCESSIDUPDATE != value)
				{
					_detailPageBaseData.SetDirty("ACCESSIDUPDATE");
					changed = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_detailPageBaseData.SetNull("ACCESSIDUPDATE");
					_detailPageBaseData.ACCESSIDUPDATE = NullDefault.IntDefault;
				}
				else
				{
					_detailPageBaseData.SetNotNull("ACCESSIDUPDATE");
					_detailPageBaseData.ACCESSIDUPDATE = value;
				}
				if (changed == true)
				{
					this.InternalOnPropertyChanged("ACCESSIDUPDATE", _detailPageBaseData.ACCESSIDUPDATE);
				}
			}
		}

		/// <summary>
		/// Gets/Sets the value of AccessIDView.
		/// </summary>
		public virtual System.Int32 AccessIDView
		{
			get
			{
				if (this.CanAutoLoad("ACCESSIDVIEW")) this.LoadByKey();
				return _detailPageBaseData.ACCESSIDVIEW;
			}
			set
			{
				if (this.CanAutoLoad("ACCESSIDVIEW")) this.LoadByKey();
				bool changed = false;
				if (_detailPageBaseData.ACCESSIDVIEW != value)
				{
					_detailPageBaseData.SetDirty("ACCESSIDVIEW");
					changed = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_detailPageBaseData.SetNull("ACCESSIDVIEW");
					_detailPageBaseData.ACCESSIDVIEW = NullDefault.IntDefault;
				}
				else
				{
					_detailPageBaseData.SetNotNull("ACCESSIDVIEW");
					_detailPageBaseData.ACCESSIDVIEW = value;
				}
				if (changed == true)
				{
					this.InternalOnPropertyChanged("ACCESSIDVIEW", _detailPageBaseData.ACCESSIDVIEW);
				}
			}
		}

		/// <summary>
		/// Gets/Sets the value of DetailPageKey.
		/// </summary>
		public virtual System.Int32 DetailPageKey
		{
			get
			{
				return _detailPageBaseData.DETAILPAGEKEY;
			}
			set
			{
				bool notifyParent = false;
				bool changed = false;
				if (_detailPageBaseData.DETAILPAGEKEY != value)
				{
					_detailPageBaseData.SetDirty("DETAILPAGEKEY");
					changed = true;
					this.IsValid = false;
					this.IsLoaded = false;
					notifyParent = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_detailPageBaseData.SetNull("DETAILPAGEKEY");
					_detailPageBaseData.DETAILPAGEKEY = NullDefault.IntDefault;
				}
				else
				{
					_detailPageBaseData.SetNotNull("DETAILPAGEKEY");
					_detailPageBaseData.DETAILPAGEKEY = value;
				}
				if (notifyParent == true)
				{
					this.NotifyParent();
				}
				if (changed == true)
				{
					this.InternalOnPropertyChanged("DETAILPAGEKEY", _detailPageBaseData.DETAILPAGEKEY);
				}
			}
		}

		/// <summary>
		/// Gets/Sets the value of EventHandler.
		/// </summary>
		public virtual System.Int32 EventHandler
		{
			get
			{
				if (this.CanAutoLoad("EVENTHANDLER")) this.LoadByKey();
				return _detailPageBaseData.EVENTHANDLER;
			}
			set
			{
				if (this.CanAutoLoad("EVENTHANDLER")) this.LoadByKey();
				bool changed = false;
				if (_detailPageBaseData.EVENTHANDLER != value)
				{
					_detailPageBaseData.SetDirty("EVENTHANDLER");
					changed = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_detailPageBaseData.SetNull("EVENTHANDLER");
					_detailPageBaseData.EVENTHANDLER = NullDefault.IntDefault;
				}
				else
				{
					_detailPageBaseData.SetNotNull("EVENTHANDLER");
					_detailPageBaseData.EVENTHANDLER = value;
				}
				if (changed == true)
				{
					this.InternalOnPropertyChanged("EVENTHANDLER", _detailPageBaseData.EVENTHANDLER);
				}
			}
		}

		/// <summary>
		/// Gets the value of SystemLicense.
		/// </summary>
		public override String SystemLicense
		{
			get
			{
				return @"Customer Service";
			}
		}

		/// <summary>
		/// Gets a reference to the underlying data store for this component.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _detailPageBaseData;
			}
		}

		#endregion Properties

		#region Data Methods

		/// <summary>
		/// Gets the value of the specified data field.
		/// </summary>
		/// <param name="name">The name of the data field to retrieve.</param>
		/// <returns>The value of the specified data field.</returns>
		public override Object GetDataValue(String name)
		{
			object oValue = null;
			switch (name.ToUpper())
			{
				case "ACCESSIDADD":
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					oValue = _detailPageBaseData.ACCESSIDADD;
					break;
				}
				case "ACCESSIDUPDATE":
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					oValue = _detailPageBaseData.ACCESSIDUPDATE;
					break;
				}
				case "ACCESSIDVIEW":
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					oValue = _detailPageBaseData.ACCESSIDVIEW;
					break;
				}
				case "DETAILPAGEKEY":
				{
					oValue = _detailPageBaseData.DETAILPAGEKEY;
					break;
				}
				case "EVENTHANDLER":
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					oValue = _detailPageBaseData.EVENTHANDLER;
					break;
				}
				default:
				{
					oValue = base.GetDataValue(name);
					break;
				}
			}
			return oValue;
		}

		/// <summary>
		/// Gets a <see cref="Core.Data.SchemaTable" /> that describes the fields in the collection.
		/// </summary>
		/// <param name="oTable">The <see cref="Core.Data.SchemaTable" /> to retrieve.</param>
		/// <returns>A <see cref="Core.Result" /> of success or failure with additional information.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return DetailPageBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Gets a <see cref="Core.Data.SchemaTable" /> that describes the fields in the collection.
		/// </summary>
		/// <param name="oTable">The <see cref="Core.Data.SchemaTable" /> to retrieve.</param>
		/// <returns>A <see cref="Core.Result" /> of success or failure with additional information.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return DetailPageBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Sets the value of the specified data field.
		/// </summary>
		/// <param name="name">The name of the data field to set.</param>
		/// <param name="value">The value to set the field to.</param>
		/// <returns>A <see cref="Core.Result" /> of success or failure with additional information.</returns>
		public override Result SetDataValue(String name, Object value)
		{
			Result oResult = Result.Success;
			switch (name.ToUpper())
			{
				case "ACCESSIDADD":
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is System.Int32)
					{
						if ((System.Int32)value != _detailPageBaseData.ACCESSIDADD)
						{
							_detailPageBaseData.SetDirty("ACCESSIDADD");
							_detailPageBaseData.ACCESSIDADD = (System.Int32)value;
							this.InternalOnPropertyChanged("ACCESSIDADD", _detailPageBaseData.ACCESSIDADD);
						}
						if (Component.IsEmptyValue(value))
						{
							_detailPageBaseData.SetNull("ACCESSIDADD");
						}
						else
						{
							_detailPageBaseData.SetNotNull("ACCESSIDADD");
						}
					}
					else
					{
						oResult = new Result(ComponentMessage.Component_ErrorInvalidValue, new String[] { name, "System.Int32", Convert.ToString(value) });
					}
					break;
				}
				case "ACCESSIDUPDATE":
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is System.Int32)
					{
						if ((System.Int32)value != _detailPageBaseData.ACCESSIDUPDATE)
						{
							_detailPageBaseData.SetDirty("ACCESSIDUPDATE");
							_detailPageBaseData.ACCESSIDUPDATE = (System.Int32)value;
							this.InternalOnPropertyChanged("ACCESSIDUPDATE", _detailPageBaseData.ACCESSIDUPDATE);
						}
						if (Component.IsEmptyValue(value))
						{
							_detailPageBaseData.SetNull("ACCESSIDUPDATE");
						}
						else
						{
							_detailPageBaseData.SetNotNull("ACCESSIDUPDATE");
						}
					}
					else
					{
						oResult = new Result(ComponentMessage.Component_ErrorInvalidValue, new String[] { name, "System.Int32", Convert.ToString(value) });
					}
					break;
				}
				case "ACCESSIDVIEW":
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is System.Int32)
					{
						if ((System.Int32)value != _detailPageBaseData.ACCESSIDVIEW)
						{
							_detailPageBaseData.SetDirty("ACCESSIDVIEW");
							_detailPageBaseData.ACCESSIDVIEW = (System.Int32)value;
							this.InternalOnPropertyChanged("ACCESSIDVIEW", _detailPageBaseData.ACCESSIDVIEW);
						}
						if (Component.IsEmptyValue(value))
						{
							_detailPageBaseData.SetNull("ACCESSIDVIEW");
						}
						else
						{
							_detailPageBaseData.SetNotNull("ACCESSIDVIEW");
						}
					}
					else
					{
						oResult = new Result(ComponentMessage.Component_ErrorInvalidValue, new String[] { name, "System.Int32", Convert.ToString(value) });
					}
					break;
				}
				case "DETAILPAGEKEY":
				{
					if (value is System.Int32)
					{
						if ((System.Int32)value != _detailPageBaseData.DETAILPAGEKEY)
						{
							_detailPageBaseData.SetDirty("DETAILPAGEKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_detailPageBaseData.DETAILPAGEKEY = (System.Int32)value;
							this.NotifyParent();
							this.InternalOnPropertyChanged("DETAILPAGEKEY", _detailPageBaseData.DETAILPAGEKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_detailPageBaseData.SetNull("DETAILPAGEKEY");
						}
						else
						{
							_detailPageBaseData.SetNotNull("DETAILPAGEKEY");
						}
					}
					else
					{
						oResult = new Result(ComponentMessage.Component_ErrorInvalidValue, new String[] { name, "System.Int32", Convert.ToString(value) });
					}
					break;
				}
				case "EVENTHANDLER":
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is System.Int32)
					{
						if ((System.Int32)value != _detailPageBaseData.EVENTHANDLER)
						{
							_detailPageBaseData.SetDirty("EVENTHANDLER");
							_detailPageBaseData.EVENTHANDLER = (System.Int32)value;
							this.InternalOnPropertyChanged("EVENTHANDLER", _detailPageBaseData.EVENTHANDLER);
						}
						if (Component.IsEmptyValue(value))
						{
							_detailPageBaseData.SetNull("EVENTHANDLER");
						}
						else
						{
							_detailPageBaseData.SetNotNull("EVENTHANDLER");
						}
					}
					else
					{
						oResult = new Result(ComponentMessage.Component_ErrorInvalidValue, new String[] { name, "System.Int32", Convert.ToString(value) });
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
		/// Sets the values of the component collection to their default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			_detailPageBaseData.ACCESSIDADD = NullDefault.IntDefault;
			_detailPageBaseData.ACCESSIDUPDATE = NullDefault.IntDefault;
			_detailPageBaseData.ACCESSIDVIEW = NullDefault.IntDefault;
			_detailPageBaseData.ADDBY = NullDefault.StringDefault;
			_detailPageBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_detailPageBaseData.CLASSDESC = NullDefault.StringDefault;
			_detailPageBaseData.CLASSNAME = @" ";
			_detailPageBaseData.DETAILPAGEKEY = NullDefault.IntDefault;
			_detailPageBaseData.DISPLAYONLOAD = NullDefault.StringDefault;
			_detailPageBaseData.DISPLAYORDER = NullDefault.IntDefault;
			_detailPageBaseData.EFFECTIVEDATE = NullDefault.DateTimeDefault;
			_detailPageBaseData.EVENTHANDLER = NullDefault.IntDefault;
			_detailPageBaseData.EXPIREDATE = NullDefault.DateTimeDefault;
			_detailPageBaseData.MODBY = NullDefault.StringDefault;
			_detailPageBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_detailPageBaseData.TABPANEID = NullDefault.StringDefault;
			base.SetDefaultValues();
		}

		#endregion Data Methods
	}
}
