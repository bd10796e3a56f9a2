/*
 * Checks asset valuations and asset valuation runs against business rules before they are saved,
 * depreciated or rolled back. Failures come back either as an error Result, mostly with code 21,
 * or as false with a message filled in by reference. ValidateAssetValuation runs a fixed chain of
 * field checks, each guarded by the previous outcome so the first failure wins, and for new
 * records it calls the private AlreadyExists and IsDisposed queries. IsValidCalculatedThroughDate
 * applies a book's date restriction and then the accounting-period-end rule. IsRollBackPossible
 * chooses its checks by run type. Data lookups use components created through
 * ServerApplication.NewComponent with the stored user, while localized text and period lookups
 * come from the parent AssetValuationFunctions.
 */
using System;
using System.Text;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.AssetManagement;
using Welririx.AssetManagement.AssetValuation;

namespace Welririx.AssetManagement.AssetValuation
{
    /// <summary>
    /// This class is for validation routines such as asset valuation, roll back.
    /// </summary>
    public class AVValidationFunctions
    {
        #region "Private variables"
        /// <summary>
        /// User context handed to every component this class creates through
        /// ServerApplication.NewComponent, so each query runs with that user's data access.
        /// </summary>
        private IAccessUser m_UserInfo;
        /// <summary>
        /// Owning functions object; IsValidCalculatedThroughDate uses its Strings member to load
        /// localized messages and its Period member to answer accounting-period questions.
        /// </summary>
        private AssetValuationFunctions m_Parent;
        #endregion

        #region "Public Properties"
        /// <summary>
        /// Returns the owner supplied at construction; there is no setter, so the pairing is fixed
        /// for the object's lifetime.
        /// </summary>
        public AssetValuationFunctions Parent
        {
            get
            {
                return m_Parent;
            }
        }
        #endregion
        #region Constructor; Initialise user information.

        /// <summary>
        /// Initialises the user information; is used to determine accessibility of data etc.
        /// </summary>
        /// <param name="UserInfo">An object that references the user and his access to the system/data.</param>
        /// <param name="parent">The parent</param>
        public AVValidationFunctions(IAccessUser UserInfo, AssetValuationFunctions parent)
        {
            // Both references are stored as given; the parent must be non-null before
            // IsValidCalculatedThroughDate is called, since that method dereferences it.
            m_UserInfo = UserInfo;
            m_Parent = parent;
        }

        #endregion

        #region public methods
        /// <summary>
        /// Validates a brand-new record with no previous state: isNew is true and oldAV is null, so
        /// the duplicate and disposed-asset checks run and RevaluedAmount is reset, while the
        /// change-based date checks are skipped.
        /// </summary>
        public Result ValidateAssetValuation(IAssetValuation oAV) 
        {
            Result oResult = Result.Success;
            return ValidateAssetValuation(oAV, null, true);
        }

        /// <summary>
        /// Same as the full overload with oldAV null; when isNew is false, the checks that compare
        /// against saved values are therefore skipped, leaving only the field-level and date-order
        /// rules.
        /// </summary>
        public Result ValidateAssetValuation(IAssetValuation oAV, bool isNew)
        {
            Result oResult = Result.Success;
            return ValidateAssetValuation(oAV, null, isNew);
        }

