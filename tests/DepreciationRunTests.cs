/*
 * These tests run depreciation against a shared database prepared by Db and check the stored
 * results against hand-worked figures that use a 365.25-day year. The static constructor builds
 * the calendar once. Each run test then creates books, valuations, groups and work orders, calls
 * Db.Depreciate and reloads the rows to read amounts, run counters and history. Depreciations and
 * History read stored records back for one valuation, and OwnPeriods and Starts limit period
 * look-ups to this class's years. The later tests call the period, validation, depreciation,
 * work-order and revaluation functions from Db.Functions directly, with no run.
 */
using System;
using System.Linq;
using Welririx.Core;
using Welririx.Resources;
using Welririx.WorkManagement;
using Xunit;

namespace Welririx.AssetManagement.AssetValuation.Tests
{
	/// <summary>
	/// The scheduled depreciation run (batch ValuationDepreciation), the period and through-date
	/// checks and the look-ups the run uses. Dates 1981-1986 only. Calendar: monthly periods Jan 1981 - Dec 1986
	/// plus a year-end adjustment period starting 30 Jun 1986; fiscal years July-June, Jul 1982 - Jun 1985 only.
	/// </summary>
	public class DepreciationRunTests
	{
		/// <summary>
		/// Runs once, before the first test of the class, so every test sees the same calendar.
		/// GetAccountPeriodByDate reports the extra period on 30 Jun 1986 as the year-end
		/// adjustment period, which the period look-up tests depend on.
		/// </summary>
		static DepreciationRunTests()
		{
			Db.Calendar(1981, 1986, 1982, 1984, 7);
			Db.Period(D(1986, 6, 30), true);
		}

		private static DateTime D(int y, int m, int d) { return new DateTime(y, m, d); }

		/// <summary>
		/// Reloads the valuation first so that records written by a run are visible. Ordering by
		/// through date lets tests index d[0] and d[1] in date order.
		/// </summary>
		private static IValuationDepreciation[] Depreciations(AssetValuation v)
		{
			return Db.Reload(v).ValuationDepreciations.OfType<IValuationDepreciation>().OrderBy(d => d.CalculatedThroughDate).ToArray();
		}

		[Fact]
		public void ScheduledRunDepreciatesSelectedBookAndCompletesRun()
		{
			// The second book is never passed to the run, so its valuation shows that the book
			// code filters the group.
			AssetValuationBook book = Db.Book(), other = Db.Book();
			AssetValuation straight = Db.Valuation(book, D(1982, 1, 1), 10000m, 10, 1000m);
			AssetValuation later = Db.Valuation(book, D(1984, 3, 1), 5000m, 5, 0m);
			AssetValuation shortLife = Db.Valuation(book, D(1982, 1, 1), 3000m, 1, 200m);
			AssetValuation otherBook = Db.Valuation(other, D(1982, 1, 1), 10000m, 10, 1000m);
			AssetValuationGroup group = Db.Group(straight, later, shortLife, otherBook);

			Result result = Db.Depreciate(group, book.Code, D(1983, 12, 31), out IAssetValuationRun run);

			Assert.True(result.IsSuccess, result.Message);
			// 1 Jan 1982 - 31 Dec 1983 = 730 days = 730/365.25 years; (10000 - 1000) / 10 * 1.998631 = 1798.768 -> 1798.77
			AssetValuation v = Db.Reload(straight);
			// 10000 - 1798.77: the whole charge of the two-year window is taken off cost.
			Assert.Equal(8201.23m, v.WrittenDownValue);
			Assert.Equal(1798.77m, v.AccumulatedDepreciation);
			// The stored annual figure equals this run's charge, 1798.77, although the window
			// spans two years.
			Assert.Equal(1798.77m, v.AnnualDepreciation);
			Assert.Equal(D(1983, 12, 31), v.ValuationDate);
			// 10 - 1.998631 = 8.001369, compared to six decimals.
			Assert.Equal(10 - 730 / 365.25, v.DepreciationResidualLife, 6);
			IValuationDepreciation d = Assert.Single(Depreciations(straight));
			Assert.Equal(D(1983, 12, 31), d.CalculatedThroughDate);
			Assert.Equal(1798.77m, d.CalculatedDepreciationAmount);
			// The record keeps the written-down value at the start of its window, before the
			// charge.
			Assert.Equal(10000m, d.WrittenDownValue);
			Assert.Equal(run.AssetValuationRunNumberKey, d.AssetValuationRun.AssetValuationRunNumberKey);
			Assert.Single(History(straight), h => h.AssetValuationRunKey == run.AssetValuationRunNumberKey);

			// Life over within the window: (3000 - 200) / 1 * 1.998631 = 5596.17, capped at 3000 - 200.
			Assert.Equal(2800m, Assert.Single(Depreciations(shortLife)).CalculatedDepreciationAmount);
			// The written-down value stops at the residual value, 200, and the residual life stops
			// at zero.
			Assert.Equal(200m, Db.Reload(shortLife).WrittenDownValue);
			Assert.Equal(0, Db.Reload(shortLife).DepreciationResidualLife);

			// Acquired after the through date: skipped (2827012) while the others are processed.
			Assert.Empty(Depreciations(later));
			Assert.Equal(5000m, Db.Reload(later).WrittenDownValue);
			Assert.DoesNotContain(History(later), h => h.AssetValuationRunKey == run.AssetValuationRunNumberKey);
			// Book not selected: left alone.
			Assert.Empty(Depreciations(otherBook));
			Assert.Equal(10000m, Db.Reload(otherBook).WrittenDownValue);

			// Two records added, three valuations of the selected book tried.
			Assert.Equal(AssetValuationRunStatus.OK, run.StatusComplete);
			// NumDepre counts records written (straight and shortLife). NumVal counts the selected
			// book's valuations that were tried, including the skipped one, but not the other
			// book's.
			Assert.Equal(2, run.NumDepre);
			Assert.Equal(3, run.NumVal);
			Assert.Equal(run.AssetValuationRunNumberKey, Db.Reload(group).LastAssetValuationRun);
		}

