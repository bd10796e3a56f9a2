using Welririx.Core.Business;

namespace Welririx.AssetManagement.AssetValuation
{
	/// <summary>
	/// Interface for the generated members of AssetValuationGroupItem
	/// </summary>
	public interface IAssetValuationGroupItemBase : IComponent, IReadOnlyComponent, ITransactableComponent
	{
		/// <summary>
		/// Gets or sets the AssetValuation.
		/// </summary>
		IAssetValuation AssetValuation
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the AssetValuationGroup.
		/// </summary>
		IAssetValuationGroup AssetValuationGroup
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the ComponentOrder.
		/// </summary>
		int ComponentOrder
		{
			get; set;
		}
	}

	/// <summary>
	/// Interface for AssetValuationGroupItem
	/// </summary>
	public interface IAssetValuationGroupItem : IAssetValuationGroupItemBase
	{
	}

	/// <summary>
	/// Interface for the generated members of AssetValuationGroupItemCollection
	/// </summary>
	public interface IAssetValuationGroupItemCollectionBase : IComponentCollection
	{
		/// <summary>
		/// Gets or sets the AssetValuationGroup.
		/// </summary>
		int AssetValuationGroup
		{
			get; set;
		}
	}

	/// <summary>
	/// Interface for AssetValuationGroupItemCollection
	/// </summary>
	public interface IAssetValuationGroupItemCollection : IAssetValuationGroupItemCollectionBase
	{
	}
}
