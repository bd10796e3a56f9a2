/*
 * These tests check saving of asset valuations through Add, Update and Delete and the obsolete
 * run-keyed methods, and they check validation before a save against a live database. NewValuation
 * builds an unsaved valuation with its own asset type. A test then saves it or passes it to the
 * validation functions, and reads back the stored row with Db.Reload and the history and journal
 * rows by valuation key. The rollback tests add a NOT VALID check constraint through a separate
 * connection so that one insert inside a save fails, and they drop the constraint again in a
 * finally block.
 */
using System;
using System.Data;
using Welririx.Core;
using Xunit;

namespace Welririx.AssetManagement.AssetValuation.Tests
{
	/// <summary>Saving a valuation (Add/Update/Delete) and validating one before save.</summary>
	public class ValuationSaveTests
	{
		/// <summary>
		/// Every valuation that NewValuation builds is acquired on this date, and the tests give
		/// disposal, held-for-sale and capitalised dates as offsets from it.
		/// </summary>
		private static readonly DateTime Acquired = new DateTime(2024, 1, 1);

		#region Save a valuation

		/// <summary>
		/// The figures set before Add are not what gets stored. The reloaded record has
		/// written-down and revalued amounts equal to the 1000 cost, zero depreciation and expense
		/// amounts, a residual life of 10 and a disposed flag of "N". Its capitalised date, set six
		/// months before acquisition, is moved to the acquisition date.
		/// </summary>
		[Fact]
		public void ValuationIsAddedWithDefaultsHistoryAndJournalThenUpdatedAndDeleted()
		{
			AssetValuation av = NewValuation(1000m);
			av.AccumulatedDepreciation = 5m;
			av.AnnualDepreciation = 6m;
			av.CapitalExpense = 7m;
			av.MaintenanceExpense = 8m;
			av.DepreciationResidualLife = 3;
			av.WrittenDownValue = 9m;
			av.RevaluedAmount = 11m;
			av.CapitalExpenditureDate = Acquired.AddMonths(-6);
			Assert.True(av.Add().IsSuccess);

			// The valuation is reloaded so that the asserts check the stored values and not the
			// object that was passed to Add.
			AssetValuation saved = Db.Reload(av);
			Assert.Equal(1000m, saved.WrittenDownValue);
			Assert.Equal(1000m, saved.RevaluedAmount);
			Assert.Equal(0m, saved.AccumulatedDepreciation);
			Assert.Equal(0m, saved.AnnualDepreciation);
			Assert.Equal(0m, saved.CapitalExpense);
			Assert.Equal(0m, saved.MaintenanceExpense);
			Assert.Equal(10d, saved.DepreciationResidualLife);
			Assert.Equal(Acquired, saved.CapitalExpenditureDate);
			Assert.Equal("N", saved.IsDisposed);

			// A plain Add writes one history row with recalculation number 1 and run key 1.
			DataTable history = History(av.ValuationKey);
			Assert.Single(history.Rows);
			Assert.Equal(1, Convert.ToInt32(history.Rows[0]["RECLNO"]));
			Assert.Equal(1, Convert.ToInt32(history.Rows[0]["ASSVALRUNKEY"]));
			Assert.Equal(1000m, Convert.ToDecimal(history.Rows[0]["WRITEDNVAL"]));

			// Add books the full cost as one creation journal, dated on the acquisition date.
			DataTable journals = Journals(av.ValuationKey);
			Assert.Single(journals.Rows);
			Assert.Equal((int)AssetValuationJournalTranType.AssetCreate, Convert.ToInt32(journals.Rows[0]["TRANSACTIONTYPE"]));
			Assert.Equal(1000m, Convert.ToDecimal(journals.Rows[0]["AMOUNT"]));
			Assert.Equal(Acquired, Convert.ToDateTime(journals.Rows[0]["TRANSACTIONDATE"]));

			saved.Comments = "Checked";
			Assert.True(saved.Update().IsSuccess);
			// Each Update adds a history row. The valuation date is unchanged, so the
			// recalculation number of the new row is 2.
			history = History(av.ValuationKey);
			Assert.Equal(2, history.Rows.Count);
			Assert.Equal(2, Convert.ToInt32(history.Rows[1]["RECLNO"]));
			Assert.Equal("Checked", Db.Reload(av).Comments);

			// Delete runs on a freshly reloaded copy, and Exists then confirms that the row is
			// gone.
			Assert.True(Db.Reload(av).Delete().IsSuccess);
			Assert.False(Db.Exists<AssetValuation>("AssetValuation", x => x.ValuationKey = av.ValuationKey));
		}

