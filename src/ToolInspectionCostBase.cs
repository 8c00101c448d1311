/*
 * Represents one tool inspection cost row in CRM.ICSTTOOL, a child of a service request through
 * SERVNO. Plain columns are read and written through GetDataValue and SetDataValue against the
 * nested ToolInspectionCostBaseData buffer, which first loads the record by key when CanAutoLoad
 * allows. The service request, the two budget keys and the two budget numbers are foreign-key
 * child components, kept in step with their key columns through GetChild, SetChild and
 * RemoveChild. CheckAllRequired and CheckChildrenInDatabase validate the record and its children.
 * GetSchemaTable builds the schema once under a lock and caches it in a static field.
 */
namespace Welririx.CRM
{
	using System;
	using System.Runtime.Serialization;

	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;

	using Welririx.Resources;

	/// <summary>
	/// The column names of CRM.ICSTTOOL.
	/// </summary>
	public static class ToolInspectionCostTable
	{
		public const string COSTKEY = "COSTKEY";
		public const string DSTBGTKEY = "DSTBGTKEY";
		public const string DSTBGTNO = "DSTBGTNO";
		public const string SERVNO = "SERVNO";
		public const string SRCBGTKEY = "SRCBGTKEY";
		public const string SRCBGTNO = "SRCBGTNO";
		public const string TOOLCODE = "TOOLCODE";
	}

	/// <summary>
	/// Abstract: concrete tool inspection cost classes derive from this and share its buffer,
	/// validation and schema.
	/// </summary>
	public abstract class ToolInspectionCostBase : Component, IToolInspectionCostBase
	{
		/// <summary>
		/// One table for every derived class, filled once by GetSchemaTable under
		/// m_SchemaTableSync.
		/// </summary>
		protected static SchemaTable m_SchemaTable;

		private ToolInspectionCostBaseData _toolInspectionCostBaseData = new ToolInspectionCostBaseData();

		#region Constructors

		/// <summary>
		/// Sets the table and its COSTKEY key and registers the SERVNO linkage to CUSTPROB. It then
		/// puts every buffer column at its NullDefault value.
		/// </summary>
		public ToolInspectionCostBase()
		{
			m_sTableName = "ICSTTOOL";

			KeyColumns.Add(new DBRef(m_sTableName, ToolInspectionCostTable.COSTKEY));

			ParentLinkages.Add(new DBParentLinkage("SERVNO", "SERVNO", "CUSTPROB"));

			SetDefaultValues();
		}

		/// <summary>
		/// Runs the same setup as the default constructor, including SetDefaultValues, after the
		/// base serialization constructor has run.
		/// </summary>
		public ToolInspectionCostBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "ICSTTOOL";

			KeyColumns.Add(new DBRef(m_sTableName, ToolInspectionCostTable.COSTKEY));

			ParentLinkages.Add(new DBParentLinkage("SERVNO", "SERVNO", "CUSTPROB"));

			SetDefaultValues();
		}

		#endregion Constructors

		#region Properties and Indexers

		public virtual System.DateTime ChargeDateTimeEnd
		{
			get { return (System.DateTime)GetDataValue("CHRGDTTMTO"); }
			set { SetDataValue("CHRGDTTMTO", value); }
		}

		public virtual System.DateTime ChargeDateTimeStart
		{
			get { return (System.DateTime)GetDataValue("CHRGDTTM"); }
			set { SetDataValue("CHRGDTTM", value); }
		}

		public virtual System.String Comments
		{
			get { return (System.String)GetDataValue("COMMENTS"); }
			// A null value is turned into NullDefault.StringDefault because SetDataValue rejects
			// null: IsInstanceOfType(null) is false, so it returns error 28011.
			set { SetDataValue("COMMENTS", value ?? NullDefault.StringDefault); }
		}

