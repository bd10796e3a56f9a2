using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.BatchManager.BatchTasks;
using Welririx.Core.BatchProcessing;
using Welririx.Core.Business;
using Welririx.Core.ConfigurationNew.Derived.AssetManagement;
using Welririx.Core.Data;
using Welririx.Resources;
using ComponentBatchFlags=Welririx.Core.Business.ComponentBatchFlags;
using CDBProvider = Welririx.Core.Data.CDBProvider;

namespace Welririx.AssetManagement.AssetValuation
{
	/// <summary>
	/// Batch job that undoes a valuation run. All deletes and resets share one provider
	/// transaction, so a failure at any step rolls back the whole run.
	/// </summary>
	public class AssetValuationRollback : AssetValuationRun, IBatchProcess
	{
		public AssetValuationRollback() {}

		public AssetValuationRollback(IAccessUser oUser, Welririx.Core.Data.CDBProvider oProvider)
		{
			m_User		= oUser;
			m_Provider	= oProvider;
		}
		
		#region IBatchProcess Members

		/// <summary>
		/// runs
		/// </summary>
		/// <param name="oTaskRun"></param>
		/// <returns></returns>
		public Result Run(IWelririxBatchTask oTaskRun)
		{
			Result oResult = Welririx.Core.Result.Success;
			// A provider and user given to the constructor take precedence; otherwise both come
			// from the scheduled task.
			if(m_Provider == null)
				m_Provider = oTaskRun.Schedule.GetProvider();
			if(m_User == null)
				m_User = oTaskRun.User;
			// These batch flags are set on the user before any component is created, so every
			// component created later in this run carries them.
			m_User.BatchFlags         = Core.Business.ComponentBatchFlags.CanSuppressResourcedErrors | Core.Business.ComponentBatchFlags.CanSuppressKnownWorkManagementErrors | Core.Business.ComponentBatchFlags.CanSuppressChildren | Core.Business.ComponentBatchFlags.CanWriteToDB | Core.Business.ComponentBatchFlags.CanSuppressEvents | Core.Business.ComponentBatchFlags.CanSuppressModifiedBy | Core.Business.ComponentBatchFlags.CanSuppressProvenance | Core.Business.ComponentBatchFlags.CanSuppressActivityScheduling;

			try
			{
				//Begin Transaction 
				m_Provider.BeginTransaction();
				
				XmlSerializer oXmlBatchSerializer = new XmlSerializer(typeof(AssetValuationRollbackBatchConfig));
				// The task condition holds the XML form of AssetValuationRollbackBatchConfig; if
				// it names a different root type, Deserialize throws and the catch below rolls
				// back.
				StringReader oXmlConditionString = new StringReader(oTaskRun.Schedule.Task.Condition.ToString());
				AssetValuationRollbackBatchConfig oAssValRollbackConfig = oXmlBatchSerializer.Deserialize(oXmlConditionString) as AssetValuationRollbackBatchConfig;

				AssetValuationFunctions oFunct = new AssetValuationFunctions(m_User);

				IAssetValuationRun oRun = (IAssetValuationRun)ServerApplication.NewComponent("Welririx.AssetManagement.AssetValuation.AssetValuationRun", m_User);
				oRun.AssetValuationRunNumberKey = oAssValRollbackConfig.AssetValuationRunKey;
				
				//load from oRun  from db
				oResult = oRun.LoadByKey();
				
				// A failed load is raised as an exception so the generic catch adds error 21 and
				// rolls back.
				if (!oResult.IsSuccess)
				{
					throw new ApplicationException("An error occurred while attempting to load the Asset Valuation Run: " + 
						oAssValRollbackConfig.AssetValuationRunKey.ToString() + "\n\n" + oResult.Description);
				}

				// If rollback is not possible, nothing is deleted, and the failing result leads to
				// the rollback below.
				oResult = oFunct.Validation.IsRollBackPossible(oRun);

				if (oResult.IsSuccess)
				{
					if(oRun.RunType == AssValRunType.Depreciation || oRun.RunType == AssValRunType.HistoricalDepreciation)
					{
						//Delete ValuationDepreciations and update Revaluations
						oResult += DeleteDeprecRunRecords(oRun, oFunct);
					}
				
					// Run types are checked separately; a type in neither list deletes no child
					// records but still reaches the run delete.
					if( oRun.RunType == AssValRunType.Revaluation || oRun.RunType == AssValRunType.HistoricalRevaluation
							|| oRun.RunType == AssValRunType.Impairment)
					{
						//Delete the Revaluations of this run
						oResult += DeleteRevalRunRecords(oRun);
					}
					
					// The run record is deleted only after its child records were all removed or
					// reset.
					if( oResult.IsSuccess == true )  //dont delete if not everything was deleted properly
					{
						//Delete the run
						oResult += oRun.Delete();
						//if its not group 1 (AssetValuationGroupKey==1 is the default one) then reset the group's last run property
						if (oResult.IsSuccess == true && oRun.AssValGrpKey.AssetValuationGroupKey > 1 )  //applies to impairments and valuation groups
						{
							IAssetValuationGroup oAssetValuationGroup = oRun.AssValGrpKey;
							IAssetValuationRunCollection oGroupRuns = (IAssetValuationRunCollection)ServerApplication.NewComponent("Welririx.AssetManagement.AssetValuation.AssetValuationRunCollection", m_User);
							oGroupRuns.AssValGrpKey = oRun.AssValGrpKey.AssetValuationGroupKey;
							oGroupRuns.SetOrderBy("RevalDepreDate", OrderByDirection.DESC, "AssetValuationRunNumberKey", OrderByDirection.DESC);
							oGroupRuns.Load();
							if (oGroupRuns.Count > 0)
								oAssetValuationGroup.LastAssetValuationRun = ((IAssetValuationRun)oGroupRuns[0]).AssetValuationRunNumberKey;
							else
								oAssetValuationGroup.LastAssetValuationRun = 1;
							oAssetValuationGroup.Update();
						}
					}
				}

				// Commit or rollback depends on the combined result of every step above.
				if(oResult.IsSuccess)
				{
					oResult+= m_Provider.Commit();
				}
				else
				{
					oResult+= m_Provider.Rollback();
				}
			}
			catch(DepreciationCriticalException oDEx)
			{
				oResult += oDEx.InnerResult;
				oResult+= m_Provider.Rollback();
			}
			catch(Exception oEx)
			{
				oResult += new Result(this, 21L, ResultSeverity.Critical, "Error occurred trying to rollback a run.", oEx);
				oResult+= m_Provider.Rollback();
			}
			
			return oResult;
		}
		
