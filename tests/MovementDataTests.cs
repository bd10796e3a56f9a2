using System;
using System.Linq;
using Welririx.Core;
using Welririx.Core.BatchManager.BatchTasks;
using Welririx.Core.BatchProcessing;
using Welririx.Core.Data;
using Welririx.Resources;
using Welririx.WorkManagement;
using Xunit;

namespace Welririx.AssetManagement.AssetValuation.Tests
{
	/// <summary>Movement data: the scheduler runs MovementDataRun with task type "1" (generate) or "2" (delete). Years 1999-2004.</summary>
	public class MovementDataTests
	{
		/// <summary>Monthly accounting periods 1999-2004 and the user's employee row.</summary>
		static MovementDataTests()
		{
			Db.Calendar(1999, 2004);
			Employee e = Db.New<Employee>("Welririx.Resources.Employee");
			e.EmployeeID = Db.User.UserName;
			if (e.LoadByKey().IsNoDataFound && !e.Add().IsSuccess)
				e.LoadByKey().Assert();
		}

		private static AssetValuation NewValuation(AssetValuationBook book, DateTime acquired, decimal cost, DateTime valuedTo)
		{
			AssetValuation v = Db.Valuation(book, acquired, cost, add: false);
			v.ValuationDate = valuedTo;
			v.Add().Assert();
			return v;
		}

		private static void Depreciate(AssetValuation v, DateTime through, decimal amount)
		{
			ValuationDepreciation d = Db.New<ValuationDepreciation>("ValuationDepreciation");
			d.Valuation.ValuationKey = v.ValuationKey;
			d.CalculatedThroughDate = through;
			d.EffectiveDate = through;
			d.CalculatedDepreciationAmount = amount;
			d.Add().Assert();
		}

		/// <summary>The scheduler's part: the schedule row with its task and condition, then the run of the process class.</summary>
		private static Result Run(string taskType, MovementDataConfig condition, out MovementDataRun run, out IWelririxBatchTask task, int batchSize = 0)
		{
			task = Db.Task(condition, taskType, batchSize);
			Result r = BatchManager.Run(typeof(MovementDataRun).FullName, task);
			run = Db.Rows<MovementDataRun>("MovementDataRunCollection", "MovementDataRun.Schedule", task.Schedule.ScheduleKey).FirstOrDefault();
			return r;
		}

		private static AssetValuationMovement[] Movements(AssetValuation v)
		{
			AssetValuationMovementCollection c = Db.New<AssetValuationMovementCollection>("AssetValuationMovementCollection");
			c.Valuation = v.ValuationKey;
			c.SetOrderBy("EffectiveDate", OrderByDirection.Ascending);
			c.Load();
			return c.OfType<AssetValuationMovement>().ToArray();
		}

		private static DateTime[] Months(AssetValuation v) { return Movements(v).Select(m => m.EffectiveDate).ToArray(); }

		private static DateTime D(int y, int m, int d) { return new DateTime(y, m, d); }

