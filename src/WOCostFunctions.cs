/*
 * Selects completed work orders for an asset valuation's asset and turns their costs into capital
 * lists or expense totals. WorkOrderHasCosts and CalculateWorkOrderCosts scan the same eight cost
 * collections of a work order. GetCapitalWorkOrders and GetMaintExpenditure each pick work orders
 * by valuation type and a date window. They either filter a collection the caller already holds
 * or, when that is null, load a new collection with database conditions.
 * GetAllWorkOrdersOfAssetValuation can fill that collection once, so later calls filter in memory
 * instead of loading again.
 */
namespace Welririx.AssetManagement.AssetValuation
{
    using Welririx.Core;
    using Welririx.Core.AccessControl;
    using Welririx.Core.Data;
    using Welririx.WorkManagement;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;

    public class WOCostFunctions
    {
        /// <summary>
        /// User context passed to ServerApplication.NewComponent whenever a work order collection
        /// is created.
        /// </summary>
        private IAccessUser m_UserInfo;
        /// <summary>
        /// Owning valuation functions; the cost checks below are called through its WOCost member
        /// rather than on this instance.
        /// </summary>
        private AssetValuationFunctions m_Parent;

        public AssetValuationFunctions Parent
        {
            get { return m_Parent; }
        }


        public WOCostFunctions(IAccessUser UserInfo, AssetValuationFunctions parent)
        {
            m_UserInfo = UserInfo;
            this.m_Parent = parent;
        }

        /// <summary>
        /// Returns true at the first cost line whose TotalCost is not zero, negative amounts
        /// included. It returns false when every collection is empty or holds only zero lines. For
        /// example, a work order with a labor line of 0 and a tool line of -5 returns true.
        /// </summary>
        public bool WorkOrderHasCosts(IWorkOrder wo)
        {
            foreach(ILaborCost cost in wo.LaborCosts)
            {
                if(cost.TotalCost != 0) return true;
            }
            foreach(IExtraItemCost cost in wo.ExtraItemCosts)
            {
                if(cost.TotalCost != 0) return true;
            }
            foreach(IFleetEquipmentCost cost in wo.FleetEquipmentCosts)
            {
                if(cost.TotalCost != 0) return true;
            }
            foreach(IMaterialCost cost in wo.MaterialCosts)
            {
                if(cost.TotalCost != 0) return true;
            }
            foreach(IPlantEquipmentCost cost in wo.PlantEquipmentCosts)
            {
                if(cost.TotalCost != 0) return true;
            }
            foreach(IToolCost cost in wo.ToolCosts)
            {
                if(cost.TotalCost != 0) return true;
            }
            foreach(IVehicleCost cost in wo.VehicleCosts)
            {
                if(cost.TotalCost != 0) return true;
            }
            foreach(IContractorCost cost in wo.ContractorCosts)
            {
                if(cost.TotalCost != 0) return true;
            }
            return false;
        }

        /// <summary>
        /// Sums TotalCost over the same eight collections that WorkOrderHasCosts checks. Skipping
        /// zero lines does not change the sum, and negative lines reduce it, so lines of 120, 0 and
        /// -20 give 100. A work order with no cost lines gives 0.
        /// </summary>
        public decimal CalculateWorkOrderCosts(IWorkOrder wo)
        {
            decimal totalCosts = 0;
            foreach(ILaborCost cost in wo.LaborCosts)
            {
                if(cost.TotalCost != 0)
                {
                    totalCosts += cost.TotalCost;
                }
            }
            foreach(IExtraItemCost cost in wo.ExtraItemCosts)
            {
                if(cost.TotalCost != 0)
                {
                    totalCosts += cost.TotalCost;
                }
            }
            foreach(IFleetEquipmentCost cost in wo.FleetEquipmentCosts)
            {
                if(cost.TotalCost != 0)
                {
                    totalCosts += cost.TotalCost;
                }
            }
            foreach(IMaterialCost cost in wo.MaterialCosts)
            {
                if(cost.TotalCost != 0)
                {
                    totalCosts += cost.TotalCost;
                }
            }
            foreach(IPlantEquipmentCost cost in wo.PlantEquipmentCosts)
            {
                if(cost.TotalCost != 0)
                {
                    totalCosts += cost.TotalCost;
                }
            }
            foreach(IToolCost cost in wo.ToolCosts)
            {
                if(cost.TotalCost != 0)
                {
                    totalCosts += cost.TotalCost;
                }
            }
            foreach(IVehicleCost cost in wo.VehicleCosts)
            {
                if(cost.TotalCost != 0)
                {
                    totalCosts += cost.TotalCost;
                }
            }
            foreach(IContractorCost cost in wo.ContractorCosts)
            {
                if(cost.TotalCost != 0)
                {
                    totalCosts += cost.TotalCost;
                }
            }

            return totalCosts;
        }