		/// <summary>
		/// Deletes the Revaluations of a run
		/// </summary>
		/// <param name="oAssValRun"></param>
		/// <returns></returns>
		private Result DeleteRevalRunRecords(IAssetValuationRun oAssValRun)
		{
			Result oResult = Result.Success;

			//Delete All Revaluation that are part of this run
			foreach(IRevaluation oRev in oAssValRun.Revaluations)
			{
				// Stops at the first failed delete; the returned result is that failure, and the
				// caller rolls back.
				oResult = oRev.Delete();
				if(!oResult.IsSuccess)
					break;
			}           
			return oResult;
		}

		private Result DeleteDeprecRunRecords(IAssetValuationRun oAssValRun, AssetValuationFunctions oAssValFunct)
		{
			Result oResult = Result.Success;
			IAssetValuation oAssVal = null;
			
			//Get the asset valuation of the run's depreciation for the default group (AssetValuationGroupKey==1 is the default one)
			if (oAssValRun.AssValGrpKey.AssetValuationGroupKey == 1)
			{
				IValuationDepreciation oAssDeprec = (IValuationDepreciation) oAssValRun.Depreciations[0];
				oAssVal = oAssDeprec.Valuation;
			}

            // Depreciations are removed with direct SQL in batches; see
            // DeleteAllDepreciationsOfRun.
            oResult = this.DeleteAllDepreciationsOfRun(oAssValRun);

            //Reset all Revaluation records that were in this Depreciation run
            Welririx.Core.Data.DBOperativeCollection oCollection = new Welririx.Core.Data.DBOperativeCollection();
            // Revaluations that were journalled by this run are unlinked by clearing their journal
            // date and run.
            oCollection.Add(new IDOperativeByCommonID("AssetManagement.AssetValuation", "Revaluation.JournalValuationRun", ComparisonOperator.Equal, oAssValRun.AssetValuationRunNumberKey));

            IRevaluationCollection oRevals = (IRevaluationCollection)ServerApplication.NewComponent("Welririx.AssetManagement.AssetValuation.RevaluationCollection", m_User);
            oRevals.AutoPage = false;
            oRevals.MaxRecords = 0;
            // The load result is combined with the depreciation delete result, so a failure there
            // is carried past this point.
            oResult += oRevals.Load(null, oCollection);
            foreach (IRevaluation oReval in oRevals)
            {
                oReval.JournalDate = NullDefault.DateTimeDefault;
                oReval.JournalValuationRun = NullDefault.IntDefault;
                oResult += oReval.Update();
            }

              
			IAssetValuationJournalCollection oAssValJourCol =  null;
			if(oResult.IsSuccess)
			{
                            //Remove the Journals of this run
                            oCollection = new Welririx.Core.Data.DBOperativeCollection();
                            oCollection.Add(new IDOperativeByCommonID("AssetManagement.AssetValuation", "AssetValuationJournal.AssValRunKey", ComparisonOperator.Equal, oAssValRun.AssetValuationRunNumberKey));
                            oAssValJourCol = (IAssetValuationJournalCollection)ServerApplication.NewComponent("Welririx.AssetManagement.AssetValuation.AssetValuationJournalCollection", m_User);
                            oResult = oAssValJourCol.Load(null, oCollection);	
			}

			if(oResult.IsSuccess)
			{
                            foreach (IAssetValuationJournal oAssValJour in oAssValJourCol)
                            {
                                oResult += oAssValJour.Delete();
                                if (!oResult.IsSuccess)
                                    break;
                            }
			}

			
			//Detach the Journal Details from this run
			Welririx.Core.Data.DBOperativeCollection oOpCollectionForAVJD =  null;
                        if(oResult.IsSuccess)
                        {
                            oOpCollectionForAVJD = new Welririx.Core.Data.DBOperativeCollection();
                            oOpCollectionForAVJD.Add(new IDOperativeByCommonID("AssetManagement.AssetValuation", "AssetValuationJournalDetails.AssValRunKey", ComparisonOperator.Equal, oAssValRun.AssetValuationRunNumberKey));
 					
                            IAssetValuationJournalDetailsCollection oAssValJourDetailsCol =  null;
                            oAssValJourDetailsCol = (IAssetValuationJournalDetailsCollection)ServerApplication.NewComponent("Welririx.AssetManagement.AssetValuation.AssetValuationJournalDetailsCollection", m_User);
                            oResult += oAssValJourDetailsCol.Load(null, oOpCollectionForAVJD);
                            if (oResult.IsSuccess)
                            {
                                foreach (IAssetValuationJournalDetails oAssValJournDetail in oAssValJourDetailsCol)
                                {
                                    // Journal details are not deleted but moved to run key 1,
                                    // detaching them from this run.
                                    oAssValJournDetail.AssValRunKey.AssetValuationRunNumberKey = 1;
                                    oResult += oAssValJournDetail.Update();
                                    if (!oResult.IsSuccess)
                                        break;
                                }
                            }
                        }

                        if (oResult.IsSuccess)
                        {
                            //Set JournalDTTM to Null
                            oAssValRun.JournalDTTM = System.DateTime.MinValue;
                            oResult += oAssValRun.Update();

                            // The default group restores the one valuation taken from the first
                            // depreciation; other groups restore every valuation in the group.
                            if (oAssValRun.AssValGrpKey.AssetValuationGroupKey == 1)
                            {
                                //Restore Original History from when the Run was created
                                oResult += RestoreFromHistory(oAssVal, oAssValRun, oAssValFunct);
                            }
                            else  //Restore all assets in group
                            {
                                foreach (IAssetValuationGroupItem oAssValGrpItm in oAssValRun.AssValGrpKey.AssetValuationGroupAssetValuations)
                                {
                                    oAssVal = oAssValGrpItm.AssetValuation;
                                    oResult += RestoreFromHistory(oAssVal, oAssValRun, oAssValFunct);
                                    if (!oResult.IsSuccess)
                                        break;
                                }
                            }
                            //Update Valuation History by setting the run to state rolled back, only if the restore was successful
                            if( oResult.IsSuccess )
                            {
                                oResult += oAssValFunct.History.UpdateHistorySetRunToRolledBack(oAssValRun);
                            }
                        }
			
			return oResult;
		}

