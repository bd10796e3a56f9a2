using System;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Resources;
using Welririx.Core.BatchManager; 
using Welririx.Core.BatchManager.Generation;
using Welririx.WorkManagement;

namespace Welririx.AssetManagement.AssetValuation 
{
	///<summary>
	/// Implementation for the Asset Valuation
	///</summary>	
	[Serializable]
	public class AssetValuation : AssetValuationBase, IAssetValuation
	{
        #region Private Members

        IAccountingPeriodCollection allAccountingPeriods;

        #endregion Private Members

        #region Constructors

        /// <summary>
        /// Empty constructor
        /// </summary>
        public AssetValuation() {}

		/// <summary>
		///  Serialisation constructor
		/// </summary>
		public AssetValuation(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #endregion Constructors

        #region Public Methods
        
        /// <summary>
        ///  Gets or sets All Accounting Periods
        /// </summary>
        public IAccountingPeriodCollection AllAccountingPeriods
        {
            get { return allAccountingPeriods; }
            set{ allAccountingPeriods = value; } 
        }

        /// <summary>
        ///  Gets an AssetValuationGroup object the AssetValuation belongs to
        /// </summary>
        public IAssetValuationGroup Group
        {
            get
            {
                // Get the pertinent group item
                IAssetValuationGroupItem OAssetValuationGroupItem = ServerApplication.NewComponent<IAssetValuationGroupItem>();
                // The group is loaded only for keys above 1. Otherwise the group of an empty item
                // is returned.
                if (ValuationKey > 1)
                {
                    DBOperativeCollection dbos = new DBOperativeCollection();
                    dbos.Add(new IDOperativeByCommonID("AssetManagement.AssetValuation", "AssetValuationGroupItem.AssetValuation.ValuationKey", ValuationKey));
                    OAssetValuationGroupItem.Load(dbos).Assert("Unable to load the group for valuation " + ValuationKey.ToString());
                }
                // Return the group
                return OAssetValuationGroupItem.AssetValuationGroup;
            }
        }
        /// <summary>
        /// Add Valuation into valuation history this will use AssetValRunKey = 1
        /// </summary>
        /// <returns>Result object indicating success/failure of call.</returns>
        public Result AddValuationHistory() 
		{
			// Run key 1 is used when no run is given.
			return AddValuationHistory(1);
		}
		/// <summary>
		/// Add Valuation into valuation history	
		/// </summary>
		/// <param name="AssetValRunKey">Asset Valuation Run Key</param>
		/// <returns>Result object indicating success/failure of call.</returns>
		public Result AddValuationHistory(int AssetValRunKey) 
		{
            return AddValuationHistory(AssetValRunKey, true);
		}

        /// <summary>
        /// Add Valuation into valuation history
        /// </summary>
        /// <param name="AssetValRunKey">Asset Valuation Run Key</param>
        /// <param name="includeDisposalHistory">Whether to include disposal history</param>
        /// <returns>Result object indicating success/failure of call.</returns>
        public Result AddValuationHistory(int AssetValRunKey, bool includeDisposalHistory)
        {
            Result oResult = Result.Success;
            IValuationHistory oValHist = (IValuationHistory)ServerApplication.NewComponent("Welririx.AssetManagement.AssetValuation.ValuationHistory", (Welririx.Core.Business.IComponent)null, this.UserInfo);
            if (oValHist != null && oResult)
            {

                DBOperativeCollection dboAssetValHistoryMax = new DBOperativeCollection();
                dboAssetValHistoryMax.Add(new IDOperativeByCommonID("AssetManagement.AssetValuation", "ValuationHistory.RecalculationNumber"));
                DBOperativeCollection dboAssetValHistoryWhere = new DBOperativeCollection();
                dboAssetValHistoryWhere.Add(new IDOperativeByCommonID("AssetManagement.AssetValuation", "ValuationHistory.ValuationKey", Welririx.Core.Data.ComparisonOperator.EqualsTo, ValuationKey));
                // The date filter is added only when a valuation date is set. Without one, the
                // maximum is taken over all history rows of the valuation.
                if (ValuationDate > DateTime.MinValue)
                {
                    dboAssetValHistoryWhere.Add(new IDOperativeByCommonID("AssetManagement.AssetValuation", "ValuationHistory.ValuationDate", Welririx.Core.Data.ComparisonOperator.EqualsTo, (object)ValuationDate));
                }
                DataSource oDataSource = new DataSource();
                SchemaLoader oSchemaLoader = new SchemaLoader(this.UserInfo.GetProvider());
                CDBSchema schema = null;
                oResult += oSchemaLoader.GenerateSchemaByCommonID("AssetManagement.AssetValuation", "ValuationHistory", ref schema);
                if (oResult)
                    oResult += oDataSource.Init(schema, this.UserInfo.GetProvider());
                object nextRecalculationNumber = 0;
                if (oResult)
                    oResult += oDataSource.SelectMax(dboAssetValHistoryMax, dboAssetValHistoryWhere, ref nextRecalculationNumber);

                if (oResult)
                {
                    oValHist.ValuationKey = ValuationKey;
                    oValHist.AssetType = this.AssetType.AssetType;
                    oValHist.BookID = this.BookID;
                    oValHist.CapitalExpenditureDate = this.CapitalExpenditureDate;
                    oValHist.RevaluedAmount = this.RevaluedAmount;
                    oValHist.DepreciationResidualLife = this.DepreciationResidualLife;
                    oValHist.ValuationDate = this.ValuationDate;
                    oValHist.AcquisitionDate = this.AcquisitionDate;
                    oValHist.BudgetKey = this.BudgetKey;
                    oValHist.BudgetNumber = this.BudgetNumber;
                    oValHist.CapitalExpense = this.CapitalExpense;
                    oValHist.Asset = this.Asset;
                    oValHist.DepreciationRate = this.DepreciationRate;
                    oValHist.DepreciationType = this.DepreciationType;
                    oValHist.AccumulatedDepreciation = this.AccumulatedDepreciation;
                    if (includeDisposalHistory)
                    {
                        oValHist.DisposalDescription = this.DisposalDescription;
                        oValHist.DisposalValue = this.DisposalValue;
                        oValHist.DisposalBudgetKey = this.DisposalBudgetKey;
                        oValHist.DisposalBudgetNumber = this.DisposalBudgetNumber;
                        oValHist.DisposalDate = this.DisposalDate;
                        oValHist.DisposalJournalDate = this.DisposalJournalDate;
                        oValHist.ProfitLoss = this.ProfitLoss;
                    }
                    oValHist.ExpectedLife = this.ExpectedLife;
                    oValHist.InitialCost = this.InitialCost;
                    oValHist.InsuranceValue = this.InsuranceValuation;
                    oValHist.MaintenanceExpense = this.MaintenanceExpense;
                    oValHist.ResidualLife = this.ResidualLife;
                    oValHist.ResidualValue = this.ResidualValue;
                    oValHist.TaxValue = this.TaxValuation;
                    oValHist.Comments = this.Comments;
                    oValHist.WrittenDownValue = this.WrittenDownValue;
                    oValHist.AcquisitionType = this.AcquisitionType;
                    oValHist.LinearFromFeet = this.LinearFromFeet;
                    oValHist.LinearFromMeters = this.LinearFromMeters;
                    oValHist.LinearToFeet = this.LinearToFeet;
                    oValHist.LinearToMeters = this.LinearToMeters;
                    oValHist.ToBeSoldDate = this.ToBeSoldDate;
                    oValHist.ToBeSoldDescription = this.ToBeSoldDescription;
					oValHist.AnnualDepreciation = this.AnnualDepreciation;
                    oValHist.Category.Code = this.Category.Code;
                    oValHist.Class.Code = this.Class.Code;
                    oValHist.BudgetKey2 = BudgetKey2;
                    oValHist.BudgetKey3 = BudgetKey3;
                    // The next recalculation number is one above the highest already stored for
                    // this valuation (and for this valuation date, when one is set). If the
                    // highest stored is 3, this row gets 4. The value is narrowed to short.
                    oValHist.RecalculationNumber = (short)(Converter.CastToInt(nextRecalculationNumber) + 1);
                    oValHist.AssetValuationRunKey = AssetValRunKey;
                    oResult += oValHist.Add();
                }
            }
            return oResult;
        }
		
		/// <summary>
		/// Add a Journal Details rows
		/// </summary>
		/// <param name="dTransAmount">Transaction Amount</param>
		/// <param name="eTranType">Transaction Type</param>
		/// <returns>Result object indicating success/failure of call.</returns>
		public Result AddJournalDetails(decimal dTransAmount, AssetValuationJournalTranType eTranType) 
		{
			Result oResult = Result.Success;
            IAssetValuationJournalDetails oAVJD = (IAssetValuationJournalDetails)ServerApplication.NewComponent("Welririx.AssetManagement.AssetValuation.AssetValuationJournalDetails", (Welririx.Core.Business.IComponent)null, this.UserInfo);
			if (oAVJD != null && oResult)
			{
				oAVJD.ValuationKey.ValuationKey = ValuationKey;
				oAVJD.Amount = dTransAmount;
                // Journal rows are always dated at the acquisition date, whatever the transaction.
                oAVJD.TransactionDate = AcquisitionDate;
				oAVJD.TransactionType = eTranType;
				oResult += oAVJD.Add();
			}
			return oResult;
		}

		/// <summary>
		/// Add a record
		/// </summary>
        /// <returns>Result object indicating success/failure of call.</returns>
		[Obsolete("This method has been deprecated, use the Add method", false)]
		public Result AddValuation()
		{
			return AddValuation(1);
		}

		/// <summary>
		/// Add a record
		/// </summary>
		/// <returns>Result object indicating success/failure of call.</returns>
		[Obsolete("This method has been deprecated, use the Add method", false)]
		public Result AddValuation(int AssetValRunKey)
		{
			Result oResult = Result.Success;

			if (AccumulatedDepreciation == 0) {AccumulatedDepreciation = 0;}
			if (AnnualDepreciation == 0) {AnnualDepreciation = 0;}
			if (CapitalExpense == 0) {CapitalExpense = 0;}
			if (MaintenanceExpense == 0) {MaintenanceExpense = 0;}
			// A zero residual life defaults to the expected life, and a zero written-down value to
			// the cost.
			if (DepreciationResidualLife == 0) {DepreciationResidualLife = ExpectedLife;}
			if (WrittenDownValue == 0) {WrittenDownValue = InitialCost;}

			// The capital expenditure date is never left before the acquisition date.
			if (CapitalExpenditureDate < AcquisitionDate) { CapitalExpenditureDate = AcquisitionDate; }

			RevaluedAmount = this.InitialCost;

			// Add writes the history row and the creation journal.
			oResult += Add(AssetValRunKey);
		
			return oResult;
		}

		/// <summary>
		/// Update a record
		/// </summary>
        /// <returns>Result object indicating success/failure of call.</returns>
		[Obsolete("This method has been deprecated, use the Update method", false)]
		public Result UpdateValuation()
		{
			return UpdateValuation(1);
		}

		/// <summary>
		/// Update a record
		/// </summary>
		/// <returns>Result object indicating success/failure of call.</returns>
		[Obsolete("This method has been deprecated, use the Update method", false)]
		public Result UpdateValuation(int AssetValRunKey)
		{
			Result oResult = Result.Success;

			// update asset valuation
			if (oResult) { oResult += Update(AssetValRunKey); }

			return oResult;
		}
		
		/// <summary>
		/// Delete a record
		/// </summary>
		/// <returns>Result object indicating success/failure of call.</returns>
		[Obsolete("This method has been deprecated, use the Delete method", false)]
		public Result DeleteValuation()
		{
			Result oResult = Result.Success;
			oResult += Delete();
			return oResult;
		}

        /// <summary>
        /// Removes the AssetValuation from ALL Valuation Groups
        /// </summary>
        /// <returns>Result object indicating success/failure of call.</returns>
        public Result RemoveFromValuationGroups()
        {
            Result oResult = Result.Success;

            IAssetValuationGroupItemCollection oAVGroupItemCollection = ServerApplication.NewComponent("Welririx.AssetManagement.AssetValuation.AssetValuationGroupItemCollection", this.UserInfo) as IAssetValuationGroupItemCollection;
            DBOperativeCollection avOperatives = new DBOperativeCollection();
            avOperatives.Add<IAssetValuationGroupItem>(ai => ai.AssetValuation.ValuationKey == this.ValuationKey);
            oResult += oAVGroupItemCollection.Load(avOperatives);
            // Rows are deleted only when at least one group item was found.
            if (oResult.IsSuccess && !oResult.IsNoDataFound)
            {
                if (oResult.IsSuccess)
                {
                    oResult += oAVGroupItemCollection.Delete();
                }
            }
            return oResult;
        }

        /// <summary>
        /// Retrieves a dataset listing groups associated with the current valuation item, 
        /// and its sub-valuation items.
        /// </summary>
        /// <param name="ds">Output. The dataset containing associated valuation groups</param>
        /// <returns>Result object indicating success/failure of call.</returns>
        public Result GetAssociatedValuationGroups(out DataSet ds)
        {
            DBParameterCollection dbpc = new DBParameterCollection();
            dbpc.Add(new DBParameter("@valKey", this.ValuationKey, ParameterDirection.Input));

            // This returns one row per group that contains this valuation. The totals cover all
            // valuations in each such group, not only this one.
            string strSQL =
                "SELECT vGrp.GROUPKEY, MAX(vGrp.GROUPID) AS GRPNAME, MAX( vGrp.GROUPDESC ) AS GRPDESC" +
                " , MAX( vGrp.SECTION ) as GRPSECTION, MAX( vGrp.SUBGRP ) AS GRPSUBGRP" +               
                " ,SUM( av.WRITEDNVAL ) AS WDV2" +
                " ,SUM(av.ACCDEPREC) AS AccumulatedDepreciation2" +
                " ,SUM(av.CAPTLEXP ) AS CapitalExpense2" +
                " ,SUM( av.MAINTEXP ) AS MaintenanceExpense2" +
                " FROM ASSETMANAGEMENT_ASSETVALUATION.ASSVALGRP vGrp INNER JOIN" +
                " ASSETMANAGEMENT_ASSETVALUATION.ASSVALGRPASSVALUE vgItem ON vGrp.GROUPKEY = vgItem.GROUPKEY INNER JOIN" +
                " ASSETMANAGEMENT_ASSETVALUATION.ASSVALUE av ON vgItem.ASSVALKEY = av.ASSVALKEY" +
                " WHERE (vgItem.GROUPKEY IN" +
                " (SELECT GROUPKEY FROM ASSETMANAGEMENT_ASSETVALUATION.ASSVALGRPASSVALUE grpItem WHERE (ASSVALKEY = @valKey)))" + 
                " GROUP BY vGrp.GROUPKEY";
            
            return DataServices.ExecSQL(this.GetProvider(), strSQL, dbpc, out ds);
        }

        /// <summary>
        /// Calculates depreciations and updates the valuation in the database, 
        /// if there is an override in the capitalized date or the initial cost 
        /// then depreciations are recalculated. Otherwise the loaded asset valuation's 
        /// initial cost and capitalized date are used. If the depreciation method is 
        /// no method, then only the initial cost and capitalized date are updated in the database
        /// </summary>
        /// <returns></returns>
        public Result CalculateDepreciationsAndUpdate()
        {
            Result oResult = Result.Success;

            bool recalcDepr = false;
            bool performDepreciationForDisposal = false;

            IAssetValuation oAV = this;
            
            if (oAV != null)
            {
                IValuationDepreciationCollection newDepreciations = null;
                
                IAssetValuation savedAV = (IAssetValuation)ServerApplication.NewComponent("Welririx.AssetManagement.AssetValuation.AssetValuation", this.UserInfo);

                savedAV.ValuationKey = oAV.ValuationKey;
                // The stored copy is loaded so the current values can be compared with what is
                // saved.
                oResult = savedAV.LoadByKey();
                AssetValuationFunctions AVFun = new AssetValuationFunctions(UserInfo);

                oResult = AVFun.Validation.ValidateAssetValuation(oAV, savedAV, false);

                if (oResult.IsSuccess)
                {
                    // Only the saved cost is rounded to two places; the current cost is compared
                    // as it stands. A saved 1000.004 becomes 1000.00, so a current 1000.004 still
                    // counts as a change of 0.004.
                    decimal savedInitialCost = Math.Round(savedAV.InitialCost,2);
                    decimal initialCostDiff = oAV.InitialCost - savedInitialCost;

                    // Check for initial cost (rounded) or capitalized date changes 
                    if (oAV.AcquisitionDate != savedAV.AcquisitionDate || initialCostDiff != 0)
                    { 
                        // Check if there are depreciation calculations stored. 
			            // If there is no depreciation calculations, then just update the asset valuation.
                        if (oAV.ValuationDepreciations.Count > 0)
                        {
                            recalcDepr = true;
                        }
                    }

                    // Check for disposal date changing from null to a date.
                    // When the disposal date is set, we need to automatically recalculate depreciation
                    if (savedAV.DisposalDate != oAV.DisposalDate && savedAV.DisposalDate == DateTime.MinValue)
                    {
                        performDepreciationForDisposal = true;
                    }

                    // Recalculate the depreciations, only if the initial cost or asset valuation has changed
                    if (recalcDepr)
                    {
                        // The revalued amount is reset to the cost before recalculating, because the
                        // recalculation starts from ACP.RevaluedAmount and adds the rebuilt rows'
                        // capital expense back.
                        oAV.RevaluedAmount = oAV.InitialCost;
                        oResult = this.RecalculateDepreciation(oAV, performDepreciationForDisposal);
                    }
                    else if (performDepreciationForDisposal)
                    {
                        oResult = PerformDepreciationForDisposal(oAV, null, newDepreciations);
                    }
                    else
                    {
                        // Nothing relevant changed, so the update completes without adding
                        // depreciations.
                        oResult = this.CompleteDefaultUpdateRule(false, null, newDepreciations);
                    }
                }

            }
            return oResult;
        }

        /// <summary>
        /// Private method used to recalculate the depreciation. This method
        /// will call the asset valuation function depreciation to recalculate 
        /// the depreciations, from the AssetValuationHistory row.
        /// 
        /// Will assumed that the restored assetvaluation set in oAV is the same as the last history record
        /// </summary>
        /// <param name="oAV"></param>
        /// <param name="performDepreciationForDisposal"></param>
        /// <returns></returns>
        private Result RecalculateDepreciation(IAssetValuation oAV, bool performDepreciationForDisposal)
        {
            Result oResult = Result.Success;

            AssetValuationFunctions AVFun = new AssetValuationFunctions(UserInfo);

            // Restore old settings from asset valuation history
            DBOperativeCollection dbosHistory = new DBOperativeCollection();
            dbosHistory.Add(new IDOperativeByCommonID("AssetManagement.AssetValuation", "ValuationHistory.ValuationKey", ComparisonOperator.EqualsTo, oAV.ValuationKey));
            
            // Determine the last asset valuation history record
            DBOperativeCollection dbosOrderByHistory = new DBOperativeCollection();
            dbosOrderByHistory.Add(new IDOperativeByCommonID("AssetManagement.AssetValuation", "ValuationHistory.AssetValuationHistoryKey", OrderByDirection.Descending));

            IValuationHistory history = null;
            IValuationHistoryCollection histories = (IValuationHistoryCollection)ServerApplication.NewComponent("Welririx.AssetManagement.AssetValuation.ValuationHistoryCollection", this.UserInfo);
            oResult = histories.Load(null, dbosHistory, dbosOrderByHistory);
            // History is ordered by key descending, so index 0 is the newest record. That record
            // is taken as the state to restore.
            if (oResult.IsSuccess && !oResult.IsNoDataFound)
            {
                history = (IValuationHistory)histories[0];

                // Determine restored asset valuation
                IAssetValuation restoredAV = AVFun.History.RestoreAssetValuationHistory(history, false);

                // Add depreciations
                IValuationDepreciationCollection newDepreciations = (IValuationDepreciationCollection)ServerApplication.NewComponent("Welririx.AssetManagement.AssetValuation.ValuationDepreciationCollection", this.UserInfo);

                AssetValuationCalculationParameters ACP = new AssetValuationCalculationParameters();
                ACP.AssetValuation = oAV;
                ACP.nextTempDepreciationKey = 0;
                AssetDepreciationBatchConfig ADBC = new AssetDepreciationBatchConfig();
                ACP.ADBC = ADBC;
                // The calculation restarts from the acquisition date with zero accumulated
                // depreciation and the current cost as the written-down value. The capital expense
                // running total restarts at zero (the rebuilt rows add theirs back); only the
                // residual life comes from the restored history.
                ACP.CapitalExpenseRunningTotal = 0;
                ACP.RevaluedAmount = oAV.RevaluedAmount;
                ACP.PeriodStart = oAV.AcquisitionDate.Date;
                ACP.ResidualLife = AVFun.AssetValuation.GetResidualLife(false, restoredAV);
                ACP.AccumulatedDepreciation = 0;
                ACP.WrittenDownValue = oAV.InitialCost;
                // Maintenance is not recalculated: each rebuilt row adds nothing to the valuation's total.
                ACP.MaintExpenditure = 0;

                AssetValuationCalculationParametersCollection ACPC = new AssetValuationCalculationParametersCollection();

                #region Get only the depreciations that were the latest
                //The loaded AssetValuation.ValuationDepreciations may not match the database,
                //so load them from the database now.
                IValuationDepreciationCollection dcRecentOnly = ServerApplication.NewComponent("Welririx.AssetManagement.AssetValuation.ValuationDepreciationCollection", this.UserInfo) as IValuationDepreciationCollection;
                // This keeps, for each depreciation date of this valuation, only the row with the
                // highest RECLNO, so superseded recalculations are ignored.
                string strSubSelect = "ASSDEPRE.RECLNO in ( SELECT MAX( ad.RECLNO ) FROM ASSETMANAGEMENT_ASSETVALUATION.ASSDEPRE ad";
                strSubSelect += " WHERE ad.ASSVALKEY = ASSDEPRE.ASSVALKEY";
                strSubSelect += " AND ad.DEPRECDATE = ASSDEPRE.DEPRECDATE )";
                DBOperativeCollection dvDposSubSelect = new DBOperativeCollection();
                dvDposSubSelect.Add(new Welririx.Core.Data.IDOpFreeForm(strSubSelect));
                dvDposSubSelect.Add(new IDOperativeByCommonID("AssetManagement.AssetValuation", "ValuationDepreciation.Valuation.ValuationKey", ComparisonOperator.EqualsTo, oAV.ValuationKey));
                oResult += dcRecentOnly.Load(dvDposSubSelect);

                #endregion
                
                foreach (IValuationDepreciation depreciation in dcRecentOnly)
                {
                    //dont forget that valuation depreciation dates are not always equal to AssetValuationHistory.ValuationDate
                    //and the dates kept in individual AssetValuationHistory are only historical
                    if (depreciation.CalculatedThroughDate >= oAV.AcquisitionDate)
                    {
                        //find the number of times this depreciationdate has already been used
                        short recalcNumCnt = 0;
                        // This counts the in-memory depreciations sharing this date, and the count
                        // becomes the recalculation number of the rebuilt row.
                        foreach (IValuationDepreciation ValDep in oAV.ValuationDepreciations)
                        {
                            if (ValDep.CalculatedThroughDate == depreciation.CalculatedThroughDate)
                                recalcNumCnt++;
                        }
                        ACP.RecalculationNumber = recalcNumCnt; //recalcNumCnt=2 if we're recalculating the second of two valuation items on the same date

                        ACP.ADBC.CalculatedThroughDate = depreciation.CalculatedThroughDate;
                        ACP.ADBC.DepreciationRate = depreciation.DepreciationRate;

                        ACP.CalculatedThroughDate = depreciation.CalculatedThroughDate;
                        ACP.DepreciationRate = (decimal)depreciation.DepreciationRate;
                        ACP.WasRevaluationValueApplied = false;
                        ACP.CapitalExpense = depreciation.CapitalExpense;
                        ACP.IsDepreciationForDisposal = depreciation.IsDisposalDateCalculation;
                        ACP.IsDepreciationHeldForSale = depreciation.IsToBeSoldDateCalculation;
                        ACP.EffectiveDate = depreciation.EffectiveDate;

                        // Straight-line and declining-balance are rebuilt as their full-year
                        // variants. Full-year types are kept as they are, and any other type
                        // becomes no depreciation.
                        if (depreciation.DepreciationType == DepreciationMethod.StraightLine)
                        {
                            ACP.DepreciationType = DepreciationMethod.FullYearSLD;
                        }
                        else if (depreciation.DepreciationType == DepreciationMethod.DecliningBalance)
                        {
                            ACP.DepreciationType = DepreciationMethod.FullYearDB;
                        }
                        else if (depreciation.DepreciationType == DepreciationMethod.FullYearDB || depreciation.DepreciationType == DepreciationMethod.FullYearSLD)
                        {
                            ACP.DepreciationType = depreciation.DepreciationType;
                        }
                        else
                        {
                            ACP.DepreciationType = DepreciationMethod.NoDepreciation;
                        }

                        ACP.originalDeprecKey = depreciation.DepreciationKey;

                        // Capital expense takes precedence over the revaluation flag. ACP is
                        // reused across iterations, so the revalued amount accumulates: starting
                        // at 1000, capital expenses of 200 and then 50 give 1200 and then 1250.
                        if (depreciation.CapitalExpense > 0)
                        {
                            ACP.AssValTransType = AssetValuationTransactionType.WorkOrder;
                            ACP.CapitalExpense = depreciation.CapitalExpense;
                            ACP.RevaluedAmount = ACP.RevaluedAmount + ACP.CapitalExpense;

                            IValuationDepreciation newDepreciation = AVFun.Depreciation.CreateDepreciation(ACP);
                            newDepreciations.Add(newDepreciation);
                        }
                        else if (depreciation.WasRevaluationValueApplied == "Y") 
                        {
                            ACP.AssValTransType = AssetValuationTransactionType.Revaluation;
                            ACP.WasRevaluationValueApplied = true;
                            ACP.MarketValue = depreciation.WrittenDownValue;
                            ACP.RevaluedAmount = depreciation.WrittenDownValue;
                            IValuationDepreciation newDepreciation = AVFun.Depreciation.CreateDepreciation(ACP);
                            newDepreciations.Add(newDepreciation);
                        }
                        else
                        {
                            ACP.AssValTransType = AssetValuationTransactionType.None;
                            
                            IValuationDepreciation newDepreciation = AVFun.Depreciation.CreateDepreciation(ACP);
                            newDepreciations.Add(newDepreciation);
                        }
                        // ACP is mutated on every pass, so a clone is stored. Each entry of ACPC
                        // then keeps the parameters of its own depreciation, in the same order as
                        // newDepreciations.
                        ACPC.Add((AssetValuationCalculationParameters)ACP.Clone());
                    }
                }

                // When every stored depreciation predates the acquisition date, none is rebuilt and
                // the update completes as it does when nothing is recalculated.
                if (newDepreciations.Count > 0)
                {
                    if (performDepreciationForDisposal)
                    {
                        oResult += PerformDepreciationForDisposal(oAV, ACPC, newDepreciations);
                    }
                    else
                    {
                        // Save the Depreciation record created and set RevaluedAmount
                        oResult += CompleteDefaultUpdateRule(true, ACPC, newDepreciations);
                    }
                }
                else if (performDepreciationForDisposal)
                {
                    oResult += PerformDepreciationForDisposal(oAV, null, null);
                }
                else
                {
                    oResult += CompleteDefaultUpdateRule(false, null, null);
                }
            }
            else
            {
                // Recalculation needs at least one history row. Without one, the update is not
                // completed.
                oResult = new Result(21, ResultSeverity.Severe, "No history for valuation found? Cannot recalculate depreciation and complete update.");
            }
            return oResult;
        }

        
        /// <summary>
        /// Private method used to calculate the depreciation up to the disposal date
        /// (or the to be sold date if that is earlier) and complete the update.
        /// </summary>
        /// <param name="oAV"></param>
        /// <param name="oAVCPC"></param>
        /// <param name="depreciations"></param>
        /// <returns></returns>
        private Result PerformDepreciationForDisposal(IAssetValuation oAV, AssetValuationCalculationParametersCollection oAVCPC, IValuationDepreciationCollection depreciations)
        {
            Result oResult = Result.Success;
            
            try
            {
                AssetValuationFunctions AVFun = new AssetValuationFunctions(UserInfo);

                // Create parameter config class
                AssetDepreciationBatchConfig ADBC = new AssetDepreciationBatchConfig();
                // Calculated through date
                ADBC.CalculatedThroughDate = oAV.DisposalDate;

                // Check to see if to be sold is before disposal date
                if (oAV.ToBeSoldDate > DateTime.MinValue && oAV.ToBeSoldDate < oAV.DisposalDate)
                {
                    ADBC.CalculatedThroughDate = oAV.ToBeSoldDate;
                }

                ADBC.DepreciationRate = oAV.DepreciationRate;

                // Set effective date to end of accounting period
                ADBC.EffectiveDate = AVFun.Period.GetAccountPeriodEndDateByDate(ADBC.CalculatedThroughDate);

                AssetValuationCalculationParameters ACP = null;

                IValuationDepreciationCollection newDepreciations = depreciations;
                // With no depreciations passed in, fresh parameters are used. Otherwise the last
                // parameter set from the recalculation is reused, which needs oAVCPC to be
                // non-null whenever depreciations are passed in.
                if (newDepreciations == null)
                {
                    newDepreciations = (IValuationDepreciationCollection)ServerApplication.NewComponent("Welririx.AssetManagement.AssetValuation.ValuationDepreciationCollection", this.UserInfo);
                    ACP = new AssetValuationCalculationParameters();
                }
                else
                {
                    // A copy of the last entry (which stays the parameters of its own depreciation)
                    // starts again at recalculation number 0 with original depreciation key 1.
                    ACP = (AssetValuationCalculationParameters)oAVCPC.Item(oAVCPC.Count - 1).Clone();
                    ACP.RecalculationNumber = 0;
                    ACP.originalDeprecKey = 1;
                }

                IValuationDepreciationCollection depColl = null;
                if (newDepreciations == null || newDepreciations.Count <= 0)
                {
                    // With nothing newly calculated, the last depreciation is looked up among
                    // those stored for the valuation.
                    depColl = AVFun.Depreciation.GetDepreciationsByAssetValuation(oAV);
                }
                else
                {
                    depColl = newDepreciations;
                }

                IValuationDepreciation lastDepreciation = AVFun.Depreciation.GetLastDepreciation(depColl);


                if (oAVCPC == null) { oAVCPC = new AssetValuationCalculationParametersCollection(); }

                ACP.DepreciationType = oAV.DepreciationType;

                // When the last depreciation already runs to the target date, no further
                // depreciation is calculated.
                if (lastDepreciation == null || lastDepreciation.CalculatedThroughDate != ADBC.CalculatedThroughDate)
                {
                    AVFun.Depreciation.GetCalculatedDepreciations
                                    (
                                      oAV,
                                      ADBC,
                                      newDepreciations,
                                      ACP,
                                      ref oAVCPC
                                    );
                }


                // Save depreciation and reset the revaluedAmount, market value and written down value
                if (newDepreciations.Count > 0)
                {
                    oResult = this.CompleteDefaultUpdateRule(true, oAVCPC, newDepreciations);
                }
                else if (oResult.IsSuccess)
                {
                    oResult = this.CompleteDefaultUpdateRule(false, oAVCPC, newDepreciations);
                }

            }
            catch (DepreciationCriticalException e)
            {
                // Depreciation exceptions carry their own result, which is returned as it is. Any
                // other exception is wrapped as a severe result.
                oResult = e.InnerResult;
            }
            catch (DepreciationException e)
            {
                oResult = e.InnerResult;
            }
            catch (Exception e)
            {
                oResult = new Result(this, 21, ResultSeverity.Severe, "Error raised from AssetValuationInfoViewerApplet:PerformDepreciationForDisposal()", e);
            }
            return oResult;

        }

        /// <summary>
        /// This method completes the update process, the default update rule. By default, 
        /// the revaluedAmount, market value are set to the initial cost 
        /// and the written down amount are set to the initial cost 
        /// </summary>
        private Result CompleteDefaultUpdateRule(bool AddNewDepreciations, AssetValuationCalculationParametersCollection oAVCPC, IValuationDepreciationCollection depreciations)
        {
            Result oResult = Result.Success;
            int finalIndex = 0;
            IAssetValuationRun oNewValRun = null;
            
            AssetValuationFunctions AVFun = null;

            IAssetValuationMovement oLastMovement = null;

            IAssetValuation oAV = this;

            // Wrap update with transaction
            if (oAV != null)
            {
                // All database writes up to the commit below share this one transaction.
                oResult = oAV.BeginTransaction("CompleteValUpdate");

                try
                {
                    // Retreive saved AV
                    IAssetValuation savedAV = (IAssetValuation)ServerApplication.NewComponent("Welririx.AssetManagement.AssetValuation.AssetValuation", this.UserInfo);
                    savedAV.ValuationKey = oAV.ValuationKey;
                    oResult = savedAV.LoadByKey();

                    // Create initial cost jnl
                    decimal savedInitialCost = Math.Round(savedAV.InitialCost,2);
                    decimal initialCostDiff = oAV.InitialCost - savedInitialCost;

                    if (oResult.IsSuccess && initialCostDiff != 0)
                    {
                        // The journal records only the change in cost. A saved 1000.00 updated to
                        // 1200 posts 200.
                        oResult = oAV.AddJournalDetails(initialCostDiff, AssetValuationJournalTranType.AssetInitialCost);

                        // Reset the revaluedAmount and written down value to the initial cost
                        if (!AddNewDepreciations && oResult.IsSuccess)
                        {
                            // When depreciations are being added, the revalued amount and the
                            // written-down value come from the depreciation results instead.
                            oAV.RevaluedAmount = oAV.InitialCost;
                            oAV.WrittenDownValue = oAV.InitialCost;
                        }
                    }

                    // If the expected life changed, increment or decrement the residual lIfe by the amount
                    if (oAV.ExpectedLife != savedAV.ExpectedLife)
                    {
                        // Residual life shifts by the same amount as expected life. If expected
                        // life goes from 10 to 12, a residual life of 7 becomes 9.
                        oAV.DepreciationResidualLife = oAV.DepreciationResidualLife + (oAV.ExpectedLife - savedAV.ExpectedLife);
                    }

                    // Calculate profit/loss and wdv if there is a disposal date and depreciations were not calculated
                    if (!AddNewDepreciations && oResult.IsSuccess && oAV.DisposalDate > DateTime.MinValue)
                    {
                        AVFun = new AssetValuationFunctions(UserInfo);
                        AVFun.AssetValuation.SetProfitLossWdvOnDisposal(oAV);

                        // The last existing movement is kept as the starting point for rebuilding
                        // movements after the commit.
                        oLastMovement = AVFun.Movement.GetLastMovement(oAV);
                    }

                    // Only add new depreciations if depreciations were calculated, so that
                    // no depreciation work (new run, new depreciations etc) is done otherwise
                    if (AddNewDepreciations && oResult.IsSuccess && depreciations != null && depreciations.Count > 0)
                    {
                        #region Start Activity/Assetvaluation Run

                        // Get first asset valuation group
                        IAssetValuationGroupItem groupItem = (IAssetValuationGroupItem)ServerApplication.NewComponent
                                    (
                                    "Welririx.AssetManagement.AssetValuation.AssetValuationGroupItem",
                                    this.UserInfo
                                    );

                        DBOperativeCollection dboGroupItem = new DBOperativeCollection();

                        dboGroupItem.Add(new IDOperativeByCommonID("AssetManagement.AssetValuation", "AssetValuationGroupItem.ASSETVALUATION", ComparisonOperator.EqualsTo, oAV.ValuationKey));

                        // This loads a group item for the valuation and uses its group for the run
                        // and its last-run update.
                        groupItem.Load(dboGroupItem);
                        IAssetValuationGroup oAVGroup = groupItem.AssetValuationGroup;
                        

                        // Create a valuation run object but don't add it until new depreciations get
                        // assigned to it. Utilizing CompleteValuationRun as opposed to the step by step method usually used by batch jobs
                        AVFun = new AssetValuationFunctions(this.UserInfo);
                        // A disposal run is started without a group. Otherwise the valuation's
                        // group is used. Both are dated to the last date calculated through.
                        if (oAV.DisposalDate > DateTime.MinValue)  // if this is a disposal revaluation
                        {
                            oNewValRun = AVFun.Run.StartValuationRun(oAVCPC.Item(oAVCPC.Count - 1).ADBC.CalculatedThroughDate, null, AssValRunType.Disposal, DateTime.Now, DateTime.Now);
                        }
                        else
                        {
                            oNewValRun = AVFun.Run.StartValuationRun(oAVCPC.Item(oAVCPC.Count - 1).ADBC.CalculatedThroughDate, oAVGroup, AssValRunType.AssetValuation, DateTime.Now, DateTime.Now);
                        }
                        oResult = oNewValRun.Add();
                        if (oResult.IsSuccess)
                        {
                            // The group's last run is recorded only when the run was added.
                            oAVGroup.LastAssetValuationRun = oNewValRun.AssetValuationRunNumberKey;
                            oAVGroup.Update();
                        }

                        #endregion

                        // Add depreciations, and set values in AssetValuation for each depreciation entry added
                        foreach (IValuationDepreciation valDepr in depreciations)
                        {
                            // Each depreciation is tied to this valuation and to the new run
                            // before it is saved.
                            valDepr.Valuation.ValuationKey = oAV.ValuationKey;
                            valDepr.AssetValuationRun.AssetValuationRunNumberKey = oNewValRun.AssetValuationRunNumberKey;
                            // The temporary key from the calculation is cleared so the insert assigns a real key.
                            valDepr.DepreciationKey = 0;
                            oResult = valDepr.Add();
                            if (!oResult.IsSuccess)
                            {
                                // On failure, finalIndex is reset to 0 and the loop stops. The
                                // failed result then causes the rollback below.
                                finalIndex = 0;
                                break;
                            }

                            // The parameter entry at the same position is applied to the
                            // valuation. This relies on oAVCPC being in the same order as
                            // depreciations and holding at least as many entries.
                            AVFun.AssetValuation.SetAssetValuationValues(oAVCPC.Item(finalIndex), oAV);

                            // Loop through all but the last asset valuation to update them
                            if (finalIndex < depreciations.Count - 1)
                            {
                                // Only add AssetValuationHistory, not RecalcNum or the associated ValuationDepreciations
                                oResult = oAV.Update(oNewValRun.AssetValuationRunNumberKey);
                                if (!oResult.IsSuccess) break;
                            }
                            finalIndex++;
                        }

                        // Need to set other values again for disposal
                        if (oResult.IsSuccess && oAV.DisposalDate > DateTime.MinValue)
                        {
                            AVFun.AssetValuation.SetProfitLossWdvOnDisposal(oAV);
                        }

                        if (oResult.IsSuccess)
                        {
                            // finalIndex now equals the number of depreciations added.
                            oResult = AVFun.Run.CompleteValuationRun(oNewValRun, finalIndex, 1);
                        }

                        // Update new run with updated values set in CompleteValuationRun
                        if (oResult.IsSuccess)
                        {
                            oResult = oNewValRun.Update();
                        }

                    }

                    // Write AV values to the db
                    if (oResult.IsSuccess)
                    {
                        // When a run was created, the update and its history row are tied to that
                        // run. Otherwise the default run key of 1 is used.
                        oResult = (oNewValRun == null) ? oAV.Update() : oAV.Update(oNewValRun.AssetValuationRunNumberKey);
                    }

                    if (oResult.IsSuccess)
                    {
                        oResult = oAV.CommitTransaction("CompleteValUpdate");
                    }
                    else
                    {
                        oResult += oAV.RollBackTransaction("CompleteValUpdate");
                    }

                    // If the asset is valued, build afresh. We're not fully sure at this stage if capital expense, maintenance 
                    // expense on an asset affects movements, so don't assume that it won't, and adjust if needed.
                    // These calculations are expensive but if a depreciation is added they will only
                    // be done for the last period.
                    if (AddNewDepreciations && oResult.IsSuccess)
                    {
                        foreach (IValuationDepreciation valDepr in depreciations)
                        {
                            // Loop throiugh each depreciation, creating/recreating movements as necessary to cover the whole period
                            IAccountingPeriodCollection periods = null;
                            // periods is reset on every pass, so the accounting periods are
                            // reloaded for each depreciation.
                            if (periods == null)
                            {
                                periods = AVFun.Period.GetAllAccountingPeriods();
                            }

                            // If this is a disposal, use the difference
                            DateTime effectiveActivityDate = (valDepr.EffectiveDate > NullDefault.DateTimeDefault ? valDepr.EffectiveDate : valDepr.CalculatedThroughDate);
                            IAccountingPeriod oPeriod = AVFun.Period.GetAccountPeriodByDate(effectiveActivityDate, periods, false);
                            // Any existing movement for that period is deleted first, so only one
                            // is created per period.
                            AVFun.Movement.DeleteMovementForPeriod(valDepr.Valuation, oPeriod);

                            IAssetValuationMovement oMovement = (IAssetValuationMovement)ServerApplication.NewComponent("Welririx.AssetManagement.AssetValuation.AssetValuationMovement", this.UserInfo);
                            // Each time only the period at the end of the depreciation is affected,
                            // so only do one calc, for the affected period.
                            IAssetValuationMovement newMovement = oMovement.CreateMovementDataByPeriod(periods, oPeriod, oAV, null, null, oLastMovement);
                            // Assert is called on the result of the add.
                            newMovement.Add().Assert();
                            // Each new movement becomes the prior movement for the next one.
                            oLastMovement = newMovement;
                        }
                    }


                }
                catch (Exception e)
                {
                    // The rollback result replaces the current result, and the exception is added
                    // to it.
                    oResult = oAV.RollBackTransaction("CompleteValUpdate");
                    oResult += new Result(this, 30161, ResultSeverity.Critical, string.Format("Exception attempting to update {0}", oAV.GetType().FullName), e);
                }
            }
            return oResult;
        }
        #endregion Public Methods

        #region Overrided Methods
        
        /// <summary>
        /// Add a record by using an AssetGroupValRunKey=1
        /// </summary>
        /// <returns>Result object indicating success/failure of call.</returns>
        public override Result Add()
        {
            return Add(1);
        }
        /// <summary>
        /// Add a record
        /// </summary>
        /// <param name="AssetValRunKey"></param>
        /// <returns>Result object indicating success/failure of call.</returns>
        public Result Add(int AssetValRunKey)
		{
			Result oResult = Result.Success;

			// A new valuation always starts from zero totals, full expected life and its cost,
			// regardless of the values supplied.
			AccumulatedDepreciation = 0;
			AnnualDepreciation = 0;
			CapitalExpense = 0;
			MaintenanceExpense = 0;
			DepreciationResidualLife = ExpectedLife;
			WrittenDownValue = InitialCost;

			// The capital expenditure date is never left before the acquisition date.
			if (CapitalExpenditureDate < AcquisitionDate) { CapitalExpenditureDate = AcquisitionDate; }

			RevaluedAmount = this.InitialCost;

            // When a disposal date is set, ISDISPOSED is written as an empty value. Otherwise the
            // valuation is marked "N".
            if (DisposalDate != NullDefault.DateTimeDefault)
            {
                oResult += this.SetDataValue("ISDISPOSED", "");
            }
            else
            {
                IsDisposed = "N";
            }

            // The add, the history row and the creation journal commit or roll back together.
            oResult = BeginTransaction("A_1117_2827");

            if (oResult.IsSuccess)
            {
                try
                {
                    oResult += AddInternal();

                    if (oResult.IsSuccess)
                    {
                        // The first history row omits disposal fields.
                        oResult += AddValuationHistory(AssetValRunKey, false);
                    }

                    // A creation journal is written only for a positive cost, dated at the
                    // acquisition date.
                    if (InitialCost > 0 && oResult.IsSuccess)
                    {
                        oResult += AddJournalDetails(InitialCost, AssetValuationJournalTranType.AssetCreate);
                    }

                    if (oResult.IsSuccess)
                    {
                        oResult += CommitTransaction("A_1117_2827");
                    }
                    else
                    {
                        oResult += RollBackTransaction("A_1117_2827");
                    }
                }
                catch (System.Exception e)
                {
                    oResult += RollBackTransaction("A_1117_2827");
                    oResult += new Result(Messages.COMPONENT_ADDFAILED, ResultSeverity.Severe, e);
                }
            }
            return oResult;
		}

        /// <summary>
        /// Update a record by using an AssetGroupValRunKey=1
        /// </summary>
        /// <returns>Result object indicating success/failure of call.</returns>
        public override Result Update()
        {
            return Update(1);
        }

        /// <summary>
        /// Update a record
        /// </summary>
        /// <param name="AssetValRunKey"></param>
        /// <returns>Result object indicating success/failure of call.</returns>
        public Result Update(int AssetValRunKey)
		{
			Result oResult = Result.Success;

            oResult = BeginTransaction("U_1117_2827");

            if (oResult.IsSuccess)
            {
                try
                {
                    if (DisposalDate != NullDefault.DateTimeDefault)
                    {
                        oResult += this.SetDataValue("ISDISPOSED", "");
                    }
                    else
                    {
                        IsDisposed = "N";
                    }

                    // update asset valuation
                    if (AssetValRunKey <= 1 && this.ValuationDepreciations.Count == 0) { this.WrittenDownValue = this.InitialCost; }

                    oResult = UpdateInternal();
                    // Every successful update also adds a history row under the given run key.
                    if (oResult.IsSuccess) { oResult += AddValuationHistory(AssetValRunKey); }

                    if (oResult.IsSuccess)
                    {
                        oResult += CommitTransaction("U_1117_2827");
                    }
                    else
                    {
                        oResult += RollBackTransaction("U_1117_2827");
                    }
                }
                catch (System.Exception e)
                {
                    oResult += RollBackTransaction("U_1117_2827");
                    oResult += new Result(Messages.COMPONENT_UPDATEFAILED, ResultSeverity.Severe, e);
                }
            }
            return oResult;
		}
		
		/// <summary>
		/// Delete a record
		/// </summary>
		/// <returns>Result object indicating success/failure of call.</returns>
		public override Result Delete()
		{
			Result oResult = Result.Success;

            oResult = BeginTransaction("D_1117_2827");

            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = DeleteInternal();

                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("D_1117_2827");
                    }
                    else
                    {
                        oResult += RollBackTransaction("D_1117_2827");
                    }
                }
                catch (System.Exception e)
                {
                    oResult += RollBackTransaction("D_1117_2827");
                    oResult += new Result(Messages.COMPONENT_DELETEFAILED, ResultSeverity.Severe, e);
                }
            }
            return oResult;
		}
		
		#endregion Overrided Methods

	}
}