        public Result GetCapitalWorkOrders(IAssetValuation oAssVal, DateTime endDate, bool UseEffectiveDates, ArrayList colWorkOrders)
        {
            // DateTime.MinValue drops the lower date bound, and the null collection sends the call
            // to the database branch.
            return GetCapitalWorkOrders( oAssVal, DateTime.MinValue, endDate, UseEffectiveDates, colWorkOrders, null );
        }

        /// <summary>
        /// Historical retrieval of RTAV and step NBV: Since a revaluation run may be executed long after the actual price indexes took
        /// place, it becomes necessary to manually determine the RTAV and STEP NBV for historical periods.
        /// As a result, it becomes important to get completed WOs completed during the periods (with costing), where
        /// "EffectiveDate < dates range" should take precedence over "completed date within dates range".
        /// </summary>
        public Result GetCapitalWorkOrders(IAssetValuation oAssVal, DateTime startDate, DateTime endDate, bool UseEffectiveDates, ArrayList colWorkOrders, IWorkOrderCollection allWOs )
        {
            Result oResult = Result.Success;
            
            // A preloaded collection is never tested against the asset key, so the caller must
            // pass only this asset's work orders, such as those loaded by
            // GetAllWorkOrdersOfAssetValuation.
            if(allWOs != null)
            {
                List<IWorkOrder> periodWOs; 
                if(UseEffectiveDates)
                {
                    // The upper bound is the midnight after endDate, exclusive. An endDate of
                    // midnight on day D keeps a work order at 23:59 on D and drops one at 00:00 on
                    // D+1. If endDate carries a time, say 15:00, the bound moves to 15:00 on D+1.
                    // An endDate of DateTime.MaxValue makes AddDays throw
                    // ArgumentOutOfRangeException.
                    periodWOs = allWOs.OfType<IWorkOrder>().Where(workOrder => workOrder.InitiatedDateTime < endDate.AddDays(1) && workOrder.IsCompleted && workOrder.AssetValuationType == "CAPITA").ToList();
                }
                else
                {
                    // Without effective dates, the same window is applied to CompletedDateTime
                    // instead.
                    periodWOs = allWOs.OfType<IWorkOrder>().Where(workOrder => workOrder.CompletedDateTime < endDate.AddDays(1) && workOrder.IsCompleted && workOrder.AssetValuationType == "CAPITA").ToList();
                }

                // The start bound tests the same field as the end bound, as the database branch
                // does.
                if(startDate > DateTime.MinValue)
                {
                    // With UseEffectiveDates, a work order initiated before startDate but
                    // completed inside the window is dropped, because only InitiatedDateTime is
                    // compared.
                    periodWOs = periodWOs.OfType<IWorkOrder>().Where(workOrder => (UseEffectiveDates ? workOrder.InitiatedDateTime : workOrder.CompletedDateTime) >= startDate).ToList(); 
                }

                // Only work orders with at least one nonzero cost line are appended. colWorkOrders
                // is not cleared first, so repeated calls accumulate entries.
                foreach(IWorkOrder wo in periodWOs.ToArray())
                {
                    if(this.Parent.WOCost.WorkOrderHasCosts(wo)) colWorkOrders.Add ( wo );
                }
            }
            else
            {
                // With no preloaded collection, a new one is created and loaded with conditions
                // that mirror the in-memory filter, plus the asset key.
                IWorkOrderCollection periodWOs = (IWorkOrderCollection)ServerApplication.NewComponent("Welririx.WorkManagement.WorkOrderCollection", m_UserInfo);
                DBOperativeCollection whereValues = new DBOperativeCollection();
                whereValues.Add(new IDOperativeByCommonID("WorkManagement", "WorkOrder.Asset.AssetKey", Welririx.Core.Data.ComparisonOperator.Equal, oAssVal.Asset.AssetKey));
                // With UseEffectiveDates, these bounds test InitiatedDateTime, matching the
                // in-memory branch of this method.
                whereValues.Add(new IDOperativeByCommonID("WorkManagement", "WorkOrder." + (UseEffectiveDates ? "InitiatedDateTime" : "CompletedDateTime"), 
                                                                            Welririx.Core.Data.ComparisonOperator.LessThan, endDate.AddDays(1)));
                if(startDate > DateTime.MinValue)
                {
                    whereValues.Add(new IDOperativeByCommonID("WorkManagement", "WorkOrder." + (UseEffectiveDates ? "InitiatedDateTime" : "CompletedDateTime"), 
                                                                            Welririx.Core.Data.ComparisonOperator.GreaterThanOrEqual, startDate ) );
                }
                // Completion is matched against the value Y here, where the in-memory branch reads
                // the IsCompleted boolean.
                whereValues.Add(new IDOperativeByCommonID("WorkManagement", "WorkOrder.IsCompleted", Welririx.Core.Data.ComparisonOperator.Equal, "Y"));
                whereValues.Add(new IDOperativeByCommonID("WorkManagement", "WorkOrder.AssetValuationType", Welririx.Core.Data.ComparisonOperator.Equal, "CAPITA"));

                // The Load result becomes the method's result; the in-memory branch always returns
                // Success.
                oResult = periodWOs.Load(whereValues);

                foreach(IWorkOrder wo in periodWOs)
                {
                    if(this.Parent.WOCost.WorkOrderHasCosts(wo)) colWorkOrders.Add ( wo );
                }
            }
            return oResult;
        }

