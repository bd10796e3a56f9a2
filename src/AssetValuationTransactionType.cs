/*
 * Enumerates four asset valuation transaction kinds, with None as an explicit no-kind value.
 */
namespace Welririx.AssetManagement.AssetValuation
{
    public enum AssetValuationTransactionType
    {
        Depreciation, Revaluation, WorkOrder, None
    }
}
