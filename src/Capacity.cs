namespace Welririx.AssetManagement.AssetValuation
{
	using System;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Business;
	using System.CodeDom.Compiler;

	/// <summary>
	///Defines the component code named <c>Capacity</c> for the <c>AssetManagement.AssetValuation</c> product.
	/// </summary>
	/// <remarks>
	/// This class or any of its members may be inherited. \n
	/// MustInherit Classes:	<see cref="Welririx.AssetManagement.AssetValuation.CapacityBase" />	
	/// </remarks>
	[Serializable()]
	public class Capacity : CapacityBase, ICapacity
	{
		#region Private variables (Members) ..........................
		/// <summary>
		/// Each operation uses its own savepoint name so an add, delete or update can be begun,
		/// committed or rolled back without touching another's savepoint.
		/// </summary>
		private const string AddSavePoint = "A_323312524352315_11";
		private const string DeleteSavePoint = "D_323312524352315_11";
		private const string UpdateSavePoint = "U_323312524352315_11";
		#endregion

		#region Public Constructors ...................................
		/// <summary>
		/// Create a new Capacity
		/// </summary>
		public Capacity() : base()
		{
		}

		/// <summary>
		/// Deserialize an instance of the Capacity class.
		/// </summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		public Capacity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region Properties exposed .......................................
		
		#endregion

		#region Methods exposed(API) .....................................
		/// <summary>
		/// Add the current instance to persistent storage.
		/// <br />
		/// NOTE: Performs Record Level Security! Checks to see if the user has the required rights.
		/// </summary>
		/// <returns>Result Detailed outcome of this process.</returns>
		public override Result Add()
		{
			Result lmResultRet = Result.Success;
			// If the transaction cannot be started, its failure result is returned and AddInternal
			// is never called.
			lmResultRet = BeginTransaction(AddSavePoint);
			if (lmResultRet.IsSuccess)
			{
				try
				{
					lmResultRet = AddInternal();
					if (lmResultRet.IsSuccess)
					{
						lmResultRet = CommitTransaction(AddSavePoint);
					}
					else
					{
						// A failed add is rolled back to its savepoint, and the rollback outcome
						// is appended so the original failure is kept in the result.
						lmResultRet = lmResultRet.Add(RollBackTransaction(AddSavePoint));
					}
				}
				catch (Exception exc)
				{
					// An exception is turned into an error result after rolling back, so callers
					// always get a Result rather than an exception.
					lmResultRet = lmResultRet.Add(RollBackTransaction(AddSavePoint));
					lmResultRet = lmResultRet.Add(new Result(Messages.COMPONENT_ADDFAILED, ResultSeverity.Error, exc));
				}
			}
			return lmResultRet;
		}
		/// <summary>
		/// Delete the current instance from persistent storage.
		/// </summary>
		/// <returns>Result Detailed outcome of this process.</returns>
		public override Result Delete()
		{
			Result lmResultRet = Result.Success;
			// Delete follows the same begin, commit or roll back pattern as Add, with its own
			// savepoint and error number.
			lmResultRet = BeginTransaction(DeleteSavePoint);
			if (lmResultRet.IsSuccess)
			{
				try
				{
					lmResultRet = DeleteInternal();
					if (lmResultRet.IsSuccess)
					{
						lmResultRet = CommitTransaction(DeleteSavePoint);
					}
					else
					{
						lmResultRet = lmResultRet.Add(RollBackTransaction(DeleteSavePoint));
					}
				}
				catch (Exception exc)
				{
					// The rollback is recorded before the exception result, so both outcomes
					// appear in the returned result.
					lmResultRet = lmResultRet.Add(RollBackTransaction(DeleteSavePoint));
					lmResultRet = lmResultRet.Add(new Result(Messages.COMPONENT_DELETEFAILED, ResultSeverity.Error, exc));
				}
			}
			return lmResultRet;
		}

		// Update Method ...............
		/// <summary>
		/// Update the current instance to persistent storage.
		/// <br />
		/// NOTE: Performs Record Level Security! Checks to see if the user has the required rights.
		/// </summary>
		/// <returns>Result Detailed outcome of this process.</returns>
	    public override Result Update()
		{
			Result lmResultRet = Result.Success;
			// Update follows the same pattern, with its own savepoint and error number.
			lmResultRet = BeginTransaction(UpdateSavePoint);
			if (lmResultRet.IsSuccess)
			{
				try
				{
					lmResultRet = UpdateInternal();
					if (lmResultRet.IsSuccess)
					{
						lmResultRet = CommitTransaction(UpdateSavePoint);
					}
					else
					{
						// Commit is reached only when UpdateInternal succeeds, so any other path
						// ends in a rollback.
						lmResultRet = lmResultRet.Add(RollBackTransaction(UpdateSavePoint));
					}
				}
				catch (Exception exc)
				{
					lmResultRet = lmResultRet.Add(RollBackTransaction(UpdateSavePoint));
					lmResultRet = lmResultRet.Add(new Result(Messages.COMPONENT_UPDATEFAILED, ResultSeverity.Error, exc));
				}
			}
			return lmResultRet;
		}
		#endregion
	}
}
