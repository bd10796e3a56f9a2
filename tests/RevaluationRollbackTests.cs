/*
 * xUnit tests that set up valuations, groups and runs through the helpers in the host region, then
 * run a revaluation batch, a run rollback or a history call, reload the stored rows and compare
 * them with the expected state. Revaluation configs name a formula handler by the key returned
 * from HandlerKey, so the two nested handler classes are what the batch invokes. Rollback tests
 * can change the batch size by rewriting the settings file for the length of one call. One test
 * also swaps Console.Error, which is process-wide, and restores it in a finally block.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Xunit;

namespace Welririx.AssetManagement.AssetValuation.Tests
{
	/// <summary>
	/// The revaluation run, rolling back a depreciation or revaluation run, and the
	/// valuation history look-ups and restore. Dates in 1993-1998 only.
	/// </summary>
	public class RevaluationRollbackTests
	{
		/// <summary>A formula as a user configures it, an event handler: 1.5 x the initial cost; no price without a cost.</summary>
		public class HalfAgainFormula : ISpecificEventHandler
		{
			/// <summary>
			/// The handler expects args in a fixed order: the valuation, its asset, then the
			/// revaluation being priced. The two asserts fail the test if the batch passes an asset
			/// or revaluation that belongs to a different valuation. For a cost of 1000, result
			/// becomes 1500 and the handler returns success.
			/// </summary>
			public Result Invoke(IAccessUser user, ref object result, object[] args)
			{
				IAssetValuation valuation = (IAssetValuation)args[0];
				Assert.Equal(valuation.Asset.AssetKey, ((IAsset)args[1]).AssetKey);
				Assert.Same(valuation, ((IRevaluation)args[2]).Valuation);
				// A zero cost returns error 77 and leaves result untouched; the failure test
				// relies on the batch skipping only that item and carrying on with the rest of the
				// group.
				if (valuation.InitialCost == 0)
					return new Result(77, ResultSeverity.Error, "no price for " + valuation.ValuationKey);
				result = valuation.InitialCost * 1.5m;
				return Result.Success;
			}
		}

		/// <summary>A formula whose handler throws.</summary>
		public class BrokenFormula : ISpecificEventHandler
		{
			/// <summary>
			/// Throws rather than returning a Result, so the batch's exception path is tested; the
			/// failure test expects the exception's message in both the run's result and the
			/// captured error output.
			/// </summary>
			public Result Invoke(IAccessUser user, ref object result, object[] args) { throw new InvalidOperationException("formula broken"); }
		}

		/// <summary>
		/// Period-end run dates shared by most tests; Valuation buys every asset on the first day
		/// of 1994, so the depreciation figures in the comments count days from that date.
		/// </summary>
		private static readonly DateTime Jun94 = new DateTime(1994, 6, 30), Dec94 = new DateTime(1994, 12, 31);

		/// <summary>
		/// A static constructor runs once, before the class's first use, so this setup happens once
		/// for all tests rather than once per test instance.
		/// </summary>
		static RevaluationRollbackTests() { Db.Calendar(1994, 1995, 1994, 1995); }

		#region The host's part

		/// <summary>A valuation bought 1 Jan 1994, straight line over 10 years, no residual; in the group if one is given.</summary>
		private static AssetValuation Valuation(AssetValuationGroup group, AssetValuationBook book, decimal cost)
		{
			AssetValuation v = Db.Valuation(book, new DateTime(1994, 1, 1), cost);
			// A null group leaves the valuation outside any group; the individual-run test uses
			// this to build runs by hand.
			if (group != null) group.AddValuationToGroup(v.ValuationKey).Assert();
			return v;
		}

		/// <summary>The scheduled depreciation of the group's book.</summary>
		private static IAssetValuationRun Depreciate(AssetValuationGroup group, AssetValuationBook book, DateTime through)
		{
			// The run comes back through the out parameter, so callers can later roll it back or
			// compare its key.
			Db.Depreciate(group, book.Code, through, out IAssetValuationRun run).Assert();
			return run;
		}

		private static AssetRevaluationBatchConfig Revaluation(IAssetValuationRun run, AssetValuationGroup group, AssetValuationBook book, RevaluateMethod method, int formulaHandler = 0)
		{
			// Handler key 0 means no formula: Formula is the empty string and the key stays 0.
			// ValuedAt copies the run's date, which is why the revaluation test expects every
			// ValuatedDateTime to equal the run date.
			return new AssetRevaluationBatchConfig { AssetValuationRunKey = run.AssetValuationRunNumberKey, SelectedAssetValuationGroupKey = group.AssetValuationGroupKey, SelectedAssetValuationBookCodes = book.Code, RevaluationMethod = method, ValuedAt = run.RevalDepreDate, Formula = formulaHandler == 0 ? "" : "INITCOST*1.5", FormulaHandlerKey = formulaHandler };
		}

		private static Result Revalue(params AssetRevaluationBatchConfig[] configs)
		{
			AssetRevaluationCollectionBatchConfig c = new AssetRevaluationCollectionBatchConfig();
			// Several configs go into one collection and one batch, so several groups are revalued
			// in a single call, in the order given.
			c.configs.AddRange(configs);
			return Db.Run<Revaluation>(c);
		}

		private static Result RollBack(IAssetValuationRun run)
		{
			// Only the run key is passed; the rollback works out from the run itself whether it is
			// a depreciation or a revaluation run.
			return Db.Run<AssetValuationRollback>(new AssetValuationRollbackBatchConfig { AssetValuationRunKey = run.AssetValuationRunNumberKey });
		}

		/// <summary>Runs the action with AssetManagement/AssetValuation/@RollbackBatchSize set, then puts the settings back.</summary>
		private static void WithRollbackBatchSize(int size, Action action)
		{
			string path = Path.Combine(AppContext.BaseDirectory, "Welririx.settings.xml");
			string saved = File.ReadAllText(path);
			// The new text goes to a side file first and is then moved over the settings file with
			// overwrite set, so the settings file is replaced by a single move and never left
			// half-written.
			Action<string> write = text => { File.WriteAllText(path + ".new", text); File.Move(path + ".new", path, true); };
			// Every RollbackBatchSize="digits" attribute gets the new size, e.g. size 2 gives
			// RollbackBatchSize="2". If the attribute is absent, the text is unchanged and the
			// size has no effect.
			write(Regex.Replace(saved, "RollbackBatchSize=\"\\d+\"", "RollbackBatchSize=\"" + size + "\""));
			// The finally block writes back the text read before the change, even when the action
			// throws, so later tests see the original settings.
			try { action(); }
			finally { write(saved); }
		}

		private static int HandlerKey<THandler>()
		{
			Welririx.Core.EventHandler h = new Welririx.Core.EventHandler();
			h.UserInfo = Db.User;
			// The handler is registered by its type's full name, and the returned key is what a
			// revaluation config puts in FormulaHandlerKey. Each call adds a new record, so two
			// calls return two keys.
			h.HandlerClass = typeof(THandler).FullName;
			h.Add().Assert();
			return h.HandlerKey;
		}

		#endregion

		#region Revaluation run

		[Fact]
		public void RevaluationRunRevaluesTheSelectedBooksThroughTheFormulaHandler()
		{
			AssetValuationBook book = Db.Book(), other = Db.Book();
			AssetValuationGroup group = Db.Group();
			AssetValuation a = Valuation(group, book, 1000m), b = Valuation(group, book, 400m);
			// This valuation is in the same group but a different book, so counting only two
			// valuations shows that the book selection filters it out.
			Valuation(group, other, 700m);
			IAssetValuationRun run = Db.NewRun(group, Jun94, AssValRunType.Revaluation);

			Assert.True(Revalue(Revaluation(run, group, book, RevaluateMethod.RevaluationUsingMarketValue, HandlerKey<HalfAgainFormula>())).IsSuccess);

			IAssetValuationRun done = Db.Reload(run);
			Assert.Equal(AssetValuationRunStatus.OK, done.StatusComplete);
			// No depreciations; the two valuations of the selected book are counted and revalued,
			// and the third valuation in the group is left out.
			Assert.Equal(new[] { 0, 2, 2 }, new[] { done.NumDepre, done.NumVal, done.NumReval });
			// A successful run records when the batch started; the failure test expects this to
			// stay at MinValue for a run that failed.
			Assert.True(done.InitialBatchDTTM > DateTime.MinValue);
			// Sorting by key gives a fixed order to compare with, whatever order the run returns
			// its revaluations in.
			IRevaluation[] revals = done.Revaluations.Cast<IRevaluation>().OrderBy(r => r.Valuation.ValuationKey).ToArray();
			Assert.Equal(new[] { a.ValuationKey, b.ValuationKey }, revals.Select(r => r.Valuation.ValuationKey));
			// 1.5 x 1000 and 1.5 x 400
			Assert.Equal(new[] { 1500m, 600m }, revals.Select(r => r.MarketValue));
			Assert.All(revals, r => Assert.Equal(RevaluateMethod.RevaluationUsingMarketValue, r.RevaluationMethod));
			Assert.All(revals, r => Assert.Equal(Jun94, r.ValuatedDateTime));
		}

		[Fact]
		public void FailedGroupIsRolledBackAndReportedWhileTheNextGroupRuns()
		{
			AssetValuationBook book = Db.Book();
			AssetValuationGroup failing = Db.Group(), next = Db.Group();
			// The failing group's formula throws; the next group's formula fails on its first and last valuations.
			Valuation(failing, book, 100m);
			Valuation(next, book, 0m);
			AssetValuation priced = Valuation(next, book, 200m);
			Valuation(next, book, 0m);
			IAssetValuationRun failingRun = Db.NewRun(failing, Jun94, AssValRunType.Revaluation), nextRun = Db.NewRun(next, Jun94, AssValRunType.Revaluation);

			// Console.Error is process-wide, so it is captured only for the batch call and put
			// back in the finally block even if the call throws.
			TextWriter stderr = Console.Error;
			StringWriter log = new StringWriter();
			Console.SetError(log);
			Result r;
			try
			{
				r = Revalue(Revaluation(failingRun, failing, book, RevaluateMethod.RevaluationUsingReplacementCost, HandlerKey<BrokenFormula>()),
					Revaluation(nextRun, next, book, RevaluateMethod.RevaluationUsingReplacementCost, HandlerKey<HalfAgainFormula>()));
			}
			finally { Console.SetError(stderr); }

			// One failed group makes the whole batch report failure, but the message names only
			// the failing group, so the next group's run still counts as processed.
			Assert.False(r.IsSuccess);
			Assert.Equal(" REVALUATION FOR " + failing.AssetValuationGroupID + " FAILED : formula broken", r.Message);
			Assert.Contains("formula broken", log.ToString());
			IAssetValuationRun failed = Db.Reload(failingRun);
			// The failed run ends as Complete, not OK, with no revaluations kept and no batch
			// start time, so the group's work is undone rather than left half done.
			Assert.Equal(AssetValuationRunStatus.Complete, failed.StatusComplete);
			Assert.Equal(0, failed.Revaluations.Count);
			Assert.Equal(DateTime.MinValue, failed.InitialBatchDTTM);
			// A failed formula only skips its item, the last one too.
			IAssetValuationRun done = Db.Reload(nextRun);
			Assert.Equal(AssetValuationRunStatus.OK, done.StatusComplete);
			// Three valuations are counted but only one is revalued, because the zero-cost first
			// and last items are each skipped by HalfAgainFormula's error return.
			Assert.Equal(new[] { 3, 1 }, new[] { done.NumVal, done.NumReval });
			IRevaluation reval = done.Revaluations.Cast<IRevaluation>().Single();
			// 1.5 x 200 as replacement cost; the market value stays 0
			Assert.Equal(new[] { 300m, 0m }, new[] { reval.ReplacementCost, reval.MarketValue });
			Assert.Equal(priced.ValuationKey, reval.Valuation.ValuationKey);
		}

		#endregion

		#region Rolling back a run

		[Fact]
		public void DepreciationRunIsRolledBackInBatches()
		{
			AssetValuationBook book = Db.Book();
			AssetValuationGroup group = Db.Group();
			AssetValuation[] vals = { Valuation(group, book, 1200m), Valuation(group, book, 2400m), Valuation(group, book, 3600m) };
			IAssetValuationRun run = Depreciate(group, book, Dec94);
			int key = run.AssetValuationRunNumberKey;
			// 1200 / 10 years x 365 / 365.25 days
			Assert.Equal(119.92m, Db.Reload(vals[0]).AccumulatedDepreciation);
			Assert.Equal(3, Db.Rows<IValuationDepreciation>("ValuationDepreciationCollection", "ValuationDepreciation.AssetValuationRun", key).Length);
			Assert.Equal(key, Db.Reload(group).LastAssetValuationRun);
			// What the journal process adds for the run: a journal, a journal detail, a revaluation journalled by it.
			AssetValuationJournal journal = Db.New<AssetValuationJournal>("AssetValuationJournal");
			journal.AssValRunKey = run;
			journal.ValuationKey = vals[0];
			journal.BudgetNumber = "RR-1";
			journal.Amount = 119.92m;
			journal.Add().Assert();
			AssetValuationJournalDetails detail = Db.New<AssetValuationJournalDetails>("AssetValuationJournalDetails");
			detail.AssValRunKey = run;
			detail.ValuationKey = vals[0];
			detail.Amount = 119.92m;
			detail.Add().Assert();
			Revaluation journalled = Db.New<Revaluation>("Revaluation");
			journalled.Valuation = vals[1];
			journalled.JournalValuationRun = key;
			journalled.JournalDate = Dec94;
			journalled.Add().Assert();

			// Three depreciations in batches of two: two DELETE statements.
			Result r = null;
			// The lambda assigns r from inside the action, so the result is read after the
			// settings file has been restored.
			WithRollbackBatchSize(2, () => r = RollBack(run));

			Assert.True(r.IsSuccess, r.Message);
			Assert.Empty(Db.Rows<IValuationDepreciation>("ValuationDepreciationCollection", "ValuationDepreciation.AssetValuationRun", key));
			foreach (AssetValuation v in vals)
			{
				AssetValuation back = Db.Reload(v);
				// Each valuation returns to its purchase state: written-down value equal to the
				// cost, no accumulated depreciation and no valuation date.
				Assert.Equal(new[] { v.InitialCost, 0m }, new[] { back.WrittenDownValue, back.AccumulatedDepreciation });
				Assert.Equal(DateTime.MinValue, back.ValuationDate);
			}
			IValuationHistory[] histories = Db.Rows<IValuationHistory>("ValuationHistoryCollection", "ValuationHistory.AssetValuationRunKey", key);
			Assert.Equal(3, histories.Length);
			// Histories of the run are kept but flagged "Y", so history look-ups can leave them
			// out.
			Assert.All(histories, h => Assert.Equal("Y", h.HasRunBeenRolledBack));
			Assert.False(Db.Exists<AssetValuationJournal>("AssetValuationJournal", j => j.AssetValuationJournalKey = journal.AssetValuationJournalKey));
			// The journal itself is deleted, but the detail stays and is moved to run key 1, the
			// key the history test expects on a snapshot saved outside any run.
			Assert.Equal(1, Db.Load<AssetValuationJournalDetails>("AssetValuationJournalDetails", d => d.AssetValuationJournalDetaiKey = detail.AssetValuationJournalDetaiKey).AssValRunKey.AssetValuationRunNumberKey);
			Revaluation unjournalled = Db.Load<Revaluation>("Revaluation", x => x.AssetRevaluationKey = journalled.AssetRevaluationKey);
			// The revaluation survives but loses its journal link: run key 0 and a MinValue date.
			Assert.Equal(0, unjournalled.JournalValuationRun);
			Assert.Equal(DateTime.MinValue, unjournalled.JournalDate);
			Assert.False(Db.Exists<IAssetValuationRun>("AssetValuationRun", x => x.AssetValuationRunNumberKey = key));
			// With no earlier run left, the group falls back to run key 1.
			Assert.Equal(1, Db.Reload(group).LastAssetValuationRun);
		}

		[Fact]
		public void DepreciationRunIsRefusedWhileALaterRunOrCommittedJournalsStandOnIt()
		{
			AssetValuationBook book = Db.Book();
			AssetValuationGroup group = Db.Group();
			AssetValuation v = Valuation(group, book, 1000m);
			IAssetValuationRun first = Depreciate(group, book, Jun94), later = Depreciate(group, book, Dec94);
			IAssetValuationRun empty = Db.NewRun(group, Dec94, AssValRunType.Depreciation);

			Result r = RollBack(first);
			// Code 21 and a message naming both runs and the valuation: a run cannot be rolled
			// back while a later depreciation run covers the same valuation.
			Assert.Equal(21, r.Code);
			Assert.Equal("Cannot rollback run, " + first.AssetValuationRunNumberKey + ". A subsequent depreciation run, " + later.AssetValuationRunNumberKey + ", has been performed on valuation, " + v.ValuationKey + ".", r.Description);
			Assert.StartsWith("Cannot rollback the run. There are no depreciations associated with it.", RollBack(empty).Description);
			later.JournalCommitDTTM = new DateTime(1995, 1, 5);
			later.Update().Assert();
			// A run with a committed journal date is refused, and the run row is still there
			// afterwards.
			Assert.StartsWith("Cannot rollback the run. Journal entries have been committed.", RollBack(later).Description);
			Assert.True(Db.Exists<IAssetValuationRun>("AssetValuationRun", x => x.AssetValuationRunNumberKey = later.AssetValuationRunNumberKey));

			// Journals reversed: the later run goes, then the first; each restores the valuation as it was before it.
			later.JournalCommitDTTM = DateTime.MinValue;
			later.Update().Assert();
			Assert.True(RollBack(later).IsSuccess);
			// 1000 / 10 years x 181 days (1 Jan - 30 Jun) / 365.25 = 49.56
			AssetValuation back = Db.Reload(v);
			// 1000 / 10 = 100 a year; 100 x 181 / 365.25 = 49.555, rounded to 49.56; 1000 - 49.56
			// = 950.44.
			Assert.Equal(new[] { 950.44m, 49.56m }, new[] { back.WrittenDownValue, back.AccumulatedDepreciation });
			Assert.Equal(Jun94, back.ValuationDate);
			Assert.True(RollBack(first).IsSuccess);
			Assert.Equal(1000m, Db.Reload(v).WrittenDownValue);
		}

		[Fact]
		public void RolledBackRunLeavesTheGroupAtItsLatestRemainingRun()
		{
			AssetValuationBook book = Db.Book();
			AssetValuationGroup group = Db.Group();
			Valuation(group, book, 1000m);
			IAssetValuationRun c1 = Depreciate(group, book, Jun94), c2 = Depreciate(group, book, Dec94), c3 = Depreciate(group, book, new DateTime(1995, 3, 31));

			Assert.True(RollBack(c3).IsSuccess);

			// Rolling back the newest run points the group at the newest run still present, not at
			// key 1.
			Assert.Equal(c2.AssetValuationRunNumberKey, Db.Reload(group).LastAssetValuationRun);
		}

		[Fact]
		public void FailureDuringRollbackUndoesEveryStep()
		{
			AssetValuationBook book = Db.Book();
			AssetValuationGroup group = Db.Group();
			AssetValuation kept = Valuation(group, book, 1200m), orphan = Valuation(group, book, 2400m);
			IAssetValuationRun run = Depreciate(group, book, Dec94);
			// The asset of the second valuation is deleted, so its restored valuation cannot be saved.
			orphan.Asset.Delete().Assert();

			Result r = RollBack(run);

			Assert.False(r.IsSuccess);
			// The failure is reported with this code and not as a validation message.
			Assert.Equal(2827007, r.Code);
			Assert.Equal(2, run.Depreciations.Count);
			// The first valuation would have been restored before the failing one, yet it is still
			// depreciated, so the earlier restores were undone along with the rest.
			Assert.Equal(119.92m, Db.Reload(kept).AccumulatedDepreciation);
			Assert.True(Db.Exists<IAssetValuationRun>("AssetValuationRun", x => x.AssetValuationRunNumberKey = run.AssetValuationRunNumberKey));
			// No history was flagged as rolled back, so the flags are part of the same
			// all-or-nothing rollback.
			Assert.All(Db.Rows<IValuationHistory>("ValuationHistoryCollection", "ValuationHistory.AssetValuationRunKey", run.AssetValuationRunNumberKey), h => Assert.Equal("N", h.HasRunBeenRolledBack));
		}

		[Fact]
		public void IndividualRunIsRolledBackUnlessItWasMadeForACostChange()
		{
			AssetValuationBook book = Db.Book();
			AssetValuation changed = Valuation(null, book, 1000m), plain = Valuation(null, book, 1000m);
			// A run of one valuation (the default group 1) as a recalculation makes it: one depreciation, the valuation saved under the run.
			Func<AssetValuation, IAssetValuationRun> individual = v =>
			{
				// A null group starts the run without a group; the code below adds the single
				// depreciation and saves the valuation under the run key by hand.
				IAssetValuationRun run = Db.Functions().Run.StartValuationRun(Dec94, null, AssValRunType.Depreciation);
				run.NumDepre = 1;
				run.Add().Assert();
				ValuationDepreciation d = Db.New<ValuationDepreciation>("ValuationDepreciation");
				d.Valuation = v;
				d.AssetValuationRun = run;
				d.CalculatedThroughDate = Dec94;
				d.CalculatedDepreciationAmount = 100m;
				d.Add().Assert();
				v.AccumulatedDepreciation = 100m;
				v.WrittenDownValue = 900m;
				v.ValuationDate = Dec94;
				// Passing the run key to Update ties the saved valuation, and so its snapshot, to
				// this run.
				v.Update(run.AssetValuationRunNumberKey).Assert();
				return run;
			};
			IAssetValuationRun costRun = individual(changed), plainRun = individual(plain);
			// A cost-change journal detail on the first valuation makes the rollback treat its run
			// as generated for an initial-cost change.
			changed.AddJournalDetails(50m, AssetValuationJournalTranType.AssetInitialCost).Assert();

			Assert.Equal("Cannot rollback run, " + costRun.AssetValuationRunNumberKey + ", because this run was generated for a change to the initial cost of valuation, " + changed.ValuationKey + ".", RollBack(costRun).Description);
			Assert.True(RollBack(plainRun).IsSuccess);
			AssetValuation back = Db.Reload(plain);
			Assert.Equal(new[] { 1000m, 0m }, new[] { back.WrittenDownValue, back.AccumulatedDepreciation });
			// Rollback also removes the run's single depreciation.
			Assert.Equal(0, plainRun.Depreciations.Count);
		}

		[Fact]
		public void RevaluationRunIsRolledBackUnlessTheValuationWasDepreciatedPastIt()
		{
			AssetValuationBook book = Db.Book();
			AssetValuationGroup group = Db.Group();
			AssetValuation v = Valuation(group, book, 1000m);
			Valuation(group, book, 500m);
			IAssetValuationRun early = Db.NewRun(group, Jun94, AssValRunType.Revaluation);
			// No handler key is given, so the formula is empty; the early run still succeeds
			// before the depreciation run is placed after it.
			Revalue(Revaluation(early, group, book, RevaluateMethod.RevaluationUsingMarketValue)).Assert();
			Depreciate(group, book, Dec94);
			IAssetValuationRun late = Db.NewRun(group, new DateTime(1995, 6, 30), AssValRunType.Revaluation), empty = Db.NewRun(group, new DateTime(1995, 6, 30), AssValRunType.Revaluation);
			Revalue(Revaluation(late, group, book, RevaluateMethod.GrossRevaluation)).Assert();
			// Both valuations of the group get a gross revaluation row under the late run.
			Assert.Equal(2, Db.Rows<IRevaluation>("RevaluationCollection", "Revaluation.AssetValuationRun", late.AssetValuationRunNumberKey).Length);

			// The message names the run and only the first valuation, the one added first, though
			// both were depreciated past the revaluation.
			Assert.Equal("Cannot rollback the run. Depreciation has been performed past revaluation. Run and valuation: " + early.AssetValuationRunNumberKey + " " + v.ValuationKey + ".", RollBack(early).Description);
			// A revaluation run with no revaluation rows is refused with its own message, separate
			// from the one for depreciation runs.
			Assert.Equal("Cannot rollback run, " + empty.AssetValuationRunNumberKey + ". There are no revaluations associated with this run. It may have already been rolled back.", RollBack(empty).Description);
			Assert.True(RollBack(late).IsSuccess);
			Assert.Empty(Db.Rows<IRevaluation>("RevaluationCollection", "Revaluation.AssetValuationRun", late.AssetValuationRunNumberKey));
			Assert.False(Db.Exists<IAssetValuationRun>("AssetValuationRun", x => x.AssetValuationRunNumberKey = late.AssetValuationRunNumberKey));
			// Rolling back the late run leaves the early run's two revaluations in place.
			Assert.Equal(2, Db.Reload(early).Revaluations.Count);
		}

		#endregion

		#region Valuation history

		[Fact]
		public void HistoryLookUpsFindTheSnapshotsOfAValuation()
		{
			AssetValuationBook book = Db.Book();
			AssetValuationGroup group = Db.Group();
			AssetValuation v = Valuation(group, book, 1000m);
			IAssetValuationRun first = Depreciate(group, book, Jun94), later = Depreciate(group, book, Dec94);
			AVHistoryFunctions history = Db.Functions().History;

			// Saved (no date), depreciated to 30 Jun, depreciated to 31 Dec: oldest first.
			IValuationHistoryCollection all = history.GetHistoriesByAssetValuation(v);
			IValuationHistory[] h = all.Cast<IValuationHistory>().ToArray();
			// Three snapshots, oldest first: the plain save with no date, then one per
			// depreciation run.
			Assert.Equal(new[] { DateTime.MinValue, Jun94, Dec94 }, h.Select(x => x.ValuationDate));
			Assert.Equal(new[] { 1, first.AssetValuationRunNumberKey, later.AssetValuationRunNumberKey }, h.Select(x => x.AssetValuationRunKey));
			Assert.Equal(h.Select(x => x.AssetValuationHistoryKey), history.GetHistoryByAsset(v.Asset).Cast<IValuationHistory>().Select(x => x.AssetValuationHistoryKey));
			// The v-and-date overload only finds snapshots dated strictly before the date: with
			// Dec94 the Dec94 snapshot is skipped and h[1] is returned, while the next day returns
			// h[2].
			Assert.Equal(h[1].AssetValuationHistoryKey, history.GetLastHistoryBeforeStartOfPeriod(v, Dec94).AssetValuationHistoryKey);
			Assert.Equal(h[2].AssetValuationHistoryKey, history.GetLastHistoryBeforeStartOfPeriod(v, new DateTime(1995, 1, 1)).AssetValuationHistoryKey);
			// The overload taking a collection returns an element of that collection itself, hence
			// Assert.Same.
			Assert.Same(h[1], history.GetLastHistoryBeforeStartOfPeriod(all, new DateTime(1994, 7, 1)));
			// The period look-up includes a snapshot dated on the given day: Jun94 gives h[1], a
			// later date in the same year still gives h[1], and the next year gives h[2].
			Assert.Same(h[1], history.GetLastHistoryForAPeriod(all, Jun94));
			Assert.Same(h[1], history.GetLastHistoryForAPeriod(all, new DateTime(1994, 9, 30)));
			Assert.Same(h[2], history.GetLastHistoryForAPeriod(all, new DateTime(1995, 3, 31)));

			IValuationHistory found = null;
			// Descending order on ValuationDate makes the Dec94 snapshot the one returned.
			history.GetHistoryByAssetValuation(v, Dec94, ref found, "ValuationHistory.ValuationDate", Welririx.Core.Data.OrderByDirection.Descending).Assert();
			Assert.Equal(h[2].AssetValuationHistoryKey, found.AssetValuationHistoryKey);

			IValuationHistory previous = null;
			history.GetPreviousHistoryByAssetValuationAndRun(v, later, ref previous).Assert();
			Assert.Equal(h[1].AssetValuationHistoryKey, previous.AssetValuationHistoryKey);
			// Once the first run is flagged rolled back, the snapshot before the later run is the saved one.
			history.UpdateHistorySetRunToRolledBack(first).Assert();
			history.GetPreviousHistoryByAssetValuationAndRun(v, later, ref previous).Assert();
			Assert.Equal(h[0].AssetValuationHistoryKey, previous.AssetValuationHistoryKey);
			Assert.Equal(2, history.GetHistoriesByAssetValuation(v).Count);

			// Restore without saving gives the valuation as it was; the database keeps the later state.
			IAssetValuation restored = history.RestoreAssetValuationHistory(h[1], false);
			Assert.Equal(new[] { 950.44m, 49.56m }, new[] { restored.WrittenDownValue, restored.AccumulatedDepreciation });
			Assert.Equal(Dec94, Db.Reload(v).ValuationDate);
			history.RestoreAssetValuationHistory(h[1], true);
			Assert.Equal(Jun94, Db.Reload(v).ValuationDate);
			// Saving the restore took a new snapshot of 30 Jun, its second calculation: now the latest of that date.
			IValuationHistory latest = history.GetLatestHistory(h[1]);
			// The saved restore is a second calculation for the same date, so it becomes the
			// latest snapshot for h[1]'s date, with a key above all earlier ones.
			Assert.Equal(2, latest.RecalculationNumber);
			Assert.True(latest.AssetValuationHistoryKey > h[2].AssetValuationHistoryKey);
		}

		#endregion
	}
}
