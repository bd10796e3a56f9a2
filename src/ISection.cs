using Welririx.Core.Business;

namespace Welririx.AssetManagement.AssetValuation
{
	/// <summary>
	/// Interface for Section
	/// </summary>
	public interface ISection : IComponentCode, IReadOnlyComponent, ITransactableComponent
	{
	}
}