		[Fact]
		public void FailedConfigsAreReportedTogetherAndTheirRunMarkedFailed()
		{
			AssetValuationBook book = Db.Book();
			AssetValuation v = Db.Valuation(book, D(1982, 1, 1), 10000m, 10, 1000m);
			AssetValuationGroup group = Db.Group(v);
			// A run with no group. Its valid key is used by the second config, while the first
			// config uses -1, for which no run record exists.
			IAssetValuationRun run = Db.NewRun(null, D(1983, 12, 31));

			// Both configs are processed in one call, and their failure messages are joined in one
			// result.
			Result result = Db.Depreciate(
				Db.Config(-1, group.AssetValuationGroupKey, book.Code, D(1983, 12, 31)),                 // no run record
				Db.Config(run.AssetValuationRunNumberKey, 987654321, book.Code, D(1983, 12, 31)));     // no such group

			Assert.False(result.IsSuccess);
			Assert.StartsWith(" DEPRECIATION FOR " + group.AssetValuationGroupID + " FAILED : Valuation Run was Not created because of the Invalid Date(s).", result.Message);
			// The missing group loads as no data; its run fails at the group update (no ID) and is rolled back.
			Assert.Contains(" DEPRECIATION FOR  FAILED : ", result.Message);
			// A depth of zero means no transaction was left open after the failures.
			Assert.Equal(0, Db.User.GetProvider().TransactionDepth);
			Assert.Equal(AssetValuationRunStatus.Failed, Db.Reload(run).StatusComplete);
			Assert.Empty(Depreciations(v));
		}