        /// <summary>
        /// Runs the rules in a fixed order and returns the first failure, because every later check
        /// tests oResult.IsSuccess before doing anything. The only change to the object is that a
        /// new valuation passing the early checks gets RevaluedAmount set. oAV and oAV.Asset must
        /// be non-null, and oldAV is needed for the edit checks when isNew is false.
        /// </summary>
        public Result ValidateAssetValuation(IAssetValuation oAV, IAssetValuation oldAV, bool isNew)
        {
            Result oResult = Result.Success;

            // Invalid is the one depreciation method rejected here; any other enum value passes
            // this step.
            if (oAV.DepreciationType == DepreciationMethod.Invalid)
            {
                oResult = new Result(21, ResultSeverity.Error, "Invalid depreciation method.");
            }

            // Applies only to linear assets, and equal bounds fail: a segment from 120 to 120
            // meters is rejected as zero length, while 120 to 121 passes.
            if ((oResult.IsSuccess) && (oAV.Asset.Detail is ILinearAsset) && (oAV.LinearToMeters <= oAV.LinearFromMeters))
            {
                string strLinearZeroLenMsg = "Asset length must be greater than zero ('to' must be greater than 'from').";
                oResult = new Result(21, ResultSeverity.Error, strLinearZeroLenMsg); 
            }

            // The duplicate and disposal lookups query stored data, so they run only for new
            // records and only after the field checks succeeded.
            if (isNew)
            {
                if (oResult.IsSuccess && AlreadyExists(oAV))
                {
                    string sAssetValuationAlreadyExists = "An Asset Valuation already exists for this Asset/Book combination.";
                    // Linear assets get wording that mentions the range, because AlreadyExists
                    // also matches overlapping meter ranges for them.
                    if(oAV.Asset.Detail is ILinearAsset)
                        sAssetValuationAlreadyExists = "An Asset Valuation already exists for this Asset/Book/Range combination.";

                    oResult = new Result(21, ResultSeverity.Error, sAssetValuationAlreadyExists);
                }

                if (oResult.IsSuccess && IsDisposed(oAV))
                {
                    string strAssetDisposedMsg = "Cannot add Asset Valuation -  A new Asset Valuation cannot be added for disposed asset.";
                    oResult = new Result(21, ResultSeverity.Error, strAssetDisposedMsg);
                }

                // Reached only when every check so far passed. Validating a new valuation
                // therefore changes the object passed in, even though the date checks further down
                // can still fail.
                if (oResult.IsSuccess)
                {
                    oAV.RevaluedAmount = oAV.InitialCost;
                    
                }
            }

	        // DateTime.MinValue stands for an unset date throughout, so an empty disposal date
	        // skips this rule. A disposal on the acquisition day itself is allowed, because only
	        // strictly earlier dates fail.
	        if (oResult.IsSuccess && oAV.DisposalDate > DateTime.MinValue && oAV.DisposalDate < oAV.AcquisitionDate)
            {
                string strDisposalDtMsg = "Invalid Disposal Date. The disposal date must be on or after the acquisition date.";
                oResult = new Result(21, ResultSeverity.Error, strDisposalDtMsg);
            }

            // Same rule for the held-for-sale date: an unset date passes, the acquisition day
            // passes, and anything earlier fails.
            if (oResult.IsSuccess && oAV.ToBeSoldDate > DateTime.MinValue && oAV.ToBeSoldDate < oAV.AcquisitionDate)
            {
                string strHeldForSaleMsg = "Invalid Held for Sale Date. The held for sale date must be on or after the acquisition date.";
                oResult = new Result(21, ResultSeverity.Error, strHeldForSaleMsg);
            }

            // The edit checks need the previously saved valuation; without oldAV nothing in this
            // block runs, so the overloads without oldAV never apply these rules.
            if (oResult.IsSuccess && !isNew && (oldAV != null))
            {
                // The disposal rules below run only when the disposal date differs from the saved
                // one, so re-saving an unchanged disposal date is never rejected here.
                if (oAV.DisposalDate != oldAV.DisposalDate)
                {
                    // Replacing one set disposal date with another is refused; only setting it for
                    // the first time gets through this step.
                    if (oAV.DisposalDate > DateTime.MinValue && oldAV.DisposalDate > DateTime.MinValue)
                    {
                        string strDisposalDtMsg2 = "Invalid Disposal Date. The disposal date cannot be changed directly. To change the disposal date the disposal must be performed again after rolling back the previous disposal run.";
                        oResult = new Result(21, ResultSeverity.Error, strDisposalDtMsg2);
                    }

                    // ValuationDate acts as the last recalculation date here. A new disposal
                    // strictly before it fails, and one on that date passes.
                    if (oAV.DisposalDate > DateTime.MinValue && oAV.DisposalDate < oAV.ValuationDate && oResult.IsSuccess)
                    {
                        string strDisposalDtMsg3 = "Invalid Disposal Date. The disposal date must be after the last recalculation date.";
                        oResult = new Result(21, ResultSeverity.Error, strDisposalDtMsg3);
                    }

                    // The dates are known to differ at this point, so a MinValue here means a
                    // previously saved disposal date was removed.
                    if (oAV.DisposalDate == DateTime.MinValue && oResult.IsSuccess)
                    {
                        string strDisposalDtMsg4 = "Invalid Disposal Date. The disposal date cannot be cleared once it has been saved.";

                        oResult = new Result(21, ResultSeverity.Error, strDisposalDtMsg4);
                    }

                    // The period lookup runs only when the earlier disposal checks passed, which
                    // also guarantees DisposalDate is set at this point, since a cleared date
                    // already failed above.
                    if (oResult.IsSuccess)
                    {
                        // A fresh AssetValuationFunctions built from the valuation's own UserInfo
                        // supplies the Period lookup. It is held in a local that hides the field
                        // of the same name.
                        AssetValuationFunctions m_Parent = new AssetValuationFunctions(oAV.UserInfo);
                        // A MinValue end date from GetAccountPeriodEndDateByDate is taken to mean
                        // that no accounting period contains the disposal date.
                        if (m_Parent.Period.GetAccountPeriodEndDateByDate(oAV.DisposalDate) == DateTime.MinValue && oResult.IsSuccess)
                        {
                            string strDisposalDtMsg5 =  "Invalid Disposal Date. The disposal date must be within an Accounting Period. Refer to Accounting Period Setup.";
                            oResult = new Result(21, ResultSeverity.Error, strDisposalDtMsg5);
                        }
                    }

                }



                // Applies only when the held-for-sale date was changed to a set value; as with
                // disposal, a date strictly before the last recalculation date fails.
                if (oResult.IsSuccess && oAV.ToBeSoldDate != oldAV.ToBeSoldDate && oAV.ToBeSoldDate > DateTime.MinValue && oAV.ToBeSoldDate < oAV.ValuationDate)
                {

                    string strHeldForSaleMsg2 =    "Invalid Held for Sale Date. The held for sale date must be after the last recalculation date.";
                    oResult = new Result(21, ResultSeverity.Error, strHeldForSaleMsg2);
                }

                // Fires only when the acquisition date changed and a recalculation date exists.
                // Moving acquisition past the last recalculation is refused: a ValuationDate at a
                // period end with a new acquisition date one day later fails.
                if (oResult.IsSuccess && oAV.AcquisitionDate != oldAV.AcquisitionDate && oAV.ValuationDate > DateTime.MinValue && oAV.ValuationDate < oAV.AcquisitionDate)
                {
                    string strAcquisitionDtMsg =    "Invalid Acquisition Date. The last recalculation date must be after or equal to the acquistion date.";
                    oResult = new Result(21, ResultSeverity.Error, strAcquisitionDtMsg);
                }
            }

            // Runs for new and edited records alike once both dates are set: disposal must not
            // come before held for sale, while equal dates pass.
            if (oResult.IsSuccess && oAV.ToBeSoldDate > DateTime.MinValue && oAV.DisposalDate > DateTime.MinValue && oAV.DisposalDate < oAV.ToBeSoldDate)
            {
                string strHeldForSaleMsg3 = "Invalid Held for Sale or Disposal Date. The Asset is/will be disposed before the held for sale date.";
                oResult = new Result(21, ResultSeverity.Error, strHeldForSaleMsg3);
            }

            return oResult;
        }