        /// <summary>
        /// Loads every completed CAPITA work order of the asset into the caller's collection with
        /// no date bounds. Unlike GetCapitalWorkOrders, it does not check costs.
        /// </summary>
        public Result GetAllCapitalWorkOrders(IAssetValuation oAssVal, IWorkOrderCollection oPeriodWOs)
        {
            Result oResult = Result.Success;
            DBOperativeCollection whereValues = new DBOperativeCollection();
            whereValues.Add(new IDOperativeByCommonID("WorkManagement", "WorkOrder.Asset.AssetKey", Welririx.Core.Data.ComparisonOperator.Equal, oAssVal.Asset.AssetKey));
            whereValues.Add(new IDOperativeByCommonID("WorkManagement", "WorkOrder.IsCompleted", Welririx.Core.Data.ComparisonOperator.Equal, "Y"));
            whereValues.Add(new IDOperativeByCommonID("WorkManagement", "WorkOrder.AssetValuationType", Welririx.Core.Data.ComparisonOperator.Equal, "CAPITA"));

            oResult = oPeriodWOs.Load(whereValues);
            return oResult;
        }

        /// <summary>
        /// The WO must be completed, costed and must fall within the periods
        /// Expense WOs are defined as any WO whose AssetValuationType
        /// is set to EXPENS.
        /// </summary>
        public Result GetMaintExpenditure(IAssetValuation oAssVal, DateTime endDate, bool UseEffectiveDates, ref decimal totalCosts, IWorkOrderCollection allWOs)
        {
            // Passes DateTime.MinValue as startDate, so only the end bound applies.
            return GetMaintExpenditure( oAssVal, DateTime.MinValue, endDate, UseEffectiveDates, ref totalCosts, allWOs);
        }