		[Fact]
		public void WorkOrdersAndRevaluationInTheWindowSplitTheStraightLine()
		{
			AssetValuationBook book = Db.Book();
			AssetValuation capital = Db.Valuation(book, D(1983, 1, 1), 12000m, 10, 0m);
			// The two capital costs, 600 and 400, add up to the 1000 of capital expense that
			// splits the window.
			Db.WorkOrder(capital.Asset, D(1983, 7, 1), D(1983, 7, 6), "CAPITA", 600m, 400m);
			Db.WorkOrder(capital.Asset, D(1983, 5, 10), D(1983, 5, 15), "EXPENS", 250m);
			Db.WorkOrder(capital.Asset, D(1984, 2, 1), D(1984, 2, 6), "EXPENS", 99m);           // after the through date
			AssetValuation revalued = Db.Valuation(book, D(1983, 1, 1), 20000m, 20, 0m);
			Db.Revaluation(revalued, D(1983, 10, 1), 24000m, 30000m, 800m, newLife: 25);

			Assert.True(Db.Depreciate(Db.Group(capital, revalued), book.Code, D(1983, 12, 31), out IAssetValuationRun run).IsSuccess);
			// Two records for each valuation: one before and one after the capital order or the
			// revaluation.
			Assert.Equal(4, run.NumDepre);

			// Capital work order completed 1 Jul 1983 (600 + 400): period cut on 30 Jun.
			// 1 Jan - 30 Jun: 181 days; 12000 / 10 * 181/365.25 = 594.66 -> WDV 11405.34, residual life 10 - 0.495551 = 9.504449
			// 1 Jul - 31 Dec: 184 days; (11405.34 + 1000) / 9.504449 * 184/365.25 = 657.52 -> WDV 11747.82
			IValuationDepreciation[] d = Depreciations(capital);
			Assert.Equal(new[] { D(1983, 6, 30), D(1983, 12, 31) }, d.Select(x => x.CalculatedThroughDate));
			Assert.Equal(new[] { 594.66m, 657.52m }, d.Select(x => x.CalculatedDepreciationAmount));
			// Only the slice after the capital order carries it.
			Assert.Equal(new[] { 0m, 1000m }, d.Select(x => x.CapitalExpense));
			// 11405.34 + 1000: the second slice starts from the written-down value plus the
			// capital expense.
			Assert.Equal(12405.34m, d[1].WrittenDownValue);
			AssetValuation v = Db.Reload(capital);
			Assert.Equal(11747.82m, v.WrittenDownValue);
			// 594.66 + 657.52.
			Assert.Equal(1252.18m, v.AccumulatedDepreciation);
			Assert.Equal(1000m, v.CapitalExpense);
			// 12000 cost + 1000 capital.
			Assert.Equal(13000m, v.RevaluedAmount);
			Assert.Equal(250m, v.MaintenanceExpense);                        // only the maintenance order inside the window

			// Revaluation 1 Oct 1983 at market value 24000 with 800 accumulated, new life 25.
			// 1 Jan - 30 Sep: 273 days; 20000 / 20 * 273/365.25 = 747.43
			// then WDV 24000 - 800 = 23200, residual life 20 - 0.747433 + (25 - 20) = 24.252567;
			// 1 Oct - 31 Dec: 92 days; 23200 / 24.252567 * 92/365.25 = 240.95 -> WDV 22959.05, accumulated 800 + 240.95
			d = Depreciations(revalued);
			Assert.Equal(new[] { 747.43m, 240.95m }, d.Select(x => x.CalculatedDepreciationAmount));
			// Only the slice that starts at the revaluation is flagged as using the revalued
			// figures.
			Assert.Equal(new[] { "N", "Y" }, d.Select(x => x.WasRevaluationValueApplied));
			// The slice before the revaluation still uses the original 20000.
			Assert.Equal(20000m, d[0].RevaluedFinalCost);
			v = Db.Reload(revalued);
			Assert.Equal(22959.05m, v.WrittenDownValue);
			Assert.Equal(1040.95m, v.AccumulatedDepreciation);
			Assert.Equal(24000m, v.RevaluedAmount);
			// The expected life is replaced by the revaluation's new life.
			Assert.Equal(25, v.ExpectedLife);
		}

