/*
 * Base of the business objects: each keeps one table row in the data store that a subclass returns
 * from UnderlyingDataStore, described by the schema from GetTheSchemaTable. Loads build a
 * parameterised SELECT over the key or ID columns through the provider of UserInfo, then Fill the
 * store, which leaves it clean and loaded. Add, Update and Delete run their internal step inside a
 * named transaction that commits on success and rolls back on failure or exception. Children are
 * cached by name in m_Children, cleared whenever the row is refilled or copied, and saved after
 * the row only with ProcessCollectionsRecursively.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Welririx.Core.Data;
using Welririx.Core.Security;

namespace Welririx.Core.Business
{
	[Flags]
	public enum ComponentBatchFlags
	{
		None = 0,
		OverrideBudgetWarnings = 1
	}

	/// <summary>
	/// The base of every business object: one row of m_sTableName (owner and columns from GetTheSchemaTable),
	/// held in UnderlyingDataStore, found by KeyColumns (or by IDColumns), written inside the session's transactions.
	/// </summary>
	[Serializable]
	public abstract class Component : IComponent, IReadOnlyComponent, INonValidateComponent, ITransactable, IStateManager, IDisposable, IXmlSerializable
	{
		/// <summary>
		/// IsNullRec compares the string form of a single key with this value, so a key of 1 marks
		/// the null record.
		/// </summary>
		public const int NullRecordKey = 1;

		protected string m_sTableName;
		private readonly List<DBRef> m_KeyColumns = new List<DBRef>();
		private readonly List<DBRef> m_IDColumns = new List<DBRef>();
		private readonly List<DBParentLinkage> m_ParentLinkages = new List<DBParentLinkage>();
		/// <summary>
		/// Keyed by the name passed to GetChild or SetChild; Fill, CopyFrom, Clear and Dispose
		/// empty it so no child outlives the row it was fetched for.
		/// </summary>
		private readonly Dictionary<string, IComponent> m_Children = new Dictionary<string, IComponent>();
		private bool m_bIsLoaded;
		/// <summary>
		/// Set by every load attempt, even one that failed, so CanAutoLoad does not query again
		/// until IsLoaded is set to false.
		/// </summary>
		private bool m_bLoadTried;
		/// <summary>
		/// True only while LoadBy runs its query, so CanAutoLoad refuses to start a second load
		/// during the first.
		/// </summary>
		private bool m_bLoading;
		private DataSource m_oDataSource;

		public Component()
		{
			AutoLoad = true;
			ComponentStatus = ComponentProcessStatus.New;
		}

		public Component(SerializationInfo info, StreamingContext context) : this()
		{
		}

		#region State

		public List<DBRef> KeyColumns { get { return m_KeyColumns; } }
		public List<DBRef> IDColumns { get { return m_IDColumns; } }
		public List<DBParentLinkage> ParentLinkages { get { return m_ParentLinkages; } }
		public UserInfo UserInfo { get; set; }
		public bool AutoLoad { get; set; }
		public bool IsValid { get; set; }
		public ComponentProcessStatus ComponentStatus { get; set; }
		public ComponentBatchFlags BatchFlags { get; set; }
		public bool ProcessCollectionsRecursively { get; set; }
		public object Parent { get; set; }

		public bool IsLoaded
		{
			get { return m_bIsLoaded; }
			set
			{
				m_bIsLoaded = value;
				// Clearing IsLoaded also forgets the earlier attempt, letting CanAutoLoad load
				// once more, for example after a key change.
				if (!value)
					m_bLoadTried = false;
			}
		}

		public virtual IComponentData UnderlyingDataStore { get { return null; } }
		public virtual string SystemLicense { get { return ""; } }
		public virtual bool IsEffective { get { return true; } }

		public DataSource DataSrc
		{
			get
			{
				// Created on first read with the provider of the UserInfo at that moment and kept
				// afterwards; a later UserInfo change reaches it only through the setter.
				if (m_oDataSource == null)
				{
					m_oDataSource = new DataSource();
					m_oDataSource.Init(null, GetProvider());
				}
				return m_oDataSource;
			}
			set { m_oDataSource = value; }
		}

		protected virtual Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return Result.Success;
		}

		/// <summary>The table that this object's row lives in.</summary>
		public SchemaTable Schema
		{
			get
			{
				SchemaTable oTable;
				GetTheSchemaTable(out oTable);
				return oTable;
			}
		}

		public Result AppendParentClassColumnsToSchema(ref SchemaTable oTable)
		{
			return Result.Success;
		}

		public string TableFullName
		{
			get
			{
				SchemaTable oTable = Schema;
				// With Owner CORE and table ATTCHMT this gives CORE.ATTCHMT; without a schema or
				// owner it is the bare table name.
				return oTable != null && !string.IsNullOrEmpty(oTable.Owner) ? oTable.Owner + "." + m_sTableName : m_sTableName;
			}
		}

		public CDBProvider GetProvider()
		{
			// Without UserInfo the provider is null, which the load and write methods turn into a
			// has-no-session result.
			return UserInfo?.GetProvider();
		}

		#endregion

		#region Data values

		public virtual void SetDefaultValues()
		{
		}

		public virtual object GetDataValue(string name)
		{
			return UnderlyingDataStore?.GetValue(name);
		}

		public virtual Result SetDataValue(string name, object value)
		{
			// The base answers every name with an error result naming the column and value;
			// SetProperty and the PrimaryKey setter end here unless a subclass overrides it.
			return new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "column", Convert.ToString(value)));
		}

		public bool IsDirty(string column)
		{
			return UnderlyingDataStore.IsDirty(column);
		}

		public bool IsNull(string column)
		{
			return UnderlyingDataStore.IsNull(column);
		}

		public static bool IsEmptyValue(object value)
		{
			if (value == null || value == DBNull.Value)
				return true;
			// A string is empty only when it has no characters, and a bool is never empty, so
			// false counts as a value; any other type is empty when it equals NullDefault.For its
			// type.
			if (value is string s)
				return s.Length == 0;
			if (value is bool)
				return false;
			return value.Equals(NullDefault.For(value.GetType()));
		}

		public static bool IsEmptyValue(object value, Type type)
		{
			if (value == null || value == DBNull.Value)
				return true;
			if (type == typeof(bool))
				return false;
			return type == typeof(string) ? Convert.ToString(value).Length == 0 : value.Equals(NullDefault.For(type));
		}

		/// <summary>A column that changed is written by the next update, also when a getter copies a key back from
		/// the referenced component that the caller wrote it onto.</summary>
		public void InternalOnPropertyChanged(string column, object value)
		{
			// Names the store does not know (index -1) are ignored rather than marked.
			if (UnderlyingDataStore != null && UnderlyingDataStore.GetColumnIndex(column) >= 0)
				UnderlyingDataStore.SetDirty(column);
		}

		/// <summary>Tells the object that holds this one (its parent) that it changed.</summary>
		public void NotifyParent()
		{
			if (Parent is IStateManager parent)
				parent.IsValid = false;
		}

		public object GetProperty(string name)
		{
			PropertyInfo property = FindProperty(name);
			return property != null ? property.GetValue(this, null) : GetDataValue(name);
		}

		public void SetProperty(string name, object value)
		{
			PropertyInfo property = FindProperty(name);
			if (property != null)
				property.SetValue(this, value, null);
			else
				SetDataValue(name, value);
		}

		private PropertyInfo FindProperty(string name)
		{
			// Takes public instance properties without index parameters and prefers one declared
			// on the runtime type itself, so a property that hides a base property of the same
			// name wins.
			return GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.Name == name && p.GetIndexParameters().Length == 0).OrderBy(p => p.DeclaringType == GetType() ? 0 : 1).FirstOrDefault();
		}

		public int PrimaryKey
		{
			// Only the first key column counts; with no key columns the answer is 0.
			get { return KeyColumns.Count > 0 ? Convert.ToInt32(GetDataValue(KeyColumns[0].Column)) : 0; }
			set
			{
				if (KeyColumns.Count > 0)
					SetDataValue(KeyColumns[0].Column, value);
			}
		}

		public string AddedBy { get { return HasColumn("ADDBY") ? Convert.ToString(GetDataValue("ADDBY")) : null; } }

		public DateTime AddedDateTime
		{
			get { return HasColumn("ADDDTTM") ? (DateTime)GetDataValue("ADDDTTM") : NullDefault.DateTimeDefault; }
			set { SetDataValue("ADDDTTM", value); }
		}

		private bool HasColumn(string column)
		{
			return UnderlyingDataStore != null && UnderlyingDataStore.GetColumnIndex(column) >= 0;
		}

		/// <summary>The key is the null record's: 1, or " " for a code (a string key); a key column listed twice counts once.</summary>
		public bool IsNullRec
		{
			get
			{
				List<string> keys = KeyColumns.Select(k => k.Column).Distinct(StringComparer.OrdinalIgnoreCase).ToList();
				object value = keys.Count == 1 ? UnderlyingDataStore.GetValue(keys[0]) : null;
				// More than one distinct key leaves value null, whose string form is empty, so
				// such an object is never the null record; a single key of 1 or a single space is.
				return value is string ? (string)value == " " : Convert.ToString(value) == NullRecordKey.ToString();
			}
		}

		public bool IsNullRecOrEmpty
		{
			get { return IsNullRec || KeyColumns.Any(k => IsNull(k.Column)); }
		}

		public Result CheckRequiredIDs()
		{
			Result oResult = Result.Success;
			// Adds one error per null key instead of stopping at the first, so the caller sees
			// every missing key.
			foreach (DBRef key in KeyColumns)
				if (IsNull(key.Column))
					oResult += new Result(2028L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", key.Column, GetType().Name));
			return oResult;
		}

		public Result CopyFrom(IComponent source)
		{
			return CopyFrom(source, false, false);
		}

		public Result CopyFrom(IComponent source, bool p1)
		{
			return CopyFrom(source, p1, false);
		}

		/// <summary>Copies every column that the source has too, except this object's keys that a sequence numbers
		/// (a link row's keys, such as the attachment it names, are copied).</summary>
		public Result CopyFrom(IComponent source, bool p1, bool p2)
		{
			IComponentData from = source.UnderlyingDataStore;
			SchemaTable oTable = Schema;
			SchemaColumn oColumn;
			List<string> keys = KeyColumns.Select(k => k.Column).Where(k => oTable == null || !oTable.Columns.TryGetValue(k, out oColumn) || !string.IsNullOrEmpty(oColumn.RefTable)).ToList();
			foreach (string column in UnderlyingDataStore.ColumnNames.ToList())
			{
				// A column the source lacks (no column type) or holds as null keeps its value here
				// and is not nulled.
				if (keys.Contains(column, StringComparer.OrdinalIgnoreCase) || from.GetColumnType(column) == null || from.IsNull(column))
					continue;
				UnderlyingDataStore.SetValue(column, from.GetValue(column));
				UnderlyingDataStore.SetDirty(column);
			}
			m_Children.Clear();
			return Result.Success;
		}

		public virtual Result Clear()
		{
			SetDefaultValues();
			foreach (string column in UnderlyingDataStore.ColumnNames.ToList())
				UnderlyingDataStore.SetNull(column);
			UnderlyingDataStore.SetClean();
			m_Children.Clear();
			IsLoaded = false;
			ComponentStatus = ComponentProcessStatus.New;
			return Result.Success;
		}

		#endregion

		#region Loading

		public bool CanAutoLoad(string column)
		{
			// Any load attempt since IsLoaded last became false blocks an automatic load, as does
			// a running load or a missing session, store or key.
			if (!AutoLoad || m_bLoading || IsLoaded || m_bLoadTried || UserInfo == null || UnderlyingDataStore == null || KeyColumns.Count == 0)
				return false;
			// A column the caller already changed is not overwritten by a load.
			if (IsDirty(column))
				return false;
			return KeyColumns.All(k => !IsNull(k.Column));
		}

		public Result LoadByKey()
		{
			return LoadBy(KeyColumns);
		}

		public Result LoadByID()
		{
			return LoadBy(IDColumns.Count > 0 ? IDColumns : KeyColumns);
		}

		public virtual Result Load()
		{
			// Keys are used when all are set or when there are no ID columns; a new object with a
			// null key and one ID column loads by that ID.
			return KeyColumns.All(k => !IsNull(k.Column)) || IDColumns.Count == 0 ? LoadByKey() : LoadByID();
		}

		public virtual Result Load(DBOperativeCollection where)
		{
			DataSet ds = null;
			// Reads one record at most; only the first row is filled, and zero rows give
			// NoDataFound with the store untouched.
			DataSource oSource = new DataSource { MaxRecords = 1 };
			Result oResult = oSource.Init(null, GetProvider());
			if (oResult.IsSuccess)
				oResult = oSource.Select_AsTable(Schema, where, null, ref ds);
			if (!oResult.IsSuccess)
				return oResult;
			if (ds.Tables[0].Rows.Count == 0)
				return Result.NoDataFound;
			Fill(ds.Tables[0].Rows[0]);
			return Result.Success;
		}

		private Result LoadBy(List<DBRef> columns)
		{
			// Set before the checks, so even a load with no key or session counts as tried.
			m_bLoadTried = true;
			if (columns.Count == 0 || UnderlyingDataStore == null)
				return new Result(ResultCode.COMPONENT_NOT_FOUND, ResultSeverity.Error, "No key to load " + GetType().Name + " by.");
			CDBProvider oProvider = GetProvider();
			if (oProvider == null)
				return new Result(ResultCode.COMPONENT_NOT_FOUND, ResultSeverity.Error, GetType().Name + " has no session.");
			List<KeyValuePair<string, object>> values = new List<KeyValuePair<string, object>>();
			List<string> conditions = new List<string>();
			foreach (DBRef column in columns)
			{
				object value = UnderlyingDataStore.IsNull(column.Column) ? null : UnderlyingDataStore.GetValue(column.Column);
				// A null key becomes IS NULL and takes no parameter, so numbering follows only set
				// values: A null and B = 5 give A IS NULL AND B = @p0.
				if (value == null)
					conditions.Add(column.Column + " IS NULL");
				else
				{
					conditions.Add(column.Column + " = @p" + values.Count);
					values.Add(new KeyValuePair<string, object>("@p" + values.Count, value));
				}
			}
			try
			{
				m_bLoading = true;
				// Key values go in as parameters; only the table and column names come from the
				// object.
				DataSet ds = oProvider.Query("SELECT * FROM " + TableFullName + " WHERE " + string.Join(" AND ", conditions), values);
				if (ds.Tables[0].Rows.Count == 0)
					return Result.NoDataFound;
				Fill(ds.Tables[0].Rows[0]);
				return Result.Success;
			}
			catch (Exception e)
			{
				// A query exception becomes a result carrying it, and finally clears m_bLoading on
				// every path.
				return new Result(ResultCode.COMPONENT_NOT_FOUND, ResultSeverity.Error, e.Message, e);
			}
			finally
			{
				m_bLoading = false;
			}
		}

		/// <summary>Fills the data fields from a row; the object is then clean and loaded.</summary>
		public void Fill(DataRow row)
		{
			foreach (DataColumn column in row.Table.Columns)
				UnderlyingDataStore.SetValue(column.ColumnName.ToUpperInvariant(), row[column]);
			// Values just read are not dirty, so a following Update writes only what the caller
			// changes.
			UnderlyingDataStore.SetClean();
			m_Children.Clear();
			ComponentStatus = ComponentProcessStatus.Loaded;
			IsLoaded = true;
			IsValid = true;
		}

		public Result CheckInDatabase()
		{
			if (IsLoaded)
				return Result.Success;
			Result oResult = LoadByKey();
			// A NoDataFound that counts as success is turned into a not-found error here.
			if (oResult.IsSuccess && oResult.IsNoDataFound)
				return new Result(ResultCode.COMPONENT_NOT_FOUND, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", GetType().Name));
			return oResult;
		}

		#endregion

		#region Writing

		public virtual Result Add()
		{
			return InTransaction("A_" + GetType().Name, AddInternal);
		}

		public virtual Result Update()
		{
			return InTransaction("U_" + GetType().Name, UpdateInternal);
		}

		public virtual Result Delete()
		{
			return InTransaction("D_" + GetType().Name, DeleteInternal);
		}

		private Result InTransaction(string name, Func<Result> work)
		{
			Result oResult = BeginTransaction(name);
			if (!oResult.IsSuccess)
				return oResult;
			try
			{
				oResult = work();
				// A failed step returns its own result plus the rollback's; an exception rolls
				// back and returns error 2031 with the exception.
				return oResult.IsSuccess ? CommitTransaction(name) : oResult + RollBackTransaction(name);
			}
			catch (Exception e)
			{
				return RollBackTransaction(name) + new Result(2031, ResultSeverity.Error, e);
			}
		}

		protected virtual Result CheckAllRequired()
		{
			return Result.Success;
		}

		protected virtual Result CheckChildrenInDatabase()
		{
			return Result.Success;
		}

		/// <summary>Inserts the row: empty keys come from their sequence, then the object's checks, then the set columns.</summary>
		public Result AddInternal()
		{
			CDBProvider oProvider = GetProvider();
			if (oProvider == null)
				return new Result(2031, ResultSeverity.Error, GetType().Name + " has no session.");
			SchemaTable oTable = Schema;
			IComponentData data = UnderlyingDataStore;
			foreach (DBRef key in KeyColumns)
			{
				SchemaColumn column;
				// Only a null key whose schema column names a sequence is numbered; for Attachment
				// that is nextval of CORE.ZEQ_ATTCHMT.
				if (data.IsNull(key.Column) && oTable.Columns.TryGetValue(key.Column, out column) && !string.IsNullOrEmpty(column.RefTable))
				{
					object next = oProvider.Scalar("SELECT nextval(@sequence::regclass)", new[] { new KeyValuePair<string, object>("@sequence", oTable.Owner + "." + column.RefTable) });
					data.SetValue(key.Column, next);
					data.SetDirty(key.Column);
				}
			}
			// Checks run after numbering so they see the new keys; CheckChildrenInDatabase runs
			// only when CheckAllRequired passed.
			Result oResult = CheckAllRequired();
			if (oResult.IsSuccess)
				oResult += CheckChildrenInDatabase();
			if (!oResult.IsSuccess)
				return oResult;
			// ADDBY and MODBY get the user and MODDTTM the server time; ADDDTTM gets the server
			// time only when the object left it null.
			Stamp("ADDBY", "ADDDTTM", false);
			Stamp("MODBY", "MODDTTM", true);
			List<string> columns = new List<string>();
			List<KeyValuePair<string, object>> values = new List<KeyValuePair<string, object>>();
			foreach (string column in data.ColumnNames)
			{
				// Null columns and store columns missing from the schema are left out of the
				// statement.
				if (data.IsNull(column) || !oTable.Columns.ContainsKey(column))
					continue;
				columns.Add(column);
				values.Add(new KeyValuePair<string, object>("@p" + values.Count, data.GetValue(column)));
			}
			oProvider.Execute("INSERT INTO " + TableFullName + " (" + string.Join(", ", columns) + ") VALUES (" + string.Join(", ", values.Select(v => v.Key)) + ")", values);
			data.SetClean();
			ComponentStatus = ComponentProcessStatus.Loaded;
			IsLoaded = true;
			IsValid = true;
			// Children are saved only after the row is in, so they can copy its newly numbered
			// key.
			return SaveChildCollections();
		}

		/// <summary>Updates the dirty columns of the row, after the object's checks.</summary>
		public Result UpdateInternal()
		{
			CDBProvider oProvider = GetProvider();
			if (oProvider == null)
				return new Result(2032, ResultSeverity.Error, GetType().Name + " has no session.");
			// Every key must be set, since the WHERE clause compares each key column.
			Result oResult = CheckRequiredIDs();
			if (oResult.IsSuccess)
				oResult = CheckAllRequired();
			if (oResult.IsSuccess)
				oResult += CheckChildrenInDatabase();
			if (!oResult.IsSuccess)
				return oResult;
			IComponentData data = UnderlyingDataStore;
			// With nothing dirty no UPDATE runs and MODBY and MODDTTM stay as they are, but child
			// collections are still saved.
			if (!data.HasDirty)
				return SaveChildCollections();
			Stamp("MODBY", "MODDTTM", true);
			SchemaTable oTable = Schema;
			List<string> sets = new List<string>();
			List<KeyValuePair<string, object>> values = new List<KeyValuePair<string, object>>();
			foreach (string column in data.ColumnNames)
			{
				if (!data.IsDirty(column) || !oTable.Columns.ContainsKey(column))
					continue;
				sets.Add(column + " = @p" + values.Count);
				values.Add(new KeyValuePair<string, object>("@p" + values.Count, data.IsNull(column) ? null : data.GetValue(column)));
			}
			// KeyCondition continues the numbering: with two SET columns using @p0 and @p1, a
			// single key becomes @p2.
			int rows = oProvider.Execute("UPDATE " + TableFullName + " SET " + string.Join(", ", sets) + " WHERE " + KeyCondition(values), values);
			// No matching row adds NoDataFound to an error, so the caller gets a failure and the
			// store stays dirty.
			if (rows == 0)
				return Result.NoDataFound + new Result(2032, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", GetType().Name));
			data.SetClean();
			return SaveChildCollections();
		}

		/// <summary>
		/// With ProcessCollectionsRecursively, the child collections held are saved with the record: each member
		/// takes the record's key into the columns of its parent link to this table, and is added or updated.
		/// </summary>
		private Result SaveChildCollections()
		{
			Result oResult = Result.Success;
			// Off unless set, so by default saving a record leaves its children unsaved.
			if (!ProcessCollectionsRecursively)
				return oResult;
			foreach (ComponentCollection oCollection in m_Children.Values.OfType<ComponentCollection>().ToList())
			{
				foreach (Component oItem in oCollection.OfType<Component>())
					foreach (DBParentLinkage oLink in oItem.ParentLinkages.Where(l => string.Equals(l.ParentTable, m_sTableName, StringComparison.OrdinalIgnoreCase)))
					{
						// Each link naming this table copies this row's ParentColumn value into
						// the member's LocalColumn and marks it dirty so the member writes it.
						oItem.UnderlyingDataStore.SetValue(oLink.LocalColumn, UnderlyingDataStore.GetValue(oLink.ParentColumn));
						oItem.UnderlyingDataStore.SetDirty(oLink.LocalColumn);
						oItem.m_Children.Clear();
					}
				// The collection adds its unloaded members and updates the loaded ones; the first
				// failure stops the remaining collections.
				oResult += oCollection.Update();
				if (!oResult.IsSuccess)
					break;
			}
			return oResult;
		}

		/// <summary>Deletes the row by its keys.</summary>
		public Result DeleteInternal()
		{
			CDBProvider oProvider = GetProvider();
			if (oProvider == null)
				return new Result(2033, ResultSeverity.Error, GetType().Name + " has no session.");
			Result oResult = CheckRequiredIDs();
			if (!oResult.IsSuccess)
				return oResult;
			ComponentStatus = ComponentProcessStatus.Deleted;
			List<KeyValuePair<string, object>> values = new List<KeyValuePair<string, object>>();
			oProvider.Execute("DELETE FROM " + TableFullName + " WHERE " + KeyCondition(values), values);
			IsLoaded = false;
			// Marked as tried so CanAutoLoad does not reload the deleted row.
			m_bLoadTried = true;
			return Result.Success;
		}

		private string KeyCondition(List<KeyValuePair<string, object>> values)
		{
			List<string> conditions = new List<string>();
			foreach (DBRef key in KeyColumns)
			{
				conditions.Add(key.Column + " = @p" + values.Count);
				// Appends to the caller's list so its parameter numbers follow any already there.
				values.Add(new KeyValuePair<string, object>("@p" + values.Count, UnderlyingDataStore.GetValue(key.Column)));
			}
			return string.Join(" AND ", conditions);
		}

		/// <summary>Writes who and when into the columns; on add, a date the object set itself stays.</summary>
		private void Stamp(string byColumn, string dateColumn, bool always)
		{
			IComponentData data = UnderlyingDataStore;
			if (data.GetColumnIndex(byColumn) >= 0 && UserInfo != null)
			{
				data.SetValue(byColumn, UserInfo.UserID);
				data.SetDirty(byColumn);
			}
			// With always false the date is written only when null, keeping a date the object set;
			// the by-column is written whenever UserInfo exists.
			if (data.GetColumnIndex(dateColumn) >= 0 && (always || data.IsNull(dateColumn)))
			{
				data.SetValue(dateColumn, ServerApplication.GetDateNow());
				data.SetDirty(dateColumn);
			}
		}

		public Result BeginTransaction(string name)
		{
			CDBProvider oProvider = GetProvider();
			return oProvider == null ? new Result(2030, ResultSeverity.Error, GetType().Name + " has no session.") : oProvider.BeginTransaction(name);
		}

		public Result CommitTransaction(string name)
		{
			return GetProvider().CommitTransaction(name);
		}

		public Result RollBackTransaction(string name)
		{
			// The store may now hold values the database does not, so the object is no longer
			// loaded and may auto-load again.
			IsLoaded = false;
			return GetProvider().RollBackTransaction(name);
		}

		#endregion

		#region Children

		/// <summary>
		/// The child held under name; when there is none it is created (ServerApplication.NewComponent) and the
		/// answer is code 30, so that the caller sets its key. A moniker with no class in this program gives no child.
		/// </summary>
		public Result GetChild(string moniker, string name, ref IComponent child, bool autoCreate = false)
		{
			IComponent held;
			if (m_Children.TryGetValue(name, out held))
			{
				child = held;
				return Result.Success;
			}
			child = ServerApplication.NewComponent(moniker, this, UserInfo);
			if (child == null)
				return new Result(ResultCode.COMPONENT_NOT_FOUND, ResultSeverity.Warning, "No class for " + moniker + " in this program.");
			// A new child is cached under name, so the next call returns the same instance.
			m_Children[name] = child;
			return new Result(ResultCode.NewChildComponent, ResultSeverity.Information, "New child " + name + ".");
		}

		public Result GetChild(string moniker, string name, out IComponent child)
		{
			child = null;
			return GetChild(moniker, name, ref child, true);
		}

		public void SetChild(string moniker, string name, object child)
		{
			IComponent component = child as IComponent;
			// A null or non-component value removes the child held under name.
			if (component == null)
			{
				m_Children.Remove(name);
				return;
			}
			if (component.UserInfo == null)
				component.UserInfo = UserInfo;
			m_Children[name] = component;
		}

		public void RemoveChild(string moniker, string name)
		{
			m_Children.Remove(name);
		}

		/// <summary>The child collection that a property of this object returns.</summary>
		public IComponent GetChildCollection(string propertyName)
		{
			return GetProperty(propertyName) as IComponent;
		}

		#endregion

		#region Messages

		public string LoadLocalString(string key, params object[] args)
		{
			// A single string array argument is spread into separate format arguments instead of
			// being passed as one object.
			if (args != null && args.Length == 1 && args[0] is string[] strings)
				args = strings;
			return LocalStrings.Get(key, args);
		}

		public Result LoadLocalString(ref string text, string key, string[] args)
		{
			text = LocalStrings.Get(key, args);
			return Result.Success;
		}

		#endregion

		#region IDisposable, IXmlSerializable

		public void Dispose()
		{
			m_Children.Clear();
		}

		public XmlSchema GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			reader.ReadStartElement();
			// Each child element is read as a column named by the element and stored as its text,
			// until the closing element.
			while (reader.NodeType == XmlNodeType.Element)
				UnderlyingDataStore.SetValue(reader.Name, reader.ReadElementContentAsString());
			reader.ReadEndElement();
		}

		public void WriteXml(XmlWriter writer)
		{
			foreach (string column in UnderlyingDataStore.ColumnNames)
				if (!UnderlyingDataStore.IsNull(column))
					writer.WriteElementString(column, Convert.ToString(UnderlyingDataStore.GetValue(column), System.Globalization.CultureInfo.InvariantCulture));
		}

		#endregion
	}
}
