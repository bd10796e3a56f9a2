using Welririx.Core.Business;

namespace Welririx.AssetManagement.AssetValuation
{
	/// <summary>
	/// Interface for the generated members of AssetValuationJournalSetup
	/// </summary>
	public interface IAssetValuationJournalSetupBase : IComponent, IReadOnlyComponent, ITransactableComponent
	{
	}

	/// <summary>
	/// Interface for AssetValuationJournalSetup
	/// </summary>
	public interface IAssetValuationJournalSetup : IAssetValuationJournalSetupBase
	{
	}

	/// <summary>
	/// Interface for the generated members of AssetValuationJournalSetupCollection
	/// </summary>
	public interface IAssetValuationJournalSetupCollectionBase : IComponentCollection
	{
	}

	/// <summary>
	/// Interface for AssetValuationJournalSetupCollection
	/// </summary>
	public interface IAssetValuationJournalSetupCollection : IAssetValuationJournalSetupCollectionBase
	{
	}
}
