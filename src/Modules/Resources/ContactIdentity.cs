/*
 * Holds one contact-identity row, made up of its key, the name parts and the contractor id, in
 * ContactIdentityBaseData. Name reads and writes go through the private Get and Set helpers, which
 * may load the row by key first; on a write, a column is marked dirty only when its value changes.
 * Changing IdentityKey marks the object invalid and unloaded. GetPrettyName builds a display name
 * from the five name properties, and each of those reads may trigger the same load.
 */
using System;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Resources
{
	/// <summary>The name of a contact (Resources.CNTCTID), found by its key or by its contractor id; FULLNAME (first, middle and
	/// last name) is computed by the table.</summary>
	[Serializable]
	public class ContactIdentity : Component, IContactIdentity
	{
		private static SchemaTable m_SchemaTable;
		private readonly ContactIdentityBaseData _contactIdentityBaseData = new ContactIdentityBaseData();

		public ContactIdentity()
		{
			m_sTableName = "CNTCTID";
			KeyColumns.Add(new DBRef(m_sTableName, "IDKEY"));
			// Registering CONTRACTORID as the id column is what lets LoadByID, and so
			// LoadByContractorId, look an identity up by it.
			IDColumns.Add(new DBRef(m_sTableName, "CONTRACTORID"));
			SetDefaultValues();
		}

		public override IComponentData UnderlyingDataStore { get { return _contactIdentityBaseData; } }

		public override void SetDefaultValues()
		{
			_contactIdentityBaseData.IDKEY = NullDefault.IntDefault;
			// The name columns and the contractor id start as null, whereas Set replaces null with
			// NullDefault.StringDefault.
			foreach (string column in new[] { "TITLE", "NAMEFIRST", "NAMEMID", "NAMELAST", "SUFFIX", "CONTRACTORID" })
				_contactIdentityBaseData.SetValue(column, null);
		}

		public virtual int IdentityKey
		{
			get { return _contactIdentityBaseData.IDKEY; }
			set
			{
				if (_contactIdentityBaseData.IDKEY != value)
				{
					_contactIdentityBaseData.SetDirty("IDKEY");
					IsValid = false;
					IsLoaded = false;
				}
				_contactIdentityBaseData.SetValue("IDKEY", value);
			}
		}

		public virtual string Title { get { return Get("TITLE"); } set { Set("TITLE", value); } }
		public virtual string FirstName { get { return Get("NAMEFIRST"); } set { Set("NAMEFIRST", value); } }
		public virtual string MiddleName { get { return Get("NAMEMID"); } set { Set("NAMEMID", value); } }
		public virtual string LastName { get { return Get("NAMELAST"); } set { Set("NAMELAST", value); } }
		public virtual string Suffix { get { return Get("SUFFIX"); } set { Set("SUFFIX", value); } }
		/// <summary>
		/// ContractorId has no setter on this class, so it is filled only through the data store.
		/// </summary>
		public virtual string ContractorId { get { return Get("CONTRACTORID"); } }

		/// <summary>Loads the identity whose contractor id is set on this one.</summary>
		public Result LoadByContractorId()
		{
			return LoadByID();
		}

		/// <summary>Title, first, middle and last name and suffix, the blank ones left out.</summary>
		public string GetPrettyName()
		{
			// Example: Title "Dr", FirstName " Ann ", MiddleName "", LastName "Lee" and Suffix
			// null give "Dr Ann Lee"; blank and whitespace-only parts drop out, and each kept part
			// is trimmed.
			return string.Join(" ", new[] { Title, FirstName, MiddleName, LastName, Suffix }.Where(s => !string.IsNullOrWhiteSpace(s)).Select(s => s.Trim()));
		}

		private string Get(string column)
		{
			if (CanAutoLoad(column))
				LoadByKey();
			return (string)_contactIdentityBaseData.GetValue(column);
		}

		private void Set(string column, string value)
		{
			if (CanAutoLoad(column))
				LoadByKey();
			value = value ?? NullDefault.StringDefault;
			// The comparison runs before the store and string != compares by value, so writing the
			// same text again leaves the column clean.
			if ((string)_contactIdentityBaseData.GetValue(column) != value)
				_contactIdentityBaseData.SetDirty(column);
			_contactIdentityBaseData.SetValue(column, value);
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				oTable = new SchemaTable { Name = "CNTCTID", Owner = "Resources", CommonID = "ContactIdentity", ProductFamily = "Resources", HasNullRec = true, Moniker = "Welririx.Resources.ContactIdentity", TableType = TableType.Standard };
				oTable.Columns.Add("IDKEY", new SchemaColumn { Name = "IDKEY", CommonID = "IdentityKey", DataType = "I", ParentObject = oTable, Key = "PRIMARY", RefTable = "ZEQ_CNTCTID" });
				// FULLNAME is in the schema but has no field in the data class, so GetColumnIndex
				// returns -1 for it.
				string[,] columns = { { "TITLE", "Title" }, { "NAMEFIRST", "FirstName" }, { "NAMEMID", "MiddleName" }, { "NAMELAST", "LastName" }, { "SUFFIX", "Suffix" }, { "CONTRACTORID", "ContractorId" }, { "FULLNAME", "FullName" } };
				for (int i = 0; i < columns.GetLength(0); i++)
					oTable.Columns.Add(columns[i, 0], new SchemaColumn { Name = columns[i, 0], CommonID = columns[i, 1], DataType = "V", ParentObject = oTable });
				oTable.PrimaryKeyColl.Add("IDKEY");
				m_SchemaTable = oTable;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		[Serializable]
		public class ContactIdentityBaseData : ComponentData<ContactIdentityBaseData>
		{
			public int IDKEY;
			public string TITLE;
			public string NAMEFIRST;
			public string NAMEMID;
			public string NAMELAST;
			public string SUFFIX;
			public string CONTRACTORID;

			/// <summary>
			/// The order gives each column's index, from IDKEY at 0 to CONTRACTORID at 6, matching
			/// the 7 passed to the base.
			/// </summary>
			private static readonly string[] s_Columns = { "IDKEY", "TITLE", "NAMEFIRST", "NAMEMID", "NAMELAST", "SUFFIX", "CONTRACTORID" };

			public ContactIdentityBaseData() : base(7)
			{
			}

			public override int GetColumnIndex(string name)
			{
				return Array.IndexOf(s_Columns, name.ToUpper());
			}
		}
	}
}
