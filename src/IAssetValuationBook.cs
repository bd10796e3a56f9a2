using Welririx.Core.Business;

namespace Welririx.AssetManagement.AssetValuation
{
	/// <summary>
	/// Interface for the generated members of AssetValuationBook
	/// </summary>
	public interface IAssetValuationBookBase : IComponentCode, IReadOnlyComponent, ITransactableComponent
	{
		/// <summary>
		/// Gets or sets the DeprecDateOptions.
		/// </summary>
		AssetValuationBookDateRestrictions DeprecDateOptions
		{
			get; set;
		}
	}

	/// <summary>
	/// Interface for AssetValuationBook
	/// </summary>
	public interface IAssetValuationBook : IAssetValuationBookBase
	{
	}

	/// <summary>
	/// Interface for the generated members of AssetValuationBookCollection
	/// </summary>
	public interface IAssetValuationBookCollectionBase : IComponentCollection
	{
	}

	/// <summary>
	/// Interface for AssetValuationBookCollection
	/// </summary>
	public interface IAssetValuationBookCollection : IAssetValuationBookCollectionBase
	{
	}
}
