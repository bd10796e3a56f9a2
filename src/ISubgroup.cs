using Welririx.Core.Business;

namespace Welririx.AssetManagement.AssetValuation
{
	/// <summary>
	/// Interface for the generated members of Subgroup
	/// </summary>
	public interface ISubgroupBase : IComponentCode, IReadOnlyComponent, ITransactableComponent
	{
	}

	/// <summary>
	/// Interface for Subgroup
	/// </summary>
	public interface ISubgroup : ISubgroupBase
	{
	}

	/// <summary>
	/// Interface for the generated members of SubgroupCollection
	/// </summary>
	public interface ISubgroupCollectionBase : IComponentCollection
	{
	}

	/// <summary>
	/// Interface for SubgroupCollection
	/// </summary>
	public interface ISubgroupCollection : ISubgroupCollectionBase
	{
	}
}