		private Result RestoreFromHistory(IAssetValuation oAV, IAssetValuationRun oAssValRun, AssetValuationFunctions oAssValFunct)
		{
			Result oResult = Result.Success;
			IValuationHistory oValHistory = null;

			//Get the last History Snapshot of the Valuation that is not rolled back and is from before the run was calced
			oResult = oAssValFunct.History.GetPreviousHistoryByAssetValuationAndRun(oAV, oAssValRun, ref oValHistory);

			//Restore the History with the Update to the Asset Valuation (this also updates entity history)
			if(oResult.IsSuccess && oValHistory != null)
			{
				oAssValFunct.History.RestoreAssetValuationHistory(oValHistory, true);
			}

			return oResult;
		}

		//revert an asset back to the asset state before the start of the accounting period of the calcthrudate
		private Result RestoreFromHistory(IAssetValuation oAV, AssetValuationFunctions oAssValFunct, IAccountingPeriodCollection oAllAccountingPeriods, DateTime calcThroughDate)
		{
			Result oResult = Result.Success;
			
			//get the Acc Period of the CalcThrough date.
			IAccountingPeriod oInitAcctPeriod = oAssValFunct.Period.GetAccountPeriodByDate(calcThroughDate, oAllAccountingPeriods, false);
			//the history just before the start of that period is the one to restore.
			IValuationHistory oValHistory = oAssValFunct.History.GetLastHistoryBeforeStartOfPeriod(oAV, oInitAcctPeriod.StartDate);


			//Restore the History with the Update to the Asset Valuation (this also updates entity history)
			if (oValHistory != null)
			{
				oAssValFunct.History.RestoreAssetValuationHistory(oValHistory, true);
			}
			else
			{
				// A missing snapshot is raised as an exception rather than returned as a result.
				throw new System.ApplicationException("An error occurred while attempting to load the history record.");
			}
			return oResult;
		}

