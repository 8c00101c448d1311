using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Attachments;

namespace Welririx.CRM
{
	#region CLASS COMMENTS
	/// <summary>
	/// <p>
	///	Description
	///		Links attachments to a service request inspection.
	///	</p>
	/// </summary>
	#endregion CLASS COMMENTS
	[System.CodeDom.Compiler.GeneratedCode( "Component Generator Rev 8.4.0.0", "8.4.0.0" )]
	public abstract class ServiceRequestInspectionAttachmentsBase : Welririx.Core.Attachments.AttachmentLink, IServiceRequestInspectionAttachmentsBase
	{
		#region CONSTRUCTORS

		public ServiceRequestInspectionAttachmentsBase(): 
			base()
		{
			m_sTableName = @"ATTCHMTSRINSP";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "ATTCHMTKEY")); 
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "SERVNO")); 
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("SERVNO", "SERVNO", "CUSTPROB"));
			SetDefaultValues();
		} // ServiceRequestInspectionAttachmentsBase
		
		public ServiceRequestInspectionAttachmentsBase ( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : 
			base( info,context )
		{
			m_sTableName = @"ATTCHMTSRINSP";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "ATTCHMTKEY")); 
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "SERVNO")); 
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("SERVNO", "SERVNO", "CUSTPROB"));
			SetDefaultValues();
		} // ServiceRequestInspectionAttachmentsBase
		
		#endregion CONSTRUCTORS

		#region PROPERTIES

		public virtual Welririx.Core.Attachments.IAttachment Attachment {
			get {
				Result oResult = null;
				IComponent oChildLink = null;
				
				if (_serviceRequestInspectionAttachmentsBaseData.ATTCHMTKEY == NullDefault.IntDefault)
				{
					_serviceRequestInspectionAttachmentsBaseData.ATTCHMTKEY = 1;
					_serviceRequestInspectionAttachmentsBaseData.SetNotNull( "ATTCHMTKEY" );
				}
				
				oResult = base.GetChild("Welririx.Core.Attachments.Attachment", "Attachment", ref oChildLink, true);
				if (oResult[0].Code == ResultCode.NewChildComponent)
				{
					((Welririx.Core.Attachments.IAttachmentBase)(Welririx.Core.Attachments.IAttachment)oChildLink).AttachmentKey = _serviceRequestInspectionAttachmentsBaseData.ATTCHMTKEY;
				} // if
				else if (oChildLink != null)
				{
					_serviceRequestInspectionAttachmentsBaseData.ATTCHMTKEY = ((Welririx.Core.Attachments.IAttachmentBase)(Welririx.Core.Attachments.IAttachment)oChildLink).AttachmentKey;
					base.InternalOnPropertyChanged("ATTCHMTKEY", _serviceRequestInspectionAttachmentsBaseData.ATTCHMTKEY);
				} // else if

				return (Welririx.Core.Attachments.IAttachment)oChildLink;
			}
			set {
				bool bNotifyParent = false;
				bool bPropertyChanged = false;
				if (( value == null && _serviceRequestInspectionAttachmentsBaseData.ATTCHMTKEY != NullDefault.IntDefault ) || ( value != null && _serviceRequestInspectionAttachmentsBaseData.ATTCHMTKEY != ((Welririx.Core.Attachments.IAttachmentBase)value).AttachmentKey ))
				{
					_serviceRequestInspectionAttachmentsBaseData.SetDirty( "ATTCHMTKEY" );
					bPropertyChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bNotifyParent = true;
				} // if
				
				if (value == null || ((Welririx.Core.Attachments.IAttachmentBase)value).AttachmentKey == 0)
				{
					RemoveChild("Welririx.Core.Attachments.Attachment", "Attachment");
					_serviceRequestInspectionAttachmentsBaseData.ATTCHMTKEY = 1;
				} // if
				else
				{
					base.SetChild("Welririx.Core.Attachments.Attachment", "Attachment", (IComponent)value);
					_serviceRequestInspectionAttachmentsBaseData.ATTCHMTKEY = ((Welririx.Core.Attachments.IAttachmentBase)value).AttachmentKey;
				} // else
				_serviceRequestInspectionAttachmentsBaseData.SetNotNull("ATTCHMTKEY");

				if (bNotifyParent)
				{
					NotifyParent();
				} // if 
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("ATTCHMTKEY", _serviceRequestInspectionAttachmentsBaseData.ATTCHMTKEY);
				} // if
			}
		} // Attachment 

		public virtual string IsDefault {
			get {
				if ( CanAutoLoad("DEFATTCHMT") ) 
				{ 
					this.LoadByKey(); 
				} // if 
				
				return _serviceRequestInspectionAttachmentsBaseData.DEFATTCHMT;
			}
			set {
				if ( CanAutoLoad("DEFATTCHMT") ) 
				{ 
					this.LoadByKey(); 
				} // if 
				bool bNotifyParent = false;
				if ( _serviceRequestInspectionAttachmentsBaseData.DEFATTCHMT != value )
				{
					_serviceRequestInspectionAttachmentsBaseData.SetDirty( "DEFATTCHMT" );
					bNotifyParent = true;
				} // if
				if ( Welririx.Core.Business.Component.IsEmptyValue(value) )
				{	
					_serviceRequestInspectionAttachmentsBaseData.SetNull("DEFATTCHMT");
					_serviceRequestInspectionAttachmentsBaseData.DEFATTCHMT = NullDefault.StringDefault;
				} // if
				else
				{
					_serviceRequestInspectionAttachmentsBaseData.SetNotNull( "DEFATTCHMT" ); 
					_serviceRequestInspectionAttachmentsBaseData.DEFATTCHMT = value; 
				} // else 
				if ( bNotifyParent )
				{ 
					this.InternalOnPropertyChanged("DEFATTCHMT", _serviceRequestInspectionAttachmentsBaseData.DEFATTCHMT);
				} // if
			}
		} // IsDefault 

		public virtual IServiceRequest ServiceRequest {
			get {
				Result oResult = null;
				IComponent oChildLink = null;
				
				if (_serviceRequestInspectionAttachmentsBaseData.SERVNO == NullDefault.IntDefault)
				{
					_serviceRequestInspectionAttachmentsBaseData.SERVNO = 1;
					_serviceRequestInspectionAttachmentsBaseData.SetNotNull( "SERVNO" );
				}
				
				oResult = base.GetChild("Welririx.CRM.ServiceRequest", "ServiceRequest", ref oChildLink, true);
				if (oResult[0].Code == ResultCode.NewChildComponent)
				{
					((IServiceRequestBase)(IServiceRequest)oChildLink).ServiceRequestNumber = _serviceRequestInspectionAttachmentsBaseData.SERVNO;
				} // if
				else if (oChildLink != null)
				{
					_serviceRequestInspectionAttachmentsBaseData.SERVNO = ((IServiceRequestBase)(IServiceRequest)oChildLink).ServiceRequestNumber;
					base.InternalOnPropertyChanged("SERVNO", _serviceRequestInspectionAttachmentsBaseData.SERVNO);
				} // else if

				return (IServiceRequest)oChildLink;
			}
			set {
				bool bNotifyParent = false;
				bool bPropertyChanged = false;
				if (( value == null && _serviceRequestInspectionAttachmentsBaseData.SERVNO != NullDefault.IntDefault ) || ( value != null && _serviceRequestInspectionAttachmentsBaseData.SERVNO != ((IServiceRequestBase)value).ServiceRequestNumber ))
				{
					_serviceRequestInspectionAttachmentsBaseData.SetDirty( "SERVNO" );
					bPropertyChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bNotifyParent = true;
				} // if
				
				if (value == null || ((IServiceRequestBase)value).ServiceRequestNumber == 0)
				{
					RemoveChild("Welririx.CRM.ServiceRequest", "ServiceRequest");
					_serviceRequestInspectionAttachmentsBaseData.SERVNO = 1;
				} // if
				else
				{
					base.SetChild("Welririx.CRM.ServiceRequest", "ServiceRequest", (IComponent)value);
					_serviceRequestInspectionAttachmentsBaseData.SERVNO = ((IServiceRequestBase)value).ServiceRequestNumber;
				} // else
				_serviceRequestInspectionAttachmentsBaseData.SetNotNull("SERVNO");

				if (bNotifyParent)
				{
					NotifyParent();
				} // if 
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("SERVNO", _serviceRequestInspectionAttachmentsBaseData.SERVNO);
				} // if
			}
		} // ServiceRequest 

		public override string SystemLicense
		{
			get { return @"Customer Service"; }
		} // get SystemLicense

		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return _serviceRequestInspectionAttachmentsBaseData;
			} // get UnderlyingDataStore
		} // UnderlyingDataStore

		#endregion PROPERTIES

		#region PUBLIC_BASE_METHODS

		#region METHOD COMMENTS
		/// <summary>
		///	Returns a a collection of required fields missing.
		/// </summary>
		/// <returns><see cref="Result"/></returns>
		#endregion METHOD COMMENTS
		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;
			Result oIdResult = Result.Success;

			oResult = base.CheckAllRequired();

			if (Attachment != null)
			{
				oIdResult = ((IComponent)Attachment).CheckRequiredIDs();
			}
			if (((IComponent)Attachment).IsNullRec || this.IsNull("ATTCHMTKEY") || !oIdResult.IsSuccess)
			{
				oResult = oResult.Add(oIdResult);
				oResult = oResult.Add(new Result(3563000, ResultSeverity.Warning, LoadLocalString("Component_ErrorRequired", new string[]{"Attachment", "ServiceRequestInspectionAttachments"})));
			} // if
			if (this.ServiceRequest != null)
			{
				oIdResult = ((IComponent)this.ServiceRequest).CheckRequiredIDs();
			}
			if (this.ServiceRequest == null || ((IComponent)this.ServiceRequest).IsNullRec || this.IsNull("SERVNO") || !oIdResult.IsSuccess)
			{
				oResult = oResult.Add(oIdResult);
				oResult = oResult.Add(new Result(3563002, ResultSeverity.Warning, LoadLocalString("Component_ErrorRequired", new string[]{"ServiceRequest", "ServiceRequestInspectionAttachments"})));
			} // if
			return oResult;
		} // CheckAllRequired

		#region METHOD COMMENTS
		/// <summary>
		///	Validates that the components with updates have valid IDs that exist in the DB.
		///	Use CheckAllValues to check that the members are valid in the component.
		/// </summary>
		/// <returns><see cref="Result"/></returns>
		#endregion METHOD COMMENTS
		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result oIdResult = Result.Success;
			oResult = base.CheckChildrenInDatabase();

			if (Attachment != null)
			{
				oIdResult = ((IComponent)Attachment).CheckInDatabase();
				if (!oIdResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(3563001, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Attachment"})));
					oResult = oResult.Add(oIdResult);
				} // if
				else if ( IsDirty("ATTCHMTKEY") && !((IComponent)Attachment).IsEffective && ((IReadOnlyComponent)Attachment).IsLoaded )
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Warning, LoadLocalString("Component_ErrorNotEffective", new string[]{"Attachment"})));
				} // else
				else
				{
					Attachment = Attachment; // This code is to force the reset of the child reference driven by the one key property in the class.
				} // else
			} // if
			if (this.ServiceRequest != null)
			{
				oIdResult = ((IComponent)this.ServiceRequest).CheckInDatabase();
				if (!oIdResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(3563003, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"ServiceRequest"})));
					oResult = oResult.Add(oIdResult);
				} // if
				else if ( IsDirty("SERVNO") && !((IComponent)this.ServiceRequest).IsEffective && ((IReadOnlyComponent)this.ServiceRequest).IsLoaded )
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Warning, LoadLocalString("Component_ErrorNotEffective", new string[]{"ServiceRequest"})));
				} // else
				else
				{
					this.ServiceRequest = this.ServiceRequest; // This code is to force the reset of the child reference driven by the one key property in the class.
				} // else
			} // if
			return oResult;
		} // CheckChildrenInDatabase
		
		public override object GetDataValue( string name ) 
		{
			object value = null;
		
			switch ( name.ToUpper() )
			{
				case "ADDBY":
				{
					if ( CanAutoLoad(name) ) { this.LoadByKey(); }	
					value = _serviceRequestInspectionAttachmentsBaseData.ADDBY;
					break;
				}
				case "ADDDTTM":
				{
					if ( CanAutoLoad(name) ) { this.LoadByKey(); }	
					value = _serviceRequestInspectionAttachmentsBaseData.ADDDTTM;
					break;
				}
				
				
				case "ATTCHMTKEY":
				{
					value = _serviceRequestInspectionAttachmentsBaseData.ATTCHMTKEY;
					break;
				}
				case "DEFATTCHMT":
				{
					if ( CanAutoLoad(name) ) { this.LoadByKey(); }	
					value = _serviceRequestInspectionAttachmentsBaseData.DEFATTCHMT;
					break;
				}
				case "MODBY":
				{
					if ( CanAutoLoad(name) ) { this.LoadByKey(); }	
					value = _serviceRequestInspectionAttachmentsBaseData.MODBY;
					break;
				}
				case "MODDTTM":
				{
					if ( CanAutoLoad(name) ) { this.LoadByKey(); }	
					value = _serviceRequestInspectionAttachmentsBaseData.MODDTTM;
					break;
				}
				
				
				case "SERVNO":
				{
					value = _serviceRequestInspectionAttachmentsBaseData.SERVNO;
					break;
				}
				
				default:
				{
					value = base.GetDataValue( name );
					break;
				}
			} // switch
			
			return value;
		} // GetDataValue 

		#region METHOD COMMENTS
		/// <summary>
		/// This method gets the information for the update of the relationship table when a table is updated or a fields is updated.
		/// </summary>
		/// <param name="oFKRelationships">
		/// This is the array list that will store the relationship information.  If the relationship does not exist this method
		/// will add it.
		/// </param>
		/// <returns><see cref="Result"/></returns>
		#endregion METHOD COMMENTS
		public static Result GetFKRelationships ( ref Welririx.Core.Data.RelationPool oFKRelationships )
		{
			Result oResult = Result.Success;

			if (!oFKRelationships.ContainsKey("FK_ATTCHMTSRINSP_ATTCHMTKEY1"))
			{
				Welririx.Core.Data.CRelation oFKReference = new Welririx.Core.Data.CRelation();
				
				oFKReference.Name = @"FK_ATTCHMTSRINSP_ATTCHMTKEY";
				oFKReference.FromProdFamAndTable = @"CRM.ATTCHMTSRINSP";
				oFKReference.FromKey = @"ATTCHMTKEY";
				oFKReference.ToProdFamAndTable = @"Core.Attachments.ATTCHMT";
				oFKReference.ToKey = @"ATTCHMTKEY";
				oFKReference.CommonID = @"AttachmentServiceRequests";
				oFKRelationships.Add("FK_ATTCHMTSRINSP_ATTCHMTKEY1", oFKReference);
			} // if

			if (!oFKRelationships.ContainsKey("FK_ATTCHMTSRINSP_SERVNO1"))
			{
				Welririx.Core.Data.CRelation oFKReference = new Welririx.Core.Data.CRelation();
				
				oFKReference.Name = @"FK_ATTCHMTSRINSP_SERVNO";
				oFKReference.FromProdFamAndTable = @"CRM.ATTCHMTSRINSP";
				oFKReference.FromKey = @"SERVNO";
				oFKReference.ToProdFamAndTable = @"CRM.CUSTPROB";
				oFKReference.ToKey = @"SERVNO";
				oFKReference.CommonID = @"ServiceRequestAttachments";
				oFKRelationships.Add("FK_ATTCHMTSRINSP_SERVNO1", oFKReference);
			} // if

			return oResult;
		} // GetFKRelationships

		#region METHOD COMMENTS
		/// <summary>
		/// Returns the schema of the table this component represents.
		/// </summary>
		/// <param name="oTable">
		/// This parameter is the output Core.Data.SchemaTable object that contains the schema information 
		/// for this component's underlying datastore.
		/// </param>
		/// <returns><see cref="Result"/></returns>
		#endregion METHOD COMMENTS
		public static Result GetSchemaTable ( out SchemaTable oTable )
		{
			Result oResult = Result.Success;				
			SchemaColumn oSchemaColumn;
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						
						oTable.Name = "ATTCHMTSRINSP";
						oTable.Owner = "CRM";
						oTable.CommonID = @"ServiceRequestInspectionAttachments";
						oTable.ProductFamily = "CRM";
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.CRM.ServiceRequestInspectionAttachments";
						oTable.TableType = TableType.Standard;
						
						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "ADDBY";
						oSchemaColumn.CommonID = @"AddedBy";
						oSchemaColumn.DataType = "V";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length = 30;
						oSchemaColumn.UseSearchOrder = 0;
						oSchemaColumn.ShowSearchOrder = 0;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
						
						oTable.Columns.Add("ADDBY", oSchemaColumn);


						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "ADDDTTM";
						oSchemaColumn.CommonID = @"AddedDateTime";
						oSchemaColumn.DataType = "T";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length = 0;
						oSchemaColumn.UseSearchOrder = 0;
						oSchemaColumn.ShowSearchOrder = 0;
						oSchemaColumn.DefaultValue = "GETDATE()";
						oSchemaColumn.HasCheckConstraint = false;
						
						oTable.Columns.Add("ADDDTTM", oSchemaColumn);


						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "ATTCHMTKEY";
						oSchemaColumn.CommonID = @"Attachment";
						oSchemaColumn.DataType = "I";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length = 0;
						oSchemaColumn.UseSearchOrder = 0;
						oSchemaColumn.ShowSearchOrder = 0;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
						
						oSchemaColumn.FKey = "Core.Attachments.ATTCHMT";
						oSchemaColumn.FKeyAsCommonID = "Core.Attachments.Attachment";
						oSchemaColumn.FKeyColName = "ATTCHMTKEY";
						oSchemaColumn.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("ATTCHMTKEY");

						oTable.Columns.Add("ATTCHMTKEY", oSchemaColumn);


						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "DEFATTCHMT";
						oSchemaColumn.CommonID = @"IsDefault";
						oSchemaColumn.DataType = "V";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length = 1;
						oSchemaColumn.UseSearchOrder = 0;
						oSchemaColumn.ShowSearchOrder = 0;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
						
						oTable.Columns.Add("DEFATTCHMT", oSchemaColumn);


						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "MODBY";
						oSchemaColumn.CommonID = @"LastModifiedBy";
						oSchemaColumn.DataType = "V";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length = 30;
						oSchemaColumn.UseSearchOrder = 0;
						oSchemaColumn.ShowSearchOrder = 0;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
						
						oTable.Columns.Add("MODBY", oSchemaColumn);


						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "MODDTTM";
						oSchemaColumn.CommonID = @"LastModifiedDateTime";
						oSchemaColumn.DataType = "T";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length = 0;
						oSchemaColumn.UseSearchOrder = 0;
						oSchemaColumn.ShowSearchOrder = 0;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
						
						oTable.Columns.Add("MODDTTM", oSchemaColumn);


						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "SERVNO";
						oSchemaColumn.CommonID = @"ServiceRequest";
						oSchemaColumn.DataType = "I";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length = 0;
						oSchemaColumn.UseSearchOrder = 0;
						oSchemaColumn.ShowSearchOrder = 0;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
						
						oSchemaColumn.FKey = "CRM.CUSTPROB";
						oSchemaColumn.FKeyAsCommonID = "CRM.ServiceRequest";
						oSchemaColumn.FKeyColName = "SERVNO";
						oSchemaColumn.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("SERVNO");

						oTable.Columns.Add("SERVNO", oSchemaColumn);


						m_SchemaTable = oTable;
					} // if
				} // lock
			} // if
			oTable = m_SchemaTable;
			
			return oResult;
		} // GetSchemaTable 

		#region METHOD COMMENTS
		/// <summary>
		/// Returns the Table name of the collection of which this child is element.	
		/// </summary>
		/// <param name="sFKCommonID">
		/// sFKCommonID is the common id of a foreign key for which we want the
		/// corresponding member collection table name.
		/// </param>
		/// <returns><see cref="string"/></returns>
		#endregion METHOD COMMENTS
		public static string GetTableNameOfChildCollection ( string sFKCommonID )
		{
			return null;
		} // GetTableNameOfChildCollection 

		protected override Result GetTheSchemaTable( out SchemaTable oTable )
		{
			Result oResult = Result.Success;
			oTable = null;

			oResult = GetSchemaTable( out oTable );
			if ( oResult.IsSuccess )
			{
				oResult = this.AppendParentClassColumnsToSchema(ref oTable);
			} // if

			return oResult;
		} // GetTheSchemaTable

		public override Result SetDataValue( string name, object value ) 
		{
			Result oResult = Result.Success;
			string sName = name.ToUpper();

			switch ( sName ) 
			{
				case "ADDBY":
				{
					if ( CanAutoLoad(name) ) { this.LoadByKey(); }	
					if ( value is System.String ) 
					{
						if ( (System.String)value != _serviceRequestInspectionAttachmentsBaseData.ADDBY ) 
						{
							_serviceRequestInspectionAttachmentsBaseData.SetDirty( "ADDBY" );
							_serviceRequestInspectionAttachmentsBaseData.ADDBY = (System.String)value;
							InternalOnPropertyChanged("ADDBY", _serviceRequestInspectionAttachmentsBaseData.ADDBY);
						} // if
						if ( Welririx.Core.Business.Component.IsEmptyValue(value) ) 
						{	 
							_serviceRequestInspectionAttachmentsBaseData.SetNull("ADDBY");
						} // if
						else
						{
							_serviceRequestInspectionAttachmentsBaseData.SetNotNull( "ADDBY" ); 
						} // else 
					} // if
					else
					{
						oResult = new Result( 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}) );
					} // else
					break;
				}
				case "ADDDTTM":
				{
					if ( CanAutoLoad(name) ) { this.LoadByKey(); }	
					if ( value is System.DateTime ) 
					{
						if ( (System.DateTime)value != _serviceRequestInspectionAttachmentsBaseData.ADDDTTM ) 
						{
							_serviceRequestInspectionAttachmentsBaseData.SetDirty( "ADDDTTM" );
							_serviceRequestInspectionAttachmentsBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _serviceRequestInspectionAttachmentsBaseData.ADDDTTM);
						} // if
						if ( Welririx.Core.Business.Component.IsEmptyValue(value) ) 
						{	 
							_serviceRequestInspectionAttachmentsBaseData.SetNull("ADDDTTM");
						} // if
						else
						{
							_serviceRequestInspectionAttachmentsBaseData.SetNotNull( "ADDDTTM" ); 
						} // else 
					} // if
					else
					{
						oResult = new Result( 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}) );
					} // else
					break;
				}
				
				
				case "ATTCHMTKEY":
				{
					if ( value is System.Int32 ) 
					{
						if ( (System.Int32)value != _serviceRequestInspectionAttachmentsBaseData.ATTCHMTKEY ) 
						{
							_serviceRequestInspectionAttachmentsBaseData.SetDirty( "ATTCHMTKEY" );
							this.IsValid = false;
							this.IsLoaded = false;
							_serviceRequestInspectionAttachmentsBaseData.ATTCHMTKEY = (System.Int32)value;
							this.NotifyParent();
							InternalOnPropertyChanged("ATTCHMTKEY", _serviceRequestInspectionAttachmentsBaseData.ATTCHMTKEY);
						} // if
						if ( Welririx.Core.Business.Component.IsEmptyValue(value) ) 
						{	 
							_serviceRequestInspectionAttachmentsBaseData.SetNull("ATTCHMTKEY");
						} // if
						else
						{
							_serviceRequestInspectionAttachmentsBaseData.SetNotNull( "ATTCHMTKEY" ); 
						} // else 
					} // if
					else
					{
						oResult = new Result( 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}) );
					} // else
					break;
				}
				case "DEFATTCHMT":
				{
					if ( CanAutoLoad(name) ) { this.LoadByKey(); }	
					if ( value is System.String ) 
					{
						if ( (System.String)value != _serviceRequestInspectionAttachmentsBaseData.DEFATTCHMT ) 
						{
							_serviceRequestInspectionAttachmentsBaseData.SetDirty( "DEFATTCHMT" );
							_serviceRequestInspectionAttachmentsBaseData.DEFATTCHMT = (System.String)value;
							InternalOnPropertyChanged("DEFATTCHMT", _serviceRequestInspectionAttachmentsBaseData.DEFATTCHMT);
						} // if
						if ( Welririx.Core.Business.Component.IsEmptyValue(value) ) 
						{	 
							_serviceRequestInspectionAttachmentsBaseData.SetNull("DEFATTCHMT");
						} // if
						else
						{
							_serviceRequestInspectionAttachmentsBaseData.SetNotNull( "DEFATTCHMT" ); 
						} // else 
					} // if
					else
					{
						oResult = new Result( 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}) );
					} // else
					break;
				}
				case "MODBY":
				{
					if ( CanAutoLoad(name) ) { this.LoadByKey(); }	
					if ( value is System.String ) 
					{
						if ( (System.String)value != _serviceRequestInspectionAttachmentsBaseData.MODBY ) 
						{
							_serviceRequestInspectionAttachmentsBaseData.SetDirty( "MODBY" );
							_serviceRequestInspectionAttachmentsBaseData.MODBY = (System.String)value;
							InternalOnPropertyChanged("MODBY", _serviceRequestInspectionAttachmentsBaseData.MODBY);
						} // if
						if ( Welririx.Core.Business.Component.IsEmptyValue(value) ) 
						{	 
							_serviceRequestInspectionAttachmentsBaseData.SetNull("MODBY");
						} // if
						else
						{
							_serviceRequestInspectionAttachmentsBaseData.SetNotNull( "MODBY" ); 
						} // else 
					} // if
					else
					{
						oResult = new Result( 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}) );
					} // else
					break;
				}
				case "MODDTTM":
				{
					if ( CanAutoLoad(name) ) { this.LoadByKey(); }	
					if ( value is System.DateTime ) 
					{
						if ( (System.DateTime)value != _serviceRequestInspectionAttachmentsBaseData.MODDTTM ) 
						{
							_serviceRequestInspectionAttachmentsBaseData.SetDirty( "MODDTTM" );
							_serviceRequestInspectionAttachmentsBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _serviceRequestInspectionAttachmentsBaseData.MODDTTM);
						} // if
						if ( Welririx.Core.Business.Component.IsEmptyValue(value) ) 
						{	 
							_serviceRequestInspectionAttachmentsBaseData.SetNull("MODDTTM");
						} // if
						else
						{
							_serviceRequestInspectionAttachmentsBaseData.SetNotNull( "MODDTTM" ); 
						} // else 
					} // if
					else
					{
						oResult = new Result( 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}) );
					} // else
					break;
				}
				
				
				case "SERVNO":
				{
					if ( value is System.Int32 ) 
					{
						if ( (System.Int32)value != _serviceRequestInspectionAttachmentsBaseData.SERVNO ) 
						{
							_serviceRequestInspectionAttachmentsBaseData.SetDirty( "SERVNO" );
							this.IsValid = false;
							this.IsLoaded = false;
							_serviceRequestInspectionAttachmentsBaseData.SERVNO = (System.Int32)value;
							this.NotifyParent();
							InternalOnPropertyChanged("SERVNO", _serviceRequestInspectionAttachmentsBaseData.SERVNO);
						} // if
						if ( Welririx.Core.Business.Component.IsEmptyValue(value) ) 
						{	 
							_serviceRequestInspectionAttachmentsBaseData.SetNull("SERVNO");
						} // if
						else
						{
							_serviceRequestInspectionAttachmentsBaseData.SetNotNull( "SERVNO" ); 
						} // else 
					} // if
					else
					{
						oResult = new Result( 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}) );
					} // else
					break;
				}
				
				default:
				{
					oResult = base.SetDataValue( name, value );
					break;
				}
			} // switch
			
			return oResult;
		} // SetDataValue 

		#region METHOD COMMENTS
		/// <summary>
		/// Sets data fields in the component to their default value.
		/// </summary>
		#endregion METHOD COMMENTS
		public override void SetDefaultValues() 
		{
			_serviceRequestInspectionAttachmentsBaseData.ADDBY = NullDefault.StringDefault;
			_serviceRequestInspectionAttachmentsBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_serviceRequestInspectionAttachmentsBaseData.ATTCHMTKEY = NullDefault.IntDefault;
			_serviceRequestInspectionAttachmentsBaseData.DEFATTCHMT = NullDefault.StringDefault;
			_serviceRequestInspectionAttachmentsBaseData.MODBY = NullDefault.StringDefault;
			_serviceRequestInspectionAttachmentsBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_serviceRequestInspectionAttachmentsBaseData.SERVNO = NullDefault.IntDefault;
			
			base.SetDefaultValues();
		} // SetDefaultValues 
		#endregion PUBLIC_BASE_METHODS

		#region COMPONENT_DATA

		#region NESTED COMPONENT_DATA CLASS

		/// <summary>
		/// Nested class that contains the data for this class.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode( "Component Generator Rev 8.4.0.0", "8.4.0.0" )]
		public class ServiceRequestInspectionAttachmentsBaseData: Welririx.Core.Business.ComponentData< ServiceRequestInspectionAttachmentsBaseData > 
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public int ATTCHMTKEY;
			public string DEFATTCHMT;
			public string MODBY;
			public DateTime MODDTTM;
			public int SERVNO;
			
			public ServiceRequestInspectionAttachmentsBaseData(): 
				base( 7 )
			{
			} // ServiceRequestInspectionAttachmentsBaseData

			public override int GetColumnIndex (string name)
			{
				int iIndex = -1;
				switch ( name.ToUpper() )
				{
					case "ADDBY": { iIndex = 0; break; }
					case "ADDDTTM": { iIndex = 1; break; }
					case "ATTCHMTKEY": { iIndex = 2; break; }
					case "DEFATTCHMT": { iIndex = 3; break; }
					case "MODBY": { iIndex = 4; break; }
					case "MODDTTM": { iIndex = 5; break; }
					case "SERVNO": { iIndex = 6; break; }
				} // switch
				return iIndex;
			} // GetColumnIndex

			protected override void Copy (ServiceRequestInspectionAttachmentsBase.ServiceRequestInspectionAttachmentsBaseData from, ServiceRequestInspectionAttachmentsBase.ServiceRequestInspectionAttachmentsBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ATTCHMTKEY = from.ATTCHMTKEY;
				to.DEFATTCHMT = from.DEFATTCHMT;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.SERVNO = from.SERVNO;
			} // Copy
		} // class ServiceRequestInspectionAttachmentsBaseData

		#endregion NESTED COMPONENT_DATA CLASS

		#region INSTANCE VARS

		private ServiceRequestInspectionAttachmentsBaseData _serviceRequestInspectionAttachmentsBaseData = new ServiceRequestInspectionAttachmentsBaseData();
		
		#endregion INSTANCE VARS

		#region STATIC_VARS

		protected static SchemaTable m_SchemaTable;
		static private object m_SchemaTableSync = new object();
		
		#endregion STATIC_VARS

		#endregion COMPONENT_DATA
	} // CLASS - ServiceRequestInspectionAttachmentsBase	
} // NAMESPACE
