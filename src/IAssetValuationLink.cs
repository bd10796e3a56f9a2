using Welririx.Core.Business;

namespace Welririx.AssetManagement.AssetValuation
{
	/// <summary>
	/// Interface for the generated members of AssetValuationLink
	/// </summary>
	public interface IAssetValuationLinkBase : IComponent, IReadOnlyComponent, ITransactableComponent
	{
	}

	/// <summary>
	/// Interface for AssetValuationLink
	/// </summary>
	public interface IAssetValuationLink : IAssetValuationLinkBase
	{
	}

	/// <summary>
	/// Interface for the generated members of AssetValuationLinkCollection
	/// </summary>
	public interface IAssetValuationLinkCollectionBase : IComponentCollection
	{
		/// <summary>
		/// Gets or sets the Valuation.
		/// </summary>
		int Valuation
		{
			get; set;
		}
	}

	/// <summary>
	/// Interface for AssetValuationLinkCollection
	/// </summary>
	public interface IAssetValuationLinkCollection : IAssetValuationLinkCollectionBase
	{
	}
}
