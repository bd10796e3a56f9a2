// Stand-in for the sibling module Welririx.Resources: accounting periods, fiscal years, employees and
// budget numbers, with just the columns the Asset Valuation module reads or filters on.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Siblings;

namespace Welririx.Resources
{
	#region AccountingPeriod

	public interface IAccountingPeriod : IComponent, IReadOnlyComponent
	{
		int AccountingPeriodKey { get; set; }
		DateTime StartDate { get; set; }
		/// <summary>A year-end adjustment period (flag "Y"), skipped when periods are walked.</summary>
		bool IsYearEndAdjPeriod { get; set; }
	}

	public interface IAccountingPeriodCollection : IComponentCollection
	{
		new IAccountingPeriod this[int index] { get; }
	}

	/// <summary>An accounting period: it starts on StartDate and ends the day before the next one starts.</summary>
	[Serializable]
	public class AccountingPeriod : Component, IAccountingPeriod
	{
		private static SchemaTable s_Schema;
		private readonly AccountingPeriodData m_Data = new AccountingPeriodData();

		public AccountingPeriod()
		{
			m_sTableName = "ACCOUNTINGPERIOD";
			KeyColumns.Add(new DBRef(m_sTableName, "ACCTPERIODKEY"));
		}

		public virtual int AccountingPeriodKey
		{
			get { return m_Data.ACCTPERIODKEY; }
			set { if (m_Data.ACCTPERIODKEY != value) { IsLoaded = false; NotifyParent(); } SiblingFields.Set(m_Data, "ACCTPERIODKEY", value); }
		}

		public virtual DateTime StartDate
		{
			get { if (CanAutoLoad("STARTDATE")) LoadByKey(); return m_Data.STARTDATE; }
			set { if (CanAutoLoad("STARTDATE")) LoadByKey(); SiblingFields.Set(m_Data, "STARTDATE", value); }
		}

		public virtual bool IsYearEndAdjPeriod
		{
			get { if (CanAutoLoad("YEARENDADJ")) LoadByKey(); return m_Data.YEARENDADJ == YorN.Yes; }
			set { if (CanAutoLoad("YEARENDADJ")) LoadByKey(); SiblingFields.Set(m_Data, "YEARENDADJ", SiblingFields.Flag(value)); }
		}

		public override IComponentData UnderlyingDataStore { get { return m_Data; } }
		public override object GetDataValue(string name) { if (CanAutoLoad(name)) LoadByKey(); return SiblingFields.Get(m_Data, name) ?? base.GetDataValue(name); }
		public override Result SetDataValue(string name, object value) { return SiblingFields.Set(m_Data, name, value) ? Result.Success : base.SetDataValue(name, value); }

		public static Result GetSchemaTable(out SchemaTable table)
		{
			table = s_Schema ?? (s_Schema = SiblingSchema.Table("Resources", "Resources", "ACCOUNTINGPERIOD", "AccountingPeriod", "Welririx.Resources.AccountingPeriod", false)
				.Column("ACCTPERIODKEY", "AccountingPeriodKey", "I", 0, true)
				.Column("STARTDATE", "StartDate", "T")
				.Column("YEARENDADJ", "IsYearEndAdjPeriod", "V", 1));
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable table) { return GetSchemaTable(out table); }

		[Serializable]
		public class AccountingPeriodData : SiblingData<AccountingPeriodData>
		{
			public int ACCTPERIODKEY;
			public DateTime STARTDATE;
			public string YEARENDADJ = YorN.No;
			public AccountingPeriodData() : base("ACCTPERIODKEY", "STARTDATE", "YEARENDADJ") { }
		}
	}

	[Serializable]
	public class AccountingPeriodCollection : ComponentCollection, IAccountingPeriodCollection
	{
		protected override string ChildMoniker { get { return "Welririx.Resources.AccountingPeriod"; } }
		public new IAccountingPeriod this[int index] { get { return (IAccountingPeriod)base[index]; } }
		public static Result GetSchemaTable(out SchemaTable table) { return AccountingPeriod.GetSchemaTable(out table); }
		protected override Result GetTheSchemaTable(out SchemaTable table) { return AccountingPeriod.GetSchemaTable(out table); }
	}

