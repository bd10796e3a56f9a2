using System;
using System.Data;
using System.Linq;
using Welririx.Core;
using Xunit;

namespace Welririx.AssetManagement.AssetValuation.Tests
{
	/// <summary>
	/// The valuation viewer saves an edited valuation with CalculateDepreciationsAndUpdate, after
	/// scheduled depreciation runs. Dates 1987-1992 only. Straight line, cost 10000, residual 1000, life 10,
	/// acquired 1987-01-01; a year is 365.25 days, so 1987-01-01..1990-12-31 (1461 days) is exactly 4 years.
	/// </summary>
	public class RecalculationTests
	{
		private const string T = "AssetManagement_AssetValuation.";
		private static readonly DateTime Acquired = new DateTime(1987, 1, 1), End88 = new DateTime(1988, 12, 31), End90 = new DateTime(1990, 12, 31), End91 = new DateTime(1991, 12, 31);

		static RecalculationTests() { Db.Calendar(1987, 1992, 1987, 1992); }

		/// <summary>
		/// The host's part (as example/Program.cs): a valuation in a group, a scheduled depreciation run through
		/// the batch manager to each date; then the viewer loads the valuation by key.
		/// </summary>
		private static AssetValuation Depreciated(out AssetValuationGroup group, params DateTime[] throughDates)
		{
			return Depreciated(out group, null, throughDates);
		}

		private static AssetValuation Depreciated(out AssetValuationGroup group, Action<IAsset> workOrders, params DateTime[] throughDates)
		{
			AssetValuationBook book = Db.Book();
			AssetValuation v = Db.Valuation(book, Acquired, 10000m, 10, 1000m);
			group = Db.Group(v);
			if (workOrders != null) workOrders(v.Asset);
			foreach (DateTime through in throughDates)
				Db.Depreciate(group, book.Code, through, out _).Assert();
			return Db.Reload(v);
		}

		/// <summary>Rows of a table for the valuation, in the given order.</summary>
		private static DataRow[] Of(string table, int valuationKey, string order)
		{
			return Db.Rows("SELECT * FROM " + T + table + " WHERE ASSVALKEY = @k ORDER BY " + order, valuationKey).Rows.Cast<DataRow>().ToArray();
		}

		private static decimal D(DataRow r, string c) { return r[c] is DBNull ? 0m : Convert.ToDecimal(r[c]); }

