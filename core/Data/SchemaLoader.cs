using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Welririx.Core.Data
{
	/// <summary>The tables that a query names, gathered by SchemaLoader along logical paths.</summary>
	public class CDBSchema
	{
		public List<SchemaTable> Tables { get; } = new List<SchemaTable>();

		internal void Add(SchemaTable table)
		{
			if (!Tables.Any(t => SchemaLoader.SameTable(t, table)))
				Tables.Add(table);
		}
	}

	/// <summary>A step of a logical path: from a table to the table that one of its foreign keys (or a 1..* relation) names.</summary>
	internal class SchemaLink
	{
		public SchemaLink(SchemaTable target, string localColumn, string targetColumn, bool toMany)
		{
			Target = target;
			LocalColumn = localColumn;
			TargetColumn = targetColumn;
			ToMany = toMany;
		}

		public SchemaTable Target { get; private set; }
		public string LocalColumn { get; private set; }
		public string TargetColumn { get; private set; }
		public bool ToMany { get; private set; }
	}

	/// <summary>
	/// Finds tables by OWNER.CommonID: the registry holds every table that a public static
	/// Result GetSchemaTable(out SchemaTable) of the loaded assemblies returns, and the relations of their
	/// GetFKRelationships(ref RelationPool).
	/// </summary>
	public class SchemaLoader
	{
		private static readonly object m_oSync = new object();
		private static readonly HashSet<Assembly> m_Scanned = new HashSet<Assembly>();
		private static readonly Dictionary<string, SchemaTable> m_ByCommonID = new Dictionary<string, SchemaTable>(StringComparer.OrdinalIgnoreCase);
		private static readonly Dictionary<string, SchemaTable> m_ByName = new Dictionary<string, SchemaTable>(StringComparer.OrdinalIgnoreCase);
		private static RelationPool m_oRelations = new RelationPool();

		public Result GenerateSchemaByCommonID(string owner, string path, ref CDBSchema schema)
		{
			schema = new CDBSchema();
			return AddToSchemaByCommonID(owner, path, ref schema);
		}

		/// <summary>Adds the tables along the path (Table.FKColumn.FKColumn…) to the schema.</summary>
		public Result AddToSchemaByCommonID(string owner, string path, ref CDBSchema schema)
		{
			if (schema == null)
				schema = new CDBSchema();
			string[] segments = (path ?? "").Split('.');
			SchemaTable oTable = FindTable(owner, segments[0]);
			if (oTable == null)
				return UnknownName(owner + "." + segments[0]);
			schema.Add(oTable);
			for (int i = 1; i < segments.Length; i++)
			{
				SchemaLink oLink = FindLink(oTable, segments[i]);
				if (oLink == null)
					return UnknownName(owner + "." + path);
				oTable = oLink.Target;
				schema.Add(oTable);
			}
			return Result.Success;
		}

		internal static Result UnknownName(string name)
		{
			return new Result(2041, ResultSeverity.Error, "No table or column is known as " + name + ".");
		}

		public static SchemaTable FindTable(string owner, string commonID)
		{
			return FindTable(owner + "." + commonID);
		}

		/// <summary>The table of OWNER.CommonID (as FKeyAsCommonID names it), or null.</summary>
		public static SchemaTable FindTable(string ownerAndCommonID)
		{
			return Find(m_ByCommonID, ownerAndCommonID);
		}

		/// <summary>The table of OWNER.NAME (as a CRelation names it), or null.</summary>
		internal static SchemaTable FindTableByName(string ownerAndName)
		{
			return Find(m_ByName, ownerAndName);
		}

		internal static bool SameTable(SchemaTable a, SchemaTable b)
		{
			return a != null && b != null && (ReferenceEquals(a, b) || string.Equals(a.FullName, b.FullName, StringComparison.OrdinalIgnoreCase));
		}

		/// <summary>The column of that CommonID, else of that name.</summary>
		internal static SchemaColumn FindColumn(SchemaTable table, string commonID)
		{
			SchemaColumn oColumn = table.ColumnByCommonID(commonID);
			if (oColumn == null)
				table.Columns.TryGetValue(commonID, out oColumn);
			return oColumn;
		}

		/// <summary>The step from the table along the foreign key column, or the 1..* relation, of that CommonID.</summary>
		internal static SchemaLink FindLink(SchemaTable from, string commonID)
		{
			SchemaColumn oColumn = FindColumn(from, commonID);
			if (oColumn != null && !string.IsNullOrEmpty(oColumn.FKeyAsCommonID))
				return ForeignKey(oColumn);
			foreach (CRelation oRelation in Relations())
				if (string.Equals(oRelation.CommonID, commonID, StringComparison.OrdinalIgnoreCase) && SameTable(FindTableByName(oRelation.ToProdFamAndTable), from))
					return ManySide(oRelation);
			return null;
		}

		/// <summary>A step from one table straight to another: a foreign key of from, else a relation of to's rows on from.</summary>
		internal static SchemaLink FindLinkTo(SchemaTable from, SchemaTable to)
		{
			foreach (SchemaColumn oColumn in from.Columns.Values)
				if (!string.IsNullOrEmpty(oColumn.FKeyAsCommonID) && SameTable(FindTable(oColumn.FKeyAsCommonID.Trim()), to))
					return ForeignKey(oColumn);
			foreach (CRelation oRelation in Relations())
				if (SameTable(FindTableByName(oRelation.ToProdFamAndTable), from) && SameTable(FindTableByName(oRelation.FromProdFamAndTable), to))
					return ManySide(oRelation);
			return null;
		}

		private static SchemaLink ForeignKey(SchemaColumn column)
		{
			SchemaTable oTarget = FindTable(column.FKeyAsCommonID.Trim());
			if (oTarget == null)
				return null;
			string sKey = !string.IsNullOrEmpty(column.FKeyColName) ? column.FKeyColName : oTarget.PrimaryKeyColl.FirstOrDefault();
			return new SchemaLink(oTarget, column.Name, sKey, false);
		}

		private static SchemaLink ManySide(CRelation relation)
		{
			SchemaTable oTarget = FindTableByName(relation.FromProdFamAndTable);
			return oTarget == null ? null : new SchemaLink(oTarget, relation.ToKey, relation.FromKey, true);
		}

		private static List<CRelation> Relations()
		{
			lock (m_oSync)
			{
				Scan();
				return m_oRelations.Values.ToList();
			}
		}

		private static SchemaTable Find(Dictionary<string, SchemaTable> index, string key)
		{
			if (string.IsNullOrEmpty(key))
				return null;
			key = key.Trim();
			lock (m_oSync)
			{
				SchemaTable oTable;
				if (index.TryGetValue(key, out oTable))
					return oTable;
				Scan();
				return index.TryGetValue(key, out oTable) ? oTable : null;
			}
		}

		/// <summary>Reads the tables and relations of the assemblies loaded since the last scan (those that use this one).</summary>
		private static void Scan()
		{
			Assembly oCore = typeof(SchemaTable).Assembly;
			string sCore = oCore.GetName().Name;
			foreach (Assembly oAssembly in AppDomain.CurrentDomain.GetAssemblies())
			{
				if (!m_Scanned.Add(oAssembly) || oAssembly.IsDynamic)
					continue;
				Type[] types;
				try
				{
					if (oAssembly != oCore && !oAssembly.GetReferencedAssemblies().Any(n => n.Name == sCore))
						continue;
					types = oAssembly.GetTypes();
				}
				catch (ReflectionTypeLoadException e)
				{
					types = e.Types.Where(t => t != null).ToArray();
				}
				catch (Exception)
				{
					continue;
				}
				foreach (Type oType in types)
					if (oType.IsClass && !oType.ContainsGenericParameters)
						ScanType(oType);
			}
		}

		private static void ScanType(Type type)
		{
			MethodInfo[] methods;
			try
			{
				methods = type.GetMethods(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly);
			}
			catch (Exception)
			{
				return;
			}
			foreach (MethodInfo oMethod in methods)
			{
				if (oMethod.ReturnType != typeof(Result) || (oMethod.Name != "GetSchemaTable" && oMethod.Name != "GetFKRelationships"))
					continue;
				ParameterInfo[] parameters = oMethod.GetParameters();
				if (parameters.Length != 1)
					continue;
				try
				{
					if (oMethod.Name == "GetSchemaTable" && parameters[0].ParameterType == typeof(SchemaTable).MakeByRefType())
					{
						object[] args = { null };
						oMethod.Invoke(null, args);
						Register(args[0] as SchemaTable);
					}
					else if (oMethod.Name == "GetFKRelationships" && parameters[0].ParameterType == typeof(RelationPool).MakeByRefType())
					{
						object[] args = { m_oRelations };
						oMethod.Invoke(null, args);
						if (args[0] is RelationPool oPool)
							m_oRelations = oPool;
					}
				}
				catch (Exception)
				{
				}
			}
		}

		private static void Register(SchemaTable table)
		{
			if (table == null || string.IsNullOrEmpty(table.CommonID))
				return;
			foreach (string sOwner in new[] { table.Owner, table.ProductFamily })
			{
				if (string.IsNullOrEmpty(sOwner))
					continue;
				if (!m_ByCommonID.ContainsKey(sOwner + "." + table.CommonID))
					m_ByCommonID.Add(sOwner + "." + table.CommonID, table);
				if (!string.IsNullOrEmpty(table.Name) && !m_ByName.ContainsKey(sOwner + "." + table.Name))
					m_ByName.Add(sOwner + "." + table.Name, table);
			}
		}
	}
}
