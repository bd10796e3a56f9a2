/*
 * Works out an asset valuation's movement figures for one accounting period. These cover current
 * cost from revaluations, disposal amounts, sale profit or loss, depreciation totals, accumulated
 * depreciation, revaluation increments or decrements, capital expenditure from work order costs,
 * and accessors that combine stored movement fields. Many methods fetch records through the parent
 * AssetValuationFunctions helpers (AssetValuation, Depreciation, Revaluation, Period, WOCost,
 * Movement). They then fold those records in one pass, where a later record either overwrites or
 * adds to the running value. DeleteMovementForPeriod removes the stored movement for one period.
 */
using System;
using System.Collections;


namespace Welririx.AssetManagement.AssetValuation
{
	/// <summary>
	/// Summary description for AVMovementFunctions.
	/// </summary>
	public class AVMovementFunctions
	{
		/// <summary>
		/// User context handed to the components this class creates, such as the period and
		/// movement collections and the helper built in CalculateDisposalDeprecWrittenBack.
		/// </summary>
		private Welririx.Core.AccessControl.IAccessUser m_UserInfo;
		/// <summary>
		/// Owning function set through which every Parent call reaches the sibling helpers, so it
		/// must be non-null before any method that uses Parent runs.
		/// </summary>
		AssetValuationFunctions m_Parent;


		public AssetValuationFunctions Parent
		{
			get { return m_Parent; }
		}
		public AVMovementFunctions(Welririx.Core.AccessControl.IAccessUser UserInfo,AssetValuationFunctions parent)
		{
			m_UserInfo = UserInfo;
			m_Parent = parent;
		}


		/// <summary>This function assumes revaluation has been loaded.</summary>
		public decimal CalculateCurrentCost(IAssetValuation oAssVal, DateTime periodStart, DateTime periodEnd, Welririx.WorkManagement.IWorkOrderCollection allWOs)
		{
			decimal currentCostPeriodEnd = 0;
			// Fetches every transaction from acquisition up to periodEnd, revaluations mixed with
			// other records. The match below compares type names, so only exact Revaluation
			// instances are used, not subclasses.
			ArrayList combinedTransAndReval = Parent.AssetValuation.GetAssetValuationTransactions(oAssVal, oAssVal.AcquisitionDate, periodEnd, true, false, true, true, true, allWOs);

			for(int i=0; i<combinedTransAndReval.Count; i++)
			{
				if(combinedTransAndReval[i].GetType().ToString() == typeof(Revaluation).ToString())
				{
					IRevaluation oReval = (IRevaluation)combinedTransAndReval[i];
					// Each revaluation strictly before periodEnd overwrites the result in list
					// order, so the last qualifying one wins and 0 is returned when there is none.
					// A net revaluation with market value 800 gives 800; any other method with
					// replacement cost 1000 gives 1000.
					if(oReval.ValuatedDateTime < periodEnd)
					{
						switch(oReval.RevaluationMethod)
						{
							case RevaluateMethod.NetRevaluation :
								currentCostPeriodEnd = oReval.MarketValue;
								break;
							default:
								currentCostPeriodEnd = oReval.ReplacementCost;
								break;
						}
					}
				}
			}

			return currentCostPeriodEnd;
		}

