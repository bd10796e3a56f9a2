using System;
using System.Data;
using System.Text;

using Welririx.AssetManagement.AssetValuation.BatchProcesses.MovementDataGeneration;
using Welririx.Core;
using Welririx.Core.BatchManager.BatchTasks;
using Welririx.Core.BatchManager.Generation;
using Welririx.Core.BatchProcessing;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.AssetValuation
{
    /// <summary>
    /// The MovementDataRun class models a data row in the MovementDataRun database table.
    /// </summary>
    [Serializable]
    public class MovementDataRun : MovementDataRunBase, IMovementDataRun, IBatchProcess
    {
        /// <summary>
        /// Each save point name is used both to begin and to end its own transaction, so Add,
        /// Delete and Update each commit or roll back only the work they started.
        /// </summary>
        const string AddSavePoint = "A_323313263540261_11";
        const string DeleteSavePoint = "D_323313263540261_11";
        const string UpdateSavePoint = "U_323313263540261_11";

        private MovementDataGenerator _movementDataRunProcess;

        /// <summary>
        /// These defaults apply only until StartMovementDataRun reads the task's thread count and
        /// batch size; a deletion run never overwrites them.
        /// </summary>
        private short _threads = 2;
        private Int32 _batchSize = 1000;

        public MovementDataRun() : base()
        {
        }

        public MovementDataRun(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
              : base(info, context)
        {
        }		
        
        public override Result Add()
        {
            // Override the Add method to perform custom actions while adding your component.

            Result result = Result.Success;

            // If the transaction cannot be opened, AddInternal is never called and the failed
            // begin result is returned.
            result = BeginTransaction(AddSavePoint);

            if (result.IsSuccess)
            {
                try
                {
                    // Call the internal add method.
                    result = AddInternal();

                    if (result.IsSuccess)
                    {
                        result = CommitTransaction(AddSavePoint);
                    }
                    else
                    {
                        // The rollback result is merged into the failure result, so both the
                        // original error and any rollback error reach the caller.
                        result = result.Add(RollBackTransaction(AddSavePoint));
                    }
                }
                catch(Exception addException) 
                {
                    // An exception is reported as error 2031 after the rollback, so a rollback
                    // failure shows up alongside the exception.
                    result = result.Add(RollBackTransaction(AddSavePoint));
                    result = result.Add(new Result(Messages.COMPONENT_ADDFAILED, ResultSeverity.Error, addException));
                }
            }

            return result;
        }

        public override Result Delete()
        {
            // Override the Delete method to perform custom actions while deleting your component.

            Result result = Result.Success;

            result = BeginTransaction(DeleteSavePoint);

            if (result.IsSuccess)
            {
                try
                {
                    // Call the internal delete method.
                    result = DeleteInternal();

                    if (result.IsSuccess)
                    {
                        result = CommitTransaction(DeleteSavePoint);
                    }
                    else
                    {
                        result = result.Add(RollBackTransaction(DeleteSavePoint));
                    }
                }
                catch (Exception deleteException)
                {
                    result = result.Add(RollBackTransaction(DeleteSavePoint));
                    // Delete reports exceptions as 2033, while Add uses 2031 and Update uses 2032.
                    result = result.Add(new Result(Messages.COMPONENT_DELETEFAILED, ResultSeverity.Error, deleteException));
                }
            }

            return result;
        }

        public override Result Update()
        {
            // Override the Update method to perform custom actions while updating your component.

            Result result = Result.Success;

            result = BeginTransaction(UpdateSavePoint);

            if (result.IsSuccess)
            {
                try
                {
                    // Call the internal update method.
                    result = UpdateInternal();

                    if (result.IsSuccess)
                    {
                        result = CommitTransaction(UpdateSavePoint);
                    }
                    else
                    {
                        result = result.Add(RollBackTransaction(UpdateSavePoint));
                    }
                }
                catch (Exception updateException)
                {
                    result = result.Add(RollBackTransaction(UpdateSavePoint));
                    result = result.Add(new Result(Messages.COMPONENT_UPDATEFAILED, ResultSeverity.Error, updateException));
                }
            }

            return result;
        }


        /// <summary>
        /// Start the background process based on batch task.
        /// TaskType "1" is the movement data creation run.
        /// TaskType "2" is the movement data deletion run.
        /// </summary>
        /// <param name="batchTask">The task manager calling the run task.</param>
        /// <returns>The success or failure of the run.</returns>
        public Result Run(IWelririxBatchTask batchTask)
        {
            var result = Result.Success;

            // A movement data creation run
            if(batchTask.Schedule.Task.TaskType == "1")  
            {
                result += StartMovementDataRun(batchTask);
            }
            // A movement data deletion run
            else if (batchTask.Schedule.Task.TaskType == "2")
            {
                result += StartMovementDataDeleteRun(batchTask);
            }

            return result;
        }


        /// <summary>
        /// TimeExpired tells the batch generator that your background process has ran out of time
        /// and you need to perform any cleanup.  You should set the records that are waiting to be
        /// run to expired here, but you must let any unit of work that is currently running to
        /// complete for safety.
        /// </summary>
        /// <param name="p_TaskRunner">The task manager calling the run task.</param>
        /// <returns>The success or failure of the generator.</returns>
        public Result TimeExpired(IWelririxBatchTask p_TaskRunner)
        {
            Result result = Result.Success;
            return result;
        }

        /// <summary>
        /// Halt message will be called if the batch process is told to abort.  You
        /// must write to software to abort immediately when this message is received.
        /// </summary>
        /// <param name="batchTask">The task manager calling the run task.</param>
        /// <returns>The success or failure of the run.</returns>
        public Result Halt(IWelririxBatchTask batchTask)
        {
            Result result = Result.Success;
            return result;
        }

        private Result StartMovementDataRun(IWelririxBatchTask batchTask)
        {
            Result result = Result.Success;

            try
            {
                MovementDataConfig movementCondition = batchTask.Schedule.Task.GetCondition<MovementDataConfig>();
                _threads = batchTask.Schedule.Task.GetThreadCount();
                _batchSize = batchTask.Schedule.Task.GetBatchSize();
                // This saves the run row through Add, so MovementDataRunKey is set before
                // generation starts and can be written back as the task's run number.
                result += SetMovementRunCondition(movementCondition, batchTask.User, batchTask.Schedule.ScheduleKey);
                if (result.IsSuccess)
                {
                    result += InitiateMovementDataRun();
                }
            }
            catch (ResultException rex)
            {
                result += rex.Result;
            }
            catch (Exception ex)
            {
                // Only exceptions that are not ResultException are wrapped as error
                // 323313263549999; a ResultException keeps its own result.
                result += new Result(this, 323313263549999, ResultSeverity.Error, ex);
            }
            finally
            {
                // The generator is stopped whether generation succeeded, failed or threw. It is
                // null when SetMovementRunCondition failed, since it is created only after that
                // step.
                if (_movementDataRunProcess != null)
                {
                    _movementDataRunProcess.Stop();
                }
                // The run number and task update are written even when the run failed, so a failed
                // run still points the task at its row.
                batchTask.Schedule.Task.RunNumber = MovementDataRunKey.ToString();
                // The task update result is added to the run result, so a failed task update fails
                // the whole run.
                result += batchTask.Schedule.Task.Update();
            }

            return result;
        }

        private Result InitiateMovementDataRun()
        {
            Result result = Result.Success;
            try
            {
                this._movementDataRunProcess = new MovementDataGenerator(this, this._threads, this._batchSize);
                this._movementDataRunProcess.Generate();
                // Generate does not return a result; its outcome is taken from
                // LastInvocationResult after it finishes.
                result += this._movementDataRunProcess.LastInvocationResult;

                // This returns early on success; the return after the catch is reached only when
                // an exception was caught.
                return result;
            }
            catch (Exception ex)
            {
                result += new Result(this, 323313263549998, ResultSeverity.Error, ex);
            }

            return result;
        }

        /// <summary>
        /// Execute movement data deletion.
        /// </summary>
        private Result StartMovementDataDeleteRun(IWelririxBatchTask batchTask)
        {
            Result result = Result.Success;

            try
            {
                // No thread count or batch size is read here, so BatchSize stored on a deletion
                // run keeps the field default of 1000.
                MovementDataConfig movementCondition = batchTask.Schedule.Task.GetCondition<MovementDataConfig>();

                result += SetMovementRunCondition(movementCondition, batchTask.User, batchTask.Schedule.ScheduleKey);
                if (result.IsSuccess)
                {
                    result += DeleteMovementData();

                    if (result.IsSuccess)
                    {
                        // EndDateTime and NumberDeleted are saved by this second Update, so a
                        // failed delete leaves the row with only its start time.
                        this.EndDateTime = DateTime.Now;
                        result += Update();
                    }
                }
            }
            catch(Exception exception)
            {
                result += new Result(this, 323313263549997, ResultSeverity.Error, exception);
            }

            return result;
        }

        /// <summary>
        /// Setup the movement data run based on the conditions criteria.  Resulting in
        /// the MovementDataRun that can be submitted to the batch framework to execute.
        /// </summary>
        private Result SetMovementRunCondition(MovementDataConfig movementCondition, Core.AccessControl.IAccessUser accessUser, int scheduleKey)
        {
            Result result = Result.Success;

            // StartDateTime is set before Add, so the row saved at the start of the run already
            // holds its start time.
            this.StartDateTime = DateTime.Now;
			
            this.BookID.Code = movementCondition.BookID;
            this.DeleteFromDate = movementCondition.DeleteFromDate;
            this.AssetValuation.ValuationKey = movementCondition.ValuationNumber;
            this.AssetValuationGroup.AssetValuationGroupKey = movementCondition.ValuationGroup;

            this.Schedule.ScheduleKey = scheduleKey;

            // The record stores the employee of the user who started the task.
            this.InitiatedBy = accessUser.Employee;
            this.BatchSize = _batchSize;

            // Add commits in its own transaction, so the run row stays even if the later
            // generation or deletion fails.
            result += Add();

            return result;
        }


        /// <summary>
        /// Delete the movement data corresponding to movement data run.
        /// </summary>
        Result DeleteMovementData()
        {
            Result result = Result.Success;

            int count = 0;
            DBStmtAndAll sqlstatement = GetDeleteSQLStatement();
            // count receives the number of rows affected by the DELETE and is stored only when the
            // statement succeeds.
            result += DataServices.ExecSqlNonSelect(this.UserInfo.GetProvider(), sqlstatement, ref count);

            if (result.IsSuccess)
            {
                this.NumberDeleted = count;
            }

            return result;
        }

        /// <summary>
        /// Construct the appropriate sql delete statement depending on 
        /// the conditions supplied in movement data run.
        /// </summary>
        private DBStmtAndAll GetDeleteSQLStatement()
        {
            StringBuilder sqlString = new StringBuilder();
            DBParameterCollection parameters = new DBParameterCollection();
            sqlString.Append("DELETE FROM ASSETMANAGEMENT_ASSETVALUATION.ASSVALMOVEMENT WHERE EXISTS ( ");
            sqlString.Append("SELECT AV.ASSVALKEY FROM ASSETMANAGEMENT_ASSETVALUATION.ASSVALUE AV");

            // Keys of 1 or less count as "no filter" throughout, matching the key default of 1.
            // The group join is added only when a group filter will be applied, because
            // AG.GROUPKEY is referenced only under the same check.
            if (this.AssetValuationGroup.AssetValuationGroupKey > 1)
            {
                sqlString.Append(" INNER JOIN ASSETMANAGEMENT_ASSETVALUATION.ASSVALGRPASSVALUE AG ON AG.ASSVALKEY = AV.ASSVALKEY ");
            }
            // This correlates the EXISTS subquery with the row being deleted, so only movements
            // whose valuation matches every filter are removed.
            sqlString.Append(" WHERE ASSETMANAGEMENT_ASSETVALUATION.ASSVALMOVEMENT.ASSVALKEY = AV.ASSVALKEY");

            // An empty or whitespace book code means every book.
            if (!string.IsNullOrWhiteSpace(this.BookID.Code))
            {
                sqlString.Append(" AND AV.BOOKID = @BookID");
                parameters.Add(new DBParameter("@BookID", this.BookID.Code, DbType.String));
            }

            if (this.AssetValuation.ValuationKey > 1)
            {
                sqlString.Append(" AND AV.ASSVALKEY = @ValuationKey");
                parameters.Add(new DBParameter("@ValuationKey", this.AssetValuation.ValuationKey, DbType.Int32));
            }
            else
            {
                // Without a specific valuation, the condition ASSVALKEY > 1 still excludes key 1
                // and any lower keys. For example, ValuationKey 0 deletes movements for keys 2 and
                // above.
                sqlString.Append(" AND AV.ASSVALKEY > @ValuationKey");
                parameters.Add(new DBParameter("@ValuationKey", 1, DbType.Int32));
            }

            if (this.AssetValuationGroup.AssetValuationGroupKey > 1)
            {
                sqlString.Append(" AND AG.GROUPKEY = @AssetValuationGroupKey");
                parameters.Add(new DBParameter("@AssetValuationGroupKey", this.AssetValuationGroup.AssetValuationGroupKey, DbType.Int32));
            }

            if (DeleteFromDate > DateTime.MinValue)
            {
                // The closing parenthesis ends the EXISTS subquery. The date test applies to the
                // movement row itself, not to the valuation.
                sqlString.Append(") AND ASSETMANAGEMENT_ASSETVALUATION.ASSVALMOVEMENT.EFFECTIVEDTTM >= @DeleteFromDate");
                // The value is passed as DbType.Date, so the time part is not used and the whole
                // start day is included.
                parameters.Add(new DBParameter("@DeleteFromDate", DeleteFromDate, DbType.Date));
            }
            else
            {
                // With no start date (DateTime.MinValue), movements of every date that match the
                // other filters are deleted.
                sqlString.Append(")");
            }

            DBStmtAndAll statement = new DBStmtAndAll(sqlString.ToString(), parameters);
            return statement;
        }
    }// MovementDataRun class
}// namespace
