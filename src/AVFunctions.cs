using System;
using System.Collections;
using Welririx.Core;
using Welririx.WorkManagement;
using System.Collections.Generic;

namespace Welririx.AssetManagement.AssetValuation
{
    /// <summary>
    /// Contains all functions for Asset Valuations, Asset Valuation History,
    /// Asset Valuation Group, Depreciations and Revaluations.
    /// </summary>
    public class AVFunctions
    {
		private Welririx.Core.AccessControl.IAccessUser m_UserInfo;
        private AssetValuationFunctions m_Parent;

        /// <summary>
        /// Provides access to the main Asset Valuation functions (containing all functions specific to this object).
        /// </summary>
        public AssetValuationFunctions Parent
        {
            get { return m_Parent; }
        }

        // ******************************************************************************
        // Public Methods
        // ******************************************************************************
		
		// <summary>
		// Constructor
		// </summary>
		// <param name="UserInfo">User Information</param>
        public AVFunctions(Welririx.Core.AccessControl.IAccessUser UserInfo, AssetValuationFunctions parent)
		{
			m_UserInfo = UserInfo;
            m_Parent = parent;
		}

        /// <summary>
        /// Converts a <see cref="IComponentCollection"/> to an ArrayList
        /// </summary>
        /// <param name="colCollection">The collection to convert</param>
        /// <returns>An ArrayList containing the elements of the collection</returns>
        public ArrayList WelririxCollectionToArrayList(Welririx.Core.Business.IComponentCollection colCollection)
        {
            ArrayList array = new ArrayList();
            foreach (Welririx.Core.Business.IComponent current in colCollection)
            {
                array.Add( current );
            }
            return array;
        }

        /// <summary>
        /// Returns an ArrayList of transactions for a given Asset Valuation
        /// </summary>
        /// <param name="UseEffectiveDates">Flag to determine whether depreciations are found
        /// by effective dates or calculation dates</param>
        public ArrayList GetAssetValuationTransactions(IAssetValuation oAssVal, DateTime startDate, DateTime endDate, 
            bool SortTransactions, bool UseEffectiveDates, IWorkOrderCollection allWOs)
        {
            return GetAssetValuationTransactions(oAssVal, startDate, endDate, SortTransactions, UseEffectiveDates, false, false, true, allWOs);
        }

        /// <summary>
        /// Returns an ArrayList of transactions for a given Asset Valuation
        /// </summary>
        /// <param name="UseEffectiveDates">Flag to determine whether depreciations are found
        /// by effective dates or calculation dates</param>
        public ArrayList GetAssetValuationTransactions(IAssetValuation oAssVal, DateTime startDate, DateTime endDate,
            bool SortTransactions, bool UseEffectiveDates, bool RemoveDuplicateDepreciations)
        {
            return GetAssetValuationTransactions(oAssVal, startDate, endDate, SortTransactions, UseEffectiveDates, RemoveDuplicateDepreciations, false, false, null);
        }
       
        // <summary>
		// Get the list of all transactions between these 2 dates.
		// </summary>
		// <returns>ArrayList</returns>		
        public ArrayList GetAssetValuationTransactions(IAssetValuation oAssVal, DateTime startDate, DateTime endDate,
            bool SortTransactions, bool UseEffectiveDates, bool RemoveDuplicateDepreciations, bool useLoadedDeprs, bool useLoadedRevals, IWorkOrderCollection allWOs)
        {
            Result res = Result.Success;

            ArrayList arrAssValTransactions = new ArrayList();

            IValuationDepreciationCollection oValDepreciations = Parent.Depreciation.GetAssetValuationDepreciations(oAssVal, startDate, endDate, UseEffectiveDates, RemoveDuplicateDepreciations, useLoadedDeprs);
            foreach (IValuationDepreciation oValDepreciation in oValDepreciations)
            {
                arrAssValTransactions.Add(oValDepreciation);
            }

            IRevaluationCollection oRevaluations = Parent.Revaluation.GetAssetValuationRevaluations(oAssVal, startDate, endDate, UseEffectiveDates, false, useLoadedRevals);
            foreach (IRevaluation oRevaluation in oRevaluations)
            {
                arrAssValTransactions.Add(oRevaluation);
            }

            // Capital work orders are appended straight into the list, so they take part in the
            // sort below.
            Parent.WOCost.GetCapitalWorkOrders(oAssVal, startDate, endDate, UseEffectiveDates, arrAssValTransactions, allWOs);
            // Unsorted output lists depreciations first, then revaluations, then work orders, in
            // whatever order each source returned them.
            if (SortTransactions)
            {
                IComparer isort = new WoDeprecRevalAscendingSorter();
                arrAssValTransactions.Sort(isort);
            }
            return arrAssValTransactions;
        }