		/// <param name="colAllPeriods">This is required so we can create bogus periods based on AVRevalDepreHistory
		/// which may have calculated depreciations based on periods that no longer exist.</param>
		public Welririx.Resources.IAccountingPeriodCollection GetLogicalPeriodsByEffectiveDate(Welririx.Resources.IAccountingPeriodCollection colAllPeriods, IAssetValuation oAssVal, Welririx.Resources.IAccountingPeriod oPeriod)
		{
			IValuationDepreciationCollection depreciations = Parent.Depreciation.GetAssetValuationDepreciations(oAssVal, oPeriod, DateTime.MinValue, DateTime.MinValue, true, true, colAllPeriods, true);
			
			Welririx.Resources.IAccountingPeriodCollection results = (Welririx.Resources.IAccountingPeriodCollection)Welririx.Core.ServerApplication.NewComponent("Welririx.Resources.AccountingPeriodCollection", m_UserInfo);

			// Each depreciation's CalculatedThroughDate is mapped back to an accounting period.
			// Periods are kept once per distinct StartDate in first-seen order, so three
			// depreciations calculated through two months yield two periods.
			foreach (IValuationDepreciation depreciation in depreciations)
			{
				/* Following depreciation, the last date that the onset method (i.e. straight line but no prorata
				 * or prorata 13 on acquisition) has been yet calculated through - otherwise is wrong for 
				 * revaluating / disposing */

				Welririx.Resources.IAccountingPeriod oCalculatedThruPeriod = Parent.Period.GetAccountPeriodByDate(depreciation.CalculatedThroughDate, colAllPeriods, false);
            
                // does the period exist already?
                bool boolAlreadyExists = false;
                foreach(Welririx.Resources.IAccountingPeriod oExistingPeriod in results)
                {
                    // Periods are compared by StartDate rather than by object identity.
                    if (oExistingPeriod.StartDate == oCalculatedThruPeriod.StartDate)
                    {
                        boolAlreadyExists = true;
                        break;
                    }
                }

			    if (!boolAlreadyExists)
			    {
			        results.Add(oCalculatedThruPeriod);
			    }
            }

			return results;
		}

		public decimal GetDisposals(IAssetValuation oAssVal,DateTime periodStart, DateTime periodEnd)
		{
			// The start bound compares dates only, while the end bound compares the full
			// timestamp, so a disposal later on the day of a midnight periodEnd falls outside.
			// Inside the window the disposal figure is the asset's InitialCost.
			if(oAssVal.DisposalDate.Date >= periodStart.Date && oAssVal.DisposalDate <= periodEnd)
			{
				return oAssVal.InitialCost;
			}

			return 0;
		}

		public decimal GetProfitOrLossOnSale(IAssetValuation oAssVal,DateTime periodStart, DateTime periodEnd)
		{
			// Uses the same window as GetDisposals and returns the recorded profit or loss
			// instead.
			if(oAssVal.DisposalDate.Date >= periodStart.Date && oAssVal.DisposalDate <= periodEnd)
			{
				return oAssVal.ProfitLoss;
			}

			return 0;
		}

		public decimal GetProceedsOnDisposal(IAssetValuation oAssVal,DateTime periodStart, DateTime periodEnd)
		{
			// Uses the same window as GetDisposals and returns the disposal value.
			if(oAssVal.DisposalDate.Date >= periodStart.Date && oAssVal.DisposalDate <= periodEnd)
			{
				return oAssVal.DisposalValue;
			}

			return 0;
		}

		public decimal CalculateTotalDepreciationForPeriod(IAssetValuation oAssVal, DateTime periodStart, DateTime periodEnd, bool UseEffectiveDate)
		{
			// Keeps duplicate depreciations by passing RemoveDuplicateDepreciations as false.
			return CalculateTotalDepreciationForPeriod(oAssVal,periodStart,periodEnd,UseEffectiveDate,false);
		}

		public decimal CalculateTotalDepreciationForPeriod(IAssetValuation oAssVal, DateTime periodStart, DateTime periodEnd, bool UseEffectiveDate, bool RemoveDuplicateDepreciations)
		{
			decimal totalDepreciationValue = 0;
			// Plain sum of CalculatedDepreciationAmount over the depreciations returned for the
			// window; an empty result gives 0.
			IValuationDepreciationCollection depreciations = Parent.Depreciation.GetAssetValuationDepreciations(oAssVal, periodStart, periodEnd, UseEffectiveDate, RemoveDuplicateDepreciations, true);

			foreach(IValuationDepreciation oDepreciation in depreciations)
			{
				totalDepreciationValue += oDepreciation.CalculatedDepreciationAmount;
			}

			return totalDepreciationValue;
		}

