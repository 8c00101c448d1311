/*
 * Defines a correspondence process setup component whose row is one integer key, and schedules a
 * correspondence by inserting that key together with serialized parameters. The key setter marks
 * the column dirty when the value changes and writes the value through the component's data
 * object. The table metadata is built once and shared, so SchemaLoader can find it under CORE or
 * Core with the CommonID CorrespondenceProcessSetup.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core.Correspondence
{
	public interface ICorrespondenceProcessSetupBase
	{
		int CorrespondenceProcessSetupKey { get; set; }
	}

	/// <summary>How a correspondence (a letter or e-mail of a report) is produced.</summary>
	public interface ICorrespondenceProcessSetup : ICorrespondenceProcessSetupBase, IComponent, IReadOnlyComponent
	{
	}

	/// <summary>A correspondence process setup (CORE.CORRPROCESSSETUP): the key that a scheduled correspondence names.</summary>
	[Serializable]
	public class CorrespondenceProcessSetup : Component, ICorrespondenceProcessSetup
	{
		/// <summary>
		/// Built by the first GetSchemaTable call and returned by every later call, for all
		/// instances.
		/// </summary>
		private static SchemaTable m_SchemaTable;
		private readonly CorrespondenceProcessSetupBaseData _setupBaseData = new CorrespondenceProcessSetupBaseData();

		public CorrespondenceProcessSetup()
		{
			m_sTableName = "CORRPROCESSSETUP";
			KeyColumns.Add(new DBRef(m_sTableName, "CORRPROCESSSETUPKEY"));
		}

		public override IComponentData UnderlyingDataStore { get { return _setupBaseData; } }

		public int CorrespondenceProcessSetupKey
		{
			get { return _setupBaseData.CORRPROCESSSETUPKEY; }
			set
			{
				// Only a changed value marks the column dirty and clears IsLoaded. Setting the
				// same value still rewrites it and refreshes its null flag.
				if (_setupBaseData.CORRPROCESSSETUPKEY != value)
				{
					_setupBaseData.SetDirty("CORRPROCESSSETUPKEY");
					IsLoaded = false;
				}
				_setupBaseData.SetValue("CORRPROCESSSETUPKEY", value);
			}
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				// SchemaLoader registers this table under both Owner and ProductFamily. Its keys
				// ignore case, so "CORE.CorrespondenceProcessSetup" and
				// "Core.CorrespondenceProcessSetup" are one entry, added once.
				oTable = new SchemaTable { Name = "CORRPROCESSSETUP", Owner = "CORE", CommonID = "CorrespondenceProcessSetup", ProductFamily = "Core", HasNullRec = true, Moniker = "Welririx.Core.Correspondence.CorrespondenceProcessSetup", TableType = TableType.Standard };
				oTable.Columns.Add("CORRPROCESSSETUPKEY", new SchemaColumn { Name = "CORRPROCESSSETUPKEY", CommonID = "CorrespondenceProcessSetupKey", DataType = "I", ParentObject = oTable, Key = "PRIMARY", RefTable = "ZEQ_CORRPROCESSSETUP" });
				oTable.PrimaryKeyColl.Add("CORRPROCESSSETUPKEY");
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
		public class CorrespondenceProcessSetupBaseData : ComponentData<CorrespondenceProcessSetupBaseData>
		{
			public int CORRPROCESSSETUPKEY;

			/// <summary>
			/// One column, so both flag arrays have length 1.
			/// </summary>
			public CorrespondenceProcessSetupBaseData() : base(1) { }

			public override int GetColumnIndex(string name)
			{
				// Any casing of the column name maps to index 0; every other name maps to -1,
				// which makes the flag methods throw.
				return name.ToUpper() == "CORRPROCESSSETUPKEY" ? 0 : -1;
			}
		}
	}

	/// <summary>Creates correspondence process setups.</summary>
	public class CorrespondenceProcessSetupHome
	{
		public IComponent Create()
		{
			return ServerApplication.NewComponent("Welririx.Core.Correspondence.CorrespondenceProcessSetup", ServerApplication.CurrentUser);
		}
	}

	/// <summary>What a scheduled correspondence is produced for.</summary>
	public class CorrespondenceReportParameters
	{
		public int AccountKey { get; set; }
		public int ContactKey { get; set; }
		public int CallerPrimaryBusinessObjectPrimaryKey { get; set; }
		public string CallerPrimaryBusinessObjectMoniker { get; set; }
		public string EmailTo { get; set; }
	}

	/// <summary>Schedules correspondences: a row of CORE.CORRSCHEDULE (setup and parameter XML) that the correspondence engine picks up.</summary>
	public static class CorrespondenceUtility
	{
		public static Result SerializeParameterListObjectToXML(CorrespondenceReportParameters parameters, ref string xml)
		{
			using (StringWriter writer = new StringWriter())
			{
				// XmlSerializer writes the public properties. Its exceptions are not caught, so
				// this method either returns Success or throws.
				new XmlSerializer(typeof(CorrespondenceReportParameters)).Serialize(writer, parameters);
				xml = writer.ToString();
			}
			return Result.Success;
		}

		public static Result ScheduleCorrespondence(ICorrespondenceProcessSetup setup, string parameterXml)
		{
			try
			{
				// Every @name in the statement has a matching key in the dictionary, as
				// CreateCommand requires.
				setup.UserInfo.GetProvider().Execute("INSERT INTO CORE.CORRSCHEDULE (SETUPKEY, PARAMETERS, ADDBY, ADDDTTM) VALUES (@setup, @parameters, @by, @at)",
					new Dictionary<string, object> { { "@setup", setup.CorrespondenceProcessSetupKey }, { "@parameters", parameterXml }, { "@by", setup.UserInfo.UserID }, { "@at", ServerApplication.GetDateNow() } });
				return Result.Success;
			}
			catch (Exception e)
			{
				// Any failure, from getting the provider or from the insert, comes back as code
				// 2050 carrying the exception.
				return new Result(2050, ResultSeverity.Error, e.Message, e);
			}
		}
	}
}
