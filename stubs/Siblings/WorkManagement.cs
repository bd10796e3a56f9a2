// Stand-in for the sibling module Welririx.WorkManagement: work orders (table WorkManagement.HISTORY, the
// table the module's own count SQL reads) and their eight kinds of cost lines, with just the columns the
// Asset Valuation module reads or filters on.
using System;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Siblings;

namespace Welririx.WorkManagement
{
	#region WorkOrder

	public interface IWorkOrder : IComponent, IReadOnlyComponent
	{
		int WorkOrderKey { get; set; }
		IAsset Asset { get; set; }
		DateTime InitiatedDateTime { get; set; }
		DateTime CompletedDateTime { get; set; }
		DateTime EffectiveDate { get; set; }
		/// <summary>Stored as the flag "Y"/"N"; criteria compare it with "Y".</summary>
		bool IsCompleted { get; set; }
		/// <summary>"CAPITA" (capital) or "EXPENS" (maintenance expense).</summary>
		string AssetValuationType { get; set; }
		ILaborCostCollection LaborCosts { get; }
		IExtraItemCostCollection ExtraItemCosts { get; }
		IFleetEquipmentCostCollection FleetEquipmentCosts { get; }
		IMaterialCostCollection MaterialCosts { get; }
		IPlantEquipmentCostCollection PlantEquipmentCosts { get; }
		IToolCostCollection ToolCosts { get; }
		IVehicleCostCollection VehicleCosts { get; }
		IContractorCostCollection ContractorCosts { get; }
	}

	public interface IWorkOrderCollection : IComponentCollection { }

	[Serializable]
	public class WorkOrder : Component, IWorkOrder
	{
		private static SchemaTable s_Schema;
		private readonly WorkOrderData m_Data = new WorkOrderData();

		public WorkOrder()
		{
			m_sTableName = "HISTORY";
			KeyColumns.Add(new DBRef(m_sTableName, "HISTKEY"));
		}

		public virtual int WorkOrderKey
		{
			get { return m_Data.HISTKEY; }
			set { if (m_Data.HISTKEY != value) { IsLoaded = false; NotifyParent(); } SiblingFields.Set(m_Data, "HISTKEY", value); }
		}

		public virtual IAsset Asset
		{
			get
			{
				if (CanAutoLoad("COMPKEY")) LoadByKey();
				IComponent child = null;
				Result result = GetChild("Welririx.AssetManagement.Asset", "Asset", ref child, true);
				if (result[0].Code == 30) ((IAssetBase)child).AssetKey = m_Data.COMPKEY;
				return (IAsset)child;
			}
			set
			{
				if (CanAutoLoad("COMPKEY")) LoadByKey();
				if (value == null) RemoveChild("Welririx.AssetManagement.Asset", "Asset");
				else SetChild("Welririx.AssetManagement.Asset", "Asset", value);
				SiblingFields.Set(m_Data, "COMPKEY", value == null ? NullDefault.IntDefault : value.AssetKey);
			}
		}

		public virtual DateTime InitiatedDateTime
		{
			get { if (CanAutoLoad("INITDTTM")) LoadByKey(); return m_Data.INITDTTM; }
			set { if (CanAutoLoad("INITDTTM")) LoadByKey(); SiblingFields.Set(m_Data, "INITDTTM", value); }
		}

		public virtual DateTime CompletedDateTime
		{
			get { if (CanAutoLoad("COMPDTTM")) LoadByKey(); return m_Data.COMPDTTM; }
			set { if (CanAutoLoad("COMPDTTM")) LoadByKey(); SiblingFields.Set(m_Data, "COMPDTTM", value); }
		}

		public virtual DateTime EffectiveDate
		{
			get { if (CanAutoLoad("EFFDATE")) LoadByKey(); return m_Data.EFFDATE; }
			set { if (CanAutoLoad("EFFDATE")) LoadByKey(); SiblingFields.Set(m_Data, "EFFDATE", value); }
		}