		public decimal CalculateAccumulatedDepreciation(IAssetValuation oAssVal, DateTime periodStart, DateTime periodEnd, bool ResetOnRevals, bool UseEffectiveDate)
		{
			decimal accumulatedDeprec = 0;
			ArrayList depreciationAndRevals = new ArrayList();

			// Depreciations and revaluations are merged into one list and ordered with
			// WoDeprecRevalAscendingSorter, so the resets below happen at their place in the
			// sequence.
			IValuationDepreciationCollection depreciations = Parent.Depreciation.GetAssetValuationDepreciations(oAssVal, periodStart, periodEnd, UseEffectiveDate, true, true);
			foreach (IValuationDepreciation depreciation in depreciations)
			{
				depreciationAndRevals.Add(depreciation);
			}
			IRevaluationCollection revals = Parent.Revaluation.GetAssetValuationRevaluations(oAssVal, periodStart, periodEnd, UseEffectiveDate, false, true);
			foreach (IRevaluation reval in revals)
			{
				depreciationAndRevals.Add(reval);
			}
			IComparer myComp = new AVFunctions.WoDeprecRevalAscendingSorter();
			depreciationAndRevals.Sort(myComp);


			foreach (object obj in depreciationAndRevals)
			{			
				// With ResetOnRevals, a gross revaluation restarts the total at replacement cost
				// minus market value, and any other method restarts it at 0; without
				// ResetOnRevals, revaluations are skipped. Example: depreciations of 100 and 100,
				// then a gross revaluation of 1000/850, then 50 gives 150 + 50 = 200.
				if ((obj.GetType().ToString() == typeof(Revaluation).ToString()) && (ResetOnRevals != false))
				{
					IRevaluation reval = (IRevaluation)obj;
					if (reval.RevaluationMethod == RevaluateMethod.GrossRevaluation)
					{
						accumulatedDeprec = reval.ReplacementCost - reval.MarketValue;
					}
					else
					{
						accumulatedDeprec = 0;
					}
				}
				else if (obj.GetType().ToString() == typeof(ValuationDepreciation).ToString())
				{
					IValuationDepreciation depr = (IValuationDepreciation)obj;
					accumulatedDeprec += depr.CalculatedDepreciationAmount;
				}
			}


			return accumulatedDeprec;
		}

		// improvedValuePriorToRevalPeriodEnd for this period, like initialCost has to be calculated, and can not be taken frmo the AVAssVal because it is a dynamically updated figure
		public decimal CalculateRevaluationIncrementDecrement(IAssetValuation oAssVal, DateTime periodStart, DateTime periodEnd, decimal deprecWrittenBack, decimal deprecBroughtToAccount, Welririx.WorkManagement.IWorkOrderCollection allWOs, decimal ImprovedValuePriorToRevalPeriodEnd)
		{
			decimal ret = 0;
			// Uses the same transaction set as CalculateCurrentCost, but only revaluations valued
			// inside the inclusive period window count, and the last one in list order sets the
			// result.
			ArrayList allTrans = Parent.AssetValuation.GetAssetValuationTransactions(oAssVal, oAssVal.AcquisitionDate, periodEnd, true, false, true, true, true, allWOs);

			for(int i=0; i<allTrans.Count; i++)
			{
				if(allTrans[i].GetType().ToString() == typeof(Revaluation).ToString())
				{
					Welririx.AssetManagement.AssetValuation.IRevaluation oReval = (Welririx.AssetManagement.AssetValuation.IRevaluation)allTrans[i];
					if(oReval.ValuatedDateTime >= periodStart && oReval.ValuatedDateTime <= periodEnd)
					{
						// Net revaluations add back deprecWrittenBack, others
						// deprecBroughtToAccount. For example, market value 900, improved value
						// 1000 and 150 written back give 50; a negative result is a decrement.
						switch(oReval.RevaluationMethod)
						{
							case RevaluateMethod.NetRevaluation :
								ret = oReval.MarketValue - ImprovedValuePriorToRevalPeriodEnd + deprecWrittenBack;
								break;
							default:
								ret = oReval.MarketValue - ImprovedValuePriorToRevalPeriodEnd + deprecBroughtToAccount;
								break;
						}
					}
				}
			}
			return ret;
		}

