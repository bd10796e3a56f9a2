using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
namespace Welririx.AssetManagement.AssetValuation
{
	/// <summary>
	/// Represents a collection of records in the underlying table 'ASSREVH'
	///	<para>
	///	Remarks: RevenueHistoryCollection inherits from RevenueHistoryCollectionBase
	/// and resides in the layer Asset Valuation. 
	///	</para>
    /// </summary>
	[Serializable()]
	public class RevenueHistoryCollection : RevenueHistoryCollectionBase, IRevenueHistoryCollection
	{
		/// <summary>
		/// The default constructor
		/// </summary>
		public RevenueHistoryCollection() :  base() {}
		/// <summary>
		/// ISerializable Constructor. Used by .NET Serialization
		/// </summary>
		/// <param name="info">Serialization Info</param>
		/// <param name="context">Streaming Context</param>
		public RevenueHistoryCollection(SerializationInfo info, StreamingContext context) :  base(info, context){}
    }
}