		[Fact]
		public void EditedCostAfterARunRebuildsTheDepreciationsWithJournalRunHistoryAndMovements()
		{
			// The run to 1990-12-31 cuts a period the day before the capital order of 1989-01-01 (1000):
			// 731 days, 9000/10 x 731/365.25 = 1801.23; then 730 days on 10000 - 1801.23 + 1000 = 9198.77
			// with residual life 10 - 2.001369: 8198.77/7.998631 x 730/365.25 = 2048.64. Maintenance 250 in 1988.
			AssetValuation v = Depreciated(out AssetValuationGroup group, a =>
			{
				Db.WorkOrder(a, new DateTime(1989, 1, 1), new DateTime(1989, 1, 1), "CAPITA", 1000m);
				Db.WorkOrder(a, new DateTime(1988, 5, 10), new DateTime(1988, 5, 10), "EXPENS", 250m);
			}, End90);
			v.InitialCost = 12000m;
			Assert.True(v.CalculateDepreciationsAndUpdate().IsSuccess);

			// Rebuilt on 12000: 11000/10 x 731/365.25 = 2201.51; 12000 - 2201.51 + 1000 = 10798.49,
			// 9798.49/7.998631 x 730/365.25 = 2448.36.
			DataRow[] rebuilt = Of("ASSDEPRE", v.ValuationKey, "DEPRECKEY").Where(r => Convert.ToInt32(r["RECLNO"]) == 1).ToArray();
			Assert.Equal(new[] { End88, End90 }, rebuilt.Select(r => (DateTime)r["DEPRECDATE"]));
			Assert.Equal(new[] { 2201.51m, 2448.36m }, rebuilt.Select(r => D(r, "DEPRECAMT")));
			Assert.Equal(new[] { 12000m, 10798.49m }, rebuilt.Select(r => D(r, "WRITEDNVAL")));
			AssetValuation saved = Db.Reload(v);
			Assert.Equal(8350.13m, saved.WrittenDownValue);          // 10798.49 - 2448.36
			Assert.Equal(4649.87m, saved.AccumulatedDepreciation);   // 2201.51 + 2448.36
			Assert.Equal(13000m, saved.RevaluedAmount);              // 12000 + the capital order
			Assert.Equal(1000m, saved.CapitalExpense);               // the orders count once, as before the edit
			Assert.Equal(250m, saved.MaintenanceExpense);
			Assert.Equal(End90, saved.ValuationDate);

			// The cost difference is journalled; one new run (in the group, now the group's last) holds both rows.
			DataRow journal = Of("ASSVALJOURNALDETAILS", v.ValuationKey, "ASSVALJOURNALDETAILSKEY").Last();
			Assert.Equal((short)AssetValuationJournalTranType.AssetInitialCost, Convert.ToInt16(journal["TRANSACTIONTYPE"]));
			Assert.Equal(2000m, D(journal, "AMOUNT"));
			int runKey = Convert.ToInt32(rebuilt[0]["ASSVALRUNKEY"]);
			Assert.Equal(runKey, Convert.ToInt32(rebuilt[1]["ASSVALRUNKEY"]));
			DataRow run = Db.Rows("SELECT * FROM " + T + "ASSVALRUN WHERE ASSVALRUNKEY = @k", runKey).Rows[0];
			Assert.Equal(group.AssetValuationGroupKey, Convert.ToInt32(run["ASSVALGRPKEY"]));
			Assert.Equal((short)AssValRunType.AssetValuation, Convert.ToInt16(run["RUNTYPE"]));
			Assert.Equal(2, Convert.ToInt32(run["NUMDEPRE"]));
			Assert.Equal(End90, (DateTime)run["VALDTTM"]);
			Assert.Equal(runKey, Convert.ToInt32(Db.Rows("SELECT LASTRUNKEY FROM " + T + "ASSVALGRP WHERE GROUPKEY = @k", group.AssetValuationGroupKey).Rows[0][0]));

			// One history row per rebuilt depreciation, each with its own date and written-down value.
			DataRow[] history = Of("ASSVALH", v.ValuationKey, "ASSVALHISTKEY").Where(r => Convert.ToInt32(r["ASSVALRUNKEY"]) == runKey).ToArray();
			Assert.Equal(new[] { End88, End90 }, history.Select(r => (DateTime)r["VALDATE"]));
			Assert.Equal(new[] { 9798.49m, 8350.13m }, history.Select(r => D(r, "WRITEDNVAL")));

			// Both rows take effect on the run's date (1990-12-31): the movement of December 1990 is built for the
			// first and replaced for the second; it holds the rebuilt depreciation of the period, not the old 2048.64.
			DataRow movement = Of("ASSVALMOVEMENT", v.ValuationKey, "EFFECTIVEDTTM").Single();
			Assert.Equal(new DateTime(1990, 12, 1), (DateTime)movement["EFFECTIVEDTTM"]);
			Assert.Equal(2448.36m, D(movement, "DEPRECCP"));
			Assert.Equal(4649.87m, D(movement, "ACCUMDEPRECPE"));
		}

