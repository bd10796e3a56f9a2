using System;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.AssetValuation
{
	/// <summary>
	/// Interface for the generated members of ValuationDepreciation
	/// </summary>
	public interface IValuationDepreciationBase : IComponent, IReadOnlyComponent, ITransactableComponent
	{
		/// <summary>
		/// Gets or sets the AccumulatedDepreciation.
		/// </summary>
		decimal AccumulatedDepreciation
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the AcquisitionDate.
		/// </summary>
		DateTime AcquisitionDate
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the AssetValuationRun.
		/// </summary>
		IAssetValuationRun AssetValuationRun
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the BudgetNumber.
		/// </summary>
		IAssetBudgetNumber BudgetNumber
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the CalculatedDepreciationAmount.
		/// </summary>
		decimal CalculatedDepreciationAmount
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the CalculatedThroughDate.
		/// </summary>
		DateTime CalculatedThroughDate
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the CapitalExpense.
		/// </summary>
		decimal CapitalExpense
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the DepreciationKey.
		/// </summary>
		int DepreciationKey
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the DepreciationPeriod.
		/// </summary>
		double DepreciationPeriod
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the DepreciationRate.
		/// </summary>
		double DepreciationRate
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the DepreciationType.
		/// </summary>
		DepreciationMethod DepreciationType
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
		/// Gets or sets the ExpectedLife.
		/// </summary>
		double ExpectedLife
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the IsDisposalDateCalculation.
		/// </summary>
		string IsDisposalDateCalculation
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the IsToBeSoldDateCalculation.
		/// </summary>
		string IsToBeSoldDateCalculation
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the OriginalDepreciation.
		/// </summary>
		IValuationDepreciation OriginalDepreciation
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the RecalculationNumber.
		/// </summary>
		short RecalculationNumber
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the ResidualLife.
		/// </summary>
		double ResidualLife
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the ResidualValue.
		/// </summary>
		decimal ResidualValue
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the RevaluedFinalCost.
		/// </summary>
		decimal RevaluedFinalCost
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
		/// Gets or sets the WasRevaluationValueApplied.
		/// </summary>
		string WasRevaluationValueApplied
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the WrittenDownValue.
		/// </summary>
		decimal WrittenDownValue
		{
			get; set;
		}
	}

	/// <summary>
	/// Interface for ValuationDepreciation
	/// </summary>
	public interface IValuationDepreciation : IValuationDepreciationBase
	{
	}

	/// <summary>
	/// Interface for the generated members of ValuationDepreciationCollection
	/// </summary>
	public interface IValuationDepreciationCollectionBase : IComponentCollection
	{
		/// <summary>
		/// Gets or sets the AssetValuationRun.
		/// </summary>
		int AssetValuationRun
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the Valuation.
		/// </summary>
		int Valuation
		{
			get; set;
		}
	}

	/// <summary>
	/// Interface for ValuationDepreciationCollection
	/// </summary>
	public interface IValuationDepreciationCollection : IValuationDepreciationCollectionBase
	{
	}
}
