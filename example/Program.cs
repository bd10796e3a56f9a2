// The host's part, as the product's application server and scheduler do it: a user signs in, the screens
// create a book, a group and valuations, and the scheduler runs a depreciation of the group.
// Usage: dotnet run --project example -- THROUGH-DATE ASSET:ACQUIRED:COST:LIFE-YEARS:RESIDUAL:METHOD[:RATE-PERCENT] ...
using System;
using System.Globalization;
using System.IO;
using System.Xml.Serialization;
using Welririx.AssetManagement;
using Welririx.AssetManagement.AssetValuation;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.BatchManager.BatchTasks;
using Welririx.Resources;

internal static class Program
{
	/// <summary>
	/// Creates a framework component from its full type name for the given user and casts it to T,
	/// so a name that doesn't match T throws InvalidCastException.
	/// </summary>
	private static T New<T>(string type, IAccessUser user) { return (T)ServerApplication.NewComponent(type, user); }

	private static int Main(string[] args)
	{
		// At least the through-date and one asset spec are needed; exit code 2 means a usage
		// error.
		if (args.Length < 2)
		{
			Console.Error.WriteLine("Usage: THROUGH-DATE ASSET:ACQUIRED:COST:LIFE-YEARS:RESIDUAL:METHOD[:RATE-PERCENT] ...  (METHOD: StraightLine or ReducingBalance, which takes the rate)");
			return 2;
		}
		CultureInfo inv = CultureInfo.InvariantCulture;
		// Dates and numbers are parsed with the invariant culture, so "2025-06-30" and "1200.50"
		// read the same on any machine, and a malformed value throws.
		DateTime through = DateTime.Parse(args[0], inv);
		IAccessUser user = new AccessUser("example");
		// The time of day becomes part of the book code and group ID, so runs started in different
		// seconds don't collide.
		string tag = DateTime.Now.ToString("HHmmss");

		// Fiscal years and monthly accounting periods over the years the valuations span, where the
		// resources module has none yet.
		int firstYear = through.Year;
		// Field 1 of each spec is its acquisition date; with through 2025-06-30 and one asset
		// acquired 2021-03-01, years 2021 to 2026 are covered.
		foreach (string a in args[1..]) firstYear = Math.Min(firstYear, DateTime.Parse(a.Split(':')[1], inv).Year);
		for (int y = firstYear; y <= through.Year + 1; y++)
		{
			// A year that already exists is left as it is, together with its periods.
			if (!New<FiscalYearCollection>("Welririx.Resources.FiscalYearCollection", user).GetFiscalYearOfYear(y).IsNoDataFound)
				continue;
			FiscalYear fy = New<FiscalYear>("Welririx.Resources.FiscalYear", user);
			fy.StartDate = new DateTime(y, 1, 1);
			fy.EndDate = new DateTime(y, 12, 31);
			fy.Add().Assert();
			// Twelve periods are added, one per month, with only their start dates set.
			for (int m = 1; m <= 12; m++)
			{
				AccountingPeriod p = New<AccountingPeriod>("Welririx.Resources.AccountingPeriod", user);
				p.StartDate = new DateTime(y, m, 1);
				p.Add().Assert();
			}
		}

		AssetValuationBook book = New<AssetValuationBook>("Welririx.AssetManagement.AssetValuation.AssetValuationBook", user);
		book.Code = "EX" + tag;
		book.Description = "Example book";
		book.Add().Assert();

		AssetValuationGroup group = New<AssetValuationGroup>("Welririx.AssetManagement.AssetValuation.AssetValuationGroup", user);
		group.AssetValuationGroupID = "GRP" + tag;
		group.Description = "Example group";
		group.Add().Assert();

		foreach (string a in args[1..])
		{
			string[] f = a.Split(':');
			Asset asset = New<Asset>("Welririx.AssetManagement.Asset", user);
			asset.ID = f[0];
			asset.Add().Assert();

			AssetValuation valuation = New<AssetValuation>("Welririx.AssetManagement.AssetValuation.AssetValuation", user);
			valuation.Asset = asset;
			valuation.BookID = book;
			valuation.AcquisitionDate = DateTime.Parse(f[1], inv);
			valuation.InitialCost = decimal.Parse(f[2], inv);
			valuation.ExpectedLife = double.Parse(f[3], inv);
			valuation.ResidualValue = decimal.Parse(f[4], inv);
			// Enum.Parse is case-sensitive here; ReducingBalance and DecliningBalance parse to the
			// same value.
			valuation.DepreciationType = (DepreciationMethod)Enum.Parse(typeof(DepreciationMethod), f[5]);
			// The optional seventh field is the rate; without it the valuation keeps its default.
			if (f.Length > 6) valuation.DepreciationRate = double.Parse(f[6], inv);
			valuation.Add().Assert();
			// The valuation must be added before this line, so that it has the key used for group
			// membership.
			group.AddValuationToGroup(valuation.ValuationKey).Assert();
		}

		// The run record, as the scheduling screen creates it, and the scheduled depreciation.
		AssetValuationFunctions functions = new AssetValuationFunctions(user);
		IAssetValuationRun run = functions.Run.StartValuationRun(through, group, AssValRunType.Depreciation);
		// The run must be added before its key is read into the batch condition below.
		run.Add().Assert();
		// One entry per group; DepreciationRate stays 0, so each valuation's own rate applies.
		AssetDepreciationCollectionBatchConfig condition = new AssetDepreciationCollectionBatchConfig();
		condition.configs.Add(new AssetDepreciationBatchConfig
		{
			AssetValuationRunKey = run.AssetValuationRunNumberKey,
			SelectedAssetValuationGroupKey = group.AssetValuationGroupKey,
			SelectedAssetValuationBookCodes = book.Code,
			CalculatedThroughDate = through,
			EffectiveDate = through
		});
		StringWriter xml = new StringWriter();
		// The batch takes its condition as XML text, serialized from the same classes it reads.
		new XmlSerializer(typeof(AssetDepreciationCollectionBatchConfig)).Serialize(xml, condition);
		IWelririxBatchTask task = BatchManager.Schedule(user, "1", xml.ToString());
		// The batch is looked up by the full name of ValuationDepreciation and run at once against
		// the scheduled task.
		BatchManager.Run(typeof(ValuationDepreciation).FullName, task).Assert();

		// What the module computed, read back from the database.
		foreach (IAssetValuationGroupItem item in group.AssetValuationGroupAssetValuations)
		{
			// Each valuation is loaded by key into a new component, so the figures come from the
			// database rather than from the objects built above.
			AssetValuation v = New<AssetValuation>("Welririx.AssetManagement.AssetValuation.AssetValuation", user);
			v.ValuationKey = item.AssetValuation.ValuationKey;
			v.LoadByKey().Assert();
			Console.WriteLine("Valuation {0} ({1}): written-down value {2:0.00}, accumulated depreciation {3:0.00}",
				v.ValuationKey, v.Asset.ID, v.WrittenDownValue, v.AccumulatedDepreciation);
			foreach (IValuationDepreciation d in v.ValuationDepreciations)
				Console.WriteLine("  depreciation to {0:yyyy-MM-dd}: {1:0.00}, written-down value {2:0.00}",
					d.CalculatedThroughDate, d.CalculatedDepreciationAmount, d.WrittenDownValue);
		}
		return 0;
	}
}