		[Fact]
		public void EditedAcquisitionDateRebuildsFromTheNewestRowsWithoutJournalOrDuplicateMovements()
		{
			AssetValuation v = Depreciated(out _, End90, End91);
			v.AcquisitionDate = new DateTime(1987, 7, 1);
			Assert.True(v.CalculateDepreciationsAndUpdate().IsSuccess);
			// 1987-07-01..1990-12-31 is 1280 days: 9000/10 x 1280/365.25 = 3154.00 (WDV 6846, residual life
			// 10 - 3.50445 = 6.49555); then 5846/6.49555 x 365/365.25 = 899.38.
			AssetValuation saved = Db.Reload(v);
			Assert.Equal(4053.38m, saved.AccumulatedDepreciation);
			Assert.Equal(5946.62m, saved.WrittenDownValue);

			// A second edit rebuilds the rows of the first (recalculation 1) as recalculation 2, and replaces the
			// movements of the periods it touches.
			saved.AcquisitionDate = new DateTime(1988, 1, 1);
			Assert.True(saved.CalculateDepreciationsAndUpdate().IsSuccess);
			DataRow[] rows = Of("ASSDEPRE", v.ValuationKey, "DEPRECKEY");
			Assert.Equal(new[] { 0, 0, 1, 1, 2, 2 }, rows.Select(r => Convert.ToInt32(r["RECLNO"])));
			Assert.Equal(rows[2]["DEPRECKEY"], rows[4]["RECLDEPKEY"]);
			Assert.Single(Of("ASSVALJOURNALDETAILS", v.ValuationKey, "ASSVALJOURNALDETAILSKEY"));   // the creation only
			Assert.Equal(2, Of("ASSVALMOVEMENT", v.ValuationKey, "EFFECTIVEDTTM").Length);

			// Moved past every stored depreciation (the valuation date moved on with it): nothing is rebuilt, yet the edit is saved.
			AssetValuation past = Depreciated(out _, End88);
			past.AcquisitionDate = new DateTime(1989, 7, 1);
			past.ValuationDate = End90;
			Assert.True(past.CalculateDepreciationsAndUpdate().IsSuccess);
			Assert.Equal(new DateTime(1989, 7, 1), Db.Reload(past).AcquisitionDate);
		}

		[Fact]
		public void EditedAcquisitionDateCountsTheCapitalExpenseOnceInTheRevaluedAmount()
		{
			AssetValuation v = Depreciated(out _, a => Db.WorkOrder(a, new DateTime(1989, 1, 1), new DateTime(1989, 1, 1), "CAPITA", 1000m, 200m), End88, End90);
			Assert.Equal(11200m, v.RevaluedAmount);
			v.AcquisitionDate = new DateTime(1987, 7, 1);

			Assert.True(v.CalculateDepreciationsAndUpdate().IsSuccess);

			Assert.Equal(11200m, Db.Reload(v).RevaluedAmount);
		}

		[Fact]
		public void DisposalSetFirstTimeDepreciatesToItOrToAnEarlierHeldForSaleDate()
		{
			AssetValuation v = Depreciated(out _, End90);
			v.DisposalDate = new DateTime(1991, 6, 30);
			v.DisposalValue = 5000m;
			Assert.True(v.CalculateDepreciationsAndUpdate().IsSuccess);

			// 1991-01-01..06-30 is 181 days: 5400/6 x 181/365.25 = 446.00, flagged as the disposal calculation.
			DataRow last = Of("ASSDEPRE", v.ValuationKey, "DEPRECKEY").Last();
			Assert.Equal(446m, D(last, "DEPRECAMT"));
			Assert.Equal(new DateTime(1991, 6, 30), (DateTime)last["DEPRECDATE"]);
			Assert.Equal("Y", last["DISPSLFLAG"]);
			AssetValuation saved = Db.Reload(v);
			Assert.Equal(4046m, saved.AccumulatedDepreciation);    // 3600 + 446
			Assert.Equal(-954m, saved.ProfitLoss);                 // 5000 - 10000 + 4046
			Assert.Equal(0m, saved.WrittenDownValue);
			DataRow run = Db.Rows("SELECT * FROM " + T + "ASSVALRUN WHERE ASSVALRUNKEY = @k", Convert.ToInt32(last["ASSVALRUNKEY"])).Rows[0];
			Assert.Equal((short)AssValRunType.Disposal, Convert.ToInt16(run["RUNTYPE"]));
			Assert.Equal(new DateTime(1991, 6, 1), (DateTime)Of("ASSVALMOVEMENT", v.ValuationKey, "EFFECTIVEDTTM").Single()["EFFECTIVEDTTM"]);

			// Held for sale before the disposal: the depreciation stops there. 1991-01-01..03-31 is 90 days:
			// 5400/6 x 90/365.25 = 221.77; profit or loss 5000 - 10000 + 3821.77 = -1178.23.
			AssetValuation held = Depreciated(out _, End90);
			held.ToBeSoldDate = new DateTime(1991, 3, 31);
			held.DisposalDate = new DateTime(1991, 6, 30);
			held.DisposalValue = 5000m;
			Assert.True(held.CalculateDepreciationsAndUpdate().IsSuccess);
			last = Of("ASSDEPRE", held.ValuationKey, "DEPRECKEY").Last();
			Assert.Equal(new DateTime(1991, 3, 31), (DateTime)last["DEPRECDATE"]);
			Assert.Equal(221.77m, D(last, "DEPRECAMT"));
			Assert.Equal(new[] { "N", "Y" }, new[] { last["DISPSLFLAG"], last["TOBESOLDFLAG"] });
			Assert.Equal(-1178.23m, Db.Reload(held).ProfitLoss);
		}