		[Fact]
		public void GenerationRunBuildsOneMovementPerPeriodPageByPage()
		{
			AssetValuationBook book = Db.Book();
			// A: acquired 10 Jan 2001, 12000, valued to 30 Apr: depreciation 100 a month, a capital work order of
			// 1000 completed 20 Feb, a gross revaluation on 15 Mar (replacement 14000, market 12600).
			AssetValuation a = NewValuation(book, D(2001, 1, 10), 12000, D(2001, 4, 30));
			for (int m = 1; m <= 4; m++) Depreciate(a, D(2001, m, 1).AddMonths(1).AddDays(-1), 100);
			WorkOrder wo = Db.New<WorkOrder>("Welririx.WorkManagement.WorkOrder");
			wo.Asset = a.Asset;
			wo.InitiatedDateTime = D(2001, 2, 5);
			wo.CompletedDateTime = D(2001, 2, 20);
			wo.IsCompleted = true;
			wo.AssetValuationType = "CAPITA";
			wo.Add().Assert();
			LaborCost labor = Db.New<LaborCost>("Welririx.WorkManagement.LaborCost");
			labor.WorkOrder = wo.WorkOrderKey;
			labor.TotalCost = 1000;
			labor.Add().Assert();
			Db.Revaluation(a, D(2001, 3, 15), 12600, 14000, method: RevaluateMethod.GrossRevaluation);
			// C: acquired 1 Feb 2001, 6000, disposed of 20 Mar for 5000 at a loss of 500; depreciation 50 to Feb, 30 to 20 Mar.
			AssetValuation c = NewValuation(book, D(2001, 2, 1), 6000, D(2001, 3, 31));
			c.DisposalDate = D(2001, 3, 20);
			c.DisposalValue = 5000;
			c.ProfitLoss = -500;
			c.Update().Assert();
			Depreciate(c, D(2001, 2, 28), 50);
			Depreciate(c, D(2001, 3, 20), 30);
			// N: never valued, so it gets no movements but still counts as processed.
			AssetValuation n = NewValuation(book, D(2001, 2, 1), 500, DateTime.MinValue);

			// Three valuations in pages of two.
			Result r = Run("1", new MovementDataConfig { BookID = book.Code }, out MovementDataRun run, out IWelririxBatchTask task, 2);

			Assert.True(r.IsSuccess, r.ToString());
			// The task's run number, saved on the schedule row.
			Schedule saved = Db.New<Schedule>(typeof(Schedule).FullName);
			saved.ScheduleKey = task.Schedule.ScheduleKey;
			Assert.Equal(run.MovementDataRunKey.ToString(), saved.RunNumber);
			Assert.Equal(3, run.NumberProcessed);
			Assert.Equal(6, run.NumberAdded);       // A: Jan-Apr, C: Feb-Mar (periods starting before the valuation date)
			Assert.Equal(2, run.BatchSize);
			Assert.True(run.EndDateTime >= run.StartDateTime && run.StartDateTime > DateTime.MinValue);
			Assert.Empty(Movements(n));

			AssetValuationMovement[] ma = Movements(a);
			Assert.Equal(new[] { D(2001, 1, 1), D(2001, 2, 1), D(2001, 3, 1), D(2001, 4, 1) }, ma.Select(m => m.EffectiveDate));
			// Jan: the initial cost comes in; depreciation 100.
			Assert.Equal(new decimal[] { 0, 100, 0, 12000, 100, 12000 }, new[] { ma[0].AccumulatedDepreciationPeriodstart, ma[0].AccumulatedDepreciationPeriodEnd,
				ma[0].CurrentCostPeriodStart, ma[0].InitialCostCurrentPeriod, ma[0].DepreciationCurrentPeriod, ma[0].CurrentCostPeriodEnd });
			// Feb: cost 12000 carried over, work order capitalised: improved value 12000 + 1000 = 13000.
			Assert.Equal(new decimal[] { 100, 200, 12000, 0, 1000, 13000, 13000 }, new[] { ma[1].AccumulatedDepreciationPeriodstart, ma[1].AccumulatedDepreciationPeriodEnd,
				ma[1].CurrentCostPeriodStart, ma[1].InitialCostCurrentPeriod, ma[1].CapitalisedCostCurrentPeriod, ma[1].ImprovedValuePriorToRevalPeriodEnd, ma[1].CurrentCostPeriodEnd });
			// Mar: the gross revaluation resets accumulated depreciation to 14000 - 12600 = 1400, then +100 = 1500;
			// brought to account 1400; gross write-back = depreciation to 15 Mar = 200; net write-back 0 (no net revaluation);
			// increment 12600 - 13000 + 1400 = 1000; closing cost 13000 - 0 + 1000 = 14000.
			Assert.Equal(new decimal[] { 200, 1500, 100, 1400, 200, 0, 1000, 14000 }, new[] { ma[2].AccumulatedDepreciationPeriodstart, ma[2].AccumulatedDepreciationPeriodEnd,
				ma[2].DepreciationCurrentPeriod, ma[2].RevaluationAccumulatedDepreciationBroughtToAccount, ma[2].RevalAccumDeprecWrittenBackGrossCurrentPeriod,
				ma[2].RevalAccumDeprecWrittenBackNetCurrentPeriod, ma[2].RevalIncrementDecrementCurrentPeriod, ma[2].CurrentCostPeriodEnd });
			// Apr: 1500 + 100 = 1600; nothing else moves.
			Assert.Equal(new decimal[] { 1500, 1600, 14000, 0, 14000 }, new[] { ma[3].AccumulatedDepreciationPeriodstart, ma[3].AccumulatedDepreciationPeriodEnd,
				ma[3].CurrentCostPeriodStart, ma[3].RevalIncrementDecrementCurrentPeriod, ma[3].CurrentCostPeriodEnd });

			AssetValuationMovement[] mc = Movements(c);
			Assert.Equal(new[] { D(2001, 2, 1), D(2001, 3, 1) }, mc.Select(m => m.EffectiveDate));
			Assert.Equal(new decimal[] { 0, 0, 0 }, new[] { mc[0].DisposalsCurrentPeriod, mc[0].ProceedsOnDisposalCurrentPeriod, mc[0].ProfitLossOnSaleCurrentPeriod });
			// Mar: disposal = written-down value at start (no history before: the cost 6000) + accumulated depreciation 50 = 6050;
			// depreciation written back = 50 + 30 = 80; improved value 6000 - 6050 = -50.
			Assert.Equal(new decimal[] { 6000, 50, 6050, 5000, -500, 80, -50 }, new[] { mc[1].WrittenDownValuePeriodStart, mc[1].AccumulatedDepreciationPeriodstart,
				mc[1].DisposalsCurrentPeriod, mc[1].ProceedsOnDisposalCurrentPeriod, mc[1].ProfitLossOnSaleCurrentPeriod,
				mc[1].DisposalsDepreciationWrittenBackCurrentPeriod, mc[1].ImprovedValuePriorToRevalPeriodEnd });
		}

