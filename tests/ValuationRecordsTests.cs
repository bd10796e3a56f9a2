/*
 * Tests that the valuation record components (run, journal, journal detail, revenue history,
 * valuation revenue) add, load, update and delete their rows, and how each reports and undoes a
 * failed save. The first test takes each record through add, reload by key, update and delete; the
 * run is made first because the journal and detail point at it. The second test plants a check
 * constraint and a delete trigger on the class's table from a separate connection. It makes saves
 * fail inside a host transaction and counts committed rows on other connections to see what each
 * failure left. Its finally block ends any open transaction and drops what it planted.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Xunit;

namespace Welririx.AssetManagement.AssetValuation.Tests
{
	/// <summary>The valuation records (journals, journal details, revenue history, valuation revenue, runs) saved through their components.</summary>
	public class ValuationRecordsTests
	{
		/// <summary>
		/// One date serves as the run's scheduled date and as the transaction date of the journal
		/// and its detail.
		/// </summary>
		private static readonly DateTime On = new DateTime(2013, 6, 30);

		[Fact]
		public void EachRecordIsAddedLoadedUpdatedAndDeleted()
		{
			AssetValuation v = Db.Valuation(Db.Book(), new DateTime(2013, 1, 1), 1000m);
			AssetValuationGroup group = Db.Group(v);

			// The run is made first because the journal and the journal detail below take it as
			// their AssValRunKey.
			AssetValuationRun run = Db.New<AssetValuationRun>("AssetValuationRun");
			run.AssValGrpKey = group;
			run.RunType = AssValRunType.Depreciation;
			run.ScheduledDate = On;
			Assert.True(run.Add().IsSuccess);
			// Reloading by the key Add assigned checks the stored row rather than the fields still
			// held in memory.
			run = Db.Load<AssetValuationRun>("AssetValuationRun", x => x.AssetValuationRunNumberKey = run.AssetValuationRunNumberKey);
			Assert.Equal(group.AssetValuationGroupKey, run.AssValGrpKey.AssetValuationGroupKey);
			Assert.Equal(AssValRunType.Depreciation, run.RunType);
			run.NumDepre = 4;
			Assert.True(run.Update().IsSuccess);
			Assert.Equal(4, Db.Reload(run).NumDepre);

			AssetValuationJournal journal = Db.New<AssetValuationJournal>("AssetValuationJournal");
			journal.ValuationKey = v;
			journal.AssValRunKey = run;
			journal.BudgetNumber = "BN-16";
			journal.Amount = 250m;
			journal.DebitCredit = DebitCreditTransaction.Debit;
			journal.TransactionDate = On;
			Assert.True(journal.Add().IsSuccess);
			journal = Db.Load<AssetValuationJournal>("AssetValuationJournal", x => x.AssetValuationJournalKey = journal.AssetValuationJournalKey);
			Assert.Equal(v.ValuationKey, journal.ValuationKey.ValuationKey);
			Assert.Equal(run.AssetValuationRunNumberKey, journal.AssValRunKey.AssetValuationRunNumberKey);
			Assert.Equal("BN-16", journal.BudgetNumber);
			journal.DebitCredit = DebitCreditTransaction.Credit;
			Assert.True(journal.Update().IsSuccess);
			Assert.Equal(DebitCreditTransaction.Credit, Db.Load<AssetValuationJournal>("AssetValuationJournal", x => x.AssetValuationJournalKey = journal.AssetValuationJournalKey).DebitCredit);

			AssetValuationJournalDetails detail = Db.New<AssetValuationJournalDetails>("AssetValuationJournalDetails");
			detail.ValuationKey = v;
			detail.AssValRunKey = run;
			detail.TransactionType = AssetValuationJournalTranType.AssetInitialCost;
			detail.Amount = 120m;
			detail.TransactionDate = On;
			Assert.True(detail.Add().IsSuccess);
			detail = Db.Load<AssetValuationJournalDetails>("AssetValuationJournalDetails", x => x.AssetValuationJournalDetaiKey = detail.AssetValuationJournalDetaiKey);
			Assert.Equal(run.AssetValuationRunNumberKey, detail.AssValRunKey.AssetValuationRunNumberKey);
			Assert.Equal(120m, detail.Amount);
			detail.Amount = 130m;
			Assert.True(detail.Update().IsSuccess);
			Assert.Equal(130m, Db.Load<AssetValuationJournalDetails>("AssetValuationJournalDetails", x => x.AssetValuationJournalDetaiKey = detail.AssetValuationJournalDetaiKey).Amount);

			RevenueHistory history = Db.New<RevenueHistory>("RevenueHistory");
			history.Valuation = v;
			history.Description = "Rent 2012";
			history.ChargeRate = 2.5m;
			history.EstimatedAnnualQuantity = 400;
			Assert.True(history.Add().IsSuccess);
			history = Db.Load<RevenueHistory>("RevenueHistory", x => x.RevenueHistoryKey = history.RevenueHistoryKey);
			Assert.Equal(v.ValuationKey, history.Valuation.ValuationKey);
			Assert.Equal(2.5m, history.ChargeRate);
			history.AnnualRevenue = 1000m;
			Assert.True(history.Update().IsSuccess);
			Assert.Equal(1000m, Db.Load<RevenueHistory>("RevenueHistory", x => x.RevenueHistoryKey = history.RevenueHistoryKey).AnnualRevenue);

			ValuationRevenue revenue = Db.New<ValuationRevenue>("ValuationRevenue");
			revenue.Valuation = v;
			revenue.Description = "Rent";
			revenue.ChargeRate = 3m;
			Assert.True(revenue.Add().IsSuccess);
			revenue = Db.Load<ValuationRevenue>("ValuationRevenue", x => x.RevenueKey = revenue.RevenueKey);
			Assert.Equal("Rent", revenue.Description);
			revenue.PreviousYearRevenue = 1000m;
			Assert.True(revenue.Update().IsSuccess);
			Assert.Equal(1000m, Db.Load<ValuationRevenue>("ValuationRevenue", x => x.RevenueKey = revenue.RevenueKey).PreviousYearRevenue);

			// The run is deleted last, after the journal and detail that refer to it.
			Assert.True(journal.Delete().IsSuccess);
			Assert.True(detail.Delete().IsSuccess);
			Assert.True(history.Delete().IsSuccess);
			Assert.True(revenue.Delete().IsSuccess);
			Assert.True(run.Delete().IsSuccess);
			Assert.False(Db.Exists<AssetValuationJournal>("AssetValuationJournal", x => x.AssetValuationJournalKey = journal.AssetValuationJournalKey));
			Assert.False(Db.Exists<AssetValuationJournalDetails>("AssetValuationJournalDetails", x => x.AssetValuationJournalDetaiKey = detail.AssetValuationJournalDetaiKey));
			Assert.False(Db.Exists<RevenueHistory>("RevenueHistory", x => x.RevenueHistoryKey = history.RevenueHistoryKey));
			Assert.False(Db.Exists<ValuationRevenue>("ValuationRevenue", x => x.RevenueKey = revenue.RevenueKey));
			Assert.False(Db.Exists<IAssetValuationRun>("AssetValuationRun", x => x.AssetValuationRunNumberKey = run.AssetValuationRunNumberKey));
		}

		/// <summary>
		/// Each record's save inside the host's transaction: a record whose valuation is missing fails with the class's
		/// check code, one the database refuses fails with the class's own code and severity, and both roll back to their
		/// save point only; then Update and Delete refused by the database give 2032/2033, change nothing and leave no
		/// transaction open. checkCode 0: the class has no failing check (the run reports a missing group as a warning).
		/// </summary>
		[Theory]
		[InlineData("AssetValuationJournal", "AMOUNT", 6880001, ResultSeverity.SevereError)]
		[InlineData("AssetValuationJournalDetails", "AMOUNT", 6882001, ResultSeverity.Severe)]
		[InlineData("RevenueHistory", "CHRGRATE", 2832002, ResultSeverity.Error)]
		[InlineData("ValuationRevenue", "CHRGRATE", 2831005, ResultSeverity.Critical)]
		[InlineData("AssetValuationRun", "NUMDEPRE", 0, ResultSeverity.Error)]
		public void FailedSaveGivesTheClassResultAndRollsBackOnlyItsOwnWork(string className, string column, long checkCode, ResultSeverity severity)
		{
			// Ok passes every planted rule, Refused is rejected by the CHECK on insert and update,
			// and Kept is accepted but blocks deletion through the trigger.
			const int Ok = 11, Refused = 7717, Kept = 5515;
			AssetValuation v = Db.Valuation(Db.Book(), new DateTime(2012, 1, 1), 500m);
			IComponent kept = Record(className, v.ValuationKey, Ok);
			SchemaTable table = kept.GetTheSchemaTable();
			string key = table.PrimaryKeyColl[0];
			Assert.True(Record(className, v.ValuationKey, Ok).Add().IsSuccess); // the table is there

			CDBProvider provider = Db.User.GetProvider();
			// An eight-hex-digit random suffix keeps the constraint, function and trigger names
			// apart from those of another run of this test on the same database.
			string name = "h_job16_" + Guid.NewGuid().ToString("N").Substring(0, 8);
			// NOT VALID leaves rows already stored unchecked, so only new inserts and updates meet
			// the rule; IS DISTINCT FROM also lets a null pass. The trigger fires only when the
			// old value is Kept, so rows holding Ok can still be deleted.
			OwnConnection("ALTER TABLE " + table.FullName + " ADD CONSTRAINT " + name + " CHECK (" + column + " IS DISTINCT FROM " + Refused + ") NOT VALID;"
				+ "CREATE FUNCTION public." + name + "() RETURNS trigger AS $$ BEGIN RAISE EXCEPTION 'refused'; END $$ LANGUAGE plpgsql;"
				+ "CREATE TRIGGER " + name + " BEFORE DELETE ON " + table.FullName + " FOR EACH ROW WHEN (OLD." + column + " = " + Kept + ") EXECUTE FUNCTION public." + name + "()");
			try
			{
				// All three saves run inside one host transaction, so the kept row survives the
				// Commit only if each failed save rolls back no further than its own work.
				provider.BeginTransaction("h_job16_host");
				Assert.True(kept.Add().IsSuccess);
				IComponent invalid = Record(className, 999999999, Ok); // no such valuation
				// With checkCode 0 the invalid record is never added, since that class has no
				// check that fails.
				Result checkResult = checkCode == 0 ? null : invalid.Add();
				IComponent refused = Record(className, v.ValuationKey, Refused);
				Result refusedResult = refused.Add();
				provider.Commit("h_job16_host");

				if (checkCode != 0)
				{
					Assert.Equal(checkCode, checkResult.Code);
					// Counts come from a separate connection, so 0 means the row was never
					// committed, not just that it is invisible to this session.
					Assert.Equal(0, Committed(table, key, invalid.GetDataValue(key)));
				}
				Assert.Equal(2031, refusedResult.Code);
				Assert.Equal(severity, refusedResult.Severity);
				Assert.Equal(0, Committed(table, key, refused.GetDataValue(key)));
				Assert.Equal(1, Committed(table, key, kept.GetDataValue(key))); // committed: seen from another connection

				IComponent edit = Reload(className, key, kept.GetDataValue(key));
				// Setting the value to Refused makes the CHECK reject the UPDATE.
				edit.SetDataValue(column, Value(column, Refused)).Assert();
				Result updateResult = edit.Update();
				Assert.Equal(2032, updateResult.Code);
				Assert.Equal(severity, updateResult.Severity);
				edit = Reload(className, key, kept.GetDataValue(key));
				// The reload shows Ok still stored, so the refused update changed nothing.
				Assert.Equal(Ok, Convert.ToInt32(edit.GetDataValue(column)));
				edit.SetDataValue(column, Value(column, Kept)).Assert();
				Assert.True(edit.Update().IsSuccess);
				// MAX over the single row reads back its column value, which Committed converts to
				// the int 5515.
				Assert.Equal(Kept, Committed(table, key, kept.GetDataValue(key), "MAX(" + column + ")"));

				// The column now holds Kept, so the trigger raises and the delete is refused.
				Result deleteResult = Reload(className, key, kept.GetDataValue(key)).Delete();
				Assert.Equal(2033, deleteResult.Code);
				Assert.Equal(severity, deleteResult.Severity);
				Assert.Equal(1, Committed(table, key, kept.GetDataValue(key)));
				// A depth of 0 shows that neither the refused Update nor the refused Delete left a
				// transaction open.
				Assert.Equal(0, provider.TransactionDepth);
			}
			finally
			{
				// A save that left the host's transaction open holds the table: end it, or the clean-up cannot run.
				while (provider.TransactionDepth > 0)
					try { provider.Rollback(); } catch (Exception) { }
				// Dropping the function with CASCADE also removes the trigger that depends on it;
				// the constraint is dropped on its own.
				OwnConnection("ALTER TABLE " + table.FullName + " DROP CONSTRAINT IF EXISTS " + name + "; DROP FUNCTION IF EXISTS public." + name + "() CASCADE");
			}
			// The Kept row can be deleted only once the trigger is gone.
			Assert.True(Reload(className, key, kept.GetDataValue(key)).Delete().IsSuccess);
			Assert.Equal(0, Committed(table, key, kept.GetDataValue(key)));
		}

		/// <summary>A new record of the class for the valuation (a run has none), with the value in the column the test refuses.</summary>
		private static IComponent Record(string className, int valuationKey, int value)
		{
			// The component is created by class name, so one theory case drives each class through
			// IComponent alone.
			IComponent c = Db.New<IComponent>(className);
			// A run has no valuation column; NUMDEPRE is the only field set on it and is also the
			// column the theory refuses.
			if (className == "AssetValuationRun")
			{
				c.SetDataValue("NUMDEPRE", value).Assert();
				return c;
			}
			c.SetDataValue("ASSVALKEY", valuationKey).Assert();
			// As in the first test, the journal also gets a budget number and both revenue classes
			// a charge description.
			if (className == "AssetValuationJournal") c.SetDataValue("BUDGETNUMBER", "BN-16").Assert();
			if (className.Contains("Revenue")) c.SetDataValue("CHRGDESC", "Rent").Assert();
			// The value is stored as a decimal in CHRGRATE or AMOUNT; Value below makes the same
			// type choice for the later edits.
			c.SetDataValue(className.Contains("Revenue") ? "CHRGRATE" : "AMOUNT", (decimal)value).Assert();
			return c;
		}

		/// <summary>
		/// The types match those Record uses: NUMDEPRE gets an int and the other columns a decimal.
		/// </summary>
		private static object Value(string column, int value) { return column == "NUMDEPRE" ? (object)value : (decimal)value; }

		private static IComponent Reload(string className, string key, object value)
		{
			// Only the primary key column is set before loading, so the edit starts from the
			// stored row.
			return Db.Load<IComponent>(className, c => c.SetDataValue(key, value).Assert());
		}

		/// <summary>The count (or another aggregate) of the rows with the key, read on a connection of its own: only committed rows are seen.</summary>
		private static int Committed(SchemaTable table, string key, object value, string aggregate = "COUNT(*)")
		{
			// The connection string is read from WELRIRIX_DB, and this connection is separate from
			// the one the provider uses.
			using (Npgsql.NpgsqlConnection conn = new Npgsql.NpgsqlConnection(Environment.GetEnvironmentVariable("WELRIRIX_DB")))
			{
				conn.Open();
				Npgsql.NpgsqlCommand cmd = new Npgsql.NpgsqlCommand("SELECT " + aggregate + " FROM " + table.FullName + " WHERE " + key + " = @k", conn);
				// The key value goes in as a parameter; the table name, key column and aggregate
				// are joined into the SQL text.
				cmd.Parameters.AddWithValue("k", value);
				return Convert.ToInt32(cmd.ExecuteScalar());
			}
		}

		/// <summary>Runs statements on a connection of its own, outside any save's transaction (a lock the save left open fails it).</summary>
		private static void OwnConnection(string sql)
		{
			using (Npgsql.NpgsqlConnection conn = new Npgsql.NpgsqlConnection(Environment.GetEnvironmentVariable("WELRIRIX_DB")))
			{
				conn.Open();
				// lock_timeout is set first in the same batch, so the statements after it fail
				// after five seconds instead of waiting on a lock.
				new Npgsql.NpgsqlCommand("SET lock_timeout = '5s'; " + sql, conn).ExecuteNonQuery();
			}
		}
	}
}