		[Fact]
		public void ReducingBalanceIsSlicedByFiscalYearAtTheRunsRate()
		{
			AssetValuationBook book = Db.Book();
			AssetValuation v = Db.Valuation(book, D(1982, 7, 1), 8000m, 10, 500m, DepreciationMethod.ReducingBalance, rate: 10);

			// Through 31 Dec 1983, crossing the fiscal year end of 30 Jun 1983.
			Assert.True(Db.Depreciate(Db.Group(v), book.Code, D(1983, 12, 31), out _, rate: 20).IsSuccess);

			// The run's rate 20% overrides the valuation's 10%; the base is 8000 - 500 = 7500.
			// Fiscal year 1 Jul 1982 - 30 Jun 1983 (365 days): 7500 * 0.2 * 365/365.25 = 1498.97 (rounded), base 6001.03
			// 1 Jul - 31 Dec 1983 (184 days): 6001.03 * 0.2 * 184/365.25 = 604.62 (not rounded); total 2103.59
			AssetValuation back = Db.Reload(v);
			// 8000 - 2103.59.
			Assert.Equal(5896.41m, back.WrittenDownValue);
			Assert.Equal(2103.59m, back.AccumulatedDepreciation);
			Assert.Equal(20, back.DepreciationRate);
			IValuationDepreciation d = Assert.Single(Depreciations(v));
			// The last slice, 604.617..., is not rounded, so the stored amount carries more than
			// two decimals.
			Assert.Equal(2103.59m, Math.Round(d.CalculatedDepreciationAmount, 2));
			Assert.Equal(20, d.DepreciationRate);

			// With no fiscal year for 1981 the slices are calendar years: 1981 (365 days) 1498.97 as above, base 6001.03;
			// 1 Jan - 30 Jun 1982 (181 days): 6001.03 * 0.2 * 181/365.25 = 594.76; total 2093.73
			AssetValuation early = Db.Valuation(book, D(1981, 1, 1), 8000m, 10, 500m, DepreciationMethod.ReducingBalance, rate: 10);
			// The 1981 valuation is run to 30 Jun 1982, the day before the first fiscal year
			// starts.
			Assert.True(Db.Depreciate(Db.Group(early), book.Code, D(1982, 6, 30), out _, rate: 20).IsSuccess);
			Assert.Equal(2093.73m, Db.Reload(early).AccumulatedDepreciation);
		}

		[Fact]
		public void LaterRunContinuesFromLastDepreciationAndEarlierThroughDateIsRefused()
		{
			AssetValuationBook book = Db.Book();
			AssetValuation v = Db.Valuation(book, D(1982, 1, 1), 10000m, 10, 1000m);
			AssetValuationGroup group = Db.Group(v);
			Assert.True(Db.Depreciate(group, book.Code, D(1983, 12, 31), out _).IsSuccess);     // 1798.77, WDV 8201.23 (first test)

			// A through date before the stored depreciation (31 Dec 1983): nothing is added or changed.
			Db.Depreciate(group, book.Code, D(1983, 6, 30), out IAssetValuationRun refused);
			Assert.Equal(0, refused.NumDepre);
			Assert.Single(Depreciations(v));
			Assert.Equal(8201.23m, Db.Reload(v).WrittenDownValue);

			// A later date starts the day after: 1 Jan - 30 Jun 1984 = 182 days, residual life 10 - 730/365.25 = 8.001369;
			// (8201.23 - 1000) / 8.001369 * 182/365.25 = 448.46 -> WDV 7752.77, accumulated 1798.77 + 448.46
			Assert.True(Db.Depreciate(group, book.Code, D(1984, 6, 30), out _).IsSuccess);
			IValuationDepreciation[] d = Depreciations(v);
			Assert.Equal(2, d.Length);
			Assert.Equal(448.46m, d[1].CalculatedDepreciationAmount);
			// The record holds the accumulated depreciation before its own slice.
			Assert.Equal(1798.77m, d[1].AccumulatedDepreciation);
			AssetValuation back = Db.Reload(v);
			Assert.Equal(7752.77m, back.WrittenDownValue);
			// 1798.77 + 448.46.
			Assert.Equal(2247.23m, back.AccumulatedDepreciation);

			// In a group with another valuation, the refusal fails the whole run: it is reported, the run marked Failed,
			// and the other valuation's depreciation rolled back.
			AssetValuation other = Db.Valuation(book, D(1982, 1, 1), 10000m, 10, 1000m);
			// 31 Mar 1984 falls before v's stored 30 Jun 1984, so v is refused. The new valuation
			// would have depreciated, but the whole run is rolled back.
			Result failed = Db.Depreciate(Db.Group(other, v), book.Code, D(1984, 3, 31), out IAssetValuationRun failedRun);
			Assert.False(failed.IsSuccess);
			Assert.Contains("In order to process this depreciation you must rollback this depreciation record.", failed.Message);
			Assert.Equal(AssetValuationRunStatus.Failed, failedRun.StatusComplete);
			Assert.Empty(Depreciations(other));
		}

