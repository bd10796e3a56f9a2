/*
 * Adds, updates, deletes and looks up asset valuation journal setup records keyed by transaction
 * group and type, with each write wrapped in a named transaction. CreateBudgetNumbers and
 * ModifyBudgetNumbers copy the group and type onto the object and open an outer transaction. They
 * then call Add or Update, which open their own inner transaction around AddInternal or
 * UpdateInternal. Success commits at each level, while a failed result or a thrown exception rolls
 * back. LoadBudgetNumbersByGroupAndType builds value and condition operatives from the product
 * family set in the constructor and hands them to Load.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.AssetValuation
{
   [Serializable()]
   public class AssetValuationJournalSetup : AssetValuationJournalSetupBase, IAssetValuationJournalSetup
   {
      /// <summary>
      /// Sets the product family that LoadBudgetNumbersByGroupAndType passes to every operative it
      /// builds.
      /// </summary>
      public AssetValuationJournalSetup() : base()
      {
         base.TablesProductFamily = "AssetManagement.AssetValuation";
      }
      /// <summary>
      /// Serialization constructor; it adds no state of its own beyond what the base restores.
      /// </summary>
      public AssetValuationJournalSetup(SerializationInfo info, StreamingContext context) : base(info, context)
      {
      }

      /// <summary>
      /// Create budget numbers
      /// </summary>
      /// <param name="p_TranGroup">Transaction group to insert</param>
      /// <param name="p_TranType">Transaction type to insert</param>
      /// <returns>Result</returns>
      public Result CreateBudgetNumbers(string p_TranGroup, string p_TranType)
      {

         Result result = Result.Success;

         // Group and type are set before the transaction opens so that Add writes them with the
         // record; a failed begin still leaves them changed on the object.
         this.TransactionGroup = p_TranGroup;
         this.TransactionType = p_TranType;

         result += BeginTransaction("CreateBudgetNumbers");

         // Add is skipped entirely if the outer transaction could not be opened.
         if (result.IsSuccess)
         {
            result += this.Add();

            if (result.IsSuccess)
            {
               result += CommitTransaction("CreateBudgetNumbers");
            }
            else
            {
               // Rolls back the outer transaction when Add, including its own inner rollback,
               // reports failure.
               RollBackTransaction("CreateBudgetNumbers");
            }
         }

         return result;
      }

      /// <summary>
      /// Modify budget numbers
      /// </summary>
      /// <param name="p_TranGroup">Transaction group to modify</param>
      /// <param name="p_TranType">Transaction type to modify</param>
      /// <returns>Result</returns>
      public Result ModifyBudgetNumbers(string p_TranGroup, string p_TranType)
      {

         Result result = Result.Success;

         // Same shape as CreateBudgetNumbers, with Update in place of Add.
         this.TransactionGroup = p_TranGroup;
         this.TransactionType = p_TranType;

         result += BeginTransaction("ModifyBudgetNumbers");

         if (result.IsSuccess)
         {
            result += this.Update();

            if (result.IsSuccess)
            {
               result += CommitTransaction("ModifyBudgetNumbers");
            }
            else
            {
               RollBackTransaction("ModifyBudgetNumbers");
            }
         }

         return result;
      }

      /// <summary>
      /// Retrieve budget numbers by group and type
      /// </summary>
      /// <param name="p_TranGroup">Transaction group to look up</param>
      /// <param name="p_TranType">Transaction type to look up</param>
      /// <returns>Result</returns>
      public Result LoadBudgetNumbersByGroupAndType(string p_TranGroup, string p_TranType)
      {

         Result result = Result.Success;
         DBOperativeCollection values = new DBOperativeCollection();
         DBOperativeCollection conds = new DBOperativeCollection();
         values.Add(new IDOperative(this.TablesProductFamily, this.KeyColumns[0].Table));
         // Both conditions use Equal, so a record matches only when its group and its type each
         // equal the arguments.
         conds.Add(new IDOperativeByCommonID(this.TablesProductFamily, "AssetValuationJournalSetup.TransactionGroup", ComparisonOperator.Equal, p_TranGroup));
         conds.Add(new IDOperativeByCommonID(this.TablesProductFamily, "AssetValuationJournalSetup.TransactionType", ComparisonOperator.Equal, p_TranType));
         result += this.Load(values, conds);
         return result;
      }

      public override Result Add()
      {
         Result result = Result.Success;

         // Opens an inner transaction under its own name even when a caller such as
         // CreateBudgetNumbers already holds one.
         result = base.BeginTransaction("A_1117_6894");
         if (result.IsSuccess)
         {
            try
            {
               // Assigning rather than adding drops the successful begin result, so the returned
               // value reflects only the insert and the steps after it.
               result = base.AddInternal();
               if (result.IsSuccess)
               {
                  result = base.CommitTransaction("A_1117_6894");
               }
               else
               {
                  // The rollback outcome is added to the failure so that both reach the caller.
                  result += base.RollBackTransaction("A_1117_6894");
               }
            }
            catch (Exception e)
            {
               // The exception path rolls back first and then appends an error carrying the
               // exception, so the caller gets a failed Result instead of the throw.
               result += base.RollBackTransaction("A_1117_6894");
               result += new Result(Messages.COMPONENT_ADDFAILED, ResultSeverity.Error, e);
            }
         }
         return result;
      }

      public override Result Update()
      {
         Result result = Result.Success;

         // Same pattern as Add, using UpdateInternal and its own transaction name.
         result = base.BeginTransaction("U_1117_6894");
         if (result.IsSuccess)
         {
            try
            {
               result = base.UpdateInternal();
               if (result.IsSuccess)
               {
                  result = base.CommitTransaction("U_1117_6894");
               }
               else
               {
                  result += base.RollBackTransaction("U_1117_6894");
               }
            }
            catch (Exception e)
            {
               result += base.RollBackTransaction("U_1117_6894");
               result += new Result(Messages.COMPONENT_UPDATEFAILED, ResultSeverity.Error, e);
            }
         }
         return result;
      }

      public override Result Delete()
      {
         Result result = Result.Success;

         // Delete follows the same pattern; no budget-number wrapper in this class calls it.
         result = base.BeginTransaction("D_1117_6894");
         if (result.IsSuccess)
         {
            try
            {
               result = base.DeleteInternal();
               if (result.IsSuccess)
               {
                  result = base.CommitTransaction("D_1117_6894");
               }
               else
               {
                  result += base.RollBackTransaction("D_1117_6894");
               }
            }
            catch (Exception e)
            {
               result += base.RollBackTransaction("D_1117_6894");
               result += new Result(Messages.COMPONENT_DELETEFAILED, ResultSeverity.Error, e);
            }
         }
         return result;
      }
   }
}
