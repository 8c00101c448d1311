/*
 * Maps a Property ADDRESS row, keyed by ADDRKEY, onto a component whose data store holds the key
 * and the three GPS coordinates; the street columns appear only in the schema. The coordinate
 * getters share Get, which auto-loads the row before reading. GetSearchParams and
 * AddTablesToSchema let a search that reaches an address through a CommonID path pull in its
 * street line and the Direction and StreetSuffix code tables. GetSchemaTable builds the table
 * description once and caches it statically, and AddressCollection reuses it.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Property
{
	/// <summary>An address (Property.ADDRESS): the location of requests and accounts, with its street and coordinates.</summary>
	[Serializable]
	public class Address : Component, IAddress
	{
		private static SchemaTable m_SchemaTable;
		private readonly AddressBaseData _addressBaseData = new AddressBaseData();

		public Address()
		{
			m_sTableName = "ADDRESS";
			KeyColumns.Add(new DBRef(m_sTableName, "ADDRKEY"));
			SetDefaultValues();
		}

		public override IComponentData UnderlyingDataStore { get { return _addressBaseData; } }

		public override void SetDefaultValues()
		{
			// All four stored values start at their null defaults, so an unloaded address has no
			// key and no coordinates.
			_addressBaseData.ADDRKEY = NullDefault.IntDefault;
			_addressBaseData.GPSX = NullDefault.DoubleDefault;
			_addressBaseData.GPSY = NullDefault.DoubleDefault;
			_addressBaseData.GPSZ = NullDefault.DoubleDefault;
		}

		public virtual int AddressKey
		{
			get { return _addressBaseData.ADDRKEY; }
			set
			{
				// Only a changed key dirties the column and invalidates the loaded state; the
				// value is set either way.
				if (_addressBaseData.ADDRKEY != value)
				{
					_addressBaseData.SetDirty("ADDRKEY");
					IsValid = false;
					IsLoaded = false;
				}
				_addressBaseData.SetValue("ADDRKEY", value);
			}
		}

		public virtual double GPSXCoordinate { get { return Get("GPSX"); } }
		public virtual double GPSYCoordinate { get { return Get("GPSY"); } }
		public virtual double GPSZCoordinate { get { return Get("GPSZ"); } }

		private double Get(string column)
		{
			if (CanAutoLoad(column))
				LoadByKey();
			// The cast unboxes the stored object, so the GPS columns must hold doubles, as
			// AddressBaseData declares.
			return (double)_addressBaseData.GetValue(column);
		}

		/// <summary>Adds the address's street line (number, direction, name, suffix), under the path that leads to it,
		/// to the columns a search returns.</summary>
		public void GetSearchParams(string alias, string path, DBOperativeCollection resultColumns, object p3, object p4, bool p5, bool p6)
		{
			// Each column becomes a CommonID path under the caller's path, with the given alias;
			// for example, path "Account.Address" gives "Account.Address.StreetName".
			foreach (string column in new[] { "StreetNumber", "Direction", "StreetName", "StreetSuffix" })
				resultColumns.Add(new IDOperativeByCommonID(alias, path + "." + column));
		}

		/// <summary>Adds the tables along the path that leads to the address, and its code tables, to the schema.</summary>
		public Result AddTablesToSchema(SchemaLoader schemaLoader, string alias, string path, ref CDBSchema schema)
		{
			// StreetSuffix is added only when Direction succeeds; otherwise that first failure is
			// returned and nothing more is tried.
			Result oResult = schemaLoader.AddToSchemaByCommonID(alias, path + ".Direction", ref schema);
			return oResult.IsSuccess ? schemaLoader.AddToSchemaByCommonID(alias, path + ".StreetSuffix", ref schema) : oResult;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				oTable = new SchemaTable { Name = "ADDRESS", Owner = "Property", CommonID = "Address", ProductFamily = "Property", HasNullRec = true, Moniker = "Welririx.Property.Address", TableType = TableType.Standard };
				oTable.Columns.Add("ADDRKEY", new SchemaColumn { Name = "ADDRKEY", CommonID = "AddressKey", DataType = "I", ParentObject = oTable, Key = "PRIMARY", RefTable = "ZEQ_ADDRESS" });
				// Each row holds a column name, its CommonID and its data type code, and the loop
				// adds one SchemaColumn per row after ADDRKEY.
				string[,] columns = { { "STNO", "StreetNumber", "V" }, { "STDIR", "Direction", "V" }, { "STNAME", "StreetName", "V" }, { "STSFX", "StreetSuffix", "V" }, { "GPSX", "GPSXCoordinate", "F" }, { "GPSY", "GPSYCoordinate", "F" }, { "GPSZ", "GPSZCoordinate", "F" } };
				for (int i = 0; i < columns.GetLength(0); i++)
					oTable.Columns.Add(columns[i, 0], new SchemaColumn { Name = columns[i, 0], CommonID = columns[i, 1], DataType = columns[i, 2], ParentObject = oTable });
				// The direction and suffix columns refer to their code tables by CommonID, the
				// same tables AddTablesToSchema adds.
				oTable.Columns["STDIR"].FKeyAsCommonID = "Property.Direction";
				oTable.Columns["STSFX"].FKeyAsCommonID = "Property.StreetSuffix";
				oTable.PrimaryKeyColl.Add("ADDRKEY");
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
		public class AddressBaseData : ComponentData<AddressBaseData>
		{
			public int ADDRKEY;
			public double GPSX;
			public double GPSY;
			public double GPSZ;

			/// <summary>
			/// The indexes run from ADDRKEY at 0 to GPSZ at 3; STNO, STDIR, STNAME and STSFX give
			/// -1 because they are not kept here.
			/// </summary>
			private static readonly string[] s_Columns = { "ADDRKEY", "GPSX", "GPSY", "GPSZ" };

			public AddressBaseData() : base(4)
			{
			}

			public override int GetColumnIndex(string name)
			{
				return Array.IndexOf(s_Columns, name.ToUpper());
			}
		}
	}
}
