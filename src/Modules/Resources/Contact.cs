/*
 * Represents a contact row keyed by CNTCTKEY, keeping only the key, the identity key and the
 * e-mail in ContactBaseData, while the schema also lists the address and phone columns. Reading
 * EMailAddress or Identity may first load the row by key. Identity then returns a child
 * ContactIdentity, and a child that has just been created receives IDKEY as its key. Changing
 * ContactKey marks the object invalid and unloaded, so the next read fetches the new row.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Resources
{
	/// <summary>A contact (Resources.CONTACT): a caller or an employee, with the identity that names it and the
	/// address, phone and mail columns that a contact search reads.</summary>
	[Serializable]
	public class Contact : Component, IContact
	{
		private static SchemaTable m_SchemaTable;
		private readonly ContactBaseData _contactBaseData = new ContactBaseData();

		public Contact()
		{
			m_sTableName = "CONTACT";
			KeyColumns.Add(new DBRef(m_sTableName, "CNTCTKEY"));
			// Defaults are set in the constructor so that the key and identity key start at
			// NullDefault.IntDefault, the value Identity checks for.
			SetDefaultValues();
		}

		public override IComponentData UnderlyingDataStore { get { return _contactBaseData; } }

		public override void SetDefaultValues()
		{
			_contactBaseData.CNTCTKEY = NullDefault.IntDefault;
			_contactBaseData.IDKEY = NullDefault.IntDefault;
			_contactBaseData.EMAIL = NullDefault.StringDefault;
		}

		public virtual int ContactKey
		{
			get { return _contactBaseData.CNTCTKEY; }
			set
			{
				// Only a real change marks the column dirty and resets IsValid and IsLoaded; the
				// value is stored either way.
				if (_contactBaseData.CNTCTKEY != value)
				{
					_contactBaseData.SetDirty("CNTCTKEY");
					IsValid = false;
					IsLoaded = false;
				}
				_contactBaseData.SetValue("CNTCTKEY", value);
			}
		}

		public virtual string EMailAddress
		{
			get
			{
				if (CanAutoLoad("EMAIL"))
					LoadByKey();
				return _contactBaseData.EMAIL;
			}
		}

		public virtual IContactIdentity Identity
		{
			get
			{
				if (CanAutoLoad("IDKEY"))
					LoadByKey();
				// An identity key still at the null default is replaced with 1 and marked not
				// null, matching the schema's DefaultValue of "1" for IDKEY, so the child is
				// always given a key.
				if (_contactBaseData.IDKEY == NullDefault.IntDefault)
				{
					_contactBaseData.IDKEY = 1;
					_contactBaseData.SetNotNull("IDKEY");
				}
				IComponent oComponent = null;
				Result oResult = GetChild("Welririx.Resources.ContactIdentity", "Identity", ref oComponent, true);
				// The key is handed over only when the result reports a new child; otherwise the
				// child is returned as GetChild gave it.
				if (oResult[0].Code == ResultCode.NewChildComponent)
					((IContactIdentity)oComponent).IdentityKey = _contactBaseData.IDKEY;
				return (IContactIdentity)oComponent;
			}
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				oTable = new SchemaTable { Name = "CONTACT", Owner = "Resources", CommonID = "Contact", ProductFamily = "Resources", HasNullRec = true, Moniker = "Welririx.Resources.Contact", TableType = TableType.Standard };
				oTable.Columns.Add("CNTCTKEY", new SchemaColumn { Name = "CNTCTKEY", CommonID = "ContactKey", DataType = "I", ParentObject = oTable, Key = "PRIMARY", RefTable = "ZEQ_CONTACT" });
				oTable.Columns.Add("IDKEY", new SchemaColumn { Name = "IDKEY", CommonID = "Identity", DataType = "I", ParentObject = oTable, DefaultValue = "1", FKey = "Resources.CNTCTID", FKeyAsCommonID = "Resources.ContactIdentity", FKeyColName = "IDKEY" });
				// Each pair is a column name and its common id, and all of them are added as type
				// V; of these, only EMAIL has a field in ContactBaseData.
				string[,] columns = { { "ADDR1", "AddressLine1" }, { "ADDR2", "AddressLine2" }, { "CITY", "City" }, { "STATE", "State" }, { "ZIP", "PostalCode" },
					{ "DAYPHONE", "DayPhone" }, { "EVEPHONE", "EveningPhone" }, { "EMAIL", "EMailAddress" } };
				for (int i = 0; i < columns.GetLength(0); i++)
					oTable.Columns.Add(columns[i, 0], new SchemaColumn { Name = columns[i, 0], CommonID = columns[i, 1], DataType = "V", ParentObject = oTable });
				oTable.PrimaryKeyColl.Add("CNTCTKEY");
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
		public class ContactBaseData : ComponentData<ContactBaseData>
		{
			public int CNTCTKEY;
			public int IDKEY;
			public string EMAIL;

			/// <summary>
			/// The order fixes each column's index: CNTCTKEY 0, IDKEY 1, EMAIL 2, and -1 for any
			/// name not listed.
			/// </summary>
			private static readonly string[] s_Columns = { "CNTCTKEY", "IDKEY", "EMAIL" };

			public ContactBaseData() : base(3)
			{
			}

			public override int GetColumnIndex(string name)
			{
				return Array.IndexOf(s_Columns, name.ToUpper());
			}
		}
	}
}
