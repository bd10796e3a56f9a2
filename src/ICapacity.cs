using Welririx.Core.Business;

namespace Welririx.AssetManagement.AssetValuation
{
	/// <summary>
	/// Interface for the generated members of Capacity
	/// </summary>
	public interface ICapacityBase : IComponentCode, IReadOnlyComponent, ITransactableComponent
	{
	}

	/// <summary>
	/// Interface for Capacity
	/// </summary>
	public interface ICapacity : ICapacityBase
	{
	}

	/// <summary>
	/// Interface for the generated members of CapacityCollection
	/// </summary>
	public interface ICapacityCollectionBase : IComponentCollection
	{
	}

	/// <summary>
	/// Interface for CapacityCollection
	/// </summary>
	public interface ICapacityCollection : ICapacityCollectionBase
	{
	}
}
