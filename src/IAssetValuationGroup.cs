using Welririx.Core.Business;

namespace Welririx.AssetManagement.AssetValuation
{
	/// <summary>
	/// Interface for the generated members of AssetValuationGroup
	/// </summary>
	public interface IAssetValuationGroupBase : IComponent, IReadOnlyComponent, ITransactableComponent
	{
		/// <summary>
		/// Gets the AssetValuationGroupAssetValuations.
		/// </summary>
		IAssetValuationGroupItemCollection AssetValuationGroupAssetValuations
		{
			get;
		}

		/// <summary>
		/// Gets or sets the AssetValuationGroupID.
		/// </summary>
		string AssetValuationGroupID
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the AssetValuationGroupKey.
		/// </summary>
		int AssetValuationGroupKey
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the LastAssetValuationRun.
		/// </summary>
		int LastAssetValuationRun
		{
			get; set;
		}
	}

	/// <summary>
	/// Interface for AssetValuationGroup
	/// </summary>
	public interface IAssetValuationGroup : IAssetValuationGroupBase
	{
	}

	/// <summary>
	/// Interface for the generated members of AssetValuationGroupCollection
	/// </summary>
	public interface IAssetValuationGroupCollectionBase : IComponentCollection
	{
	}

	/// <summary>
	/// Interface for AssetValuationGroupCollection
	/// </summary>
	public interface IAssetValuationGroupCollection : IAssetValuationGroupCollectionBase
	{
	}
}
