using System;
using Welririx.Core.Business;
using Welririx.Resources;
using Welririx.WorkManagement;

namespace Welririx.AssetManagement.AssetValuation
{
	/// <summary>
	/// Interface for the generated members of AssetValuationMovement
	/// </summary>
	public interface IAssetValuationMovementBase : IComponent, IReadOnlyComponent, ITransactableComponent
	{
		/// <summary>
		/// Gets or sets the AccumulatedDepreciationPeriodEnd.
		/// </summary>
		decimal AccumulatedDepreciationPeriodEnd
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the AccumulatedDepreciationPeriodstart.
		/// </summary>
		decimal AccumulatedDepreciationPeriodstart
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the CapitalisedCostCurrentPeriod.
		/// </summary>
		decimal CapitalisedCostCurrentPeriod
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the CurrentCostPeriodEnd.
		/// </summary>
		decimal CurrentCostPeriodEnd
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the CurrentCostPeriodStart.
		/// </summary>
		decimal CurrentCostPeriodStart
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the DepreciationCurrentPeriod.
		/// </summary>
		decimal DepreciationCurrentPeriod
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the DisposalsCurrentPeriod.
		/// </summary>
		decimal DisposalsCurrentPeriod
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the DisposalsDepreciationWrittenBackCurrentPeriod.
		/// </summary>
		decimal DisposalsDepreciationWrittenBackCurrentPeriod
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the EffectiveDate.
		/// </summary>
		DateTime EffectiveDate
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the ImprovedValuePriorToRevalPeriodEnd.
		/// </summary>
		decimal ImprovedValuePriorToRevalPeriodEnd
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the InitialCostCurrentPeriod.
		/// </summary>
		decimal InitialCostCurrentPeriod
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the ProceedsOnDisposalCurrentPeriod.
		/// </summary>
		decimal ProceedsOnDisposalCurrentPeriod
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the ProfitLossOnSaleCurrentPeriod.
		/// </summary>
		decimal ProfitLossOnSaleCurrentPeriod
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the RevalAccumDeprecWrittenBackGrossCurrentPeriod.
		/// </summary>
		decimal RevalAccumDeprecWrittenBackGrossCurrentPeriod
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the RevalAccumDeprecWrittenBackNetCurrentPeriod.
		/// </summary>
		decimal RevalAccumDeprecWrittenBackNetCurrentPeriod
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the RevalIncrementDecrementCurrentPeriod.
		/// </summary>
		decimal RevalIncrementDecrementCurrentPeriod
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the RevaluationAccumulatedDepreciationBroughtToAccount.
		/// </summary>
		decimal RevaluationAccumulatedDepreciationBroughtToAccount
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the Valuation.
		/// </summary>
		IAssetValuation Valuation
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the WrittenDownValuePeriodEnd.
		/// </summary>
		decimal WrittenDownValuePeriodEnd
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the WrittenDownValuePeriodStart.
		/// </summary>
		decimal WrittenDownValuePeriodStart
		{
			get; set;
		}
	}

	/// <summary>
	/// Interface for AssetValuationMovement
	/// </summary>
	public interface IAssetValuationMovement : IAssetValuationMovementBase
	{
		/// <summary>
		/// Calculates one period's movement.
		/// </summary>
		/// <param name="oAllAccountingPeriods"></param>
		/// <param name="oAP"></param>
		/// <param name="oAssVal"></param>
		/// <param name="oHistories"></param>
		/// <param name="allWOs"></param>
		/// <param name="previousMovement"></param>
		/// <returns></returns>
		IAssetValuationMovement CreateMovementDataByPeriod(IAccountingPeriodCollection oAllAccountingPeriods, IAccountingPeriod oAP, IAssetValuation oAssVal, IValuationHistoryCollection oHistories, IWorkOrderCollection allWOs, IAssetValuationMovement previousMovement);
	}

	/// <summary>
	/// Interface for the generated members of AssetValuationMovementCollection
	/// </summary>
	public interface IAssetValuationMovementCollectionBase : IComponentCollection
	{
		/// <summary>
		/// Gets or sets the Valuation.
		/// </summary>
		int Valuation
		{
			get; set;
		}
	}

	/// <summary>
	/// Interface for AssetValuationMovementCollection
	/// </summary>
	public interface IAssetValuationMovementCollection : IAssetValuationMovementCollectionBase
	{
	}
}
