namespace Welririx.Core.Data.Provider.Dialect
{
	/// <summary>SQL that differs between databases; Current is PostgreSQL's.</summary>
	public class Dialect
	{
		public static Dialect Current { get; set; } = new Dialect();

		/// <summary>The SQL for the database's current date and time (local, without time zone).</summary>
		public virtual string RenderCurrentDateFunction()
		{
			return "LOCALTIMESTAMP";
		}
	}
}
