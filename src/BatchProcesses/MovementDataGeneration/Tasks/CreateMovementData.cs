/*
 * Worker task that turns one batch of asset valuations into movement records and bulk-inserts
 * them. Invoke marks the context user as a batch session, runs ProcessAssetValuations, clears the
 * flags, and adds the outcome to LastInvocationResult, which the generator reads when the task
 * reports an error. Movements for the whole batch are collected in a single collection and written
 * by one insert builder afterwards; the two counters are summed by the generator after each
 * invocation.
 */
using System;

using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.BatchManager.BatchTasks;
using Welririx.Core.BatchManager.Generation;
using Welririx.Core.Data;
using Welririx.Core.Data.StmtHandler.SqlBuilder;

using Welririx.Resources;

namespace Welririx.AssetManagement.AssetValuation.BatchProcesses.MovementDataGeneration.Tasks
{
    /// <summary>
    /// Defines the task responsible for creating movement data for the asset valuations
    /// </summary>
    internal class CreateMovementData : WelririxContextTask
    {
        private IAssetValuationCollection _assetValuations;
        #region Accessors
        /// <summary>
        /// This member is used to specify the context associated with this task.
        /// </summary>
        public MovementDataContext Context
        {
            // Null when the base context is not a MovementDataContext.
            get { return base.Context as MovementDataContext; }
            set { base.Context = value; }
        }

        public IAssetValuationCollection AssetValuations
        {
            get { return _assetValuations; }
            internal set { _assetValuations = value; }
        }

        public int NumberOfValuationsProcessed { get; private set; }
        public int NumberOfMovementsInserted { get; private set; }
        #endregion

        #region Constructor
        public CreateMovementData()
        {
        }

        /// <summary>
        /// Used by the generator, which then assigns Context through an object initializer.
        /// </summary>
        public CreateMovementData(IAssetValuationCollection valuationsToProcess) : this()
        {
            this.AssetValuations = valuationsToProcess;
        }

        public CreateMovementData(MovementDataContext context) : base(context)
        { 
        }
        #endregion

        #region BatchTask methods

        /// <summary>
        /// This method performs the work associated with this task.
        /// </summary>
        public override void Invoke()
        {
            Result result = Result.Success;
            // A halting task does no work and adds a success result.
            if (!this.IsHalting)
            {
                /* set the user batch flags to provide indication that this is a non interactive session */
                Context.User.BatchFlags = ComponentBatchFlags.BatchTransactOperative | ComponentBatchFlags.BatchUpload |
                                ComponentBatchFlags.BatchOperation | ComponentBatchFlags.BatchProcessData;
            	try
                {
                    result += ProcessAssetValuations();
                }
                catch (Exception e)
                {
                    // Exceptions are turned into an error result rather than thrown, so failures
                    // are reported through LastInvocationResult.
                    result += new Result(this, 323313263549996, ResultSeverity.Error, e);
                }
                finally
                {
                    Context.User.BatchFlags = ComponentBatchFlags.None;
                }
            }
            LastInvocationResult +=result;
        }
        
        #endregion

        #region Private methods
        /// <summary>
        /// This method processes the asset valuation for movement data generation.
        /// </summary>
        private Result ProcessAssetValuations()
        {
            Result result = Result.Success;
            // Counters are reset per invocation, so they reflect only this batch.
            NumberOfValuationsProcessed = 0;
            NumberOfMovementsInserted = 0;
            int totalRecords = 0;
            IAssetValuationMovementCollection assetValuationMovementCollection = ServerApplication.NewComponent<IAssetValuationMovementCollection>();

            if (_assetValuations != null)
            {
                AssetValuationMovement valuationMovement;
                foreach (IAssetValuation assetValuation in _assetValuations)
                {
                    // Halting or a failed movement stops the loop, but the movements already
                    // collected are still inserted below.
                    if (this.IsHalting)
                        break;
                    // Valuations without a date are skipped but still counted as processed.
                    if (assetValuation.ValuationDate > DateTime.MinValue)
                    {
                    		valuationMovement = ServerApplication.NewComponent<AssetValuationMovement>(Context.User);
                        // Each valuation gets the accounting periods loaded once by the generator
                        // constructor and shared through the context.
                        assetValuation.AllAccountingPeriods = Context.AccountingPeriods;
                        // Appends this valuation's movements to the shared collection passed by
                        // reference.
                        result += valuationMovement.CreateMovementData(assetValuation, assetValuation.ValuationDate, ref assetValuationMovementCollection);
                        if (result.HasFailed)
                            break;
                    }
                    NumberOfValuationsProcessed += 1;
                }

                ISqlBuilderStorageService builders = new SqlBuilderStorageService(Context.User.UsersDefaultProvider);
                var insertBuilder = builders.CreateInsertBuilderFor<IAssetValuationMovement>();
                // Every collected movement is added to one insert builder, skipping keys and audit
                // columns as AddComponent does.
                foreach (IAssetValuationMovement movement in assetValuationMovementCollection)
                {
                    insertBuilder.AddComponent(movement);
                }
                result += insertBuilder.Execute(ref totalRecords);
                
                // The check covers the combined result, so after an earlier movement failure the
                // inserted count stays 0 even if rows were written.
                if (result.IsSuccess)
                {
                    NumberOfMovementsInserted = totalRecords;
                }
            }
            
            return result;
        }
        #endregion
    }
}
