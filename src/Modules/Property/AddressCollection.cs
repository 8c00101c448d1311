/*
 * Gives a collection of Property ADDRESS rows keyed by ADDRKEY; it names Address as the child type
 * to build for each row and reuses Address's cached schema description.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Property
{
	/// <summary>Addresses (Property.ADDRESS), as the conditions select them.</summary>
	[Serializable]
	public class AddressCollection : ComponentCollection, IAddressCollection
	{
		public AddressCollection()
		{
			m_sTableName = "ADDRESS";
			KeyColumns.Add(new DBRef(m_sTableName, "ADDRKEY"));
		}

		protected override string ChildMoniker { get { return "Welririx.Property.Address"; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return Address.GetSchemaTable(out oTable);
		}
	}
}
