using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.Resources
{
	/// <summary>The department code table (Resources.DEPARTMENT): only its schema, for the path Employee.Department.Code.</summary>
	public static class Department
	{
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = CodeTable("DEPARTMENT", "Department");
			return Result.Success;
		}

		internal static SchemaTable CodeTable(string name, string commonID)
		{
			SchemaTable oTable = new SchemaTable { Name = name, Owner = "Resources", CommonID = commonID, ProductFamily = "Resources", TableType = TableType.Standard };
			oTable.Columns.Add("CODE", new SchemaColumn { Name = "CODE", CommonID = "Code", DataType = "V", Length = 10, ParentObject = oTable, Key = "PRIMARY" });
			oTable.PrimaryKeyColl.Add("CODE");
			return oTable;
		}
	}

	/// <summary>The section code table (Resources.SECTION): only its schema, for the path Employee.Section.Code.</summary>
	public static class Section
	{
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = Department.CodeTable("SECTION", "Section");
			return Result.Success;
		}
	}
}
