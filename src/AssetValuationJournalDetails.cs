/*
 * Runs each add, update and delete of a journal details record inside its own named transaction,
 * with the actual work left to the base class's internal methods. A successful operation is
 * committed. A failed one, or one that throws, is rolled back. Outcomes build up in one Result
 * through +=, so the caller gets both the failure and the rollback status.
 */
using Welririx.Core;
using System;
using System.Runtime.Serialization;

namespace Welririx.AssetManagement.AssetValuation
{
  [Serializable]
  public class AssetValuationJournalDetails : AssetValuationJournalDetailsBase, IAssetValuationJournalDetails
  {
    public AssetValuationJournalDetails()
    {
    }

    public AssetValuationJournalDetails(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }

    public override Result Add()
    {
      Result result = Result.Success;
      // If the transaction cannot be started, AddInternal is never called and the begin result is
      // returned unchanged.
      result = this.BeginTransaction("A_1117_6882");
      if (result.IsSuccess)
      {
        try
        {
          result = this.AddInternal();
          if (result.IsSuccess)
          {
            // On success the commit result replaces the add result, so a failing commit is what
            // the caller receives.
            result = this.CommitTransaction("A_1117_6882");
          }
          else
          {
            // The += keeps the failing add result and appends the rollback outcome instead of
            // overwriting it.
            result += this.RollBackTransaction("A_1117_6882");
          }
        }
        catch (Exception ex)
        {
          result += this.RollBackTransaction("A_1117_6882");
          // Each operation tags its caught exception with its own severe code: 2031 here, 2032 for
          // update, 2033 for delete.
          result += new Result(2031L, ResultSeverity.Severe, ex);
        }
      }
      return result;
    }

    public override Result Update()
    {
      Result result = Result.Success;
      result = this.BeginTransaction("U_1117_6882");
      if (result.IsSuccess)
      {
        try
        {
          result = this.UpdateInternal();
          if (result.IsSuccess)
          {
            result = this.CommitTransaction("U_1117_6882");
          }
          else
          {
            result += this.RollBackTransaction("U_1117_6882");
          }
        }
        catch (Exception ex)
        {
          result += this.RollBackTransaction("U_1117_6882");
          result += new Result(2032L, ResultSeverity.Severe, ex);
        }
      }
      return result;
    }

    public override Result Delete()
    {
      Result result = Result.Success;
      result = this.BeginTransaction("D_1117_6882");
      if (result.IsSuccess)
      {
        try
        {
          result = this.DeleteInternal();
          if (result.IsSuccess)
          {
            result = this.CommitTransaction("D_1117_6882");
          }
          else
          {
            result += this.RollBackTransaction("D_1117_6882");
          }
        }
        catch (Exception ex)
        {
          result += this.RollBackTransaction("D_1117_6882");
          result += new Result(2033L, ResultSeverity.Severe, ex);
        }
      }
      return result;
    }
  }
}