		/// <summary>
		/// A capitalised date after acquisition is stored as given, while the earlier date in the
		/// first test was moved to the acquisition date.
		/// </summary>
		[Fact]
		public void CapitalisedDateAfterAcquisitionIsKept()
		{
			AssetValuation av = NewValuation(500m);
			av.CapitalExpenditureDate = Acquired.AddMonths(2);
			Assert.True(av.Add().IsSuccess);

			Assert.Equal(Acquired.AddMonths(2), Db.Reload(av).CapitalExpenditureDate);
		}

		/// <summary>
		/// With a cost of 0 the save still writes history but books no journal.
		/// </summary>
		[Fact]
		public void ZeroCostWritesHistoryButNoCreationJournal()
		{
			AssetValuation av = NewValuation(0m);
			Assert.True(av.Add().IsSuccess);

			Assert.Single(History(av.ValuationKey).Rows);
			Assert.Empty(Journals(av.ValuationKey).Rows);
		}

		/// <summary>
		/// A disposal date given on Add is stored, but the disposed flag becomes empty instead of
		/// "N". The first history row keeps its three disposal columns null.
		/// </summary>
		[Fact]
		public void DisposalDateOnAddEmptiesTheDisposedFlagAndFirstHistoryLeavesDisposalOut()
		{
			AssetValuation av = NewValuation(800m);
			av.DisposalDate = Acquired.AddYears(1);
			av.DisposalValue = 300m;
			av.DisposalJournalDate = Acquired.AddYears(1).AddDays(3);
			Assert.True(av.Add().IsSuccess);

			AssetValuation saved = Db.Reload(av);
			Assert.Equal(Acquired.AddYears(1), saved.DisposalDate);
			Assert.Equal("", saved.IsDisposed);
			DataTable history = History(av.ValuationKey);
			Assert.Single(history.Rows);
			Assert.True(history.Rows[0]["DISPDATE"] is DBNull);
			Assert.True(history.Rows[0]["DISPVAL"] is DBNull);
			Assert.True(history.Rows[0]["DISJOURNALDATE"] is DBNull);
		}

		/// <summary>
		/// An Update without a run sets the written-down value to the new initial cost, 1200
		/// instead of the 50 that was set. The second history row carries the disposal date and
		/// value.
		/// </summary>
		[Fact]
		public void UpdateResetsWrittenDownValueAndItsHistoryCarriesDisposal()
		{
			AssetValuation av = NewValuation(1000m);
			Assert.True(av.Add().IsSuccess);

			AssetValuation edit = Db.Reload(av);
			edit.InitialCost = 1200m;
			edit.WrittenDownValue = 50m;
			edit.DisposalDate = Acquired.AddYears(2);
			edit.DisposalValue = 400m;
			Assert.True(edit.Update().IsSuccess);

			AssetValuation saved = Db.Reload(av);
			Assert.Equal(1200m, saved.WrittenDownValue);
			Assert.Equal("", saved.IsDisposed);
			DataTable history = History(av.ValuationKey);
			Assert.Equal(2, history.Rows.Count);
			Assert.Equal(2, Convert.ToInt32(history.Rows[1]["RECLNO"]));
			Assert.Equal(Acquired.AddYears(2), Convert.ToDateTime(history.Rows[1]["DISPDATE"]));
			Assert.Equal(400m, Convert.ToDecimal(history.Rows[1]["DISPVAL"]));
		}

		/// <summary>
		/// An Update under run 7 keeps the written-down value of 900 that was set and writes 7 as
		/// the run key of the history row.
		/// </summary>
		[Fact]
		public void UpdateUnderARunKeepsWrittenDownValueAndTagsHistoryWithTheRun()
		{
			AssetValuation av = NewValuation(1000m);
			Assert.True(av.Add().IsSuccess);

			AssetValuation edit = Db.Reload(av);
			edit.WrittenDownValue = 900m;
			Assert.True(edit.Update(7).IsSuccess);

			Assert.Equal(900m, Db.Reload(av).WrittenDownValue);
			DataTable history = History(av.ValuationKey);
			Assert.Equal(7, Convert.ToInt32(history.Rows[1]["ASSVALRUNKEY"]));
		}

