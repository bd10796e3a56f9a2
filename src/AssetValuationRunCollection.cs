/*
 * Exposes the generated run collection through IAssetValuationRunCollection without adding
 * behaviour; the rollback batch filters it by group key and sorts newest first to find the group's
 * latest remaining run.
 */
using System;
using System.Runtime.Serialization;
using Welririx.AssetManagement.AssetValuation;
using Welririx.Core.Attributes;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.AssetValuation
{
	/// <summary>
	/// AssetValuationRunCollection - extends AssetValuationRunCollectionBase, which has functionality that is automatically generated.
	/// </summary>
	[Serializable]
	public class AssetValuationRunCollection : AssetValuationRunCollectionBase, IAssetValuationRunCollection
	{
		public AssetValuationRunCollection() {}

		/// <summary>
		/// Deserialization path; the base constructor re-registers the key column and group linkage
		/// and resets the default values.
		/// </summary>
		public AssetValuationRunCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
	}
}
