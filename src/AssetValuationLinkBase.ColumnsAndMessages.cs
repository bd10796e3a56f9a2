using System;

#pragma warning disable 1591

namespace Welririx.AssetManagement.AssetValuation
{
  /// <summary>
  /// BaseClass : Welririx.AssetManagement.AssetValuationLinkBase
  /// Main Table - ASSVALLNK
  /// </summary>
  public abstract partial class AssetValuationLinkBase
    {
      /// <summary>
      /// AssetValuationLinkData - used for storage of all ComponentData properties
      /// </summary>
      public partial class AssetValuationLinkBaseData
      {
        /// <summary>
        /// Columns - the names of the ASSVALLNK columns, one member a column
        /// </summary>
        public enum Columns
        {
		ADDBY,
		ADDDTTM,
		CAPACITY,
		FROMDATE,
		LINKEDVALUATION,
		MODBY,
		MODDTTM,
		TODATE,
		VALLNKKEY,
		VALUATION
        }
      }
    }
}

namespace Welririx.AssetManagement.AssetValuation.LocalStrings
{
  /// <summary>
  /// AssetValuationLinkBaseMessages - the result codes of AssetValuationLinkBase.
  /// InvalidValue is the framework's code for a value of the wrong type; the others are the
  /// component's own, numbered after its id (323311180023477, as in its save points).
  /// </summary>
  public enum AssetValuationLinkBaseMessages : long
    {
		InvalidValue = 28011,
		LinkedValuationRequired = 323311180023478,
		ValuationRequired = 323311180023479,
		CapacityInvalidRecord = 323311180023480,
		LinkedValuationInvalidRecord = 323311180023481,
		ValuationInvalidRecord = 323311180023482
    }
}
