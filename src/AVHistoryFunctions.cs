using System;
using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.AssetValuation
{
	/// <summary>
	/// Asset Valuation History functions class.
	/// </summary>
	public class AVHistoryFunctions
	{
		private Welririx.Core.AccessControl.IAccessUser m_UserInfo;
		

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="UserInfo">User Information</param>
		public AVHistoryFunctions(Welririx.Core.AccessControl.IAccessUser UserInfo)
		{
			m_UserInfo = UserInfo;
		}


        public IValuationHistory GetLastHistoryBeforeStartOfPeriod(IAssetValuation oAV, DateTime periodStartDate)
        {
            IValuationHistory oLastHist = null;
            // Histories come newest-key first, so the first one dated before the period start is
            // the latest entry made, not necessarily the latest valuation date.
            IValuationHistoryCollection oHists = this.GetHistoriesByAssetValuation(oAV, "ValuationHistory.AssetValuationHistoryKey", OrderByDirection.Descending, false);
            if (oHists.Count > 0)
            {
                for (int i = 0; i < oHists.Count; i++)
                {
                    IValuationHistory oVH = (IValuationHistory)oHists[i];
                    // Only the date parts are compared, so a history on the start day itself is
                    // never returned.
                    if (oVH.ValuationDate.Date < periodStartDate.Date)
                    {
                        oLastHist = oVH;
                        break;
                    }
                }
            }
            return oLastHist;
        }


        // <summary>
        // This function returns last historic record before the ACCOUNTING PERIOD START DATE
        // This is used to get the value of the asset prior to the current period, for reporting purposes
        // </summary>
        public IValuationHistory GetLastHistoryBeforeStartOfPeriod(IValuationHistoryCollection oHistories, Welririx.Resources.IAccountingPeriod oAccountingPeriod)
        {
            return GetLastHistoryBeforeStartOfPeriod(oHistories, oAccountingPeriod.StartDate);
        }
        
        
        // <summary>
        // This function returns last historic record before the SELECTED DATE
        // This is used to get the value of the asset prior to the selected date, for reporting purposes
        // </summary>
        public IValuationHistory GetLastHistoryBeforeStartOfPeriod(IValuationHistoryCollection oHistories, DateTime selectedDate)
        {
            if (oHistories.Count > 0)
            {
                for (int i = 0; i < oHistories.Count; i++)
                {
                    IValuationHistory oVH = (IValuationHistory)oHistories[i];
                    if (oVH.ValuationDate.Date >= selectedDate.Date)
                    {
                        // If the very first record is already on or after the selected date,
                        // nothing earlier exists and null is returned.
                        if (i > 0)
                            return (IValuationHistory)oHistories[i - 1];
                        return null;
                    }
                }

                // If no record has been found before the start of the accounting period, it is probably because there
                // are no history records before the start of the financial year
                // in this case try get the latest history that was before or equal selected date
                if (((IValuationHistory)oHistories[oHistories.Count - 1]).ValuationDate < selectedDate)
                    return (IValuationHistory)oHistories[oHistories.Count - 1];
            }
            else
                return null;

            return null;
        }

        // <summary>
        // This function returns last historic record for the SELECTED DATE
        // This is used to get the value of the asset for a selected date, for reporting purposes,
        // if date is found, the the earlier history is taken for the result
        // </summary>
        public IValuationHistory GetLastHistoryForAPeriod(IValuationHistoryCollection oHistories, DateTime selectedDate)
        {
            if (oHistories.Count > 0)
            {
                for (int i = 0; i < oHistories.Count; i++)
                {
                    IValuationHistory oVH = (IValuationHistory)oHistories[i];
                    DateTime oHistDate = oVH.ValuationDate;
                    if (oHistDate.Date > selectedDate.Date)
                    {
                        if (i > 0)
                            return (IValuationHistory)oHistories[i - 1];
                        return null;
                    }
                    else if (oVH.ValuationDate.Date == selectedDate.Date)
                        return oVH;
                }
                // When no record is after the selected date, the latest record is the answer.
                return (IValuationHistory)oHistories[oHistories.Count - 1];
            }
            return null;
        }

        // <summary>
        // This function returns all history records for a single asset.
        // </summary>
        public IValuationHistoryCollection GetHistoryByAsset(Welririx.AssetManagement.IAsset oAsset)
        {
            return GetHistoryByAsset(oAsset, "ValuationHistory.ValuationDate", OrderByDirection.Ascending);
        }

        // <summary>
        // This function returns all history records for a single asset.
        // </summary>
        public IValuationHistoryCollection GetHistoryByAsset(Welririx.AssetManagement.IAsset oAsset, string SortColumn, OrderByDirection orderByDirection)
        {
            IValuationHistoryCollection oHistories = (IValuationHistoryCollection)ServerApplication.NewComponent(
                "Welririx.AssetManagement.AssetValuation.ValuationHistoryCollection", m_UserInfo);

            // Rolled-back runs are not filtered out here, unlike the valuation-based lookups.
            DBOperativeCollection whereClause = new DBOperativeCollection();
            whereClause.Add(new IDOperativeByCommonID("AssetManagement.AssetValuation", "ValuationHistory.Asset", ComparisonOperator.Equals, oAsset.AssetKey));

            DBOperativeCollection orderByClause = new DBOperativeCollection();
            orderByClause.Add(new IDOperativeByCommonID("AssetManagement.AssetValuation", SortColumn, orderByDirection));

            oHistories.Load(null, whereClause, orderByClause);

            return oHistories;
        }


        // <summary>
        // This function returns history given an Asset Valuation - ORDERED BY ADDED DATE
        // </summary>
        public IValuationHistoryCollection GetHistoriesByAssetValuation(IAssetValuation oAssetVal)
        {
            return GetHistoriesByAssetValuation(oAssetVal, "ValuationHistory.AddedDateTime", OrderByDirection.Ascending, false);
        }

        // <summary>
        // This function returns history given an Asset Valuation
        // </summary>
        public IValuationHistoryCollection GetHistoriesByAssetValuation(IAssetValuation oAssetVal, bool RemoveDuplicateHistories)
        {
            return GetHistoriesByAssetValuation(oAssetVal, null, OrderByDirection.None, RemoveDuplicateHistories);
        }

        // <summary>
        // This function returns history given an Asset Valuation
        // </summary>
        public IValuationHistoryCollection GetHistoriesByAssetValuation(IAssetValuation oAssetVal, string SortColumn, OrderByDirection orderByDirection, bool RemoveDuplicateHistories)
        {
            IValuationHistoryCollection oHistories = (IValuationHistoryCollection)ServerApplication.NewComponent("Welririx.AssetManagement.AssetValuation.ValuationHistoryCollection", m_UserInfo);

            DBOperativeCollection whereClause = new DBOperativeCollection();
            whereClause.Add(new IDOperativeByCommonID("AssetManagement.AssetValuation", "ValuationHistory.ValuationKey", ComparisonOperator.Equals, oAssetVal.ValuationKey));
            // Histories from rolled-back runs are always excluded from this lookup.
            whereClause.Add(new IDOperativeByCommonID("AssetManagement.AssetValuation", "ValuationHistory.HasRunBeenRolledBack", ComparisonOperator.NotEquals, "Y"));

            DBOperativeCollection orderByClause = new DBOperativeCollection();

            // if we're removing duplicates then hardcode some sorts otherwise we'll stuff it up
            if (RemoveDuplicateHistories)
            {
                whereClause.Add(new IDOperativeByCommonID("AssetManagement.AssetValuation", "ValuationHistory.ValuationDate", ComparisonOperator.NotEqualTo, "null"));
                orderByClause.Add(new IDOperativeByCommonID("AssetManagement.AssetValuation", "ValuationHistory.ValuationDate", OrderByDirection.Ascending));
                orderByClause.Add(new IDOperativeByCommonID("AssetManagement.AssetValuation", "ValuationHistory.RecalculationNumber", OrderByDirection.Descending));
            }
            else
                if (SortColumn != null)
                    orderByClause.Add(new IDOperativeByCommonID("AssetManagement.ValuationHistory", SortColumn, orderByDirection));

            oHistories.Load(null, whereClause, orderByClause);

            // remove duplicates
            if (RemoveDuplicateHistories)
            {
                IValuationHistoryCollection Hists = (IValuationHistoryCollection)ServerApplication.NewComponent("Welririx.AssetManagement.AssetValuation.ValuationHistoryCollection", m_UserInfo);
                int intNewValKey = 0;
                DateTime dtNewValDate = DateTime.MinValue;
                for (int i = 0; i < oHistories.Count; i++)
                {
                    IValuationHistory oHist = (IValuationHistory)oHistories[i];
                    // Only the first record in each run of equal key and date is kept, which under
                    // the forced sort is the latest recalculation.
                    if (intNewValKey != oHist.ValuationKey ||
                        dtNewValDate != oHist.ValuationDate)
                    {
                        Hists.Add(oHist);
                    }
                    intNewValKey = oHist.ValuationKey;
                    dtNewValDate = oHist.ValuationDate;
                }
                oHistories = Hists;
            }
            return oHistories;
        }

        // <summary>
        // Look for the history for the specified asset valuation and take the first one found
        // </summary>
        public Welririx.Core.Result GetHistoryByAssetValuation(IAssetValuation oAssetVal, DateTime beforeDate, ref IValuationHistory iAVH)
        {
            return GetHistoryByAssetValuation(oAssetVal, beforeDate, ref iAVH, "ValuationHistory.ValuationDate", OrderByDirection.Ascending);
        }

        // <summary>
        // Look for the history for the specified asset valuation and take the first one found
        // </summary>
        public Welririx.Core.Result GetHistoryByAssetValuation(IAssetValuation oAssetVal, DateTime beforeDate, ref IValuationHistory iAVH, string SortColumn, OrderByDirection orderByDirection)
        {
            Result oR = Result.Success;
            DBOperativeCollection whereClause = new DBOperativeCollection();
            whereClause.Add(new IDOperativeByCommonID("AssetManagement.AssetValuation", "ValuationHistory.ValuationKey", ComparisonOperator.Equals, oAssetVal.ValuationKey));

            DBOperativeCollection orderByClause = new DBOperativeCollection();
            orderByClause.Add(new IDOperativeByCommonID("AssetManagement.AssetValuation", SortColumn, orderByDirection));

            IValuationHistoryCollection oHistories = (IValuationHistoryCollection)ServerApplication.NewComponent(
                "Welririx.AssetManagement.AssetValuation.ValuationHistoryCollection", m_UserInfo);
            oR = oHistories.Load(null, whereClause, orderByClause);

            if (oR.IsSuccess && !oR.IsNoDataFound)
            {
                iAVH = (IValuationHistory)oHistories[0];
            }
            return oR;
        }


        /// <summary>
        /// Update Asset Valuation fields with previous history (undo)
        /// </summary>
        /// <param name="oAssValHist">History to Restore</param>
        /// <param name="UpdateAfterRestore">Flag to determine whether this function will also update in the same DB transaction</param>
        /// <returns>Updated Asset VAluation</returns>
        public IAssetValuation RestoreAssetValuationHistory(IValuationHistory oAssValHist, bool UpdateAfterRestore)
        {
            Result oR;
            // Load the original valuation
            IAssetValuation oAssetValToSet = (IAssetValuation)ServerApplication.NewComponent(
                "Welririx.AssetManagement.AssetValuation.AssetValuation", m_UserInfo);
            oAssetValToSet.ValuationKey = oAssValHist.ValuationKey;
            oR = oAssetValToSet.LoadByKey();

            // A missing valuation throws here rather than returning a failure result.
            if (!oR.IsSuccess)
                throw new ApplicationException("There was no asset valuation with the key " + oAssetValToSet.ValuationKey);

            // set values prior to the calculation (these SHOULD NOT change on a recalc)
            oAssetValToSet.InitialCost = oAssValHist.InitialCost;
            
            // Set the new values for the asset valuation
            oAssetValToSet.AccumulatedDepreciation = oAssValHist.AccumulatedDepreciation;
            oAssetValToSet.AnnualDepreciation = oAssValHist.AnnualDepreciation;
            oAssetValToSet.CapitalExpense = oAssValHist.CapitalExpense;
            oAssetValToSet.DepreciationRate = oAssValHist.DepreciationRate;
            oAssetValToSet.DepreciationResidualLife = oAssValHist.DepreciationResidualLife;
            oAssetValToSet.DisposalBudgetNumber = oAssValHist.DisposalBudgetNumber;
            oAssetValToSet.DisposalDate = oAssValHist.DisposalDate;
            oAssetValToSet.DisposalDescription = oAssValHist.DisposalDescription;
            oAssetValToSet.DisposalJournalDate = oAssValHist.DisposalJournalDate;
            oAssetValToSet.DisposalValue = oAssValHist.DisposalValue;
            oAssetValToSet.ProfitLoss = oAssValHist.ProfitLoss;
            oAssetValToSet.ExpectedLife = oAssValHist.ExpectedLife;
            oAssetValToSet.MaintenanceExpense = oAssValHist.MaintenanceExpense;
            oAssetValToSet.ResidualValue = oAssValHist.ResidualValue;
            oAssetValToSet.RevaluedAmount = oAssValHist.RevaluedAmount;
            oAssetValToSet.ValuationDate = oAssValHist.ValuationDate;
            oAssetValToSet.WrittenDownValue = oAssValHist.WrittenDownValue;
            oAssetValToSet.DisposalBudgetKey = oAssValHist.DisposalBudgetKey;

            // When false, the caller must save the returned valuation itself; nothing is written
            // here.
            if (UpdateAfterRestore)
            {
                oR = oAssetValToSet.Update();
                if (!oR.IsSuccess)
                    throw new DepreciationCriticalException(oR);
            }
            return oAssetValToSet;
        }

        // <summary>
        // get the asset valuation history object that is the latest one for a given historical AssetValuationBase object
        // </summary>
        public IValuationHistory GetLatestHistory(IValuationHistory oHistory)
        {
            // A null history returns null without querying.
            if (oHistory == null) return null;

            Result oR;
            DBOperativeCollection orderByClause = new DBOperativeCollection();
            // Ascending by recalculation number, so the last record loaded is the highest
            // recalculation.
            orderByClause.Add(new IDOperativeByCommonID("AssetManagement.AssetValuation", "ValuationHistory.RecalculationNumber", OrderByDirection.Ascending));

            DBOperativeCollection whereClause = new DBOperativeCollection();
            // only get histories with this valuation date
            if (oHistory.ValuationDate > DateTime.MinValue)
                whereClause.Add(new IDOperativeByCommonID("AssetManagement.AssetValuation", "ValuationHistory.ValuationDate", ComparisonOperator.Equals, oHistory.ValuationDate));
            whereClause.Add(new IDOperativeByCommonID("AssetManagement.AssetValuation", "ValuationHistory.ValuationKey", ComparisonOperator.Equals, oHistory.ValuationKey));

            IValuationHistoryCollection oHistories = (IValuationHistoryCollection)ServerApplication.NewComponent(
                "Welririx.AssetManagement.AssetValuation.ValuationHistoryCollection", m_UserInfo);
            oR = oHistories.Load(null, whereClause, orderByClause);

            if (!oR.IsSuccess)
                throw new ApplicationException("Error while attempting to load histories.\r\n\r\n" + oR.Description);

            if (oHistories.Count > 0)
                return (IValuationHistory)oHistories[oHistories.Count - 1];

            // With no matching records the given history comes back unchanged.
            return oHistory;
        }

        // <summary>
        // DF768282 - precious backload recalcs, get the earlier available history which has NOT been rolled back.
        //            Typically, this will obviously be the previous run - but if it HAS been rolled 
        //            back then we'll be looking further back
        // </summary>
        public Result GetPreviousHistoryByAssetValuationAndRun(IAssetValuation oAssetVal, IAssetValuationRun oAssetValRun, ref IValuationHistory oAsstValHist)
        {
            Result oR = Result.Success;
            // Cleared first so that any failure or empty result leaves the caller with null.
            oAsstValHist = null;

            // get the first history for this run
            DBOperativeCollection selectClause = new DBOperativeCollection();
            selectClause.Add(new IDOperativeByCommonID("AssetManagement.AssetValuation", "ValuationHistory.AssetValuationHistoryKey"));

            DBOperativeCollection whereClause = new DBOperativeCollection();
            whereClause.Add(new IDOperativeByCommonID("AssetManagement.AssetValuation", "ValuationHistory.AssetValuationRunKey", ComparisonOperator.Equals, oAssetValRun.AssetValuationRunNumberKey));
            whereClause.Add(new IDOperativeByCommonID("AssetManagement.AssetValuation", "ValuationHistory.ValuationKey", ComparisonOperator.Equals, oAssetVal.ValuationKey));

            DataSource oDataSource = new DataSource();
            SchemaLoader oLoader = new SchemaLoader(m_UserInfo.GetProvider());
            CDBSchema oSchema = null;

            oR = oLoader.GenerateSchemaByCommonID("AssetManagement.AssetValuation", "ValuationHistory", ref oSchema);

            if (oR.IsSuccess)
                oR = oDataSource.Init(oSchema, m_UserInfo.GetProvider());

            // Starts at -1, but it only counts after a successful SelectMin, which sets it.
            object oMin = -1;
            if (oR.IsSuccess)
                oR = oDataSource.SelectMin(selectClause, whereClause, ref oMin);

            if (oR.IsSuccess)
            {
                // A DBNull minimum means the run wrote no history for this valuation, so there is
                // nothing to look back from.
                if (oMin != System.DBNull.Value)
                {
                    whereClause.Clear();
                    selectClause.Clear();

                    whereClause.Add(new IDOperativeByCommonID("AssetManagement.AssetValuation", "ValuationHistory.ValuationKey", ComparisonOperator.Equals, oAssetVal.ValuationKey));
                    // History keys are taken to rise with time, so keys below the run's smallest
                    // key are histories written before this run.
                    whereClause.Add(new IDOperativeByCommonID("AssetManagement.AssetValuation", "ValuationHistory.AssetValuationHistoryKey", ComparisonOperator.LessThan, oMin));

                    DBOperativeCollection orderClause = new DBOperativeCollection();
                    orderClause.Add(new IDOperativeByCommonID("AssetManagement.AssetValuation", "ValuationHistory.AssetValuationHistoryKey", OrderByDirection.Descending));

                    IValuationHistoryCollection oHistories = (IValuationHistoryCollection)ServerApplication.NewComponent(
                        "Welririx.AssetManagement.AssetValuation.ValuationHistoryCollection", m_UserInfo);

                    // Paging is off and the record limit is zero so every earlier history is
                    // loaded and the scan can reach past rolled-back ones.
                    oHistories.AutoPage = false;
                    oHistories.MaxRecords = 0;
                    oR = oHistories.Load(null, whereClause, orderClause);

                    if (oR.IsSuccess)
                        if (oHistories.Count > 0)
                        {
                            foreach (IValuationHistory oHist in oHistories)
                            {
                                // skip any that have been rolled back, we're looking for the
                                // most recent available, and the process IS to rollback so will
                                // be nothing otherwise
                                if (oHist.HasRunBeenRolledBack != "Y")
                                {
                                    oAsstValHist = oHist;
                                    break;
                                }
                            }
                        }
                }
            }
            return oR;
        }

        // <summary>
        // When rolling back, we want to flag off any future historical items so they're ignored
        // </summary>
        public Result UpdateHistorySetRunToRolledBack(IAssetValuationRun oAssetValRun)
        {
            Result oR = Result.Success;
            DBOperativeCollection oWhere = new DBOperativeCollection();
            // Every history written by the run is flagged, across all valuations.
            oWhere.Add(new IDOperativeByCommonID("AssetManagement.AssetValuation", "ValuationHistory.AssetValuationRunKey", ComparisonOperator.Equals, oAssetValRun.AssetValuationRunNumberKey));

            IValuationHistoryCollection oHistories = (IValuationHistoryCollection)ServerApplication.NewComponent(
                "Welririx.AssetManagement.AssetValuation.ValuationHistoryCollection", m_UserInfo);

            oR = oHistories.Load(null, oWhere);

            if (oR.IsSuccess)
            {
                foreach (IValuationHistory oHist in oHistories)
                {
                    oHist.HasRunBeenRolledBack = "Y";
                    oR = oHist.Update();
                    // Stops at the first failed update and returns that result; histories already
                    // flagged stay flagged.
                    if (!oR.IsSuccess)
                        break;
                }
            }

            return oR;
        }
    }
}
