/*
 * Computes, saves and looks up depreciation records for an asset valuation. CalculateDepreciation
 * creates an empty collection and one AssetValuationCalculationParameters object, then calls
 * GetCalculatedDepreciations. That method walks the valuation's work orders and revaluations and
 * asks CreateDepreciation for a record up to the day before each new transaction day, plus a final
 * record up to the batch date. CreateDepreciation builds each record from the shared parameters
 * and then moves them on (period start, residual life, accumulated and written-down values,
 * temporary key), so its calls must come in date order. The remaining methods read stored records
 * by date range, by latest recalculation or by previous recalculation.
 */
using System;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.AccessControl;

using Welririx.Resources;
using Welririx.AssetManagement.AssetValuation;
using Welririx.WorkManagement;

namespace Welririx.AssetManagement.AssetValuation
{
	public class AVDepreciationFunctions
	{
		#region Member Variables
		/// <summary>
		/// Passed to ServerApplication.NewComponent for every collection and record this class
		/// creates.
		/// </summary>
		IAccessUser m_UserInfo;
		/// <summary>
		/// Supplies the Period, AssetValuation and WOCost helpers used for dates, valuation values
		/// and work order costs.
		/// </summary>
		private AssetValuationFunctions m_Parent;
		#endregion

		#region Properties
		public AssetValuationFunctions Parent
		{
			get { return m_Parent; }
		}
		#endregion

		#region Constructors
		public AVDepreciationFunctions(IAccessUser UserInfo, AssetValuationFunctions parent)
		{
			m_UserInfo = UserInfo;
			m_Parent = parent;
		}
		#endregion

		#region Methods
		/// <summary>
		/// Finds the start date the next calculation would use, based on the latest stored
		/// depreciation, and looks up the fiscal year for that date's calendar year. Only a no-data
		/// lookup result makes it fail; errorMessage then receives the year. If the fiscal year
		/// collection cannot be created, result stays Success and the method returns true.
		/// </summary>
		public bool IsStartFiscalYearValid(IAssetValuation oAssVal, ref string errorMessage)
		{
			Result result = Result.Success;
			bool success = true;

			IValuationDepreciationCollection oValDeprs = null;
			oValDeprs = GetDepreciationsByAssetValuation(oAssVal);
			IValuationDepreciation lastDepr = GetLastDepreciation(oValDeprs);

			DateTime periodStartDate = Parent.Period.GetPeriodStartDateForCalculation(lastDepr, oAssVal);

			IFiscalYearCollection oFYCol = ServerApplication.NewComponent("Welririx.Resources.FiscalYearCollection", m_UserInfo) as IFiscalYearCollection;
			if (oFYCol != null)
			{
				result += oFYCol.GetFiscalYearOfYear(periodStartDate.Year);
			}
			if (result.IsNoDataFound)
			{
				errorMessage = periodStartDate.Year.ToString();
				success = false;
			}
			return success;
		}

		/// <summary>
		/// Starts from the period end and moves it earlier only for dates that are set (not
		/// MinValue) and fall in the range from period start (inclusive) to period end (exclusive).
		/// For example, with an end on day 30, a disposal on day 20 and held-for-sale on day 10,
		/// the result is day 10; if held-for-sale were day 25, it would stay at day 20.
		/// </summary>
		private DateTime GetCalculatedThroughDate(DateTime periodStartDate, DateTime periodEndDate, DateTime disposalDate, DateTime heldForSaleDate)
		{
			DateTime calculatedThroughDate = periodEndDate;
			if (disposalDate != DateTime.MinValue && disposalDate >= periodStartDate && disposalDate < periodEndDate)
			{
				calculatedThroughDate = disposalDate;
			}
			// The held-for-sale date must also be earlier than any disposal date already chosen,
			// so the earlier of the two wins.
			if (heldForSaleDate != DateTime.MinValue && heldForSaleDate >= periodStartDate && heldForSaleDate < periodEndDate && heldForSaleDate < calculatedThroughDate)
			{
				calculatedThroughDate = heldForSaleDate;
			}
			return calculatedThroughDate;
		}

		/// <summary>
		/// Returns true only when the valuation has no disposal date and either has no to-be-sold
		/// date or one on or after the period start; periodEndDate is not read.
		/// </summary>
		public bool CheckDatesForDepreCalc(IAssetValuation oAssVal, DateTime periodStartDate, DateTime periodEndDate)
		{
			bool calculate = false;
			if (periodStartDate == DateTime.MinValue)
			{
				periodStartDate = Parent.Period.GetPeriodStartDateForCalculation(oAssVal);
			}
			if (oAssVal.DisposalDate == DateTime.MinValue)
			{
				if (oAssVal.ToBeSoldDate == DateTime.MinValue || oAssVal.ToBeSoldDate >= periodStartDate)
				{
					calculate = true;
				}
			}
			return calculate;
		}
		
		public IValuationDepreciationCollection GetDepreciationsByAssetValuation(IAssetValuation oAssVal)
		{
			Result result = Result.Success;

			// Paging is switched off and the record limit is set to zero before the collection is
			// used.
			oAssVal.ValuationDepreciations.AutoPage = false;
			oAssVal.ValuationDepreciations.MaxRecords = 0;

			IValuationDepreciationCollection oAllDepreciations = oAssVal.ValuationDepreciations;
			// Ascending order by CalculatedThroughDate; a failed SetOrderBy is rethrown as a
			// DepreciationException whose message names the valuation and carries the original
			// result.
			result = oAllDepreciations.SetOrderBy("CalculatedThroughDate", OrderByDirection.ASC);
			if (!result.IsSuccess)
			{
				Result newResult = new Result(result.Code, result.Severity, "An error occurred while attempting to load the previous depreciation records for the Asset Valuation: " + oAssVal.ValuationKey + "\n\n" + result.Description, result.Exception);
				newResult += result;
				throw new DepreciationException(newResult);
			}

			return oAllDepreciations;
		}