		/// <summary>This file's periods only (the database holds other tests' periods in other years).</summary>
		private static IAccountingPeriodCollection OwnPeriods()
		{
			// An empty collection, created by type name, to receive the filtered periods.
			IAccountingPeriodCollection own = Db.New<IAccountingPeriodCollection>("Welririx.Resources.AccountingPeriodCollection");
			// Filters on the start year, so the adjustment period starting 30 Jun 1986 is kept.
			own.Add(Db.Functions().Period.GetAllAccountingPeriods().OfType<IAccountingPeriod>().Where(p => p.StartDate.Year >= 1981 && p.StartDate.Year <= 1986).ToArray());
			return own;
		}

		private static DateTime[] Starts(IAccountingPeriodCollection periods)
		{
			// Start dates in collection order, so comparisons also check order.
			return periods.OfType<IAccountingPeriod>().Select(p => p.StartDate).ToArray();
		}

		[Fact]
		public void PeriodLookUpsAroundTheYearEndAdjustmentPeriod()
		{
			PeriodFunctions f = Db.Functions().Period;
			IAccountingPeriodCollection all = f.GetAllAccountingPeriods(), own = OwnPeriods();
			Assert.Equal(73, own.Count);                                         // 72 months + the adjustment period
			// Checks that GetAllAccountingPeriods returns periods already sorted by start date.
			Assert.Equal(Starts(all).OrderBy(x => x), Starts(all));

			// A period ends the day before the next one starts.
			Assert.Equal(D(1984, 3, 31), f.GetAccountPeriodEndDateByDate(D(1984, 3, 15)));
			Assert.Equal(D(1984, 3, 31), f.GetAccountPeriodEndDateByDate(D(1984, 3, 1)));
			Assert.Equal(D(1984, 3, 31), f.GetPeriodEnd(own, D(1984, 3, 1)));
			// The adjustment period starting 30 Jun 1986 cuts June short when read from the database,
			// but the in-memory walk skips it.
			Assert.Equal(D(1986, 6, 29), f.GetAccountPeriodEndDateByDate(D(1986, 6, 15)));
			// With no collection this overload reads the database, so it agrees with the line
			// above it and not with the next line.
			Assert.Equal(D(1986, 6, 29), f.GetPeriodEnd(D(1986, 6, 1)));
			Assert.Equal(D(1986, 6, 30), f.GetPeriodEnd(own, D(1986, 6, 1)));
			// After the last period: a period starting on the date ends on it, else no end.
			Assert.Equal(D(1986, 12, 1), f.GetPeriodEnd(own, D(1986, 12, 1)));
			Assert.Equal(DateTime.MaxValue, f.GetPeriodEnd(own, D(1986, 12, 15)));

			// Period by date, from memory and from the database, and the next one.
			Assert.Equal(D(1984, 3, 1), f.GetAccountPeriodByDate(D(1984, 3, 15), all, false).StartDate);
			Assert.Equal(D(1984, 3, 1), f.GetAccountPeriodByDate(D(1984, 3, 15), null, false).StartDate);
			Assert.Equal(D(1984, 4, 1), f.GetAccountPeriodByDate(D(1984, 3, 1), all, true).StartDate);
			Assert.Equal(D(1984, 4, 1), f.GetAccountPeriodByDate(D(1984, 3, 1), null, true).StartDate);
			// 30 Jun 1986 falls in the adjustment period itself.
			Assert.True(f.GetAccountPeriodByDate(D(1986, 6, 30), all, false).IsYearEndAdjPeriod);

			// Periods starting in [start, end): the in-memory path leaves out the adjustment period.
			Assert.Equal(new[] { D(1986, 5, 1), D(1986, 6, 1), D(1986, 7, 1) }, Starts(f.GetAccountPeriodsByDateRange(D(1986, 5, 1), D(1986, 8, 1), own)));
			Assert.Equal(new[] { D(1986, 5, 1), D(1986, 6, 1), D(1986, 6, 30), D(1986, 7, 1) }, Starts(f.GetAccountPeriodsByDateRange(D(1986, 5, 1), D(1986, 8, 1), null)));
			// When no period starts in the range the result is null, not an empty collection.
			Assert.Null(f.GetAccountPeriodsByDateRange(D(1984, 3, 2), D(1984, 4, 1), own));

			// Whether a date ends a period (June ends on the 30th: the adjustment period is skipped).
			Assert.True(f.IsCalculatedThroughDateEndOfAccountingPeriod(D(1984, 3, 31)));
			Assert.False(f.IsCalculatedThroughDateEndOfAccountingPeriod(D(1984, 3, 30)));
			Assert.True(f.IsCalculatedThroughDateEndOfAccountingPeriod(D(1986, 6, 30)));
			Assert.False(f.IsCalculatedThroughDateEndOfAccountingPeriod(D(1986, 6, 29)));
		}

