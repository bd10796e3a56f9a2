/*
 * Runs asset revaluation as a batch process and wraps this component's add, update and delete in
 * named transactions. Run reads the batch task's condition text as XML into a set of revaluation
 * configs and calls RunValuation for each, folding any failures into one result. RunValuation
 * works inside one provider transaction: it stamps the valuation run's start, creates and adds a
 * new Revaluation for each group item whose book code was selected, then completes the run with
 * its counts and commits, or rolls back. TimeExpired and Halt only set a flag.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.BatchManager.BatchTasks;
using Welririx.Core.Business;
using Welririx.Core.BatchProcessing;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.AssetValuation
{
	/// <summary>
	/// The *BASE component defines the base implementation of the Revaluation component.
	/// </summary>
	[Serializable()]
	public class Revaluation : RevaluationBase, IRevaluation, IBatchProcess
	{

		private bool m_HaltRenewProcess = false;

		/// <summary>
		/// Standard Constructor
		/// </summary>
		public Revaluation()
			: base()
		{
		}

		/// <summary>
		/// Deserialization constructor; all state restoration is left to the base class.
		/// </summary>
		public Revaluation(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public Result Run(IWelririxBatchTask oTaskRun)
		{
			
			Result Ret = Result.Success;
			// The condition text must deserialize to AssetRevaluationCollectionBatchConfig; any
			// other type makes arbcc null and Run returns success without revaluing anything.
			System.Xml.Serialization.XmlSerializer theSerializer = new System.Xml.Serialization.XmlSerializer(typeof(AssetRevaluationCollectionBatchConfig));
		
			System.IO.StringReader theReader = new System.IO.StringReader(oTaskRun.Schedule.Task.Condition.ToString());

			if (theReader != null)
			{
				//First, get the serialized configurations and iterate through the RevaluationBatchConfigCollection 
				AssetRevaluationCollectionBatchConfig arbcc = theSerializer.Deserialize(System.Xml.XmlReader.Create(theReader, new System.Xml.XmlReaderSettings { DtdProcessing = System.Xml.DtdProcessing.Prohibit, XmlResolver = null })) as AssetRevaluationCollectionBatchConfig;
				// These two carry failures across configs: message grows by one sentence per
				// failed config, and Resulttemp holds the most recent failure.
				Result Resulttemp=null;
				string message=null;
				if (arbcc != null)
				{
					
					//Execute the Revaluation of each individual AssetValuationGroup for each AssetRevaluationBatchConfig
					foreach (AssetRevaluationBatchConfig oBatchConfig in arbcc.configs)
					{
						//Run the revaluation for this configuration
						Ret = RunValuation(oBatchConfig);
						// On failure the group is loaded only to get its ID for the message, and
						// the run record is forced to Complete so it does not stay in progress.
						if (Ret.IsSuccess == false)
						{
							IAssetValuationGroup Avg = (IAssetValuationGroup)ServerApplication.NewComponent("Welririx.AssetManagement.AssetValuation.AssetValuationGroup", this.UserInfo);
							Avg.AssetValuationGroupKey = oBatchConfig.SelectedAssetValuationGroupKey;
							Avg.LoadByKey();
							message=message+" REVALUATION FOR "+Avg.AssetValuationGroupID+ " FAILED : "+Ret.Message;
							Resulttemp = Ret;
							//Update the Valuation Run Status to Complete and log out this error message
							IAssetValuationRun oRun = (IAssetValuationRun)ServerApplication.NewComponent("Welririx.AssetManagement.AssetValuation.AssetValuationRun", UserInfo);
							oRun.AssetValuationRunNumberKey  = oBatchConfig.AssetValuationRunKey;
							oRun.LoadByKey();
							oRun.StatusComplete = AssetValuationRunStatus.Complete;
							oRun.Update();

							//Log the error
							ServerApplication.LogEntry(Ret.Message);
						}
						// Once any config has failed, Ret is rebuilt from the last failure with
						// the accumulated message, so a later success cannot hide it. Example: A
						// fails, B succeeds; after B, Ret carries A's code and " REVALUATION FOR
						// <A's group ID> FAILED : <A's message>".
						if (Resulttemp!=null)
						{
							Ret=new Result(Resulttemp.Code,Resulttemp.Severity,message,Resulttemp.Exception);
						}

					}
				}
			}
			
			return Ret;
		}

		/// <summary>
		/// Reads the run key, group key, comma-separated book codes, method, value date and formula
		/// settings from ARBC. Every item is added under one transaction that is committed or
		/// rolled back as a whole.
		/// </summary>
		public Result RunValuation(AssetRevaluationBatchConfig ARBC)
		{
			Result Ret = Result.Success;
			int iSuccessfulRuns = 0;
			int iPotentialRuns = 0;

			try
			{
				this.GetProvider().BeginTransaction();

                //Load AssetValuationRun
                IAssetValuationRun oAssetValuationRun = (IAssetValuationRun)ServerApplication.NewComponent("Welririx.AssetManagement.AssetValuation.AssetValuationRun", UserInfo);
                oAssetValuationRun.AssetValuationRunNumberKey = ARBC.AssetValuationRunKey;
                oAssetValuationRun.LoadByKey();
                oAssetValuationRun.InitialBatchDTTM = DateTime.Now;
				// Mark this run as started.
                oAssetValuationRun.InitialRunddttm = DateTime.Now;

                // If no group item matches a selected book, Ret still holds this update's outcome,
                // and that decides commit or rollback below.
                Ret = oAssetValuationRun.Update();


                //Load up AssetValuationGroups with AssetValuationGroupKey
                IAssetValuationGroup iAssetValuationGroup = (IAssetValuationGroup)ServerApplication.NewComponent("Welririx.AssetManagement.AssetValuation.AssetValuationGroup", null, UserInfo);
                iAssetValuationGroup.AssetValuationGroupKey = ARBC.SelectedAssetValuationGroupKey;
                iAssetValuationGroup.LoadByKey();

				//Revalue the asset's books according to the books passed in as delimited string
                IAssetValuationGroupItemCollection iAssetValuationGroupItemCollection = iAssetValuationGroup.AssetValuationGroupAssetValuations;
                //Iterate through collection
                double eValue = 0;
                double mValue = 0;
                foreach (IAssetValuationGroupItem iAssetValuationGroupItem in iAssetValuationGroupItemCollection)
                {
                    // Both stay zero in this code, so each new revaluation starts with zero
                    // accumulated depreciation and market value.
                    eValue = 0; // we need to set these back to zero each iteration
                    mValue = 0;
                    IAsset iAsset = iAssetValuationGroupItem.AssetValuation.Asset;
                    IAssetValuation iAssetValuation = iAssetValuationGroupItem.AssetValuation;
                    
                    //Revalue only against the books that are passed in from the front end
                    //get codes as these are the values that get stored  in batchconfig
                    bool bFoundable = false;
					

                    // Codes are compared exactly, with no trimming. With "BK1,BK2" a valuation in
                    // book BK1 matches, but with "BK1, BK2" the second code is " BK2" and BK2 does
                    // not match.
                    foreach (string csInBookCode in ARBC.SelectedAssetValuationBookCodes.Split(','))
                    {
						if (iAssetValuation.BookID.Code == csInBookCode)
                        {
                            bFoundable = true;
                            break;
                        }
                    }

                    if (bFoundable)
                    {
                    	// Counts every matching item, including any later skipped because its
                    	// formula failed. Three matches with one formula failure give 3 potential
                    	// runs and 2 successful runs.
                    	iPotentialRuns++;

                        IRevaluation iRevaluation = (IRevaluation)ServerApplication.NewComponent("Welririx.AssetManagement.AssetValuation.Revaluation", null, UserInfo);

                        if ( iRevaluation != null)
                        {
                            //Set properties of Revaluation
                            iRevaluation.AccumulatedDepreciation = (decimal)eValue;
                            iRevaluation.Valuation.ValuationKey = iAssetValuation.ValuationKey;
                            iRevaluation.MarketValue = 1;
                            iRevaluation.MarketValue = (decimal)mValue;
                            iRevaluation.RevaluationMethod = ARBC.RevaluationMethod;
                            iRevaluation.ValuatedDateTime = ARBC.ValuedAt;
                            iRevaluation.AssetValuationRun.AssetValuationRunNumberKey = oAssetValuationRun.AssetValuationRunNumberKey;

                            // A non-empty formula has the handler compute a value from the
                            // valuation, the asset and the new revaluation, and the result must be
                            // castable to decimal.
                            if (ARBC.Formula.Length > 0)
                            {
                                object result = null;
                                Ret = ServerApplication.InvokeSpecificEvent(
                                    ARBC.FormulaHandlerKey,
                                    UserInfo,
                                    ref result,
                                    new object[] {
                                    iRevaluation.Valuation,
                                    iAsset,
                                    iRevaluation }
                                );

                                if (Ret.IsSuccess == true)
                                {
                                    // The computed value is stored only for the replacement-cost
                                    // and market-value methods; any other method ignores it.
                                    if (ARBC.RevaluationMethod == RevaluateMethod.RevaluationUsingReplacementCost)
                                    {
                                        iRevaluation.ReplacementCost = (decimal)result;
                                    }
                                    else if (ARBC.RevaluationMethod == RevaluateMethod.RevaluationUsingMarketValue)
                                    {
                                        iRevaluation.MarketValue = (decimal)result;
                                    }

                                }
                                else
                                {
                                    // A formula failure is reset to success and the item is
                                    // skipped, so it is not added and not counted as successful.
                                    Ret = Result.Success;
                                    continue;
                                }
                            }

                            if (Ret.IsSuccess == true)
                            {
                                // Add runs its own named transaction. The first failing Add stops
                                // the loop, leaving Ret failed, so the whole group is rolled back.
                                Ret = iRevaluation.Add();
                                if (!Ret.IsSuccess)
                                    break;
                                else
                                    iSuccessfulRuns++;
								
                            }
                        }
                    }


                }

	                // Ret holds only the outcome of the last processed item. A formula failure on
	                // any item only skips that item and does not fail the group.
	                if (Ret.IsSuccess == true)
	                {
	                    // Passes zero, the potential count and the successful count to finalize
	                    // the run. The update and commit outcomes are then added to Ret.
	                    AssetValuationFunctions assetValuationFunction = new AssetValuationFunctions(this.UserInfo);
	                    //Finalize the AssetValuationRun record.
						Ret += assetValuationFunction.Run.CompleteValuationRun(oAssetValuationRun, 0, iPotentialRuns, iSuccessfulRuns);
						Ret += oAssetValuationRun.Update();
	                    Ret += this.GetProvider().Commit();
	                }
	                else
	                {
	                    Ret += this.GetProvider().Rollback();
	                }

	            }
                catch (Exception ex)
                {
                    // Any exception rolls back the whole run and appends an error result with code
                    // 0 carrying the exception.
                    Ret += this.GetProvider().Rollback();
	                Ret += new Result(0L, Welririx.Core.ResultSeverity.Error, ex);
	            }


			return Ret;
		}

		/// <summary>
		/// A time-out is handled exactly as a halt request.
		/// </summary>
		public Result TimeExpired(IWelririxBatchTask oTaskRun)
		{
			Result Ret = Result.Success;
			Ret = this.Halt(oTaskRun);
			return Ret;
		}

		public Result Halt(IWelririxBatchTask oTaskRun)
		{
			Result Ret = Result.Success;

			// Only records the halt request; the method always returns success.
			this.m_HaltRenewProcess = true;

			return Ret;
		}

		#region Overrideable Methods. Calls the overridden methods in the base component and implements the transaction management.

		public override Result Add()
		{
			Result oResult = Result.Success;
			// If the named transaction cannot start, AddInternal is never called and that result
			// is returned.
			oResult = base.BeginTransaction("A_1117_2829");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = base.AddInternal();
					if (oResult.IsSuccess)
					{
						// On success the commit result replaces oResult, so a failed commit is
						// what the caller sees.
						oResult = base.CommitTransaction("A_1117_2829"); ;
					}
					else
					{
						// The rollback outcome is appended to the failure, so both are reported.
						oResult += base.RollBackTransaction("A_1117_2829");
					}
				}
				catch (Exception eThrown)
				{
					oResult += base.RollBackTransaction("A_1117_2829");
					// An exception rolls back and appends error code 2031. Update and Delete
					// follow the same pattern with 2032 and 2033.
					oResult += new Result(2031L, Welririx.Core.ResultSeverity.Error, eThrown);
				}
			}
			return oResult;
		}

		public override Result Update()
		{
			Result oResult = Result.Success;
			// Same pattern as Add, using the update transaction name and UpdateInternal.
			oResult = base.BeginTransaction("U_1117_2829");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = base.UpdateInternal();
					if (oResult.IsSuccess)
					{
						oResult = base.CommitTransaction("U_1117_2829"); ;
					}
					else
					{
						oResult += base.RollBackTransaction("U_1117_2829");
					}
				}
				catch (Exception eThrown)
				{
					oResult += base.RollBackTransaction("U_1117_2829");
					oResult += new Result(2032L, Welririx.Core.ResultSeverity.Error, eThrown);
				}
			}
			return oResult;
		}

		public override Result Delete()
		{
			Result oResult = Result.Success;
			// Same pattern as Add, using the delete transaction name and DeleteInternal.
			oResult = base.BeginTransaction("D_1117_2829");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = base.DeleteInternal();
					if (oResult.IsSuccess)
					{
						oResult = base.CommitTransaction("D_1117_2829"); ;
					}
					else
					{
						oResult += base.RollBackTransaction("D_1117_2829");
					}
				}
				catch (Exception eThrown)
				{
					oResult += base.RollBackTransaction("D_1117_2829");
					oResult += new Result(2033L, Welririx.Core.ResultSeverity.Error, eThrown);
				}
			}
			return oResult;
		}
		#endregion
	}
}
