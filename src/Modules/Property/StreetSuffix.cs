/*
 * Describes the street-suffix code table through a schema built once by the inherited CodeTable
 * helper and kept in a static field, so the static GetSchemaTable and the instance override always
 * hand back that same object.
 */
using System;
using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.Property
{
	/// <summary>A street suffix (PROPERTY.STREETSUFFIX), such as St or Ave.</summary>
	[Serializable]
	public class StreetSuffix : PropertyCode
	{
		private static readonly SchemaTable m_SchemaTable = CodeTable("STREETSUFFIX", "StreetSuffix");

		public StreetSuffix() : base("STREETSUFFIX") { }

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = m_SchemaTable; return Result.Success; }

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return GetSchemaTable(out oTable); }
	}
}