		/// <summary>
		/// Trace: Add on 30 June gives 1. The update to 31 December is a new valuation date, so it
		/// starts again at 1. The next update keeps 31 December, so it gives 2.
		/// </summary>
		[Fact]
		public void RecalculationNumberCountsOnlyHistoryOfTheSameValuationDate()
		{
			AssetValuation av = NewValuation(1000m);
			av.ValuationDate = new DateTime(2024, 6, 30);
			Assert.True(av.Add().IsSuccess);

			AssetValuation edit = Db.Reload(av);
			edit.ValuationDate = new DateTime(2024, 12, 31);
			Assert.True(edit.Update().IsSuccess);
			edit = Db.Reload(av);
			edit.Comments = "Again";
			Assert.True(edit.Update().IsSuccess);

			DataTable history = History(av.ValuationKey);
			Assert.Equal(new[] { 1, 1, 2 }, new[] { RecalcNo(history, 0), RecalcNo(history, 1), RecalcNo(history, 2) });
		}

		[Fact]
		public void FailedJournalInsertRollsBackValuationAndHistory()
		{
			// The constraint below refuses only this journal amount, so the earlier save and any
			// other journals still pass.
			const decimal refusedAmount = 4321.09m;
			IAsset asset = Db.Asset();
			IAssetValuationBook book = Db.Book();
			// A first save makes sure the journal table is there.
			Assert.True(NewValuation(1m, null, book).Add().IsSuccess);

			// The table name comes from the journal's schema table, the same source that Journals
			// uses.
			string table = new AssetValuationJournalDetails().GetTheSchemaTable().FullName;
			// A random suffix gives each run its own constraint name, so a constraint left over
			// from an earlier run cannot clash with this one.
			string constraint = "h_job1_refuse_" + Guid.NewGuid().ToString("N").Substring(0, 8);
			// NOT VALID leaves the existing journal rows unchecked, so only new inserts are tested
			// against the amount.
			OwnConnection("ALTER TABLE " + table + " ADD CONSTRAINT " + constraint + " CHECK (AMOUNT <> " + refusedAmount + ") NOT VALID");
			try
			{
				AssetValuation av = NewValuation(refusedAmount, asset, book);
				Result r = av.Add();
				Assert.False(r.IsSuccess);

				// Rows are counted by the asset's key. After the refused journal, neither the
				// valuation nor its history row may remain, which shows that the three inserts
				// share one transaction.
				Assert.Equal(0, Count("SELECT COUNT(*) FROM AssetManagement_AssetValuation.ASSVALUE WHERE COMPKEY = @k", asset.AssetKey));
				Assert.Equal(0, Count("SELECT COUNT(*) FROM AssetManagement_AssetValuation.ASSVALH WHERE COMPKEY = @k", asset.AssetKey));
			}
			finally
			{
				// The finally block drops the constraint even when an assert fails. IF EXISTS
				// keeps the drop from failing if the constraint was never added.
				OwnConnection("ALTER TABLE " + table + " DROP CONSTRAINT IF EXISTS " + constraint);
			}
		}

		/// <summary>
		/// The check refuses only a history row whose comment equals the constraint name, so the
		/// Add earlier in this test passes. IS DISTINCT FROM also lets rows with a null comment
		/// through.
		/// </summary>
		[Fact]
		public void FailedHistoryInsertRollsBackTheUpdate()
		{
			AssetValuation av = NewValuation(300m);
			av.Comments = "Before";
			Assert.True(av.Add().IsSuccess);

			string constraint = "h_job1_refuse_" + Guid.NewGuid().ToString("N").Substring(0, 8);
			OwnConnection("ALTER TABLE AssetManagement_AssetValuation.ASSVALH ADD CONSTRAINT " + constraint + " CHECK (COMMENTS IS DISTINCT FROM '" + constraint + "') NOT VALID");
			try
			{
				AssetValuation edit = Db.Reload(av);
				edit.Comments = constraint;
				Assert.False(edit.Update().IsSuccess);
			}
			finally
			{
				OwnConnection("ALTER TABLE AssetManagement_AssetValuation.ASSVALH DROP CONSTRAINT IF EXISTS " + constraint);
			}

			// After the refused history insert, the stored comment is unchanged and only the first
			// history row exists, so the update was rolled back together with its history.
			Assert.Equal("Before", Db.Reload(av).Comments);
			Assert.Single(History(av.ValuationKey).Rows);
		}

#pragma warning disable CS0618 // the obsolete save methods are part of the job
		/// <summary>
		/// The obsolete methods take a run key. AddValuation(5) writes one history row with run 5
		/// and one journal, and UpdateValuation(6) adds a second history row with run 6.
		/// </summary>
		[Fact]
		public void ObsoleteSaveMethodsWriteOneHistoryRowAndOneJournalPerSave()
		{
			AssetValuation av = NewValuation(1000m);
			Assert.True(av.AddValuation(5).IsSuccess);
			Assert.Single(History(av.ValuationKey).Rows);
			Assert.Equal(5, Convert.ToInt32(History(av.ValuationKey).Rows[0]["ASSVALRUNKEY"]));
			Assert.Single(Journals(av.ValuationKey).Rows);

			AssetValuation edit = Db.Reload(av);
			edit.Comments = "Edited";
			Assert.True(edit.UpdateValuation(6).IsSuccess);
			DataTable history = History(av.ValuationKey);
			Assert.Equal(2, history.Rows.Count);
			Assert.Equal(6, Convert.ToInt32(history.Rows[1]["ASSVALRUNKEY"]));

			Assert.True(Db.Reload(av).DeleteValuation().IsSuccess);
			Assert.False(Db.Exists<AssetValuation>("AssetValuation", x => x.ValuationKey = av.ValuationKey));
		}
#pragma warning restore CS0618

