/*
 * Builds one asset valuation movement record per accounting period for an asset valuation, and
 * saves single movements inside named transactions. CreateMovementData works out where to resume:
 * the period that holds the last stored movement, or the acquisition period if there is none. It
 * then collects the periods up to the calculated-through date and loads histories and capital work
 * orders once. Next it calls CreateMovementDataByPeriod for each period, passing each new movement
 * in as the previous one so current cost carries forward. Exceptions are caught and merged into
 * the returned Result instead of reaching the caller.
 */
namespace Welririx.AssetManagement.AssetValuation
{
    using System;
    using System.Runtime.Serialization;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Resources;
    using Welririx.WorkManagement;

    /// <summary>
    /// Serializable, so the formatter can rebuild instances through the SerializationInfo
    /// constructor below.
    /// </summary>
    [Serializable()]
    public class AssetValuationMovement : AssetValuationMovementBase, IAssetValuationMovement
    {
        public AssetValuationMovement() : base() { }

        public AssetValuationMovement(System.Runtime.Serialization.SerializationInfo info, StreamingContext context) : base(info, context) { }

        #region Add, Update and Delete
    
        /// <summary>
        /// Appends the new movements to oAddedMovements, so the caller must pass a non-null
        /// collection. Movements added before a failure stay in it. Nothing is saved here; the
        /// Result reports success or the merged failure messages.
        /// </summary>
        public Welririx.Core.Result CreateMovementData(IAssetValuation oAssVal, DateTime calculatedThroughDate, ref IAssetValuationMovementCollection oAddedMovements)
        {
            Welririx.Core.Result res = Result.Success;

            try
            {
                AssetValuationFunctions oAssValFunc = new AssetValuationFunctions(this.UserInfo);
                IAccountingPeriodCollection oAccountingPeriods = (IAccountingPeriodCollection)ServerApplication.NewComponent("Welririx.Resources.AccountingPeriodCollection", this.UserInfo);
                IAssetValuationMovement lastMovement = null;
                DateTime startDate;
                IAccountingPeriodCollection oAllAccountingPeriods = oAssVal.AllAccountingPeriods;

                // With no periods there is nothing to loop over. The message is raised as a
                // DepreciationException, and the matching catch below merges it into the returned
                // result.
                if (oAllAccountingPeriods.Count < 1)
                {
                    Result result1 = new Result(res.Code, res.Severity, "There are no financial period records defined in the system.", res.Exception);
                    result1 = result1 + res;
                    throw new DepreciationException(result1);
                }

                //Calculate the accounting periods we need to loop through and create Movements
                lastMovement = oAssValFunc.Movement.GetLastMovement(oAssVal);
                if (lastMovement != null)
                {
                    // Movements already reach the target date. For example, a last movement dated
                    // 30 June with a through date of 30 June raises here, and nothing is added.
                    if (lastMovement.EffectiveDate >= calculatedThroughDate)
                    {
                        Result result1=new Result(res.Code, res.Severity,
					        "The last movement date for the asset valuation is later or equal to the calculated through date." + res.Description,
						    res.Exception);
                        result1 = result1 + res;
                        throw new DepreciationException(result1);
                    }

                    // Resumes at the start of the period that contains the last movement's
                    // effective date, not at that date itself, so the range lines up with period
                    // boundaries.
                    startDate = oAssValFunc.Period.GetAccountPeriodByDate(lastMovement.EffectiveDate, oAllAccountingPeriods, true).StartDate;
                }
                else
                {
                    // The false argument differs from the resume case above; when the acquisition
                    // date falls in no defined period, the acquisition date itself becomes the
                    // start.
                    IAccountingPeriod acquisitionAccPeriod = oAssValFunc.Period.GetAccountPeriodByDate(oAssVal.AcquisitionDate, oAllAccountingPeriods, false);

                    startDate = (acquisitionAccPeriod != null) ? acquisitionAccPeriod.StartDate : oAssVal.AcquisitionDate;
                }

                oAccountingPeriods = oAssValFunc.Period.GetAccountPeriodsByDateRange(startDate, calculatedThroughDate, oAllAccountingPeriods);

                //Get the linked Valuation Histories - we only want Working and Final
                IValuationHistoryCollection oHistories = oAssValFunc.History.GetHistoriesByAssetValuation(oAssVal, true);

                //Get the Assignments Costs for the History
                IWorkOrderCollection oCapitalWorkOrders = (IWorkOrderCollection)ServerApplication.NewComponent("Welririx.WorkManagement.WorkOrderCollection", this.UserInfo);
                // Work orders are loaded once and shared by every period. The call's result is
                // merged into res, which the IsSuccess check inside the loop later reads.
                res += oAssValFunc.WOCost.GetAllCapitalWorkOrders(oAssVal, oCapitalWorkOrders);

                if (oAccountingPeriods != null)
                {
                    // Seeded with the last stored movement, so the first new period opens with
                    // that movement's closing current cost. When no movement exists it stays null,
                    // and the first period takes the initial cost.
                    IAssetValuationMovement previousMovement = lastMovement;

                   //Loop through the accounting Periods and create Movements
                    foreach (IAccountingPeriod oAP in oAccountingPeriods)
                    {
                        // Each movement is built from the shared histories and work orders; Add's
                        // result is merged into res before it is checked.
                        res += oAddedMovements.Add(CreateMovementDataByPeriod(oAllAccountingPeriods, oAP, oAssVal, oHistories, oCapitalWorkOrders, previousMovement));

                        if (!res.IsSuccess)
                        {
                            // Raised as ApplicationException, so the general catch below turns the
                            // message into an Error result and ends the loop.
                            throw new ApplicationException(res.Description);
                        }

                        // Takes the item just appended as the previous movement for the next
                        // period, so each period's opening current cost equals the prior period's
                        // closing value.
                        previousMovement =(IAssetValuationMovement)oAddedMovements[oAddedMovements.Count - 1];
                    }
                }

            }
            catch (DepreciationException ex)
            {
                // Keeps the Result carried by the exception, so its original message and severity
                // reach the caller.
                res += ex.InnerResult;
            }
            catch (Exception ex)
            {
                // Any other exception becomes an Error-severity result holding the exception.
                res += new Result(this, 0, ResultSeverity.Error, ex.Message, ex);
            }
            return res;
        }

