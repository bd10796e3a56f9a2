/*
 * Derives accounting-period boundaries for asset valuation and depreciation from period start
 * dates alone. It can find the end of the period holding a date, the period holding or following a
 * date, and the periods that start in a range, and it gives the date from which the next
 * calculation begins. Period ends are never read from storage: an end is always the day before the
 * next period's start. Each lookup either filters a collection the caller supplies, in memory with
 * LINQ, or, when none is given, loads a new collection with a start-date filter and sort, capped
 * at 10000 records. A failed load is wrapped with a prefixed message and thrown as
 * DepreciationException. The end-of-period check loads all periods once and hands that collection
 * to the other lookups through the parent's Period member.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Welririx.Core.BatchManager;
using Welririx.Core.AccessControl;
using Welririx.Core.Data;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Resources;

namespace Welririx.AssetManagement.AssetValuation
{
    /// <summary>
    /// Holds only the user and parent passed to the constructor. No period data is kept between
    /// calls, so every lookup made without a supplied collection queries again.
    /// </summary>
    public class PeriodFunctions
    {
        /// <summary>
        /// Passed to ServerApplication.NewComponent for every period collection this class creates.
        /// </summary>
        IAccessUser m_UserInfo;
        /// <summary>
        /// IsCalculatedThroughDateEndOfAccountingPeriod reaches the period lookups through this
        /// parent's Period member rather than calling this instance directly.
        /// </summary>
        AssetValuationFunctions m_Parent;

        public AssetValuationFunctions Parent { get { return m_Parent; } }

        public PeriodFunctions(IAccessUser UserInfo, AssetValuationFunctions parent)
        {
            m_UserInfo = UserInfo;
            m_Parent = parent;
        }

        



        #region Period Calculation helper overloaded functions



        /// <summary>
        /// To get the next available AccountPeriodEnd Date from the start of the date
        /// </summary>
        /// <param name="a_date"></param>
        /// <returns></returns>
        public DateTime GetAccountPeriodEndDateByDate(DateTime a_date)
        {
            // Stays MinValue when no period starts on or before the date, or when no period starts
            // after it. For example, a date after the final period's start has no later start and
            // returns MinValue.
            DateTime oEndDate = DateTime.MinValue;
            IAccountingPeriodCollection oLastPeriods = null;
            IAccountingPeriodCollection oCurrentPeriods = null;
            Result oResult = Result.Success;

            // The descending sort puts the latest start on or before the date first, which is the
            // start of the period containing the date.
            DBOperativeCollection oOrder = new DBOperativeCollection();
            oOrder.Add(new IDOperativeByCommonID("Resources", "AccountingPeriod.StartDate", OrderByDirection.Descending));
            DBOperativeCollection oFilterA = new DBOperativeCollection();
            oFilterA.Add(new IDOperativeByCommonID("Resources", "AccountingPeriod.StartDate", ComparisonOperator.LessThanorEqualto, a_date.Date));

            oLastPeriods = (IAccountingPeriodCollection)ServerApplication.NewComponent("Welririx.Resources.AccountingPeriodCollection", m_UserInfo);
            // The cap applies to every load in this class; any rows beyond 10000 are not seen by
            // these lookups.
            oLastPeriods.MaxRecords = 10000;
            oResult = oLastPeriods.Load(null, oFilterA, oOrder);
            if (oResult.IsSuccess == false)
            {
                // Keeps the original code, severity and exception, prefixes the message, and
                // appends the original result before throwing.
                Result r = new Result(oResult.Code, oResult.Severity, "An error occurred while attempting to load the fiscal year." + oResult.Description, oResult.Exception);
                r += oResult;
                throw new DepreciationException(r);
            }

            // The second query takes starts strictly after the date in ascending order, so its
            // first row is the period that follows.
            DBOperativeCollection orderByAsc = new DBOperativeCollection();
            orderByAsc.Add(new IDOperativeByCommonID("Resources", "AccountingPeriod.StartDate",
                OrderByDirection.Ascending));
            DBOperativeCollection filter = new DBOperativeCollection();
            filter.Add(new IDOperativeByCommonID("Resources", "AccountingPeriod.StartDate", ComparisonOperator.GreaterThan,
                a_date.Date));

            oCurrentPeriods = (IAccountingPeriodCollection)ServerApplication.NewComponent("Welririx.Resources.AccountingPeriodCollection", m_UserInfo);
            oCurrentPeriods.MaxRecords = 10000;

            oResult = oCurrentPeriods.Load(null, filter, orderByAsc);

            if (oResult.IsSuccess == false)
            {
                Result r = new Result(oResult.Code, oResult.Severity, "An error occurred while attempting to load the fiscal year." + oResult.Description, oResult.Exception);
                r += oResult;
                throw new DepreciationException(r);
            }

            // Both lists must be non-empty: a containing period and a later period are both needed
            // to derive an end.
            if (oLastPeriods != null && oCurrentPeriods != null && oLastPeriods.Count > 0 && oCurrentPeriods.Count > 0)
            {
                // Both comparisons always hold because of the query filters; they only restate the
                // bracket last start <= date < next start.
                if (a_date.Date >= oLastPeriods[0].StartDate.Date)
                {
                    if (a_date.Date < oCurrentPeriods[0].StartDate.Date)
                    {
                        // With periods starting on the 1st and the 11th of a month, a date on the
                        // 5th gives the 11th minus one day, which is the 10th.
                        oEndDate = oCurrentPeriods[0].StartDate.Date.Subtract(new TimeSpan(1, 0, 0, 0));
                    }
                }
            }
            return oEndDate;

        }

        /// <summary>
        /// Returns the Period End for a given Period Start
        /// </summary>
        /// <param name="periodStart"></param>
        /// <returns></returns>
        public DateTime GetPeriodEnd(DateTime periodStart)
        {
            // Passing null makes the overload query the data layer instead of filtering in memory.
            return GetPeriodEnd(null, periodStart);
        }

        /// <summary>
        /// Returns the next Period end after the current period start
        /// </summary>
        /// <param name="oAllAccountingPeriods">pass in all of the accounting periods.  Already sorted date asc.</param>
        /// <param name="periodStart">The date inside of current period</param>
        /// <returns>returns the next period end</returns>
        public DateTime GetPeriodEnd(IAccountingPeriodCollection oAllAccountingPeriods, DateTime periodStart)
        {
            // Stays MaxValue when no later period is found and no period starts exactly on
            // periodStart.
            DateTime dtPeriodEnd = DateTime.MaxValue;

            IAccountingPeriodCollection oLastPeriods = null;
            Result oResult = Result.Success;

            if (null != oAllAccountingPeriods)
            {
               oLastPeriods = (IAccountingPeriodCollection)ServerApplication.NewComponent("Welririx.Resources.AccountingPeriodCollection", m_UserInfo);
               // Year-end adjustment periods are excluded here, so the end is the day before the
               // next regular period and not the day before an adjustment period. The LINQ orderby
               // sorts the rows, so the order of the supplied collection does not affect the
               // result.
               List<IAccountingPeriod> lpsResult = new List<IAccountingPeriod>(from period in oAllAccountingPeriods.OfType<IAccountingPeriod>()
                                              where period.StartDate > periodStart.Date 
                                          &&  !period.IsYearEndAdjPeriod
                                              orderby period.StartDate
                                              select period);
               oLastPeriods.Add(lpsResult.ToArray());

               if (null != oLastPeriods)
               {
                    // GET END 
                    if (oLastPeriods.Count > 0)
                    {
                        // The filter already guarantees this comparison; periodStart need not be
                        // an actual period start, because any date inside a period gives that
                        // period's end.
                        if (periodStart.Date < oLastPeriods[0].StartDate.Date)
                        { 
                            // With starts on the 1st and the 11th, a periodStart of the 1st or the
                            // 5th both give the 10th.
                            dtPeriodEnd = oLastPeriods[0].StartDate.Date.Subtract(new TimeSpan(1, 0, 0, 0));
                        }

                    }
                    else
                    {
                        // Fallback when no regular period starts later. This match includes
                        // adjustment periods, and a period starting exactly on periodStart gets
                        // its own start date as its end, which makes it a one-day period.
                        oLastPeriods = (IAccountingPeriodCollection)ServerApplication.NewComponent("Welririx.Resources.AccountingPeriodCollection", m_UserInfo);
                        lpsResult = new List<IAccountingPeriod>(from period in oAllAccountingPeriods.OfType<IAccountingPeriod>()
                                                  where period.StartDate == periodStart.Date
                                                  orderby period.StartDate
                                                  select period);
                        oLastPeriods.Add(lpsResult.ToArray());
                        if (null != oLastPeriods && oLastPeriods.Count > 0)
                        {
                            if (periodStart.Date >= oLastPeriods[0].StartDate.Date)
                            {
                                dtPeriodEnd = oLastPeriods[0].StartDate.Date;
                            }
                        }
                    }
               }
            }
            else
            {
                // The query branch filters only on start date, so year-end adjustment periods
                // count here as boundaries, unlike in the collection branch.
                DBOperativeCollection oOrder = new DBOperativeCollection();
                oOrder.Add(new IDOperativeByCommonID("Resources", "AccountingPeriod.StartDate", OrderByDirection.Ascending));
                DBOperativeCollection oFilterA = new DBOperativeCollection();
                oFilterA.Add(new IDOperativeByCommonID("Resources", "AccountingPeriod.StartDate", ComparisonOperator.GreaterThan, periodStart.Date));

                oLastPeriods = (IAccountingPeriodCollection)ServerApplication.NewComponent("Welririx.Resources.AccountingPeriodCollection", m_UserInfo);
                oLastPeriods.MaxRecords = 10000;
                oResult = oLastPeriods.Load(null, oFilterA, oOrder);
                if (oResult.IsSuccess == false)
                {
                    Result r = new Result(oResult.Code, oResult.Severity, "An error occurred while attempting to load the fiscal year." + oResult.Description, oResult.Exception);
                    r += oResult;
                    throw new DepreciationException(r);
                }


                if (null != oLastPeriods)
                {
                    // GET END 
                    if (oLastPeriods.Count > 0)
                    {
                        if (periodStart.Date < oLastPeriods[0].StartDate.Date)
                        { dtPeriodEnd = oLastPeriods[0].StartDate.Date.Subtract(new TimeSpan(1, 0, 0, 0)); }
                    }
                    else
                    {

                        // Same fallback as the collection branch: look for a period starting
                        // exactly on periodStart and return that start as the end.
                        oOrder = new DBOperativeCollection();
                        oOrder.Add(new IDOperativeByCommonID("Resources", "AccountingPeriod.StartDate", OrderByDirection.Ascending));
                        oFilterA = new DBOperativeCollection();
                        oFilterA.Add(new IDOperativeByCommonID("Resources", "AccountingPeriod.StartDate", ComparisonOperator.Equal, periodStart.Date));

                        oLastPeriods = (IAccountingPeriodCollection)ServerApplication.NewComponent("Welririx.Resources.AccountingPeriodCollection", m_UserInfo);
                        oLastPeriods.MaxRecords = 10000;
                        oResult = oLastPeriods.Load(null, oFilterA, oOrder);
                        if (oResult.IsSuccess == false)
                        {
                            Result r = new Result(oResult.Code, oResult.Severity, "An error occurred while attempting to load the fiscal year." + oResult.Description, oResult.Exception);
                            r += oResult;
                            throw new DepreciationException(r);
                        }

                        if (null != oLastPeriods)
                        {
                            if (oLastPeriods.Count > 0)
                            {
                                if (periodStart.Date >= oLastPeriods[0].StartDate.Date)
                                { dtPeriodEnd = oLastPeriods[0].StartDate.Date; }
                            }
                        }

                    }

                }
            }
            return dtPeriodEnd;
        }

        /// <summary>
        /// Provide the date and oAccountPeriods, it returns the first period in oAccountPeriods which is prior to the date
        /// </summary>
        /// <param name="date"></param>
        /// <param name="oAccountPeriods">All of the avaliable accounting periods.  Already sorted by date acs</param>
        /// <returns></returns>
        public IAccountingPeriod GetAccountPeriodByDate(DateTime date, IAccountingPeriodCollection oAccountPeriods, bool GetNextAccountPeriod)
        {
            // Returns the period with the latest start on or before date, or the period after it
            // when GetNextAccountPeriod is set. It returns null when no period starts on or before
            // date, or when none starts on or after it, so a date past the final period's start
            // gives null in both modes.
            IAccountingPeriodCollection oLastPeriods = null;
            IAccountingPeriodCollection oCurrentPeriods = null;
            Result oResult = Result.Success;

            if (null != oAccountPeriods)
            {
                oLastPeriods = (IAccountingPeriodCollection)ServerApplication.NewComponent("Welririx.Resources.AccountingPeriodCollection", m_UserInfo);
                // Both lists use inclusive bounds, so a date falling on a period start puts that
                // period first in both lists.
                List<IAccountingPeriod> lpsResult = new List<IAccountingPeriod>(from period in oAccountPeriods.OfType<IAccountingPeriod>()
                                                                                  where period.StartDate <= date.Date
                                                                                  orderby period.StartDate descending
                                                                                  select period);
                oLastPeriods.Add(lpsResult.ToArray());

                oCurrentPeriods = (IAccountingPeriodCollection)ServerApplication.NewComponent("Welririx.Resources.AccountingPeriodCollection", m_UserInfo);
                lpsResult = new List<IAccountingPeriod>(from period in oAccountPeriods.OfType<IAccountingPeriod>()
                                                                                  where period.StartDate >= date.Date
                                                                                  orderby period.StartDate
                                                                                  select period);
                oCurrentPeriods.Add(lpsResult.ToArray());

            }
            else
            {
                // The query branch builds the same two lists from the data layer, using the same
                // inclusive bounds and sort orders.
                DBOperativeCollection oOrder = new DBOperativeCollection();
                oOrder.Add(new IDOperativeByCommonID("Resources", "AccountingPeriod.StartDate", OrderByDirection.Descending));
                DBOperativeCollection oFilterA = new DBOperativeCollection();
                oFilterA.Add(new IDOperativeByCommonID("Resources", "AccountingPeriod.StartDate", ComparisonOperator.LessThanorEqualto, date.Date));

                oLastPeriods = (IAccountingPeriodCollection)ServerApplication.NewComponent("Welririx.Resources.AccountingPeriodCollection", m_UserInfo);
                oLastPeriods.MaxRecords = 10000;
                oResult = oLastPeriods.Load(null, oFilterA, oOrder);
                if (oResult.IsSuccess == false)
                {
                    Result r = new Result(oResult.Code, oResult.Severity, "An error occurred while attempting to load the fiscal year." + oResult.Description, oResult.Exception);
                    r += oResult;
                    throw new DepreciationException(r);
                }

                DBOperativeCollection orderByAsc = new DBOperativeCollection();
                orderByAsc.Add(new IDOperativeByCommonID("Resources", "AccountingPeriod.StartDate",
                    OrderByDirection.Ascending));
                DBOperativeCollection filter = new DBOperativeCollection();
                filter.Add(new IDOperativeByCommonID("Resources", "AccountingPeriod.StartDate",
                    ComparisonOperator.GreaterThanorEqualto,
                    date.Date));

                oCurrentPeriods = (IAccountingPeriodCollection) ServerApplication.NewComponent(
                    "Welririx.Resources.AccountingPeriodCollection", m_UserInfo);
                oCurrentPeriods.MaxRecords = 10000;
                oResult = oCurrentPeriods.Load(null, filter, orderByAsc);

                if (oResult.IsSuccess == false)
                {
                    Result r = new Result(oResult.Code, oResult.Severity,
                        "An error occurred while attempting to load the fiscal year." + oResult.Description,
                        oResult.Exception);
                    r += oResult;
                    throw new DepreciationException(r);
                }
            }
            // Both lists must be non-empty. An empty later list returns null even when a
            // containing period exists.
            if (oLastPeriods != null && oCurrentPeriods != null && oLastPeriods.Count > 0 && oCurrentPeriods.Count > 0)
            {
                // These comparisons always hold because of the filters. They leave two cases: date
                // strictly inside a period, or date equal to current[0]'s start.
                if (date.Date >= oLastPeriods[0].StartDate.Date)
                {
                    if (date.Date <= oCurrentPeriods[0].StartDate.Date)
                    {
                        // With starts on the 1st and the 11th, a date on the 5th returns the
                        // period starting on the 11th. A date on the 11th finds that period as
                        // current[0], so the next one is current[1].
                        if (GetNextAccountPeriod)
                        {
                            // A date inside a period: the first later start is the next period.
                            if (date.Date < oCurrentPeriods[0].StartDate.Date)
                            {
                                return oCurrentPeriods[0];
                            }
                            // A date on a period start with no later start has no next period,
                            // and the method returns null.
                            if (oCurrentPeriods.Count > 1)
                            {
                                return oCurrentPeriods[1];
                            }
                            return null;
                        }

                        // The containing period: a date on the 5th returns the period starting on
                        // the 1st, and a date on the 11th returns the period starting on the 11th.
                        return oLastPeriods[0];
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Given a start and end date, returns the accounting periods that fall in between them
        /// </summary>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="oAllAccountingPeriods"></param>
        /// <returns></returns>
        public IAccountingPeriodCollection GetAccountPeriodsByDateRange(DateTime startDate, DateTime endDate, IAccountingPeriodCollection oAllAccountingPeriods)
        {
            // Selects on start date only, in the half-open range startDate <= start < endDate. A
            // period that starts before startDate but runs into the range is not included.
            IAccountingPeriodCollection oPeriods = null;
            Result oResult = Result.Success;

            if (null != oAllAccountingPeriods)
            {
                oPeriods = (IAccountingPeriodCollection) ServerApplication.NewComponent(
                    "Welririx.Resources.AccountingPeriodCollection", m_UserInfo);
                // The in-memory branch drops year-end adjustment periods; the query branch below
                // filters only on start date.
                List<IAccountingPeriod> lpsResult = new List<IAccountingPeriod>(from period in oAllAccountingPeriods.OfType<IAccountingPeriod>()
                    where (period.StartDate >= startDate.Date && period.StartDate < endDate.Date && !period.IsYearEndAdjPeriod)
                    orderby period.StartDate
                    select period);
                oPeriods.Add(lpsResult.ToArray());
            }
            else
            {
                DBOperativeCollection orderByAsc = new DBOperativeCollection();
                orderByAsc.Add(new IDOperativeByCommonID("Resources", "AccountingPeriod.StartDate",
                    OrderByDirection.Ascending));
                DBOperativeCollection filter = new DBOperativeCollection();
                filter.Add(new IDOperativeByCommonID("Resources", "AccountingPeriod.StartDate",
                    ComparisonOperator.GreaterThanorEqualto,
                    startDate.Date));
                // The second condition bounds the range from above, exclusive of endDate, to match
                // the in-memory branch.
                filter.Add(new IDOperativeByCommonID("Resources", "AccountingPeriod.StartDate",
                    ComparisonOperator.LessThan,
                    endDate.Date));

                oPeriods =
                    (IAccountingPeriodCollection)
                        ServerApplication.NewComponent("Welririx.Resources.AccountingPeriodCollection", m_UserInfo);
                oPeriods.MaxRecords = 10000;
                oResult = oPeriods.Load(null, filter, orderByAsc);

                if (oResult.IsSuccess == false)
                {
                    Result r = new Result(oResult.Code, oResult.Severity,
                        "An error occurred while attempting to load the fiscal year." + oResult.Description,
                        oResult.Exception);
                    r += oResult;
                    throw new DepreciationException(r);
                }
            }
            // An empty result is returned as null rather than as an empty collection, so callers
            // must check for null.
            if (oPeriods != null && oPeriods.Count > 0)
            {
                return oPeriods;
            }
            return null;
        }
        /// <summary>
        /// Get all Accounting Periods
        /// </summary>
        /// <returns></returns>
        public IAccountingPeriodCollection GetAllAccountingPeriods()
        {
            // An empty filter loads every period, sorted by ascending start and capped at 10000.
            // This is the form of collection the overloads that take a collection expect, and a
            // failed load throws DepreciationException.
            Result oResult;
            DBOperativeCollection oOrder = new DBOperativeCollection();
            oOrder.Add(new IDOperativeByCommonID("Resources", "AccountingPeriod.StartDate", OrderByDirection.Ascending));
            DBOperativeCollection oFilterA = new DBOperativeCollection();

            IAccountingPeriodCollection oAllAccountingPeriods = (IAccountingPeriodCollection)ServerApplication.NewComponent("Welririx.Resources.AccountingPeriodCollection", m_UserInfo);
            oAllAccountingPeriods.MaxRecords = 10000;
            oResult = oAllAccountingPeriods.Load(null, oFilterA, oOrder);
            if (oResult.IsSuccess == false)
            {
                Result r = new Result(oResult.Code, oResult.Severity, "An error occurred while attempting to load the fiscal year." + oResult.Description, oResult.Exception);
                r += oResult;
                throw new DepreciationException(r);
            }

            return oAllAccountingPeriods;
        }
        #endregion


        #region Period Start helper overloaded functions

        /// <summary>
        /// Returns the start date of the period being calculated
        /// </summary>
        /// <param name="oAssVal"></param>
        /// <returns></returns>
        public DateTime GetPeriodStartDateForCalculation(IAssetValuation oAssVal)
        {
            // A ValuationDate greater than MinValue means a valuation exists, and calculation
            // resumes on the day after it; otherwise it begins at AcquisitionDate. The acquisition
            // date is used with any time part it has, unlike the overload below.
            DateTime periodStart = oAssVal.AcquisitionDate;

            if (oAssVal.ValuationDate > DateTime.MinValue) 
            {
                periodStart = oAssVal.ValuationDate.AddDays(1);
            }

            return periodStart;
        }

        /// <summary>
        /// Returns the start date of the period being calculated
        /// </summary>
        /// <param name="oLastDeprec"></param>
        /// <param name="oAssVal"></param>
        /// <returns></returns>
        public DateTime GetPeriodStartDateForCalculation(IValuationDepreciation oLastDeprec, IAssetValuation oAssVal)
        {
            DateTime periodStart ;

            // With no previous depreciation, calculation starts at the acquisition date with its
            // time stripped. Otherwise it starts on the day after CalculatedThroughDate.
            if (null == oLastDeprec)
            {
                DateTime acqDate = oAssVal.AcquisitionDate;
                periodStart = acqDate.Date;
            }
            else
            {
                DateTime calculatedThroughDate = oLastDeprec.CalculatedThroughDate;

                periodStart = calculatedThroughDate.Date.AddDays(1);
            }

            return periodStart;
        }

        #endregion


        /// <summary>
        /// Checks if a posting of a retirement has a calculatedthrough date that is the period's end date
        /// </summary>
        /// <param name="CalculatedThroughDate"></param>
        /// <returns></returns>
        public bool IsCalculatedThroughDateEndOfAccountingPeriod(DateTime CalculatedThroughDate)
        {
            bool retVal = false;

            // Loads the periods once and passes the same collection to both lookups, so neither
            // lookup queries again.
            IAccountingPeriodCollection oAllPeriods = Parent.Period.GetAllAccountingPeriods();

            if (oAllPeriods.Count > 0) // for some asset classes, there is no accounting period set up
            {
                // Finds the containing period. This gives null, and so false, for a date before
                // the first period's start or after the final period's start.
                IAccountingPeriod oAcctPer = Parent.Period.GetAccountPeriodByDate(CalculatedThroughDate, oAllPeriods, false);

                if (null != oAcctPer)
                {
                    // With starts on the 1st and the 11th, a CalculatedThroughDate on the 10th has
                    // a containing period starting on the 1st and an end of the 10th, so the check
                    // is true; a date on the 9th gives false.
                    DateTime dtPeriodEnd =
                        Parent.Period.GetPeriodEnd(oAllPeriods, oAcctPer.StartDate);

                    // dtPeriodEnd carries no time part, so the time part of CalculatedThroughDate
                    // is stripped before comparing. When no later regular period exists, the end
                    // equals the period's own start, and only that start date returns true.
                    if (CalculatedThroughDate.Date == dtPeriodEnd)
                    {
                        retVal = true;
                    }
                }
            }

            return retVal;
        }
    }
}
