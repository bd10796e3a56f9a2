/*
 * Selects an asset valuation's revaluations inside an inclusive date window, by effective or
 * valuated date, optionally keeping only net or only gross ones, and copies them into a new
 * revaluation collection. It also picks the latest revaluation of a collection. Filtering runs in
 * memory with LINQ over the asset's Revaluations collection after its paging is switched off. The
 * two shorter overloads forward with no sort column, so their results keep enumeration order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Welririx.AssetManagement.AssetValuation
{
	/// <summary>
	/// Summary description for AVRevaluationFunctions.
	/// </summary>
    public class AVRevaluationFunctions
    {
        /// <summary>
        /// User context for the revaluation collections created through NewComponent.
        /// </summary>
        private Welririx.Core.AccessControl.IAccessUser m_UserInfo;

        public AVRevaluationFunctions(Welririx.Core.AccessControl.IAccessUser UserInfo)
        {
            this.m_UserInfo = UserInfo;
        }

        /// <summary>
        /// This method returns a IRevaluationCollection of IRevaluationBase objects. This collection may be empty.
        /// </summary>		
        public IRevaluationCollection GetAssetValuationRevaluations(IAssetValuation oAssVal, DateTime startDate, DateTime endDate, bool UseEffectiveDate, bool OnlyLoadNetRevals)
        {
            return GetAssetValuationRevaluations(oAssVal, startDate, endDate, UseEffectiveDate, OnlyLoadNetRevals, null,
                                                 Welririx.Core.Data.OrderByDirection.Descending, false, false);
        }


        public IRevaluationCollection GetAssetValuationRevaluations(IAssetValuation oAssVal, DateTime startDate,
                                                                    DateTime endDate, bool UseEffectiveDate,
                                                                    bool OnlyLoadNetRevals, bool useLoadedRevals)
        {
            return GetAssetValuationRevaluations(oAssVal, startDate, endDate, UseEffectiveDate, OnlyLoadNetRevals, null,
                                                 Welririx.Core.Data.OrderByDirection.Descending, false, useLoadedRevals);
        }


        /// <summary>This method returns a IRevaluationCollection of IRevaluationBase objects. This collection may be empty.</summary>		
        /// <remarks>This was previously returning an empty collection whenever Pager.MaxRecords was set to non-zero.  
        /// The search by effective date logic has been replaced with LINQ</remarks>
        public IRevaluationCollection GetAssetValuationRevaluations(IAssetValuation oAssVal, DateTime startDate, DateTime endDate, bool UseEffectiveDate, bool OnlyLoadNetRevals, string SortColumn, Welririx.Core.Data.OrderByDirection orderByDirection, bool OnlyLoadGrossRevals, bool useLoadedRevals)
        {
            IRevaluationCollection result = (IRevaluationCollection)Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.AssetValuation.RevaluationCollection", m_UserInfo);
            
            // Paging is turned off on the asset's own collection before enumeration so every
            // revaluation is seen, and this setting stays on the collection.
            oAssVal.Revaluations.Pager.AutoPage = false;
            oAssVal.Revaluations.Pager.MaxRecords = 0;
            
            IEnumerable<IRevaluation> selectedRevaluations;
            if (UseEffectiveDate)
            {
                // Both bounds are inclusive, and ToList fixes the selection at this point.
                selectedRevaluations =
                    oAssVal.Revaluations.OfType<IRevaluation>().Where(
                        reval => reval.EffectiveDate >= startDate && reval.EffectiveDate <= endDate).ToList();
            }
            else
            {
                selectedRevaluations =
                    oAssVal.Revaluations.OfType<IRevaluation>().Where(
                        reval => reval.ValuatedDateTime >= startDate && reval.ValuatedDateTime <= endDate).ToList();
            }

            // Setting both method filters leaves nothing, since each revaluation has a single
            // method.
            if (OnlyLoadNetRevals)
            {
                selectedRevaluations = selectedRevaluations.OfType<IRevaluation>().Where(reval => reval.RevaluationMethod == RevaluateMethod.NetRevaluation).ToList();
            }
            if (OnlyLoadGrossRevals)
            {
                selectedRevaluations = selectedRevaluations.OfType<IRevaluation>().Where(reval => reval.RevaluationMethod == RevaluateMethod.GrossRevaluation).ToList();
            }

            result.Add(selectedRevaluations.ToArray());

            // Without a sort column, no order is set on the result.
            if (SortColumn != null)
            {
                result.SetOrderBy(SortColumn, orderByDirection);
            }

            return result;
        }

        public IRevaluation GetLatestRevaluation(IRevaluationCollection oRevals)
        {
            // Copies into an ArrayList, sorts with the same sorter used for the depreciation and
            // revaluation timeline, and returns the last element. An empty collection makes the
            // index −1 and throws ArgumentOutOfRangeException, so callers check Count first.
            ArrayList revalVector = new ArrayList();
            foreach (IRevaluation reval in oRevals) revalVector.Add(reval);
            IComparer myComp = new AVFunctions.WoDeprecRevalAscendingSorter();
            revalVector.Sort(myComp);
            return (IRevaluation) revalVector[revalVector.Count-1];
        }
    }
}
