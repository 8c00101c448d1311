/*
 * Maps a METERREADING row, keyed by READINGKEY, and exposes two of its integer columns,
 * READERSERVNO and PROBLEMSERVNO, as CRM service request children. Both request properties go
 * through GetRequest. It may load the reading, replaces an empty number, fetches the named child,
 * and then either seeds a new child with the number or copies an existing child's number back.
 * CheckChildrenInDatabase reads both properties, so a check also performs that sync before testing
 * that each request exists.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.CRM;

namespace Welririx.AssetManagement.Water
{
	/// <summary>A meter reading (ASSETMANAGEMENT.METERREADING, by READINGKEY) and the requests that reading review raised
	/// for its reader code (READERSERVNO) and its problem code (PROBLEMSERVNO).</summary>
	[Serializable]
	public class MeterReading : Component, IMeterReading
	{
		private static SchemaTable m_SchemaTable;
		private readonly MeterReadingBaseData _meterReadingBaseData = new MeterReadingBaseData();

		public MeterReading()
		{
			m_sTableName = "METERREADING";
			KeyColumns.Add(new DBRef(m_sTableName, "READINGKEY"));
		}

		public override IComponentData UnderlyingDataStore { get { return _meterReadingBaseData; } }

		public virtual int ReadingKey
		{
			get { return _meterReadingBaseData.READINGKEY; }
			set
			{
				// Only a different key marks READINGKEY dirty and clears IsLoaded; setting the
				// same key leaves IsLoaded as it was.
				if (_meterReadingBaseData.READINGKEY != value)
				{
					_meterReadingBaseData.SetDirty("READINGKEY");
					IsLoaded = false;
				}
				_meterReadingBaseData.SetValue("READINGKEY", value);
			}
		}

		/// <summary>Asks a save not to rerun the reading's analysis (this program has no reading analysis).</summary>
		public bool SkipAnalysis { get; set; }

		/// <summary>
		/// The column name and the child name differ for each request, but both go through
		/// GetRequest and follow the same load, default and sync rules.
		/// </summary>
		public virtual IServiceRequest ReaderCodeRequest { get { return GetRequest("READERSERVNO", "ReaderCodeRequest"); } }

		public virtual IServiceRequest ProblemCodeRequest { get { return GetRequest("PROBLEMSERVNO", "ProblemCodeRequest"); } }

		/// <summary>The request held under name; a new one takes the column's number (1, the null record, when empty), an existing one hands its number to the column.</summary>
		private IServiceRequest GetRequest(string column, string name)
		{
			if (CanAutoLoad(column))
				LoadByKey();
			// Example: a reading whose PROBLEMSERVNO is NullDefault.IntDefault has it set to 1
			// here, and a newly created ProblemCodeRequest child then gets ServiceRequestNumber 1.
			if ((int)_meterReadingBaseData.GetValue(column) == NullDefault.IntDefault)
				_meterReadingBaseData.SetValue(column, 1);
			IComponent oComponent = null;
			Result oResult = GetChild("Welririx.CRM.ServiceRequest", name, ref oComponent, true);
			if (oResult[0].Code == ResultCode.NewChildComponent)
				((IServiceRequest)oComponent).ServiceRequestNumber = (int)_meterReadingBaseData.GetValue(column);
			else if (oComponent != null)
			{
				// The child's number overwrites the column, and the change event carries the
				// column name, READERSERVNO or PROBLEMSERVNO, not the property name.
				_meterReadingBaseData.SetValue(column, ((IServiceRequest)oComponent).ServiceRequestNumber);
				InternalOnPropertyChanged(column, _meterReadingBaseData.GetValue(column));
			}
			return (IServiceRequest)oComponent;
		}

		/// <summary>Both requests must exist.</summary>
		protected override Result CheckChildrenInDatabase()
		{
			// Base checks run first. Each missing request then adds its own COMPONENT_NOT_FOUND
			// error, so both failures can be reported together.
			Result oResult = base.CheckChildrenInDatabase();
			if (ReaderCodeRequest.CheckInDatabase().HasFailed)
				oResult += new Result(ResultCode.COMPONENT_NOT_FOUND, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ReaderCodeRequest"));
			if (ProblemCodeRequest.CheckInDatabase().HasFailed)
				oResult += new Result(ResultCode.COMPONENT_NOT_FOUND, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ProblemCodeRequest"));
			return oResult;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				// HasNullRec is false here, while both request columns default to "1" and point at
				// CRM.CUSTPROB by SERVNO, matching the fallback in GetRequest.
				oTable = new SchemaTable { Name = "METERREADING", Owner = "AssetManagement", CommonID = "MeterReading", ProductFamily = "AssetManagement", HasNullRec = false, Moniker = "Welririx.AssetManagement.Water.MeterReading", TableType = TableType.Standard };
				oTable.Columns.Add("READINGKEY", new SchemaColumn { Name = "READINGKEY", CommonID = "ReadingKey", DataType = "I", ParentObject = oTable, Key = "PRIMARY", RefTable = "ZEQ_METERREADING" });
				oTable.Columns.Add("READERSERVNO", new SchemaColumn { Name = "READERSERVNO", CommonID = "ReaderCodeRequest", DataType = "I", ParentObject = oTable, DefaultValue = "1", FKey = "CRM.CUSTPROB", FKeyAsCommonID = "CRM.ServiceRequest", FKeyColName = "SERVNO" });
				oTable.Columns.Add("PROBLEMSERVNO", new SchemaColumn { Name = "PROBLEMSERVNO", CommonID = "ProblemCodeRequest", DataType = "I", ParentObject = oTable, DefaultValue = "1", FKey = "CRM.CUSTPROB", FKeyAsCommonID = "CRM.ServiceRequest", FKeyColName = "SERVNO" });
				oTable.PrimaryKeyColl.Add("READINGKEY");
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
		public class MeterReadingBaseData : ComponentData<MeterReadingBaseData>
		{
			public int READINGKEY;
			public int READERSERVNO;
			public int PROBLEMSERVNO;

			private static readonly string[] s_Columns = { "READINGKEY", "READERSERVNO", "PROBLEMSERVNO" };

			/// <summary>
			/// The 3 matches s_Columns, whose order gives READINGKEY 0, READERSERVNO 1 and
			/// PROBLEMSERVNO 2; unknown names give -1.
			/// </summary>
			public MeterReadingBaseData() : base(3) { }

			public override int GetColumnIndex(string name)
			{
				return Array.IndexOf(s_Columns, name.ToUpper());
			}
		}
	}
}
