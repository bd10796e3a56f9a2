namespace Welririx.AssetManagement.AssetValuation
{
    using System;
    using System.Runtime.Serialization;
    using Welririx.AssetManagement.AssetValuation;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;

    /// <summary>
    /// Represents a Subgroup has a one-to-one relationship with the Subgroup table in the database and contains all the logic to manage Subgroup records.
    /// </summary>
    [Serializable()]
    public class Subgroup : SubgroupBase, ISubgroup
    {
        /// <summary>
        /// Each operation opens its transaction under its own save-point name, and commit or
        /// rollback must pass the same name that began it, so these three values must stay distinct
        /// and unchanged.
        /// </summary>
        private const string AddSavePoint = "A_323311686474376_11";

        private const string DeleteSavePoint = "D_323311686474376_11";

        private const string UpdateSavePoint = "U_323311686474376_11";

        /// <summary>
        /// Initializes a new instance of the Subgroup class.
        /// </summary>
        public Subgroup() : 
                base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the Subgroup class with serialized data.
        /// </summary>
        /// <param name="info">A SerializationInfo object that contains the information required to serialize the new Subgroup object.</param>
        /// <param name="context">A StreamingContext structure that contains the source and destination of the serialized stream associated with the new Subgroup object.</param>
        public Subgroup(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
        }

        /// <summary>
        /// Performs the insertion of the component.
        /// </summary>
        /// <returns>A Result object containing information regarding the success or failure of the Add.</returns>
        /// <remarks>This method should only be called by sub-classes that override the Add functionality. End-users should use IComponentCode.Validate for a more robust way of ensuring that an add will work as expected (i.e. referential integrity).  Transactionality is handled in this method.</remarks>
        public override Result Add()
        {
            // Overwritten at once by BeginTransaction; if that fails, its result is returned as is
            // and no rollback is attempted, since nothing was begun.
            Result myResult = Result.Success;

            // First lets begin our transaction
            myResult = this.BeginTransaction(AddSavePoint);
            if ((myResult.IsSuccess == true))
            {
                // Any exception from AddInternal is caught here, so callers always get a Result
                // rather than an exception once the transaction has started.
                try
                {
                    // Now try the Add
                    myResult = this.AddInternal();

                    // If it worked, commit the transaction, otherwise rollback
                    if ((myResult.IsSuccess == true))
                    {
                        // On success the commit result replaces the add result, so a failed commit
                        // is reported even though the insert itself worked.
                        myResult = this.CommitTransaction(AddSavePoint);
                    }
                    else
                    {
                        // The rollback result is merged into the failing add result rather than
                        // replacing it, so the original failure stays visible to the caller.
                        myResult = myResult.Add(this.RollBackTransaction(AddSavePoint));
                    }
                }
                catch (Exception e)
                {
                    // Rollback runs before the error is recorded, so the save point is released
                    // even when building the error Result would fail.
                    myResult = myResult.Add(this.RollBackTransaction(AddSavePoint));

                    // Code 2031 marks an add that threw; delete and update use 2033 and 2032, so
                    // the code tells which operation failed.
                    myResult = myResult.Add(new Result(2031L, ResultSeverity.LogicError, e));
                }
            }

            return myResult;
        }

        /// <summary>
        /// Performs the removal of the component.
        /// </summary>
        /// <returns>A Result object containing information regarding the success or failure of the deletion.</returns>
        /// <remarks>This method should only be called by sub-classes that override the Delete functionality. End-users should use IComponentCode.Validate for a more robust way of ensuring that an delete will work as expected (i.e. referential integrity).  Transactionality is handled in this method.</remarks>
        public override Result Delete()
        {
            // Same pattern as Add: a failed begin is returned unchanged and no rollback follows.
            Result myResult = Result.Success;

            // First lets begin our transaction
            myResult = this.BeginTransaction(DeleteSavePoint);
            if ((myResult.IsSuccess == true))
            {
                try
                {
                    // Now try the Delete
                    myResult = this.DeleteInternal();

                    // If it worked, commit the transaction, otherwise rollback
                    if ((myResult.IsSuccess == true))
                    {
                        myResult = this.CommitTransaction(DeleteSavePoint);
                    }
                    else
                    {
                        // Merging keeps the delete failure together with the outcome of the
                        // rollback.
                        myResult = myResult.Add(this.RollBackTransaction(DeleteSavePoint));
                    }
                }
                catch (Exception e)
                {
                    myResult = myResult.Add(this.RollBackTransaction(DeleteSavePoint));

                    // Code 2033 marks a delete that threw an exception.
                    myResult = myResult.Add(new Result(2033L, ResultSeverity.LogicError, e));
                }
            }

            return myResult;
        }

        /// <summary>
        /// Performs the modification and persistence of the component.
        /// </summary>
        /// <returns>A Result object containing information regarding the success or failure of the Update.</returns>
        /// <remarks>This method should only be called by sub-classes that override the Update functionality. End-users should use IComponentCode.Validate for a more robust way of ensuring that an update will work as expected (i.e. referential integrity).  Transactionality is handled in this method.</remarks>
        public override Result Update()
        {
            // Same pattern as Add: a failed begin is returned unchanged and no rollback follows.
            Result myResult = Result.Success;

            // First lets begin our transaction
            myResult = this.BeginTransaction(UpdateSavePoint);
            if ((myResult.IsSuccess == true))
            {
                try
                {
                    // Now try the Update
                    myResult = this.UpdateInternal();

                    // If it worked, commit the transaction, otherwise rollback
                    if ((myResult.IsSuccess == true))
                    {
                        // The commit result replaces the update result, so a failed commit still
                        // surfaces.
                        myResult = this.CommitTransaction(UpdateSavePoint);
                    }
                    else
                    {
                        myResult = myResult.Add(this.RollBackTransaction(UpdateSavePoint));
                    }
                }
                catch (Exception e)
                {
                    myResult = myResult.Add(this.RollBackTransaction(UpdateSavePoint));

                    // Code 2032 marks an update that threw an exception.
                    myResult = myResult.Add(new Result(2032L, ResultSeverity.LogicError, e));
                }
            }

            return myResult;
        }
    }
}