		[Fact]
		public void ThroughDateIsCheckedAgainstTheBookOptionThenThePeriodEnd()
		{
			AVValidationFunctions check = Db.Functions().Validation;
			// Starting from a non-empty message shows that a passing check resets it to "".
			string message = "old";
			// Thirty June of next year is always later than now.
			DateTime end = D(1984, 3, 31), future = new DateTime(DateTime.Now.Year + 1, 6, 30);

			AssetValuationBook book = Db.Book(AssetValuationBookDateRestrictions.NoDepreciation);
			// With this option any date is refused before the period end is checked.
			Assert.False(check.IsValidCalculatedThroughDate(end, book, ref message));
			Assert.Equal("The valuation book " + book.Code + " does not allow depreciation.", message);

			book = Db.Book(AssetValuationBookDateRestrictions.NotInFuture);
			Assert.True(check.IsValidCalculatedThroughDate(end, book, ref message));
			Assert.Equal("", message);
			Assert.False(check.IsValidCalculatedThroughDate(future, book, ref message));
			Assert.Equal("The valuation book " + book.Code + " does not allow depreciation in the future. The calculated through date must be earlier than now.", message);
			// The book option passes (the date is not in the future), so the period-end check
			// decides.
			Assert.False(check.IsValidCalculatedThroughDate(D(1984, 3, 30), book, ref message));
			Assert.Equal("The calculated through date " + D(1984, 3, 30).ToString() + " is not the end of an accounting period.", message);

			string past = "The valuation book {0} does not allow depreciation in the past. The calculated through date must be later than now.";
			book = Db.Book(AssetValuationBookDateRestrictions.NotInPast);
			Assert.False(check.IsValidCalculatedThroughDate(end, book, ref message));
			Assert.Equal(string.Format(past, book.Code), message);

			book = Db.Book(AssetValuationBookDateRestrictions.NotInPastCurrentY);
			// 1984 is in the past, so the past message applies here too. A date in a later year
			// gets its own message.
			Assert.False(check.IsValidCalculatedThroughDate(end, book, ref message));
			Assert.Equal(string.Format(past, book.Code), message);
			Assert.False(check.IsValidCalculatedThroughDate(future, book, ref message));
			Assert.Equal("The valuation book " + book.Code + " allows depreciation only from now to the end of the current year. The calculated through date must not be in a later year.", message);

			// No option: only the period end counts.
			book = Db.Book();
			// With no option, 30 Jun 1986 ends a period because the adjustment period is skipped,
			// and the 29th does not.
			Assert.True(check.IsValidCalculatedThroughDate(D(1986, 6, 30), book, ref message));
			Assert.False(check.IsValidCalculatedThroughDate(D(1986, 6, 29), book, ref message));
		}

		[Fact]
		public void StartFiscalYearMustExist()
		{
			AssetValuationBook book = Db.Book();
			AVDepreciationFunctions f = Db.Functions().Depreciation;
			// On success the out string stays null, and on failure it is set to the acquisition
			// year.
			string year = null;
			Assert.True(f.IsStartFiscalYearValid(Db.Valuation(book, D(1983, 2, 1), 1000m, 5, 0m), ref year));
			Assert.Null(year);
			// No fiscal year overlaps 1981 (they run Jul 1982 - Jun 1985).
			Assert.False(f.IsStartFiscalYearValid(Db.Valuation(book, D(1981, 3, 1), 1000m, 5, 0m), ref year));
			Assert.Equal("1981", year);
		}

