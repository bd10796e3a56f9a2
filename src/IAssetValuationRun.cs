using System;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.AssetValuation
{
	/// <summary>
	/// Interface for the generated members of AssetValuationRun
	/// </summary>
	public interface IAssetValuationRunBase : IComponent, IReadOnlyComponent, ITransactableComponent
	{
		/// <summary>
		/// Gets or sets the AssValGrpKey.
		/// </summary>
		IAssetValuationGroup AssValGrpKey
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the AssetValuationRunNumberKey.
		/// </summary>
		int AssetValuationRunNumberKey
		{
			get; set;
		}

		/// <summary>
		/// Gets the Depreciations.
		/// </summary>
		IValuationDepreciationCollection Depreciations
		{
			get;
		}

		/// <summary>
		/// Gets or sets the InitialBatchDTTM.
		/// </summary>
		DateTime InitialBatchDTTM
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the InitialRunddttm.
		/// </summary>
		DateTime InitialRunddttm
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the JournalCommitDTTM.
		/// </summary>
		DateTime JournalCommitDTTM
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the JournalDTTM.
		/// </summary>
		DateTime JournalDTTM
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the NumDepre.
		/// </summary>
		int NumDepre
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the NumReval.
		/// </summary>
		int NumReval
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the NumVal.
		/// </summary>
		int NumVal
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the RevalDepreDate.
		/// </summary>
		DateTime RevalDepreDate
		{
			get; set;
		}

		/// <summary>
		/// Gets the Revaluations.
		/// </summary>
		IRevaluationCollection Revaluations
		{
			get;
		}

		/// <summary>
		/// Gets or sets the RunType.
		/// </summary>
		AssValRunType RunType
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the Stage.
		/// </summary>
		AssValStage Stage
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the StatusComplete.
		/// </summary>
		AssetValuationRunStatus StatusComplete
		{
			get; set;
		}
	}

	/// <summary>
	/// Interface for AssetValuationRun
	/// </summary>
	public interface IAssetValuationRun : IAssetValuationRunBase
	{
	}

	/// <summary>
	/// Interface for the generated members of AssetValuationRunCollection
	/// </summary>
	public interface IAssetValuationRunCollectionBase : IComponentCollection
	{
		/// <summary>
		/// Gets or sets the AssValGrpKey.
		/// </summary>
		int AssValGrpKey
		{
			get; set;
		}
	}

	/// <summary>
	/// Interface for AssetValuationRunCollection
	/// </summary>
	public interface IAssetValuationRunCollection : IAssetValuationRunCollectionBase
	{
	}
}