		#endregion

		#region Validate a valuation

		/// <summary>
		/// Validation alone changes the object: the revalued amount of 5 is replaced by the 700
		/// cost.
		/// </summary>
		[Fact]
		public void ValidNewValuationPassesAndStartsItsRevaluedAmountAtCost()
		{
			AssetValuation av = NewValuation(700m);
			av.RevaluedAmount = 5m;

			Result r = Validation().ValidateAssetValuation(av);

			Assert.True(r.IsSuccess);
			Assert.Equal(700m, av.RevaluedAmount);
		}

		/// <summary>
		/// With the second argument true, a valuation of the same asset in the same book is refused
		/// with code 21. The same asset in a new book is accepted.
		/// </summary>
		[Fact]
		public void SameAssetAndBookAlreadyValuedIsRefused()
		{
			IAsset asset = Db.Asset();
			IAssetValuationBook book = Db.Book();
			Assert.True(NewValuation(100m, asset, book).Add().IsSuccess);

			Result same = Validation().ValidateAssetValuation(NewValuation(200m, asset, book), true);
			Result otherBook = Validation().ValidateAssetValuation(NewValuation(200m, asset), true);

			Assert.False(same.IsSuccess);
			Assert.Equal(21, same.Code);
			Assert.Equal("An Asset Valuation already exists for this Asset/Book combination.", same.Description);
			Assert.True(otherBook.IsSuccess);
		}

		/// <summary>
		/// The saved range is 10 to 100. A new range from 100 to 200 shares the endpoint 100 and is
		/// refused, so touching ranges count as overlapping. A range from 101 to 200 is accepted.
		/// </summary>
		[Fact]
		public void LinearValuationIsRefusedOnlyWhereItsRangeOverlaps()
		{
			IAsset road = Db.Asset(21);
			IAssetValuationBook book = Db.Book();
			Assert.True(NewValuation(100m, road, book, 10, 100).Add().IsSuccess);

			Result touching = Validation().ValidateAssetValuation(NewValuation(100m, road, book, 100, 200), true);
			Result beyond = Validation().ValidateAssetValuation(NewValuation(100m, road, book, 101, 200), true);

			Assert.False(touching.IsSuccess);
			Assert.Equal("An Asset Valuation already exists for this Asset/Book/Range combination.", touching.Description);
			Assert.True(beyond.IsSuccess);
		}

		/// <summary>
		/// When "from" and "to" are both 50, the length is zero and the valuation is refused.
		/// </summary>
		[Fact]
		public void LinearValuationOfNoLengthIsRefused()
		{
			Result r = Validation().ValidateAssetValuation(NewValuation(100m, Db.Asset(21), null, 50, 50), true);

			Assert.False(r.IsSuccess);
			Assert.Equal("Asset length must be greater than zero ('to' must be greater than 'from').", r.Description);
		}

