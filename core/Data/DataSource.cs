/*
 * Turns logical paths into one parameterized SELECT: DataSource checks for a provider and turns
 * exceptions into Results, while SqlQuery builds the SQL and hands it to the provider's Query.
 * SqlQuery keeps one alias per table reached (t0, t1, …), the LEFT JOIN text and the parameter
 * values, so the columns, conditions and orderings of one query all share the same joins and
 * parameter numbering. Each path resolves by reading its first segment as a table (Root), each
 * middle segment as a foreign key or relation step (Step) and the last segment as a column. The
 * first table a path names becomes t0 unless a main table was given.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Welririx.Core.Data.Paging;

namespace Welririx.Core.Data
{
	/// <summary>
	/// Selects by logical names: columns, conditions and orderings named by paths (IDOperativeByCommonID)
	/// become one SELECT, joined along the foreign keys of the paths, with the values as parameters.
	/// MaxRecords caps the rows (0: no cap).
	/// </summary>
	public class DataSource
	{
		private CDBProvider m_oProvider;

		public int MaxRecords { get; set; }

		public Result Init(CDBSchema schema, CDBProvider provider)
		{
			m_oProvider = provider;
			return Result.Success;
		}

		/// <summary>The retrieved paths, one column each, named as the path (e.g. "ServiceRequest.RequestType.RequestType").</summary>
		public Result Select(DBOperativeCollection retrieve, DBOperativeCollection where, DBOperativeCollection orderBy, ref DataSet ds)
		{
			// The query starts with no main table, so the first retrieved path's table becomes t0.
			// Later paths reuse its aliases and joins.
			return Run(() =>
			{
				SqlQuery oQuery = new SqlQuery(null);
				List<string> columns = new List<string>();
				List<string> names = new List<string>();
				foreach (IDOperativeByCommonID oColumn in (retrieve ?? new DBOperativeCollection()).OfType<IDOperativeByCommonID>())
				{
					// Duplicate paths are matched without regard to case and keep only their first
					// column, so the column index i below still lines up with names[i].
					if (names.Contains(oColumn.Path, StringComparer.OrdinalIgnoreCase))
						continue;
					// The SQL names c0, c1, … avoid clashes between paths that end in the same
					// column name. The columns are renamed to their paths once the rows are back.
					columns.Add(oQuery.Column(oColumn.Owner, oColumn.Path) + " AS c" + columns.Count);
					names.Add(oColumn.Path);
				}
				// Conditions alone cannot select anything, and with no path there is also no main
				// table to select from.
				if (columns.Count == 0)
					throw new ArgumentException("Nothing to select.");
				DataSet oResult = oQuery.Run(m_oProvider, false, string.Join(", ", columns), where, orderBy, MaxRecords);
				for (int i = 0; i < names.Count; i++)
					oResult.Tables[0].Columns[i].ColumnName = names[i];
				return oResult;
			}, ref ds);
		}

		public Result Select_AsSingleTable(DBOperativeCollection retrieve, DBOperativeCollection where, DBOperativeCollection orderBy, ref DataSetPager dsp)
		{
			DataSet ds = null;
			Result oResult = Select(retrieve, where, orderBy, ref ds);
			// On failure dsp becomes null rather than keeping its old value.
			dsp = oResult.IsSuccess ? new DataSetPager(ds) : null;
			return oResult;
		}

		/// <summary>Every column of the table, under its own name, of the rows that meet the conditions.</summary>
		public Result Select_AsTable(SchemaTable table, DBOperativeCollection where, DBOperativeCollection orderBy, ref DataSet ds)
		{
			return Run(() =>
			{
				SqlQuery oQuery = new SqlQuery(table);
				// The quoted alias keeps each column's name and case exactly as the schema spells
				// it in the DataTable, which is how rows are later read by column name.
				string sColumns = string.Join(", ", table.Columns.Values.Select(c => "t0." + c.Name + " AS \"" + c.Name + "\""));
				return oQuery.Run(m_oProvider, true, sColumns, where, orderBy, MaxRecords);
			}, ref ds);
		}

		/// <summary>
		/// The provider check comes first because Init may have been skipped or given null. Any
		/// exception from building or running the query, including an unknown path, becomes a 2040
		/// error result, and ds keeps its old value.
		/// </summary>
		private Result Run(Func<DataSet> select, ref DataSet ds)
		{
			if (m_oProvider == null)
				return new Result(2040, ResultSeverity.Error, "The data source has no database provider.");
			try
			{
				ds = select();
				return Result.Success;
			}
			catch (Exception e)
			{
				return new Result(2040, ResultSeverity.Error, e.Message, e);
			}
		}
	}

	/// <summary>
	/// Builds one SELECT: the first table named is t0; each step of a path along a foreign key (or a 1..* relation)
	/// is a LEFT JOIN with its own alias, shared by every path through the same step.
	/// </summary>
	internal class SqlQuery
	{
		private class Alias
		{
			public string Name;
			public SchemaTable Table;
		}

		private Alias m_oMain;
		private readonly List<Alias> m_Aliases = new List<Alias>();
		/// <summary>
		/// Keys are "owner:CommonID" for first segments and "alias.CommonID" for later steps, so
		/// two paths through the same step share one join.
		/// </summary>
		private readonly Dictionary<string, Alias> m_Steps = new Dictionary<string, Alias>(StringComparer.OrdinalIgnoreCase);
		private readonly StringBuilder m_sbJoins = new StringBuilder();
		private readonly List<KeyValuePair<string, object>> m_Values = new List<KeyValuePair<string, object>>();
		/// <summary>
		/// Set once any join follows a 1..* relation, which can repeat main-table rows.
		/// </summary>
		private bool m_bToMany;

		public SqlQuery(SchemaTable main)
		{
			if (main != null)
				m_oMain = NewAlias(main);
		}

		/// <summary>Runs the select; distinct when a 1..* join could repeat the rows of one table.</summary>
		public DataSet Run(CDBProvider provider, bool distinctWhenMany, string columns, DBOperativeCollection where, DBOperativeCollection orderBy, int maxRecords)
		{
			// Conditions and orderings are rendered before the FROM clause is written because
			// resolving their paths can add joins, or even pick the main table. Parameters are
			// therefore numbered in this order: conditions first, then the LIMIT value last.
			string sWhere = Where(where, Concatinator.And);
			string sOrder = OrderBy(orderBy);
			if (m_oMain == null)
				throw new ArgumentException("No table to select from.");
			StringBuilder sql = new StringBuilder("SELECT ");
			if (distinctWhenMany && m_bToMany)
				sql.Append("DISTINCT ");
			sql.Append(columns).Append(" FROM ").Append(m_oMain.Table.FullName).Append(" t0").Append(m_sbJoins);
			if (sWhere.Length > 0)
				sql.Append(" WHERE ").Append(sWhere);
			if (sOrder.Length > 0)
				sql.Append(" ORDER BY ").Append(sOrder);
			if (maxRecords > 0)
				sql.Append(" LIMIT ").Append(Parameter(maxRecords));
			return provider.Query(sql.ToString(), m_Values);
		}

		/// <summary>The SQL of the column that the path names: alias.COLUMN.</summary>
		public string Column(string owner, string path)
		{
			// For example, "A.B.C" roots at table A, steps along B to a joined alias and ends at
			// column C of that alias. A path with one segment names a column of the main table.
			string[] segments = (path ?? "").Split('.');
			Alias oAlias;
			if (segments.Length == 1)
			{
				if (m_oMain == null)
					throw new ArgumentException("No table for " + path + ".");
				oAlias = m_oMain;
			}
			else
			{
				oAlias = Root(owner, segments[0]);
				for (int i = 1; i < segments.Length - 1; i++)
					oAlias = Step(oAlias, segments[i], owner, path);
			}
			SchemaColumn oColumn = SchemaLoader.FindColumn(oAlias.Table, segments[segments.Length - 1]);
			if (oColumn == null)
				throw new ArgumentException(SchemaLoader.UnknownName(owner + "." + path).Description);
			return oAlias.Name + "." + oColumn.Name;
		}

		private Alias NewAlias(SchemaTable table)
		{
			Alias oAlias = new Alias { Name = "t" + m_Aliases.Count, Table = table };
			m_Aliases.Add(oAlias);
			return oAlias;
		}

		/// <summary>
		/// The alias of the path's first table: the main table, else a table already joined, else a table that a
		/// foreign key (or relation) of the main table reaches; the first table named becomes the main one.
		/// </summary>
		private Alias Root(string owner, string commonID)
		{
			string sKey = owner + ":" + commonID;
			Alias oAlias;
			if (m_Steps.TryGetValue(sKey, out oAlias))
				return oAlias;
			SchemaTable oTable = SchemaLoader.FindTable(owner, commonID);
			// The main table's own CommonID maps to t0. This also holds when the lookup fails, so
			// a main table that is not in the registry can still be named.
			if (m_oMain != null && string.Equals(m_oMain.Table.CommonID, commonID, StringComparison.OrdinalIgnoreCase) && (oTable == null || SchemaLoader.SameTable(oTable, m_oMain.Table)))
				oAlias = m_oMain;
			else if (oTable == null)
				throw new ArgumentException(SchemaLoader.UnknownName(owner + "." + commonID).Description);
			else if (m_oMain == null)
				oAlias = m_oMain = NewAlias(oTable);
			else
			{
				// A table reached earlier by another path is reused, taking the first alias of
				// that table.
				oAlias = m_Aliases.FirstOrDefault(a => SchemaLoader.SameTable(a.Table, oTable));
				if (oAlias == null)
				{
					// Any other table must be one step from the main table; it cannot be a step
					// from some other joined table.
					SchemaLink oLink = SchemaLoader.FindLinkTo(m_oMain.Table, oTable);
					if (oLink == null)
						throw new ArgumentException("No link from " + m_oMain.Table.CommonID + " to " + owner + "." + commonID + ".");
					oAlias = Join(m_oMain, oLink);
				}
			}
			m_Steps[sKey] = oAlias;
			return oAlias;
		}

		private Alias Step(Alias from, string commonID, string owner, string path)
		{
			string sKey = from.Name + "." + commonID;
			Alias oAlias;
			if (m_Steps.TryGetValue(sKey, out oAlias))
				return oAlias;
			SchemaLink oLink = SchemaLoader.FindLink(from.Table, commonID);
			if (oLink == null)
				throw new ArgumentException(SchemaLoader.UnknownName(owner + "." + path).Description);
			oAlias = Join(from, oLink);
			m_Steps[sKey] = oAlias;
			return oAlias;
		}

		private Alias Join(Alias from, SchemaLink link)
		{
			Alias oAlias = NewAlias(link.Target);
			// LEFT JOIN keeps main rows whose key is null or has no match, so an unmatched path
			// yields NULL instead of dropping the row.
			m_sbJoins.Append(" LEFT JOIN ").Append(link.Target.FullName).Append(' ').Append(oAlias.Name).Append(" ON ")
				.Append(oAlias.Name).Append('.').Append(link.TargetColumn).Append(" = ").Append(from.Name).Append('.').Append(link.LocalColumn);
			m_bToMany |= link.ToMany;
			return oAlias;
		}

		private string Where(DBOperativeCollection operatives, Concatinator memberJoin)
		{
			StringBuilder sb = new StringBuilder();
			if (operatives == null)
				return "";
			foreach (IDOperative oItem in operatives)
			{
				string sText;
				Concatinator eJoin = memberJoin;
				if (oItem is IDOpNestCollection oNest)
				{
					sText = Where(oNest.Operatives, oNest.MemberJoin);
					if (sText.Length == 0)
						continue;
					sText = "(" + sText + ")";
					eJoin = oNest.Join;
				}
				else if (oItem is IDOperativeByCommonID oCondition)
					sText = Condition(oCondition);
				else
					continue;
				if (sb.Length > 0)
					sb.Append(eJoin == Concatinator.Or ? " OR " : " AND ");
				sb.Append(sText);
			}
			return sb.ToString();
		}

		/// <summary>
		/// One condition. A null value (or the string "null") makes Equal/Like "IS NULL" and NOTEQUALS "IS NOT NULL";
		/// BeginsWith appends %; InList takes an enumerable or a comma-separated string.
		/// </summary>
		private string Condition(IDOperativeByCommonID condition)
		{
			string sColumn = Column(condition.Owner, condition.Path);
			object value = condition.Value;
			// A null value is treated the same whether it is null, DBNull or the literal text
			// "null" in any case.
			bool bNull = value == null || value == DBNull.Value || (value is string s && string.Equals(s, "null", StringComparison.OrdinalIgnoreCase));
			switch (condition.Operator)
			{
				case ComparisonOperator.IsNull:
					return sColumn + " IS NULL";
				case ComparisonOperator.IsNotNull:
					return sColumn + " IS NOT NULL";
				case ComparisonOperator.Equal:
				case ComparisonOperator.Like:
					if (bNull)
						return sColumn + " IS NULL";
					return condition.Operator == ComparisonOperator.Like ? sColumn + " LIKE " + Parameter(Convert.ToString(value)) : sColumn + " = " + Parameter(value);
				case ComparisonOperator.NOTEQUALS:
					return bNull ? sColumn + " IS NOT NULL" : sColumn + " <> " + Parameter(value);
				case ComparisonOperator.BeginsWith:
					return sColumn + " LIKE " + Parameter(Convert.ToString(value) + "%");
				case ComparisonOperator.InList:
					List<string> items = new List<string>();
					// A string is split on commas and each item trimmed before it can be read as a
					// sequence of characters. For example, "1, 2" becomes IN (@p0, @p1).
					IEnumerable list = value is string sList ? sList.Split(',').Select(i => i.Trim()) : value as IEnumerable;
					if (list != null)
						foreach (object oItem in list)
							items.Add(Parameter(oItem));
					else if (!bNull)
						items.Add(Parameter(value));
					// An empty list, or a null value, gives "1 = 0", which matches no row and
					// keeps the SQL valid.
					return items.Count == 0 ? "1 = 0" : sColumn + " IN (" + string.Join(", ", items) + ")";
			}
			// Any other operator, LesserEqual included, falls through to "<=". A null value here
			// is written as the literal NULL.
			string sOperator = condition.Operator == ComparisonOperator.GreaterThan ? " > " : condition.Operator == ComparisonOperator.GreaterEqual ? " >= " : condition.Operator == ComparisonOperator.LessThan ? " < " : " <= ";
			return sColumn + sOperator + (bNull ? "NULL" : Parameter(value));
		}

		private string Parameter(object value)
		{
			// The names follow the count of values, @p0, @p1, …, so every value in one query gets
			// a unique name.
			string sName = "@p" + m_Values.Count;
			m_Values.Add(new KeyValuePair<string, object>(sName, value is char c ? c.ToString() : value));
			return sName;
		}

		private string OrderBy(DBOperativeCollection operatives)
		{
			if (operatives == null)
				return "";
			// Ordering paths resolve like any other path and may add joins. Only Descending adds
			// DESC; ascending is the SQL default.
			return string.Join(", ", operatives.OfType<IDOperativeByCommonID>().Select(o => Column(o.Owner, o.Path) + (o.Direction == OrderByDirection.Descending ? " DESC" : "")));
		}
	}
}
