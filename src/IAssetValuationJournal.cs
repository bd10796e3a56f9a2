using Welririx.Core.Business;

namespace Welririx.AssetManagement.AssetValuation
{
	/// <summary>
	/// Interface for the generated members of AssetValuationJournal
	/// </summary>
	public interface IAssetValuationJournalBase : IComponent, IReadOnlyComponent, ITransactableComponent
	{
	}

	/// <summary>
	/// Interface for AssetValuationJournal
	/// </summary>
	public interface IAssetValuationJournal : IAssetValuationJournalBase
	{
	}

	/// <summary>
	/// Interface for the generated members of AssetValuationJournalCollection
	/// </summary>
	public interface IAssetValuationJournalCollectionBase : IComponentCollection
	{
	}

	/// <summary>
	/// Interface for AssetValuationJournalCollection
	/// </summary>
	public interface IAssetValuationJournalCollection : IAssetValuationJournalCollectionBase
	{
	}
}
