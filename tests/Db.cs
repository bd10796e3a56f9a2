using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.BatchManager.BatchTasks;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;
using Welririx.WorkManagement;

// The stand-in server has one database connection, as one application server process; the tests use it in turn.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Welririx.AssetManagement.AssetValuation.Tests
{
	/// <summary>What the host does for the tests: a signed-in user, components made by name, and the set-up the tests share.</summary>
	internal static class Db
	{
		public static readonly IAccessUser User = new AccessUser("tester");

		/// <summary>A component of this module by class name, or of another by full name.</summary>
		public static T New<T>(string className)
		{
			return (T)ServerApplication.NewComponent((className.StartsWith("Welririx.") ? "" : "Welririx.AssetManagement.AssetValuation.") + className, User);
		}

		/// <summary>A code no earlier run used, for key columns of limited length.</summary>
		public static string Code(string prefix)
		{
			return prefix + Guid.NewGuid().ToString("N").Substring(0, 6).ToUpper();
		}

		public static AssetValuationFunctions Functions()
		{
			return new AssetValuationFunctions(User);
		}

		public static T Load<T>(string className, Action<T> setKey) where T : IComponent
		{
			T c = New<T>(className);
			setKey(c);
			c.LoadByKey().Assert();
			return c;
		}

		public static bool Exists<T>(string className, Action<T> setKey) where T : IComponent
		{
			T c = New<T>(className);
			setKey(c);
			return !c.LoadByKey().IsNoDataFound;
		}

		public static AssetValuation Reload(AssetValuation v) { return Load<AssetValuation>("AssetValuation", x => x.ValuationKey = v.ValuationKey); }
		public static AssetValuationGroup Reload(AssetValuationGroup g) { return Load<AssetValuationGroup>("AssetValuationGroup", x => x.AssetValuationGroupKey = g.AssetValuationGroupKey); }
		public static IAssetValuationRun Reload(IAssetValuationRun r) { return Load<IAssetValuationRun>("AssetValuationRun", x => x.AssetValuationRunNumberKey = r.AssetValuationRunNumberKey); }

		/// <summary>The rows of a query with one parameter, @k.</summary>
		public static DataTable Rows(string sql, object key)
		{
			DBParameterCollection ps = new DBParameterCollection();
			ps.Add(new DBParameter("@k", key, ParameterDirection.Input));
			DataServices.ExecSQL(User.GetProvider(), sql, ps, out DataSet ds).Assert();
			return ds.Tables[0];
		}

		/// <summary>The rows of a collection of this module whose CommonID property equals the value.</summary>
		public static T[] Rows<T>(string collection, string commonId, object value)
		{
			IComponentCollection rows = New<IComponentCollection>(collection);
			DBOperativeCollection where = new DBOperativeCollection();
			where.Add(new IDOperativeByCommonID("AssetManagement.AssetValuation", commonId, ComparisonOperator.Equal, value));
			rows.Load(null, where, null);
			return rows.Cast<T>().ToArray();
		}

		/// <summary>Whether a component of the class has a row whose CommonID property (in Resources) equals the value; if not, c is left empty.</summary>
		private static bool Found<T>(string className, string commonId, object value, out T c) where T : IComponent
		{
			c = New<T>(className);
			DBOperativeCollection where = new DBOperativeCollection();
			where.Add(new IDOperativeByCommonID("Resources", commonId, ComparisonOperator.Equal, value));
			return !c.Load(where).IsNoDataFound;
		}

		/// <summary>An accounting period starting on the date, unless one does (the database keeps them between runs).</summary>
		public static void Period(DateTime start, bool yearEndAdjustment = false)
		{
			if (Found("Welririx.Resources.AccountingPeriod", "AccountingPeriod.StartDate", start, out AccountingPeriod p)) return;
			p.StartDate = start;
			p.IsYearEndAdjPeriod = yearEndAdjustment;
			p.Add().Assert();
		}

		/// <summary>The monthly periods of the years from..to, and the fiscal years starting in fiscalMonth of fiscalFrom..fiscalTo, where missing.</summary>
		public static void Calendar(int from, int to, int fiscalFrom = 1, int fiscalTo = 0, int fiscalMonth = 1)
		{
			for (DateTime m = new DateTime(from, 1, 1); m.Year <= to; m = m.AddMonths(1))
				Period(m);
			for (DateTime y = new DateTime(fiscalFrom, fiscalMonth, 1); y.Year <= fiscalTo; y = y.AddYears(1))
			{
				if (Found("Welririx.Resources.FiscalYear", "FiscalYear.StartDate", y, out FiscalYear fy)) continue;
				fy.StartDate = y;
				fy.EndDate = y.AddYears(1).AddDays(-1);
				fy.Add().Assert();
			}
		}

		public static AssetValuationBook Book(AssetValuationBookDateRestrictions option = AssetValuationBookDateRestrictions.None)
		{
			AssetValuationBook book = New<AssetValuationBook>("AssetValuationBook");
			book.Code = Code("B");
			book.Description = "Book";
			book.DeprecDateOptions = option;
			book.Add().Assert();
			return book;
		}

		public static Asset Asset(int type = 0, bool add = true)
		{
			Asset asset = New<Asset>("Welririx.AssetManagement.Asset");
			asset.ID = Code("A");
			if (type != 0) asset.SetDataValue("COMPTYPE", type).Assert();
			if (add) asset.Add().Assert();
			return asset;
		}

		/// <summary>A valuation in the book, of a new asset unless one is given; added unless add is false.</summary>
		public static AssetValuation Valuation(IAssetValuationBook book, DateTime acquired, decimal cost, double life = 10, decimal residual = 0,
			DepreciationMethod method = DepreciationMethod.StraightLine, double rate = 0, IAsset asset = null, bool add = true)
		{
			AssetValuation v = New<AssetValuation>("AssetValuation");
			v.Asset = asset ?? Asset();
			v.BookID = book;
			v.AcquisitionDate = acquired;
			v.InitialCost = cost;
			v.ExpectedLife = life;
			v.ResidualValue = residual;
			v.DepreciationType = method;
			v.DepreciationRate = rate;
			if (add) v.Add().Assert();
			return v;
		}

		public static AssetValuationGroup Group(params AssetValuation[] valuations)
		{
			AssetValuationGroup group = New<AssetValuationGroup>("AssetValuationGroup");
			group.AssetValuationGroupID = Code("G");
			group.Description = "Group";
			group.Add().Assert();
			foreach (AssetValuation v in valuations) group.AddValuationToGroup(v.ValuationKey).Assert();
			return group;
		}

		/// <summary>A completed work order on the asset ("CAPITA" capital, "EXPENS" maintenance), started 20 days before, with a labour then a material cost.</summary>
		public static WorkOrder WorkOrder(IAsset asset, DateTime completed, DateTime effective, string valuationType, params decimal[] labourThenMaterial)
		{
			WorkOrder wo = New<WorkOrder>("Welririx.WorkManagement.WorkOrder");
			wo.Asset = asset;
			wo.InitiatedDateTime = completed.AddDays(-20);
			wo.CompletedDateTime = completed;
			wo.EffectiveDate = effective;
			wo.IsCompleted = true;
			wo.AssetValuationType = valuationType;
			wo.Add().Assert();
			for (int i = 0; i < labourThenMaterial.Length; i++)
			{
				IWorkOrderCost cost = New<IWorkOrderCost>(i == 0 ? "Welririx.WorkManagement.LaborCost" : "Welririx.WorkManagement.MaterialCost");
				cost.WorkOrder = wo.WorkOrderKey;
				cost.TotalCost = labourThenMaterial[i];
				cost.Add().Assert();
			}
			return wo;
		}

		public static Revaluation Revaluation(AssetValuation v, DateTime valuated, decimal market, decimal replacement, decimal accumulated = 0,
			RevaluateMethod method = RevaluateMethod.MarketValue, double newLife = 0)
		{
			Revaluation r = New<Revaluation>("Revaluation");
			r.Valuation = v;
			r.ValuatedDateTime = valuated;
			r.EffectiveDate = valuated;
			r.MarketValue = market;
			r.ReplacementCost = replacement;
			r.AccumulatedDepreciation = accumulated;
			r.RevaluationMethod = method;
			r.NewExpectedLife = newLife;
			r.Add().Assert();
			return r;
		}

		/// <summary>The run record as the scheduling screen makes it.</summary>
		public static IAssetValuationRun NewRun(AssetValuationGroup group, DateTime date, AssValRunType type = AssValRunType.Depreciation)
		{
			IAssetValuationRun run = Functions().Run.StartValuationRun(date, group, type);
			run.Add().Assert();
			return run;
		}

		/// <summary>The scheduler's part: a schedule row with the task type and the condition as XML.</summary>
		public static IWelririxBatchTask Task(object condition, string taskType = "1", int batchSize = 0)
		{
			StringWriter xml = new StringWriter();
			new XmlSerializer(condition.GetType()).Serialize(xml, condition);
			return BatchManager.Schedule(User, taskType, xml.ToString(), 1, batchSize);
		}

		/// <summary>A scheduled run of the process class.</summary>
		public static Result Run<TProcess>(object condition)
		{
			return BatchManager.Run(typeof(TProcess).FullName, Task(condition));
		}

		public static AssetDepreciationBatchConfig Config(int runKey, int groupKey, string bookCodes, DateTime through, double rate = 0)
		{
			return new AssetDepreciationBatchConfig
			{
				AssetValuationRunKey = runKey,
				SelectedAssetValuationGroupKey = groupKey,
				SelectedAssetValuationBookCodes = bookCodes,
				CalculatedThroughDate = through,
				DepreciationRate = rate,
				EffectiveDate = through
			};
		}

		/// <summary>The scheduled depreciation (batch ValuationDepreciation) of the configs.</summary>
		public static Result Depreciate(params AssetDepreciationBatchConfig[] configs)
		{
			AssetDepreciationCollectionBatchConfig condition = new AssetDepreciationCollectionBatchConfig();
			condition.configs.AddRange(configs);
			return Run<ValuationDepreciation>(condition);
		}

		/// <summary>The host's part of a depreciation run of the group's books to the date: the run record, then the batch; the run reloaded.</summary>
		public static Result Depreciate(AssetValuationGroup group, string bookCodes, DateTime through, out IAssetValuationRun run, double rate = 0)
		{
			run = NewRun(group, through);
			Result result = Depreciate(Config(run.AssetValuationRunNumberKey, group.AssetValuationGroupKey, bookCodes, through, rate));
			run = Reload(run);
			return result;
		}
	}
}