        /// <summary>
        /// Orders mixed transactions by the date each one takes effect: completion for work orders,
        /// valuation date for revaluations, calculated-through date for depreciations.
        /// </summary>
        public class WoDeprecRevalAscendingSorter : System.Collections.IComparer
        {
            public int Compare(object x, object y)
            {
                DateTime dtDatex;
                // Types are matched by full name, so only exact WorkOrder and Revaluation
                // instances get their own date; any other object, including a subclass, is cast to
                // IValuationDepreciation and throws if it is not one.
                if (x.GetType().FullName == typeof(WorkOrder).FullName)
                {
                    IWorkOrder oWOX = (IWorkOrder)x;
                    dtDatex = oWOX.CompletedDateTime;
                }
                else if (x.GetType().FullName == typeof(Revaluation).FullName)
                {
                    IRevaluation oRevalX = (IRevaluation)x;
                    dtDatex = oRevalX.ValuatedDateTime;
                }
                else
                {
                    IValuationDepreciation oDeprecX = (IValuationDepreciation)x;
                    dtDatex = oDeprecX.CalculatedThroughDate;
                    // Pushing a depreciation 59 ms past its date puts it after a work order or
                    // revaluation stamped at the same instant, so those take effect before the
                    // period's depreciation.
                    dtDatex = dtDatex.AddMilliseconds(59);
                }

                DateTime dtDatey;
                if (y.GetType().FullName == typeof(WorkOrder).FullName)
                {
                    IWorkOrder oWOY = (IWorkOrder)y;
                    dtDatey = oWOY.CompletedDateTime;
                }
                else if (y.GetType().FullName == typeof(Revaluation).FullName)
                {
                    IRevaluation oReval = (IRevaluation)y;
                    dtDatey = oReval.ValuatedDateTime;
                }
                else
                {
                    IValuationDepreciation oDeprecY = (IValuationDepreciation)y;
                    dtDatey = oDeprecY.CalculatedThroughDate;
                    dtDatey = dtDatey.AddMilliseconds(59);
                }

                return DateTime.Compare(dtDatex, dtDatey);
            }
        }

        // <summary>
        // Gets the dynamic life of the asset  
        // </summary>
        // <returns>residual life</returns>
        public decimal GetResidualLife(bool DeprecsExist, IAssetValuation oAssVal)
        {
            double dblLife;

            // With no depreciations the full expected life is used; otherwise a residual life of
            // zero or less falls back to the asset's ResidualLife.
            if (DeprecsExist == false)
            {
                // There are no deprecs - take the expected life
                dblLife = oAssVal.ExpectedLife;
            }
            else
            {
                // Check if the life is 0, if so get the life from the asset 
                dblLife = (oAssVal.DepreciationResidualLife > 0) ? oAssVal.DepreciationResidualLife : oAssVal.ResidualLife;
            }
            
            return (decimal)dblLife;
        }

        // <summary>
        // Sets all the calculated values in an Asset Valuation.
        // </summary>
        // <param name="oAssetValuationCalculationParameters">Calculation parameters</param>
        // <param name="oAssVal">Asset Valuation to update</param>
        public void SetAssetValuationValues(AssetValuationCalculationParameters oAssetValuationCalculationParameters, IAssetValuation oAssVal)
        {
            // The extra day makes the calculated-through date count as a full day elapsed, e.g.
            // acquired 1 Jan and calculated through 31 Dec gives 365 days, not 364.
            TimeSpan tsDaysDiff = (oAssetValuationCalculationParameters.CalculatedThroughDate.AddDays(1) - oAssVal.AcquisitionDate);
            oAssVal.WrittenDownValue = oAssetValuationCalculationParameters.WrittenDownValue;
            // Residual life in years is expected life minus elapsed years, floored at zero, e.g. a
            // 10-year life with 730 elapsed days and a 365-day year leaves 8.
            if (((decimal)oAssVal.ExpectedLife - (decimal)tsDaysDiff.TotalDays / ValuationDepreciation.DaysInAYear) < 0)
            {
                oAssVal.DepreciationResidualLife = 0;
            }
            else
            {
                oAssVal.DepreciationResidualLife = (double)((decimal)oAssVal.ExpectedLife - ((decimal)tsDaysDiff.TotalDays / ValuationDepreciation.DaysInAYear));
            }
            oAssVal.ValuationDate = oAssetValuationCalculationParameters.ADBC.CalculatedThroughDate;
            oAssVal.AccumulatedDepreciation = oAssetValuationCalculationParameters.AccumulatedDepreciation;
            oAssVal.AnnualDepreciation = oAssetValuationCalculationParameters.CalculatedDepreciationAmount;
            oAssVal.CapitalExpense = oAssetValuationCalculationParameters.CapitalExpenseRunningTotal;
            oAssVal.RevaluedAmount = oAssetValuationCalculationParameters.RevaluedAmount;
            // Maintenance expense accumulates across calls, unlike the other values, which are
            // overwritten from the parameters.
            oAssVal.MaintenanceExpense = oAssVal.MaintenanceExpense + oAssetValuationCalculationParameters.MaintExpenditure;
            oAssVal.DepreciationRate = (double)oAssetValuationCalculationParameters.DepreciationRate;
            // The capital expenditure date only moves forward; an earlier date in the parameters
            // leaves the stored one unchanged.
            if (oAssetValuationCalculationParameters.CapitalExpenditureDate > oAssVal.CapitalExpenditureDate)
            {
                oAssVal.CapitalExpenditureDate = oAssetValuationCalculationParameters.CapitalExpenditureDate;
            }
        }

        // <summary>
        // Sets the Profit/Loss and the Written down value to 0 on disposal of an
        // Asset Valuation. The calculations are (profit/loss):
        //     Disposal Value - Revalued amount + accum. deprec
        // </summary>
        // <param name="oAV">The Asset Valuation</param>
        // <returns>SUCCEEDED if all OK</returns>
        public Welririx.Core.Result SetProfitLossWdvOnDisposal(IAssetValuation oAV)
        {
            Result oR = Result.Success;
            
            // For example, disposing for 500 an asset revalued at 1000 with 300 accumulated
            // depreciation gives 500 - 1000 + 300 = -200, a loss.
            oAV.ProfitLoss = oAV.DisposalValue - oAV.RevaluedAmount + oAV.AccumulatedDepreciation;
            oAV.WrittenDownValue = new decimal(0);
            
            return oR;
        }
    }
}
