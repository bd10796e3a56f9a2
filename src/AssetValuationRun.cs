using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;
using ComponentBatchFlags=Welririx.Core.Business.ComponentBatchFlags;

namespace Welririx.AssetManagement.AssetValuation
{
	/// <summary>
	/// Asset valuation run component - represents a specific valuation run.  Supports transactional add, update and delete.
	/// </summary>
    [Serializable]
    public class AssetValuationRun : AssetValuationRunBase, IAssetValuationRun, IAssetValuationRunBase
    {
        public AssetValuationRun()
        {}

		public AssetValuationRun(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{}

        /// <summary>
        /// Adds the run component to the database within a transaction.
        /// Returns Welririx.Core.Result object indicating the success or failure
        /// of the operation.
        /// </summary>
		public override Result Add() 
		{
			Result oResult = Welririx.Core.Result.Success;

			// The transaction name is passed again to commit and rollback; the same string must be
			// used on every call in this method.
			oResult = BeginTransaction("A_1117_6864");
			if(oResult.IsSuccess)
			{
				try
				{
					oResult = AddInternal();

					if( oResult.IsSuccess )
					{
						oResult = CommitTransaction("A_1117_6864");
					}
					else
					{
						// Rollback results are added to the failing result rather than replacing
						// it, so the caller still sees why AddInternal failed.
						oResult += RollBackTransaction("A_1117_6864");
					}
				}
				catch (Exception e)
				{
					// An exception leaves the transaction open, so it is rolled back here before
					// the exception is wrapped as error 2031.
					oResult += RollBackTransaction("A_1117_6864");
					oResult += new Result(2031L, ResultSeverity.Error, e);
				}
			}
			return oResult;
		}

        /// <summary>
        /// Updates the run component in the database within a
        /// transaction.  Returns Welririx.Core.Result object indicating
        /// the success or failure of the operation.
        /// </summary>
		public override Result Update() 
		{
			Result oResult = Welririx.Core.Result.Success;

			// Update uses its own transaction name, distinct from Add and Delete, and the same
			// name at each step below.
			oResult = BeginTransaction("U_1117_6864");
			if(oResult.IsSuccess)
			{
				try
				{
					oResult = UpdateInternal();

					if( oResult.IsSuccess )
					{
						oResult = CommitTransaction("U_1117_6864");
					}
					else
					{
						oResult += RollBackTransaction("U_1117_6864");
					}
				}
				catch (Exception e)
				{
					// On an exception the rollback runs first, then the exception is wrapped as
					// error 2032 so it is not lost.
					oResult += RollBackTransaction("U_1117_6864");
					oResult += new Result(2032L, ResultSeverity.Error, e);
				}
			}
			return oResult;
		}

        /// <summary>
        /// Deletes the run component from the database within a
        /// transaction.  Returns Welririx.Core.Result object indicating
        /// the success or failure of the operation.
        /// </summary>
		public override Result Delete() 
		{
			Result oResult = Welririx.Core.Result.Success;

			// Delete follows the same begin, commit or roll back pattern; an exception becomes
			// error 2033.
			oResult = BeginTransaction("D_1117_6864");
			if(oResult.IsSuccess)
			{
				try
				{
					oResult = DeleteInternal();

					if( oResult.IsSuccess )
					{
						oResult = CommitTransaction("D_1117_6864");
					}
					else
					{
						oResult += RollBackTransaction("D_1117_6864");
					}
				}
				catch (Exception e)
				{
					oResult += RollBackTransaction("D_1117_6864");
					oResult += new Result(2033L, ResultSeverity.Error, e);
				}
			}
			return oResult;
		}
	}
}