		public virtual bool IsCompleted
		{
			get { if (CanAutoLoad("COMPLETED")) LoadByKey(); return m_Data.COMPLETED == YorN.Yes; }
			set { if (CanAutoLoad("COMPLETED")) LoadByKey(); SiblingFields.Set(m_Data, "COMPLETED", SiblingFields.Flag(value)); }
		}

		public virtual string AssetValuationType
		{
			get { if (CanAutoLoad("ASSVALTYPE")) LoadByKey(); return m_Data.ASSVALTYPE; }
			set { if (CanAutoLoad("ASSVALTYPE")) LoadByKey(); SiblingFields.Set(m_Data, "ASSVALTYPE", value); }
		}

		public virtual ILaborCostCollection LaborCosts { get { return (ILaborCostCollection)Costs("LaborCostCollection", "LaborCosts"); } }
		public virtual IExtraItemCostCollection ExtraItemCosts { get { return (IExtraItemCostCollection)Costs("ExtraItemCostCollection", "ExtraItemCosts"); } }
		public virtual IFleetEquipmentCostCollection FleetEquipmentCosts { get { return (IFleetEquipmentCostCollection)Costs("FleetEquipmentCostCollection", "FleetEquipmentCosts"); } }
		public virtual IMaterialCostCollection MaterialCosts { get { return (IMaterialCostCollection)Costs("MaterialCostCollection", "MaterialCosts"); } }
		public virtual IPlantEquipmentCostCollection PlantEquipmentCosts { get { return (IPlantEquipmentCostCollection)Costs("PlantEquipmentCostCollection", "PlantEquipmentCosts"); } }
		public virtual IToolCostCollection ToolCosts { get { return (IToolCostCollection)Costs("ToolCostCollection", "ToolCosts"); } }
		public virtual IVehicleCostCollection VehicleCosts { get { return (IVehicleCostCollection)Costs("VehicleCostCollection", "VehicleCosts"); } }
		public virtual IContractorCostCollection ContractorCosts { get { return (IContractorCostCollection)Costs("ContractorCostCollection", "ContractorCosts"); } }

		/// <summary>The cost lines of this work order, loaded when the collection is first created.</summary>
		private IComponent Costs(string collectionClass, string propertyName)
		{
			IComponent child;
			Result result = GetChild("Welririx.WorkManagement." + collectionClass, propertyName, out child);
			if (result[0].Code == 30)
			{
				((WorkOrderCostCollection)child).WorkOrder = m_Data.HISTKEY;
				if (!IsEmptyValue(m_Data.HISTKEY)) ((IComponentCollection)child).Load();
			}
			return child;
		}

		public override IComponentData UnderlyingDataStore { get { return m_Data; } }
		public override object GetDataValue(string name) { if (CanAutoLoad(name)) LoadByKey(); return SiblingFields.Get(m_Data, name) ?? base.GetDataValue(name); }
		public override Result SetDataValue(string name, object value) { return SiblingFields.Set(m_Data, name, value) ? Result.Success : base.SetDataValue(name, value); }

		public static Result GetSchemaTable(out SchemaTable table)
		{
			table = s_Schema ?? (s_Schema = SiblingSchema.Table("WorkManagement", "WorkManagement", "HISTORY", "WorkOrder", "Welririx.WorkManagement.WorkOrder", false)
				.Column("HISTKEY", "WorkOrderKey", "I", 0, true)
				.Column("COMPKEY", "Asset", "I", 0, false, "AssetManagement.COMP", "AssetManagement.Asset", "COMPKEY")
				.Column("INITDTTM", "InitiatedDateTime", "T")
				.Column("COMPDTTM", "CompletedDateTime", "T")
				.Column("EFFDATE", "EffectiveDate", "T")
				.Column("COMPLETED", "IsCompleted", "V", 1)
				.Column("ASSVALTYPE", "AssetValuationType", "V", 6));
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable table) { return GetSchemaTable(out table); }

		[Serializable]
		public class WorkOrderData : SiblingData<WorkOrderData>
		{
			public int HISTKEY;
			public int COMPKEY;
			public DateTime INITDTTM;
			public DateTime COMPDTTM;
			public DateTime EFFDATE;
			public string COMPLETED = YorN.No;
			public string ASSVALTYPE = NullDefault.StringDefault;
			public WorkOrderData() : base("HISTKEY", "COMPKEY", "INITDTTM", "COMPDTTM", "EFFDATE", "COMPLETED", "ASSVALTYPE") { }
		}
	}

