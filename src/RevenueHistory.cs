using System;
using System.Runtime.Serialization;


using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.AssetValuation
{
    /// <summary>
    /// Represents a single record in table RevenueHistory
    /// </summary>
    [Serializable()]
    public class RevenueHistory : RevenueHistoryBase, IRevenueHistory
    {
        #region Constructors

        /// Parameterless constructor
        public RevenueHistory() : base() {}

        /// Constructor for Serialization/Deserialization
        /// <param name="info"> Serialization Info </param>
        /// <param name="context"> Streaming Context </param>
        public RevenueHistory(SerializationInfo info, StreamingContext context) : base(info, context) {}
        #endregion

        /// <summary>
        /// Saves this component to the database, wrapped in a transaction
        /// </summary>
        /// <returns> The Result of the Save. </returns>
        public override Result Add()
        {
            Result myResult = Result.Success;
            // The same transaction name must be passed to commit and rollback so they close the
            // transaction opened here.
            myResult = BeginTransaction("A_1117_2832");
            // If the transaction cannot be started, no insert is attempted and the begin failure
            // is returned unchanged.
            if (myResult.IsSuccess)
            {
                try
                {
                    myResult = this.AddInternal();
                    if (myResult.IsSuccess)
                    {
                        // Assignment rather than append, because AddInternal succeeded; the commit
                        // outcome becomes the whole result, so a failed commit is what the caller
                        // sees.
                        myResult = this.CommitTransaction("A_1117_2832");
                    }
                    else
                    {
                        // Appends the rollback outcome to the failed result instead of replacing
                        // it, so the caller still sees why AddInternal failed.
                        myResult += RollBackTransaction("A_1117_2832");
                    }
                }
                catch (Exception ex)
                {
                    // An exception can leave the transaction open, so it is rolled back before
                    // code 2031 is added with the exception attached.
                    myResult += RollBackTransaction("A_1117_2832");
                    myResult += new Result(Messages.COMPONENT_ADDFAILED, ResultSeverity.Error, ex);
                }
            }
            return myResult;
        }

        /// <summary>
        /// Updates this component to the database, wrapped in a transaction
        /// </summary>
        /// <returns> The Result of the Update. </returns>
        public override Result Update()
        {
            Result myResult = Result.Success;
            myResult = this.BeginTransaction("U_1117_2832");
            if (myResult.IsSuccess)
            {
                try
                {
                    myResult = this.UpdateInternal();
                    if (myResult.IsSuccess)
                    {
                        myResult = this.CommitTransaction("U_1117_2832");
                    }
                    else
                    {
                        // As with Add, the rollback result is appended so the update failure stays
                        // visible.
                        myResult += RollBackTransaction("U_1117_2832");
                    }
                }
                catch (Exception ex)
                {
                    // Rolls back after an exception; code 2032 marks an update failure.
                    myResult += RollBackTransaction("U_1117_2832");
                    myResult += new Result(Messages.COMPONENT_UPDATEFAILED, ResultSeverity.Error, ex);
                }
            }
            return myResult;
        }

        /// <summary>
        /// Deletes this component from the database, wrapped in a transaction
        /// </summary>
        /// <returns> The Result of the Delete. </returns>
        public override Result Delete()
        {
            Result myResult = Result.Success;

            myResult = BeginTransaction("D_1117_2832");
            if (myResult.IsSuccess)
            {
                try
                {
                    myResult = this.DeleteInternal();
                    if (myResult.IsSuccess)
                    {
                        myResult = this.CommitTransaction("D_1117_2832");
                    }
                    else
                    {
                        // Keeps the delete failure and adds the rollback outcome.
                        myResult += RollBackTransaction("D_1117_2832");
                    }
                }
                catch (Exception ex)
                {
                    // Rolls back after an exception; code 2033 marks a delete failure.
                    myResult += RollBackTransaction("D_1117_2832");
                    myResult += new Result(Messages.COMPONENT_DELETEFAILED, ResultSeverity.Error, ex);
                }
            }
            return myResult;
        }

    } //end of class RevenueHistory

}//end of namespace Welririx.AssetManagement.AssetValuation
