/*
 * Wraps one lazily opened PostgreSQL connection per provider, with a stack of transaction names
 * that share a single database transaction. Query, Execute and Scalar all go through
 * CreateCommand, which attaches the open transaction and checks that every @name in the SQL has a
 * value. Names must be committed innermost first, and only the outermost commit commits. A
 * rollback at any depth undoes everything and blocks further commands until all names are popped.
 * ExecSQL adapts a DBParameterCollection to Query.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Text.RegularExpressions;
using Npgsql;

namespace Welririx.Core.Data
{
	/// <summary>
	/// The session's database: one PostgreSQL connection and its named, nested transactions.
	/// The outermost BeginTransaction opens the transaction, the matching Commit commits it,
	/// any RollBack undoes it all.
	/// </summary>
	public class CDBProvider : IDisposable
	{
		public const string ConnectionStringName = "Welririx";
		public const string ConnectionStringVariable = "WELRIRIX_DB";

		private readonly string m_sConnectionString;
		private NpgsqlConnection m_oConnection;
		private NpgsqlTransaction m_oTransaction;
		private readonly Stack<string> m_oTransactionNames = new Stack<string>();
		/// <summary>
		/// Set by the first rollback and cleared only when an outermost BeginTransaction starts a
		/// new transaction.
		/// </summary>
		private bool m_bRolledBack;

		static CDBProvider()
		{
			// Runs once, before any provider exists, so Npgsql keeps its older timestamp mapping,
			// where DateTime values go to timestamp without time zone.
			AppContext.SetSwitch("Npgsql.EnableLegacyTimestampBehavior", true);
		}

		public CDBProvider() : this(DefaultConnectionString)
		{
		}

		public CDBProvider(string connectionString)
		{
			m_sConnectionString = connectionString;
		}

		/// <summary>The setting: the WELRIRIX_DB variable, else the host's connection string "Welririx", else this machine.</summary>
		public static string DefaultConnectionString
		{
			get
			{
				// The environment variable wins over the configuration file; with neither, a local
				// default is used.
				string sValue = Environment.GetEnvironmentVariable(ConnectionStringVariable);
				if (string.IsNullOrEmpty(sValue))
					sValue = ConfigurationManager.ConnectionStrings[ConnectionStringName]?.ConnectionString;
				return string.IsNullOrEmpty(sValue) ? "Host=localhost;Database=welririx;Username=welririx;Password=welririx" : sValue;
			}
		}

		public NpgsqlConnection Connection
		{
			get
			{
				if (m_oConnection == null)
				{
					m_oConnection = new NpgsqlConnection(m_sConnectionString);
					m_oConnection.Open();
				}
				return m_oConnection;
			}
		}

		public Result BeginTransaction(string name)
		{
			try
			{
				// Example: Begin("A") then Begin("B") starts one transaction and leaves the stack
				// B, A. Commit("B") only pops; Commit("A") commits.
				if (m_oTransactionNames.Count == 0)
				{
					m_oTransaction = Connection.BeginTransaction();
					m_bRolledBack = false;
				}
				m_oTransactionNames.Push(name);
				return Result.Success;
			}
			catch (Exception e)
			{
				return new Result(2030, ResultSeverity.Error, "Could not begin transaction " + name + ": " + e.Message, e);
			}
		}

		public Result CommitTransaction(string name)
		{
			// A name that is not on top fails with 2034 and leaves the stack unchanged.
			if (m_oTransactionNames.Count == 0 || m_oTransactionNames.Peek() != name)
				return new Result(2034, ResultSeverity.Error, "Transaction " + name + " is not the open transaction.");
			m_oTransactionNames.Pop();
			// After a rollback the name is still popped, so the stack stays balanced, but the
			// commit fails with 2035.
			if (m_bRolledBack)
				return new Result(2035, ResultSeverity.Error, "Transaction " + name + " was rolled back.");
			if (m_oTransactionNames.Count == 0)
			{
				try
				{
					m_oTransaction.Commit();
				}
				catch (Exception e)
				{
					return new Result(2035, ResultSeverity.Error, "Could not commit transaction " + name + ": " + e.Message, e);
				}
				finally
				{
					// Disposed even when the commit throws, so the next outermost BeginTransaction
					// starts a new transaction.
					m_oTransaction.Dispose();
					m_oTransaction = null;
				}
			}
			return Result.Success;
		}

		public Result RollBackTransaction(string name)
		{
			// Any name rolls back the whole transaction and pops one name. Example: with stack B,
			// A, RollBack("B") leaves A open over a rolled-back transaction.
			if (m_oTransaction != null && !m_bRolledBack)
			{
				m_oTransaction.Rollback();
				m_bRolledBack = true;
			}
			if (m_oTransactionNames.Count > 0)
				m_oTransactionNames.Pop();
			if (m_oTransactionNames.Count == 0 && m_oTransaction != null)
			{
				m_oTransaction.Dispose();
				m_oTransaction = null;
			}
			return Result.Success;
		}

		/// <summary>A command on the session's connection, in its open transaction, with the values as parameters.
		/// A statement that names a parameter (@name, outside quoted text) that is not given is refused.</summary>
		public NpgsqlCommand CreateCommand(string sql, IEnumerable<KeyValuePair<string, object>> parameters)
		{
			// Commands are refused while names remain after a rollback, so they cannot run outside
			// the transaction the caller expects.
			if (m_bRolledBack && m_oTransaction != null)
				throw new InvalidOperationException("The transaction was rolled back.");
			NpgsqlCommand command = new NpgsqlCommand(sql, Connection, m_oTransaction);
			// A null value is sent as DBNull so that it reaches the database as SQL NULL.
			if (parameters != null)
				foreach (KeyValuePair<string, object> parameter in parameters)
					command.Parameters.AddWithValue(parameter.Key, parameter.Value ?? DBNull.Value);
			// Quoted text is removed first, and an @ right after a word character or another @ is
			// skipped. Example: "A = @a AND B = 'x@y'" yields only @a, which must be among the
			// given parameters.
			foreach (Match name in Regex.Matches(Regex.Replace(sql, "'[^']*'|\"[^\"]*\"", ""), @"(?<![\w@])@\w+"))
				if (!command.Parameters.Contains(name.Value))
					throw new ArgumentException("The statement names the parameter " + name.Value + ", which is not given.");
			return command;
		}

		public DataSet Query(string sql, IEnumerable<KeyValuePair<string, object>> parameters)
		{
			DataSet ds = new DataSet();
			using (NpgsqlCommand command = CreateCommand(sql, parameters))
			using (NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(command))
				adapter.Fill(ds);
			return ds;
		}

		public int Execute(string sql, IEnumerable<KeyValuePair<string, object>> parameters)
		{
			using (NpgsqlCommand command = CreateCommand(sql, parameters))
				return command.ExecuteNonQuery();
		}

		public object Scalar(string sql, IEnumerable<KeyValuePair<string, object>> parameters)
		{
			using (NpgsqlCommand command = CreateCommand(sql, parameters))
				return command.ExecuteScalar();
		}

		public int GetInt(object value)
		{
			return value == null || value == DBNull.Value ? 0 : Convert.ToInt32(value);
		}

		public void Dispose()
		{
			m_oTransaction?.Dispose();
			m_oConnection?.Dispose();
			m_oTransaction = null;
			m_oConnection = null;
		}
	}

	public class DBParameter
	{
		public DBParameter(string name, object value)
		{
			Name = name;
			Value = value;
		}

		public string Name { get; set; }
		public object Value { get; set; }
	}

	public class DBParameterCollection : List<DBParameter>
	{
	}

	public static class DataServices
	{
		/// <summary>Runs SQL on the provider's connection and fills the data set with what it returns.</summary>
		public static Result ExecSQL(CDBProvider provider, string sql, DBParameterCollection parameters, ref DataSet ds)
		{
			try
			{
				List<KeyValuePair<string, object>> values = new List<KeyValuePair<string, object>>();
				if (parameters != null)
					foreach (DBParameter parameter in parameters)
						values.Add(new KeyValuePair<string, object>(parameter.Name, parameter.Value));
				ds = provider.Query(sql, values);
				return Result.Success;
			}
			catch (Exception e)
			{
				// Any exception, including a refused statement, becomes code 2040 and leaves ds
				// unchanged.
				return new Result(2040, ResultSeverity.Error, e.Message, e);
			}
		}
	}
}