		[Fact]
		public void LaterRunContinuesAfterTheLastStoredMovementAndAddsNothingWhenCovered()
		{
			AssetValuationBook book = Db.Book();
			AssetValuation a = NewValuation(book, D(2003, 1, 10), 1000, D(2003, 3, 31));
			MovementDataConfig byBook = new MovementDataConfig { BookID = book.Code };
			Assert.True(Run("1", byBook, out MovementDataRun first, out _).IsSuccess);
			Assert.Equal(3, first.NumberAdded);     // Jan, Feb, Mar

			// Same valuation date: the period after the last movement (Apr) starts after it, so nothing is added.
			Result again = Run("1", byBook, out MovementDataRun second, out _);
			Assert.True(again.IsSuccess, again.ToString());
			Assert.Equal(new[] { 1, 0 }, new[] { second.NumberProcessed, second.NumberAdded });

			// Valued on to 31 May: Apr and May follow on from the stored Mar row (its closing cost 1000, no initial cost again).
			a.ValuationDate = D(2003, 5, 31);
			a.Update().Assert();
			Assert.True(Run("1", byBook, out MovementDataRun third, out _).IsSuccess);
			Assert.Equal(2, third.NumberAdded);
			AssetValuationMovement[] m = Movements(a);
			Assert.Equal(new[] { D(2003, 1, 1), D(2003, 2, 1), D(2003, 3, 1), D(2003, 4, 1), D(2003, 5, 1) }, m.Select(x => x.EffectiveDate));
			Assert.Equal(new decimal[] { 1000, 0, 1000 }, new[] { m[3].CurrentCostPeriodStart, m[3].InitialCostCurrentPeriod, m[3].CurrentCostPeriodEnd });

			// Valuation date moved back before the last movement (1 May): CreateMovementData refuses it with a Result built
			// from the success it holds, so the run goes on, adds nothing and passes the message on.
			a.ValuationDate = D(2003, 4, 30);
			a.Update().Assert();
			Result back = Run("1", byBook, out MovementDataRun fourth, out _);
			Assert.True(back.IsSuccess, back.ToString());
			Assert.Contains("later or equal to the calculated through date", back.Message);
			Assert.DoesNotContain("later or equal", again.Message);
			Assert.Equal(new[] { 1, 0 }, new[] { fourth.NumberProcessed, fourth.NumberAdded });
			Assert.Equal(5, Movements(a).Length);
		}

		[Fact]
		public void WrittenDownValuesComeFromTheDatedHistoriesOfTheDepreciationRuns()
		{
			AssetValuationBook book = Db.Book();
			AssetValuation v = Db.Valuation(book, D(2000, 1, 1), 12000);
			AssetValuationGroup group = Db.Group(v);
			// Straight line 1200 a year over 365.25 days: 31 days to 31 Jan 11898.15, 29 more to 29 Feb 11802.87, 31 more to 31 Mar 11701.02.
			foreach (DateTime through in new[] { D(2000, 1, 31), D(2000, 2, 29), D(2000, 3, 31) })
				Assert.True(Db.Depreciate(group, book.Code, through, out _).IsSuccess);

			Assert.True(Run("1", new MovementDataConfig { ValuationNumber = v.ValuationKey }, out _, out _).IsSuccess);

			AssetValuationMovement[] m = Movements(v);
			Assert.Equal(new decimal[] { 12000, 11898.15m, 11898.15m, 11802.87m, 11802.87m, 11701.02m }, m.SelectMany(x => new[] { x.WrittenDownValuePeriodStart, x.WrittenDownValuePeriodEnd }));
		}

