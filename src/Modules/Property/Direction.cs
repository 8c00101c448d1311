/*
 * Gives the Property DIRECTION code table as a PropertyCode. Its schema is built once by CodeTable
 * when the class initialises and is then returned from a static field, while the base constructor
 * keys each row by CODE.
 */
using System;
using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.Property
{
	/// <summary>A street direction (PROPERTY.DIRECTION), such as N or SW.</summary>
	[Serializable]
	public class Direction : PropertyCode
	{
		private static readonly SchemaTable m_SchemaTable = CodeTable("DIRECTION", "Direction");

		public Direction() : base("DIRECTION") { }

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = m_SchemaTable; return Result.Success; }

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return GetSchemaTable(out oTable); }
	}
}
