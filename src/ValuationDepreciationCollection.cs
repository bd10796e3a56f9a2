/*
 * A concrete depreciation collection type that adds no behavior of its own; both constructors pass
 * straight to the generated base class.
 */
namespace Welririx.AssetManagement.AssetValuation
{
	#region PreDestroy Using Generation
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Attributes;
	using Welririx.Core.Data;
	using Welririx.Core.BatchManager;
	using System;
	using System.Resources;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	#endregion
	[ Serializable() ]
	public class ValuationDepreciationCollection : ValuationDepreciationCollectionBase, IValuationDepreciationCollection
	{
		#region constructors
		public ValuationDepreciationCollection() : base() { }

		/// <summary>
		/// Serialization constructor: the runtime uses it to restore an instance from
		/// SerializationInfo and StreamingContext.
		/// </summary>
		public ValuationDepreciationCollection(SerializationInfo info, StreamingContext context) : base (info, context) { }

		#endregion
	}
}
