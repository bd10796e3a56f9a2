using System;
using System.Collections.Generic;

namespace Welririx.AssetManagement.AssetValuation
{
	/// <summary>
	/// The condition of one scheduled depreciation: which run, group and books, and up to which
	/// date. The recalculation of a valuation also fills one in memory.
	/// </summary>
	[Serializable]
	public class AssetDepreciationBatchConfig
	{
		/// <summary>
		/// The run the depreciations are written to. -1 means no run was made for this condition
		/// (the schedule refused its dates), and the batch reports it instead of running.
		/// </summary>
		public int AssetValuationRunKey = -1;

		/// <summary>
		/// The valuation group whose valuations are depreciated.
		/// </summary>
		public int SelectedAssetValuationGroupKey;

		/// <summary>
		/// The codes of the books to depreciate, separated by commas with no spaces, e.g. "BOOK1,BOOK2".
		/// </summary>
		public string SelectedAssetValuationBookCodes = "";

		/// <summary>
		/// The date the depreciation is calculated through.
		/// </summary>
		public DateTime CalculatedThroughDate;

		/// <summary>
		/// A depreciation rate to use instead of each valuation's own; 0 means the valuation's.
		/// </summary>
		public double DepreciationRate;

		/// <summary>
		/// The effective date given to the depreciations.
		/// </summary>
		public DateTime EffectiveDate;

		public AssetDepreciationBatchConfig()
		{
		}
	}

	/// <summary>
	/// The condition of the depreciation batch (ValuationDepreciation.Run): one entry a group.
	/// </summary>
	[Serializable]
	public class AssetDepreciationCollectionBatchConfig
	{
		public List<AssetDepreciationBatchConfig> configs = new List<AssetDepreciationBatchConfig>();

		public AssetDepreciationCollectionBatchConfig()
		{
		}
	}

	/// <summary>
	/// The condition of one scheduled revaluation: which run, group and books, how and when they are
	/// revalued, and an optional formula.
	/// </summary>
	[Serializable]
	public class AssetRevaluationBatchConfig
	{
		/// <summary>
		/// The run the revaluations are written to.
		/// </summary>
		public int AssetValuationRunKey;

		/// <summary>
		/// The valuation group whose valuations are revalued.
		/// </summary>
		public int SelectedAssetValuationGroupKey;

		/// <summary>
		/// The codes of the books to revalue, separated by commas with no spaces, e.g. "BOOK1,BOOK2".
		/// </summary>
		public string SelectedAssetValuationBookCodes = "";

		/// <summary>
		/// The method given to each revaluation.
		/// </summary>
		public RevaluateMethod RevaluationMethod;

		/// <summary>
		/// The date and time the revaluations are valued at.
		/// </summary>
		public DateTime ValuedAt;

		/// <summary>
		/// The formula, if any; empty means none. When it is set, the event handler below computes
		/// each revaluation's value.
		/// </summary>
		public string Formula = "";

		/// <summary>
		/// The key of the event handler that evaluates the formula.
		/// </summary>
		public int FormulaHandlerKey;

		public AssetRevaluationBatchConfig()
		{
		}
	}

	/// <summary>
	/// The condition of the revaluation batch (Revaluation.Run): one entry a group.
	/// </summary>
	[Serializable]
	public class AssetRevaluationCollectionBatchConfig
	{
		public List<AssetRevaluationBatchConfig> configs = new List<AssetRevaluationBatchConfig>();

		public AssetRevaluationCollectionBatchConfig()
		{
		}
	}

	/// <summary>
	/// The condition of the rollback batch (AssetValuationRollback.Run): the run to roll back.
	/// </summary>
	[Serializable]
	public class AssetValuationRollbackBatchConfig
	{
		public int AssetValuationRunKey;

		public AssetValuationRollbackBatchConfig()
		{
		}
	}
}