        /// <summary>
        /// Builds one unsaved movement for the period oAP. Pass oHistories as null when calling it
        /// on its own; the histories are then loaded here. The period end comes from the whole
        /// period list, not from oAP.
        /// </summary>
        public IAssetValuationMovement CreateMovementDataByPeriod(IAccountingPeriodCollection oAllAccountingPeriods,
            IAccountingPeriod oAP,
            IAssetValuation oAssVal,
            IValuationHistoryCollection oHistories,
            IWorkOrderCollection allWOs,
            IAssetValuationMovement previousMovement)
        {
            // A new helper instance is created on each call, so nothing is shared with the
            // caller's helper.
            AssetValuationFunctions funcs = new AssetValuationFunctions(this.UserInfo);
            // get start date of selected period
            DateTime startOfPeriod = oAP.StartDate;
            // get end date of selected period
            DateTime endOfPeriod = funcs.Period.GetPeriodEnd(oAllAccountingPeriods, startOfPeriod);

            // Lets callers outside CreateMovementData skip loading histories; the true argument
            // matches the history query used there.
            if (oHistories == null)
            {
                oHistories = funcs.History.GetHistoriesByAssetValuation(oAssVal, true);
            }

            // The history before the period gives the opening written-down value; the one up to
            // the period end gives the closing value.
            IValuationHistory oLastHistBeginPeriod = funcs.History.GetLastHistoryBeforeStartOfPeriod(oHistories, oAP);
            IValuationHistory oLastHistoryForPeriod = funcs.History.GetLastHistoryForAPeriod(oHistories, endOfPeriod);

            funcs.Movement.GetLogicalPeriodsByEffectiveDate(oAllAccountingPeriods, oAssVal, oAP);

            // Created through the component factory under the current user, so the movement
            // carries the same UserInfo as this one.
            IAssetValuationMovement result=(IAssetValuationMovement)ServerApplication.NewComponent("Welririx.AssetManagement.AssetValuation.AssetValuationMovement", this.UserInfo);

            // SET DEFAULT DATA FOR Movement //
            result.EffectiveDate = oAP.StartDate;
            // Links the movement to its valuation through the valuation key.
            result.Valuation.ValuationKey = oAssVal.ValuationKey;

            // ACCUMULATED DEPRECIATION: ACCUMDEPRECPS //
            result.AccumulatedDepreciationPeriodstart = funcs.Movement.CalculateAccumulatedDepreciation(oAssVal, oAssVal.AcquisitionDate, startOfPeriod, true, false);

            // ACCUMULATED DEPRECIATION: ACCUMDEPRECPE //
            result.AccumulatedDepreciationPeriodEnd = funcs.Movement.CalculateAccumulatedDepreciation(oAssVal, oAssVal.AcquisitionDate, endOfPeriod, true, false);

            // Chained periods carry cost forward: with a previous closing current cost of 10,000,
            // this period opens at 10,000 and books 0 initial cost. Only the first movement of a
            // chain books the asset's initial cost.
            if (previousMovement != null)
            {
                // CURRENT COST: CURRENTCOSTPS //
                result.CurrentCostPeriodStart = previousMovement.CurrentCostPeriodEnd;

                // INITIAL COST: INITCOSTCP //
                result.InitialCostCurrentPeriod = 0;
            }
            else
            {
                // CURRENT COST: CURRENTCOSTPS //
                result.CurrentCostPeriodStart = 0;

                // INITIAL COST: INITCOSTCP //
                result.InitialCostCurrentPeriod = oAssVal.InitialCost;
            }

            // CAPITALISED COST: CAPTCOSTCP //
            result.CapitalisedCostCurrentPeriod = funcs.Movement.CalculateCapitalExpenditureForPeriod(oAssVal, startOfPeriod, endOfPeriod, false, allWOs);

            // PROFIT LOSS ON SALE: PLONSALECP //
            result.ProfitLossOnSaleCurrentPeriod = funcs.Movement.GetProfitOrLossOnSale(oAssVal, startOfPeriod, endOfPeriod);

            // PROCEEDS ON DISPOSAL: PROCONDISPCP //
            result.ProceedsOnDisposalCurrentPeriod = funcs.Movement.GetProceedsOnDisposal(oAssVal, startOfPeriod, endOfPeriod);

            // With no history before the period, the opening written-down value falls back to the
            // initial cost.
            if (oLastHistBeginPeriod != null)
            {
                // WDV BEGIN OF PERIOD: WDVPS //
                result.WrittenDownValuePeriodStart = oLastHistBeginPeriod.WrittenDownValue;
            }
            else
            {
                // WDV BEGIN OF PERIOD: WDVPS //
                result.WrittenDownValuePeriodStart = oAssVal.InitialCost;
            }

            // DISPOSALS: DISPOSALSCD //
            if ((oAssVal.DisposalDate.Date >= startOfPeriod.Date) && (oAssVal.DisposalDate <= endOfPeriod))
            {
                // Applies only when the disposal date lies in the period. The start check compares
                // dates only, so a disposal at any time on the first day counts. The amount
                // removed is opening written-down value plus opening accumulated depreciation, for
                // example 6,000 + 4,000 = 10,000.
                result.DisposalsCurrentPeriod = result.WrittenDownValuePeriodStart + result.AccumulatedDepreciationPeriodstart;
            }

            // IMPROVED VALUE PRIOR TO REVAL: IMPVALPRIORTOREVALPE //
            result.ImprovedValuePriorToRevalPeriodEnd = funcs.Movement.GetImprovedValuePriorToRevaluation(result);
            
            // DEPRECIATION: DEPRECCP //
            result.DepreciationCurrentPeriod = funcs.Movement.CalculateAccumulatedDepreciation(oAssVal, startOfPeriod, endOfPeriod, false, false);

            // REVALUATION ACCUMULATED DEPRECIATION WRITTEN BACK - NET: REVALACCUMDEPRECWRTNBCKNETCP //
            result.RevalAccumDeprecWrittenBackNetCurrentPeriod = funcs.Movement.CalculateRevalDeprecWrittenBack(oAssVal, startOfPeriod, endOfPeriod, true, false);

            // REVALUATION ACCUMULATED DEPRECIATION WRITTEN BACK - GROSS: REVALACCUMDEPRECWRTNBCKGROSSCP //
            result.RevalAccumDeprecWrittenBackGrossCurrentPeriod = funcs.Movement.CalculateRevalDeprecWrittenBack(oAssVal, startOfPeriod, endOfPeriod, false, false);
            
            // DISPOSAL DEPRECIATION WRITTEN BACK: DISPDEPRECWRTNBCKCP //
            result.DisposalsDepreciationWrittenBackCurrentPeriod = funcs.Movement.CalculateDisposalDeprecWrittenBack(oAssVal, startOfPeriod, endOfPeriod);

            // REVALUATION ACCUMULATED DEPRECIATION BROUGHT TO ACCOUNT: REVALACCUMDEPRECBGHTTOACCTCP //
            result.RevaluationAccumulatedDepreciationBroughtToAccount = funcs.Movement.CalculateDepreciationBroughtToAccount(oAssVal, startOfPeriod, endOfPeriod);

            // WDV END OF PERIOD: WDVPE //
            result.WrittenDownValuePeriodEnd = (oLastHistoryForPeriod != null) ? oLastHistoryForPeriod.WrittenDownValue : result.WrittenDownValuePeriodStart;

            // REVALUATION INCREMENT DECREMENT: REVALINCDEC //
            result.RevalIncrementDecrementCurrentPeriod = funcs.Movement.CalculateRevaluationIncrementDecrement(oAssVal,
                startOfPeriod,
                endOfPeriod,
                result.RevalAccumDeprecWrittenBackNetCurrentPeriod,
                result.RevaluationAccumulatedDepreciationBroughtToAccount,
                allWOs,
                result.ImprovedValuePriorToRevalPeriodEnd);

            // CURRENT COST END OF PERIOD: CURRENTCOSTPE //
            result.CurrentCostPeriodEnd = funcs.Movement.GetCurrentCostPeriodEnd(result);

            // The improved value, revaluation increment and closing current cost calls take the
            // partly filled movement or its earlier fields, so they must stay after the values
            // they use. The movement is returned unsaved.
            return result;
        }