		public virtual System.Int32 CostKey
		{
			// Reads the buffer directly: COSTKEY is the registered key column, so neither this
			// getter nor GetDataValue loads before reading it.
			get { return _toolInspectionCostBaseData.COSTKEY; }
			set { SetDataValue("COSTKEY", value); }
		}

		public virtual IBudgetNumber DestinationBudgetKey
		{
			// Both budget key properties share GetBudgetKey and SetBudgetKey and are told apart
			// only by column and child name.
			get { return GetBudgetKey("DSTBGTKEY", "DestinationBudgetKey"); }
			set { SetBudgetKey("DSTBGTKEY", "DestinationBudgetKey", value); }
		}

		public virtual ICRMBudgetNumber DestinationBudgetNumber
		{
			get { return GetBudgetNumber("DSTBGTNO", "DestinationBudgetNumber"); }
			set { SetBudgetNumber("DSTBGTNO", "DestinationBudgetNumber", value); }
		}

		public virtual System.Double QuantityUsed
		{
			get { return (System.Double)GetDataValue("USAGE"); }
			set { SetDataValue("USAGE", value); }
		}

		public virtual System.Decimal Rate
		{
			get { return (System.Decimal)GetDataValue("RATE"); }
			// Stored rounded to four places with Math.Round's default round-to-even rule:
			// 12.345678 becomes 12.3457, and 1.00005 becomes 1.0000.
			set { SetDataValue("RATE", Math.Round(value, 4)); }
		}

		public virtual IServiceRequest ServiceRequest
		{
			get
			{
				if (CanAutoLoad("SERVNO"))
					LoadByKey();

				Result oResult = null;
				IComponent oComponent = null;

				// An empty SERVNO becomes 1, the schema default for this column, and is marked
				// not-null before GetChild runs.
				if (_toolInspectionCostBaseData.SERVNO == NullDefault.IntDefault)
				{
					_toolInspectionCostBaseData.SERVNO = 1;
					_toolInspectionCostBaseData.SetNotNull("SERVNO");
				}

				// When GetChild reports NewChildComponent, the fresh child takes this record's
				// SERVNO. Otherwise an existing child's number is copied into the buffer and
				// announced, so the buffer follows the child.
				oResult = GetChild("Welririx.CRM.ServiceRequest", "ServiceRequest", ref oComponent, true);
				if (oResult[0].Code == ResultCode.NewChildComponent)
				{
					((IServiceRequestBase)oComponent).ServiceRequestNumber = _toolInspectionCostBaseData.SERVNO;
				}
				else if (oComponent != null)
				{
					_toolInspectionCostBaseData.SERVNO = ((IServiceRequestBase)oComponent).ServiceRequestNumber;
					InternalOnPropertyChanged("SERVNO", _toolInspectionCostBaseData.SERVNO);
				}

				return (IServiceRequest)oComponent;
			}
			set
			{
				if (CanAutoLoad("SERVNO"))
					LoadByKey();

				Boolean aReRegChildPK = false;

				// A change is flagged when the key would differ, for example SERVNO 1 and a
				// request numbered 42. The column is then marked dirty, and the change is
				// announced at the end.
				if ((value == null && _toolInspectionCostBaseData.SERVNO != NullDefault.IntDefault)
					|| (value != null && _toolInspectionCostBaseData.SERVNO != value.ServiceRequestNumber))
				{
					_toolInspectionCostBaseData.SetDirty("SERVNO");
					aReRegChildPK = true;
				}

				// A null request, or one numbered 0, removes the child and puts SERVNO back to 1,
				// not to NullDefault.IntDefault.
				if (value == null || value.ServiceRequestNumber == 0)
				{
					RemoveChild("Welririx.CRM.ServiceRequest", "ServiceRequest");
					_toolInspectionCostBaseData.SERVNO = 1;
				}
				else
				{
					SetChild("Welririx.CRM.ServiceRequest", "ServiceRequest", value);
					_toolInspectionCostBaseData.SERVNO = value.ServiceRequestNumber;
				}

				// SERVNO is marked not-null on every set, including after it is cleared to 1.
				_toolInspectionCostBaseData.SetNotNull("SERVNO");

				if (aReRegChildPK == true)
					InternalOnPropertyChanged("SERVNO", _toolInspectionCostBaseData.SERVNO);
			}
		}

