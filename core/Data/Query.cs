using System;
using System.Collections.Generic;

namespace Welririx.Core.Data
{
	/// <summary>Where a component stands: not yet written, read from (or written to) the database, or deleted.</summary>
	public enum ComponentProcessStatus
	{
		New,
		Loaded,
		Deleted
	}

	/// <summary>How a condition compares its column with its value.</summary>
	public enum ComparisonOperator
	{
		Equal,
		NOTEQUALS,
		GreaterThan,
		GreaterEqual,
		LessThan,
		LesserEqual,
		Like,
		BeginsWith,
		InList,
		IsNull,
		IsNotNull
	}

	/// <summary>
	/// How a nested group of conditions joins: And, Or; NONE stands for And; Brace marks a bracketed group
	/// whose members are and-ed (see IDOpNestCollection).
	/// </summary>
	public enum Concatinator
	{
		NONE,
		And,
		Or,
		Brace
	}

	public enum OrderByDirection
	{
		Ascending,
		Descending
	}

	/// <summary>An item of a DBOperativeCollection: a column, a condition or a nested group.</summary>
	public interface IDOperative
	{
	}

	/// <summary>
	/// A column named by its logical path (Table.FKColumn….Column, from the table of that CommonID in owner):
	/// a selected column, an ordering (with a direction) or a condition (with an operator and a value).
	/// </summary>
	public class IDOperativeByCommonID : IDOperative
	{
		public IDOperativeByCommonID(string owner, string path)
		{
			Owner = owner;
			Path = path;
		}

		public IDOperativeByCommonID(string owner, string path, OrderByDirection direction) : this(owner, path)
		{
			Direction = direction;
		}

		public IDOperativeByCommonID(string owner, string path, ComparisonOperator comparison, object value) : this(owner, path)
		{
			Operator = comparison;
			Value = value;
		}

		public string Owner { get; private set; }
		public string Path { get; private set; }
		public ComparisonOperator Operator { get; private set; }
		public object Value { get; private set; }
		public OrderByDirection Direction { get; private set; }
	}

	/// <summary>
	/// A bracketed group of conditions. When either concatinator is Brace, the members are and-ed and the other one
	/// (And, Or; Brace or NONE: And) joins the group to the condition before it: (Brace, Or) is "OR (a AND b)".
	/// Otherwise the first joins the group to the condition before it and the second joins its members:
	/// (And, Or) is "AND (a OR b)", (And, NONE) is "AND (a AND b)".
	/// </summary>
	public class IDOpNestCollection : IDOperative
	{
		public IDOpNestCollection(DBOperativeCollection operatives, Concatinator before, Concatinator inside)
		{
			Operatives = operatives ?? new DBOperativeCollection();
			if (before == Concatinator.Brace || inside == Concatinator.Brace)
			{
				Join = before == Concatinator.Brace ? inside : before;
				MemberJoin = Concatinator.And;
			}
			else
			{
				Join = before;
				MemberJoin = inside;
			}
			if (Join != Concatinator.Or)
				Join = Concatinator.And;
			if (MemberJoin != Concatinator.Or)
				MemberJoin = Concatinator.And;
		}

		public DBOperativeCollection Operatives { get; private set; }

		/// <summary>And or Or: how the group joins the condition before it.</summary>
		public Concatinator Join { get; private set; }

		/// <summary>And or Or: how the conditions of the group join each other.</summary>
		public Concatinator MemberJoin { get; private set; }
	}

	/// <summary>Columns, conditions (and-ed) or orderings; a collection added to another is an and-ed group.</summary>
	public class DBOperativeCollection : List<IDOperative>
	{
		public void Add(DBOperativeCollection operatives)
		{
			Add(new IDOpNestCollection(operatives, Concatinator.And, Concatinator.And));
		}
	}

	/// <summary>A named SQL statement of a queries file.</summary>
	public class QueryItem
	{
		public string Name { get; set; }
		public string SQL { get; set; }
	}

	/// <summary>Named SQL statements; the indexer answers null for a name it doesn't hold.</summary>
	public class QueryList
	{
		private readonly Dictionary<string, QueryItem> m_Items = new Dictionary<string, QueryItem>(StringComparer.OrdinalIgnoreCase);

		public QueryItem this[string name]
		{
			get
			{
				QueryItem oItem;
				return name != null && m_Items.TryGetValue(name, out oItem) ? oItem : null;
			}
		}

		public void Add(QueryItem item)
		{
			m_Items[item.Name] = item;
		}
	}
}
