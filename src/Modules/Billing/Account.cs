/*
 * Maps a row of the Billing ACCOUNT table, keyed by ACCOUNTKEY, onto a component whose column
 * values live in a nested AccountBaseData store. The constructor names the table and key and
 * resets both columns to the integer null default. Setting AccountKey to a new value marks it
 * dirty and clears IsValid and IsLoaded, so the next read reloads. Address loads the row when it
 * can, then resolves ADDRKEY into a child Address component. GetSchemaTable builds the table
 * description once and caches it in a static field shared by all instances.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Property;

namespace Welririx.Billing
{
	/// <summary>A customer account (Billing.ACCOUNT), at an address.</summary>
	[Serializable]
	public class Account : Component, IAccount
	{
		private static SchemaTable m_SchemaTable;
		private readonly AccountBaseData _accountBaseData = new AccountBaseData();

		public Account()
		{
			m_sTableName = "ACCOUNT";
			KeyColumns.Add(new DBRef(m_sTableName, "ACCOUNTKEY"));
			SetDefaultValues();
		}

		public override IComponentData UnderlyingDataStore { get { return _accountBaseData; } }

		public override void SetDefaultValues()
		{
			_accountBaseData.ACCOUNTKEY = NullDefault.IntDefault;
			_accountBaseData.ADDRKEY = NullDefault.IntDefault;
		}

		public virtual int AccountKey
		{
			get { return _accountBaseData.ACCOUNTKEY; }
			set
			{
				// Only a changed key dirties the column and invalidates the loaded state; the
				// value is stored either way.
				if (_accountBaseData.ACCOUNTKEY != value)
				{
					_accountBaseData.SetDirty("ACCOUNTKEY");
					IsValid = false;
					IsLoaded = false;
				}
				_accountBaseData.SetValue("ACCOUNTKEY", value);
			}
		}

		public virtual IAddress Address
		{
			get
			{
				if (CanAutoLoad("ADDRKEY"))
					LoadByKey();
				// An unset ADDRKEY falls back to 1, the column's schema default, and is flagged
				// not-null so the child lookup has a key to use.
				if (_accountBaseData.ADDRKEY == NullDefault.IntDefault)
				{
					_accountBaseData.ADDRKEY = 1;
					_accountBaseData.SetNotNull("ADDRKEY");
				}
				IComponent oComponent = null;
				Result oResult = GetChild("Welririx.Property.Address", "Address", ref oComponent, true);
				// A freshly created child takes its key from ADDRKEY; an existing child is
				// returned as it is.
				if (oResult[0].Code == ResultCode.NewChildComponent)
					((IAddress)oComponent).AddressKey = _accountBaseData.ADDRKEY;
				return (IAddress)oComponent;
			}
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				oTable = new SchemaTable { Name = "ACCOUNT", Owner = "Billing", CommonID = "Account", ProductFamily = "Billing", HasNullRec = true, Moniker = "Welririx.Billing.Account", TableType = TableType.Standard };
				oTable.Columns.Add("ACCOUNTKEY", new SchemaColumn { Name = "ACCOUNTKEY", CommonID = "AccountKey", DataType = "I", ParentObject = oTable, Key = "PRIMARY", RefTable = "ZEQ_ACCOUNT" });
				oTable.Columns.Add("ADDRKEY", new SchemaColumn { Name = "ADDRKEY", CommonID = "Address", DataType = "I", ParentObject = oTable, DefaultValue = "1", FKey = "Property.ADDRESS", FKeyAsCommonID = "Property.Address", FKeyColName = "ADDRKEY" });
				oTable.PrimaryKeyColl.Add("ACCOUNTKEY");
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
		public class AccountBaseData : ComponentData<AccountBaseData>
		{
			public int ACCOUNTKEY;
			public int ADDRKEY;

			private static readonly string[] s_Columns = { "ACCOUNTKEY", "ADDRKEY" };

			public AccountBaseData() : base(2)
			{
			}

			public override int GetColumnIndex(string name)
			{
				// The lookup upper-cases the name, so any letter case matches, and an unknown
				// column gives -1: "addrkey" gives 1, "STNO" gives -1.
				return Array.IndexOf(s_Columns, name.ToUpper());
			}
		}
	}
}