	#endregion

	#region FiscalYear

	public interface IFiscalYear : IComponent, IReadOnlyComponent
	{
		int FiscalYearKey { get; set; }
		DateTime StartDate { get; set; }
		DateTime EndDate { get; set; }
	}

	public interface IFiscalYearCollection : IComponentCollection
	{
		/// <summary>Loads the fiscal years that overlap the calendar year, by start date; no data found when there is none.</summary>
		Result GetFiscalYearOfYear(int year);
	}

	[Serializable]
	public class FiscalYear : Component, IFiscalYear
	{
		private static SchemaTable s_Schema;
		private readonly FiscalYearData m_Data = new FiscalYearData();

		public FiscalYear()
		{
			m_sTableName = "FISCALYEAR";
			KeyColumns.Add(new DBRef(m_sTableName, "FISCALYEARKEY"));
		}

		public virtual int FiscalYearKey
		{
			get { return m_Data.FISCALYEARKEY; }
			set { if (m_Data.FISCALYEARKEY != value) { IsLoaded = false; NotifyParent(); } SiblingFields.Set(m_Data, "FISCALYEARKEY", value); }
		}

		public virtual DateTime StartDate
		{
			get { if (CanAutoLoad("STARTDATE")) LoadByKey(); return m_Data.STARTDATE; }
			set { if (CanAutoLoad("STARTDATE")) LoadByKey(); SiblingFields.Set(m_Data, "STARTDATE", value); }
		}

		public virtual DateTime EndDate
		{
			get { if (CanAutoLoad("ENDDATE")) LoadByKey(); return m_Data.ENDDATE; }
			set { if (CanAutoLoad("ENDDATE")) LoadByKey(); SiblingFields.Set(m_Data, "ENDDATE", value); }
		}

		public override IComponentData UnderlyingDataStore { get { return m_Data; } }
		public override object GetDataValue(string name) { if (CanAutoLoad(name)) LoadByKey(); return SiblingFields.Get(m_Data, name) ?? base.GetDataValue(name); }
		public override Result SetDataValue(string name, object value) { return SiblingFields.Set(m_Data, name, value) ? Result.Success : base.SetDataValue(name, value); }

		public static Result GetSchemaTable(out SchemaTable table)
		{
			table = s_Schema ?? (s_Schema = SiblingSchema.Table("Resources", "Resources", "FISCALYEAR", "FiscalYear", "Welririx.Resources.FiscalYear", false)
				.Column("FISCALYEARKEY", "FiscalYearKey", "I", 0, true)
				.Column("STARTDATE", "StartDate", "T")
				.Column("ENDDATE", "EndDate", "T"));
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable table) { return GetSchemaTable(out table); }

		[Serializable]
		public class FiscalYearData : SiblingData<FiscalYearData>
		{
			public int FISCALYEARKEY;
			public DateTime STARTDATE;
			public DateTime ENDDATE;
			public FiscalYearData() : base("FISCALYEARKEY", "STARTDATE", "ENDDATE") { }
		}
	}

	[Serializable]
	public class FiscalYearCollection : ComponentCollection, IFiscalYearCollection
	{
		protected override string ChildMoniker { get { return "Welririx.Resources.FiscalYear"; } }

		public Result GetFiscalYearOfYear(int year)
		{
			DBOperativeCollection where = new DBOperativeCollection();
			where.Add(new IDOperativeByCommonID("Resources", "FiscalYear.StartDate", ComparisonOperator.LessThan, new DateTime(year + 1, 1, 1)));
			where.Add(new IDOperativeByCommonID("Resources", "FiscalYear.EndDate", ComparisonOperator.GreaterThanOrEqual, new DateTime(year, 1, 1)));
			DBOperativeCollection order = new DBOperativeCollection();
			order.Add(new IDOperativeByCommonID("Resources", "FiscalYear.StartDate", OrderByDirection.Ascending));
			return Load(null, where, order);
		}

