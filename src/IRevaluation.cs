using System;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.AssetValuation
{
	/// <summary>
	/// Interface for the generated members of Revaluation
	/// </summary>
	public interface IRevaluationBase : IComponent, IReadOnlyComponent, ITransactableComponent
	{
		/// <summary>
		/// Gets or sets the AccumulatedDepreciation.
		/// </summary>
		decimal AccumulatedDepreciation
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
		/// Gets or sets the EffectiveDate.
		/// </summary>
		DateTime EffectiveDate
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the JournalDate.
		/// </summary>
		DateTime JournalDate
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the JournalValuationRun.
		/// </summary>
		int JournalValuationRun
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the MarketValue.
		/// </summary>
		decimal MarketValue
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the NewDepreciationRate.
		/// </summary>
		double NewDepreciationRate
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the NewExpectedLife.
		/// </summary>
		double NewExpectedLife
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the NewResidualValue.
		/// </summary>
		decimal NewResidualValue
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the ReplacementCost.
		/// </summary>
		decimal ReplacementCost
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the RevaluationMethod.
		/// </summary>
		RevaluateMethod RevaluationMethod
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the ValuatedDateTime.
		/// </summary>
		DateTime ValuatedDateTime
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
	}

	/// <summary>
	/// Interface for Revaluation
	/// </summary>
	public interface IRevaluation : IRevaluationBase
	{
	}

	/// <summary>
	/// Interface for the generated members of RevaluationCollection
	/// </summary>
	public interface IRevaluationCollectionBase : IComponentCollection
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
	/// Interface for RevaluationCollection
	/// </summary>
	public interface IRevaluationCollection : IRevaluationCollectionBase
	{
	}
}
