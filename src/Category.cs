/*
 * Runs each of the component's add, delete and update operations inside a named transaction. Each
 * method begins a transaction with its own save-point name, calls the matching internal operation
 * from the base class, then commits if that result succeeds or rolls back if it fails or throws.
 * Results from rollback and from a caught exception are added to the result already held, so the
 * caller gets one combined result.
 */
using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.AssetValuation
{
    /// <summary>
    /// The implementation of <see cref="ICategory"/>.
    /// Provides the logic to control the <see cref="Category"/> component.
    /// </summary>
    [Serializable()]
    public class Category : CategoryBase, ICategory
    {
        #region Miscellaneous to Make Compilable
        /// <summary>
        /// Each operation has its own save-point name so that its begin, commit and rollback calls
        /// all refer to the same transaction.
        /// </summary>
        private const string AddSavePoint = "A_323319874870340_11";
        private const string DeleteSavePoint = "D_323319874870340_11";
        private const string UpdateSavePoint = "U_323319874870340_11";
        #endregion

        //-------------------------------------------------------------------
        /// <summary>
        /// Default constructor
        /// </summary>
        //-------------------------------------------------------------------
        public Category() : base() { }

        //-------------------------------------------------------------------
        /// <summary>
        /// Constructor called via xmlserialization
        /// </summary>
        /// <param name="info"> Serialization info </param>
        /// <param name="context"> Streaming context </param>
        //-------------------------------------------------------------------
        public Category(SerializationInfo info, StreamingContext context) : 
            base(info, context) { }

        //-------------------------------------------------------------------
        /// <summary>
        /// Add the component to the underlying data store.
        /// </summary>
        /// <returns> Result </returns>
        //-------------------------------------------------------------------
        public override Result Add()
        {
            Result ret = Result.Success;

            // If the transaction cannot begin, its failing result is returned and AddInternal is
            // never called.
            ret = BeginTransaction(AddSavePoint);

            if (ret.IsSuccess == true)
            {
                try
                {
                    ret = AddInternal();
                    if (ret.IsSuccess == true)
                    {
                        // The commit result replaces the success from AddInternal, so a failed
                        // commit is what the caller sees.
                        ret = CommitTransaction(AddSavePoint);
                    }
                    else
                    {
                        // The rollback result is added to the failure from AddInternal, so the
                        // caller sees the original failure as well as the rollback outcome.
                        ret = ret.Add(RollBackTransaction(AddSavePoint));
                    }
                }
                catch (Exception ex)
                {
                    // ret still holds the last result assigned before the throw. If
                    // CommitTransaction threw, for example, ret is AddInternal's success, and the
                    // rollback and error results are added to it.
                    ret = ret.Add(RollBackTransaction(AddSavePoint));
                    // Retry severity marks the failure as one the caller may try again, and the
                    // caught exception travels with the result.
                    ret = ret.Add(new Result(Messages.COMPONENT_ADDFAILED, ResultSeverity.Retry, ex));
                }
            }

            return ret;
        }

        //-------------------------------------------------------------------
        /// <summary>
        /// Delete this component from the underlying data store.
        /// </summary>
        /// <returns> Result </returns>
        //-------------------------------------------------------------------
        public override Result Delete()
        {
            Result ret = Result.Success;

            // This follows the same begin, commit or roll back sequence as Add, under the delete
            // save point.
            ret = BeginTransaction(DeleteSavePoint);

            if (ret.IsSuccess == true)
            {
                try
                {
                    ret = DeleteInternal();
                    if (ret.IsSuccess == true)
                    {
                        ret = CommitTransaction(DeleteSavePoint);
                    }
                    else
                    {
                        // A failed delete keeps its own result, and the rollback result is added
                        // to it.
                        ret = ret.Add(RollBackTransaction(DeleteSavePoint));
                    }
                }
                catch (Exception ex)
                {
                    ret = ret.Add(RollBackTransaction(DeleteSavePoint));
                    // An exception from DeleteInternal or from the commit rolls back, then adds a
                    // Retry result carrying the exception.
                    ret = ret.Add(new Result(Messages.COMPONENT_DELETEFAILED, ResultSeverity.Retry, ex));
                }
            }

            return ret;
        }

        //-------------------------------------------------------------------
        /// <summary>
        /// Save the existing values of this component to the underlying data store.
        /// </summary>
        /// <returns> Result </returns>
        //-------------------------------------------------------------------
        public override Result Update()
        {
            Result ret = Result.Success;

            // This follows the same transaction sequence as Add and Delete, under the update save
            // point.
            ret = BeginTransaction(UpdateSavePoint);

            if (ret.IsSuccess == true)
            {
                try
                {
                    ret = UpdateInternal();
                    if (ret.IsSuccess == true)
                    {
                        ret = CommitTransaction(UpdateSavePoint);
                    }
                    else
                    {
                        // A failed update keeps its own result, and the rollback result is added
                        // to it.
                        ret = ret.Add(RollBackTransaction(UpdateSavePoint));
                    }
                }
                catch (Exception ex)
                {
                    ret = ret.Add(RollBackTransaction(UpdateSavePoint));
                    // An exception from UpdateInternal or from the commit rolls back, then adds a
                    // Retry result carrying the exception.
                    ret = ret.Add(new Result(Messages.COMPONENT_UPDATEFAILED, ResultSeverity.Retry, ex));
                }
            }

            return ret;
        }
    }
}