		public IAssetValuationMovement GetLastMovement(IAssetValuation oAssVal)
		{
			// Sets the asset's Movements collection to newest EffectiveDate first with one record,
			// and these settings remain on the collection after the call. Returns null when no
			// movement is stored.
			oAssVal.Movements.SetOrderBy("EffectiveDate", Welririx.Core.Data.OrderByDirection.Descending);
			oAssVal.Movements.MaxRecords = 1;
			oAssVal.Movements.Load().Assert();

			if(oAssVal.Movements.Count > 0)
			{
				return (IAssetValuationMovement) oAssVal.Movements[0];
			}
			return null;
		}

		public decimal GetInitialCost(IAssetValuation oAssVal,DateTime periodStart, DateTime periodEnd)
		{
			// Unlike the disposal window, the start bound compares the full timestamp and the end
			// bound only dates, so an acquisition at any time on the periodEnd day counts.
			if(oAssVal.AcquisitionDate >= periodStart)
			{
				if(oAssVal.AcquisitionDate.Date <= periodEnd.Date)
				{
					return oAssVal.InitialCost;
				}
			}

			return 0;
		}

		// just accessors ... all to avoid hard coding / confusion when header and footers are built up later
		public decimal GetImprovedValuePriorToRevaluation(IAssetValuationMovement oMovement)
		{
			// Example: start cost 1000, no acquisition this period, 200 capitalised and nothing
			// disposed gives 1200.
			return oMovement.CurrentCostPeriodStart + oMovement.InitialCostCurrentPeriod + oMovement.CapitalisedCostCurrentPeriod - oMovement.DisposalsCurrentPeriod ;
		}

		public decimal GetCurrentCostPeriodEnd(IAssetValuationMovement oMovement)
		{
			// Continuing the example, 1200 less 150 written back plus a 50 increment gives 1100.
			return oMovement.ImprovedValuePriorToRevalPeriodEnd - oMovement.RevalAccumDeprecWrittenBackNetCurrentPeriod + oMovement.RevalIncrementDecrementCurrentPeriod;
		}

		public decimal CalculateRevalDeprecWrittenBack(IAssetValuation oAssVal, DateTime periodStart, DateTime periodEnd, bool Net, bool UseEffectiveDate)
		{
			// Only the latest revaluation in the window matters, restricted to net ones when Net
			// is set. Depreciation is accumulated from acquisition up to that revaluation's
			// effective or valuated date, chosen by UseEffectiveDate. ResetOnRevals is false so
			// earlier revaluations do not reset the sum.
			IRevaluationCollection revals = Parent.Revaluation.GetAssetValuationRevaluations(oAssVal, periodStart, periodEnd, UseEffectiveDate, Net, true);
			if (revals.Count > 0)
			{
				IRevaluation reval = Parent.Revaluation.GetLatestRevaluation(revals);
				return Parent.Movement.CalculateAccumulatedDepreciation(oAssVal, oAssVal.AcquisitionDate, ((UseEffectiveDate) ? reval.EffectiveDate : reval.ValuatedDateTime), false, UseEffectiveDate);
			}
			return 0;
		}

