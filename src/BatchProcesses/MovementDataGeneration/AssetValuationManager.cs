/*
 * Hands out successive pages of asset valuations, filtered by the current movement data run, to
 * the generator's workers. All state is static and shared: the generator constructor sets
 * TaskBatchSize and MovementDataRun, GetTasksToEnqueue calls GetNextAssetValuationBatch for each
 * task, and Generate calls Reset when it ends. The read cursor and the more-data flag change under
 * the _sync lock, so concurrent callers get distinct pages. After a page shorter than the batch
 * size, no more pages load until Reset.
 */
using System;
using System.Linq;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.AccessControl;

using Welririx.AssetManagement;
using Welririx.Resources;

namespace Welririx.AssetManagement.AssetValuation.BatchProcesses.MovementDataGeneration
{
    /// <summary>
    /// This class manages the Asset Valuations that are to be processed.
    /// </summary>
    public static class AssetValuationManager
    {
        /// <summary>
        /// Rows per page; volatile because the generator writes it and TaskBatchSize reads it
        /// without the lock.
        /// </summary>
        private static volatile int _batchSize = NullDefault.IntDefault;
        /// <summary>
        /// One-based start of the next page, advanced by each loaded page's row count.
        /// </summary>
        private static int _lastRecordStart = 1;
        /// <summary>
        /// Cleared when a page is short; set again by Reset or the property setter.
        /// </summary>
        private static bool _hasMoreAssetValuations = true;
        /// <summary>
        /// Guards the cursor and flag; GetAssetValuationBatch relies on its caller already holding
        /// it.
        /// </summary>
        private static object _sync = new object();
        /// <summary>
        /// Must be set before the first batch is requested, since every load reads its filters from
        /// it.
        /// </summary>
        private static IMovementDataRun _movementDataRun;

        /// <summary>
        /// This member indicates the number of asset valuations to process in a batch
        /// </summary>
        public static int TaskBatchSize
        {
            get 
            {
                return _batchSize; 
            } 
            set 
            {
                _batchSize = value;
            }
        }

        /// <summary>
        /// This indicates if there are more asset valuations to process
        /// </summary>
        public static bool HasMoreAssetValuations
        {
            get
            {
                bool lockTaken = false;
                try 
                {
                    // Entering with lockTaken lets the finally block exit only when the lock was
                    // acquired.
                    System.Threading.Monitor.Enter(_sync, ref lockTaken);
                    return _hasMoreAssetValuations;
                }
                finally
                {
                    if (lockTaken == true)
                        System.Threading.Monitor.Exit(_sync);
                }
            }
            set
            {
                bool lockTaken = false;
                try
                {
                    System.Threading.Monitor.Enter(_sync, ref lockTaken);
                    _hasMoreAssetValuations = value;
                }
                finally
                {
                    if (lockTaken == true)
                        System.Threading.Monitor.Exit(_sync);
                }
            }
        }

        /// <summary>
        /// This member returns the movement data run in use.
        /// </summary>
        public static IMovementDataRun MovementDataRun
        {
            get 
            {
                return _movementDataRun;
            }
            set 
            {
                _movementDataRun = value;
            }
        }

