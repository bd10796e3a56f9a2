/*
 * Runs scheduled depreciation for asset valuation groups as a batch process, and wraps the
 * component's add, update and delete in named transactions. Run reads the task's condition XML
 * into a collection of per-group configs and calls RunValuation for each config that has a run
 * key, collecting failure messages and marking failed runs. RunValuation loads the group and its
 * already created run, opens a provider transaction, and depreciates each group item whose book
 * code is selected and whose dates pass the check. It then completes and updates the run, updates
 * the group and commits, or rolls back if any step failed. Halt and TimeExpired only set a flag
 * field.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Transactions;
using System.Xml.Schema;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.BatchManager;
using Welririx.Core.BatchManager.BatchTasks;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.AssetManagement.AssetValuation;
using Welririx.Resources;

namespace Welririx.AssetManagement.AssetValuation
{
  /// <summary>
  /// Serializable, with the serialization constructor below passing its data to the base class.
  /// </summary>
  [Serializable]
  public class ValuationDepreciation : ValuationDepreciationBase, IValuationDepreciation, IBatchProcess
  {
    /// <summary>
    /// Set to true by Halt, which TimeExpired also calls.
    /// </summary>
    private bool m_HaltRenewProcess;

    public ValuationDepreciation()
    {
    }

    public ValuationDepreciation(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }

    #region IBatchProcess Members

    /// <summary>
    /// Processes every config in the task condition in turn; a failure in one group does not stop
    /// the later groups from running.
    /// </summary>
    public Result Run(IWelririxBatchTask oTaskRun)
    {
      Result ret = Result.Success;

      // The task's Condition must be XML for AssetDepreciationCollectionBatchConfig; Deserialize
      // throws on malformed XML, and this method does not catch that.
      XmlSerializer s = new XmlSerializer(typeof(AssetDepreciationCollectionBatchConfig));
      StringReader sr = new StringReader(oTaskRun.Schedule.Task.Condition);

      if (sr != null)
      {
        // The as cast yields null if the XML holds some other type, in which case nothing runs and
        // Success is returned.
        AssetDepreciationCollectionBatchConfig ADBCC = s.Deserialize(sr) as AssetDepreciationCollectionBatchConfig;
        Result thisFailure = new Result();
        // Null means no failure yet; concatenation treats null as empty, so the first failure of
        // group G1 gives " DEPRECIATION FOR G1 FAILED : msg".
        string FailedMessage = null;

        if (ADBCC != null)
        {
          foreach (AssetDepreciationBatchConfig ADBC in ADBCC.configs)
          {
            // A run key of -1 means no valuation run was created for this config, so it is
            // reported as error 21 without calling RunValuation.
            if (ADBC.AssetValuationRunKey != -1)
            {
              // ret is overwritten on each pass, so after the loop it holds only the last config's
              // result unless a failure message rebuilds it below.
              ret = RunValuation(ADBC);
            }
            else
            {
              ret = new Result(21,
                ResultSeverity.Error, "Valuation Run was Not created because of the Invalid Date(s). The calculated through date must be greater than or equal to the acquisition date.");
            }

            if (!ret.IsSuccess)
            {
              // The group is loaded here only to get its ID for the failure message.
              IAssetValuationGroup assetValuationGroup = (IAssetValuationGroup)ServerApplication.NewComponent("Welririx.AssetManagement.AssetValuation.AssetValuationGroup", UserInfo);
              assetValuationGroup.AssetValuationGroupKey = ADBC.SelectedAssetValuationGroupKey;
              assetValuationGroup.LoadByKey();
              FailedMessage += " DEPRECIATION FOR " + assetValuationGroup.AssetValuationGroupID + " FAILED : " + ret.Message;
              thisFailure = ret;
              IAssetValuationRun run = (IAssetValuationRun)ServerApplication.NewComponent("Welririx.AssetManagement.AssetValuation.AssetValuationRun", UserInfo);
              // The run is marked Failed only when it exists; a config with key -1 has no run to
              // update.
              if (ADBC.AssetValuationRunKey != -1)
              {
                run.AssetValuationRunNumberKey = ADBC.AssetValuationRunKey;
                run.LoadByKey();
                run.StatusComplete = AssetValuationRunStatus.Failed;
                run.Update();
              }
              ServerApplication.LogEntry(ret.Message);
            }
          }
          // If at least one depreciation process failed, return a result holding the complete FailedMessage String.
          if (FailedMessage != null)
          {
            // Keeps the code, severity and exception of the last failure but the messages of all
            // of them, for example two failed groups give " DEPRECIATION FOR A FAILED : x
            // DEPRECIATION FOR B FAILED : y".
            Result returnResult = new Result(thisFailure.Code, thisFailure.Severity, FailedMessage, thisFailure.Exception);
            ret = returnResult;
          }
        }
      }
      return ret;
    }

    public Result RunValuation(AssetDepreciationBatchConfig ADBC)
    {
      // Depreciates one group's valuations in a single provider transaction and returns the first
      // blocking failure or the combined commit result.
      Result res = Result.Success;

      // Set batch flags when batch is run, as component is loaded.
      UserInfo.BatchFlags = ComponentBatchFlags.NoUserWarnings |
           ComponentBatchFlags.DoNotCreateFinacialsTransactions |
           ComponentBatchFlags.DoNotModifyAnyFinancialsValues |
           ComponentBatchFlags.DisableAllQualityChecks |
           ComponentBatchFlags.BatchMode;

      try
      {
        IAssetValuationGroupItemCollection failedAssetValuations;
        int NumberofAssets = 0;
        DateTime selectedThroughDate = ADBC.CalculatedThroughDate;
        // since CalculatedThroughDate is retrieved from the group and if the group is running for multiple times
        // the through date may be updated in the previous runs. Hence set the selected through date first, to get
        // the actual through date selected at the Schedule run time.

        AssetValuationFunctions AV_Functions = new AssetValuationFunctions(UserInfo);


        // The group is loaded before the transaction begins; a load failure is thrown as critical
        // and returned by the catch at the end of this method.
        IAssetValuationGroup vGroup = (IAssetValuationGroup)ServerApplication.NewComponent("Welririx.AssetManagement.AssetValuation.AssetValuationGroup", UserInfo);
        vGroup.AssetValuationGroupKey = ADBC.SelectedAssetValuationGroupKey;
        res = vGroup.LoadByKey();

        if (!res.IsSuccess)
        {
          Result loadFailResult = new Result(res.Code, res.Severity,
            "An error occurred while attempting to load the Asset Valuation Group: " + ADBC.SelectedAssetValuationGroupKey.ToString() + "\n\n" + res.Description, res.Exception);
          loadFailResult += res;
          throw new DepreciationCriticalException(loadFailResult);
        }

        // Every change from here to the commit or rollback belongs to the transaction named
        // AssetValuationDepreciation.
        this.GetProvider().BeginTransaction("AssetValuationDepreciation");

        //This should only need a load at this point because it has been created and documented.
        IAssetValuationRun run = (IAssetValuationRun)ServerApplication.NewComponent("Welririx.AssetManagement.AssetValuation.AssetValuationRun", UserInfo);
        run.AssetValuationRunNumberKey = ADBC.AssetValuationRunKey;
        run.LoadByKey();
        run.InitialBatchDTTM = DateTime.Now;
        run.InitialRunddttm = DateTime.Now;
        // Records the batch start times on the run before any valuation is processed.
        res = run.Update();
        if (res != Result.Success)
        {
          Result updateFail = new Result(res.Code, res.Severity, "An error occurred trying to add a depreciation to the database." + "\n\n" + res.Description, res.Exception);
          updateFail += res;
          throw new DepreciationCriticalException(updateFail);
        }

        // Accounting periods are read once and shared with every valuation in the loop.
        IAccountingPeriodCollection allPeriods = AV_Functions.Period.GetAllAccountingPeriods();
        int countAssetsBooksTried = 0;

        failedAssetValuations = (IAssetValuationGroupItemCollection)ServerApplication.NewComponent("Welririx.AssetManagement.AssetValuation.AssetValuationGroupItemCollection", UserInfo);
        // Each item has its own try block; any exception that reaches it records the item as
        // failed and stops the loop with res holding that failure.
        foreach (IAssetValuationGroupItem vGroupItem in vGroup.AssetValuationGroupAssetValuations)
        {
          try
          {
            bool insideBookCode = false;
            IAssetValuation vValue = vGroupItem.AssetValuation;
            vValue.AllAccountingPeriods = allPeriods;
            if (vValue == null)
            {
              Result nullRecordResult = new Result(0,
                ResultSeverity.Error,
                "The Asset Valuation record " + vValue.ValuationKey + " does not exist.");
              throw new DepreciationException(nullRecordResult);
            }

            // Check to see if current valuation's book is one that we need to depreciate.
            foreach (string BookCode in ADBC.SelectedAssetValuationBookCodes.Split(','))
            {
              // Both sides are trimmed, so a selection such as "GAAP, TAX" matches the book codes
              // GAAP and TAX; the comparison is case-sensitive.
              if (string.Compare(vValue.BookID.Code.Trim(), BookCode.Trim()) == 0)
              {
                insideBookCode = true;
                break;
              }
            }

            // Only depreciate this valuation if it is one we're supposed to depreciate.
            if (insideBookCode)
            {
              // Restores the schedule-time date before each item, so a change to ADBC made while
              // processing an earlier item does not carry over.
              ADBC.CalculatedThroughDate = selectedThroughDate;
              // DateTime.MinValue is passed as the start date; if the check fails the item is
              // skipped without being counted or reported.
              insideBookCode = AV_Functions.Depreciation.CheckDatesForDepreCalc(vValue, DateTime.MinValue, ADBC.CalculatedThroughDate);

              if (insideBookCode)
              {
                // Counts every item that reaches calculation, including ones that then fail.
                ++countAssetsBooksTried;
                int AssetDepreCalculations = 0;
                res = AV_Functions.Depreciation.CalculateDepreciation(vValue, ADBC, run, ref AssetDepreCalculations);

                // This result code records the item as failed but resets res to success, so the
                // loop goes on and the run can still commit.
                if (res.Code == 2827012)
                {
                  failedAssetValuations.Add(vGroupItem);
                  res = Welririx.Core.Result.Success;
                }

                // Any other failure is thrown and caught just below, which records the item and
                // stops the loop. Because res keeps this failing result, the completion, update
                // and commit steps after the loop are skipped and the transaction is rolled back.
                if (!res.IsSuccess)
                {
                  throw new DepreciationCriticalException(res);
                }
                // Adds the number of calculations reported for this valuation to the total passed
                // to CompleteValuationRun.
                NumberofAssets += AssetDepreCalculations;
              }
            }
          }
          catch (DepreciationCriticalException ex)
          {
            failedAssetValuations.Add(vGroupItem);
            res = ex.InnerResult;
            break;
          }
          catch (DepreciationException ex)
          {
            failedAssetValuations.Add(vGroupItem);
            res = ex.InnerResult;
            break;
          }
          catch (System.Exception ex)
          {
            failedAssetValuations.Add(vGroupItem);
            res = new Result(0, ResultSeverity.Error, ex);
            break;
          }
        }

        // Each following step runs only if all earlier steps succeeded.
        if (res.IsSuccess)
        {
          res = AV_Functions.Run.CompleteValuationRun(run, NumberofAssets, countAssetsBooksTried);
        }

        if (res.IsSuccess)
        {
          res = run.Update();
        }

        // Set even when processing failed, but saved only through vGroup.Update, which runs only
        // on success.
        vGroup.LastAssetValuationRun = run.AssetValuationRunNumberKey;
        if (res.IsSuccess)
        {
          res = vGroup.Update();
        }

        if (res.IsSuccess)
        {
          res = this.GetProvider().Commit("AssetValuationDepreciation");
        }
        else
        {
          // The rollback result is appended, so the returned result holds both the failure and the
          // rollback outcome.
          res += this.GetProvider().Rollback("AssetValuationDepreciation");
        }
      }
      catch (DepreciationCriticalException ex)
      {
        // The rollback result is dropped here and only the exception's result is returned.
        this.GetProvider().Rollback("AssetValuationDepreciation");
        res = ex.InnerResult;
      }
      catch (System.Exception ex)
      {
        res += this.GetProvider().Rollback("AssetValuationDepreciation");
        res += new Result(0,
          ResultSeverity.Error,
          ex);
      }

      return res;
    }
    public static decimal DaysInAYear = 365.25m;

    /// <summary>
    /// Treats a time-out the same as a halt request.
    /// </summary>
    public Result TimeExpired(IWelririxBatchTask oTaskRun)
    {
      Result ret = Result.Success;
      ret = Halt(oTaskRun);
      return ret;
    }

    /// <summary>
    /// Only sets m_HaltRenewProcess and returns success.
    /// </summary>
    public Result Halt(IWelririxBatchTask oTaskRun)
    {
      Result ret = Result.Success;
      m_HaltRenewProcess = true;
      return ret;
    }

    #endregion

    #region ITransactable Members

    /// <summary>
    /// Runs AddInternal inside the named transaction A_1117_2830, commits on success and rolls back
    /// on a failed result; an exception rolls back and appends an add-failed error.
    /// </summary>
    public override Result Add()
    {
      Result ret = Result.Success;
      // If the transaction cannot begin, AddInternal is not called and the begin result is
      // returned.
      ret = BeginTransaction("A_1117_2830");
      if (ret.IsSuccess)
      {
        try
        {
          ret = AddInternal();
          if (ret.IsSuccess)
            ret = CommitTransaction("A_1117_2830");
          else
            ret += RollBackTransaction("A_1117_2830");
        }
        catch (System.Exception e)
        {
          ret += RollBackTransaction("A_1117_2830");
          ret += new Result(Messages.COMPONENT_ADDFAILED, ResultSeverity.Error, e);
        }
      }
      return ret;
    }

    /// <summary>
    /// Same pattern as Add, using UpdateInternal, transaction U_1117_2830 and an update-failed
    /// error.
    /// </summary>
    public override Result Update()
    {
      Result ret = Result.Success;
      ret = BeginTransaction("U_1117_2830");
      if (ret.IsSuccess)
      {
        try
        {
          ret = UpdateInternal();
          if (ret.IsSuccess)
            ret = CommitTransaction("U_1117_2830");
          else
            ret += RollBackTransaction("U_1117_2830");
        }
        catch (System.Exception e)
        {
          ret += RollBackTransaction("U_1117_2830");
          ret += new Result(Messages.COMPONENT_UPDATEFAILED, ResultSeverity.Error, e);
        }
      }
      return ret;
    }

    /// <summary>
    /// Same pattern as Add, using DeleteInternal, transaction D_1117_2830 and a delete-failed
    /// error.
    /// </summary>
    public override Result Delete()
    {
      Result ret = Result.Success;
      ret = BeginTransaction("D_1117_2830");
      if (ret.IsSuccess)
      {
        try
        {
          ret = DeleteInternal();
          if (ret.IsSuccess)
            ret = CommitTransaction("D_1117_2830");
          else
            ret += RollBackTransaction("D_1117_2830");
        }
        catch (System.Exception e)
        {
          ret += RollBackTransaction("D_1117_2830");
          ret += new Result(Messages.COMPONENT_DELETEFAILED, ResultSeverity.Error, e);
        }
      }
      return ret;
    }

    #endregion
  }
}