	[Serializable]
	public class WorkOrderCollection : ComponentCollection, IWorkOrderCollection
	{
		protected override string ChildMoniker { get { return "Welririx.WorkManagement.WorkOrder"; } }
		public static Result GetSchemaTable(out SchemaTable table) { return WorkOrder.GetSchemaTable(out table); }
		protected override Result GetTheSchemaTable(out SchemaTable table) { return WorkOrder.GetSchemaTable(out table); }
	}

	#endregion

	#region Cost lines

	/// <summary>A cost line of a work order: its work order and its total cost.</summary>
	public interface IWorkOrderCost : IComponent, IReadOnlyComponent
	{
		int CostKey { get; set; }
		int WorkOrder { get; set; }
		decimal TotalCost { get; set; }
	}

	public interface ILaborCost : IWorkOrderCost { }
	public interface IExtraItemCost : IWorkOrderCost { }
	public interface IFleetEquipmentCost : IWorkOrderCost { }
	public interface IMaterialCost : IWorkOrderCost { }
	public interface IPlantEquipmentCost : IWorkOrderCost { }
	public interface IToolCost : IWorkOrderCost { }
	public interface IVehicleCost : IWorkOrderCost { }
	public interface IContractorCost : IWorkOrderCost { }

	public interface ILaborCostCollection : IComponentCollection { }
	public interface IExtraItemCostCollection : IComponentCollection { }
	public interface IFleetEquipmentCostCollection : IComponentCollection { }
	public interface IMaterialCostCollection : IComponentCollection { }
	public interface IPlantEquipmentCostCollection : IComponentCollection { }
	public interface IToolCostCollection : IComponentCollection { }
	public interface IVehicleCostCollection : IComponentCollection { }
	public interface IContractorCostCollection : IComponentCollection { }

	/// <summary>The data record shared by every kind of cost line.</summary>
	[Serializable]
	public class WorkOrderCostData : SiblingData<WorkOrderCostData>
	{
		public int COSTKEY;
		public int HISTKEY;
		public decimal TOTALCOST;
		public WorkOrderCostData() : base("COSTKEY", "HISTKEY", "TOTALCOST") { }

		private static readonly System.Collections.Concurrent.ConcurrentDictionary<string, SchemaTable> s_Schemas = new System.Collections.Concurrent.ConcurrentDictionary<string, SchemaTable>();

		/// <summary>The schema of one kind of cost line: its own table in WorkManagement, keyed by COSTKEY.</summary>
		internal static SchemaTable Schema(string table, string commonId)
		{
			return s_Schemas.GetOrAdd(table, t => SiblingSchema.Table("WorkManagement", "WorkManagement", t, commonId, "Welririx.WorkManagement." + commonId, false)
				.Column("COSTKEY", "CostKey", "I", 0, true)
				.Column("HISTKEY", "WorkOrder", "I", 0, false, "WorkManagement.HISTORY", "WorkManagement.WorkOrder", "HISTKEY")
				.Column("TOTALCOST", "TotalCost", "C"));
		}
	}

	/// <summary>The base of the cost-line components; each kind has its own table, named as its class in capitals (LaborCost: LABORCOST).</summary>
	[Serializable]
	public abstract class WorkOrderCost : Component, IWorkOrderCost
	{
		private readonly WorkOrderCostData m_Data = new WorkOrderCostData();

		protected WorkOrderCost()
		{
			m_sTableName = GetType().Name.ToUpperInvariant();
			KeyColumns.Add(new DBRef(m_sTableName, "COSTKEY"));
		}

		protected override Result GetTheSchemaTable(out SchemaTable table) { table = WorkOrderCostData.Schema(m_sTableName, GetType().Name); return Result.Success; }

		public virtual int CostKey
		{
			get { return m_Data.COSTKEY; }
			set { if (m_Data.COSTKEY != value) { IsLoaded = false; NotifyParent(); } SiblingFields.Set(m_Data, "COSTKEY", value); }
		}

