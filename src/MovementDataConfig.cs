using System;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.AssetValuation
{
	/// <summary>
	/// business object - Movement Data Config
	/// <para>Date created: 26/07/2014</para>
	/// </summary>
	[Serializable()]
	public class MovementDataConfig
	{
		#region Instance Property Declarations
		/// <summary>
		/// Both valuation number and group start at 1 rather than 0.
		/// </summary>
		public int ValuationNumber = 1;
		public int ValuationGroup = 1;
		public string BookID = string.Empty;
		/// <summary>
		/// MinValue means no cut-off date has been set.
		/// </summary>
		public DateTime DeleteFromDate = DateTime.MinValue;
		#endregion
	}
}
