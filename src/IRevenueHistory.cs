using Welririx.Core.Business;

namespace Welririx.AssetManagement.AssetValuation
{
	/// <summary>
	/// Interface for the generated members of RevenueHistory
	/// </summary>
	public interface IRevenueHistoryBase : IComponent, IReadOnlyComponent, ITransactableComponent
	{
	}

	/// <summary>
	/// Interface for RevenueHistory
	/// </summary>
	public interface IRevenueHistory : IRevenueHistoryBase
	{
	}

	/// <summary>
	/// Interface for the generated members of RevenueHistoryCollection
	/// </summary>
	public interface IRevenueHistoryCollectionBase : IComponentCollection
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
	/// Interface for RevenueHistoryCollection
	/// </summary>
	public interface IRevenueHistoryCollection : IRevenueHistoryCollectionBase
	{
	}
}
