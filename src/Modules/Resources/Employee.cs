/*
 * Represents an employee row keyed by the text id EMPID, with a contact child reached through
 * CONTACTKEY and a rate lookup that queries RESOURCES.EMPRATE directly. Setting EmployeeID turns a
 * blank id into a single space and, when the value changes, marks the object invalid and unloaded.
 * The Contact getter may load the row first, uses 1 when no contact key is set, and gives that key
 * to a newly created Contact child. The schema also names DEPARTMENT and SECTION as foreign keys
 * to the code tables, although the data class holds only EMPID and CONTACTKEY.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Resources
{
	/// <summary>An employee (Resources.EMPLOYEE): the id that requests, calls and logs name, the employee's contact, department and section, and rates.</summary>
	[Serializable]
	public class Employee : Component, IEmployee
	{
		private static SchemaTable m_SchemaTable;
		private readonly EmployeeBaseData _employeeBaseData = new EmployeeBaseData();

		public Employee()
		{
			m_sTableName = "EMPLOYEE";
			KeyColumns.Add(new DBRef(m_sTableName, "EMPID"));
			SetDefaultValues();
		}

		public override IComponentData UnderlyingDataStore { get { return _employeeBaseData; } }

		public override void SetDefaultValues()
		{
			_employeeBaseData.EMPID = NullDefault.StringDefault;
			_employeeBaseData.CONTACTKEY = NullDefault.IntDefault;
		}

		public virtual string EmployeeID
		{
			get { return _employeeBaseData.EMPID; }
			set
			{
				// A blank key names the null record, " ".
				value = string.IsNullOrEmpty(value) ? " " : value;
				// The comparison uses the normalised value, so assigning null or "" over a stored
				// " " leaves the column clean and keeps the loaded state.
				if (_employeeBaseData.EMPID != value)
				{
					_employeeBaseData.SetDirty("EMPID");
					IsValid = false;
					IsLoaded = false;
				}
				_employeeBaseData.EMPID = value;
				// The column is marked not null on every set, including when the id is the single
				// space.
				_employeeBaseData.SetNotNull("EMPID");
			}
		}

		public virtual IContact Contact
		{
			get
			{
				if (CanAutoLoad("CONTACTKEY"))
					LoadByKey();
				// A contact key still at the null default becomes 1, the CONTACTKEY schema
				// default, so the child always receives a key.
				if (_employeeBaseData.CONTACTKEY == NullDefault.IntDefault)
				{
					_employeeBaseData.CONTACTKEY = 1;
					_employeeBaseData.SetNotNull("CONTACTKEY");
				}
				IComponent oComponent = null;
				Result oResult = GetChild("Welririx.Resources.Contact", "Contact", ref oComponent, true);
				if (oResult[0].Code == ResultCode.NewChildComponent)
					((IContact)oComponent).ContactKey = _employeeBaseData.CONTACTKEY;
				return (IContact)oComponent;
			}
		}

		/// <summary>The employee's hourly and benefit rates on a date: those of the latest RESOURCES.EMPRATE row in effect on it.</summary>
		public Result GetRatesBenefitRates(string employeeID, DateTime date, out decimal rate, out decimal benefitRate)
		{
			// The outputs are zeroed first, so a caller sees 0 for both rates when no row is
			// found.
			rate = 0m;
			benefitRate = 0m;
			// The query uses the employeeID argument rather than this object's EmployeeID, and the
			// full date with its time. Rows dated on or before it are sorted newest first and
			// LIMIT 1 keeps one: with rows effective on day 10 and day 40 and a date of day 55,
			// the day-40 rates are returned, and a date before day 10 finds none.
			DataSet ds = GetProvider().Query("SELECT RATE, BENEFITRATE FROM RESOURCES.EMPRATE WHERE EMPID = @id AND EFFDATE <= @date ORDER BY EFFDATE DESC LIMIT 1",
				new Dictionary<string, object> { { "@id", employeeID }, { "@date", date } });
			if (ds.Tables[0].Rows.Count == 0)
				return new Result(ResultCode.COMPONENT_NOT_FOUND, ResultSeverity.Error, "No rates are in effect for employee " + employeeID + " on " + date.ToShortDateString() + ".");
			rate = Convert.ToDecimal(ds.Tables[0].Rows[0]["RATE"]);
			benefitRate = Convert.ToDecimal(ds.Tables[0].Rows[0]["BENEFITRATE"]);
			return Result.Success;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				oTable = new SchemaTable { Name = "EMPLOYEE", Owner = "Resources", CommonID = "Employee", ProductFamily = "Resources", HasNullRec = true, Moniker = "Welririx.Resources.Employee", TableType = TableType.Standard };
				// EMPID is a text primary key of up to 12 characters.
				oTable.Columns.Add("EMPID", new SchemaColumn { Name = "EMPID", CommonID = "EmployeeID", DataType = "V", Length = 12, ParentObject = oTable, Key = "PRIMARY" });
				oTable.Columns.Add("CONTACTKEY", new SchemaColumn { Name = "CONTACTKEY", CommonID = "Contact", DataType = "I", ParentObject = oTable, DefaultValue = "1", FKey = "Resources.CONTACT", FKeyAsCommonID = "Resources.Contact", FKeyColName = "CNTCTKEY" });
				oTable.Columns.Add("DEPARTMENT", new SchemaColumn { Name = "DEPARTMENT", CommonID = "Department", DataType = "V", Length = 10, ParentObject = oTable, FKey = "Resources.DEPARTMENT", FKeyAsCommonID = "Resources.Department", FKeyColName = "CODE" });
				oTable.Columns.Add("SECTION", new SchemaColumn { Name = "SECTION", CommonID = "Section", DataType = "V", Length = 10, ParentObject = oTable, FKey = "Resources.SECTION", FKeyAsCommonID = "Resources.Section", FKeyColName = "CODE" });
				oTable.PrimaryKeyColl.Add("EMPID");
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
		public class EmployeeBaseData : ComponentData<EmployeeBaseData>
		{
			public string EMPID;
			public int CONTACTKEY;

			/// <summary>
			/// The order gives EMPID index 0 and CONTACTKEY index 1; any other name gives -1.
			/// </summary>
			private static readonly string[] s_Columns = { "EMPID", "CONTACTKEY" };

			public EmployeeBaseData() : base(2)
			{
			}

			public override int GetColumnIndex(string name)
			{
				return Array.IndexOf(s_Columns, name.ToUpper());
			}
		}
	}
}