		[Fact]
		public void DeletionRunRemovesTheSelectedMovementsFromTheDate()
		{
			AssetValuationBook book = Db.Book(), other = Db.Book();
			AssetValuation p = NewValuation(book, D(2002, 1, 5), 1000, D(2002, 4, 30));   // Jan-Apr
			AssetValuation q = NewValuation(book, D(2002, 2, 5), 1000, D(2002, 3, 31));   // Feb-Mar
			AssetValuation o = NewValuation(other, D(2002, 1, 5), 1000, D(2002, 4, 30));  // Jan-Apr, other book
			Assert.True(Run("1", new MovementDataConfig { BookID = book.Code }, out _, out _).IsSuccess);
			Assert.True(Run("1", new MovementDataConfig { BookID = other.Code }, out _, out _).IsSuccess);

			// The date goes to the DELETE as a date (DbType.Date): its time of day is dropped, so 1 Mar itself is included.
			DateTime from = D(2002, 3, 1).AddHours(12);
			Result r = Run("2", new MovementDataConfig { BookID = book.Code, DeleteFromDate = from }, out MovementDataRun run, out _);

			Assert.True(r.IsSuccess, r.ToString());
			Assert.Equal(3, run.NumberDeleted);     // p: Mar, Apr; q: Mar
			Assert.Equal(from, run.DeleteFromDate);
			Assert.True(run.EndDateTime >= run.StartDateTime && run.StartDateTime > DateTime.MinValue);
			Assert.Equal(new[] { D(2002, 1, 1), D(2002, 2, 1) }, Months(p));
			Assert.Equal(new[] { D(2002, 2, 1) }, Months(q));
			Assert.Equal(4, Months(o).Length);
		}

		[Fact]
		public void GenerationAndDeletionSelectByGroupOrByValuation()
		{
			AssetValuationBook book = Db.Book();
			AssetValuation x = NewValuation(book, D(2004, 1, 5), 1000, D(2004, 2, 29));   // Jan, Feb
			AssetValuation y = NewValuation(book, D(2004, 1, 5), 1000, D(2004, 2, 29));
			AssetValuation z = NewValuation(book, D(2004, 1, 5), 1000, D(2004, 2, 29));   // not in the group
			AssetValuationGroup group = Db.Group(x, y);

			// By group, in pages of two: a full page, then an empty one.
			Result r = Run("1", new MovementDataConfig { ValuationGroup = group.AssetValuationGroupKey }, out MovementDataRun byGroup, out _, 2);
			Assert.True(r.IsSuccess, r.ToString());
			Assert.Equal(new[] { 2, 4 }, new[] { byGroup.NumberProcessed, byGroup.NumberAdded });
			Assert.Equal(new[] { 2, 2, 0 }, new[] { Movements(x).Length, Movements(y).Length, Movements(z).Length });

			// By valuation.
			r = Run("1", new MovementDataConfig { ValuationNumber = z.ValuationKey }, out MovementDataRun byValuation, out _);
			Assert.True(r.IsSuccess, r.ToString());
			Assert.Equal(new[] { 1, 2 }, new[] { byValuation.NumberProcessed, byValuation.NumberAdded });
			Assert.Equal(2, Movements(z).Length);

			// Deletion of one valuation's movements, no date: all of them.
			r = Run("2", new MovementDataConfig { ValuationNumber = x.ValuationKey }, out MovementDataRun delValuation, out _);
			Assert.True(r.IsSuccess, r.ToString());
			Assert.Equal(2, delValuation.NumberDeleted);
			Assert.Equal(new[] { 0, 2, 2 }, new[] { Movements(x).Length, Movements(y).Length, Movements(z).Length });

			// Deletion by group from Feb: y's Feb only (x has none left, z is outside the group).
			r = Run("2", new MovementDataConfig { ValuationGroup = group.AssetValuationGroupKey, DeleteFromDate = D(2004, 2, 1) }, out MovementDataRun delGroup, out _);
			Assert.True(r.IsSuccess, r.ToString());
			Assert.Equal(1, delGroup.NumberDeleted);
			Assert.Equal(new[] { 0, 1, 2 }, new[] { Movements(x).Length, Movements(y).Length, Movements(z).Length });
		}

		[Fact]
		public void RunWhoseConditionNamesAnUnknownBookFailsAndChangesNothing()
		{
			AssetValuationBook book = Db.Book();
			AssetValuation v = NewValuation(book, D(1999, 3, 5), 1000, D(1999, 4, 30));
			MovementDataConfig bad = new MovementDataConfig { ValuationNumber = v.ValuationKey, BookID = Db.Code("NO") };

			// The run row cannot be added, so nothing is generated.
			Result r = Run("1", bad, out MovementDataRun run, out _);
			Assert.False(r.IsSuccess);
			Assert.Equal((long)GenericError.InvalidRecord, r.Code);
			Assert.Null(run);
			Assert.Empty(Movements(v));

			// Nor is anything deleted.
			Assert.True(Run("1", new MovementDataConfig { ValuationNumber = v.ValuationKey }, out _, out _).IsSuccess);
			r = Run("2", bad, out run, out _);
			Assert.False(r.IsSuccess);
			Assert.Null(run);
			Assert.Equal(2, Movements(v).Length);
		}
	}
}
