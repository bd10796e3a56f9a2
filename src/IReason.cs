using Welririx.Core.Business;

namespace Welririx.AssetManagement.AssetValuation
{
	/// <summary>
	/// Interface for the generated members of Reason
	/// </summary>
	public interface IReasonBase : IComponentCode, IReadOnlyComponent, ITransactableComponent
	{
	}

	/// <summary>
	/// Interface for Reason
	/// </summary>
	public interface IReason : IReasonBase
	{
	}

	/// <summary>
	/// Interface for the generated members of ReasonCollection
	/// </summary>
	public interface IReasonCollectionBase : IComponentCollection
	{
	}

	/// <summary>
	/// Interface for ReasonCollection
	/// </summary>
	public interface IReasonCollection : IReasonCollectionBase
	{
	}
}