		/// <summary>
		/// A disposal saved in one book blocks a new valuation of the same asset in a new book.
		/// </summary>
		[Fact]
		public void AssetDisposedInAnotherBookIsRefused()
		{
			IAsset asset = Db.Asset();
			AssetValuation disposed = NewValuation(100m, asset);
			disposed.DisposalDate = Acquired.AddYears(1);
			Assert.True(disposed.Add().IsSuccess);

			Result r = Validation().ValidateAssetValuation(NewValuation(100m, asset), true);

			Assert.False(r.IsSuccess);
			Assert.Equal("Cannot add Asset Valuation -  A new Asset Valuation cannot be added for disposed asset.", r.Description);
		}

		[Fact]
		public void InvalidDepreciationMethodIsRefused()
		{
			AssetValuation av = NewValuation(100m);
			av.DepreciationType = DepreciationMethod.Invalid;

			Result r = Validation().ValidateAssetValuation(av);

			Assert.False(r.IsSuccess);
			Assert.Equal("Invalid depreciation method.", r.Description);
		}

		/// <summary>
		/// Three cases are checked. A disposal a day before acquisition is refused, a held-for-sale
		/// date a day before acquisition is refused, and a disposal at three months before a
		/// held-for-sale date at six months is refused.
		/// </summary>
		[Fact]
		public void DatesBeforeAcquisitionOrDisposalBeforeHeldForSaleAreRefused()
		{
			AssetValuation disposedEarly = NewValuation(100m);
			disposedEarly.DisposalDate = Acquired.AddDays(-1);
			AssetValuation heldEarly = NewValuation(100m);
			heldEarly.ToBeSoldDate = Acquired.AddDays(-1);
			AssetValuation disposedBeforeHeld = NewValuation(100m);
			disposedBeforeHeld.ToBeSoldDate = Acquired.AddMonths(6);
			disposedBeforeHeld.DisposalDate = Acquired.AddMonths(3);

			Assert.StartsWith("Invalid Disposal Date. The disposal date must be on or after", Validation().ValidateAssetValuation(disposedEarly).Description);
			Assert.StartsWith("Invalid Held for Sale Date. The held for sale date must be on or after", Validation().ValidateAssetValuation(heldEarly).Description);
			Assert.StartsWith("Invalid Held for Sale or Disposal Date.", Validation().ValidateAssetValuation(disposedBeforeHeld).Description);
		}

		/// <summary>
		/// The check for a changed or cleared disposal date is made only when the saved record is
		/// passed as the second argument. DateTime.MinValue stands for a cleared date.
		/// </summary>
		[Fact]
		public void SavedDisposalDateCanNeitherBeChangedNorCleared()
		{
			AssetValuation av = NewValuation(100m);
			av.DisposalDate = Acquired.AddYears(1);
			Assert.True(av.Add().IsSuccess);
			AssetValuation old = Db.Reload(av);

			AssetValuation changed = Db.Reload(av);
			changed.DisposalDate = Acquired.AddYears(2);
			AssetValuation cleared = Db.Reload(av);
			cleared.DisposalDate = DateTime.MinValue;

			Assert.StartsWith("Invalid Disposal Date. The disposal date cannot be changed directly.", Validation().ValidateAssetValuation(changed, old, false).Description);
			Assert.StartsWith("Invalid Disposal Date. The disposal date cannot be cleared", Validation().ValidateAssetValuation(cleared, old, false).Description);
			// Without the saved record the change checks are not made.
			Assert.True(Validation().ValidateAssetValuation(changed, false).IsSuccess);
		}

		/// <summary>
		/// Periods starting 1 January and 1 February 2150 are created, and the valuation date is 10
		/// January. A disposal on 5 January, before the valuation date, is refused. A date far
		/// beyond the created periods is refused. 20 January, after the valuation date and inside
		/// January's period, passes.
		/// </summary>
		[Fact]
		public void NewDisposalDateMustFollowLastRecalculationAndLieInAnAccountingPeriod()
		{
			Db.Period(new DateTime(2150, 1, 1));
			Db.Period(new DateTime(2150, 2, 1));
			AssetValuation av = NewValuation(100m);
			av.ValuationDate = new DateTime(2150, 1, 10);
			Assert.True(av.Add().IsSuccess);
			AssetValuation old = Db.Reload(av);

			AssetValuation beforeRecalc = Db.Reload(av);
			beforeRecalc.DisposalDate = new DateTime(2150, 1, 5);
			AssetValuation noPeriod = Db.Reload(av);
			noPeriod.DisposalDate = new DateTime(2950, 6, 15);
			AssetValuation inPeriod = Db.Reload(av);
			inPeriod.DisposalDate = new DateTime(2150, 1, 20);

			Assert.StartsWith("Invalid Disposal Date. The disposal date must be after the last recalculation", Validation().ValidateAssetValuation(beforeRecalc, old, false).Description);
			Assert.StartsWith("Invalid Disposal Date. The disposal date must be within an Accounting Period.", Validation().ValidateAssetValuation(noPeriod, old, false).Description);
			Assert.True(Validation().ValidateAssetValuation(inPeriod, old, false).IsSuccess);
		}

