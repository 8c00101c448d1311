/*
 * Call outcomes are carried either as a single entry in the object's own fields or, after merging,
 * as a list of such entries. When there is a list, its first entry answers Code, Severity,
 * Description, Exception and Source. An object with code 0, severity Success and no list counts as
 * empty and contributes no entries. Add and the + operator leave their operands unchanged and
 * build a new Result; zero entries collapse to Success and one entry collapses to that entry.
 * IsSuccess fails when any entry is worse than Warning, and Assert turns such a result into a
 * ResultException.
 */
using System;
using System.Collections.Generic;

namespace Welririx.Core
{
	/// <summary>How bad a result entry is; entries above Warning are failures.</summary>
	public enum ResultSeverity
	{
		/// <summary>
		/// The order matters because IsSuccess compares with Warning. Error and everything after it
		/// fail. Resolve = 16 shifts the later members, so Severe is 17 and Catastrophic is 23.
		/// </summary>
		Success = 0,
		Information,
		Debug,
		Warning,
		Error,
		ValidationError,
		Resolve = 16,
		Severe,
		Critical,
		Exception,
		SystemError,
		Unhandled,
		Fatal,
		Catastrophic
	}

	/// <summary>
	/// The outcome of a call: success, or a list of entries (code, severity, message).
	/// A single entry is the Result itself; Add and + merge entries.
	/// </summary>
	[Serializable]
	public class Result
	{
		public enum SYSTEM_VALUE : long
		{
			BUG_CONFIG_CONFLICT_ERROR = 1001,
			CORE_ERROR = 1002,
			BUSINESSOBJECT_ADD_EXCEPTION = 2031,
			BUSINESSOBJECT_UPDATE_EXCEPTION = 2032,
			BUSINESSOBJECT_DELETE_EXCEPTION = 2033
		}

		/// <summary>
		/// IsNoDataFound looks for this code in any entry whatever its severity; NoDataFound uses
		/// Information, so such a result still counts as a success.
		/// </summary>
		public const long NO_DATA_FOUND = 100;

		/// <summary>
		/// Stays null unless Add produced two or more entries.
		/// </summary>
		private List<Result> m_Entries;
		private long m_lCode;
		private ResultSeverity m_eSeverity;
		private string m_sMessage;
		private Exception m_oException;
		private object m_oSource;

		public Result()
		{
		}

		public Result(long code, ResultSeverity severity, string message) : this(null, code, severity, message, null) { }

		public Result(long code, ResultSeverity severity, string message, Exception exception) : this(null, code, severity, message, exception) { }

		/// <summary>
		/// A null exception leaves the message null.
		/// </summary>
		public Result(long code, ResultSeverity severity, Exception exception) : this(null, code, severity, exception?.Message, exception) { }

		public Result(object source, long code, ResultSeverity severity, string message) : this(source, code, severity, message, null) { }

		public Result(object source, long code, ResultSeverity severity, string message, Exception exception)
		{
			m_oSource = source;
			m_lCode = code;
			m_eSeverity = severity;
			m_sMessage = message;
			m_oException = exception;
		}

		/// <summary>
		/// ModuleCode is set only by this constructor.
		/// </summary>
		public Result(long moduleCode, long code, ResultSeverity severity, string source, string message) : this(source, code, severity, message, null)
		{
			ModuleCode = moduleCode;
		}

		/// <summary>A failure whose message is the framework message of that id, filled with the arguments.</summary>
		public Result(long messageId, params string[] args) : this(null, messageId, ResultSeverity.Error, LocalStrings.Format(messageId, args), null) { }

		/// <summary>
		/// Each read returns a new empty object.
		/// </summary>
		public static Result Success { get { return new Result(); } }

		public static Result NoDataFound { get { return new Result(NO_DATA_FOUND, ResultSeverity.Information, "No data found."); } }

		public long ModuleCode { get; private set; }

		public long Code { get { return m_Entries != null ? m_Entries[0].m_lCode : m_lCode; } }

		public ResultSeverity Severity { get { return m_Entries != null ? m_Entries[0].m_eSeverity : m_eSeverity; } }

		public string Description { get { return m_Entries != null ? m_Entries[0].m_sMessage : m_sMessage; } }

		public Exception Exception { get { return m_Entries != null ? m_Entries[0].m_oException : m_oException; } }

		public object Source { get { return m_Entries != null ? m_Entries[0].m_oSource : m_oSource; } }

		/// <summary>
		/// An empty result counts 0 and a single non-empty entry counts 1.
		/// </summary>
		public int Count { get { return m_Entries != null ? m_Entries.Count : (IsEmpty ? 0 : 1); } }

		/// <summary>
		/// The message is not considered, so a result with code 0, severity Success and some text
		/// is still empty and adds nothing when merged.
		/// </summary>
		private bool IsEmpty { get { return m_Entries == null && m_lCode == 0 && m_eSeverity == ResultSeverity.Success; } }

		/// <summary>
		/// A single-entry result returns itself for any index.
		/// </summary>
		public Result this[int index] { get { return m_Entries != null ? m_Entries[index] : this; } }

		public bool IsSuccess
		{
			get
			{
				// An empty result has no entries, so it is a success.
				foreach (Result entry in Entries())
					if (entry.m_eSeverity > ResultSeverity.Warning)
						return false;
				return true;
			}
		}

		public bool HasFailed { get { return !IsSuccess; } }

		public bool IsFailure { get { return !IsSuccess; } }

		public bool IsNoDataFound
		{
			get
			{
				foreach (Result entry in Entries())
					if (entry.m_lCode == NO_DATA_FOUND)
						return true;
				return false;
			}
		}

		private IEnumerable<Result> Entries()
		{
			if (m_Entries != null)
				return m_Entries;
			return IsEmpty ? new Result[0] : new[] { this };
		}

		/// <summary>Returns a new Result holding the entries of this one and of the other.</summary>
		public Result Add(Result other)
		{
			// Because Entries returns the list of an already merged result, nested merges stay
			// flat: (a + b) + c holds three entries, not two.
			Result merged = new Result();
			merged.m_Entries = new List<Result>();
			merged.m_Entries.AddRange(Entries());
			if (other != null)
				merged.m_Entries.AddRange(other.Entries());
			// For example, Success + an Error result gives one entry, and that Error object itself
			// is returned rather than a copy.
			if (merged.m_Entries.Count == 0)
				return Success;
			if (merged.m_Entries.Count == 1)
				return merged.m_Entries[0];
			return merged;
		}

		public static Result operator +(Result a, Result b)
		{
			// A null left operand yields the right one, or a new Success when both are null; Add
			// handles a null right operand.
			return a == null ? (b ?? Success) : a.Add(b);
		}

		/// <summary>Throws a ResultException when the result has failed.</summary>
		public void Assert()
		{
			// The exception message lists every entry, not only the first.
			if (HasFailed)
				throw new ResultException(ToString(), this);
		}

		public override string ToString()
		{
			List<string> lines = new List<string>();
			foreach (Result entry in Entries())
				lines.Add(string.Format("{0} {1}: {2}", entry.m_eSeverity, entry.m_lCode, entry.m_sMessage));
			// Each entry gives a line such as "Error 5: text", and the lines are joined with
			// newlines.
			return lines.Count == 0 ? "Success" : string.Join(Environment.NewLine, lines);
		}
	}

	/// <summary>An exception that carries a failed Result.</summary>
	[Serializable]
	public class ResultException : Exception
	{
		public ResultException(string message, Result result) : base(message)
		{
			Result = result;
		}

		public Result Result { get; private set; }
	}
}