        /// <summary>
        /// Save this Component in the data store
        /// </summary>
        /// <returns>Returns a result to indicate if it succeeded or not</returns>        
        public override Welririx.Core.Result Add()
        {
            // The same transaction name is used to begin, commit and roll back, so all three calls
            // refer to one transaction.
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            // If the transaction cannot begin, its result is returned and AddInternal is never
            // called.
            result = this.BeginTransaction("A_1117_6868");
            if (result.IsSuccess)
            {
                try
                {
                    result = this.AddInternal();
                    if (result.IsSuccess)
                    {
                        // A successful commit replaces the result, so the commit's outcome is what
                        // the caller sees.
                        result = this.CommitTransaction("A_1117_6868");
                    }
                    else
                    {
                        // The rollback result is merged with the failed insert result, so both
                        // messages reach the caller.
                        result += this.RollBackTransaction("A_1117_6868");
                    }
                }
                catch (Exception ex)
                {
                    result += this.RollBackTransaction("A_1117_6868");
                    // An exception rolls back first and then adds the add-failed message with the
                    // exception attached.
                    result += new Result(Messages.COMPONENT_ADDFAILED, ResultSeverity.Error, ex);
                }
            }
            return result;
        }

        /// <summary>
        /// Updates this Component in the data store
        /// </summary>
        /// <returns>Returns a result to indicate if it succeeded or not</returns>
        public override Welririx.Core.Result Update()
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            // Follows the same begin, commit or roll back pattern as Add, under its own
            // transaction name.
            result = this.BeginTransaction("U_1117_6868");
            if (result.IsSuccess)
            {
                try
                {
                    result = this.UpdateInternal();
                    if (result.IsSuccess)
                    {
                        result = this.CommitTransaction("U_1117_6868");
                    }
                    else
                    {
                        result += this.RollBackTransaction("U_1117_6868");
                    }
                }
                catch (Exception ex)
                {
                    result += this.RollBackTransaction("U_1117_6868");
                    // An exception rolls back first and then reports the update-failed message
                    // with the exception.
                    result += new Result(Messages.COMPONENT_UPDATEFAILED, ResultSeverity.Error, ex);
                }
            }
            return result;
        }

        /// <summary>
        /// Remove this Component from the data store.  Deleting a non-existant component should still result in a result of success.
        /// </summary>
        /// <returns>Returns a result to indicate if it succeeded or not</returns>
        public override Welririx.Core.Result Delete()
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            // Follows the same pattern again, with DeleteInternal inside the transaction.
            result = this.BeginTransaction("D_1117_6868");
            if (result.IsSuccess)
            {
                try
                {
                    result = this.DeleteInternal();
                    if (result.IsSuccess)
                    {
                        result = this.CommitTransaction("D_1117_6868");
                    }
                    else
                    {
                        result += this.RollBackTransaction("D_1117_6868");
                    }
                }
                catch (Exception ex)
                {
                    result += this.RollBackTransaction("D_1117_6868");
                    // An exception rolls back and reports the delete-failed message, merged with
                    // the rollback result.
                    result += new Result(Messages.COMPONENT_DELETEFAILED, ResultSeverity.Error, ex);
                }
            }
            return result;
        }
        #endregion
    }
}
