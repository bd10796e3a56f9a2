namespace Welririx.AssetManagement.AssetValuation
{
	/// <summary>
	/// Business component class: ValuationRevenueBase (column names and result codes)
	/// </summary>
	public abstract partial class ValuationRevenueBase
	{
		/// <summary>
		/// Column: ASSREVKEY
		/// </summary>
		public const string REVENUEKEY = "ASSREVKEY";
		/// <summary>
		/// Column: CHRGDESC
		/// </summary>
		public const string DESCRIPTION = "CHRGDESC";
		/// <summary>
		/// Column: QTYUM
		/// </summary>
		public const string QUANTITYUNITOFMEASURECODE = "QTYUM";
		/// <summary>
		/// Column: ASSVALKEY
		/// </summary>
		public const string VALUATIONKEY = "ASSVALKEY";

		/// <summary>
		/// The result codes of ValuationRevenue. BusinessComponentCreated is the code GetChild
		/// returns when it made a new child; the others are the component's own (2831xxx, after its
		/// save points A_1117_2831).
		/// </summary>
		public static class ReturnCode
		{
			public const int BusinessComponentCreated = 30;
			public const int DescriptionRequired = 2831001;
			public const int RevenueKeyRequired = 2831002;
			public const int InvalidQUANTITYUNITOFMEASURERecord = 2831003;
			public const int QUANTITYUNITOFMEASURENotEffective = 2831004;
			public const int InvalidValuationRecord = 2831005;
			public const int ValuationNotEffective = 2831006;
		}
	}
}
