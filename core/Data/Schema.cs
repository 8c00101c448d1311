/*
 * Holds table and column metadata in plain objects. Generated GetSchemaTable methods fill them,
 * and SchemaLoader registers and walks them, either along foreign keys named by FKeyAsCommonID and
 * FKeyColName or along CRelation entries between tables named OWNER.NAME.
 */
using System;
using System.Collections.Generic;

namespace Welririx.Core.Data
{
	/// <summary>What kind of table a SchemaTable describes.</summary>
	public enum TableType
	{
		Standard
	}

	/// <summary>A table's metadata: its name, owner (a database schema), CommonID and columns.</summary>
	public class SchemaTable
	{
		public string Name { get; set; }
		public string Owner { get; set; }
		public string CommonID { get; set; }
		public string ProductFamily { get; set; }
		public string Moniker { get; set; }
		public bool HasNullRec { get; set; }
		public TableType TableType { get; set; }
		/// <summary>
		/// Keyed by column name in any casing.
		/// </summary>
		public Dictionary<string, SchemaColumn> Columns { get; } = new Dictionary<string, SchemaColumn>(StringComparer.OrdinalIgnoreCase);
		public List<string> PrimaryKeyColl { get; } = new List<string>();
		public List<string> UniqueConstraintColl { get; } = new List<string>();

		/// <summary>The table as SQL names it: OWNER.NAME.</summary>
		public string FullName { get { return string.IsNullOrEmpty(Owner) ? Name : Owner + "." + Name; } }

		/// <summary>
		/// Searches linearly, ignoring case, and returns the first column with that CommonID in the
		/// dictionary's order, or null.
		/// </summary>
		public SchemaColumn ColumnByCommonID(string commonID)
		{
			foreach (SchemaColumn column in Columns.Values)
				if (string.Equals(column.CommonID, commonID, StringComparison.OrdinalIgnoreCase))
					return column;
			return null;
		}
	}

	/// <summary>A column's metadata; FKeyAsCommonID links it to another table by that table's OWNER.CommonID.</summary>
	public class SchemaColumn
	{
		public string Name { get; set; }
		public string CommonID { get; set; }
		public string DataType { get; set; }
		public SchemaTable ParentObject { get; set; }
		public int Length { get; set; }
		public int UseSearchOrder { get; set; }
		public int ShowSearchOrder { get; set; }
		public string DefaultValue { get; set; }
		public bool HasCheckConstraint { get; set; }
		public string Key { get; set; }
		public string RefTable { get; set; }
		public string FKey { get; set; }
		/// <summary>
		/// SchemaLoader trims this and finds the target table with it. The target column is
		/// FKeyColName when that is set, else the target's first primary key column.
		/// </summary>
		public string FKeyAsCommonID { get; set; }
		public string FKeyColName { get; set; }
	}

	public interface IDBRelationSchema
	{
		string Name { get; set; }
		string FromProdFamAndTable { get; set; }
		string FromKey { get; set; }
		string ToProdFamAndTable { get; set; }
		string ToKey { get; set; }
		string CommonID { get; set; }
	}

	/// <summary>A foreign-key relation between two tables.</summary>
	public class CRelation : IDBRelationSchema
	{
		public CRelation()
		{
		}

		/// <summary>
		/// Both table names are OWNER.NAME. SchemaLoader treats the To table as the one holding
		/// ToKey and steps from it to the From table's FromKey.
		/// </summary>
		public CRelation(string name, string fromProdFamAndTable, string fromKey, string toProdFamAndTable, string toKey, string commonID)
		{
			Name = name;
			FromProdFamAndTable = fromProdFamAndTable;
			FromKey = fromKey;
			ToProdFamAndTable = toProdFamAndTable;
			ToKey = toKey;
			CommonID = commonID;
		}

		public string Name { get; set; }
		public string FromProdFamAndTable { get; set; }
		public string FromKey { get; set; }
		public string ToProdFamAndTable { get; set; }
		public string ToKey { get; set; }
		public string CommonID { get; set; }
	}

	/// <summary>
	/// Keyed by any object. SchemaLoader passes it by reference to every GetFKRelationships it
	/// finds and keeps the pool each one hands back.
	/// </summary>
	public class RelationPool : Dictionary<object, CRelation>
	{
	}

	/// <summary>A key column of a table.</summary>
	public class DBRef
	{
		public DBRef(object table, string column)
		{
			// Convert.ToString turns a null table into an empty string and any other object into
			// its text.
			Table = Convert.ToString(table);
			Column = column;
		}

		public string Table { get; private set; }
		public string Column { get; private set; }
	}

	/// <summary>Links a local column to the key column of a parent table.</summary>
	public class DBParentLinkage
	{
		public DBParentLinkage(string localColumn, string parentColumn, string parentTable)
		{
			LocalColumn = localColumn;
			ParentColumn = parentColumn;
			ParentTable = parentTable;
		}

		public string LocalColumn { get; private set; }
		public string ParentColumn { get; private set; }
		public string ParentTable { get; private set; }
	}
}
