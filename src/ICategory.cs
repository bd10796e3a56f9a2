using Welririx.Core.Business;

namespace Welririx.AssetManagement.AssetValuation
{
	/// <summary>
	/// Interface for the generated members of Category
	/// </summary>
	public interface ICategoryBase : IComponentCode, IReadOnlyComponent, ITransactableComponent
	{
	}

	/// <summary>
	/// Interface for Category
	/// </summary>
	public interface ICategory : ICategoryBase
	{
	}

	/// <summary>
	/// Interface for the generated members of CategoryCollection
	/// </summary>
	public interface ICategoryCollectionBase : IComponentCollection
	{
	}

	/// <summary>
	/// Interface for CategoryCollection
	/// </summary>
	public interface ICategoryCollection : ICategoryCollectionBase
	{
	}
}
