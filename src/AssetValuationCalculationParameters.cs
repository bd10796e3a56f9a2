/*
 * Holds the working values for one asset valuation calculation as public, mutable fields: dates,
 * amounts, rates, flags and references to the valuation, its run and its batch config. A small
 * list type groups several such parameter sets. The class derives from CloneBase and is
 * serializable, so a set can be copied or serialized along with all its fields. Callers add sets
 * with Add, read them by position with Item and drop them by position with Remove.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.AssetValuation
{
    [Serializable]
    public class AssetValuationCalculationParameters : CloneBase
    {
        public AssetDepreciationBatchConfig ADBC;
        public DateTime CalculatedThroughDate;
        public DateTime PeriodStart;
        public decimal ResidualLife;
        public decimal WrittenDownValue;
        public IAssetValuation AssetValuation;
        public decimal DepreciationRate;
        public bool WasRevaluationValueApplied;
        public decimal CapitalExpense;
        public decimal AccumulatedDepreciation;
        public DateTime EffectiveDate;
        public IAssetValuationRun oRun;
        public AssetValuationTransactionType AssValTransType;
        public decimal RevaluedAmount;
        public decimal MarketValue;
        public DateTime TempDate;
        public decimal CapitalExpenseRunningTotal;
        public decimal MaintExpenditure;

        public short RecalculationNumber;
        public DepreciationMethod DepreciationType;

        /// <summary>
        /// These two flags are strings holding YorN constants rather than bools, and every new set
        /// starts with both set to No.
        /// </summary>
        public string IsDepreciationForDisposal = YorN.No;
        public string IsDepreciationHeldForSale = YorN.No;
        public int nextTempDepreciationKey;
        public DateTime CapitalExpenditureDate;
        public decimal CalculatedDepreciationAmount;
        /// <summary>
        /// This starts at 1, not at the int default of 0.
        /// </summary>
        public int originalDeprecKey = 1;
    }
    [Serializable]
    public  class AssetValuationCalculationParametersCollection
        : System.Collections.CollectionBase
    {
        public void Add(AssetValuationCalculationParameters aAssetValuationCalculationParameters)
        {
            this.List.Add(aAssetValuationCalculationParameters);
        }

        public void Remove(int index)
        {
            // Ignore an index outside the list.
            if (index > Count - 1 || index < 0)
            {
                return;
            }
            else
            {
                List.RemoveAt(index);
            }
        }
        /// <summary>
        /// Unlike Remove, this has no range check, so an index outside 0..Count-1 throws from the
        /// underlying list.
        /// </summary>
        public AssetValuationCalculationParameters Item(int Index)
        {
            // The item is retrieved from the List object and
            // cast to the parameters type.
            return (AssetValuationCalculationParameters)List[Index];
        }

    }
}