        #endregion

        #region Private Methods

        /// <summary>
        /// Reports whether a stored valuation already covers the same asset and book, and for
        /// linear assets also an overlapping meter range. Any failed load yields false, so a query
        /// error counts as no duplicate.
        /// </summary>
        private bool AlreadyExists(IAssetValuation oAV)
        {
            Result oResult = Result.Success;
            DBOperativeCollection wherecoll = new DBOperativeCollection();

            wherecoll.Add(new IDOperativeByCommonID("AssetManagement.AssetValuation", "AssetValuation.Asset", ComparisonOperator.EqualTo, oAV.Asset.AssetKey));
            wherecoll.Add(new IDOperativeByCommonID("AssetManagement.AssetValuation", "AssetValuation.BookID", ComparisonOperator.EqualTo, oAV.BookID.Code));

            if (oAV.Asset.Detail is ILinearAsset)
            {
                // For linear assets with a roadway attribute above 1, the attribute and its type
                // must also match. At 1 these filters are left out, so stored rows with any
                // attribute over the same range count.
                if (oAV.RoadwayAttribute > 1) /* (1==Roadway) */
                {
                    wherecoll.Add(new IDOperativeByCommonID("AssetManagement.AssetValuation", "AssetValuation.RoadwayAttribute", ComparisonOperator.EqualTo, oAV.RoadwayAttribute));
                    wherecoll.Add(new IDOperativeByCommonID("AssetManagement.AssetValuation", "AssetValuation.RoadwayAttributeType", ComparisonOperator.EqualTo, oAV.RoadwayAttributeType));
                }
                // The two bounds select stored ranges that overlap the new one, endpoints
                // included. A new range of 100 to 200 meters clashes with a stored 200 to 300,
                // because 300 >= 100 and 200 <= 200, but not with 201 to 300.
                wherecoll.Add(new IDOperativeByCommonID("AssetManagement.AssetValuation", "AssetValuation.LinearToMeters", ComparisonOperator.GreaterThanOrEqual, oAV.LinearFromMeters));
                wherecoll.Add(new IDOperativeByCommonID("AssetManagement.AssetValuation", "AssetValuation.LinearFromMeters", ComparisonOperator.LessThanOrEqualTo, oAV.LinearToMeters));
            }

            // The collection is created with the stored user; Load either fills it or reports
            // IsNoDataFound, which is what the return value tests.
            IAssetValuationCollection oAVCol = (IAssetValuationCollection)ServerApplication.NewComponent("Welririx.AssetManagement.AssetValuation.AssetValuationCollection", m_UserInfo);
            oResult = oAVCol.Load(wherecoll);

            bool rtrn = (oResult.IsSuccess && !oResult.IsNoDataFound);

            return rtrn;
        }

