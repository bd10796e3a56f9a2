using System;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.AssetValuation
{
	/// <summary>
	/// Interface for ValuationHistory
	/// </summary>
	public partial interface IValuationHistoryBase : IComponent, IReadOnlyComponent, ITransactableComponent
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
		/// Gets or sets the AnnualDepreciation.
		/// </summary>
		decimal AnnualDepreciation
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the AssetValuationRunKey.
		/// </summary>
		int AssetValuationRunKey
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the CapitalExpenditureDate.
		/// </summary>
		DateTime CapitalExpenditureDate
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
		/// Gets or sets the Comments.
		/// </summary>
		string Comments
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
		/// Gets or sets the DepreciationResidualLife.
		/// </summary>
		double DepreciationResidualLife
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
		/// Gets or sets the DisposalDate.
		/// </summary>
		DateTime DisposalDate
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the DisposalDescription.
		/// </summary>
		string DisposalDescription
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the DisposalJournalDate.
		/// </summary>
		DateTime DisposalJournalDate
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the DisposalValue.
		/// </summary>
		decimal DisposalValue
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
		/// Gets or sets the HasRunBeenRolledBack.
		/// </summary>
		string HasRunBeenRolledBack
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the InitialCost.
		/// </summary>
		decimal InitialCost
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the InsuranceValue.
		/// </summary>
		decimal InsuranceValue
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the LinearFromFeet.
		/// </summary>
		double LinearFromFeet
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the LinearFromMeters.
		/// </summary>
		double LinearFromMeters
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the LinearToFeet.
		/// </summary>
		double LinearToFeet
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the LinearToMeters.
		/// </summary>
		double LinearToMeters
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the MaintenanceExpense.
		/// </summary>
		decimal MaintenanceExpense
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the ProfitLoss.
		/// </summary>
		decimal ProfitLoss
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
	}

	/// <summary>
	/// Interface for ValuationHistory
	/// </summary>
	public interface IValuationHistory : IValuationHistoryBase
	{
	}

	/// <summary>
	/// Interface for the generated members of ValuationHistoryCollection
	/// </summary>
	public interface IValuationHistoryCollectionBase : IComponentCollection
	{
	}

	/// <summary>
	/// Interface for ValuationHistoryCollection
	/// </summary>
	public interface IValuationHistoryCollection : IValuationHistoryCollectionBase
	{
	}
}
