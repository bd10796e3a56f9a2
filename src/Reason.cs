/*
 * Reason codes are saved, removed and changed here, each inside its own transaction. Add, Delete
 * and Update each begin a transaction under a fixed savepoint name and call the matching internal
 * operation. They commit on success and roll back on failure. If an exception is thrown, they also
 * roll back and add an error message that carries the exception. All outcomes are returned as a
 * Result rather than thrown.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.AssetValuation
{
	/// <summary>
	/// Represents a single Reason code. 
	/// </summary>
#pragma warning disable 1591
	[Serializable()]
	public class Reason : ReasonBase, IReason
	{
		#region Constructor

		/// <summary>
		/// Constructor
		/// </summary>
		///<include file='DataMemberDoc.xml' path='Reason/Constructor/*'/>
		public Reason() : base()
		{
		}

        /// <summary>
        ///  Initializes a new instance of the <see cref="Reason"/> class. 
        /// </summary> 
        /// <param name="info"> <para type="syntax">required</para> Serialization info. </param> 
        /// <param name="context"> <para type="syntax">required</para> Serialization context. </param> 
        public Reason(SerializationInfo info, StreamingContext context) : base(info, context)
        {   

        }		
		#endregion

		#region Constants

        /// <summary>
        /// Each operation passes one savepoint name to begin, commit and rollback, so all three
        /// calls address the same transaction scope.
        /// </summary>
        private const string AddSavePoint    = "A_323313518299391_11";
        private const string DeleteSavePoint = "D_323313518299391_11";
        private const string UpdateSavePoint = "U_323313518299391_11";

		#endregion

		#region Public methods

		/// <summary>
		/// Adds a new Reason
		/// </summary>
		///<include file='DataMemberDoc.xml' path='Reason/Add/*'/>
		public override Result Add()
		{
            Result RetCode = Result.Success;

            // If the transaction cannot begin, no insert is attempted and that failure is returned
            // unchanged.
            RetCode = BeginTransaction(AddSavePoint);
            if (RetCode.IsSuccess)
            {
                try
                {
                    RetCode = AddInternal();

                    if (RetCode.IsSuccess)
                    {
                        RetCode = CommitTransaction(AddSavePoint);
                    }
                    else
                    {
                        // The rollback result is added to the failing result, so the caller sees
                        // both the cause and how the rollback went.
                        RetCode = RetCode.Add(RollBackTransaction(AddSavePoint));
                    }
                }
                catch (Exception eException)
                {
                    // RetCode still holds its last value here: the begin result, or the insert
                    // result if the throw came later. The rollback outcome and the error are
                    // appended to that value.
                    RetCode = RetCode.Add(RollBackTransaction(AddSavePoint));
                    RetCode = RetCode.Add(new Result(Messages.COMPONENT_ADDFAILED, ResultSeverity.Error, eException));
                }
		    }

			// The exception is not rethrown, so callers must check IsSuccess on the returned
			// Result.
			return RetCode;
		}

		/// <summary>
		/// Deletes Reason
		/// </summary>
		///<include file='DataMemberDoc.xml' path='Reason/Delete/*'/>
		public override Result Delete()
		{
            Result RetCode = Result.Success;

            // This follows the same order as Add: begin, delete, then commit or roll back.
            RetCode = BeginTransaction(DeleteSavePoint);
            if (RetCode.IsSuccess)
            {
                try
                {
                    RetCode = DeleteInternal();

                    if (RetCode.IsSuccess)
                    {
                        RetCode = CommitTransaction(DeleteSavePoint);
                    }
                    else
                    {
                        RetCode = RetCode.Add(RollBackTransaction(DeleteSavePoint));
                    }
                }
                catch (Exception eException)
                {
                    RetCode = RetCode.Add(RollBackTransaction(DeleteSavePoint));
                    // COMPONENT_DELETEFAILED tells this failure apart from add and update
                    // failures, which otherwise follow identical paths.
                    RetCode = RetCode.Add(new Result(Messages.COMPONENT_DELETEFAILED, ResultSeverity.Error, eException));
                }
            }

			return RetCode;
		}

		/// <summary>
		/// Updates Reason
		/// </summary>
		///<include file='DataMemberDoc.xml' path='Reason/Update/*'/>
		public override Result Update()
		{
            Result RetCode = Result.Success;

            // This follows the same order as Add and Delete, under the update savepoint.
            RetCode = BeginTransaction(UpdateSavePoint);
            if (RetCode.IsSuccess)
            {
                try
                {
                    RetCode = UpdateInternal();
             
                    if (RetCode.IsSuccess)
                    {
                        RetCode = CommitTransaction(UpdateSavePoint);
                    }
                    else
                    {
                        // A failed update is rolled back before returning, so none of its changes
                        // are committed.
                        RetCode = RetCode.Add(RollBackTransaction(UpdateSavePoint));
                    }
                }
			    catch (Exception eException)
                {
			        RetCode = RetCode.Add(RollBackTransaction(UpdateSavePoint));
                    // COMPONENT_UPDATEFAILED is attached together with the caught exception, so
                    // the cause reaches the caller.
                    RetCode = RetCode.Add(new Result(Messages.COMPONENT_UPDATEFAILED, ResultSeverity.Error, eException));
                }
			}

			return RetCode;
		}
		#endregion
	} // end of Reason
#pragma warning restore 1591
}