        /// <summary>
        /// Reports whether any valuation of the same asset matches the DisposalDate operative.
        /// BookID is not filtered, so a match on any book blocks a new valuation for the asset.
        /// </summary>
        private bool IsDisposed(IAssetValuation oAV)
        {
            bool rtrn = false;
            Result oResult = Result.Success;
    

            DBOperativeCollection wherecoll = new DBOperativeCollection();

            wherecoll.Add(new IDOperativeByCommonID("AssetManagement.AssetValuation", "AssetValuation.Asset", ComparisonOperator.EqualTo, oAV.Asset.AssetKey));
            wherecoll.Add(new IDOperativeByCommonID("AssetManagement.AssetValuation", "AssetValuation.DisposalDate", ComparisonOperator.NotEqualTo, "null"));

            // A single valuation component is enough, because only whether Load found a row
            // matters, not its contents.
            IAssetValuation oAVLinear = (IAssetValuation)ServerApplication.NewComponent("Welririx.AssetManagement.AssetValuation.AssetValuation", m_UserInfo);
            oResult = oAVLinear.Load(wherecoll);

            if (oResult.IsSuccess && !oResult.IsNoDataFound)
            {
                rtrn = true;
            }

            return rtrn;
        }




        #endregion


        #region public methods for depreciation and roll back

        /// <summary>
        /// Returns true when a depreciation can be calculated through the given date for this book.
        /// On false, ErrorMessage holds the localized reason loaded through the parent's Strings.
        /// The book's date restriction is checked first and the period-end rule only if that
        /// passed, so at most one message is produced.
        /// </summary>
        public bool IsValidCalculatedThroughDate(DateTime CalculatedThroughDate, IAssetValuationBook oBook, ref string ErrorMessage)
        {
            // Cleared up front so that a true result always comes back with an empty message.
            ErrorMessage = "";

            // This valuation component is never loaded; it is only passed to LoadLocalString
            // alongside each message key.
            IAssetValuation oAVLinear = (IAssetValuation)ServerApplication.NewComponent("Welririx.AssetManagement.AssetValuation.AssetValuation", m_UserInfo);

            // Assume all ok
            bool rslt = true;

            // Restrictions not named in these cases leave rslt true and go straight to the
            // period-end check.
            switch (oBook.DeprecDateOptions)
            {
                // A book with this option refuses every date, with the book code as the message
                // parameter.
                case AssetValuationBookDateRestrictions.NoDepreciation:
                    string[] messageParameters = new string[] { oBook.Code };
    		        string LocalString = this.m_Parent.Strings.LoadLocalString(ref ErrorMessage, oAVLinear, "AssetDepreciationApplet_DoesNotAllowDepreciation", messageParameters);
                    rslt = false;
                    break;
                // Compares against the current date and time, not just the date. A through date of
                // today at midnight is already past and passes, while tomorrow fails.
                case AssetValuationBookDateRestrictions.NotInFuture:
                    if (CalculatedThroughDate >= DateTime.Now)
                    {
                        messageParameters = new string[] { oBook.Code };
		                LocalString = this.m_Parent.Strings.LoadLocalString(ref ErrorMessage, oAVLinear, "AssetDepreciationApplet_CheckDepreciationDate", messageParameters);
                        rslt = false;
                    }
                    break;
                // Also sensitive to time of day: today at midnight is not after the current
                // moment, so it fails, and only dates later than now pass.
                case AssetValuationBookDateRestrictions.NotInPast:
                    if (CalculatedThroughDate <= DateTime.Now)
                    {
                        messageParameters = new string[] { oBook.Code };
		                LocalString = this.m_Parent.Strings.LoadLocalString(ref ErrorMessage, oAVLinear, "AssetDepreciationApplet_CheckPastCurrentDate", messageParameters);
                        rslt = false;
                    }
                    break;
                // Combines the not-in-past rule with a year cap. With current year Y, a future
                // date in Y passes, and any date in Y+1 or later fails with its own message.
                case AssetValuationBookDateRestrictions.NotInPastCurrentY:
                    if (CalculatedThroughDate <= DateTime.Now)
                    {
                        messageParameters = new string[] { oBook.Code };
		                LocalString = this.m_Parent.Strings.LoadLocalString(ref ErrorMessage, oAVLinear, "AssetDepreciationApplet_CheckPastCurrentDate", messageParameters);
                        rslt = false;
                    }
                    else
                    {
                        int year = CalculatedThroughDate.Year;
                        int currentY = DateTime.Now.Year;
                        if (year > currentY)
                        {
                            messageParameters = new string[] { oBook.Code };
 		                    LocalString = this.m_Parent.Strings.LoadLocalString(ref ErrorMessage, oAVLinear, "AssetDepreciationApplet_CheckPastCurrentDateBeforeEndOfFinancialYear", messageParameters);
                            rslt = false;
                        }
                    }
                    break;
            }
            
            // Check that the calc through date is the end of the period.
            if (rslt)
            {
                 // Dates accepted so far must also fall on an accounting period end according to
                 // the parent's Period object. The message parameter is the date part converted
                 // with ToString, so its format follows the current culture.
                 if (!m_Parent.Period.IsCalculatedThroughDateEndOfAccountingPeriod(CalculatedThroughDate))
                {
                    string[] periodEndParameters = new string[] { CalculatedThroughDate.Date.ToString() };
                    m_Parent.Strings.LoadLocalString(ref ErrorMessage, oAVLinear, "AssetDepreciationApplet_CheckDepreciationDatePeriodEnd", periodEndParameters);
                    rslt = false;
                }
            }

            return rslt;
        }


