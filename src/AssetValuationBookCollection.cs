using System;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

using Welririx.AssetManagement.AssetValuation;

using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace Welririx.AssetManagement.AssetValuation
{
	/// <summary>
	/// Serializable is repeated because the attribute is not inherited. Both constructors only
	/// forward to the base class, which sets the table to ASSVALBOOK, adds CODE as the key column
	/// and applies the default values. A deserialized collection therefore gets the same key and
	/// defaults as a newly built one. Any members added here must keep these base constructor
	/// calls.
	/// </summary>
	[Serializable]
	public class AssetValuationBookCollection : AssetValuationBookCollectionBase, IAssetValuationBookCollection
	{
		/// <summary>
		/// This constructor is used internally by the framework. This 
		/// constructor should not be used by custom code.
		///  
		/// The RelationshipManager class is used to instantiate component collections.
		/// </summary>
		public AssetValuationBookCollection()
			:
			base()

		{
		}

		/// <summary>
		/// This constructor is used internally by the framework. This 
		/// constructor should not be used by custom code.
		/// </summary>
		public AssetValuationBookCollection(SerializationInfo info, StreamingContext context)
			:
			base(info, context)

		{
		}
	}
}
