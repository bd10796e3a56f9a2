// Stand-in for the sibling module Welririx.AssetManagement: assets (table COMP), asset types (COMPTYPE)
// and the code tables acquisition type, asset budget number and asset unit of measure, with just the
// columns the Asset Valuation module reads or filters on. Class names equal the monikers the generated
// code passes to GetChild.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Siblings;

namespace Welririx.AssetManagement
{
	#region Asset

	public interface IAssetBase : IComponent, IReadOnlyComponent
	{
		int AssetKey { get; set; }
	}

	public interface IAsset : IAssetBase
	{
		string ID { get; set; }
		string ID2 { get; set; }
		string UnitDesc { get; set; }
		string ParallelLineNumber { get; set; }
		IAssetType AssetType { get; set; }
		/// <summary>The asset at the first unit ID of a linear asset (its start).</summary>
		IAsset UnitIDAsset { get; set; }
		/// <summary>The asset at the second unit ID of a linear asset (its end).</summary>
		IAsset UnitID2Asset { get; set; }
		/// <summary>The type-specific detail of the asset; an ILinearAsset for linear assets.</summary>
		object Detail { get; }
	}

	/// <summary>Marks the detail of a linear asset (one measured along its length).</summary>
	public interface ILinearAsset { }

	/// <summary>The detail of an asset.</summary>
	public class AssetDetail
	{
		public AssetDetail(IAsset asset) { Asset = asset; }
		public IAsset Asset { get; private set; }
	}

	/// <summary>The detail of a linear asset.</summary>
	public class LinearAssetDetail : AssetDetail, ILinearAsset
	{
		public LinearAssetDetail(IAsset asset) : base(asset) { }
	}

	[Serializable]
	public class Asset : Component, IAsset
	{
		/// <summary>The asset types whose assets are linear: those shown "from to" by the valuation group item.</summary>
		private static readonly int[] s_LinearAssetTypes = { 21, 28, 31, 41, 81 };
		private static SchemaTable s_Schema;
		private readonly AssetData m_Data = new AssetData();

		public Asset()
		{
			m_sTableName = "COMP";
			KeyColumns.Add(new DBRef(m_sTableName, "COMPKEY"));
		}

		public virtual int AssetKey
		{
			get { return m_Data.COMPKEY; }
			set { if (m_Data.COMPKEY != value) { IsLoaded = false; NotifyParent(); } SiblingFields.Set(m_Data, "COMPKEY", value); }
		}

		public virtual string ID
		{
			get { if (CanAutoLoad("UNITID")) LoadByKey(); return m_Data.UNITID; }
			set { if (CanAutoLoad("UNITID")) LoadByKey(); SiblingFields.Set(m_Data, "UNITID", value); }
		}

		public virtual string ID2
		{
			get { if (CanAutoLoad("UNITID2")) LoadByKey(); return m_Data.UNITID2; }
			set { if (CanAutoLoad("UNITID2")) LoadByKey(); SiblingFields.Set(m_Data, "UNITID2", value); }
		}

		public virtual string UnitDesc
		{
			get { if (CanAutoLoad("UNITDESC")) LoadByKey(); return m_Data.UNITDESC; }
			set { if (CanAutoLoad("UNITDESC")) LoadByKey(); SiblingFields.Set(m_Data, "UNITDESC", value); }
		}

		public virtual string ParallelLineNumber
		{
			get { if (CanAutoLoad("PARALLELLINE")) LoadByKey(); return m_Data.PARALLELLINE; }
			set { if (CanAutoLoad("PARALLELLINE")) LoadByKey(); SiblingFields.Set(m_Data, "PARALLELLINE", value); }
		}

		public virtual IAssetType AssetType
		{
			get
			{
				if (CanAutoLoad("COMPTYPE")) LoadByKey();
				IComponent child = null;
				Result result = GetChild("Welririx.AssetManagement.AssetType", "AssetType", ref child, true);
				if (result[0].Code == 30) ((IAssetTypeBase)child).AssetType = m_Data.COMPTYPE;
				return (IAssetType)child;
			}
			set
			{
				if (CanAutoLoad("COMPTYPE")) LoadByKey();
				if (value == null) RemoveChild("Welririx.AssetManagement.AssetType", "AssetType");
				else SetChild("Welririx.AssetManagement.AssetType", "AssetType", value);
				SiblingFields.Set(m_Data, "COMPTYPE", value == null ? NullDefault.IntDefault : value.AssetType);
			}
		}

		public virtual IAsset UnitIDAsset
		{
			get { return LinkedAsset("UNITIDKEY", "UnitIDAsset"); }
			set { SetLinkedAsset("UNITIDKEY", "UnitIDAsset", value); }
		}

		public virtual IAsset UnitID2Asset
		{
			get { return LinkedAsset("UNITID2KEY", "UnitID2Asset"); }
			set { SetLinkedAsset("UNITID2KEY", "UnitID2Asset", value); }
		}

		public virtual object Detail
		{
			get
			{
				if (CanAutoLoad("COMPTYPE")) LoadByKey();
				return Array.IndexOf(s_LinearAssetTypes, m_Data.COMPTYPE) >= 0 ? new LinearAssetDetail(this) : new AssetDetail(this);
			}
		}

		private IAsset LinkedAsset(string column, string propertyName)
		{
			if (CanAutoLoad(column)) LoadByKey();
			IComponent child = null;
			Result result = GetChild("Welririx.AssetManagement.Asset", propertyName, ref child, true);
			if (result[0].Code == 30) ((IAssetBase)child).AssetKey = (int)SiblingFields.Get(m_Data, column);
			return (IAsset)child;
		}