		/// <summary>
		/// Sorts the given collection in place by CalculatedThroughDate and returns its last
		/// element, which is the record with the latest date; an empty collection gives null.
		/// Callers should expect the collection's order to change.
		/// </summary>
		public IValuationDepreciation GetLastDepreciation(IValuationDepreciationCollection oAllDepreciations)
		{
			if (oAllDepreciations.Count > 0)
			{
				Comparison<IComponent> oValDeprComparison = delegate(IComponent a, IComponent b)
				{
					IValuationDepreciation oVA = a as IValuationDepreciation;
					DateTime calcDateA = oVA.CalculatedThroughDate;
					oVA = b as IValuationDepreciation;
					DateTime calcDateB = oVA.CalculatedThroughDate;
					return calcDateA.CompareTo(calcDateB);
				};
				oAllDepreciations.Sort(oValDeprComparison);
				return oAllDepreciations[oAllDepreciations.Count - 1] as IValuationDepreciation;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Same calculation as the overload below, but the per-transaction parameter snapshots go
		/// into a throwaway collection.
		/// </summary>
		public Result GetCalculatedDepreciations(IAssetValuation oAssVal, AssetDepreciationBatchConfig ADBC, IValuationDepreciationCollection depreciations, AssetValuationCalculationParameters oAssetValuationCalculationParameters)
		{
			AssetValuationCalculationParametersCollection oAVCPC = new AssetValuationCalculationParametersCollection();
			return GetCalculatedDepreciations(oAssVal, ADBC, depreciations, oAssetValuationCalculationParameters, ref oAVCPC);
		}

		public Result GetCalculatedDepreciations(IAssetValuation oAssVal, AssetDepreciationBatchConfig ADBC, IValuationDepreciationCollection depreciations, AssetValuationCalculationParameters oAssetValuationCalculationParameters, ref AssetValuationCalculationParametersCollection oAVCPC)
		{
			Result result = Result.Success;
			// A non-empty depreciations argument is treated as the existing history. In that case
			// the running values the caller placed in the parameters are kept, and temporary keys
			// continue after its count. A null or empty argument loads the history from the
			// valuation and seeds the values from it.
			bool ignoreExistingDepreciationRecords = false;
			oAssetValuationCalculationParameters.nextTempDepreciationKey = 0;

			ArrayList colDepreciations = new ArrayList();

			IValuationDepreciationCollection oAllDepreciations = null;
			// Records are later added to depreciations, so callers pass a created collection even
			// when it is empty.
			if (depreciations == null || depreciations.Count <= 0)
			{
				oAllDepreciations = GetDepreciationsByAssetValuation(oAssVal);
			}
			else
			{
				ignoreExistingDepreciationRecords = true;
				oAllDepreciations = depreciations;
				oAssetValuationCalculationParameters.nextTempDepreciationKey = depreciations.Count;
			}
			IValuationDepreciation lastDepr = GetLastDepreciation(oAllDepreciations);

			oAssetValuationCalculationParameters.AssetValuation = oAssVal;
			oAssetValuationCalculationParameters.ADBC = ADBC;
			if (!ignoreExistingDepreciationRecords)
			{
				oAssetValuationCalculationParameters.CapitalExpenseRunningTotal = oAssVal.CapitalExpense;
				oAssetValuationCalculationParameters.RevaluedAmount = oAssVal.RevaluedAmount;
			}
			oAssetValuationCalculationParameters.EffectiveDate = ADBC.EffectiveDate;
			
			// Period start comes from the last depreciation through Parent.Period. The batch date
			// is then clipped by disposal and held-for-sale dates and written back into ADBC, so
			// later reads of ADBC.CalculatedThroughDate see the clipped date.
			oAssetValuationCalculationParameters.PeriodStart = Parent.Period.GetPeriodStartDateForCalculation(lastDepr, oAssVal);
			oAssetValuationCalculationParameters.CalculatedThroughDate = ADBC.CalculatedThroughDate = GetCalculatedThroughDate(oAssetValuationCalculationParameters.PeriodStart, ADBC.CalculatedThroughDate, oAssVal.DisposalDate, oAssVal.ToBeSoldDate);

			// Both flags are set when the disposal and to-be-sold dates are the same day and that
			// day is the clipped date.
			if (oAssetValuationCalculationParameters.CalculatedThroughDate == oAssVal.ToBeSoldDate)
			{
				oAssetValuationCalculationParameters.IsDepreciationHeldForSale = "Y";
			}
			if (oAssetValuationCalculationParameters.CalculatedThroughDate == oAssVal.DisposalDate)
			{
				oAssetValuationCalculationParameters.IsDepreciationForDisposal = "Y";
			}
			// An acquisition after the clipped date returns a Critical result (code 2827012)
			// without throwing.
			if (oAssetValuationCalculationParameters.CalculatedThroughDate < oAssVal.AcquisitionDate)
			{
				result = new Result(2827012, ResultSeverity.Critical, "The Valuation " + oAssVal.ValuationKey + " has an acquisition date " + oAssVal.AcquisitionDate.ToString() + ". This conflicts with the calculated through date " + ADBC.CalculatedThroughDate.ToString() + ". In order to process the depreciation for this Valuation, the acquisition date must be before the calculated through date.");
				return result;
			}
			// A clipped date before the period start means a stored record already reaches past
			// it; this case throws DepreciationCriticalException instead of returning a result.
			if (oAssetValuationCalculationParameters.CalculatedThroughDate < oAssetValuationCalculationParameters.PeriodStart)
			{
				Result newResult = new Result(0, ResultSeverity.Critical, "The Valuation " + oAssVal.ValuationKey + " has a depreciation record for the date " + oAssetValuationCalculationParameters.PeriodStart.ToString() + ". This conflicts with the calculated through date " + ADBC.CalculatedThroughDate.ToString() + ". In order to process this depreciation you must rollback this depreciation record.");
				throw new DepreciationCriticalException(newResult);
			}
			
			// Kept because the loop overwrites CalculatedThroughDate with each transaction's
			// cut-off; the final record uses this saved date.
			DateTime adbcCalculatedThroughDate = ADBC.CalculatedThroughDate;

			if (!ignoreExistingDepreciationRecords)
			{
				// The flag tells GetResidualLife whether any depreciation history exists.
				oAssetValuationCalculationParameters.ResidualLife = Parent.AssetValuation.GetResidualLife(lastDepr != null, oAssVal);
			}
			if (lastDepr != null)
			{
				// Stored records hold the accumulated depreciation from before their own period,
				// so the running total adds the last record's own amount; for example, 1,000
				// accumulated plus a 200 amount continues from 1,200.
				oAssetValuationCalculationParameters.AccumulatedDepreciation = lastDepr.AccumulatedDepreciation + lastDepr.CalculatedDepreciationAmount;
			}
 			if (!ignoreExistingDepreciationRecords)
			{
				oAssetValuationCalculationParameters.WrittenDownValue = GetWrittenDownValue(oAssVal);
			}

			#region Build Total ArrayList of Work Orders and Revals to process
			// Work orders in the window are loaded first and passed into
			// GetAssetValuationTransactions, which merges them with revaluations into the list the
			// loop walks.
			IWorkOrderCollection oWOCol = ServerApplication.NewComponent("Welririx.WorkManagement.WorkOrderCollection", m_UserInfo) as IWorkOrderCollection;
			Parent.WOCost.GetAllWorkOrdersOfAssetValuation(oAssVal, oAssetValuationCalculationParameters.PeriodStart, oAssetValuationCalculationParameters.CalculatedThroughDate, false, ref oWOCol);

			colDepreciations = Parent.AssetValuation.GetAssetValuationTransactions(oAssVal, oAssetValuationCalculationParameters.PeriodStart, oAssetValuationCalculationParameters.CalculatedThroughDate, true, false, oWOCol);
			#endregion

			// MaintExpenditure is filled by reference. This result decides whether the final
			// record is built unless a later Add in the loop replaces it.
			result = Parent.WOCost.GetMaintExpenditure(oAssVal, oAssetValuationCalculationParameters.PeriodStart, ADBC.CalculatedThroughDate.Date, false, ref oAssetValuationCalculationParameters.MaintExpenditure, oWOCol);

			oAssetValuationCalculationParameters.TempDate = oAssetValuationCalculationParameters.PeriodStart.Date;
			// A non-zero batch rate overrides the valuation's own rate for the whole run.
			oAssetValuationCalculationParameters.DepreciationRate = (ADBC.DepreciationRate != 0) ? (decimal)ADBC.DepreciationRate : (decimal)oAssVal.DepreciationRate;
			oAssetValuationCalculationParameters.AssValTransType = AssetValuationTransactionType.None;

			#region Process Transactions
			IRevaluation oRev = null;
			Welririx.WorkManagement.IWorkOrder oWorkOrder = null;
			object oColTemp = null;
			object oColTransTemp = null;
			decimal WOCosts = 0;
			DateTime workOrderCompletedDate = DateTime.MinValue;
			DateTime workOrderNextCompletedDate = DateTime.MinValue;
			AssetValuationTransactionType assValTransType = AssetValuationTransactionType.None;
			bool revaluationFound = false;
			bool processTransction = false;

			// Only objects whose runtime type name is exactly WorkOrder or Revaluation are
			// recognised; anything else sets an error result and ends the loop, which also skips
			// the final record.
			for (int k = 0; k < colDepreciations.Count; k++)
			{
				assValTransType = AssetValuationTransactionType.None;
				oColTemp = colDepreciations[k];
				if (oColTemp.GetType().FullName == typeof(Welririx.WorkManagement.WorkOrder).FullName)
				{
					oWorkOrder = oColTemp as Welririx.WorkManagement.IWorkOrder;
					assValTransType = AssetValuationTransactionType.WorkOrder;
					// The cut-off for a transaction is the day before it, so the depreciation
					// record ends before the transaction takes effect.
					workOrderCompletedDate = oWorkOrder.CompletedDateTime.Date.Subtract(new TimeSpan(1, 0, 0, 0));

				}
				else
				{
					if (oColTemp.GetType().FullName == typeof(Revaluation).FullName)
					{
						revaluationFound = true;
						oRev = oColTemp as IRevaluation;
						assValTransType = AssetValuationTransactionType.Revaluation;
						workOrderCompletedDate = oRev.ValuatedDateTime.Date.Subtract(new TimeSpan(1, 0, 0, 0));
					}
					else
					{
						result = new Result(this, 21, ResultSeverity.Error, "Unknown transaction type while calculating depreciation records.");
						break;
					}
				}

				// A record is cut only at the last transaction or when the next one falls on a
				// different calendar day (the comparison is by short date string). For example,
				// work orders on days 10, 10 and 20 give cut-offs on day 9, with both costs
				// summed, and day 19.
				processTransction = false;
				if (k == colDepreciations.Count - 1)
				{
					processTransction = true;
				}
				else
				{
					oColTransTemp = colDepreciations[k + 1];

					#region Get Next Depr Trans Date
					if (oColTransTemp.GetType().FullName == typeof(Welririx.WorkManagement.WorkOrder).FullName)
					{
						Welririx.WorkManagement.IWorkOrder oWorkOrder2 = oColTransTemp as Welririx.WorkManagement.IWorkOrder;
						workOrderNextCompletedDate = oWorkOrder2.CompletedDateTime.Date.Subtract(new TimeSpan(1, 0, 0, 0));
					}
					else
					{
						if (oColTransTemp.GetType().FullName == typeof(Revaluation).FullName)
						{
							IRevaluation oRev2 = oColTransTemp as IRevaluation;
							workOrderNextCompletedDate = oRev2.ValuatedDateTime.Date.Subtract(new TimeSpan(1, 0, 0, 0));
						}
						else
						{
							result = new Result(this, 21, ResultSeverity.Error, "Unknown transaction type while calculating depreciation records.");
							break;
						}
					}
					#endregion

					if (workOrderNextCompletedDate.ToShortDateString() != workOrderCompletedDate.ToShortDateString())
					{
						processTransction = true;
					}
				}

				if (processTransction)
				{
					// The record created here uses the values from before this transaction; the
					// branches below then apply the transaction to the next period.
					oAssetValuationCalculationParameters.CalculatedThroughDate = workOrderCompletedDate;

					#region Check for Duplicate Depreciations
					// A record matching a stored CalculatedThroughDate is still created, so
					// parameters and the temporary key still advance, but it is not added.
					bool dupliDepreciationFound = false;
					foreach (IValuationDepreciation prevDepr in oAllDepreciations)
					{
						if (prevDepr.CalculatedThroughDate == oAssetValuationCalculationParameters.CalculatedThroughDate)
						{
							dupliDepreciationFound = true;
							break;
						}
					}
					#endregion

					IValuationDepreciation oValDepr = CreateDepreciation(oAssetValuationCalculationParameters);

					if (!dupliDepreciationFound)
					{
						result = depreciations.Add(oValDepr);
					}

					// If a revaluation shares its day with work orders, this branch is taken and
					// the work order costs summed so far are reset to zero.
					if (revaluationFound)
					{
						// The record just cut receives the revalued amount in force before this
						// revaluation.
						oValDepr.RevaluedFinalCost = oAssetValuationCalculationParameters.RevaluedAmount;

						oAssetValuationCalculationParameters.AssValTransType = assValTransType;
						oAssetValuationCalculationParameters.CapitalExpense = 0;
						oAssetValuationCalculationParameters.CapitalExpenditureDate = oRev.ValuatedDateTime;
						oAssetValuationCalculationParameters.AccumulatedDepreciation = oRev.AccumulatedDepreciation;
						oAssetValuationCalculationParameters.MarketValue = oRev.MarketValue;
						// The basis follows the revaluation method, and written-down value
						// restarts from it. For example, a replacement cost of 50,000 with 12,000
						// accumulated gives 38,000.
						oAssetValuationCalculationParameters.RevaluedAmount = (oRev.RevaluationMethod == RevaluateMethod.MarketValue) ? oRev.MarketValue : oRev.ReplacementCost;
						oAssetValuationCalculationParameters.WrittenDownValue = oAssetValuationCalculationParameters.RevaluedAmount - oAssetValuationCalculationParameters.AccumulatedDepreciation;
						oAssetValuationCalculationParameters.WasRevaluationValueApplied = true;
						WOCosts = 0;
						// A new expected life shifts residual life by the difference, so 20 to 25
						// years turns a residual of 8 into 13. The valuation object itself is also
						// changed here, and these changes stay on it after the call.
						if (oRev.NewExpectedLife != 0)
						{
							oAssetValuationCalculationParameters.ResidualLife += (decimal)oRev.NewExpectedLife - (decimal)oAssVal.ExpectedLife;
							oAssVal.ExpectedLife = oRev.NewExpectedLife;
						}
						if (oRev.NewResidualValue != 0)
						{
							oAssVal.ResidualValue = oRev.NewResidualValue;
						}
						if (oRev.NewDepreciationRate != 0)
						{
							oAssetValuationCalculationParameters.DepreciationRate = (decimal)oRev.NewDepreciationRate;
						}

						revaluationFound = false;
					}
					else
					{
						// The work order costs for this day become the capital expense added to
						// the next record's written-down value, and they are also added to the
						// revalued amount.
						WOCosts += Parent.WOCost.CalculateWorkOrderCosts(oWorkOrder);

						oAssetValuationCalculationParameters.AssValTransType = assValTransType;
						oAssetValuationCalculationParameters.CapitalExpense = WOCosts;
						oAssetValuationCalculationParameters.RevaluedAmount = oAssetValuationCalculationParameters.RevaluedAmount + WOCosts;
						WOCosts = 0;
					}
				}
				else
				{
					if (assValTransType == AssetValuationTransactionType.WorkOrder)
					{
						WOCosts += Parent.WOCost.CalculateWorkOrderCosts(oWorkOrder);
					}
				}

				// A snapshot is taken after every transaction, including those merged into a later
				// cut, so oAVCPC has one entry per transaction plus the final one.
				AssetValuationCalculationParameters newAssValPeriod = (AssetValuationCalculationParameters)oAssetValuationCalculationParameters.Clone();
				oAVCPC.Add(newAssValPeriod);

			}
			#endregion

			if (result.IsSuccess)
			{
				// The final record runs from the last cut-off to the clipped batch date; the live
				// parameters object, not a clone, is added last.
				oAssetValuationCalculationParameters.CalculatedThroughDate = adbcCalculatedThroughDate.Date;

				result = depreciations.Add(CreateDepreciation(oAssetValuationCalculationParameters));
				oAVCPC.Add(oAssetValuationCalculationParameters);
			}

			return result;
		}

		/// <summary>
		/// Starts from a new empty collection, so every record produced here is new and the
		/// existing history is loaded from the valuation.
		/// </summary>
		public Result CalculateDepreciation(IAssetValuation oAssVal, AssetDepreciationBatchConfig ADBC, IAssetValuationRun oAssValRun, ref int countDeprec)
		{
			Result result = Result.Success;

			IValuationDepreciationCollection depreciations = ServerApplication.NewComponent(typeof(AssetManagement.AssetValuation.ValuationDepreciationCollection).FullName, m_UserInfo) as IValuationDepreciationCollection;
			AssetValuationCalculationParameters oAssetValuationCalculationParameters = new AssetValuationCalculationParameters();

			result = GetCalculatedDepreciations(oAssVal, ADBC, depreciations, oAssetValuationCalculationParameters);
			if (!result.IsSuccess)
			{
				return result;
			}

			if (result.IsSuccess)
			{
				// The final running values are copied onto the valuation before any record is
				// saved.
				Parent.AssetValuation.SetAssetValuationValues(oAssetValuationCalculationParameters, oAssVal);
			}

			if (depreciations.Count > 0 && result.IsSuccess)
			{
				// Each record is linked to the run, and the temporary key from CreateDepreciation
				// is cleared before Add. The first failed Add sets countDeprec to zero and stops
				// the loop. Otherwise countDeprec grows from whatever value the caller passed in.
				foreach (ValuationDepreciation oVD in depreciations)
				{
					oVD.AssetValuationRun = oAssValRun;
					if (oVD.DepreciationKey != 0)
					{
						oVD.DepreciationKey = 0;
					}
				
					result = oVD.Add();
					if (!result.IsSuccess)
					{
						countDeprec = 0;
						break;
					}
					countDeprec = countDeprec + 1;
				}

				// The valuation is updated only when every record was added.
				if (result.IsSuccess)
				{
					result = oAssVal.Update(oAssValRun.AssetValuationRunNumberKey);
				}
			}
			return result;
		}

		/// <summary>
		/// Builds one record for the span from PeriodStart to CalculatedThroughDate, then advances
		/// the shared parameters so the next call starts the day after.
		/// </summary>
		public IValuationDepreciation CreateDepreciation(AssetValuationCalculationParameters oAssetValuationCalculationParameters)
		{
			DateTime periodEnd = oAssetValuationCalculationParameters.CalculatedThroughDate.Date;
			// Both ends count, so a period from day 1 to day 30 is 30 days; the day count is then
			// divided by ValuationDepreciation.DaysInAYear.
			TimeSpan oElapsedDepreciationPeriod = periodEnd.AddDays(1) - oAssetValuationCalculationParameters.PeriodStart;
			decimal elapsedDepreciationPeriodInYears = oElapsedDepreciationPeriod.Days / ValuationDepreciation.DaysInAYear;

			// Capital expense from transactions since the last cut raises the value being
			// depreciated in this period.
			decimal WrittenDownValue = oAssetValuationCalculationParameters.WrittenDownValue + oAssetValuationCalculationParameters.CapitalExpense;
			decimal ResidualLife = oAssetValuationCalculationParameters.ResidualLife;

			decimal newResidualLife = 0;
			decimal AccumulatedDepreciation = oAssetValuationCalculationParameters.AccumulatedDepreciation;
			decimal DepreciationRate = 0;
			if (oAssetValuationCalculationParameters.DepreciationRate == 0)
			{
				DepreciationRate = (decimal)oAssetValuationCalculationParameters.AssetValuation.DepreciationRate;
			}
			else
			{
				DepreciationRate = oAssetValuationCalculationParameters.DepreciationRate;
			}

			decimal CalculatedDepreciationAmount = 0;
			// Both reducing-balance methods take the fiscal-year split path. Every other method
			// goes to CalculateDepreciationAmount, whose switch gives zero for methods it has no
			// case for.
			if (oAssetValuationCalculationParameters.AssetValuation.DepreciationType == DepreciationMethod.ReducingBalance || oAssetValuationCalculationParameters.AssetValuation.DepreciationType == DepreciationMethod.ReverseReducingBalance)
			{
				CalculatedDepreciationAmount = CalculateDepreciationAmountForReducingBalance(oAssetValuationCalculationParameters);
			}
			else
			{
				CalculatedDepreciationAmount = CalculateDepreciationAmount(oAssetValuationCalculationParameters.AssetValuation, WrittenDownValue, DepreciationRate, elapsedDepreciationPeriodInYears, ResidualLife, oAssetValuationCalculationParameters.AssetValuation.ResidualValue);
			}

			// Carried-forward values are rounded to two places. The record itself stores the
			// opening written-down value and opening accumulated depreciation.
			decimal newWrittenDownValue = System.Math.Round(WrittenDownValue - CalculatedDepreciationAmount, 2);
			decimal newAccumulatedDepreciation = System.Math.Round(AccumulatedDepreciation + CalculatedDepreciationAmount, 2);

			IValuationDepreciation oValDepr = ServerApplication.NewComponent(typeof(ValuationDepreciation).FullName, m_UserInfo) as IValuationDepreciation;
			oValDepr.CalculatedDepreciationAmount = CalculatedDepreciationAmount;
			oValDepr.WrittenDownValue = WrittenDownValue;
			oValDepr.Valuation.ValuationKey = oAssetValuationCalculationParameters.AssetValuation.ValuationKey;
			oValDepr.CalculatedThroughDate = oAssetValuationCalculationParameters.CalculatedThroughDate.Date;

			// A type set on the parameters overrides the valuation's type unless it is NA.
			if (oAssetValuationCalculationParameters.DepreciationType != DepreciationMethod.NA)
			{
				oValDepr.DepreciationType = oAssetValuationCalculationParameters.DepreciationType;
			}
			else
			{
				oValDepr.DepreciationType = oAssetValuationCalculationParameters.AssetValuation.DepreciationType;
			}

			oValDepr.ResidualLife = (double)ResidualLife;
			// The switch reads the parameters' type, not the resolved one. For straight-line
			// methods the period is capped at residual life, so 1.5 years elapsed against 1.0 left
			// records 1.0.
			switch (oAssetValuationCalculationParameters.DepreciationType)
			{
				case DepreciationMethod.StraightLineCostValue:
				case DepreciationMethod.StraightLineSumDigits:
					if ((double)elapsedDepreciationPeriodInYears > oValDepr.ResidualLife)
					{
						oValDepr.DepreciationPeriod = oValDepr.ResidualLife;
					}
					else
					{
						oValDepr.DepreciationPeriod = (double)elapsedDepreciationPeriodInYears;
					}
					break;
				case DepreciationMethod.ReducingBalance:
				case DepreciationMethod.ReverseReducingBalance:
					oValDepr.DepreciationPeriod = (double)elapsedDepreciationPeriodInYears;
					break;
				default:
					oValDepr.DepreciationPeriod = (double)elapsedDepreciationPeriodInYears;
					break;
			}
			
			oValDepr.AccumulatedDepreciation = AccumulatedDepreciation;
			oValDepr.AcquisitionDate = oAssetValuationCalculationParameters.AssetValuation.AcquisitionDate;
			oValDepr.BudgetNumber = oAssetValuationCalculationParameters.AssetValuation.BudgetNumber;
			oValDepr.ExpectedLife = oAssetValuationCalculationParameters.AssetValuation.ExpectedLife;
			oValDepr.WasRevaluationValueApplied = (oAssetValuationCalculationParameters.WasRevaluationValueApplied) ? "Y" : "N";
			oValDepr.CapitalExpense = oAssetValuationCalculationParameters.CapitalExpense;
			oValDepr.DepreciationRate = (double)DepreciationRate;
			oValDepr.EffectiveDate = oAssetValuationCalculationParameters.EffectiveDate;
			oValDepr.RecalculationNumber = oAssetValuationCalculationParameters.RecalculationNumber;
			oValDepr.ResidualValue = oAssetValuationCalculationParameters.AssetValuation.ResidualValue;
			oValDepr.IsDisposalDateCalculation = oAssetValuationCalculationParameters.IsDepreciationForDisposal;
			oValDepr.DepreciationKey = oAssetValuationCalculationParameters.nextTempDepreciationKey;
			oValDepr.IsToBeSoldDateCalculation = oAssetValuationCalculationParameters.IsDepreciationHeldForSale;
			oValDepr.OriginalDepreciation.DepreciationKey = oAssetValuationCalculationParameters.originalDeprecKey;

			// The flag marks only the first record after a revaluation.
			oAssetValuationCalculationParameters.WasRevaluationValueApplied = false;

			// This is what chains consecutive records: the next period starts the day after this
			// cut-off.
			oAssetValuationCalculationParameters.PeriodStart = oAssetValuationCalculationParameters.CalculatedThroughDate.Date.AddDays(1);

			// Residual life is floored at zero, so 0.4 years left minus 0.5 elapsed gives 0.
			if (ResidualLife < elapsedDepreciationPeriodInYears)
			{
				newResidualLife = 0;
			}
			else
			{
				newResidualLife = ResidualLife - elapsedDepreciationPeriodInYears;
			}
			oAssetValuationCalculationParameters.ResidualLife = newResidualLife;

			oAssetValuationCalculationParameters.AccumulatedDepreciation = newAccumulatedDepreciation;
			oAssetValuationCalculationParameters.CalculatedDepreciationAmount = CalculatedDepreciationAmount;
			oAssetValuationCalculationParameters.WrittenDownValue = newWrittenDownValue;
			oAssetValuationCalculationParameters.CapitalExpenseRunningTotal += oAssetValuationCalculationParameters.CapitalExpense;
			oAssetValuationCalculationParameters.nextTempDepreciationKey++;

			return oValDepr;
		}

		/// <summary>
		/// Reducing balance compounds at each fiscal-year boundary: each full segment's charge is
		/// rounded and taken off the balance before the next segment is charged.
		/// </summary>
		public decimal CalculateDepreciationAmountForReducingBalance(AssetValuationCalculationParameters oAssetValuationCalculationParameters)
		{
			decimal depreciationAmt = 0;
			decimal deprForYear = 0;
			decimal periodDepr = 0;
			DateTime nextFY = DateTime.MinValue;
			DateTime nextFYStartDate = oAssetValuationCalculationParameters.PeriodStart;
			DateTime nextFYNextStartDate = DateTime.MinValue;
			TimeSpan oPeriod = TimeSpan.MinValue;
			Result result = Result.Success;

			// The balance includes pending capital expense; the residual value is taken off it
			// below.
			decimal newWrittenDownValue = oAssetValuationCalculationParameters.WrittenDownValue + oAssetValuationCalculationParameters.CapitalExpense;
			decimal DepreciationRate = 0;
			if (oAssetValuationCalculationParameters.DepreciationRate == 0)
			{
				DepreciationRate = (decimal)oAssetValuationCalculationParameters.AssetValuation.DepreciationRate;
			}
			else
			{
				DepreciationRate = oAssetValuationCalculationParameters.DepreciationRate;
			}

			IFiscalYearCollection oFYCol = ServerApplication.NewComponent("Welririx.Resources.FiscalYearCollection", m_UserInfo) as IFiscalYearCollection;
			if (oFYCol != null)
			{
				result += oFYCol.GetFiscalYearOfYear(oAssetValuationCalculationParameters.PeriodStart.Year);
			}
			// If several fiscal years come back, the loop keeps the last one's start date. If none
			// come back, the boundary is 31 December, and the while loop below walks it forward
			// year by year.
			foreach (IFiscalYear oFY in oFYCol)
			{
				nextFY = oFY.StartDate.Date;
			}

			// A found start date becomes the day before it, meaning the end of the previous fiscal
			// year.
			nextFY = (nextFY == DateTime.MinValue) ? nextFY.AddYears(1).AddDays(-1) : nextFY.Date.AddDays(-1);
			while (nextFY <= oAssetValuationCalculationParameters.PeriodStart)
			{
				nextFY = nextFY.Date.AddYears(1);
			}
			newWrittenDownValue -= oAssetValuationCalculationParameters.AssetValuation.ResidualValue;

			// Each segment runs from its start to the boundary, both days included. For example, a
			// 10,000 balance at a 20 rate over exactly DaysInAYear days is charged 2,000, and the
			// next segment charges on 8,000.
			while (oAssetValuationCalculationParameters.CalculatedThroughDate > nextFY)
			{
				oPeriod = nextFY.Date.AddDays(1) - nextFYStartDate;
				periodDepr = oPeriod.Days / ValuationDepreciation.DaysInAYear;
				deprForYear = newWrittenDownValue * (DepreciationRate / 100) * periodDepr;
				deprForYear = Math.Round(deprForYear, 2);
				newWrittenDownValue -= deprForYear;
				depreciationAmt += deprForYear;
				nextFYStartDate = nextFY.Date.AddDays(1);
				nextFY = nextFY.Date.AddYears(1);
				if (nextFY > oAssetValuationCalculationParameters.CalculatedThroughDate)
				{
					break;
				}
			}
			// The last partial segment, or the whole period if it never crosses a boundary, is not
			// rounded here.
			oPeriod = oAssetValuationCalculationParameters.CalculatedThroughDate.Date.AddDays(1) - nextFYStartDate;
			periodDepr = oPeriod.Days / ValuationDepreciation.DaysInAYear;
			deprForYear = newWrittenDownValue * (DepreciationRate / 100) * periodDepr;
			newWrittenDownValue -= deprForYear;
			depreciationAmt += deprForYear;
				
			return depreciationAmt;
		}

		/// <summary>
		/// Calculates the depreciation amout.
		/// </summary>
		/// <param name="oAssVal">The asset valuation.</param>
		/// <param name="WrittenDownValue">The written down value.</param>
		/// <param name="DepreciationRate">The depreciation rate.</param>
		/// <param name="ElapsedDepreciationPeriodInYears">The elapsed depreciation period in years.</param>
		/// <param name="ResidualLife">The residual life.</param>
		/// <param name="ResidualValue">The residual value.</param>
		public decimal CalculateDepreciationAmount(IAssetValuation oAssVal, decimal WrittenDownValue, decimal DepreciationRate, decimal ElapsedDepreciationPeriodInYears, decimal ResidualLife, decimal ResidualValue)
		{
			// Methods other than the two handled below give zero.
			decimal CalculatedDepreciationAmount = 0;

			switch (oAssVal.DepreciationType)
			{
				case DepreciationMethod.NA:
					return CalculatedDepreciationAmount;
				case DepreciationMethod.StraightLineCostValue:
					// With no residual life left there is nothing to spread, which also avoids
					// dividing by zero.
					if (ResidualLife <= 0)
					{
						return CalculatedDepreciationAmount = 0;
					}
					// For example, 10,000 written down, 1,000 residual value and 9 years left give
					// 1,000 for one year. The amount is capped so the value never falls below the
					// residual value: with 0.5 years left the formula gives 18,000, which becomes
					// 9,000.
					CalculatedDepreciationAmount = (((WrittenDownValue - ResidualValue) / ResidualLife) * ElapsedDepreciationPeriodInYears);
					CalculatedDepreciationAmount = Math.Round(CalculatedDepreciationAmount, 2);
					if ((WrittenDownValue - ResidualValue) - CalculatedDepreciationAmount < 0)
					{
						CalculatedDepreciationAmount = WrittenDownValue - ResidualValue;
					}
					break;
				case DepreciationMethod.ReducingBalance:
					// The cap here is the whole written-down value, not that value less the
					// residual value.
					DepreciationRate = (DepreciationRate != 0) ? DepreciationRate : (decimal)oAssVal.DepreciationRate;
					CalculatedDepreciationAmount = ((WrittenDownValue - ResidualValue) * (DepreciationRate / 100) * ElapsedDepreciationPeriodInYears);
					CalculatedDepreciationAmount = Math.Round(CalculatedDepreciationAmount, 2);
					if (WrittenDownValue - CalculatedDepreciationAmount < 0)
					{
						CalculatedDepreciationAmount = WrittenDownValue;
					}
					break;
			}

			return CalculatedDepreciationAmount;
		}

		/// <summary>
		/// Same as the five-argument overload with duplicate removal off.
		/// </summary>
		public IValuationDepreciationCollection GetAssetValuationDepreciations(IAssetValuation oAssVal, DateTime startDate, DateTime endDate, bool UseEffectiveDates)
		{
			return GetAssetValuationDepreciations(oAssVal, startDate, endDate, UseEffectiveDates, false);
		}
		
		/// <summary>
		/// Uses the accounting period's start and its end from Parent.Period, with no preloaded
		/// period list.
		/// </summary>
		public IValuationDepreciationCollection GetAssetValuationDepreciations(IAssetValuation oAssVal, IAccountingPeriod oPeriod, bool UseEffectiveDates, bool RemoveDuplicateDepreciations)
		{
			return GetAssetValuationDepreciations(oAssVal, oPeriod, DateTime.MinValue, DateTime.MinValue, UseEffectiveDates, RemoveDuplicateDepreciations, null, false);
		}

		public IValuationDepreciationCollection GetAssetValuationDepreciations(IAssetValuation oAssVal, DateTime startDate, DateTime endDate, bool UseEffectiveDates, bool RemoveDuplicateDepreciations)
		{
			return GetAssetValuationDepreciations(oAssVal, null, startDate, endDate, UseEffectiveDates, RemoveDuplicateDepreciations, null, false);
		}

		public IValuationDepreciationCollection GetAssetValuationDepreciations(IAssetValuation oAssVal, DateTime startDate, DateTime endDate, bool UseEffectiveDates, bool RemoveDuplicateDepreciations, bool useLoadedDeprs)
		{
			return GetAssetValuationDepreciations(oAssVal, null, startDate, endDate, UseEffectiveDates, RemoveDuplicateDepreciations, null, useLoadedDeprs);
		}

		/// <summary>
		/// Get Depreciation records for given Asset Valuation within the given date range,
		/// filtered by effective date or by calculated through date.
		/// </summary>
		public IValuationDepreciationCollection GetAssetValuationDepreciations(IAssetValuation oAssVal, IAccountingPeriod oPeriod, DateTime startDate, DateTime endDate, bool UseEffectiveDates, bool RemoveDuplicateDepreciations, IAccountingPeriodCollection colAllPeriods, bool useLoadedDeprs)
		{
			Result result = Result.Success;
			IValuationDepreciationCollection oAllDepreciations = ServerApplication.NewComponent(typeof(Welririx.AssetManagement.AssetValuation.ValuationDepreciationCollection).FullName, m_UserInfo) as IValuationDepreciationCollection;

			// A period overrides the given dates. Its end comes from GetPeriodEnd, which receives
			// colAllPeriods, and the other overloads pass null for it.
			if (oPeriod != null)
			{
				startDate = oPeriod.StartDate;
				endDate = Parent.Period.GetPeriodEnd(colAllPeriods, startDate);
			}

			oAssVal.ValuationDepreciations.AutoPage = false;
			oAssVal.ValuationDepreciations.MaxRecords = 0;

			if (RemoveDuplicateDepreciations)
			{
				// Descending date, then descending recalculation number, puts the newest
				// recalculation first for each date; the duplicate pass below depends on this
				// order.
				oAssVal.ValuationDepreciations.SetOrderBy("CalculatedThroughDate", OrderByDirection.DESC, "RecalculationNumber", OrderByDirection.DESC);
			}

			List<IValuationDepreciation> col = null;
			// Filtering happens in memory over the loaded records, and both ends of the range are
			// included.
			if (UseEffectiveDates)
			{
				col = (from valDepr in oAssVal.ValuationDepreciations.OfType<IValuationDepreciation>()
				       where valDepr.EffectiveDate >= startDate && valDepr.EffectiveDate <= endDate
				       select valDepr).ToList();
			}
			else
			{
				col = (from valDepr in oAssVal.ValuationDepreciations.OfType<IValuationDepreciation>()
				       where valDepr.CalculatedThroughDate >= startDate && valDepr.CalculatedThroughDate <= endDate
				       select valDepr).ToList();
			}
			oAllDepreciations.Add(col.ToArray());
			
			if (!result.IsSuccess)
			{
				throw new ApplicationException("Error while attempting to load depreciations (GetAssetValuationDepreciations).\r\n\r\n" + result.Description);
			}

			if (RemoveDuplicateDepreciations)
			{
				IValuationDepreciationCollection oValDeprs = ServerApplication.NewComponent(typeof(Welririx.AssetManagement.AssetValuation.ValuationDepreciationCollection).FullName, m_UserInfo) as IValuationDepreciationCollection;
				int prevValKey = 0;
				DateTime prevCalcDate = DateTime.MinValue;

				// Keeps only the first record of each run sharing a valuation key and date, which
				// after the sort is the highest recalculation. For example, recalculations 0, 1
				// and 2 for one date leave only 2.
				for (int x = 0; x < oAllDepreciations.Count; x++)
				{
					IValuationDepreciation oValDepr = oAllDepreciations[x] as IValuationDepreciation;
					if ((prevValKey != oValDepr.Valuation.ValuationKey) || (prevCalcDate != oValDepr.CalculatedThroughDate))
					{
						result = oValDeprs.Add(oValDepr);
						if (!result.IsSuccess)
						{
							throw new ApplicationException("Error while attempting to add depreciations (GetAssetValuationDepreciations).\r\n\r\n" + result.Description);
						}
					}
					prevValKey = oValDepr.Valuation.ValuationKey;
					prevCalcDate = oValDepr.CalculatedThroughDate;
				}
				oAllDepreciations = oValDeprs;
			}

			return oAllDepreciations;
		}

		/// <summary>
		/// A non-zero stored written-down value is returned as is. When it is zero, valuations with
		/// a key of 1 or less fall back to initial cost, and others return zero.
		/// </summary>
		public decimal GetWrittenDownValue(IAssetValuation oAssVal)
		{
			if (oAssVal.WrittenDownValue != 0)
			{
				return oAssVal.WrittenDownValue;
			}
			else
			{
				if (oAssVal.ValuationKey <= 1)
				{
					return oAssVal.InitialCost;
				}
				else
				{
					return oAssVal.WrittenDownValue;
				}
			}
		}

		/// <summary>
		/// Loads every record with the same valuation and date, ordered by ascending recalculation
		/// number, and returns the last one. If none is found the input is returned, and null input
		/// gives null; a failed load throws.
		/// </summary>
		public IValuationDepreciation GetLatestDepreciation(IValuationDepreciation oDeprec)
		{
			if (oDeprec == null)
			{
				return null;
			}
			else
			{
				Result result = Result.Success;
				DBOperativeCollection oCollOp1 = new DBOperativeCollection();
				oCollOp1.Add(new IDOperativeByCommonID("AssetManagement.AssetValuation", "ValuationDepreciation.RecalculationNumber", OrderByDirection.ASC));
				DBOperativeCollection oCollOp2 = new DBOperativeCollection();
				oCollOp2.Add(new IDOperativeByCommonID("AssetManagement.AssetValuation", "ValuationDepreciation.CalculatedThroughDate", ComparisonOperator.EqualsTo, oDeprec.CalculatedThroughDate));
				oCollOp2.Add(new IDOperativeByCommonID("AssetManagement.AssetValuation", "ValuationDepreciation.Valuation", ComparisonOperator.EqualsTo, oDeprec.Valuation.ValuationKey));
				IValuationDepreciationCollection oAllDepreciations = ServerApplication.NewComponent(typeof(Welririx.AssetManagement.AssetValuation.ValuationDepreciationCollection).FullName, m_UserInfo) as IValuationDepreciationCollection;
				result = oAllDepreciations.Load(null, oCollOp2, oCollOp1);
				if (!result.IsSuccess)
				{
					throw new ApplicationException("Error while attempting to load depreciations.\r\n\r\n" + result.Description);
				}
				if (oAllDepreciations.Count > 0)
				{
					return oAllDepreciations[oAllDepreciations.Count - 1] as IValuationDepreciation;
				}
				else
				{
					return oDeprec;
				}
			}
		}

		public IValuationDepreciation GetPreviousDepreciation(IValuationDepreciation oDeprec)
		{
			Result result = Result.Success;
			if (oDeprec == null)
			{
				return null;
			}
			// A first record (recalculation 0, original key 1) is returned as its own previous
			// record.
			if (oDeprec.RecalculationNumber == 0 && oDeprec.OriginalDepreciation.DepreciationKey == 1)
			{
				return oDeprec;
			}

			// Looks for records with the same original depreciation and a lower recalculation
			// number, newest first, so a record at recalculation 3 gets recalculation 2.
			DBOperativeCollection oCollOp1 = new DBOperativeCollection();
			oCollOp1.Add(new IDOperativeByCommonID("AssetManagement.AssetValuation", "ValuationDepreciation.RecalculationNumber", OrderByDirection.DESC));
			DBOperativeCollection oCollOp2 = new DBOperativeCollection();
			oCollOp2.Add(new IDOperativeByCommonID("AssetManagement.AssetValuation", "ValuationDepreciation.OriginalDepreciation", ComparisonOperator.EqualsTo, oDeprec.OriginalDepreciation.DepreciationKey));
			oCollOp2.Add(new IDOperativeByCommonID("AssetManagement.AssetValuation", "ValuationDepreciation.RecalculationNumber", ComparisonOperator.LessThan, oDeprec.RecalculationNumber));
			IValuationDepreciationCollection oAllDepreciations = ServerApplication.NewComponent(typeof(Welririx.AssetManagement.AssetValuation.ValuationDepreciationCollection).FullName, m_UserInfo) as IValuationDepreciationCollection;
			result = oAllDepreciations.Load(null, oCollOp2, oCollOp1);
			if (!result.IsSuccess)
			{
				throw new ApplicationException("Error while attempting to load depreciations.\r\n\r\n" + result.Description);
			}

			if (oAllDepreciations.Count > 0)
			{
				return oAllDepreciations[0] as IValuationDepreciation;
			}
			else
			{
				// With no earlier recalculation found, it falls back to the original record by
				// key, and only an exact single match is returned.
				oCollOp2.Clear();
				oCollOp2.Add(new IDOperativeByCommonID("AssetManagement.AssetValuation", "ValuationDepreciation.DepreciationKey", ComparisonOperator.EqualsTo, oDeprec.OriginalDepreciation.DepreciationKey));
				result = oAllDepreciations.Load(null, oCollOp2);
				if (!result.IsSuccess)
				{
					throw new ApplicationException("Error while attempting to load depreciations.\r\n\r\n" + result.Description);
				}

				if (oAllDepreciations.Count == 1)
				{
					return oAllDepreciations[0] as IValuationDepreciation;
				}
				else
				{
					return null;
				}
			}
		}
		#endregion
	}
}
