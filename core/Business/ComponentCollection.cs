using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	/// <summary>
	/// A list of components of ChildMoniker. Its own data store holds the filter: the columns set on it
	/// select the rows that Load reads; a DBOperativeCollection or a predicate narrows them further.
	/// </summary>
	[Serializable]
	public abstract class ComponentCollection : Component, IComponentCollection, ICollection
	{
		private readonly List<IComponent> m_Items = new List<IComponent>();
		private DBOperativeCollection m_OrderBy;

		public ComponentCollection() : base()
		{
		}

		public ComponentCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected virtual string ChildMoniker { get { return null; } }

		/// <summary>The most rows a load reads; 0 reads them all.</summary>
		public int MaxRecords { get; set; }

		public int StartRecord { get; set; }

		public int Count { get { AutoLoadItems(); return m_Items.Count; } }

		public IComponent this[int index] { get { AutoLoadItems(); return m_Items[index]; } }

		public IEnumerator GetEnumerator()
		{
			AutoLoadItems();
			return m_Items.GetEnumerator();
		}

		public void CopyTo(Array array, int index)
		{
			AutoLoadItems();
			((ICollection)m_Items).CopyTo(array, index);
		}

		/// <summary>A collection that is read (or added to) before it was loaded loads its rows once, when a filter
		/// column is set: the child collection of a stored record, as its getter seeds it.</summary>
		private void AutoLoadItems()
		{
			IComponentData data = UnderlyingDataStore;
			if (IsLoaded || !AutoLoad || UserInfo == null || data == null || !data.ColumnNames.Any(c => !data.IsNull(c)))
				return;
			LoadRows(null, null, 0, MaxRecords, null);
			IsLoaded = true;
		}

		public bool IsSynchronized { get { return false; } }

		public object SyncRoot { get { return m_Items; } }

		public Result Add(IComponent item)
		{
			if (item.UserInfo == null)
				item.UserInfo = UserInfo;
			AutoLoadItems();
			m_Items.Add(item);
			return Result.Success;
		}

		public override Result Clear()
		{
			m_Items.Clear();
			IsLoaded = false;
			return Result.Success;
		}

		public void SetClean()
		{
			IsLoaded = true;
		}

		/// <summary>Orders the next loads: pairs of a CommonID and an OrderByDirection.</summary>
		public void SetOrderBy(object[] orderBy)
		{
			m_OrderBy = new DBOperativeCollection();
			for (int i = 0; i < orderBy.Length; i += 2)
				m_OrderBy.Add(new IDOperativeByCommonID(Schema.Owner, Schema.CommonID + "." + orderBy[i], i + 1 < orderBy.Length ? (OrderByDirection)orderBy[i + 1] : OrderByDirection.Ascending));
		}

		public override Result Load()
		{
			return Load(null);
		}

		public override Result Load(DBOperativeCollection where)
		{
			return Load(null, where, null);
		}

		public Result Load(object retrieve, DBOperativeCollection where, DBOperativeCollection orderBy)
		{
			return Load(retrieve, where, orderBy, false, false, 0, MaxRecords);
		}

		public Result Load(object retrieve, DBOperativeCollection where, DBOperativeCollection orderBy, bool p3, bool p4)
		{
			return Load(retrieve, where, orderBy, p3, p4, 0, MaxRecords);
		}

		/// <summary>Reads the rows that the set filter columns and the conditions select, from record startRecord (the first is
		/// record 1; 0 also reads from the first), at most maxRecords.</summary>
		public Result Load(object retrieve, DBOperativeCollection where, DBOperativeCollection orderBy, bool p3, bool p4, int startRecord, int maxRecords)
		{
			return LoadRows(where, orderBy, startRecord, maxRecords, null);
		}

		/// <summary>Reads the rows that the set filter columns select and keeps those that the predicate passes.</summary>
		public Result Load<T>(Expression<Func<T, bool>> predicate)
		{
			Func<T, bool> test = predicate.Compile();
			return LoadRows(null, null, 0, MaxRecords, c => c is T t && test(t));
		}

		private Result LoadRows(DBOperativeCollection where, DBOperativeCollection orderBy, int startRecord, int maxRecords, Func<IComponent, bool> keep)
		{
			m_Items.Clear();
			startRecord = Math.Max(startRecord - 1, 0);
			DBOperativeCollection conditions = FilterConditions();
			if (where != null)
				conditions.Add(new IDOpNestCollection(where, Concatinator.And, Concatinator.Brace));
			DataSet ds = null;
			DataSource oSource = new DataSource { MaxRecords = keep == null && maxRecords > 0 ? startRecord + maxRecords : 0 };
			Result oResult = oSource.Init(null, GetProvider());
			if (oResult.IsSuccess)
				oResult = oSource.Select_AsTable(Schema, conditions, orderBy ?? m_OrderBy, ref ds);
			if (!oResult.IsSuccess)
				return oResult;
			int skipped = 0;
			foreach (DataRow row in ds.Tables[0].Rows)
			{
				IComponent item = NewItem(row);
				if (item == null || (keep != null && !keep(item)))
					continue;
				if (skipped++ < startRecord)
					continue;
				m_Items.Add(item);
				if (maxRecords > 0 && m_Items.Count >= maxRecords)
					break;
			}
			IsLoaded = true;
			return m_Items.Count == 0 ? Result.NoDataFound : Result.Success;
		}

		/// <summary>Conditions for the filter columns that are set: column = value.</summary>
		private DBOperativeCollection FilterConditions()
		{
			DBOperativeCollection conditions = new DBOperativeCollection();
			SchemaTable oTable = Schema;
			IComponentData data = UnderlyingDataStore;
			if (data == null)
				return conditions;
			foreach (string column in data.ColumnNames)
			{
				SchemaColumn oColumn;
				if (!data.IsNull(column) && oTable.Columns.TryGetValue(column, out oColumn))
					conditions.Add(new IDOperativeByCommonID(oTable.Owner, oTable.CommonID + "." + oColumn.CommonID, ComparisonOperator.Equal, data.GetValue(column)));
			}
			return conditions;
		}

		/// <summary>Adds a component of ChildMoniker filled from the row.</summary>
		public Result AddRow(DataRow row)
		{
			IComponent item = NewItem(row);
			if (item == null)
				return new Result(ResultCode.COMPONENT_NOT_FOUND, ResultSeverity.Error, "No class for " + ChildMoniker + " in this program.");
			m_Items.Add(item);
			return Result.Success;
		}

		private IComponent NewItem(DataRow row)
		{
			Component item = ServerApplication.NewComponent(ChildMoniker, this, UserInfo) as Component;
			item?.Fill(row);
			return item;
		}

		/// <summary>Saves the members: new ones are added, the others updated, in one transaction.</summary>
		public override Result Update()
		{
			const string name = "U_Collection";
			Result oResult = BeginTransaction(name);
			if (!oResult.IsSuccess)
				return oResult;
			foreach (IComponent item in m_Items)
			{
				oResult += ((Component)item).IsLoaded ? item.Update() : item.Add();
				if (!oResult.IsSuccess)
					return oResult + RollBackTransaction(name);
			}
			return oResult + CommitTransaction(name);
		}

		public override Result Add()
		{
			return Update();
		}
	}

	/// <summary>A component that links two records (a link table row).</summary>
	[Serializable]
	public abstract class LinkComponent : Component
	{
		public LinkComponent() : base()
		{
		}

		public LinkComponent(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}

	[Serializable]
	public abstract class LinkComponentCollection : ComponentCollection
	{
		public LinkComponentCollection() : base()
		{
		}

		public LinkComponentCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