		[Fact]
		public void WorkOrderLookUpsSelectCompletedCostedOrdersInTheWindow()
		{
			AssetValuation v = Db.Valuation(Db.Book(), D(1985, 1, 1), 5000m, 5, 0m);
			WOCostFunctions f = Db.Functions().WOCost;
			// Two costs, 300 and -50, netting to 250.
			WorkOrder capital = Db.WorkOrder(v.Asset, D(1985, 3, 10), D(1985, 3, 15), "CAPITA", 300m, -50m);
			WorkOrder uncosted = Db.WorkOrder(v.Asset, D(1985, 4, 10), D(1985, 4, 15), "CAPITA", 0m);
			Db.WorkOrder(v.Asset, D(1985, 9, 1), D(1985, 9, 6), "CAPITA", 100m);                  // after the window
			WorkOrder open = Db.WorkOrder(v.Asset, D(1985, 4, 20), D(1985, 4, 25), "CAPITA", 70m);
			// The order is marked incomplete so the look-ups leave it out.
			open.IsCompleted = false;
			open.Update().Assert();
			// Completed on 5 Jun, inside the window: 40 + 35 = 75.
			Db.WorkOrder(v.Asset, D(1985, 5, 31), D(1985, 6, 5), "EXPENS", 40m, 35m);
			Db.WorkOrder(v.Asset, D(1985, 6, 28), D(1985, 7, 3), "EXPENS", 20m);                  // effective 3 Jul, after the window

			Assert.Equal(250m, f.CalculateWorkOrderCosts(capital));               // 300 - 50
			Assert.True(f.WorkOrderHasCosts(capital));
			Assert.False(f.WorkOrderHasCosts(uncosted));

			DateTime from = D(1985, 3, 1), to = D(1985, 6, 30);
			IWorkOrderCollection all = null;
			f.GetAllWorkOrdersOfAssetValuation(v, DateTime.MinValue, DateTime.MinValue, false, ref all).Assert();
			// Six orders, of which the incomplete one is left out. The MinValue dates and false
			// flag still return orders outside the window.
			Assert.Equal(5, all.Count);                                           // every completed order of the asset
			// The null source reads the database, and the loaded collection is filtered in memory.
			// Both paths must give the same answers.
			foreach (IWorkOrderCollection source in new[] { null, all })
			{
				System.Collections.ArrayList found = new System.Collections.ArrayList();
				f.GetCapitalWorkOrders(v, from, to, false, found, source).Assert();
				// The zero-cost, September and incomplete orders are all left out.
				Assert.Equal(capital.WorkOrderKey, ((IWorkOrder)Assert.Single(found.ToArray())).WorkOrderKey);
				// -1 shows that the call overwrites the value rather than adding to it.
				decimal maintenance = -1;
				f.GetMaintExpenditure(v, from, to, false, ref maintenance, source).Assert();
				Assert.Equal(95m, maintenance);                                   // 40 + 35 + 20
			}
			decimal byEffectiveDate = 0;
			// With true the 28 Jun order counts by its effective date, 3 Jul, which falls outside
			// the window: 40 + 35 = 75.
			f.GetMaintExpenditure(v, from, to, true, ref byEffectiveDate, null).Assert();
			Assert.Equal(75m, byEffectiveDate);
			IWorkOrderCollection allCapital = Db.New<IWorkOrderCollection>("Welririx.WorkManagement.WorkOrderCollection");
			f.GetAllCapitalWorkOrders(v, allCapital).Assert();
			// Four orders are capital. Since neither window nor cost is checked, the one left out
			// is the incomplete order.
			Assert.Equal(3, allCapital.Count);                                    // no window, no cost check
		}

		/// <summary>
		/// Builds a record directly, without a run. It takes effect 15 days after its through date,
		/// its amount 100 + the recalculation number tells copies apart, and original links a
		/// recalculation to the record it replaces.
		/// </summary>
		private static ValuationDepreciation Depreciation(AssetValuation v, DateTime through, short recalculation, int original = 1)
		{
			ValuationDepreciation d = Db.New<ValuationDepreciation>("ValuationDepreciation");
			d.Valuation.ValuationKey = v.ValuationKey;
			d.CalculatedThroughDate = through;
			d.EffectiveDate = through.AddDays(15);
			d.CalculatedDepreciationAmount = 100m + recalculation;
			d.RecalculationNumber = recalculation;
			d.OriginalDepreciation.DepreciationKey = original;
			d.Add().Assert();
			return d;
		}

