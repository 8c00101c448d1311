/*
 * Two record classes built on one pattern, each keyed by a single integer column. The constructor
 * names the table and registers the key column, and a private data object holds the column values.
 * The key setter marks the record changed before storing the value. Each class builds its schema
 * description once, into a static field, on the first GetSchemaTable call and returns that same
 * object afterwards. The instance override forwards to that static method, and the nested data
 * class maps its one column name to index 0.
 */
using System;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core
{
	public interface IEventHandlerBase
	{
		int HandlerKey { get; set; }
	}

	/// <summary>A registered handler of an application event.</summary>
	public interface IEventHandler : IEventHandlerBase, IComponent, IReadOnlyComponent
	{
	}

	/// <summary>The record of an event handler (CORE.EVENTHANDLER); ServerApplication.RegisterEventHandler gives its key the code.</summary>
	[Serializable]
	public class EventHandler : Component, IEventHandler
	{
		private static SchemaTable m_SchemaTable;
		private readonly EventHandlerData m_oData = new EventHandlerData();

		public EventHandler()
		{
			m_sTableName = "EVENTHANDLER";
			// The key column registered here is the same HANDLERKEY column that the schema
			// description lists as the primary key.
			KeyColumns.Add(new DBRef(m_sTableName, "HANDLERKEY"));
		}

		public override IComponentData UnderlyingDataStore { get { return m_oData; } }

		public int HandlerKey
		{
			get { return m_oData.HANDLERKEY; }
			set
			{
				// Only a real change marks the column dirty and clears IsLoaded, so setting the
				// current key again keeps a loaded record loaded; the value is stored either way.
				if (m_oData.HANDLERKEY != value)
				{
					m_oData.SetDirty("HANDLERKEY");
					IsLoaded = false;
				}
				m_oData.SetValue("HANDLERKEY", value);
			}
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			// Only the first call builds the description; every later call returns the cached
			// object, so all callers share one instance and a change made to it is seen by every
			// EventHandler.
			if (m_SchemaTable == null)
			{
				oTable = new SchemaTable { Name = "EVENTHANDLER", Owner = "Core", CommonID = "EventHandler", ProductFamily = "Core", HasNullRec = true, Moniker = "Welririx.Core.EventHandler", TableType = TableType.Standard };
				oTable.Columns.Add("HANDLERKEY", new SchemaColumn { Name = "HANDLERKEY", CommonID = "HandlerKey", DataType = "I", ParentObject = oTable, Key = "PRIMARY" });
				oTable.PrimaryKeyColl.Add("HANDLERKEY");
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
		public class EventHandlerData : ComponentData<EventHandlerData>
		{
			public int HANDLERKEY;

			public EventHandlerData() : base(1)
			{
			}

			public override int GetColumnIndex(string name)
			{
				// The comparison ignores letter case, so "handlerKey" gives 0 and any other name
				// gives -1; a null name throws when ToUpper is called on it.
				return name.ToUpper() == "HANDLERKEY" ? 0 : -1;
			}
		}
	}
}

namespace Welririx.Core.AccessControl
{
	public interface IAccessItemBase
	{
		int AccessId { get; set; }
	}

	/// <summary>A right that users may be given.</summary>
	public interface IAccessItem : IAccessItemBase, IComponent, IReadOnlyComponent
	{
	}

	/// <summary>A right (CORE.ACCESSITEMS); UserInfo.HasAccess tells whether the user was given it (CORE.USERACCESS).</summary>
	[Serializable]
	public class AccessItem : Component, IAccessItem
	{
		private static SchemaTable m_SchemaTable;
		private readonly AccessItemData m_oData = new AccessItemData();

		public AccessItem()
		{
			m_sTableName = "ACCESSITEMS";
			// As with EventHandler, this key column matches the one primary-key column that the
			// schema description declares.
			KeyColumns.Add(new DBRef(m_sTableName, "ACCESSID"));
		}

		public override IComponentData UnderlyingDataStore { get { return m_oData; } }

		public int AccessId
		{
			get { return m_oData.ACCESSID; }
			set
			{
				// A changed id marks ACCESSID dirty and the record unloaded; an unchanged id only
				// stores the same value again.
				if (m_oData.ACCESSID != value)
				{
					m_oData.SetDirty("ACCESSID");
					IsLoaded = false;
				}
				m_oData.SetValue("ACCESSID", value);
			}
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			// The description is built once into the static field and shared by every AccessItem
			// after that.
			if (m_SchemaTable == null)
			{
				oTable = new SchemaTable { Name = "ACCESSITEMS", Owner = "Core", CommonID = "AccessItem", ProductFamily = "Core.AccessControl", HasNullRec = true, Moniker = "Welririx.Core.AccessControl.AccessItem", TableType = TableType.Standard };
				oTable.Columns.Add("ACCESSID", new SchemaColumn { Name = "ACCESSID", CommonID = "AccessId", DataType = "I", ParentObject = oTable, Key = "PRIMARY" });
				oTable.PrimaryKeyColl.Add("ACCESSID");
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
		public class AccessItemData : ComponentData<AccessItemData>
		{
			public int ACCESSID;

			public AccessItemData() : base(1)
			{
			}

			public override int GetColumnIndex(string name)
			{
				// Any name other than ACCESSID, in any letter case, maps to -1.
				return name.ToUpper() == "ACCESSID" ? 0 : -1;
			}
		}
	}
}
