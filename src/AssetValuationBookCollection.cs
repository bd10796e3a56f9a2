using System;

using Welririx.Core;
using Welririx.Core.BllExtended;
using Welririx.Foundation;
using Welririx.Security.Authentication;
using Welririx.Core.Business;
using Welririx.Core.Data.Query.Fragments;
using Welririx.Core.Configuration;
using Welririx.Core.Connection;
using Welririx.Core.Data;
using Welririx.Core.Data.Query;
using Welririx.Core.Data.Query.Optimization;
using Welririx.Core.Data.SPROCS;
using Welririx.Core.Utility;
using Welririx.Core.Reporting;
using Welririx.Core.Reporting.ActiproSoftware.QueryBuilder;
using Welririx.Core.Reporting.Query;
using Welririx.Core.Reporting.Query.Optimization;
using Welririx.Core.Reporting.Query.QueryDefinition;
using Welririx.Core.DatabaseManager;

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