		public virtual int WorkOrder
		{
			get { if (CanAutoLoad("HISTKEY")) LoadByKey(); return m_Data.HISTKEY; }
			set { if (CanAutoLoad("HISTKEY")) LoadByKey(); SiblingFields.Set(m_Data, "HISTKEY", value); }
		}

		public virtual decimal TotalCost
		{
			get { if (CanAutoLoad("TOTALCOST")) LoadByKey(); return m_Data.TOTALCOST; }
			set { if (CanAutoLoad("TOTALCOST")) LoadByKey(); SiblingFields.Set(m_Data, "TOTALCOST", value); }
		}

		public override IComponentData UnderlyingDataStore { get { return m_Data; } }
		public override object GetDataValue(string name) { if (CanAutoLoad(name)) LoadByKey(); return SiblingFields.Get(m_Data, name) ?? base.GetDataValue(name); }
		public override Result SetDataValue(string name, object value) { return SiblingFields.Set(m_Data, name, value) ? Result.Success : base.SetDataValue(name, value); }
	}

	/// <summary>The base of the cost-line collections: the lines of one work order (filter HISTKEY); the child is the class named as the collection without "Collection".</summary>
	[Serializable]
	public abstract class WorkOrderCostCollection : ComponentCollection
	{
		private readonly WorkOrderCostData m_Filter = new WorkOrderCostData();
		private readonly string m_Child;

		protected WorkOrderCostCollection()
		{
			m_Child = GetType().Name.Substring(0, GetType().Name.Length - "Collection".Length);
			m_sTableName = m_Child.ToUpperInvariant();
			KeyColumns.Add(new DBRef(m_sTableName, "COSTKEY"));
			ParentLinkages.Add(new DBParentLinkage("HISTKEY", "HISTKEY", "HISTORY"));
		}

		protected override string ChildMoniker { get { return "Welririx.WorkManagement." + m_Child; } }
		protected override Result GetTheSchemaTable(out SchemaTable table) { table = WorkOrderCostData.Schema(m_sTableName, m_Child); return Result.Success; }

		public virtual int WorkOrder
		{
			get { return m_Filter.HISTKEY; }
			set { SiblingFields.Set(m_Filter, "HISTKEY", value); }
		}

		public override IComponentData UnderlyingDataStore { get { return m_Filter; } }
	}
	[Serializable] public class LaborCost : WorkOrderCost, ILaborCost { }
	[Serializable] public class LaborCostCollection : WorkOrderCostCollection, ILaborCostCollection { }
	[Serializable] public class ExtraItemCost : WorkOrderCost, IExtraItemCost { }
	[Serializable] public class ExtraItemCostCollection : WorkOrderCostCollection, IExtraItemCostCollection { }
	[Serializable] public class FleetEquipmentCost : WorkOrderCost, IFleetEquipmentCost { }
	[Serializable] public class FleetEquipmentCostCollection : WorkOrderCostCollection, IFleetEquipmentCostCollection { }
	[Serializable] public class MaterialCost : WorkOrderCost, IMaterialCost { }
	[Serializable] public class MaterialCostCollection : WorkOrderCostCollection, IMaterialCostCollection { }
	[Serializable] public class PlantEquipmentCost : WorkOrderCost, IPlantEquipmentCost { }
	[Serializable] public class PlantEquipmentCostCollection : WorkOrderCostCollection, IPlantEquipmentCostCollection { }
	[Serializable] public class ToolCost : WorkOrderCost, IToolCost { }
	[Serializable] public class ToolCostCollection : WorkOrderCostCollection, IToolCostCollection { }
	[Serializable] public class VehicleCost : WorkOrderCost, IVehicleCost { }
	[Serializable] public class VehicleCostCollection : WorkOrderCostCollection, IVehicleCostCollection { }
	[Serializable] public class ContractorCost : WorkOrderCost, IContractorCost { }
	[Serializable] public class ContractorCostCollection : WorkOrderCostCollection, IContractorCostCollection { }

	#endregion
}
