/*
 * Exercises groups, the pre-check counts and links against the shared database through Db. Private
 * helpers add assets with ID2 "S3" and a description built from the ID, add valuations acquired on
 * 1 July 2006, and read group members back sorted by ComponentOrder. Each test makes its own
 * books, assets and codes, so rows kept from earlier runs do not clash. Results are checked by
 * IsSuccess and Code, and the setup tests also check that no transaction is left open on the
 * provider after both success and failure.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.WorkManagement;
using Xunit;

namespace Welririx.AssetManagement.AssetValuation.Tests
{
	/// <summary>Valuation groups, pre-check counts, valuation links and the journal budget-number setup.</summary>
	public class GroupsLinksSetupTests
	{
		/// <summary>
		/// Db.Asset is called with add false so these fields can be set before the single Add; the
		/// group item test passes 21 with from and to assets for its linear asset and 68 for its
		/// segment.
		/// </summary>
		private static Asset NewAsset(int type = 0, string parallelLine = "", Asset from = null, Asset to = null)
		{
			Asset asset = Db.Asset(type, false);
			asset.ID2 = "S3";
			asset.UnitDesc = "Desc " + asset.ID;
			asset.ParallelLineNumber = parallelLine;
			asset.UnitIDAsset = from;
			asset.UnitID2Asset = to;
			asset.Add().Assert();
			return asset;
		}

		private static AssetValuation NewValuation(Asset asset, AssetValuationBook book, decimal cost)
		{
			return Db.Valuation(book, new DateTime(2006, 7, 1), cost, asset: asset);
		}

		/// <summary>
		/// Loads the group fresh by key and returns its items as valuation key, "#" and
		/// ComponentOrder, sorted by order and joined with spaces, e.g. "17#1 18#2"; SortedList.Add
		/// throws on a repeated order, so two items sharing an order fail the test.
		/// </summary>
		private static string Members(AssetValuationGroup group)
		{
			AssetValuationGroup g = Db.New<AssetValuationGroup>("AssetValuationGroup");
			g.AssetValuationGroupKey = group.AssetValuationGroupKey;
			var s = new SortedList<int, string>();
			foreach (IAssetValuationGroupItem item in g.AssetValuationGroupAssetValuations)
				s.Add(item.ComponentOrder, item.AssetValuation.ValuationKey + "#" + item.ComponentOrder);
			return string.Join(" ", s.Values);
		}

		#region Valuation groups

		[Fact]
		public void ValuationsAreGroupedReportedAndRemoved()
		{
			AssetValuationBook book = Db.Book();
			Asset asset = NewAsset();
			AssetValuation v1 = NewValuation(asset, book, 1000m), v2 = NewValuation(asset, book, 250m), v3 = NewValuation(asset, book, 40m);
			AssetValuationGroup g1 = Db.Group(), g2 = Db.Group();
			g1.AddValuationToGroup(v1.ValuationKey).Assert();
			g1.AddValuationToGroup(v2.ValuationKey).Assert();
			g2.AddValuationToGroup(v3.ValuationKey).Assert();
			// v1 joins g2 after v3, so it is second there while staying first in g1.
			g2.AddValuationToGroup(v1.ValuationKey).Assert();

			// v2 is only in g1, so its Group reports g1.
			Assert.Equal(g1.AssetValuationGroupKey, v2.Group.AssetValuationGroupKey);

			DataSet ds;
			Assert.True(v1.GetAssociatedValuationGroups(out ds).IsSuccess);
			DataTable t = ds.Tables[0];
			Assert.Equal(2, t.Rows.Count);
			foreach (DataRow row in t.Rows)
			{
				// every group holding v1, with the written-down values of all its members: g1 1000+250, g2 40+1000
				bool first = Convert.ToInt32(row["GROUPKEY"]) == g1.AssetValuationGroupKey;
				Assert.Equal(first ? g1.AssetValuationGroupID : g2.AssetValuationGroupID, row["GRPNAME"]);
				Assert.Equal(first ? 1250m : 1040m, Convert.ToDecimal(row["WDV2"]));
			}

			// Removal does not renumber what is left: v2 keeps order 2 in g1, and v3 was already
			// order 1 in g2.
			Assert.True(v1.RemoveFromValuationGroups().IsSuccess);
			Assert.Equal(v2.ValuationKey + "#2", Members(g1));
			Assert.Equal(v3.ValuationKey + "#1", Members(g2));
			Assert.True(v1.GetAssociatedValuationGroups(out ds).IsSuccess);
			Assert.Equal(0, ds.Tables[0].Rows.Count);
			// in no group now: its group is the null group
			Assert.True(v1.Group.IsNullRec);
		}

		[Fact]
		public void AddingToAGroupTakesTheNextOrderAndAddsAValuationOnce()
		{
			AssetValuationBook book = Db.Book();
			Asset asset = NewAsset();
			AssetValuation v1 = NewValuation(asset, book, 10m), v2 = NewValuation(asset, book, 20m);
			AssetValuationGroup g = Db.Group();
			Assert.True(g.AddValuationToGroup(v1.ValuationKey).IsSuccess);
			// Adding the same key again still succeeds; int.MaxValue is taken as a key no
			// valuation has, and that add succeeds too.
			Assert.True(g.AddValuationToGroup(v1.ValuationKey).IsSuccess);
			Assert.True(g.AddValuationToGroup(int.MaxValue).IsSuccess);
			Assert.True(g.AddValuationToGroup(v2.ValuationKey).IsSuccess);
			// one row each, ordered 1 and 2 as they came; the repeat and the unknown key add nothing
			Assert.Equal(v1.ValuationKey + "#1 " + v2.ValuationKey + "#2", Members(g));
		}

		[Fact]
		public void GroupItemShowsItsAssetForPointLinearAndSegmentAssets()
		{
			AssetValuationBook book = Db.Book();
			Asset start = NewAsset(), end = NewAsset();
			// start and end become the linear asset's from and to assets, and its parallel line
			// "2" shows as "(#2)"; the segment's parallel line is a blank, and its CompositeID
			// shows the ID2 "S3" that NewAsset sets.
			Asset point = NewAsset(), linear = NewAsset(21, "2", start, end), segment = NewAsset(68, " ");
			AssetValuationGroup g = Db.Group();
			foreach (Asset a in new[] { point, linear, segment })
				g.AddValuationToGroup(NewValuation(a, book, 5m).ValuationKey).Assert();

			// Reloaded so the items and their assets come from the database; they are keyed by
			// AssetKey to pick out each one.
			AssetValuationGroup back = Db.Reload(g);
			var items = new Dictionary<int, AssetValuationGroupItem>();
			foreach (AssetValuationGroupItem item in back.AssetValuationGroupAssetValuations)
				items.Add(item.AssetValuation.Asset.AssetKey, item);
			AssetValuationGroupItem p = items[point.AssetKey], l = items[linear.AssetKey], s = items[segment.AssetKey];
			Assert.Equal("Desc " + point.ID, p.Description);
			Assert.Equal(point.ID, p.CompositeID);
			// The viewer parameters join the item key and the asset key as name=value pairs
			// separated by "|".
			Assert.Equal("AssetValuationGroupItemKey=" + p.AssetValuationGroupItemKey + "|AssetKey=" + point.AssetKey, p.AssetViewerParams);
			Assert.Equal(start.ID + " to " + end.ID + " (#2)", l.CompositeID);
			Assert.Equal(segment.ID + " (segment S3)", s.CompositeID);
		}

		#endregion

		#region Pre-check counts

		private static void Exec(string sql, params object[] values)
		{
			DBParameterCollection ps = new DBParameterCollection();
			for (int i = 0; i < values.Length; i++)
				ps.Add(new DBParameter("@v" + i, values[i], ParameterDirection.Input));
			int n = 0;
			DataServices.ExecSqlNonSelect(Db.User.GetProvider(), new DBStmtAndAll(sql, ps), ref n).Assert();
		}

		/// <summary>
		/// An open work order has no CompletedDateTime, and a closed one gets 1 Mar 2007.
		/// </summary>
		private static void WorkOrder(Asset asset, bool closed)
		{
			WorkOrder wo = Db.New<WorkOrder>("Welririx.WorkManagement.WorkOrder");
			wo.Asset = asset;
			if (closed) wo.CompletedDateTime = new DateTime(2007, 3, 1);
			wo.Add().Assert();
		}

		[Fact]
		public void PreCheckCountsBooksAndOpenWorkPerAsset()
		{
			AssetValuationBook b1 = Db.Book(), b2 = Db.Book();
			Asset a = NewAsset(), b = NewAsset(), other = NewAsset();
			// asset a has three valuations in two books, asset b one
			AssetValuation a1 = NewValuation(a, b1, 1m), a2 = NewValuation(a, b2, 1m), a3 = NewValuation(a, b1, 1m), b1v = NewValuation(b, b1, 1m);
			NewValuation(other, b2, 1m);
			DateTime closedOn = new DateTime(2007, 5, 1);
			// Each asset gets one open and one closed service request, inspection and work order.
			// Their keys come from AssetKey times ten, so asset 7 gets 70 and 71 (and 72 for a's
			// extra rows below), which keeps the assets' rows apart.
			foreach (Asset x in new[] { a, b, other })
			{
				int sr = x.AssetKey * 10;
				// The row with a null date is the open one, and the row dated closedOn is the
				// closed one; the inspection insert follows the same pattern with COMPDTTM.
				Exec("INSERT INTO CRM.CUSTPROB (SERVNO, COMPKEY, INSPDTTM) VALUES (@v0, @v1, NULL), (@v2, @v1, @v3)", sr, x.AssetKey, sr + 1, closedOn);
				Exec("INSERT INTO AssetManagement.ASSETINSPECTION (COMMONKEY, COMPKEY, COMPDTTM) VALUES (@v0, @v1, NULL), (@v2, @v1, @v3)", sr, x.AssetKey, sr + 1, closedOn);
				WorkOrder(x, false);
				WorkOrder(x, true);
			}
			// a second open service request, inspection and work order on asset a
			Exec("INSERT INTO CRM.CUSTPROB (SERVNO, COMPKEY) VALUES (@v0, @v1)", a.AssetKey * 10 + 2, a.AssetKey);
			Exec("INSERT INTO AssetManagement.ASSETINSPECTION (COMMONKEY, COMPKEY) VALUES (@v0, @v1)", a.AssetKey * 10 + 2, a.AssetKey);
			WorkOrder(a, false);

			AssetValuationFunctions f = Db.Functions();
			CDBProvider p = Db.User.GetProvider();
			ArrayList onA = new ArrayList { a1.ValuationKey, a2.ValuationKey, a3.ValuationKey };
			ArrayList onAB = new ArrayList { a1.ValuationKey, b1v.ValuationKey };
			int n;
			// Books are counted distinctly across the listed valuations: a1 and a3 in b1 plus a2
			// in b2 give 2, and a1 and b1v, both in b1, give 1.
			Assert.True(f.GetValuationBooks(onA, p, out n).IsSuccess);
			Assert.Equal(2, n);
			Assert.True(f.GetValuationBooks(onAB, p, out n).IsSuccess);
			Assert.Equal(1, n);
			// open ones on a: 2 of each, on b: 1 of each; closed ones, and other assets', are not counted
			Assert.True(f.GetOpenServiceRequests(onA, p, out n).IsSuccess);
			Assert.Equal(2, n);
			Assert.True(f.GetOpenServiceRequests(onAB, p, out n).IsSuccess);
			Assert.Equal(3, n);
			Assert.True(f.GetOpenInspections(onA, p, out n).IsSuccess);
			Assert.Equal(2, n);
			Assert.True(f.GetOpenInspections(onAB, p, out n).IsSuccess);
			Assert.Equal(3, n);
			Assert.True(f.GetOpenWorkOrders(onA, p, out n).IsSuccess);
			Assert.Equal(2, n);
			Assert.True(f.GetOpenWorkOrders(onAB, p, out n).IsSuccess);
			Assert.Equal(3, n);
		}

		#endregion

		#region Valuation links

		/// <summary>
		/// Builds the link without adding it; both valuations are set by key alone, and no Capacity
		/// is set.
		/// </summary>
		private static AssetValuationLink NewLink(int from, int to, DateTime fromDate, DateTime toDate)
		{
			AssetValuationLink link = Db.New<AssetValuationLink>("AssetValuationLink");
			AssetValuation v = Db.New<AssetValuation>("AssetValuation");
			v.ValuationKey = from;
			AssetValuation lv = Db.New<AssetValuation>("AssetValuation");
			lv.ValuationKey = to;
			link.Valuation = v;
			link.LinkedValuation = lv;
			link.FromDate = fromDate;
			link.ToDate = toDate;
			return link;
		}

		/// <summary>
		/// Reads the links through a fresh valuation that has only its key set, so the count
		/// reflects the stored rows.
		/// </summary>
		private static int LinkCount(int valuationKey)
		{
			AssetValuation v = Db.New<AssetValuation>("AssetValuation");
			v.ValuationKey = valuationKey;
			return v.LinkedAssetValuations.Count;
		}

		[Fact]
		public void ValidLinkIsAddedUpdatedAndDeleted()
		{
			AssetValuationBook book = Db.Book();
			Asset asset = NewAsset();
			AssetValuation v1 = NewValuation(asset, book, 1m), v2 = NewValuation(asset, book, 1m);
			Capacity capacity = Db.New<Capacity>("Capacity");
			capacity.Code = Db.Code("K");
			capacity.Add().Assert();
			// equal from and to dates are allowed
			AssetValuationLink link = NewLink(v1.ValuationKey, v2.ValuationKey, new DateTime(2007, 1, 1), new DateTime(2007, 1, 1));
			link.Capacity = capacity;
			Result r = link.Add();
			Assert.True(r.IsSuccess, r.ToString());
			Assert.Equal(1, LinkCount(v1.ValuationKey));

			AssetValuationLink back = Db.New<AssetValuationLink>("AssetValuationLink");
			back.ValuationLinkKey = link.ValuationLinkKey;
			Assert.Equal(v2.ValuationKey, back.LinkedValuation.ValuationKey);
			Assert.Equal(capacity.Code, back.Capacity.Code);
			back.ToDate = new DateTime(2008, 6, 30);
			r = back.Update();
			Assert.True(r.IsSuccess, r.ToString());

			AssetValuationLink again = Db.New<AssetValuationLink>("AssetValuationLink");
			again.ValuationLinkKey = link.ValuationLinkKey;
			Assert.Equal(new DateTime(2008, 6, 30), again.ToDate);
			Assert.True(again.Delete().IsSuccess);
			Assert.Equal(0, LinkCount(v1.ValuationKey));
		}

		[Fact]
		public void LinkToItselfOrWithDatesReversedIsRefused()
		{
			AssetValuationBook book = Db.Book();
			Asset asset = NewAsset();
			AssetValuation v1 = NewValuation(asset, book, 1m), v2 = NewValuation(asset, book, 1m);
			// A link from v1 to itself is refused with a code that differs from the one for
			// reversed dates checked next.
			Result r = NewLink(v1.ValuationKey, v1.ValuationKey, DateTime.MinValue, DateTime.MinValue).Add();
			Assert.False(r.IsSuccess);
			Assert.Equal(323311180023999L, r.Code);

			// A from date of 2 Jan 2008 after a to date of 1 Jan 2008 is refused, while the equal
			// dates in the previous test were accepted.
			AssetValuationLink link = NewLink(v1.ValuationKey, v2.ValuationKey, new DateTime(2008, 1, 2), new DateTime(2008, 1, 1));
			r = link.Add();
			Assert.False(r.IsSuccess);
			Assert.Equal(323311180023998L, r.Code);
			Assert.Equal(0, LinkCount(v1.ValuationKey));

			// a stored link whose dates are then reversed is not updated
			link.ToDate = new DateTime(2009, 1, 1);
			// With ToDate moved to 1 Jan 2009 the dates are in order, and the same object now
			// adds.
			link.Add().Assert();
			link.FromDate = new DateTime(2009, 1, 2);
			r = link.Update();
			Assert.Equal(323311180023998L, r.Code);
			AssetValuationLink back = Db.New<AssetValuationLink>("AssetValuationLink");
			back.ValuationLinkKey = link.ValuationLinkKey;
			// The stored row still has its first from date, 2 Jan 2008.
			Assert.Equal(new DateTime(2008, 1, 2), back.FromDate);
		}

		#endregion

		#region Journal budget-number setup

		/// <summary>
		/// An event handler of class "Formula", added so that it has a key the setup can reference.
		/// </summary>
		private static Welririx.Core.EventHandler NewFormula()
		{
			Welririx.Core.EventHandler h = Db.New<Welririx.Core.EventHandler>("Welririx.Core.EventHandler");
			h.HandlerClass = "Formula";
			h.Add().Assert();
			return h;
		}

		/// <summary>
		/// Gives null when no setup matches the group and type; that case still counts as success
		/// and is only flagged as no data found.
		/// </summary>
		private static AssetValuationJournalSetup Load(string group, string type)
		{
			AssetValuationJournalSetup s = Db.New<AssetValuationJournalSetup>("AssetValuationJournalSetup");
			Result r = s.LoadBudgetNumbersByGroupAndType(group, type);
			Assert.True(r.IsSuccess, r.ToString());
			return r.IsNoDataFound ? null : s;
		}

		[Fact]
		public void BudgetNumberSetupIsCreatedFoundAndModified()
		{
			string group = Db.Code("G"), type = Db.Code("T");
			Welririx.Core.EventHandler debit = NewFormula(), credit = NewFormula();
			AssetValuationJournalSetup setup = Db.New<AssetValuationJournalSetup>("AssetValuationJournalSetup");
			setup.DebitBudgetNumberFormula = debit;
			setup.CreditBudgetNumberFormula = credit;
			// Stores the setup under the group and type, with both formulas set beforehand.
			Result r = setup.CreateBudgetNumbers(group, type);
			Assert.True(r.IsSuccess, r.ToString());

			AssetValuationJournalSetup found = Load(group, type);
			Assert.Equal(setup.JournalSetupKey, found.JournalSetupKey);
			Assert.Equal(debit.HandlerKey, found.DebitBudgetNumberFormula.HandlerKey);
			Assert.Equal(credit.HandlerKey, found.CreditBudgetNumberFormula.HandlerKey);
			// The same group with another type finds nothing, so group and type together form the
			// lookup.
			Assert.Null(Load(group, Db.Code("T")));

			string type2 = Db.Code("T");
			found.CreditBudgetNumberFormula = debit;
			// Moves the same setup row to type2 and saves the changed credit formula: the old type
			// then finds nothing, and the new type finds the same JournalSetupKey.
			r = found.ModifyBudgetNumbers(group, type2);
			Assert.True(r.IsSuccess, r.ToString());
			Assert.Null(Load(group, type));
			AssetValuationJournalSetup moved = Load(group, type2);
			Assert.Equal(setup.JournalSetupKey, moved.JournalSetupKey);
			Assert.Equal(debit.HandlerKey, moved.CreditBudgetNumberFormula.HandlerKey);
			// A depth of zero shows that no transaction is left open on the shared provider.
			Assert.Equal(0, Db.User.GetProvider().TransactionDepth);
		}

		[Fact]
		public void BudgetNumberSetupWithAnUnknownFormulaIsNotCreated()
		{
			string group = Db.Code("G"), type = Db.Code("T");
			Welririx.Core.EventHandler missing = Db.New<Welririx.Core.EventHandler>("Welririx.Core.EventHandler");
			// int.MaxValue is used as a handler key that has no row, so the create fails.
			missing.HandlerKey = int.MaxValue;
			AssetValuationJournalSetup setup = Db.New<AssetValuationJournalSetup>("AssetValuationJournalSetup");
			setup.DebitBudgetNumberFormula = missing;
			Result r = setup.CreateBudgetNumbers(group, type);
			Assert.False(r.IsSuccess);
			Assert.Equal(6894001L, r.Code);
			// After the failure no transaction is left open, and no setup is found for the pair,
			// so nothing was stored.
			Assert.Equal(0, Db.User.GetProvider().TransactionDepth);
			Assert.Null(Load(group, type));
		}

		#endregion
	}
}
