using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;


namespace Welririx.AssetManagement.AssetValuation
{
	/// <summary>
	/// ValuationRevenue Collection Definition
	/// </summary>
	/// <remarks>
	/// Collection Description: Revenue to be used for valuations used to value Self Sustaining Facilities
	/// </remarks>
	[System.Serializable()]
	public class ValuationRevenueCollection : 
		ValuationRevenueCollectionBase
		, IValuationRevenueCollection
	{
		/// <summary>
		/// Default Constructor
		/// </summary>
		public ValuationRevenueCollection()
			: base()
		{
		}
		
		/// <summary>
		/// Serialization Constructor
		/// </summary>
		public ValuationRevenueCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base (info, context)
		{
		}
	}
}
