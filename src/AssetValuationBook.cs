using System;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

using Welririx.AssetManagement.AssetValuation;

using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace Welririx.AssetManagement.AssetValuation
{
	/// <summary>
	/// Serializable is repeated here because the attribute is not inherited from the base class;
	/// without it the serialization constructor below cannot be used.
	/// </summary>
	[Serializable]
	public class AssetValuationBook : AssetValuationBookBase, IAssetValuationBook
	{
		/// <summary>
		/// This constructor is used internally by the framework. This 
		/// constructor should not be used by custom code.
		/// </summary>
		public AssetValuationBook()
			:
			base()

		{
		}

		/// <summary>
		/// This constructor is used internally by the framework. This 
		/// constructor should not be used by custom code.
		/// </summary>
		public AssetValuationBook(SerializationInfo info, StreamingContext context)
			:
			base(info, context)

		{
		}

		/// <summary>
		/// Internal use only.
		/// </summary>
		public override Result Add()
		{
			Result result = Result.Success;
			// The same transaction name must be passed to BeginTransaction, CommitTransaction and
			// RollBackTransaction. If the begin fails, its result is returned as it is, with no
			// rollback attempted.
			result = BeginTransaction("A_1117_1447");
			if(result.IsSuccess)
			{
				try
				{
			
				result = AddInternal();
				// A failed AddInternal keeps its own errors and adds the rollback outcome to them.
				// On success, the commit result replaces the result, so a failed commit is still
				// reported.
				if (result.IsSuccess)
					result = CommitTransaction("A_1117_1447");
				else
					result += RollBackTransaction("A_1117_1447");
				}
				catch(Exception ex)
				{
					// An exception rolls back first and then adds error 2031 with the exception,
					// so the caller sees both outcomes.
					result += RollBackTransaction("A_1117_1447");
					result += new Result(Messages.COMPONENT_ADDFAILED, ResultSeverity.ctlError, ex);
				}
			}

			return result;
		}

		/// <summary>
		/// Internal use only.
		/// </summary>
		public override Result Update()
		{
			Result result = Result.Success;
			// This follows the same transaction pattern as Add, under the name "U_1117_1447".
			result = BeginTransaction("U_1117_1447");
			if(result.IsSuccess)
			{
				try
				{
				
				result = UpdateInternal();
				if (result.IsSuccess)
					result = CommitTransaction("U_1117_1447");
				else
					result += RollBackTransaction("U_1117_1447");
				}
				catch(Exception ex)
				{
					result += RollBackTransaction("U_1117_1447");
					// Error 2032 marks an exception raised during an update.
					result += new Result(Messages.COMPONENT_UPDATEFAILED, ResultSeverity.ctlError, ex);
				}
			}

			return result;
		}

		/// <summary>
		/// Internal use only.
		/// </summary>
		public override Result Delete()
		{
			Result result = Result.Success;
			// This follows the same pattern under the name "D_1117_1447". Error 2033 below marks
			// an exception raised during a delete.
			result = BeginTransaction("D_1117_1447");
			if(result.IsSuccess)
			{
				try
				{
				
				result = DeleteInternal();
				if (result.IsSuccess)
					result = CommitTransaction("D_1117_1447");
				else
					result += RollBackTransaction("D_1117_1447");
				}
				catch(Exception ex)
				{
					result += RollBackTransaction("D_1117_1447");
					result += new Result(Messages.COMPONENT_DELETEFAILED, ResultSeverity.ctlError, ex);
				}
			}

			return result;
		}
	}
}
