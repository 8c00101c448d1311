/*
 * Keeps one business row as public fields of a derived class T, found by reflection and addressed
 * by column name, next to a dirty flag and a null flag per column. Values go in and out through
 * the field map. The flags are reached through GetColumnIndex, which answers -1 in this base
 * class, so a derived class must override it or every flag call throws. Writing a value sets only
 * its null flag: marking it dirty is the caller's own step, and SetClean clears the dirty flags
 * alone.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Welririx.Core.Business
{
	/// <summary>A business object's row: its columns, with a dirty and a null flag each.</summary>
	public interface IComponentData
	{
		IEnumerable<string> ColumnNames { get; }
		int GetColumnIndex(string name);
		Type GetColumnType(string column);
		object GetValue(string column);
		void SetValue(string column, object value);
		bool IsDirty(string column);
		bool IsNull(string column);
		bool HasDirty { get; }
		void SetDirty(string column);
		void SetNull(string column);
		void SetNotNull(string column);
		void SetClean();
		void CopyTo(IComponentData target);
	}

	/// <summary>The generated ...BaseData classes derive from this: public fields named as the columns.</summary>
	[Serializable]
	public abstract class ComponentData<T> : IComponentData where T : ComponentData<T>
	{
		/// <summary>
		/// Each closed generic type has its own static map, so every T holds only its own fields; a
		/// name matches in any casing.
		/// </summary>
		private static readonly Dictionary<string, FieldInfo> s_Fields = new Dictionary<string, FieldInfo>(StringComparer.OrdinalIgnoreCase);
		private readonly bool[] m_bDirty;
		private readonly bool[] m_bNull;

		static ComponentData()
		{
			// DeclaredOnly leaves out public fields of base classes, so only the columns that T
			// declares itself are found.
			foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
				s_Fields[field.Name] = field;
		}

		public ComponentData(int columnCount)
		{
			m_bDirty = new bool[columnCount];
			m_bNull = new bool[columnCount];
			for (int i = 0; i < columnCount; i++)
				m_bNull[i] = true;
		}

		public virtual int GetColumnIndex(string name)
		{
			return -1;
		}

		protected virtual void Copy(T from, T to)
		{
		}

		public IEnumerable<string> ColumnNames { get { return s_Fields.Keys; } }

		public Type GetColumnType(string column)
		{
			FieldInfo field;
			return s_Fields.TryGetValue(column, out field) ? field.FieldType : null;
		}

		public object GetValue(string column)
		{
			FieldInfo field;
			return s_Fields.TryGetValue(column, out field) ? field.GetValue(this) : null;
		}

		/// <summary>Sets a column from a database or boxed value; null sets the column null.</summary>
		public void SetValue(string column, object value)
		{
			FieldInfo field;
			if (!s_Fields.TryGetValue(column, out field))
				return;
			if (value == null || value == DBNull.Value)
			{
				// The field gets NullDefault's value for its type, for example 0 for an int, and
				// the column is flagged null.
				field.SetValue(this, NullDefault.For(field.FieldType));
				SetNull(column);
				return;
			}
			// Convert.ChangeType cannot turn a DateTimeOffset into a DateTime, so it is first
			// turned into local time.
			if (field.FieldType == typeof(DateTime) && value is DateTimeOffset d)
				value = d.LocalDateTime;
			field.SetValue(this, Convert.ChangeType(value, field.FieldType));
			// The null flag follows the stored value as Component.IsEmptyValue judges it. This
			// goes through Index, so an unmapped column throws here after its field is already
			// set.
			if (Component.IsEmptyValue(field.GetValue(this)))
				SetNull(column);
			else
				SetNotNull(column);
		}

		private int Index(string column)
		{
			int index = GetColumnIndex(column);
			// Example: with one column, index 0 passes, while the base class's -1 or an index of 1
			// throws ArgumentException naming the column and T.
			if (index < 0 || index >= m_bNull.Length)
				throw new ArgumentException("No column " + column + " in " + typeof(T).Name);
			return index;
		}

		public bool IsDirty(string column) { return m_bDirty[Index(column)]; }
		public bool IsNull(string column) { return m_bNull[Index(column)]; }
		public void SetDirty(string column) { m_bDirty[Index(column)] = true; }
		public void SetNull(string column) { m_bNull[Index(column)] = true; }
		public void SetNotNull(string column) { m_bNull[Index(column)] = false; }

		public bool HasDirty
		{
			get
			{
				foreach (bool dirty in m_bDirty)
					if (dirty)
						return true;
				return false;
			}
		}

		public void SetClean()
		{
			for (int i = 0; i < m_bDirty.Length; i++)
				m_bDirty[i] = false;
		}

		public void CopyTo(IComponentData target)
		{
			// The target must be the same T. Field values are copied only by an override of Copy,
			// while both flag arrays are copied here whole.
			T to = (T)target;
			Copy((T)this, to);
			Array.Copy(m_bNull, to.m_bNull, m_bNull.Length);
			Array.Copy(m_bDirty, to.m_bDirty, m_bDirty.Length);
		}
	}
}
