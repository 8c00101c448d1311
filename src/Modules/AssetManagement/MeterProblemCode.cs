/*
 * Binds the shared MeterCode behaviour to the METERPROBLEMCODE table, whose schema CodeTable
 * builds once when the type is initialized and both schema methods return.
 */
using System;
using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Water
{
	/// <summary>A problem code (ASSETMANAGEMENT.METERPROBLEMCODE).</summary>
	[Serializable]
	public class MeterProblemCode : MeterCode, IMeterProblemCode
	{
		private static readonly SchemaTable m_SchemaTable = CodeTable("METERPROBLEMCODE", "MeterProblemCode");

		/// <summary>
		/// Passes the table name that MeterCode registers, with CODE as its key.
		/// </summary>
		public MeterProblemCode() : base("METERPROBLEMCODE") { }

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = m_SchemaTable; return Result.Success; }

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return GetSchemaTable(out oTable); }
	}
}
