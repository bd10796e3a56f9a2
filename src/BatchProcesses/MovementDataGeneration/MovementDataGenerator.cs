using System;
using System.Collections.Generic;

using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.BatchManager.BatchTasks;
using Welririx.Core.BatchManager.Generation;
using Welririx.Core.BatchManager.Generation.Context;

using Welririx.AssetManagement;
using Welririx.Resources;

namespace Welririx.AssetManagement.AssetValuation.BatchProcesses.MovementDataGeneration
{
    /// <summary>
    /// This class defines the derived context for the movement data generation batch process.
    /// </summary>
    internal class MovementDataContext : DefaultGenerationContext<MovementDataContext>
    {
        IAccountingPeriodCollection _accountingPeriods;
        #region Accessors
        /// <summary>
        /// Returns the IAccountingPeriodCollection component.
        /// </summary>
        public IAccountingPeriodCollection AccountingPeriods
        {
            get { return _accountingPeriods; }
            internal set { _accountingPeriods = value; }
        }

        /// <summary>
        /// This member holds the movement data run that was passed to the generator.
        /// </summary>
        public IMovementDataRun MovementDataRun { get; set; }
        #endregion
        /// <summary>
        /// Default constructor.
        /// </summary>
        public MovementDataContext()
            :
            this(null)
        { }

        /// <summary>
        /// Constructor which specifies the is a specific user
        /// </summary>
        /// <param name="user">The user to be associated with the context</param>
        public MovementDataContext(IAccessUser user)
            : base(user)
        { }
    }

    /// <summary>
    /// This class defines the movement data generation batch process.
    /// </summary>
    internal class MovementDataGenerator : WelririxGenerator<MovementDataContext>
    {
        #region Members
        readonly IMovementDataRun _movementDataRun;
        Result _errorResult = Result.Success;
        bool _hasErrorOccurred = false;
        int _numberOfValuationsProcessed;
        int _numberOfMovementsInserted;
        #endregion

        /// <summary>
        /// Constructor which specifies the number of workers.
        /// </summary>
        /// <param name="numberOfWorkers">The number of workers to use to perform the generation operation.</param>
        public MovementDataGenerator(IMovementDataRun movementDataRun, short numberOfWorkers, int batchNumber)
            :
            base(numberOfWorkers)
        {
            if (movementDataRun == null)
            {
                throw new ArgumentNullException("movementDataRun", "A valid movementDataRun component must be provided for the generation process");
            }

            // if the batch size has not been defined, use max batch limit from sysconfig
            if (batchNumber <= Welririx.Core.Business.NullDefault.IntDefault)
                AssetValuationManager.TaskBatchSize = ServerApplication.SysConfig.MaxBatchUpdateLimit;
            else
                AssetValuationManager.TaskBatchSize = batchNumber;

            // The manager is static, so setting this here replaces the run used by any other
            // generator in the same process.
            AssetValuationManager.MovementDataRun = movementDataRun;

            _movementDataRun = movementDataRun;

            (_movementDataRun.BatchFlags).Add(ComponentBatchFlags.BatchTransactOperative);

            DefaultContext = new MovementDataContext(_movementDataRun.UserInfo);
            DefaultContext.MovementDataRun = movementDataRun;
            AssetValuationFunctions functions = new AssetValuationFunctions(_movementDataRun.UserInfo);
            // Accounting periods are loaded once and shared through the context, so each valuation
            // does not have to reload them.
            DefaultContext.AccountingPeriods = functions.Period.GetAllAccountingPeriods();
        }

        /// <summary>
        /// This member overrides the base class implementation to provide finalisation processing.
        /// </summary>
        public override void Generate()
        {
            try
            {
                base.Generate();
            }
            finally
            {
                // Statistics are saved and shared paging state is reset even when generation
                // throws, so the next run starts from record 1.
                try
                {
                    UpdateStatistics();
                }
                finally
                {
                    DefaultContext.User.BatchFlags = ComponentBatchFlags.None;
                    AssetValuationManager.Reset();
                }
            }

            // Task errors are recorded instead of thrown while generation is running. They are
            // raised here only after the cleanup has finished.
            if (_hasErrorOccurred == true)
                throw new ResultException(_errorResult);
        }

        /// <summary>
        /// This member overrides the base class behaviour to intercept error tasks and handle accordingly
        /// </summary>
        /// <param name="source">The source of this event is always the task that generated the event</param>
        /// <param name="e">BatchTaskEventArgs passed indicating what task generated this event</param>
        protected override void OnTaskError(object source, BatchTaskEventArgs e)
        {
            _hasErrorOccurred = true;
            // When several tasks fail, only the last failing task's result is kept.
            _errorResult = ((WelririxContextTask)e.Task).LastInvocationResult;
        }

        protected override List<IBatchTask> GetTasksToEnqueue(GeneratorStage stage)
        {
            List<IBatchTask> tasks = new List<IBatchTask>();
            if (stage == GeneratorStage.GenerateObjects)
            {
                try
                {
                    // Once any task has failed, no new batches are queued, so the run drains
                    // instead of fetching more pages.
                    if (!_hasErrorOccurred && AssetValuationManager.HasMoreAssetValuations)
                    {
                        MovementDataContext context = CreateContext();
                        IAssetValuationCollection assetValuationCollection = AssetValuationManager.GetNextAssetValuationBatch(context.User);

                        if (assetValuationCollection != null && assetValuationCollection.Count > 0)
                        {
                            var task = new Tasks.CreateMovementData(assetValuationCollection) { Context = context };
                            tasks.Add(task);
                        }
                    }
                }
                catch (Exception ex)
                {
                    new Result(this, 512448665722562, ResultSeverity.Error, ex);
                    throw;
                }
            }
            // Returning null rather than an empty list tells the base generator that this stage
            // has no more work.
            if (tasks.Count <= 0)
                return null;
            return tasks;
        }


        protected override void OnAfterTaskInvoked(object source, WorkerEventArgs e)
        {
            Tasks.CreateMovementData task = e.Task as Tasks.CreateMovementData;
            if (task != null)
            {
                // Workers finish at the same time, so the totals are added atomically.
                System.Threading.Interlocked.Add(ref _numberOfValuationsProcessed, task.NumberOfValuationsProcessed);
                System.Threading.Interlocked.Add(ref _numberOfMovementsInserted, task.NumberOfMovementsInserted);
            }

            base.OnAfterTaskInvoked(source, e);
        }

        #region Private methods
        /// <summary>
        /// This method updates the movement data run record.
        /// </summary>
        private void UpdateStatistics()
        {
            _movementDataRun.Load().Assert();

            _movementDataRun.NumberProcessed = _numberOfValuationsProcessed;
            _movementDataRun.NumberAdded = _numberOfMovementsInserted;
            _movementDataRun.EndDateTime = System.DateTime.Now;
            _movementDataRun.Update().Assert();
        }

        #endregion
    }
}