		[Fact]
		public void DepreciationAndRevaluationLookUps()
		{
			AssetValuation v = Db.Valuation(Db.Book(), D(1985, 1, 1), 5000m, 5, 0m);
			AVDepreciationFunctions f = Db.Functions().Depreciation;
			ValuationDepreciation march = Depreciation(v, D(1985, 3, 31), 0);
			ValuationDepreciation june = Depreciation(v, D(1985, 6, 30), 0);
			// A recalculation of the June record, with the same through date.
			ValuationDepreciation juneAgain = Depreciation(v, D(1985, 6, 30), 1, june.DepreciationKey);

			Func<IValuationDepreciationCollection, int[]> keys = c => c.OfType<IValuationDepreciation>().Select(d => d.DepreciationKey).OrderBy(k => k).ToArray();
			// Both June records are returned when duplicates are kept.
			Assert.Equal(new[] { june.DepreciationKey, juneAgain.DepreciationKey }, keys(f.GetAssetValuationDepreciations(Db.Reload(v), D(1985, 6, 1), D(1985, 6, 30), false)));
			// Without duplicates: the newest recalculation per date.
			Assert.Equal(new[] { march.DepreciationKey, juneAgain.DepreciationKey }, keys(f.GetAssetValuationDepreciations(Db.Reload(v), D(1985, 1, 1), D(1985, 6, 30), false, true)));
			// With true the window applies to the effective date. The March record takes effect on
			// 15 Apr, while the June records take effect on 15 Jul.
			Assert.Equal(new[] { march.DepreciationKey }, keys(f.GetAssetValuationDepreciations(Db.Reload(v), D(1985, 4, 1), D(1985, 4, 30), true)));   // effective 15 Apr

			// Found through the OriginalDepreciation link.
			Assert.Equal(juneAgain.DepreciationKey, f.GetLatestDepreciation(june).DepreciationKey);
			Assert.Equal(june.DepreciationKey, f.GetPreviousDepreciation(juneAgain).DepreciationKey);
			// With no earlier record the same object comes back.
			Assert.Same(march, f.GetPreviousDepreciation(march));

			Revaluation net = Db.Revaluation(v, D(1985, 2, 1), 6000m, 7000m, 0m);
			Revaluation gross = Db.Revaluation(v, D(1985, 5, 1), 6500m, 7500m, 0m);
			gross.RevaluationMethod = RevaluateMethod.GrossRevaluation;
			gross.Update().Assert();
			Db.Revaluation(v, D(1985, 8, 1), 6800m, 7800m, 0m);
			AVRevaluationFunctions r = Db.Functions().Revaluation;
			// The window includes both ends, so the 1 Feb and 1 May revaluations count and the 1
			// Aug one does not.
			IRevaluationCollection inWindow = r.GetAssetValuationRevaluations(Db.Reload(v), D(1985, 2, 1), D(1985, 5, 1), false, false);
			Assert.Equal(2, inWindow.Count);
			// The latest of the two is the gross one, dated 1 May.
			Assert.Equal(gross.AssetRevaluationKey, ((Revaluation)r.GetLatestRevaluation(inWindow)).AssetRevaluationKey);
			// With the last flag set, only the net revaluation of the two inside the window is
			// returned.
			Assert.Equal(net.AssetRevaluationKey, ((Revaluation)Assert.Single(r.GetAssetValuationRevaluations(Db.Reload(v), D(1985, 1, 1), D(1985, 6, 30), false, true).OfType<IRevaluation>())).AssetRevaluationKey);
		}

		private static IValuationHistory[] History(AssetValuation v)
		{
			// History rows are selected by valuation key.
			return Db.Rows<IValuationHistory>("ValuationHistoryCollection", "ValuationHistory.ValuationKey", v.ValuationKey);
		}
	}
}
