/*
 * Maps a ROUTEADDR row, keyed by ADDRKEY and POSITION together, onto a component with a
 * three-column data store. GetRouteAddressInformation writes both key parts and clears IsLoaded
 * before LoadByKey. RereadRequest then resolves REREADSERVNO to a child service request and keeps
 * the two in step, and CheckChildrenInDatabase adds an error when that child is not found. The
 * schema is built once and cached statically. It marks ADDRKEY as a foreign key to the address
 * table and REREADSERVNO to the service request table, and it declares no null record.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.CRM;

namespace Welririx.MeterManagement.Water
{
	/// <summary>An address at a position of a meter-reading route (METERMANAGEMENT.ROUTEADDR, by ADDRKEY and POSITION) and
	/// its open re-read request (REREADSERVNO; 1, the null record, when none is open).</summary>
	[Serializable]
	public class RouteAddresses : Component, IRouteAddresses
	{
		private static SchemaTable m_SchemaTable;
		private readonly RouteAddressesBaseData _routeAddressesBaseData = new RouteAddressesBaseData();

		public RouteAddresses()
		{
			m_sTableName = "ROUTEADDR";
			KeyColumns.Add(new DBRef(m_sTableName, "ADDRKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "POSITION"));
		}

		public override IComponentData UnderlyingDataStore { get { return _routeAddressesBaseData; } }

		/// <summary>Loads the route address of the address at the position (NoDataFound when there is none).</summary>
		public Result GetRouteAddressInformation(int addressKey, int position)
		{
			// Both parts of the composite key must be set before loading; they are stored with
			// SetValue alone, without being marked dirty.
			_routeAddressesBaseData.SetValue("ADDRKEY", addressKey);
			_routeAddressesBaseData.SetValue("POSITION", position);
			// IsLoaded is cleared so LoadByKey treats the component as not yet loaded for the new
			// key pair.
			IsLoaded = false;
			return LoadByKey();
		}

		/// <summary>The re-read request held; a new one takes REREADSERVNO (1 when empty), an existing one hands its number to REREADSERVNO.</summary>
		public virtual IServiceRequest RereadRequest
		{
			get
			{
				if (CanAutoLoad("REREADSERVNO"))
					LoadByKey();
				if (_routeAddressesBaseData.REREADSERVNO == NullDefault.IntDefault)
				{
					_routeAddressesBaseData.REREADSERVNO = 1;
					// SetNotNull marks the substituted 1 as a set value, so the child lookup below
					// has a number to resolve.
					_routeAddressesBaseData.SetNotNull("REREADSERVNO");
				}
				IComponent oComponent = null;
				Result oResult = GetChild("Welririx.CRM.ServiceRequest", "RereadRequest", ref oComponent, true);
				// For an existing child holding, say, request 4021 while REREADSERVNO is 1, the
				// column becomes 4021 and a property change is raised for REREADSERVNO; a null
				// child skips both branches and null is returned.
				if (oResult[0].Code == ResultCode.NewChildComponent)
					((IServiceRequest)oComponent).ServiceRequestNumber = _routeAddressesBaseData.REREADSERVNO;
				else if (oComponent != null)
				{
					_routeAddressesBaseData.REREADSERVNO = ((IServiceRequest)oComponent).ServiceRequestNumber;
					InternalOnPropertyChanged("REREADSERVNO", _routeAddressesBaseData.REREADSERVNO);
				}
				return (IServiceRequest)oComponent;
			}
		}

		/// <summary>The re-read request must exist.</summary>
		protected override Result CheckChildrenInDatabase()
		{
			// The base checks run first, and a missing re-read request adds a COMPONENT_NOT_FOUND
			// error to their result rather than replacing it. Reading RereadRequest here may
			// auto-load the row and substitute 1 for an empty number.
			Result oResult = base.CheckChildrenInDatabase();
			if (RereadRequest.CheckInDatabase().HasFailed)
				oResult += new Result(ResultCode.COMPONENT_NOT_FOUND, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "RereadRequest"));
			return oResult;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				oTable = new SchemaTable { Name = "ROUTEADDR", Owner = "MeterManagement", CommonID = "RouteAddresses", ProductFamily = "MeterManagement", HasNullRec = false, Moniker = "Welririx.MeterManagement.Water.RouteAddresses", TableType = TableType.Standard };
				oTable.Columns.Add("ADDRKEY", new SchemaColumn { Name = "ADDRKEY", CommonID = "Address", DataType = "I", ParentObject = oTable, Key = "PRIMARY", FKey = "Property.ADDRESS", FKeyAsCommonID = "Property.Address", FKeyColName = "ADDRKEY" });
				oTable.Columns.Add("POSITION", new SchemaColumn { Name = "POSITION", CommonID = "Position", DataType = "I", ParentObject = oTable, Key = "PRIMARY" });
				oTable.Columns.Add("REREADSERVNO", new SchemaColumn { Name = "REREADSERVNO", CommonID = "RereadRequest", DataType = "I", ParentObject = oTable, DefaultValue = "1", FKey = "CRM.CUSTPROB", FKeyAsCommonID = "CRM.ServiceRequest", FKeyColName = "SERVNO" });
				// The two-part primary key is added as ADDRKEY then POSITION, the same order as
				// KeyColumns in the constructor.
				oTable.PrimaryKeyColl.Add("ADDRKEY");
				oTable.PrimaryKeyColl.Add("POSITION");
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
		public class RouteAddressesBaseData : ComponentData<RouteAddressesBaseData>
		{
			public int ADDRKEY;
			public int POSITION;
			public int REREADSERVNO;

			/// <summary>
			/// The index order is ADDRKEY 0, POSITION 1 and REREADSERVNO 2; lookups upper-case the
			/// name and give -1 when it is absent.
			/// </summary>
			private static readonly string[] s_Columns = { "ADDRKEY", "POSITION", "REREADSERVNO" };

			public RouteAddressesBaseData() : base(3) { }

			public override int GetColumnIndex(string name)
			{
				return Array.IndexOf(s_Columns, name.ToUpper());
			}
		}
	}
}