        /// <summary>
        /// Returns Success when the run can be rolled back, otherwise an error Result explaining
        /// why. The checks depend on RunType, and a type not listed in the switch returns Success.
        /// Each message is built from localized fragments through LStrings.GetString; if that
        /// throws, the catch substitutes fixed English text with the same run and valuation keys.
        /// </summary>
        public Result IsRollBackPossible(IAssetValuationRun oRun)
        {
            Result oResult;
            oResult = Result.Success;

            switch (oRun.RunType)
            {
                // An expense depreciation run must own revaluations, and none of its group's
                // valuations may have been recalculated on or after the run's revaluation date.
                case AssValRunType.Deprec_Expense:
                    {
                        // Make sure there are revaluations belonging to this run
                        if (oRun.NumReval == 0)
                        {
                            try
                            {
                                oResult = new Result(21, ResultSeverity.Error, LStrings.GetString(null,"AVEditor_RollbackRunBRMsg1_1") + oRun.AssetValuationRunNumberKey + LStrings.GetString(null,"AVEditor_RollbackRunBRMsg1")); 
                            }
                            catch
                            {
                                oResult = new Result(21, ResultSeverity.Error, "Cannot rollback run, " + oRun.AssetValuationRunNumberKey + ". There are no revaluations associated with this run. It may have already been rolled back.");    
                            }
      
                        }

                        // Make sure there are no more recent depreciation/recalculation belonging to any of the revalued valuations in this run

                        if (oResult.IsSuccess)
                        {
                            // Iterates every valuation in the run's group and stops at the first
                            // one whose ValuationDate is on or after RevalDepreDate, so the
                            // message names only that valuation.
                            foreach (IAssetValuationGroupItem oGrpItm in oRun.AssValGrpKey.AssetValuationGroupAssetValuations)
                            {
                                IAssetValuation oRevaluedVal = oGrpItm.AssetValuation;

                                if (oRevaluedVal.ValuationDate >= oRun.RevalDepreDate)
                                {
                                    try
                                    {
                                        oResult = new Result(21, ResultSeverity.Error,  LStrings.GetString(null, "AVEditor_RollbackRunBRMsg1_2") + oRun.AssetValuationRunNumberKey + LStrings.GetString(null, "AVEditor_RollbackRunBRMsg2") + oRevaluedVal.ValuationKey + LStrings.GetString(null, "AVEditor_RollbackRunBRMsg3")); 
                                    }
                                    catch
                                    {
                                       oResult = new Result(21, ResultSeverity.Error, "Cannot rollback run, " + oRun.AssetValuationRunNumberKey + ". Depreciation has been performed past revaluation for valuation, " + oRevaluedVal.ValuationKey + ".");
                                    }
                                  
                                    break;
                                }
                            }
                        }

                        break;
                    }
                // This run type is always refused, with result code -1 rather than 21.
                case AssValRunType.Deprec_Expense_Reverse:
                    {
                        oResult = new Result(-1, ResultSeverity.Error, "Sorry, feature not implemented.");

                        break;
                    }
                // Same two rules as the expense depreciation case, but only the first
                // revaluation's valuation is compared, not the whole group.
                case AssValRunType.Reval_Expense_Reverse:
                    {
                        // Make sure there are revaluations belonging to this run
                        if (oRun.NumReval == 0)
                        {
                            try
                            {
                               oResult = new Result(21, ResultSeverity.Error, LStrings.GetString(null, "AVEditor_RollbackRunBRMsg1_1") + oRun.AssetValuationRunNumberKey + LStrings.GetString(null, "AVEditor_RollbackRunBRMsg1")); 
                            }
                            catch
                            {
                               oResult = new Result(21, ResultSeverity.Error, "Cannot rollback run, " + oRun.AssetValuationRunNumberKey + ". There are no revaluations associated with this run. It may have already been rolled back.");
                            }
                        
                        }

                        // Make sure there are no more recent depreciation/recalculation belonging to the valuation that was revalued in this run
                        if (oResult.IsSuccess)
                        {
                            // Reading index 0 relies on the NumReval check above having passed,
                            // which presumes NumReval agrees with the Revaluations list.
                            IRevaluation oRev = (IRevaluation)oRun.Revaluations[0];
                            IAssetValuation oRevaluedVal = oRev.Valuation;
                            if (oRevaluedVal.ValuationDate >= oRun.RevalDepreDate)
                            {
                                try
                                {
                                    oResult = new Result(21, ResultSeverity.Error, LStrings.GetString(null, "AVEditor_RollbackRunBRMsg1_2") + oRun.AssetValuationRunNumberKey + LStrings.GetString(null, "AVEditor_RollbackRunBRMsg2") + oRevaluedVal.ValuationKey + LStrings.GetString(null, "AVEditor_RollbackRunBRMsg3"));
                                }
                                catch
                                {
                                    oResult = new Result(21, ResultSeverity.Error, "Cannot rollback run, " + oRun.AssetValuationRunNumberKey + ". Depreciation has been performed past revaluation for valuation, " + oRevaluedVal.ValuationKey + ".");
                                }
                                
                            }
                        }

                        break;
                    }
                // Applies the same revaluation-count and group-wide recalculation checks as the
                // expense depreciation case.
                case AssValRunType.Deprec_NonExpense:

                    // Make sure there are revaluations belonging to this run
                    if (oRun.NumReval == 0)
                    {
                        try
                        {
                           oResult = new Result(21, ResultSeverity.Error, LStrings.GetString(null, "AVEditor_RollbackRunBRMsg1_1") + oRun.AssetValuationRunNumberKey + LStrings.GetString(null, "AVEditor_RollbackRunBRMsg1")); 
                        }
                        catch
                        {
                           oResult = new Result(21, ResultSeverity.Error, "Cannot rollback run, " + oRun.AssetValuationRunNumberKey + ". There are no revaluations associated with this run. It may have already been rolled back.");
                        }
                        
                    }

                    // Make sure there are no more recent depreciation/recalculation belonging to any of the revalued/roadway valuations in this run

                    if (oResult.IsSuccess)
                    {
                        foreach (IAssetValuationGroupItem oGrpItm in oRun.AssValGrpKey.AssetValuationGroupAssetValuations)
                        {
                            IAssetValuation oRevaluedVal = oGrpItm.AssetValuation;

                            if (oRevaluedVal.ValuationDate >= oRun.RevalDepreDate)
                            {
                                try
                                {
                                    oResult = new Result(21, ResultSeverity.Error, LStrings.GetString(null, "AVEditor_RollbackRunBRMsg1_2") + oRun.AssetValuationRunNumberKey + LStrings.GetString(null, "AVEditor_RollbackRunBRMsg2") + oRevaluedVal.ValuationKey + LStrings.GetString(null, "AVEditor_RollbackRunBRMsg3"));
                                }
                                catch
                                {
                                   oResult = new Result(21, ResultSeverity.Error, "Cannot rollback run, " + oRun.AssetValuationRunNumberKey + ". Depreciation has been performed past revaluation for valuation, " + oRevaluedVal.ValuationKey + ".");
                                }
                                
                                break;
                            }
                        }
                    }

                    break;
                // Spread and unspread runs share one path: they must own depreciations, must not
                // have committed journals, and no valuation they touched may have later
                // depreciation.
                case AssValRunType.Deprec_NonExpense_Unspread:
                case AssValRunType.Deprec_NonExpense_Spread:
                    {
                        // Make sure there are depreciations belonging to this run
                        if (oRun.NumDepre == 0)
                        {
                            try
                            {
                               oResult = new Result(21, ResultSeverity.Error, LStrings.GetString(null, "AVEditor_RollbackRunBRMsg2_1") + oRun.AssetValuationRunNumberKey + LStrings.GetString(null, "AVEditor_RollbackRunBRMsg2"));
                            }
                            catch
                            {
                               oResult = new Result(21, ResultSeverity.Error, "Cannot rollback run, " + oRun.AssetValuationRunNumberKey + ". There are no depreciations associated with this run. It may have already been rolled back.");
                            }
                        }

                        // Make sure there are no unreversed journals associated with this run
                        if (oResult.IsSuccess && oRun.JournalCommitDTTM > DateTime.MinValue)
                        {
                            // A set JournalCommitDTTM marks committed journals; per the message,
                            // only a reversal is then possible, not a rollback.
                            try
                            {
                               oResult = new Result(21, ResultSeverity.Error, LStrings.GetString(null, "AVEditor_RollbackRunBRMsg3_1") + oRun.AssetValuationRunNumberKey + LStrings.GetString(null, "AVEditor_RollbackRunBRMsg3")); 
                            }
                            catch
                            {
                               oResult = new Result(21, ResultSeverity.Error, "Cannot rollback run, " + oRun.AssetValuationRunNumberKey + ". Journals entries have been committed. A Reversal will need to be performed.");
                            }
                            
                        }

                       
                        // Make sure there are no more recent depreciation/recalculation belonging to any of the depreciated valuations in this run
                        if (oResult.IsSuccess)
                        {
                            // A group key of 1 takes the single-valuation path and inspects only
                            // the first depreciation; any other key queries every valuation the
                            // run depreciated.
                            if (oRun.AssValGrpKey.AssetValuationGroupKey == 1)
                            {
                                // Individual
                                IValuationDepreciation oDepre = (IValuationDepreciation)oRun.Depreciations[0];
                                IAssetValuation oDepreciatedVal = oDepre.Valuation;
                                // When the valuation was disposed on the run's own date, the empty
                                // branch accepts it and skips both the later-run check and the
                                // initial-cost check.
                                if ((oDepreciatedVal.DisposalDate > DateTime.MinValue) && (oDepreciatedVal.DisposalDate == oRun.RevalDepreDate)) //disposal at this valuation is ok
                                {
                                }
                                else
                                {
                                    // This comparison is strictly later, unlike the >= used for
                                    // revaluation runs, so a valuation whose last recalculation
                                    // equals RevalDepreDate moves on to the initial-cost check.
                                    if (oDepreciatedVal.ValuationDate > oRun.RevalDepreDate)
                                    {
                                        try
                                        {
                                            oResult = new Result(21, ResultSeverity.Error, LStrings.GetString(null, "AVEditor_RollbackRunBRMsg4_1") + oRun.AssetValuationRunNumberKey + LStrings.GetString(null, "AVEditor_RollbackRunBRMsg4_2") + oDepreciatedVal.ValuationKey + ".");
                                        }
                                        catch
                                        {
                                           oResult = new Result(21, ResultSeverity.Error, "Cannot rollback run, " + oRun.AssetValuationRunNumberKey + ". A subsequent depreciation run has been performed on valuation, " + oDepreciatedVal.ValuationKey + "."); 
                                        }
                                    }
                                    else
                                    {
                                        // Is there just an initialcost change (the new var will also have a min val date if this is the case)
                                        DBOperativeCollection initialCostChangeWhereCollection = new DBOperativeCollection();

                                        // Looks up this valuation's journal details with the
                                        // InitialCostChange transaction type; finding any means
                                        // the run came from an initial cost change and cannot be
                                        // rolled back.
                                        initialCostChangeWhereCollection.Add(new IDOperativeByCommonID("AssetManagement.AssetValuation", "AssetValuationJournalDetails.ValuationKey", ComparisonOperator.EqualTo, oDepreciatedVal.ValuationKey));
                                        initialCostChangeWhereCollection.Add(new IDOperativeByCommonID("AssetManagement.AssetValuation", "AssetValuationJournalDetails.TransactionType", ComparisonOperator.EqualTo, AssetValuationJournalTranType.InitialCostChange));

                                        IAssetValuationJournalDetailsCollection initialCostChangeJournalDetailsCollection = null;
                                        initialCostChangeJournalDetailsCollection = (IAssetValuationJournalDetailsCollection)ServerApplication.NewComponent("Welririx.AssetManagement.AssetValuation.AssetValuationJournalDetailsCollection", m_UserInfo);

                                        // oResult is replaced by the load's own Result, so that
                                        // outcome is what the method returns unless the journal
                                        // check below replaces it.
                                        oResult = initialCostChangeJournalDetailsCollection.Load(null, initialCostChangeWhereCollection);
                                        if (oResult.IsSuccess && !oResult.IsNoDataFound && initialCostChangeJournalDetailsCollection.Count > 0)
                                        {
                                            try
                                            {
                                                oResult = new Result(21, ResultSeverity.Error, LStrings.GetString(null, "AVEditor_RollbackRunBRMsg5_1") + oRun.AssetValuationRunNumberKey + LStrings.GetString(null, "AVEditor_RollbackRunBRMsg5_2") + oDepreciatedVal.ValuationKey + ".");
                                            }
                                            catch
                                            {
                                                oResult = new Result(21, ResultSeverity.Error, "Cannot rollback run, " + oRun.AssetValuationRunNumberKey + ", because this run was generated for a change to the initial cost of valuation, " + oDepreciatedVal.ValuationKey + "."); 
                                            }
                                        }
                                    }

                                }
                            }
                            else
                            {
                                // multiple - list or group
                                bool CanRollback = true;


                                // Builds a subquery: wherecoll3 selects the valuation key of
                                // ValuationDepreciation and wherecoll2 limits it to this run, so
                                // wherecoll1 loads, through an IN filter, every valuation this run
                                // depreciated.
                                DBOperativeCollection wherecoll1 = new DBOperativeCollection();
                                DBOperativeCollection wherecoll2 = new DBOperativeCollection();
                                DBOperativeCollection wherecoll3 = new DBOperativeCollection();
                                wherecoll2.Add<IValuationDepreciation>(x => x.AssetValuationRun.AssetValuationRunNumberKey == oRun.AssetValuationRunNumberKey); 
                                wherecoll3.Add(new IDOperativeByCommonID("AssetManagement.AssetValuation", "ValuationDepreciation.Valuation.ValuationKey"));
                                IAssetValuationCollection avc = ServerApplication.NewComponent("Welririx.AssetManagement.AssetValuation.AssetValuationCollection", m_UserInfo) as IAssetValuationCollection;
                                wherecoll1.Add(new IDOperativeByCommonID("AssetManagement.AssetValuation", "AssetValuation.ValuationKey", ComparisonOperator.In, new DBSubQuery(wherecoll3, wherecoll2)));
                                // The load outcome is combined into oResult with the Result +
                                // operator instead of replacing it.
                                oResult  += avc.Load(wherecoll1);
                                // Every depreciation of each loaded valuation is scanned, not only
                                // those from this run, so depreciation done by other runs is what
                                // blocks the rollback.
                                foreach (IAssetValuation av in avc)
                                {
                                    foreach (IValuationDepreciation vde1 in av.ValuationDepreciations)
                                    {
                                        // Any depreciation calculated through a later date than
                                        // this run blocks the rollback at once.
                                        if (vde1.CalculatedThroughDate > oRun.RevalDepreDate)
                                        {
                                            CanRollback = false;
                                            try
                                            {
                                                oResult = new Result(21, ResultSeverity.Error, LStrings.GetString(null, "AVEditor_RollbackRunBRMsg6_1") + oRun.AssetValuationRunNumberKey + LStrings.GetString(null, "AVEditor_RollbackRunBRMsg6_2") + vde1.AssetValuationRun.AssetValuationRunNumberKey + LStrings.GetString(null, "AVEditor_RollbackRunBRMsg6_3") + av.ValuationKey + ".");
                                            }
                                            catch
                                            {
                                                oResult = new Result(21, ResultSeverity.Error, "Cannot rollback run, " + oRun.AssetValuationRunNumberKey + ". A subsequent depreciation run, " + vde1.AssetValuationRun.AssetValuationRunNumberKey + ", has been performed on valuation, " + av.ValuationKey + "."); 
                                            }

                                            break;
                                        }
                                        else
                                        {
                                            // Ties on the date are broken by run number. If this
                                            // run is 40, a depreciation through the same date from
                                            // run 42 blocks it, while one from run 38 or from run
                                            // 40 itself does not.
                                            if ((vde1.CalculatedThroughDate == oRun.RevalDepreDate) && (vde1.AssetValuationRun.AssetValuationRunNumberKey > oRun.AssetValuationRunNumberKey))
                                            {
                                                CanRollback = false;
                                                 try 
	                                            {	        
		                                            oResult = new Result(21, ResultSeverity.Error, LStrings.GetString(null, "AVEditor_RollbackRunBRMsg7_1") + oRun.AssetValuationRunNumberKey + LStrings.GetString(null, "AVEditor_RollbackRunBRMsg7_2") + vde1.AssetValuationRun.AssetValuationRunNumberKey + LStrings.GetString(null, "AVEditor_RollbackRunBRMsg7_3") + av.ValuationKey + "."); 
	                                            }
	                                            catch
	                                            {		
		                                            oResult = new Result(21, ResultSeverity.Error, "Cannot rollback run, " + oRun.AssetValuationRunNumberKey + ". A subsequent recalculation run, " + vde1.AssetValuationRun.AssetValuationRunNumberKey + ", has been performed on valuation, " + av.ValuationKey + "."); 
	                                            }
                                                break;
                                            }
                                        }
                                    }
                                    // The inner break only leaves the depreciation loop; this flag
                                    // also stops the valuation loop, so the first conflict found
                                    // is the one reported.
                                    if (!CanRollback) break;
                                }
                            }
                        }

                        break;
                    }
            }

            // oResult is Success unless a case above replaced it; on the multiple-valuation path
            // it also carries whatever the combined load contributed.
            return oResult;
        }
        #endregion

    }


}
