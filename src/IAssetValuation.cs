using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Resources;

namespace Welririx.AssetManagement.AssetValuation
{
	/// <summary>
	/// Interface for the generated members of AssetValuation
	/// </summary>
	public interface IAssetValuationBase : IComponent, IReadOnlyComponent, ITransactableComponent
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
		/// Gets or sets the Asset.
		/// </summary>
		IAsset Asset
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the BookID.
		/// </summary>
		IAssetValuationBook BookID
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
		/// Gets or sets the DisposalBudgetKey.
		/// </summary>
		IBudgetNumber DisposalBudgetKey
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the DisposalBudgetNumber.
		/// </summary>
		IAssetBudgetNumber DisposalBudgetNumber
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
		/// Gets or sets the InitialCost.
		/// </summary>
		decimal InitialCost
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
		/// Gets the Movements.
		/// </summary>
		IAssetValuationMovementCollection Movements
		{
			get;
		}

		/// <summary>
		/// Gets or sets the ProfitLoss.
		/// </summary>
		decimal ProfitLoss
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
		/// Gets the Revaluations.
		/// </summary>
		IRevaluationCollection Revaluations
		{
			get;
		}

		/// <summary>
		/// Gets or sets the RevaluedAmount.
		/// </summary>
		decimal RevaluedAmount
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the RoadwayAttribute.
		/// </summary>
		int RoadwayAttribute
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the RoadwayAttributeType.
		/// </summary>
		string RoadwayAttributeType
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the ToBeSoldDate.
		/// </summary>
		DateTime ToBeSoldDate
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the ValuationDate.
		/// </summary>
		DateTime ValuationDate
		{
			get; set;
		}

		/// <summary>
		/// Gets the ValuationDepreciations.
		/// </summary>
		IValuationDepreciationCollection ValuationDepreciations
		{
			get;
		}

		/// <summary>
		/// Gets or sets the ValuationKey.
		/// </summary>
		int ValuationKey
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
	/// Interface for AssetValuation
	/// </summary>
	public interface IAssetValuation : IAssetValuationBase
	{
		/// <summary>
		/// Add a Journal Details rows.
		/// </summary>
		/// <param name="dTransAmount"></param>
		/// <param name="eTranType"></param>
		/// <returns></returns>
		Result AddJournalDetails(decimal dTransAmount, AssetValuationJournalTranType eTranType);

		/// <summary>
		/// Gets or sets the AllAccountingPeriods.
		/// </summary>
		IAccountingPeriodCollection AllAccountingPeriods
		{
			get; set;
		}

		/// <summary>
		/// Update a record.
		/// </summary>
		/// <param name="AssetValRunKey"></param>
		/// <returns></returns>
		Result Update(int AssetValRunKey);
	}

	/// <summary>
	/// Interface for the generated members of AssetValuationCollection
	/// </summary>
	public interface IAssetValuationCollectionBase : IComponentCollection
	{
	}

	/// <summary>
	/// Interface for AssetValuationCollection
	/// </summary>
	public interface IAssetValuationCollection : IAssetValuationCollectionBase
	{
	}
}