		public static Result GetSchemaTable(out SchemaTable table) { return FiscalYear.GetSchemaTable(out table); }
		protected override Result GetTheSchemaTable(out SchemaTable table) { return FiscalYear.GetSchemaTable(out table); }
	}

	#endregion

	#region Employee

	public interface IEmployeeBase : IComponent, IReadOnlyComponent
	{
		string EmployeeID { get; set; }
	}

	public interface IEmployee : IEmployeeBase { }

	[Serializable]
	public class Employee : Component, IEmployee
	{
		private static SchemaTable s_Schema;
		private readonly EmployeeData m_Data = new EmployeeData();

		public Employee()
		{
			m_sTableName = "EMPLOYEE";
			KeyColumns.Add(new DBRef(m_sTableName, "EMPID"));
		}

		public virtual string EmployeeID
		{
			get { return m_Data.EMPID; }
			set { if (m_Data.EMPID != value) { IsLoaded = false; NotifyParent(); } SiblingFields.Set(m_Data, "EMPID", value); }
		}

		public override IComponentData UnderlyingDataStore { get { return m_Data; } }
		public override object GetDataValue(string name) { if (CanAutoLoad(name)) LoadByKey(); return SiblingFields.Get(m_Data, name) ?? base.GetDataValue(name); }
		public override Result SetDataValue(string name, object value) { return SiblingFields.Set(m_Data, name, value) ? Result.Success : base.SetDataValue(name, value); }

		public static Result GetSchemaTable(out SchemaTable table)
		{
			table = s_Schema ?? (s_Schema = SiblingSchema.Table("Resources", "Resources", "EMPLOYEE", "Employee", "Welririx.Resources.Employee", true)
				.Column("EMPID", "EmployeeID", "V", 12, true));
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable table) { return GetSchemaTable(out table); }

		[Serializable]
		public class EmployeeData : SiblingData<EmployeeData>
		{
			public string EMPID = NullDefault.StringDefault;
			public EmployeeData() : base("EMPID") { }
		}
	}

	#endregion

	#region BudgetNumber

	public interface IBudgetNumberBase : IComponent, IReadOnlyComponent
	{
		int BudgetNumberKey { get; set; }
	}

	public interface IBudgetNumber : IBudgetNumberBase { }

	[Serializable]
	public class BudgetNumber : Component, IBudgetNumber
	{
		private static SchemaTable s_Schema;
		private readonly BudgetNumberData m_Data = new BudgetNumberData();

		public BudgetNumber()
		{
			m_sTableName = "BUDGETNUMBER";
			KeyColumns.Add(new DBRef(m_sTableName, "BUDGETNUMBERKEY"));
		}

		public virtual int BudgetNumberKey
		{
			get { return m_Data.BUDGETNUMBERKEY; }
			set { if (m_Data.BUDGETNUMBERKEY != value) { IsLoaded = false; NotifyParent(); } SiblingFields.Set(m_Data, "BUDGETNUMBERKEY", value); }
		}

		public override IComponentData UnderlyingDataStore { get { return m_Data; } }
		public override object GetDataValue(string name) { if (CanAutoLoad(name)) LoadByKey(); return SiblingFields.Get(m_Data, name) ?? base.GetDataValue(name); }
		public override Result SetDataValue(string name, object value) { return SiblingFields.Set(m_Data, name, value) ? Result.Success : base.SetDataValue(name, value); }

		public static Result GetSchemaTable(out SchemaTable table)
		{
			table = s_Schema ?? (s_Schema = SiblingSchema.Table("Resources", "Resources", "BUDGETNUMBER", "BudgetNumber", "Welririx.Resources.BudgetNumber", true)
				.Column("BUDGETNUMBERKEY", "BudgetNumberKey", "I", 0, true));
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable table) { return GetSchemaTable(out table); }

		[Serializable]
		public class BudgetNumberData : SiblingData<BudgetNumberData>
		{
			public int BUDGETNUMBERKEY;
			public BudgetNumberData() : base("BUDGETNUMBERKEY") { }
		}
	}

	#endregion
}
