/*
 * Builds asset valuation run objects in their initial processing state and later marks them
 * complete with their counts. The shorter overloads default to a delta run with no initial batch
 * or run time, and to zero revaluations.
 */
using System;

namespace Welririx.AssetManagement.AssetValuation
{
	/// <summary>
	/// Summary description for AVRunFunctions.
	/// </summary>
	public class AVRunFunctions
	{
		/// <summary>
		/// User context for the run component created through NewComponent.
		/// </summary>
		Welririx.Core.AccessControl.IAccessUser m_UserInfo;

		public AVRunFunctions(Welririx.Core.AccessControl.IAccessUser UserInfo)
		{
			m_UserInfo = UserInfo;
		}

		public IAssetValuationRun StartValuationRun(DateTime CalculatedThroughDate, IAssetValuationGroup oAssValGroup, AssValRunType eAssValRunType, DateTime InitialBatchDateTime, DateTime InitialRunDateTime)
		{
            IAssetValuationRun oAssValRun = (IAssetValuationRun)Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.AssetValuation.AssetValuationRun", m_UserInfo);

			oAssValRun.RunType = eAssValRunType;
			oAssValRun.RevalDepreDate= CalculatedThroughDate;
			oAssValRun.StatusComplete = AssetValuationRunStatus.Processing;
			oAssValRun.Stage = AssValStage.Initialisation;
			
			// DateTime.MinValue stands for "not given", so the initial batch and run times stay
			// unset unless a later time is passed.
			if(InitialBatchDateTime > DateTime.MinValue)
			{
				oAssValRun.InitialBatchDTTM = InitialBatchDateTime;
			}

			if(InitialRunDateTime > DateTime.MinValue)
			{
				oAssValRun.InitialRunddttm = InitialRunDateTime;
			}
			// With a group, the valuation count starts as the group's member count;
			// CompleteValuationRun later replaces it with the processed number.
			if(oAssValGroup != null)
			{
				oAssValRun.AssValGrpKey  = oAssValGroup;
				oAssValRun.NumVal = oAssValGroup.AssetValuationGroupAssetValuations.Count;

			}
			return oAssValRun;
		}

		public IAssetValuationRun StartValuationRun(DateTime CalculatedThroughDate, IAssetValuationGroup oAssValGroup)
		{
			return StartValuationRun(CalculatedThroughDate, oAssValGroup, AssValRunType.Delta);
		}

		public IAssetValuationRun StartValuationRun(DateTime CalculatedThroughDate, IAssetValuationGroup oAssValGroup, AssValRunType eAssValRunType)
		{
			return StartValuationRun(CalculatedThroughDate, oAssValGroup, eAssValRunType, DateTime.MinValue, DateTime.MinValue);
		}

		public Welririx.Core.Result CompleteValuationRun(IAssetValuationRun oRun, int totalDepreciationRecordsAdded, int numProcessedValuations)
		{
			return CompleteValuationRun(oRun, totalDepreciationRecordsAdded, numProcessedValuations, 0);
		}

		/// OVERLOADED for revaldepre (assetmanagement)
		public Welririx.Core.Result CompleteValuationRun(IAssetValuationRun oRun, int totalDepreciationRecordsAdded, int numProcessedValuations, int numRevaluations)
		{
			// Only sets status and counts on the run object and always returns Success.
			Welririx.Core.Result res = Welririx.Core.Result.Success;
			
			oRun.StatusComplete = AssetValuationRunStatus.OK;
			oRun.NumDepre = totalDepreciationRecordsAdded;
			oRun.NumVal = numProcessedValuations;	
			oRun.NumReval = numRevaluations;
		
			return res;
		}

	}
}