		public virtual IBudgetNumber SourceBudgetKey
		{
			get { return GetBudgetKey("SRCBGTKEY", "SourceBudgetKey"); }
			set { SetBudgetKey("SRCBGTKEY", "SourceBudgetKey", value); }
		}

		public virtual ICRMBudgetNumber SourceBudgetNumber
		{
			get { return GetBudgetNumber("SRCBGTNO", "SourceBudgetNumber"); }
			set { SetBudgetNumber("SRCBGTNO", "SourceBudgetNumber", value); }
		}

		public virtual System.String Tool
		{
			get { return (System.String)GetDataValue("TOOLCODE"); }
			set { SetDataValue("TOOLCODE", value ?? NullDefault.StringDefault); }
		}

		public virtual System.Decimal TotalCost
		{
			get { return (System.Decimal)GetDataValue("TOTCOST"); }
			set { SetDataValue("TOTCOST", Math.Round(value, 4)); }
		}

		public override string SystemLicense { get { return "Customer Service"; } }

		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _toolInspectionCostBaseData; }
		}

		#endregion Properties and Indexers

		#region Foreign key children

		/// <summary>A Resources.BudgetNumber child held by its key column (DSTBGTKEY, SRCBGTKEY); an empty key means the null record.</summary>
		private IBudgetNumber GetBudgetKey(string column, string name)
		{
			if (CanAutoLoad(column))
				LoadByKey();

			IComponent oComponent = null;

			// The int cast means column must be an integer key column, DSTBGTKEY or SRCBGTKEY. An
			// empty key becomes 1, the schema default.
			if ((int)_toolInspectionCostBaseData.GetValue(column) == NullDefault.IntDefault)
				_toolInspectionCostBaseData.SetValue(column, 1);

			Result oResult = GetChild("Welririx.Resources.BudgetNumber", name, ref oComponent, true);
			// Same exchange as in ServiceRequest: a new child takes the column's key, while an
			// existing child's BudgetNumberKey is written back and announced.
			if (oResult[0].Code == ResultCode.NewChildComponent)
			{
				((IBudgetNumber)oComponent).BudgetNumberKey = (int)_toolInspectionCostBaseData.GetValue(column);
			}
			else if (oComponent != null)
			{
				_toolInspectionCostBaseData.SetValue(column, ((IBudgetNumber)oComponent).BudgetNumberKey);
				InternalOnPropertyChanged(column, _toolInspectionCostBaseData.GetValue(column));
			}

			return (IBudgetNumber)oComponent;
		}

		private void SetBudgetKey(string column, string name, IBudgetNumber value)
		{
			if (CanAutoLoad(column))
				LoadByKey();

			int iKey = (int)_toolInspectionCostBaseData.GetValue(column);
			// For example, a stored key of 1 and a budget number with key 7 gives true, so the
			// column is marked dirty, set to 7 and announced. Equal keys still call SetChild but
			// are neither dirtied nor announced.
			Boolean aReRegChildPK = (value == null && iKey != NullDefault.IntDefault) || (value != null && iKey != value.BudgetNumberKey);

			if (aReRegChildPK)
				_toolInspectionCostBaseData.SetDirty(column);

			// A null value or key 0 removes the child and stores 1.
			if (value == null || value.BudgetNumberKey == 0)
			{
				RemoveChild("Welririx.Resources.BudgetNumber", name);
				_toolInspectionCostBaseData.SetValue(column, 1);
			}
			else
			{
				SetChild("Welririx.Resources.BudgetNumber", name, value);
				_toolInspectionCostBaseData.SetValue(column, value.BudgetNumberKey);
			}

			if (aReRegChildPK)
				InternalOnPropertyChanged(column, _toolInspectionCostBaseData.GetValue(column));
		}

		/// <summary>A CRM.CRMBudgetNumber child held by its code column (DSTBGTNO, SRCBGTNO); an empty code means " ".</summary>
		private ICRMBudgetNumber GetBudgetNumber(string column, string name)
		{
			if (CanAutoLoad(column))
				LoadByKey();

			IComponent oComponent = null;

			// String counterpart of GetBudgetKey: column must be DSTBGTNO or SRCBGTNO, and an
			// empty code becomes a single space, the schema default for these columns.
			if ((string)_toolInspectionCostBaseData.GetValue(column) == NullDefault.StringDefault)
				_toolInspectionCostBaseData.SetValue(column, " ");

			Result oResult = GetChild("Welririx.CRM.CRMBudgetNumber", name, ref oComponent, true);
			if (oResult[0].Code == ResultCode.NewChildComponent)
			{
				((IComponentCode)oComponent).Code = (string)_toolInspectionCostBaseData.GetValue(column);
			}
			else if (oComponent != null)
			{
				_toolInspectionCostBaseData.SetValue(column, ((IComponentCode)oComponent).Code);
				InternalOnPropertyChanged(column, _toolInspectionCostBaseData.GetValue(column));
			}

			return (ICRMBudgetNumber)oComponent;
		}

		private void SetBudgetNumber(string column, string name, ICRMBudgetNumber value)
		{
			if (CanAutoLoad(column))
				LoadByKey();

			string sCode = (string)_toolInspectionCostBaseData.GetValue(column);
			Boolean aReRegChildPK = (value == null && sCode != NullDefault.StringDefault) || (value != null && sCode != value.Code);

			if (aReRegChildPK)
				_toolInspectionCostBaseData.SetDirty(column);

			// Only an exactly empty code clears the child; the column then holds a single space,
			// matching what GetBudgetNumber substitutes.
			if (value == null || value.Code == "")
			{
				RemoveChild("Welririx.CRM.CRMBudgetNumber", name);
				_toolInspectionCostBaseData.SetValue(column, " ");
			}
			else
			{
				SetChild("Welririx.CRM.CRMBudgetNumber", name, value);
				_toolInspectionCostBaseData.SetValue(column, value.Code);
			}

			if (aReRegChildPK)
				InternalOnPropertyChanged(column, _toolInspectionCostBaseData.GetValue(column));
		}

		#endregion Foreign key children

		#region Instance Methods

		protected override Result CheckAllRequired()
		{
			Result oValRslt = Result.Success;
			Result oRecChk = Result.Success;

			oValRslt = base.CheckAllRequired();

			// COSTKEY may be missing only while the record is New; any other status reports error
			// 1277000.
			if (IsNull("COSTKEY") && ComponentStatus != ComponentProcessStatus.New)
				oValRslt = oValRslt.Add(new Result(1277000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {
					"CostKey", "ToolInspectionCost" })));

			if (ServiceRequest != null)
				oRecChk = ServiceRequest.CheckRequiredIDs();
			// Error 1277003 is added when the request is missing, is the null record, has a null
			// SERVNO, or fails CheckRequiredIDs. In that last case the failed result is added with
			// it.
			if (ServiceRequest == null || ServiceRequest.IsNullRec || IsNull("SERVNO") || !oRecChk.IsSuccess)
			{
				oValRslt = oValRslt.Add(oRecChk);
				oValRslt = oValRslt.Add(new Result(1277003, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {
					"ServiceRequest", "ToolInspectionCost" })));
			}
			return oValRslt;
		}

		protected override Result CheckChildrenInDatabase()
		{
			// Each present child is checked with its own error code, 1277001 to 1277006 except
			// 1277003, which CheckAllRequired uses. TOOLCODE is a plain string column here and has
			// no child to check.
			Result oValRslt = base.CheckChildrenInDatabase();

			// The lambda assigns the property to itself, so after a successful check the setter
			// copies the child's current key into the column.
			if (DestinationBudgetKey != null)
				oValRslt = oValRslt.Add(CheckChildInDatabase(DestinationBudgetKey, "DSTBGTKEY", "DestinationBudgetKey", 1277001, () => DestinationBudgetKey = DestinationBudgetKey));
			if (DestinationBudgetNumber != null)
				oValRslt = oValRslt.Add(CheckChildInDatabase(DestinationBudgetNumber, "DSTBGTNO", "DestinationBudgetNumber", 1277002, () => DestinationBudgetNumber = DestinationBudgetNumber));
			if (ServiceRequest != null)
				oValRslt = oValRslt.Add(CheckChildInDatabase(ServiceRequest, "SERVNO", "ServiceRequest", 1277004, () => ServiceRequest = ServiceRequest));
			if (SourceBudgetKey != null)
				oValRslt = oValRslt.Add(CheckChildInDatabase(SourceBudgetKey, "SRCBGTKEY", "SourceBudgetKey", 1277005, () => SourceBudgetKey = SourceBudgetKey));
			if (SourceBudgetNumber != null)
				oValRslt = oValRslt.Add(CheckChildInDatabase(SourceBudgetNumber, "SRCBGTNO", "SourceBudgetNumber", 1277006, () => SourceBudgetNumber = SourceBudgetNumber));
			return oValRslt;
		}

		/// <summary>The child's record must exist and, when the key was changed, be effective; then the key buffer is refreshed.</summary>
		private Result CheckChildInDatabase(IComponent oChild, string column, string name, long code, Action refreshKey)
		{
			// A failed existence check returns this child's code with the check's own result
			// appended, and the key is not refreshed.
			Result oRecChk = oChild.CheckInDatabase();
			if (!oRecChk.IsSuccess)
				return new Result(code, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { name })).Add(oRecChk);
			// Effectiveness matters only when the column was changed in this edit and the child is
			// loaded; an unchanged key passes even if its record is no longer effective.
			if (IsDirty(column) && !oChild.IsEffective && ((IReadOnlyComponent)oChild).IsLoaded)
				return new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { name }));
			refreshKey();  // Force the Key buffer to update
			return Result.Success;
		}

		public override System.Object GetDataValue(string name)
		{
			string sUpperName = name.ToUpper();

			// Unknown names go to the base component before any load.
			if (_toolInspectionCostBaseData.GetColumnIndex(sUpperName) < 0)
				return base.GetDataValue(name);

			// COSTKEY never triggers LoadByKey; every other buffer column may.
			if (sUpperName != "COSTKEY" && CanAutoLoad(sUpperName))
				LoadByKey();

			return _toolInspectionCostBaseData.GetValue(sUpperName);
		}

		public override Result SetDataValue(string name, Object value)
		{
			string sUpperName = name.ToUpper();
			System.Type oType = _toolInspectionCostBaseData.GetColumnIndex(sUpperName) < 0 ? null : _toolInspectionCostBaseData.GetColumnType(sUpperName);

			if (oType == null)
				return base.SetDataValue(name, value);

			if (sUpperName != "COSTKEY" && CanAutoLoad(sUpperName))
				LoadByKey();

			// The value must already be of the column's type: SetDataValue("RATE", 5) fails with
			// 28011 because a boxed int is not a Decimal, and null always fails.
			if (!oType.IsInstanceOfType(value))
				return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
					name, oType.FullName, Convert.ToString(value) }));

			// An equal value is neither dirtied nor announced, yet the null flag below is still
			// refreshed.
			if (!value.Equals(_toolInspectionCostBaseData.GetValue(sUpperName)))
			{
				_toolInspectionCostBaseData.SetDirty(sUpperName);
				_toolInspectionCostBaseData.SetValue(sUpperName, value);
				// A new key means a different record, so the component is marked invalid and
				// unloaded, and the parent is notified.
				if (sUpperName == "COSTKEY")
				{
					IsValid = false;
					IsLoaded = false;
					NotifyParent();
				}
				InternalOnPropertyChanged(sUpperName, value);
			}

			// IsEmptyValue decides the null flag on every accepted write, so writing an empty
			// value marks the column null even when it is unchanged.
			if (IsEmptyValue(value))
				_toolInspectionCostBaseData.SetNull(sUpperName);
			else
				_toolInspectionCostBaseData.SetNotNull(sUpperName);

			return Result.Success;
		}

		public override void SetDefaultValues()
		{
			// All 17 buffer columns are reset. The foreign keys start at NullDefault rather than
			// the schema defaults of 1 and " ", which the service request and budget getters
			// substitute on first read.
			_toolInspectionCostBaseData.ADDBY = NullDefault.StringDefault;
			_toolInspectionCostBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_toolInspectionCostBaseData.CHRGDTTM = NullDefault.DateTimeDefault;
			_toolInspectionCostBaseData.CHRGDTTMTO = NullDefault.DateTimeDefault;
			_toolInspectionCostBaseData.COMMENTS = NullDefault.StringDefault;
			_toolInspectionCostBaseData.COSTKEY = NullDefault.IntDefault;
			_toolInspectionCostBaseData.DSTBGTKEY = NullDefault.IntDefault;
			_toolInspectionCostBaseData.DSTBGTNO = NullDefault.StringDefault;
			_toolInspectionCostBaseData.MODBY = NullDefault.StringDefault;
			_toolInspectionCostBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_toolInspectionCostBaseData.RATE = NullDefault.DecimalDefault;
			_toolInspectionCostBaseData.SERVNO = NullDefault.IntDefault;
			_toolInspectionCostBaseData.SRCBGTKEY = NullDefault.IntDefault;
			_toolInspectionCostBaseData.SRCBGTNO = NullDefault.StringDefault;
			_toolInspectionCostBaseData.TOOLCODE = NullDefault.StringDefault;
			_toolInspectionCostBaseData.TOTCOST = NullDefault.DecimalDefault;
			_toolInspectionCostBaseData.USAGE = NullDefault.DoubleDefault;
			base.SetDefaultValues();
		}

		#endregion Instance Methods

		#region OTM - Table Methods

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			// Six relations, one for each foreign-key column, including TOOLCODE.
			CRelation[] oRelations = {
				new CRelation("FK_ICSTTOOL_DSTBGTKEY", "CRM.ICSTTOOL", "DSTBGTKEY", "Resources.BUDGETNUMBER", "BUDGETNUMBERKEY", "ToolInspectionCosts"),
				new CRelation("FK_ICSTTOOL_DSTBGTNO", "CRM.ICSTTOOL", "DSTBGTNO", "CRM.CRMBUDGET", "CODE", "BudgetToolInspectionCosts"),
				new CRelation("FK_ICSTTOOL_SERVNO", "CRM.ICSTTOOL", "SERVNO", "CRM.CUSTPROB", "SERVNO", "ToolInspectionCosts"),
				new CRelation("FK_ICSTTOOL_SRCBGTKEY", "CRM.ICSTTOOL", "SRCBGTKEY", "Resources.BUDGETNUMBER", "BUDGETNUMBERKEY", "ToolInspectionCosts"),
				new CRelation("FK_ICSTTOOL_SRCBGTNO", "CRM.ICSTTOOL", "SRCBGTNO", "CRM.CRMBUDGET", "CODE", "ToolInspectionCosts"),
				new CRelation("FK_ICSTTOOL_TOOLCODE", "CRM.ICSTTOOL", "TOOLCODE", "CRM.CRMTOOL", "CODE", "ToolInspectionCosts"),
			};

			foreach (CRelation oRelation in oRelations)
			{
				// Each relation is stored under its name plus "1", for example
				// FK_ICSTTOOL_SERVNO1, and only when that name is absent, so a second call or an
				// entry already in the pool is left unchanged.
				if (!oFKRelationships.ContainsKey(oRelation.Name + "1"))
					oFKRelationships.Add(oRelation.Name + "1", oRelation);
			}
			return Result.Success;
		}

		static private object m_SchemaTableSync = new object();

		static public Result GetSchemaTable(out SchemaTable oTable)
		{
			// Double-checked: the outer test skips the lock once the table exists, and the inner
			// test stops a thread that waited on the lock from building it again.
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						SchemaColumn oSCol;

						// The table is built through the out parameter and stored in m_SchemaTable
						// only after every column has been added.
						oTable = new SchemaTable();

						oTable.Name = "ICSTTOOL";
						oTable.Owner = "CRM";
						oTable.CommonID = "ToolInspectionCost";
						oTable.ProductFamily = "CRM";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CRM.ToolInspectionCost";
						oTable.TableType = (TableType)84;

						AddColumn(oTable, "ADDBY", "AddedBy", "V", 30, "");
						AddColumn(oTable, "ADDDTTM", "AddedDateTime", "T", 0, "GETDATE()");
						AddColumn(oTable, "CHRGDTTMTO", "ChargeDateTimeEnd", "T", 0, "");
						AddColumn(oTable, "CHRGDTTM", "ChargeDateTimeStart", "T", 0, "");
						AddColumn(oTable, "COMMENTS", "Comments", "V", 300, "");
						// COSTKEY is the single primary key; AddColumn returns the column so the
						// key settings can be added to it.
						oSCol = AddColumn(oTable, "COSTKEY", "CostKey", "I", 0, "");
						oSCol.Key = "PRIMARY";
						oSCol.RefTable = "ZEQ_ICSTTOOL";
						oTable.PrimaryKeyColl.Add("COSTKEY");
						// Integer foreign keys default to "1" and code foreign keys to a single
						// space, the same values the getters put in place of empty keys.
						AddFKColumn(oTable, "DSTBGTKEY", "DestinationBudgetKey", "I", 0, "1", "Resources.BUDGETNUMBER", "Resources.BudgetNumber", "BUDGETNUMBERKEY");
						AddFKColumn(oTable, "DSTBGTNO", "DestinationBudgetNumber", "V", 24, " ", "CRM.CRMBUDGET", "CRM.CRMBudgetNumber", "CODE");
						AddColumn(oTable, "MODBY", "LastModifiedBy", "V", 30, "");
						AddColumn(oTable, "MODDTTM", "LastModifiedDateTime", "T", 0, "");
						AddColumn(oTable, "USAGE", "QuantityUsed", "F", 0, "");
						AddColumn(oTable, "RATE", "Rate", "C", 0, "");
						AddFKColumn(oTable, "SERVNO", "ServiceRequest", "I", 0, "1", "CRM.CUSTPROB", "CRM.ServiceRequest", "SERVNO");
						AddFKColumn(oTable, "SRCBGTKEY", "SourceBudgetKey", "I", 0, "1", "Resources.BUDGETNUMBER", "Resources.BudgetNumber", "BUDGETNUMBERKEY");
						AddFKColumn(oTable, "SRCBGTNO", "SourceBudgetNumber", "V", 24, " ", "CRM.CRMBUDGET", "CRM.CRMBudgetNumber", "CODE");
						AddFKColumn(oTable, "TOOLCODE", "Tool", "V", 10, " ", "CRM.CRMTOOL", "CRM.CRMTool", "CODE");
						AddColumn(oTable, "TOTCOST", "TotalCost", "C", 0, "");

						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}

		/// <summary>
		/// Fills in the settings every column shares, search orders of 0 and no check constraint,
		/// adds the column under its name and returns it for further settings.
		/// </summary>
		private static SchemaColumn AddColumn(SchemaTable oTable, string name, string commonID, string dataType, short length, string defaultValue)
		{
			SchemaColumn oSCol = new SchemaColumn();

			oSCol.Name = name;
			oSCol.CommonID = commonID;
			oSCol.DataType = dataType;
			oSCol.ParentObject = oTable;
			oSCol.Length = length;
			oSCol.UseSearchOrder = 0;
			oSCol.ShowSearchOrder = 0;
			oSCol.DefaultValue = defaultValue;
			oSCol.HasCheckConstraint = false;

			oTable.Columns.Add(name, oSCol);
			return oSCol;
		}

		/// <summary>
		/// An AddColumn column plus the target table, its common ID and the target column.
		/// </summary>
		private static void AddFKColumn(SchemaTable oTable, string name, string commonID, string dataType, short length, string defaultValue, string fKey, string fKeyAsCommonID, string fKeyColName)
		{
			SchemaColumn oSCol = AddColumn(oTable, name, commonID, dataType, length, defaultValue);

			oSCol.FKey = fKey;
			oSCol.FKeyAsCommonID = fKeyAsCommonID;
			oSCol.FKeyColName = fKeyColName;
		}

		#endregion OTM

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;

			oTable = null;
			// The cached static table comes first; the parent class's columns are appended to it
			// by reference only if that succeeded.
			oResult = GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			return oResult;
		}

		/// <summary>
		/// Field buffer for the 17 ICSTTOOL columns, which SetDefaultValues and Copy handle one by
		/// one.
		/// </summary>
		public class ToolInspectionCostBaseData : ComponentData<ToolInspectionCostBaseData>
		{
			#region Data Nodes

			public System.String ADDBY;

			public System.DateTime ADDDTTM;

			public System.DateTime CHRGDTTM;

			public System.DateTime CHRGDTTMTO;

			public System.String COMMENTS;

			public System.Int32 COSTKEY;

			public System.Int32 DSTBGTKEY;

			public System.String DSTBGTNO;

			public System.String MODBY;

			public System.DateTime MODDTTM;

			public System.Decimal RATE;

			public System.Int32 SERVNO;

			public System.Int32 SRCBGTKEY;

			public System.String SRCBGTNO;

			public System.String TOOLCODE;

			public System.Decimal TOTCOST;

			public System.Double USAGE;

			#endregion Data Nodes

			/// <summary>
			/// The array position is the column index, and the 17 passed to the base matches its
			/// length. A new column needs a field, an entry here, a default in SetDefaultValues, a
			/// line in Copy and a schema column.
			/// </summary>
			private static readonly string[] s_Columns = {
				"ADDBY", "ADDDTTM", "CHRGDTTM", "CHRGDTTMTO", "COMMENTS", "COSTKEY", "DSTBGTKEY", "DSTBGTNO", "MODBY",
				"MODDTTM", "RATE", "SERVNO", "SRCBGTKEY", "SRCBGTNO", "TOOLCODE", "TOTCOST", "USAGE" };

			public ToolInspectionCostBaseData() : base(17) { }

			public override int GetColumnIndex(string name)
			{
				return Array.IndexOf(s_Columns, name.ToUpper());
			}

			protected override void Copy(ToolInspectionCostBaseData from, ToolInspectionCostBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CHRGDTTM = from.CHRGDTTM;
				to.CHRGDTTMTO = from.CHRGDTTMTO;
				to.COMMENTS = from.COMMENTS;
				to.COSTKEY = from.COSTKEY;
				to.DSTBGTKEY = from.DSTBGTKEY;
				to.DSTBGTNO = from.DSTBGTNO;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.RATE = from.RATE;
				to.SERVNO = from.SERVNO;
				to.SRCBGTKEY = from.SRCBGTKEY;
				to.SRCBGTNO = from.SRCBGTNO;
				to.TOOLCODE = from.TOOLCODE;
				to.TOTCOST = from.TOTCOST;
				to.USAGE = from.USAGE;
			}
		}
	}
}
