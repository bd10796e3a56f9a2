using Welririx.Core.Business;

namespace Welririx.AssetManagement.AssetValuation
{
	/// <summary>
	/// Interface for the generated members of ValuationRevenue
	/// </summary>
	public interface IValuationRevenueBase : IComponent, IReadOnlyComponent, ITransactableComponent
	{
	}

	/// <summary>
	/// Interface for ValuationRevenue
	/// </summary>
	public interface IValuationRevenue : IValuationRevenueBase
	{
	}

	/// <summary>
	/// Interface for the generated members of ValuationRevenueCollection
	/// </summary>
	public interface IValuationRevenueCollectionBase : IComponentCollection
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
	/// Interface for ValuationRevenueCollection
	/// </summary>
	public interface IValuationRevenueCollection : IValuationRevenueCollectionBase
	{
	}
}
