#pragma warning disable 1591, 0419

namespace Welririx.AssetManagement.AssetValuation  // Customize this to set the namespace for your client
{

	#region Using directives

using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Web;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Schema;
using System.Xml.Serialization;
using Welririx.AssetManagement.AssetValuation;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
    #endregion

	#region Class Declaration
	
	// Modify the AssetValuationJournalCollection.cs file to add more methods or collection specific behaviour
	//
	// This class implements:
	//
	//		AssetValuationJournalCollectionBase
	//
	// The elements this class contains are:
	//
	//		<Core.Business.Component Namespace="Welririx.AssetManagement.AssetValuation" Moniker="AssetValuationJournal" />
	//
	
	#endregion
		
	[Serializable]
	public class AssetValuationJournalCollection : AssetValuationJournalCollectionBase, IAssetValuationJournalCollection
	{

		#region Constructors / Destructors / Finalizers
	
		/// <summary>
		/// Parameterless constructor; the base sets the table name, the primary key column and
		/// default values.
		/// </summary>
		public AssetValuationJournalCollection() : base()
		{ 
			// Constructor
		
		}
		
		/// <summary>
		/// Deserialization constructor. The base reapplies the table name, the key column and the
		/// defaults after restoring state.
		/// </summary>
		public AssetValuationJournalCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{ 
			// Constructor
		
		}
		
		#endregion Constructors / Destructors / Finalizers
	}
}
#pragma warning restore 1591