		public decimal CalculateDisposalDeprecWrittenBack(IAssetValuation oAssVal, DateTime periodStart, DateTime periodEnd)
		{
		// Works through a newly built AssetValuationFunctions for the same user rather than
		// Parent. Both disposal bounds here compare full timestamps.
		AssetValuationFunctions avNew = new AssetValuationFunctions(m_UserInfo);
			
			if(oAssVal.DisposalDate >= periodStart && oAssVal.DisposalDate <= periodEnd)
			{
				// Sums depreciation from acquisition to disposal by valuated rather than effective
				// date, with duplicates removed.
				return avNew.Movement.CalculateTotalDepreciationForPeriod(oAssVal,oAssVal.AcquisitionDate,oAssVal.DisposalDate,false,true);
			}
			return 0;
		}

		public decimal CalculateDepreciationBroughtToAccount(IAssetValuation oAssVal, DateTime periodStart, DateTime periodEnd)
		{
			// Loads only gross revaluations by ValuatedDateTime, in ascending ValuatedDateTime
			// order, and takes the last one as the latest. Its replacement cost minus market
			// value, for example 1000 − 850 = 150, is the depreciation brought to account.
			IRevaluationCollection revals = Parent.Revaluation.GetAssetValuationRevaluations(oAssVal, periodStart, periodEnd, false, false, "ValuatedDateTime", Core.Data.OrderByDirection.Ascending, true, true);
			if (revals.Count > 0)
			{
				IRevaluation reval = (IRevaluation)revals[revals.Count - 1];
				return reval.ReplacementCost - reval.MarketValue;
			}
			return 0;
		}

		/// <summary>CE based on work costs</summary>
		public decimal CalculateCapitalExpenditureForPeriod(IAssetValuation oAssVal, DateTime periodStart, DateTime periodEnd, bool UseEffectiveDate, Welririx.WorkManagement.IWorkOrderCollection allWOs)
		{
			decimal ret = 0;
			System.Collections.ArrayList colCapitalWorkOrders = new System.Collections.ArrayList();
			// GetCapitalWorkOrders fills the list passed in; each order's costs are then summed,
			// giving 0 when none qualify.
			Parent.WOCost.GetCapitalWorkOrders(oAssVal,periodStart, periodEnd, UseEffectiveDate, colCapitalWorkOrders, allWOs);

			foreach(Welririx.WorkManagement.IWorkOrder oWorkOrder in colCapitalWorkOrders)
			{
				ret += Parent.WOCost.CalculateWorkOrderCosts(oWorkOrder);
			}
			
			return ret;
		}

		/// <summary>
		/// The calling method should have already checked that the movement exists
		/// for the most recent period.  The delta processing approach requires 
		/// that the most recent period's movement should be deleted before 
		/// re-running the build movements stage.
		/// </summary>
		public void DeleteMovementForPeriod(IAssetValuation oAssVal, Welririx.Resources.IAccountingPeriod oPeriod)
		{
			Welririx.Core.Result result;

			// The filter matches the movement by valuation key and by an EffectiveDate equal to
			// the period's StartDate.
			Welririx.Core.Data.DBOperativeCollection where = new Welririx.Core.Data.DBOperativeCollection();

			where.Add(new Welririx.Core.Data.IDOperativeByCommonID("AssetManagement.AssetValuation", "AssetValuationMovement.Valuation", Core.Data.ComparisonOperator.EqualTo, oAssVal.ValuationKey));
			where.Add(new Welririx.Core.Data.IDOperativeByCommonID("AssetManagement.AssetValuation", "AssetValuationMovement.EffectiveDate", Core.Data.ComparisonOperator.EqualTo, oPeriod.StartDate));


			// First check if this current valuation has a Movement record for the latest period
			IAssetValuationMovementCollection movements = (IAssetValuationMovementCollection)Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.AssetValuation.AssetValuationMovementCollection", this.m_UserInfo);
			result = movements.Load(null, where, null);
			
			// Check if movement for the period exists
			if (result.IsSuccess && movements.Count == 1)
			{
				result = movements[0].Delete();
			}
		}
	}
}
