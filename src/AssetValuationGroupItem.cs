/*
 * Gives a valuation group item display text and viewer parameters built from its valuation's
 * asset, and wraps the inherited add, update and delete work in a named transaction. Description,
 * CompositeID and AssetViewerParams each read through AssetValuation.Asset and return empty text
 * or skip a part when that asset is null. Add, Update and Delete share one pattern: begin a
 * transaction, run the matching Internal method, then commit on success or roll back on failure or
 * exception.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.AssetManagement.AssetValuation
{ 
	[Serializable()]
	public class AssetValuationGroupItem : AssetValuationGroupItemBase, IAssetValuationGroupItem
   {
      public AssetValuationGroupItem() : base()
      {
      }

      public AssetValuationGroupItem(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
         : base (info, context)
      {
      }

      public string Description
      {
         get
         {
            // Like CompositeID, this gives an empty string when there is no asset.
            if (this.AssetValuation.Asset == null)
            {
               return "";
            }
            return this.AssetValuation.Asset.UnitDesc;
         }
      }

      public string CompositeID
      {
         get
         {
            string sValue = "";
            if (this.AssetValuation.Asset != null)
            {
               IAssetTypeBase At = this.AssetValuation.Asset.AssetType;

               // The numeric type from the asset's type object chooses the layout; any code not
               // listed falls to the plain ID, the same as 100.
               switch (At.AssetType)
               {
                  case 81:
                  case 21:
                  case 31:
                  case 28:
                  case 41:
                     {
                        // Joins both end assets' IDs, so "A1" and "A2" with parallel line "3" give
                        // "A1 to A2 (#3)"; an empty or single-space line number adds nothing.
                        sValue = this.AssetValuation.Asset.UnitIDAsset.ID + " to " + this.AssetValuation.Asset.UnitID2Asset.ID;
                        if (this.AssetValuation.Asset.ParallelLineNumber.Length > 0 && !this.AssetValuation.Asset.ParallelLineNumber.Equals(" "))
                        {
                           sValue = sValue + " (#" + this.AssetValuation.Asset.ParallelLineNumber + ")";
                        }
                        break;
                     }
                  case 68:
                  case 89:
                     {
                        // Opens a bracket that is closed at the end of this case, so ID "P7", ID2
                        // "2" and parallel "1" give "P7 (segment 2, #1)", and without a usable
                        // parallel number "P7 (segment 2)".
                        sValue = this.AssetValuation.Asset.ID + " (segment " + this.AssetValuation.Asset.ID2;
                        if (this.AssetValuation.Asset.ParallelLineNumber.Length > 0 && !this.AssetValuation.Asset.ParallelLineNumber.Equals(" "))
                        {
                           sValue = sValue + ", #" + this.AssetValuation.Asset.ParallelLineNumber;
                        }
                        sValue += ")";
                        break;
                     }
                  case 100:
                     {
                        sValue = this.AssetValuation.Asset.ID;
                        break;
                     }

                  default:
                     {
                        sValue = this.AssetValuation.Asset.ID;
                        break;
                     }
               }
            }

            return sValue;
         }
      }

      public string AssetViewerParams
      {
         get
         {
            string sParam = "";
            // Keys of 1 or less are left out, so key 5 with asset key 12 gives
            // "AssetValuationGroupItemKey=5|AssetKey=12", while key 0 with asset key 12 gives
            // "|AssetKey=12" with the separator still leading.
            if (this.AssetValuationGroupItemKey > 1)
            {
               sParam = sParam + "AssetValuationGroupItemKey=" + this.AssetValuationGroupItemKey.ToString();
            }

            if (this.AssetValuation.Asset != null && this.AssetValuation.Asset.AssetKey > 1)
            {
               sParam = sParam + "|AssetKey=" + this.AssetValuation.Asset.AssetKey.ToString();
            }

            return sParam;
         }
      }

        public override Result Add()
        {
            Result theResult = Result.Success;
            // The Success set above is overwritten here; if the transaction can't begin, that
            // failure is returned and AddInternal is never run.
            theResult = BeginTransaction("A_1117_6613");
            if (theResult.IsSuccess)
            {
                try
                {
                    theResult = AddInternal();
                    if (theResult.IsSuccess)
                    {
                        // The commit's result replaces the Internal result, so a failed commit is
                        // what the caller sees.
                        theResult = CommitTransaction("A_1117_6613");
                    }
                    else
                    {
                        // The rollback result is added with += so the original error stays in the
                        // returned Result.
                        theResult += RollBackTransaction("A_1117_6613");
                    }
                }
                catch (System.Exception e)
                {
                    theResult += RollBackTransaction("A_1117_6613");
                    // The exception is wrapped with its own error code after the rollback result,
                    // so both reach the caller.
                    theResult += new Result(2031L, ResultSeverity.Error, e);
                }
            }
            return theResult;
        }

        public override Result Update()
        {
            Result theResult = Result.Success;
            // Follows the same sequence as Add, with its own transaction name and code 2032 on
            // exception.
            theResult = BeginTransaction("U_1117_6613");
            if (theResult.IsSuccess)
            {
                try
                {
                    theResult = UpdateInternal();
                    if (theResult.IsSuccess)
                    {
                        theResult = CommitTransaction("U_1117_6613");
                    }
                    else
                    {
                        theResult += RollBackTransaction("U_1117_6613");
                    }
                }
                catch (System.Exception e)
                {
                    theResult += RollBackTransaction("U_1117_6613");
                    theResult += new Result(2032L, ResultSeverity.Error, e);
                }
            }
            return theResult;
        }

        public override Result Delete()
        {
            Result theResult = Result.Success;
            // Follows the same sequence as Add, with code 2033 on exception.
            theResult = BeginTransaction("D_1117_6613");
            if (theResult.IsSuccess)
            {
                try
                {
                    theResult = DeleteInternal();
                    if (theResult.IsSuccess)
                    {
                        theResult = CommitTransaction("D_1117_6613");
                    }
                    else
                    {
                        theResult += RollBackTransaction("D_1117_6613");
                    }
                }
                catch (System.Exception e)
                {
                    theResult += RollBackTransaction("D_1117_6613");
                    theResult += new Result(2033L, ResultSeverity.Error, e);
                }
            }
            return theResult;
        }
   }
}
