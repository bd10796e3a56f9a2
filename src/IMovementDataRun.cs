using System;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.AssetValuation
{
	/// <summary>
	/// Interface for the generated members of MovementDataRun
	/// </summary>
	public interface IMovementDataRunBase : IComponent, IReadOnlyComponent, ITransactableComponent
	{
		/// <summary>
		/// Gets or sets the AssetValuation.
		/// </summary>
		IAssetValuation AssetValuation
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the AssetValuationGroup.
		/// </summary>
		IAssetValuationGroup AssetValuationGroup
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the BookID.
		/// </summary>
		IAssetValuationBook BookID
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the EndDateTime.
		/// </summary>
		DateTime EndDateTime
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the NumberAdded.
		/// </summary>
		int NumberAdded
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the NumberProcessed.
		/// </summary>
		int NumberProcessed
		{
			get; set;
		}
	}

	/// <summary>
	/// Interface for MovementDataRun
	/// </summary>
	public interface IMovementDataRun : IMovementDataRunBase
	{
	}

	/// <summary>
	/// Interface for the generated members of MovementDataRunCollection
	/// </summary>
	public interface IMovementDataRunCollectionBase : IComponentCollection
	{
	}

	/// <summary>
	/// Interface for MovementDataRunCollection
	/// </summary>
	public interface IMovementDataRunCollection : IMovementDataRunCollectionBase
	{
	}
}
