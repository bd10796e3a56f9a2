/*
 * Adds, updates and deletes a link between two asset valuations, each inside its own named
 * savepoint transaction. Add and Update first run ValidateLink, and only open a transaction when
 * validation succeeds. Each operation then runs the base class's internal step, commits on success
 * and rolls back on failure or exception, folding the rollback outcome into the returned Result.
 * Delete runs no validation before its transaction.
 */
using System;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;



namespace Welririx.AssetManagement.AssetValuation
{
    // ***************************************************
    // *** Declared AssetValuationLink Business Object ***
    // ***************************************************
    [Serializable]
    public class AssetValuationLink : AssetValuationLinkBase, IAssetValuationLink
    {
        /// <summary>
        /// Each operation passes the same savepoint name to BeginTransaction, CommitTransaction and
        /// RollBackTransaction, so the three calls refer to one savepoint.
        /// </summary>
        private const string AddSavePoint = "A_323311180023477_11";
        private const string DeleteSavePoint = "D_323311180023477_11";
        private const string UpdateSavePoint = "U_323311180023477_11";

        public AssetValuationLink()
        {
        }

        /// <summary>
        /// Rebuilds the link through the base class's serialization constructor when the object is
        /// deserialized.
        /// </summary>
        public AssetValuationLink(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
           : base(info, context)
        {
        }

        public override Result Add()
        {
            var result = Result.Success;

            //Check if given data is valid for Link
            result += ValidateLink();

            // A failed validation returns at once, so no transaction is begun and nothing needs
            // rolling back.
            if (result.IsSuccess)
            {
                //Start transaction
                result = BeginTransaction(AddSavePoint);

                // If the transaction cannot begin, that failed result is returned as is, with no
                // rollback attempted.
                if (result.IsSuccess)
                {
                    try
                    {
                        //Add components
                        result = AddInternal();

                        if (result.IsSuccess)
                        {
                            //Save components
                            result = CommitTransaction(AddSavePoint);
                        }
                        else
                        {
                            // Add keeps the failing result from the internal step and appends the
                            // rollback outcome, so the caller sees both.
                            result = result.Add(RollBackTransaction(AddSavePoint));
                        }
                    }
                    catch (Exception exception)
                    {
                        result = result.Add(RollBackTransaction(AddSavePoint));
                        // The exception is wrapped in an error Result (2031 here, 2033 for Delete,
                        // 2032 for Update) after the rollback outcome has been added.
                        result = result.Add(new Result(2031L, ResultSeverity.Error, exception));
                    }
                }
            }

            return result;
        }

        public override Result Delete()
        {
            // Unlike Add and Update, no link validation runs before the delete transaction starts.
            Result result = Result.Success;
            //Start transaction
            result = BeginTransaction(DeleteSavePoint);

            if (result.IsSuccess)
            {
                try
                {
                    //Delete components
                    result = DeleteInternal();

                    if (result.IsSuccess)
                    {
                        //Save components
                        result = CommitTransaction(DeleteSavePoint);
                    }
                    else
                    {
                        result = result.Add(RollBackTransaction(DeleteSavePoint));
                    }
                }
                catch (Exception exception)
                {
                    result = result.Add(RollBackTransaction(DeleteSavePoint));
                    result = result.Add(new Result(2033L, ResultSeverity.Error, exception));
                }
            }

            return result;
        }

        public override Result Update()
        {
            var result = Result.Success;
            //Validate given data for link
            result += ValidateLink();

            if (result.IsSuccess)
            {
                //Start transaction
                result = BeginTransaction(UpdateSavePoint);

                if (result.IsSuccess)
                {
                    try
                    {
                        //Update components
                        result = UpdateInternal();

                        if (result.IsSuccess)
                        {
                            //Save components
                            result = CommitTransaction(UpdateSavePoint);
                        }
                        else
                        {
                            result = result.Add(RollBackTransaction(UpdateSavePoint));
                        }
                    }
                    catch (Exception exception)
                    {
                        result = result.Add(RollBackTransaction(UpdateSavePoint));
                        result = result.Add(new Result(2032L, ResultSeverity.Error, exception));
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Validates the Asset Valuation Link. 
        /// - A Valuation cannot be linked to itself. (The link valuation cannot be the valuation itself, linked to the valuation.
        /// - From date cannot be greater than To date.
        /// </summary>
        /// <returns>An Instance of result.</returns>
        protected Result ValidateLink()
        {
            Result result = Result.Success;

            // Links whose two valuations share a key are rejected; for example, Valuation and
            // LinkedValuation both with key 42 give error 323311180023999.
            if (result.IsSuccess && Valuation.ValuationKey == LinkedValuation.ValuationKey)
                result = new Result(323311180023999L, ResultSeverity.Error, "A valuation cannot link to itself");

            // A date equal to NullDefault.DateTimeDefault counts as unset, so an open-ended range
            // passes. Equal dates pass, and a from date one day after the to date fails. When both
            // checks fail, this assignment replaces the self-link error, so only the date error is
            // returned.
            if (this.FromDate != NullDefault.DateTimeDefault && this.ToDate != NullDefault.DateTimeDefault && this.FromDate > this.ToDate)
                result = new Result(323311180023998L, ResultSeverity.Error, "From Date must be less than To date");

            return result;
        }
    }
}
