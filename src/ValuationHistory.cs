using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.AssetValuation
{	
	/// <summary>
	/// Summary description for AssetValuationHistory.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Sample Generator Suite Rev 8.4.0.0", "8.4.0.0")]
	public sealed class ValuationHistory : ValuationHistoryBase
	{
	}
}
