using System;

namespace Welririx.AssetManagement.AssetValuation
{
	/// <summary>
	/// The depreciation method of a valuation, of its depreciation records and of its history
	/// records (DEPRECTYPE, a short, in ASSVALUE, ASSDEPRE and ASSVALH). The valuation's method is
	/// copied to its history as it is, so the three tables share this one enum.
	/// </summary>
	/// <remarks>
	/// Zero is the empty value. The generated classes call it by three names: the valuation treats
	/// 0 as null, the history treats <see cref="Unknown"/> as null and the depreciation treats
	/// <see cref="Null"/> as null; the calculation parameters start at 0 and read it as
	/// <see cref="NA"/>, "take the valuation's method". So NA, Null and Unknown are one value.
	/// The calculation knows a straight line method as <see cref="StraightLineCostValue"/> and a
	/// reducing balance method as <see cref="ReducingBalance"/>; the recalculation of a saved
	/// valuation knows the same two as <see cref="StraightLine"/> and <see cref="DecliningBalance"/>
	/// (and turns them into their full-year forms). Each pair is one value.
	/// <see cref="Invalid"/> is a value no method has, which the valuation checks refuse.
	/// </remarks>
	public enum DepreciationMethod
	{
		Invalid = -1,
		NA = 0,
		Null = NA,
		Unknown = NA,
		StraightLine = 1,
		StraightLineCostValue = StraightLine,
		StraightLineSumDigits = 2,
		DecliningBalance = 3,
		ReducingBalance = DecliningBalance,
		ReverseReducingBalance = 4,
		FullYearSLD = 5,
		FullYearDB = 6,
		NoDepreciation = 7
	}

	/// <summary>
	/// The type of a valuation run (ASSVALRUN.RUNTYPE, a short; 0 is the empty value).
	/// </summary>
	/// <remarks>
	/// Runs are made with the names Delta (the default of StartValuationRun), Depreciation,
	/// HistoricalDepreciation, Revaluation, HistoricalRevaluation and Impairment (the run types the
	/// rollback batch deletes depreciations or revaluations for), AssetValuation (the run of a
	/// recalculation) and Disposal (the run of a recalculation up to a disposal).
	/// AVValidationFunctions.IsRollBackPossible names the same runs differently, so those names are
	/// aliases:
	/// <list type="bullet">
	/// <item>Deprec_NonExpense_Spread = Depreciation = AssetValuation, and
	/// Deprec_NonExpense_Unspread = HistoricalDepreciation = Disposal: its checks for runs that
	/// hold depreciations. They pass a disposal "at this valuation" (a run dated on the disposal
	/// date, as the disposal recalculation is) and refuse a run "generated for a change to the
	/// initial cost" (as the recalculation is), and the rollback deletes the depreciations of
	/// Depreciation and HistoricalDepreciation runs only.</item>
	/// <item>Deprec_Expense = Revaluation and Deprec_NonExpense = Impairment: its checks for
	/// runs that hold revaluations of a group's valuations (the revaluation batch revalues a
	/// group; impairments are group runs).</item>
	/// <item>Reval_Expense_Reverse = HistoricalRevaluation: its check for a run that holds the
	/// revaluation of one valuation.</item>
	/// </list>
	/// Deprec_Expense_Reverse (a rollback it does not offer) and Delta have values of their own.
	/// No two names of one value are case labels of the same switch.
	/// </remarks>
	public enum AssValRunType : short
	{
		Delta = 1,
		Depreciation = 2,
		HistoricalDepreciation = 3,
		Revaluation = 4,
		HistoricalRevaluation = 5,
		Impairment = 6,
		Deprec_Expense_Reverse = 7,
		AssetValuation = Depreciation,
		Disposal = HistoricalDepreciation,
		Deprec_NonExpense_Spread = Depreciation,
		Deprec_NonExpense_Unspread = HistoricalDepreciation,
		Deprec_Expense = Revaluation,
		Reval_Expense_Reverse = HistoricalRevaluation,
		Deprec_NonExpense = Impairment
	}

	/// <summary>
	/// The stage of a valuation run (ASSVALRUN.STAGE, a short, default 1; 0 is the empty value).
	/// </summary>
	public enum AssValStage : short
	{
		Initialisation = 1
	}

	/// <summary>
	/// The status of a valuation run, stored as its one-character code in ASSVALRUN.STATUSCOMP
	/// (the run reads the first character and writes <c>((char)value).ToString()</c>; a space,
	/// 32, stands for no status).
	/// </summary>
	public enum AssetValuationRunStatus
	{
		Processing = 'P',
		OK = 'O',
		Complete = 'C',
		Failed = 'F'
	}

	/// <summary>
	/// The transaction type of a valuation journal and journal detail (TRANSTYPE and
	/// TRANSACTIONTYPE, shorts; <see cref="Null"/>, 0, is the empty value).
	/// </summary>
	/// <remarks>
	/// The recalculation writes the journal detail of an initial cost change as AssetInitialCost;
	/// the rollback checks look for it as InitialCostChange. They are one value.
	/// </remarks>
	public enum AssetValuationJournalTranType : short
	{
		Null = 0,
		AssetCreate = 1,
		AssetInitialCost = 2,
		InitialCostChange = AssetInitialCost
	}

	/// <summary>
	/// The date restriction a valuation book puts on depreciation and revaluation dates
	/// (ASSVALBOOK.DEPRECDATEOPTIONS and REVALDATEOPTIONS, shorts, default 0;
	/// <see cref="None"/>, 0, is the empty value).
	/// </summary>
	public enum AssetValuationBookDateRestrictions : short
	{
		None = 0,
		NoDepreciation = 1,
		NotInFuture = 2,
		NotInPast = 3,
		NotInPastCurrentY = 4
	}

	/// <summary>
	/// The revaluation method (ASSREVAL.REVALMTHD, a short; 0 is the empty value).
	/// </summary>
	/// <remarks>
	/// There are two methods under five names. A net revaluation takes the market value as the new
	/// cost and restarts the accumulated depreciation at zero; a gross revaluation takes the
	/// replacement cost and restarts it at replacement cost less market value (AVMovementFunctions).
	/// The depreciation takes the market value for MarketValue and the replacement cost otherwise
	/// (AVDepreciationFunctions), and the revaluation batch puts a formula's result into the market
	/// value for RevaluationUsingMarketValue and into the replacement cost for
	/// RevaluationUsingReplacementCost. So NetRevaluation = MarketValue =
	/// RevaluationUsingMarketValue, and GrossRevaluation = RevaluationUsingReplacementCost.
	/// </remarks>
	public enum RevaluateMethod : short
	{
		NetRevaluation = 1,
		GrossRevaluation = 2,
		MarketValue = NetRevaluation,
		RevaluationUsingMarketValue = NetRevaluation,
		RevaluationUsingReplacementCost = GrossRevaluation
	}

	/// <summary>
	/// The side of a valuation journal (ASSVALJOURNAL.DEBITCREDIT, a short; 0 is the empty value).
	/// </summary>
	public enum DebitCreditTransaction : short
	{
		Debit = 1,
		Credit = 2
	}
}