		private void SetLinkedAsset(string column, string propertyName, IAsset value)
		{
			if (CanAutoLoad(column)) LoadByKey();
			if (value == null) RemoveChild("Welririx.AssetManagement.Asset", propertyName);
			else SetChild("Welririx.AssetManagement.Asset", propertyName, value);
			SiblingFields.Set(m_Data, column, value == null ? NullDefault.IntDefault : value.AssetKey);
		}

		public override IComponentData UnderlyingDataStore { get { return m_Data; } }
		public override object GetDataValue(string name) { if (CanAutoLoad(name)) LoadByKey(); return SiblingFields.Get(m_Data, name) ?? base.GetDataValue(name); }
		public override Result SetDataValue(string name, object value) { return SiblingFields.Set(m_Data, name, value) ? Result.Success : base.SetDataValue(name, value); }

		public static Result GetSchemaTable(out SchemaTable table)
		{
			table = s_Schema ?? (s_Schema = SiblingSchema.Table("AssetManagement", "AssetManagement", "COMP", "Asset", "Welririx.AssetManagement.Asset", true)
				.Column("COMPKEY", "AssetKey", "I", 0, true)
				.Column("COMPTYPE", "AssetType", "I", 0, false, "AssetManagement.COMPTYPE", "AssetManagement.AssetType", "COMPTYPE")
				.Column("UNITID", "ID", "V", 40)
				.Column("UNITID2", "ID2", "V", 40)
				.Column("UNITDESC", "UnitDesc", "V", 300)
				.Column("PARALLELLINE", "ParallelLineNumber", "V", 10)
				.Column("UNITIDKEY", "UnitIDAsset", "I", 0, false, "AssetManagement.COMP", "AssetManagement.Asset", "COMPKEY")
				.Column("UNITID2KEY", "UnitID2Asset", "I", 0, false, "AssetManagement.COMP", "AssetManagement.Asset", "COMPKEY"));
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable table) { return GetSchemaTable(out table); }

		[Serializable]
		public class AssetData : SiblingData<AssetData>
		{
			public int COMPKEY;
			public int COMPTYPE;
			public string UNITID = NullDefault.StringDefault;
			public string UNITID2 = NullDefault.StringDefault;
			public string UNITDESC = NullDefault.StringDefault;
			public string PARALLELLINE = NullDefault.StringDefault;
			public int UNITIDKEY;
			public int UNITID2KEY;
			public AssetData() : base("COMPKEY", "COMPTYPE", "UNITID", "UNITID2", "UNITDESC", "PARALLELLINE", "UNITIDKEY", "UNITID2KEY") { }
		}
	}

	#endregion

	#region AssetType

	public interface IAssetTypeBase : IComponent, IReadOnlyComponent
	{
		/// <summary>The asset type's number (its key).</summary>
		int AssetType { get; set; }
	}

	public interface IAssetType : IAssetTypeBase { }

	[Serializable]
	public class AssetType : Component, IAssetType
	{
		private static SchemaTable s_Schema;
		private readonly AssetTypeData m_Data = new AssetTypeData();

		public AssetType()
		{
			m_sTableName = "COMPTYPE";
			KeyColumns.Add(new DBRef(m_sTableName, "COMPTYPE"));
		}

		// A member may not share its class's name, so the key property is implemented explicitly.
		int IAssetTypeBase.AssetType
		{
			get { return m_Data.COMPTYPE; }
			set { if (m_Data.COMPTYPE != value) { IsLoaded = false; NotifyParent(); } SiblingFields.Set(m_Data, "COMPTYPE", value); }
		}

		public override IComponentData UnderlyingDataStore { get { return m_Data; } }
		public override object GetDataValue(string name) { if (CanAutoLoad(name)) LoadByKey(); return SiblingFields.Get(m_Data, name) ?? base.GetDataValue(name); }
		public override Result SetDataValue(string name, object value) { return SiblingFields.Set(m_Data, name, value) ? Result.Success : base.SetDataValue(name, value); }

		public static Result GetSchemaTable(out SchemaTable table)
		{
			table = s_Schema ?? (s_Schema = SiblingSchema.Table("AssetManagement", "AssetManagement", "COMPTYPE", "AssetType", "Welririx.AssetManagement.AssetType", true)
				.Column("COMPTYPE", "AssetType", "I", 0, true));
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable table) { return GetSchemaTable(out table); }

		[Serializable]
		public class AssetTypeData : SiblingData<AssetTypeData>
		{
			public int COMPTYPE;
			public AssetTypeData() : base("COMPTYPE") { }
		}
	}

	#endregion

	#region Code tables

	public interface IAcquisitionType : IComponentCode, IReadOnlyComponent { }

	[Serializable]
	public class AcquisitionType : SiblingCode, IAcquisitionType
	{
		public AcquisitionType() : base("AssetManagement", "ACQUISTIONTYPE", 10) { }
	}

	public interface IAssetBudgetNumberBase : IComponentCode, IReadOnlyComponent { }

	public interface IAssetBudgetNumber : IAssetBudgetNumberBase { }

	[Serializable]
	public class AssetBudgetNumber : SiblingCode, IAssetBudgetNumber
	{
		public AssetBudgetNumber() : base("AssetManagement", "ASSETBUDGET", 24) { }
	}

	public interface IAssetUnitOfMeasure : IComponentCode, IReadOnlyComponent { }

	[Serializable]
	public class AssetUnitOfMeasure : SiblingCode, IAssetUnitOfMeasure
	{
		public AssetUnitOfMeasure() : base("AssetManagement", "COMPUNITMEASURE", 10) { }
	}

	#endregion
}