        /// <summary>
        /// This method returns a batch of asset valuations for processing
        /// </summary>
        /// <param name="user">Access user</param>
        /// <returns>Collection of asset valuations</returns>
        private static IAssetValuationCollection GetAssetValuationBatch(IAccessUser user)
        {
            Result result = Result.Success;
            IAssetValuationCollection assetValuationCollection = null;

            try
            {
                assetValuationCollection = ServerApplication.NewComponent<IAssetValuationCollection>(user);

                DBOperativeCollection restrictions = new DBOperativeCollection();
                // StartRecord and MaxRecords pick one page and AutoPage is off, so the cursor
                // below drives paging.
                assetValuationCollection.StartRecord = _lastRecordStart;
                assetValuationCollection.MaxRecords = _batchSize;
                assetValuationCollection.AutoPage = false;

                // processing single valutation
                if (_movementDataRun.AssetValuation.ValuationKey > 1)
                {
                    // A valuation key above 1 narrows the load to that one valuation.
                    restrictions.Add(new IDOperativeByCommonID("AssetManagement.AssetValuation", "AssetValuation.ValuationKey",
                        ComparisonOperator.EqualsTo, _movementDataRun.AssetValuation.ValuationKey));
                }
                // only get asset in the Asset Valuation Group
                if (_movementDataRun.AssetValuationGroup.AssetValuationGroupKey > 1)
                {
                    // A group key above 1 links valuations to group items and keeps items of that
                    // group.
                    restrictions.Add(new IDOperativeByCommonID("AssetManagement.AssetValuation", "AssetValuation.ValuationKey", 
                        ComparisonOperator.IsLinkedTo, "AssetManagement.AssetValuation", "AssetValuationGroupItem.AssetValuation"));
                    restrictions.Add(new IDOperativeByCommonID("AssetManagement.AssetValuation", "AssetValuationGroupItem.AssetValuationGroup", 
                        ComparisonOperator.EqualsTo, _movementDataRun.AssetValuationGroup.AssetValuationGroupKey));
                }
                // only get assets that belong to this book id
                if (!string.IsNullOrWhiteSpace(_movementDataRun.BookID.Code))
                {
                    restrictions.Add(new IDOperativeByCommonID("AssetManagement.AssetValuation", "AssetValuation.BookID",
                        ComparisonOperator.EqualsTo, _movementDataRun.BookID.Code));
                }

                // Any exception from here, including from Assert, is rewrapped by the catch blocks
                // below.
                assetValuationCollection.Load(restrictions, true).Assert();

                // With a batch size of 100, full pages move the start from 1 to 101 to 201; a page
                // of 40 then sets it to 241 and ends paging. An exact multiple ends paging on the
                // next, empty, page.
                if (assetValuationCollection.Count < _batchSize)
                {
                    _hasMoreAssetValuations = false;
                    _lastRecordStart += assetValuationCollection.Count;
                }
                else
                {
                    _lastRecordStart += _batchSize;
                }
            }
            catch (ResultException ex)
            {
                // Both catch blocks wrap the exception in a new error-severity ResultException
                // with code 0.
                throw new ResultException(new Result(0, ResultSeverity.Error, ex));
            }
            catch (Exception ex)
            {
                throw new ResultException(new Result(0, ResultSeverity.Error, ex));
            }

            return assetValuationCollection;
        }

        /// <summary>
        /// This method returns the next batch of asset valuations to use for asset valuations generation.
        /// </summary>
        public static IAssetValuationCollection GetNextAssetValuationBatch(IAccessUser user)
        {
            IAssetValuationCollection assetValuationCollection;
            bool lockTaken = false;
            try
            {
                assetValuationCollection = null;
                lockTaken = false;
                try
                {
                    System.Threading.Monitor.Enter(_sync, ref lockTaken);
                    // Check and load share one lock hold, so two workers cannot load the same
                    // page; once paging has ended, null is returned.
                    if (_hasMoreAssetValuations)
                        assetValuationCollection = GetAssetValuationBatch(user);
                }
                finally
                {
                    if (lockTaken == true)
                        System.Threading.Monitor.Exit(_sync);
                }
            }
            catch
            {
                throw;
            }
            return assetValuationCollection;
        }

        /// <summary>
        /// This method is used to reset the object in preparation for a new run.
        /// </summary>
        public static void Reset()
        {
            bool lockTaken = false;
            try
            {
                // Rewinds to the first record and re-enables paging; batch size and run stay as
                // they are until the next generator sets them.
                System.Threading.Monitor.Enter(_sync, ref lockTaken);
                _lastRecordStart = 1;
                _hasMoreAssetValuations = true;
            }
            finally
            {
                if (lockTaken == true)
                    System.Threading.Monitor.Exit(_sync);
            }
        }

    }
}
