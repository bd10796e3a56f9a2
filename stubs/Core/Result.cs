// Stand-in for the maker's framework (Welririx.Core): the Result type that every call returns.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Welririx.Core
{
	/// <summary>Severity of a result item. Information and Warning do not fail a result.</summary>
	public enum ResultSeverity
	{
		Success = 0,
		Information,
		Warning,
		INDICATOR,
		Retry,
		Error,
		ctlError,
		LogicError,
		Failure,
		ApplicationError,
		Severe,
		SevereError,
		Critical
	}

	/// <summary>One entry of a result.</summary>
	[Serializable]
	public class ResultItem
	{
		public long Code { get; set; }
		public ResultSeverity Severity { get; set; }
		public string Description { get; set; }
		public Exception Exception { get; set; }
		public object Source { get; set; }
		public bool IsFailure { get { return Severity > ResultSeverity.Warning; } }
	}

	/// <summary>The outcome of a call: a list of coded items, successful while no item is a failure.</summary>
	[Serializable]
	public class Result
	{
		/// <summary>Code of the item a load adds when it finds no row.</summary>
		public const long NoDataFoundCode = 20;
		public static readonly ResultSeverity SEVERITY_PROD_CRITICAL = ResultSeverity.Critical;

		/// <summary>Codes the framework returns.</summary>
		public enum ReturnCode
		{
			BusinessComponentCreated = 30,
			SetValueInvalidPropertyType = 28011
		}

		/// <summary>System message codes.</summary>
		public enum SystemMessageType
		{
			ComponentErrorInvalidValue = 28011
		}

		private readonly List<ResultItem> m_Items = new List<ResultItem>();

		public Result() { m_Items.Add(new ResultItem { Severity = ResultSeverity.Success }); }
		public Result(long code, ResultSeverity severity, string description) : this(null, code, severity, description, null) { }
		public Result(long code, ResultSeverity severity, Exception exception) : this(null, code, severity, exception == null ? null : exception.Message, exception) { }
		public Result(long code, ResultSeverity severity, string description, Exception exception) : this(null, code, severity, description, exception) { }
		public Result(long code, string description) : this(null, code, ResultSeverity.Error, description, null) { }
		public Result(object source, long code, ResultSeverity severity, Exception exception) : this(source, code, severity, exception == null ? null : exception.Message, exception) { }
		public Result(object source, long code, ResultSeverity severity, string description) : this(source, code, severity, description, null) { }
		public Result(object source, long code, ResultSeverity severity, string description, Exception exception)
		{
			m_Items.Add(new ResultItem { Source = source, Code = code, Severity = severity, Description = description, Exception = exception });
		}

		/// <summary>A new successful result.</summary>
		public static Result Success { get { return new Result(); } }

		public ResultItem this[int index] { get { return m_Items[index]; } }
		public int Count { get { return m_Items.Count; } }
		public bool IsSuccess { get { return !m_Items.Any(i => i.IsFailure); } }
		public bool HasFailed { get { return !IsSuccess; } }
		public bool IsNoDataFound { get { return m_Items.Any(i => i.Code == NoDataFoundCode); } }
		private ResultItem Main { get { return m_Items.FirstOrDefault(i => i.IsFailure) ?? m_Items[0]; } }
		public long Code { get { return Main.Code; } }
		public ResultSeverity Severity { get { return Main.Severity; } }
		public string Description { get { return Main.Description; } }
		public Exception Exception { get { return Main.Exception; } }
		/// <summary>The descriptions of all items, one a line.</summary>
		public string Message { get { return string.Join(Environment.NewLine, m_Items.Where(i => !string.IsNullOrEmpty(i.Description)).Select(i => i.Description)); } }

		/// <summary>Adds the items of another result to this one and returns this one.</summary>
		public Result Add(Result other)
		{
			if (other is null || ReferenceEquals(other, this))
				return this;
			foreach (ResultItem item in other.m_Items)
			{
				// A bare success adds nothing; a success that carries a message keeps it.
				if (item.Severity == ResultSeverity.Success && item.Code == 0 && string.IsNullOrEmpty(item.Description))
					continue;
				if (m_Items.Count == 1 && m_Items[0].Severity == ResultSeverity.Success && m_Items[0].Code == 0 && string.IsNullOrEmpty(m_Items[0].Description))
					m_Items.Clear();
				m_Items.Add(item);
			}
			return this;
		}

		/// <summary>Throws a ResultException when the result has failed.</summary>
		public void Assert()
		{
			if (HasFailed)
				throw new ResultException(this);
		}

		/// <summary>Throws a ResultException, with the message added, when the result has failed.</summary>
		public void Assert(string message)
		{
			if (HasFailed)
				throw new ResultException(new Result(0, ResultSeverity.Error, message).Add(this));
		}

		public static Result operator +(Result a, Result b)
		{
			Result r = new Result();
			r.Add(a);
			r.Add(b);
			return r;
		}

		/// <summary>Two results are equal when both succeeded or both failed with the same code.</summary>
		public static bool operator ==(Result a, Result b)
		{
			if (ReferenceEquals(a, b)) return true;
			if (a is null || b is null) return false;
			return a.IsSuccess == b.IsSuccess && (a.IsSuccess || a.Code == b.Code);
		}

		public static bool operator !=(Result a, Result b) { return !(a == b); }
		public override bool Equals(object obj) { return obj is Result && this == (Result)obj; }
		public override int GetHashCode() { return IsSuccess ? 0 : Code.GetHashCode(); }

		public static implicit operator bool(Result r) { return !(r is null) && r.IsSuccess; }

		public override string ToString() { return (IsSuccess ? "Success" : "Failed") + (Message.Length > 0 ? ": " + Message : ""); }
	}

	/// <summary>Thrown by Result.Assert.</summary>
	public class ResultException : Exception
	{
		public ResultException(Result result) : base(result == null ? null : result.Message) { Result = result; }
		public Result Result { get; private set; }
	}

	/// <summary>Framework error ids.</summary>
	public enum CobErrorId
	{
		ComponentErrorInvalidValue = 28011
	}
}