		/// <summary>
		/// The valuation date is a year after acquisition. A held-for-sale date six months after
		/// acquisition falls before that date, and an acquisition date moved two years later passes
		/// it, so both are refused.
		/// </summary>
		[Fact]
		public void ChangedHeldForSaleOrAcquisitionDateMustNotPassTheLastRecalculation()
		{
			AssetValuation av = NewValuation(100m);
			av.ValuationDate = Acquired.AddYears(1);
			Assert.True(av.Add().IsSuccess);
			AssetValuation old = Db.Reload(av);

			AssetValuation held = Db.Reload(av);
			held.ToBeSoldDate = Acquired.AddMonths(6);
			AssetValuation acquired = Db.Reload(av);
			acquired.AcquisitionDate = Acquired.AddYears(2);

			Assert.StartsWith("Invalid Held for Sale Date. The held for sale date must be after the last recalculation", Validation().ValidateAssetValuation(held, old, false).Description);
			Assert.StartsWith("Invalid Acquisition Date.", Validation().ValidateAssetValuation(acquired, old, false).Description);
		}

		#endregion

		#region Helpers

		/// <summary>
		/// Each call gets its validation functions from a new Db.Functions() call.
		/// </summary>
		private static AVValidationFunctions Validation()
		{
			return Db.Functions().Validation;
		}

		/// <summary>A valuation not yet added, of a new asset and book unless given, with an asset type of its own.</summary>
		private static AssetValuation NewValuation(decimal cost, IAsset asset = null, IAssetValuationBook book = null, double fromMeters = 0, double toMeters = 0)
		{
			// Because of add: false, the valuation stays unsaved, so tests can set fields or
			// validate it before any Add.
			AssetValuation av = Db.Valuation(book ?? Db.Book(), Acquired, cost, asset: asset, add: false);
			// Each valuation gets a newly added asset type, and Assert makes a failed save of the
			// type stop the test.
			IAssetType type = Db.New<IAssetType>("Welririx.AssetManagement.AssetType");
			type.Add().Assert();
			av.AssetType = type;
			av.LinearFromMeters = fromMeters;
			av.LinearToMeters = toMeters;
			return av;
		}

		/// <summary>
		/// Rows are ordered by history key so that row indexes follow insert order. The RECLNO and
		/// run-key asserts depend on that order.
		/// </summary>
		private static DataTable History(int valuationKey)
		{
			return Db.Rows("SELECT * FROM AssetManagement_AssetValuation.ASSVALH WHERE ASSVALKEY = @k ORDER BY ASSVALHISTKEY", valuationKey);
		}

		private static DataTable Journals(int valuationKey)
		{
			// Journal rows are found through the schema table name, in the same way that the
			// constraint tests address the table.
			return Db.Rows("SELECT * FROM " + new AssetValuationJournalDetails().GetTheSchemaTable().FullName + " WHERE ASSVALKEY = @k", valuationKey);
		}

		private static int RecalcNo(DataTable history, int row)
		{
			return Convert.ToInt32(history.Rows[row]["RECLNO"]);
		}

		/// <summary>
		/// The query is expected to return a single value, which is read from the first column of
		/// the first row.
		/// </summary>
		private static int Count(string sql, object key)
		{
			return Convert.ToInt32(Db.Rows(sql, key).Rows[0][0]);
		}

		/// <summary>Runs a statement on a connection of its own, outside any save's transaction.</summary>
		private static void OwnConnection(string sql)
		{
			// The connection string is read from the WELRIRIX_DB environment variable. The
			// connection is closed when the using block ends, so the statement runs and finishes
			// on its own.
			using (Npgsql.NpgsqlConnection conn = new Npgsql.NpgsqlConnection(Environment.GetEnvironmentVariable("WELRIRIX_DB")))
			{
				conn.Open();
				new Npgsql.NpgsqlCommand(sql, conn).ExecuteNonQuery();
			}
		}

		#endregion
	}
}