		[Fact]
		public void CostEditedWithAFirstDisposalRebuildsThenDepreciatesToTheDisposal()
		{
			AssetValuation v = Depreciated(out _, End90);
			v.InitialCost = 12000m;
			v.DisposalDate = new DateTime(1991, 6, 30);
			v.DisposalValue = 5000m;
			Assert.True(v.CalculateDepreciationsAndUpdate().IsSuccess);

			// Rebuilt 11000/10 x 4 = 4400 (WDV 7600), then 6600/6 x 181/365.25 = 545.11 to the disposal, in one run.
			DataRow[] added = Of("ASSDEPRE", v.ValuationKey, "DEPRECKEY").Skip(1).ToArray();
			Assert.Equal(new[] { 4400m, 545.11m }, added.Select(r => D(r, "DEPRECAMT")));
			AssetValuation saved = Db.Reload(v);
			Assert.Equal(-2054.89m, saved.ProfitLoss);              // 5000 - 12000 + 4945.11
			Assert.Equal(0m, saved.WrittenDownValue);
			// Each step's history keeps its own figures: the rebuilt step is not overwritten by the disposal's.
			DataRow[] history = Of("ASSVALH", v.ValuationKey, "ASSVALHISTKEY").Where(r => r["ASSVALRUNKEY"].Equals(added[0]["ASSVALRUNKEY"])).ToArray();
			Assert.Equal(new[] { End90, new DateTime(1991, 6, 30) }, history.Select(r => (DateTime)r["VALDATE"]));
			Assert.Equal(new[] { 4400m, 4945.11m }, history.Select(r => D(r, "ACCDEPREC")));
		}

		[Fact]
		public void EditTouchingNeitherCostDateNorDisposalIsAPlainUpdate()
		{
			AssetValuation v = Depreciated(out _, End90);
			int rows = Of("ASSDEPRE", v.ValuationKey, "DEPRECKEY").Length, histories = Of("ASSVALH", v.ValuationKey, "ASSVALHISTKEY").Length;
			v.ExpectedLife = 12;
			v.Comments = "Life extended";
			Assert.True(v.CalculateDepreciationsAndUpdate().IsSuccess);

			AssetValuation saved = Db.Reload(v);
			Assert.Equal(8.0, saved.DepreciationResidualLife, 6);  // 6 left after 4 of 10 years, + 2
			Assert.Equal(6400m, saved.WrittenDownValue);
			Assert.Equal("Life extended", saved.Comments);
			Assert.Equal(rows, Of("ASSDEPRE", v.ValuationKey, "DEPRECKEY").Length);
			DataRow[] history = Of("ASSVALH", v.ValuationKey, "ASSVALHISTKEY");
			Assert.Equal(histories + 1, history.Length);
			Assert.Equal(1, Convert.ToInt32(history.Last()["ASSVALRUNKEY"]));
		}

		[Fact]
		public void InvalidEditReturnsTheMessageAndWritesNothing()
		{
			AssetValuation v = Depreciated(out _, End90);
			int histories = Of("ASSVALH", v.ValuationKey, "ASSVALHISTKEY").Length;
			v.InitialCost = 12000m;
			v.DisposalDate = new DateTime(1990, 6, 30);   // before the last depreciation (1990-12-31)
			Result r = v.CalculateDepreciationsAndUpdate();

			Assert.False(r.IsSuccess);
			Assert.Equal("Invalid Disposal Date. The disposal date must be after the last recalculation date.", r.Description);
			Assert.Equal(10000m, Db.Reload(v).InitialCost);
			Assert.Equal(histories, Of("ASSVALH", v.ValuationKey, "ASSVALHISTKEY").Length);
			Assert.Single(Of("ASSDEPRE", v.ValuationKey, "DEPRECKEY"));
			Assert.Single(Of("ASSVALJOURNALDETAILS", v.ValuationKey, "ASSVALJOURNALDETAILSKEY"));
		}
	}
}
