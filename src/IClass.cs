using Welririx.Core.Business;

namespace Welririx.AssetManagement.AssetValuation
{
	/// <summary>
	/// Interface for the generated members of Class
	/// </summary>
	public interface IClassBase : IComponentCode, IReadOnlyComponent, ITransactableComponent
	{
	}

	/// <summary>
	/// Interface for Class
	/// </summary>
	public interface IClass : IClassBase
	{
	}

	/// <summary>
	/// Interface for the generated members of ClassCollection
	/// </summary>
	public interface IClassCollectionBase : IComponentCollection
	{
	}

	/// <summary>
	/// Interface for ClassCollection
	/// </summary>
	public interface IClassCollection : IClassCollectionBase
	{
	}
}