		public Result DeleteAllDepreciationsOfRun(IAssetValuationRun oAssValRun)
		{
			Result oResult = Result.Success;
			string sql;
			// Do the Delete's In Batches of AssetValuation AssetManagement Config Value RollbackBatchSize
			StringBuilder batchIDs = new StringBuilder();
			int j = 0;
			// Each entry is a comma-separated list of up to RollbackBatchSize keys; e.g. 5 keys
			// with batch size 2 give "a, b", "c, d" and "e".
			var sqlDeleteDeprStmts = new System.Collections.Generic.List<string>();
			DBOperativeCollection oCollection = new Welririx.Core.Data.DBOperativeCollection();
			oCollection.Add(new IDOperativeByCommonID("AssetManagement.AssetValuation", "ValuationDepreciation.AssetValuationRun", ComparisonOperator.Equal, oAssValRun.AssetValuationRunNumberKey));
			IValuationDepreciationCollection oDeprs = (IValuationDepreciationCollection)ServerApplication.NewComponent("Welririx.AssetManagement.AssetValuation.ValuationDepreciationCollection", m_User);
			oDeprs.AutoPage = false;
			oDeprs.MaxRecords = 0;
			oResult = oDeprs.Load(null, oCollection);

			AssetManagementConfig oAssMgmtConfig = (AssetManagementConfig)ServerApplication.ConfigContext.GetConfig("AssetManagement");
        	int iBatchSize = oAssMgmtConfig.AssetValuation.RollbackBatchSize;
			foreach (IValuationDepreciation oDepr in oDeprs)
			{
				batchIDs.AppendFormat("{0}, ", oDepr.DepreciationKey);
				j++;
				if (j == iBatchSize) //at max batch size then delete them now
				{
					// Removes the trailing ", " (2 characters) left by the last AppendFormat.
					if (!string.IsNullOrEmpty(batchIDs.ToString()))
						batchIDs = batchIDs.Remove(batchIDs.Length - 2, 2);
					sqlDeleteDeprStmts.Add(batchIDs.ToString());
					j = 0;
					batchIDs = new StringBuilder();
				}
			}

			//remove the last comma.
			if (!string.IsNullOrEmpty(batchIDs.ToString()))
			{
				batchIDs = batchIDs.Remove(batchIDs.Length - 2, 2);
				sqlDeleteDeprStmts.Add(batchIDs.ToString());
			}

			foreach (string delSQL in sqlDeleteDeprStmts)
			{
				// After the first failed batch, the remaining batches are skipped.
				if (oResult.IsSuccess)
				{
					sql = string.Format("DELETE AssetManagement_AssetValuation.ASSDEPRE WHERE DEPRECKEY in ({0})", delSQL);
					oResult += DataServices.ExecSQLNonSelect(m_Provider, sql);
				}
			}
            return oResult;
		}

		/// <summary>
		/// Halts the process of the running batch
		/// </summary>
		/// <param name="p_TaskRunner">Task</param>
		/// <returns>Result</returns>
		public Result Halt(IWelririxBatchTask p_TaskRunner) 
		{
			Result oResult = Result.Success;
			// Only sets the flag; Run does not read it, so a halt does not stop work already in
			// progress.
			m_bIsCancelled = true;
			return oResult;
		}

		/// <summary>
		/// Called when the Batch is about to time out
		/// </summary>
		/// <param name="p_TaskRunner">Task</param>
		/// <returns>Result</returns>
		public Result TimeExpired(IWelririxBatchTask p_TaskRunner) 
		{
			Result oResult = Result.Success;
			oResult = Halt(p_TaskRunner);
			return oResult;
		}
		#endregion

		
		private IAccessUser			m_User;
		private Welririx.Core.Data.CDBProvider		m_Provider;
		private bool		m_bIsCancelled;
	}
}
