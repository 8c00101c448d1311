/*
 * Maps two single-key Property tables onto components: Parcel reads PARCEL by PRCLKEY, and
 * PropertyInformation reads PROPERTYINFORMATION by PROPKEY. Both follow one pattern. The
 * constructor names the table and key and resets the key to the integer null default. The key
 * setter dirties the column and clears IsValid and IsLoaded only when the value changes.
 * GetSchemaTable builds the one-column description once and caches it in the class's own static
 * field. Each nested data store holds only the key, at index 0.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Property
{
	/// <summary>A parcel of land (Property.PARCEL) that a request can be located at.</summary>
	[Serializable]
	public class Parcel : Component, IParcel
	{
		private static SchemaTable m_SchemaTable;
		private readonly ParcelBaseData _parcelBaseData = new ParcelBaseData();

		public Parcel()
		{
			m_sTableName = "PARCEL";
			KeyColumns.Add(new DBRef(m_sTableName, "PRCLKEY"));
			SetDefaultValues();
		}

		public override IComponentData UnderlyingDataStore { get { return _parcelBaseData; } }

		public override void SetDefaultValues()
		{
			// This runs from the constructor, so a new parcel has no key until ParcelKey is set.
			_parcelBaseData.PRCLKEY = NullDefault.IntDefault;
		}

		public virtual int ParcelKey
		{
			get { return _parcelBaseData.PRCLKEY; }
			set
			{
				// An unchanged key keeps the loaded state; a new one forces revalidation and a
				// reload.
				if (_parcelBaseData.PRCLKEY != value)
				{
					_parcelBaseData.SetDirty("PRCLKEY");
					IsValid = false;
					IsLoaded = false;
				}
				_parcelBaseData.SetValue("PRCLKEY", value);
			}
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				// The static field belongs to each class separately, so Parcel and
				// PropertyInformation each cache their own table.
				oTable = new SchemaTable { Name = "PARCEL", Owner = "Property", CommonID = "Parcel", ProductFamily = "Property", HasNullRec = true, Moniker = "Welririx.Property.Parcel", TableType = TableType.Standard };
				oTable.Columns.Add("PRCLKEY", new SchemaColumn { Name = "PRCLKEY", CommonID = "ParcelKey", DataType = "I", ParentObject = oTable, Key = "PRIMARY", RefTable = "ZEQ_PARCEL" });
				oTable.PrimaryKeyColl.Add("PRCLKEY");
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
		public class ParcelBaseData : ComponentData<ParcelBaseData>
		{
			public int PRCLKEY;

			public ParcelBaseData() : base(1)
			{
			}

			public override int GetColumnIndex(string name)
			{
				// Only PRCLKEY, in any letter case, maps to 0; every other name gives -1.
				return name.ToUpper() == "PRCLKEY" ? 0 : -1;
			}
		}
	}

	/// <summary>The property information record (Property.PROPERTYINFORMATION) that a request can be located at.</summary>
	[Serializable]
	public class PropertyInformation : Component, IPropertyInformation
	{
		private static SchemaTable m_SchemaTable;
		private readonly PropertyInformationBaseData _propertyInformationBaseData = new PropertyInformationBaseData();

		public PropertyInformation()
		{
			m_sTableName = "PROPERTYINFORMATION";
			KeyColumns.Add(new DBRef(m_sTableName, "PROPKEY"));
			SetDefaultValues();
		}

		public override IComponentData UnderlyingDataStore { get { return _propertyInformationBaseData; } }

		public override void SetDefaultValues()
		{
			// This runs from the constructor, so a new record has no key until PropertyKey is set.
			_propertyInformationBaseData.PROPKEY = NullDefault.IntDefault;
		}

		public virtual int PropertyKey
		{
			get { return _propertyInformationBaseData.PROPKEY; }
			set
			{
				// The same rule as ParcelKey applies: only a change dirties the key and forces
				// revalidation and a reload.
				if (_propertyInformationBaseData.PROPKEY != value)
				{
					_propertyInformationBaseData.SetDirty("PROPKEY");
					IsValid = false;
					IsLoaded = false;
				}
				_propertyInformationBaseData.SetValue("PROPKEY", value);
			}
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				oTable = new SchemaTable { Name = "PROPERTYINFORMATION", Owner = "Property", CommonID = "PropertyInformation", ProductFamily = "Property", HasNullRec = true, Moniker = "Welririx.Property.PropertyInformation", TableType = TableType.Standard };
				oTable.Columns.Add("PROPKEY", new SchemaColumn { Name = "PROPKEY", CommonID = "PropertyKey", DataType = "I", ParentObject = oTable, Key = "PRIMARY", RefTable = "ZEQ_PROPERTYINFORMATION" });
				oTable.PrimaryKeyColl.Add("PROPKEY");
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
		public class PropertyInformationBaseData : ComponentData<PropertyInformationBaseData>
		{
			public int PROPKEY;

			public PropertyInformationBaseData() : base(1)
			{
			}

			public override int GetColumnIndex(string name)
			{
				// Only PROPKEY, in any letter case, maps to 0; any other name gives -1.
				return name.ToUpper() == "PROPKEY" ? 0 : -1;
			}
		}
	}
}