        /// <summary>
        /// The WO must be completed, costed and must fall within the periods
        /// Expense WOs are defined as any WO whose AssetValuationType
        /// is set to EXPENS.
        /// </summary>
        public Result GetMaintExpenditure(IAssetValuation oAssVal, DateTime startDate, DateTime endDate, bool UseEffectiveDates, ref decimal totalCosts, IWorkOrderCollection allWOs)
        {
            Result oResult = Result.Success;
            // totalCosts is reset here, so the value the caller passes by ref is overwritten
            // rather than added to.
            totalCosts = 0;
            
            if(allWOs != null)
            {
                List<IWorkOrder> periodWOs;
                if(UseEffectiveDates)
                {
                    // The end bound is exclusive at midnight after endDate, which includes all of
                    // endDate. The start bound below tests the same field.
                    periodWOs = allWOs.OfType<IWorkOrder>().Where(workOrder => workOrder.InitiatedDateTime < endDate.AddDays(1) && workOrder.IsCompleted && workOrder.AssetValuationType == "EXPENS").ToList();
                }
                else
                {
                    periodWOs = allWOs.OfType<IWorkOrder>().Where(workOrder => workOrder.CompletedDateTime < endDate.AddDays(1) && workOrder.IsCompleted && workOrder.AssetValuationType == "EXPENS").ToList();
                }

                if(startDate > DateTime.MinValue)
                {
                    // A startDate of DateTime.MinValue leaves the lower bound off, which is how
                    // the shorter overload asks for everything up to endDate.
                    periodWOs = periodWOs.OfType<IWorkOrder>().Where(workOrder => (UseEffectiveDates ? workOrder.InitiatedDateTime : workOrder.CompletedDateTime) >= startDate).ToList();
                }

                foreach(IWorkOrder wo in periodWOs)
                {
                    // Every matching work order adds its full cost total, including zero or
                    // negative totals. Unlike the capital path, no WorkOrderHasCosts filter is
                    // applied.
                    totalCosts += Parent.WOCost.CalculateWorkOrderCosts(wo);
                }
            }
            else
            {
                IWorkOrderCollection periodWOs = (IWorkOrderCollection)ServerApplication.NewComponent("Welririx.WorkManagement.WorkOrderCollection", m_UserInfo);
                DBOperativeCollection whereValues = new DBOperativeCollection();

                whereValues.Add(new IDOperativeByCommonID("WorkManagement", "WorkOrder.Asset.AssetKey", Welririx.Core.Data.ComparisonOperator.Equal, oAssVal.Asset.AssetKey));
                // This branch bounds on EffectiveDate, not InitiatedDateTime. The end bound is
                // exclusive at midnight after endDate, so all of endDate is included, as in the
                // in-memory branch.
                whereValues.Add(new IDOperativeByCommonID("WorkManagement", "WorkOrder." + (UseEffectiveDates ? "EffectiveDate" : "CompletedDateTime"), Welririx.Core.Data.ComparisonOperator.LessThan, endDate.AddDays(1)));

                if(startDate > DateTime.MinValue)
                {
                    whereValues.Add(new IDOperativeByCommonID("WorkManagement", "WorkOrder." + (UseEffectiveDates ? "EffectiveDate" : "CompletedDateTime"), Welririx.Core.Data.ComparisonOperator.GreaterThanOrEqual, startDate ) );
                }

                whereValues.Add(new IDOperativeByCommonID("WorkManagement", "WorkOrder.IsCompleted", Welririx.Core.Data.ComparisonOperator.Equal, "Y"));
                whereValues.Add(new IDOperativeByCommonID("WorkManagement", "WorkOrder.AssetValuationType", Welririx.Core.Data.ComparisonOperator.Equal, "EXPENS"));

                // As in the capital path, the Load result is returned, while the in-memory branch
                // always returns Success.
                oResult = periodWOs.Load(whereValues);

                foreach(IWorkOrder wo in periodWOs)
                {
                    totalCosts += this.Parent.WOCost.CalculateWorkOrderCosts(wo);
                }
            }
            return oResult;
        }
		
		
        /// <summary>
        /// Replaces allWOs with a new collection of the asset's completed work orders of every
        /// valuation type, so the CAPITA and EXPENS methods can filter it in memory. Either date
        /// can be DateTime.MinValue to leave that bound off.
        /// </summary>
        public Result GetAllWorkOrdersOfAssetValuation(IAssetValuation oAssVal, DateTime startDate, DateTime endDate, bool UseEffectiveDates, ref IWorkOrderCollection allWOs)
        {
            Result oResult = Result.Success;

            allWOs = (IWorkOrderCollection)ServerApplication.NewComponent("Welririx.WorkManagement.WorkOrderCollection", m_UserInfo);
            DBOperativeCollection whereValues = new DBOperativeCollection();
            whereValues.Add(new IDOperativeByCommonID("WorkManagement", "WorkOrder.Asset.AssetKey", Welririx.Core.Data.ComparisonOperator.Equal, oAssVal.Asset.AssetKey));

            // Unlike the other methods, an endDate of DateTime.MinValue here means no upper bound,
            // rather than a bound at the first instant after that day.
            if(endDate > DateTime.MinValue)
            {
                whereValues.Add(new IDOperativeByCommonID("WorkManagement", "WorkOrder." + (UseEffectiveDates ? "EffectiveDate" : "CompletedDateTime"), Welririx.Core.Data.ComparisonOperator.LessThan, endDate.AddDays(1)));
            }

            if(startDate > DateTime.MinValue)
            {
                whereValues.Add(new IDOperativeByCommonID("WorkManagement", "WorkOrder." + (UseEffectiveDates ? "EffectiveDate" : "CompletedDateTime"), Welririx.Core.Data.ComparisonOperator.GreaterThanOrEqual, startDate));
            }

            whereValues.Add(new IDOperativeByCommonID("WorkManagement", "WorkOrder.IsCompleted", Welririx.Core.Data.ComparisonOperator.Equal, "Y"));

            allWOs.AutoPage = false;
            allWOs.MaxRecords = 0;

            oResult = allWOs.Load(whereValues);

            return oResult;
        }
    }
}
