/*
 * Wraps the base class's Add, Update and Delete in named database transactions for valuation
 * revenue records. Each override begins a transaction and runs the matching Internal method. It
 * commits on success and rolls back on a failed Result or an exception, then returns the combined
 * Result. Each operation uses its own transaction name, and the same name is passed to begin,
 * commit and rollback.
 */
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;


namespace Welririx.AssetManagement.AssetValuation
{
	/// <summary>
	/// Revenue is used for Self Sustaining Facility Valuations
	/// </summary>
	[System.Serializable()]
	public class ValuationRevenue 
		: ValuationRevenueBase
		, IValuationRevenue
	{
		/// <summary>
		/// Default Constructor
		/// </summary>
		public ValuationRevenue()
			: base()
		{
		}
		
		/// <summary>
		/// Serialization Constructor
		/// </summary>
		public ValuationRevenue(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{	
		}
		
		/// <summary>
		/// Override Add
		/// </summary>
		public override Result Add()
		{
			Result result = Result.Success;
			
			//start transaction
			result = BeginTransaction("A_1117_2831");
			// If the transaction cannot start, AddInternal never runs and the failed begin Result
			// is returned as it is.
			if(result.IsSuccess)
			{
				try
				{
					result = AddInternal();
					
					// On success, commit replaces result, so the commit's outcome is what is
					// returned. On failure, the rollback Result is appended so the original error
					// is kept.
					if(result.IsSuccess)
						result = CommitTransaction("A_1117_2831");
					else
						result += RollBackTransaction("A_1117_2831");
				}
				catch(System.Exception e)
				{
					// This catches exceptions thrown by AddInternal or by the commit. It appends
					// both the rollback Result and a critical add-failed Result that carries the
					// exception.
					result += RollBackTransaction("A_1117_2831");
					result += new Result(Messages.COMPONENT_ADDFAILED, Result.SEVERITY_PROD_CRITICAL, e);
				}
			}
			
			return result;
		}
		
		/// <summary>
		/// Override Update
		/// </summary>
		public override Result Update()
		{
			Result result = Result.Success;
			
			//start transaction
			result = BeginTransaction("U_1117_2831");
			if(result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();
					
					// This uses the same commit or rollback rule as Add, under the update
					// transaction name.
					if(result.IsSuccess)
						result = CommitTransaction("U_1117_2831");
					else
						result += RollBackTransaction("U_1117_2831");
				}
				catch(System.Exception e)
				{	
					// This rolls back and appends a critical update-failed Result carrying the
					// exception.
					result += RollBackTransaction("U_1117_2831");
					result += new Result(Messages.COMPONENT_UPDATEFAILED, Result.SEVERITY_PROD_CRITICAL, e);
				}
			}
			
			return result;
		}
		
		/// <summary>
		/// Override Delete
		/// </summary>
		public override Result Delete()
		{
			Result result = Result.Success;
			
			//start transaction
			result = BeginTransaction("D_1117_2831");
			if(result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();
					
					if(result.IsSuccess)
						result = CommitTransaction("D_1117_2831");
					else
						result += RollBackTransaction("D_1117_2831");
				}
				catch(System.Exception e)
				{
					// This rolls back and appends a critical delete-failed Result carrying the
					// exception.
					result += RollBackTransaction("D_1117_2831");
					result += new Result(Messages.COMPONENT_DELETEFAILED, Result.SEVERITY_PROD_CRITICAL, e);
				}
			}
			
			return result;
		}
	}
}
