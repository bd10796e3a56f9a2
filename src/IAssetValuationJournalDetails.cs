using System;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.AssetValuation
{
	/// <summary>
	/// Interface for the generated members of AssetValuationJournalDetails
	/// </summary>
	public interface IAssetValuationJournalDetailsBase : IComponent, IReadOnlyComponent, ITransactableComponent
	{
		/// <summary>
		/// Gets or sets the Amount.
		/// </summary>
		decimal Amount
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the AssValRunKey.
		/// </summary>
		IAssetValuationRun AssValRunKey
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the TransactionDate.
		/// </summary>
		DateTime TransactionDate
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the TransactionType.
		/// </summary>
		AssetValuationJournalTranType TransactionType
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the ValuationKey.
		/// </summary>
		IAssetValuation ValuationKey
		{
			get; set;
		}
	}

	/// <summary>
	/// Interface for AssetValuationJournalDetails
	/// </summary>
	public interface IAssetValuationJournalDetails : IAssetValuationJournalDetailsBase
	{
	}

	/// <summary>
	/// Interface for the generated members of AssetValuationJournalDetailsCollection
	/// </summary>
	public interface IAssetValuationJournalDetailsCollectionBase : IComponentCollection
	{
	}

	/// <summary>
	/// Interface for AssetValuationJournalDetailsCollection
	/// </summary>
	public interface IAssetValuationJournalDetailsCollection : IAssetValuationJournalDetailsCollectionBase
	{
	}
}
