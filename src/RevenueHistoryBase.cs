using System;
using System.CodeDom.Compiler;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Math = System.Math;


namespace Welririx.AssetManagement.AssetValuation
{
	/// <summary>
    /// Base Component for RevenueHistory
    /// </summary>
    [GeneratedCode("Component Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class RevenueHistoryBase : Welririx.Core.Business.Component, IRevenueHistoryBase
	{
		#region Private Members

		private RevenueHistoryBaseData _revenueHistoryBaseData = new RevenueHistoryBaseData();
		private static object m_SchemaTableSync = new object();
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
		#endregion // Private Members

		#region Public Properties
		public virtual decimal AnnualRevenue
		{
			get
			{		                    			if (CanAutoLoad("REVYTD"))
				{
					LoadByKey();
				}
				return (decimal)_revenueHistoryBaseData.REVYTD;
			}
			set
			{
				if (CanAutoLoad("REVYTD"))
				{
					LoadByKey();
				}
				
				bool oldDirtyFlag = false;
				if (_revenueHistoryBaseData.REVYTD != value)
				{
					_revenueHistoryBaseData.SetDirty("REVYTD");
					oldDirtyFlag = true;
				}
				
				if(Component.IsEmptyValue(value))
				{
					_revenueHistoryBaseData.SetNull("REVYTD");
					_revenueHistoryBaseData.REVYTD = NullDefault.DecimalDefault;
				}
				else
				{
					_revenueHistoryBaseData.SetNotNull("REVYTD");
					_revenueHistoryBaseData.REVYTD = Math.Round(value, 4);
				}
				
				if (oldDirtyFlag)
				{
					InternalOnPropertyChanged("REVYTD", _revenueHistoryBaseData.REVYTD);
				}
			}
		}

		public virtual decimal ChargeRate
		{
			get
			{		                    			if (CanAutoLoad("CHRGRATE"))
				{
					LoadByKey();
				}
				return (decimal)_revenueHistoryBaseData.CHRGRATE;
			}
			set
			{
				if (CanAutoLoad("CHRGRATE"))
				{
					LoadByKey();
				}
				
				bool oldDirtyFlag = false;
				if (_revenueHistoryBaseData.CHRGRATE != value)
				{
					_revenueHistoryBaseData.SetDirty("CHRGRATE");
					oldDirtyFlag = true;
				}
				
				if(Component.IsEmptyValue(value))
				{
					_revenueHistoryBaseData.SetNull("CHRGRATE");
					_revenueHistoryBaseData.CHRGRATE = NullDefault.DecimalDefault;
				}
				else
				{
					_revenueHistoryBaseData.SetNotNull("CHRGRATE");
					_revenueHistoryBaseData.CHRGRATE = Math.Round(value, 4);
				}
				
				if (oldDirtyFlag)
				{
					InternalOnPropertyChanged("CHRGRATE", _revenueHistoryBaseData.CHRGRATE);
				}
			}
		}

		public virtual string Description
		{
			get
			{		                    			if (CanAutoLoad("CHRGDESC"))
				{
					LoadByKey();
				}
				return (string)_revenueHistoryBaseData.CHRGDESC;
			}
			set
			{
				if (CanAutoLoad("CHRGDESC"))
				{
					LoadByKey();
				}
				
				bool oldDirtyFlag = false;
				if (_revenueHistoryBaseData.CHRGDESC != value)
				{
					_revenueHistoryBaseData.SetDirty("CHRGDESC");
					oldDirtyFlag = true;
				}
				
				if(Component.IsEmptyValue(value))
				{
					_revenueHistoryBaseData.SetNull("CHRGDESC");
					_revenueHistoryBaseData.CHRGDESC = NullDefault.StringDefault;
				}
				else
				{
					_revenueHistoryBaseData.SetNotNull("CHRGDESC");
					_revenueHistoryBaseData.CHRGDESC = value;
				}
				
				if (oldDirtyFlag)
				{
					InternalOnPropertyChanged("CHRGDESC", _revenueHistoryBaseData.CHRGDESC);
				}
			}
		}

		public virtual double EstimatedAnnualQuantity
		{
			get
			{		                    			if (CanAutoLoad("ANNUALQTY"))
				{
					LoadByKey();
				}
				return (double)_revenueHistoryBaseData.ANNUALQTY;
			}
			set
			{
				if (CanAutoLoad("ANNUALQTY"))
				{
					LoadByKey();
				}
				
				bool oldDirtyFlag = false;
				if (_revenueHistoryBaseData.ANNUALQTY != value)
				{
					_revenueHistoryBaseData.SetDirty("ANNUALQTY");
					oldDirtyFlag = true;
				}
				
				if(Component.IsEmptyValue(value))
				{
					_revenueHistoryBaseData.SetNull("ANNUALQTY");
					_revenueHistoryBaseData.ANNUALQTY = NullDefault.DoubleDefault;
				}
				else
				{
					_revenueHistoryBaseData.SetNotNull("ANNUALQTY");
					_revenueHistoryBaseData.ANNUALQTY = value;
				}
				
				if (oldDirtyFlag)
				{
					InternalOnPropertyChanged("ANNUALQTY", _revenueHistoryBaseData.ANNUALQTY);
				}
			}
		}

		public virtual short IsDeleted
		{
			get
			{		                    			if (CanAutoLoad("DELETED"))
				{
					LoadByKey();
				}
				return (short)_revenueHistoryBaseData.DELETED;
			}
			set
			{
				if (CanAutoLoad("DELETED"))
				{
					LoadByKey();
				}
				
				bool oldDirtyFlag = false;
				if (_revenueHistoryBaseData.DELETED != value)
				{
					_revenueHistoryBaseData.SetDirty("DELETED");
					oldDirtyFlag = true;
				}
				
				if(Component.IsEmptyValue(value))
				{
					_revenueHistoryBaseData.SetNull("DELETED");
					_revenueHistoryBaseData.DELETED = NullDefault.ShortDefault;
				}
				else
				{
					_revenueHistoryBaseData.SetNotNull("DELETED");
					_revenueHistoryBaseData.DELETED = value;
				}
				
				if (oldDirtyFlag)
				{
					InternalOnPropertyChanged("DELETED", _revenueHistoryBaseData.DELETED);
				}
			}
		}

		public virtual decimal PreviousYearRevenue
		{
			get
			{		                    			if (CanAutoLoad("REVPREVYR"))
				{
					LoadByKey();
				}
				return (decimal)_revenueHistoryBaseData.REVPREVYR;
			}
			set
			{
				if (CanAutoLoad("REVPREVYR"))
				{
					LoadByKey();
				}
				
				bool oldDirtyFlag = false;
				if (_revenueHistoryBaseData.REVPREVYR != value)
				{
					_revenueHistoryBaseData.SetDirty("REVPREVYR");
					oldDirtyFlag = true;
				}
				
				if(Component.IsEmptyValue(value))
				{
					_revenueHistoryBaseData.SetNull("REVPREVYR");
					_revenueHistoryBaseData.REVPREVYR = NullDefault.DecimalDefault;
				}
				else
				{
					_revenueHistoryBaseData.SetNotNull("REVPREVYR");
					_revenueHistoryBaseData.REVPREVYR = Math.Round(value, 4);
				}
				
				if (oldDirtyFlag)
				{
					InternalOnPropertyChanged("REVPREVYR", _revenueHistoryBaseData.REVPREVYR);
				}
			}
		}

		public virtual IAssetUnitOfMeasure QuantityUnitOfMeasure
		{
			get
			{		                    			if (CanAutoLoad("QTYUM"))
				{
					LoadByKey();
				}
				
				Welririx.Core.Result result = null;
				IComponent child = null;
				
				if (_revenueHistoryBaseData.QTYUM == NullDefault.StringDefault)
				{
					_revenueHistoryBaseData.QTYUM = " ";
					_revenueHistoryBaseData.SetNotNull("QTYUM");
				}
				
				result = GetChild("Welririx.AssetManagement.AssetUnitOfMeasure", "QuantityUnitOfMeasure", ref child, true);
				
				
				if(result[0].Code == 30)
				{
					((Welririx.AssetManagement.IAssetUnitOfMeasure)child).Code = _revenueHistoryBaseData.QTYUM;
				}
				else if(child != null)
				{
					_revenueHistoryBaseData.QTYUM = ((Welririx.AssetManagement.IAssetUnitOfMeasure)child).Code;
					InternalOnPropertyChanged("QTYUM", _revenueHistoryBaseData.QTYUM);
				}
				
				return (Welririx.AssetManagement.IAssetUnitOfMeasure) child;
			}
			set
			{
				if (CanAutoLoad("QTYUM"))
				{
					LoadByKey();
				}
				
				bool oldDirtyFlag = false;
				if ((value == null && (_revenueHistoryBaseData.QTYUM != NullDefault.StringDefault)) || (value != null && (_revenueHistoryBaseData.QTYUM != value.Code)))
				{
					_revenueHistoryBaseData.SetDirty("QTYUM");
					oldDirtyFlag = true;
				}
				
				if (value == null || value.Code == "")
				{
					RemoveChild("Welririx.AssetManagement.AssetUnitOfMeasure", "QuantityUnitOfMeasure");
					_revenueHistoryBaseData.QTYUM = " ";
				}
				else
				{
					SetChild("Welririx.AssetManagement.AssetUnitOfMeasure", "QuantityUnitOfMeasure", value);
					_revenueHistoryBaseData.QTYUM = value.Code;
				}
				
				_revenueHistoryBaseData.SetNotNull("QTYUM");
				
				if (oldDirtyFlag)
				{
					InternalOnPropertyChanged("QTYUM", _revenueHistoryBaseData.QTYUM);
				}
			}
		}

		public virtual int RevenueHistoryKey
		{
			get
			{		                   
				return (int)_revenueHistoryBaseData.ASSREVKEY;
			}
			set
			{
				
				bool notifyParent = false;
				bool oldDirtyFlag = false;
				if (_revenueHistoryBaseData.ASSREVKEY != value)
				{   
					_revenueHistoryBaseData.SetDirty("ASSREVKEY");
					
					oldDirtyFlag = true;
					IsValid = false;
					IsLoaded = false;
					notifyParent = true;
				}
				
				if(Component.IsEmptyValue(value))
				{
					_revenueHistoryBaseData.SetNull("ASSREVKEY");
					_revenueHistoryBaseData.ASSREVKEY = NullDefault.IntDefault;
				}
				else
				{
					_revenueHistoryBaseData.SetNotNull("ASSREVKEY");
					_revenueHistoryBaseData.ASSREVKEY = value;
				}
				
				if (notifyParent)
					NotifyParent();
				
				if (oldDirtyFlag)
				{
					InternalOnPropertyChanged("ASSREVKEY", _revenueHistoryBaseData.ASSREVKEY);
				}
			}
		}

		public virtual IAssetValuation Valuation
		{
			get
			{		                    			if (CanAutoLoad("ASSVALKEY"))
				{
					LoadByKey();
				}
				
				Welririx.Core.Result result = null;
				IComponent child = null;
				
				if (_revenueHistoryBaseData.ASSVALKEY == NullDefault.IntDefault)
				{
					_revenueHistoryBaseData.ASSVALKEY = 1;
					_revenueHistoryBaseData.SetNotNull("ASSVALKEY");
				}
				
				result = GetChild("Welririx.AssetManagement.AssetValuation.AssetValuation", "Valuation", ref child, true);
				
				
				if(result[0].Code == 30)
				{
					((Welririx.AssetManagement.AssetValuation.IAssetValuation)child).ValuationKey = _revenueHistoryBaseData.ASSVALKEY;
				}
				else if(child != null)
				{
					_revenueHistoryBaseData.ASSVALKEY = ((Welririx.AssetManagement.AssetValuation.IAssetValuation)child).ValuationKey;
					InternalOnPropertyChanged("ASSVALKEY", _revenueHistoryBaseData.ASSVALKEY);
				}
				
				return (IAssetValuation) child;
			}
			set
			{
				if (CanAutoLoad("ASSVALKEY"))
				{
					LoadByKey();
				}
				
				bool oldDirtyFlag = false;
				if ((value == null && (_revenueHistoryBaseData.ASSVALKEY != NullDefault.IntDefault)) || (value != null && (_revenueHistoryBaseData.ASSVALKEY != value.ValuationKey)))
				{
					_revenueHistoryBaseData.SetDirty("ASSVALKEY");
					oldDirtyFlag = true;
				}
				
				if (value == null || value.ValuationKey == 0)
				{
					RemoveChild("Welririx.AssetManagement.AssetValuation.AssetValuation", "Valuation");
					_revenueHistoryBaseData.ASSVALKEY = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.AssetValuation.AssetValuation", "Valuation", value);
					_revenueHistoryBaseData.ASSVALKEY = value.ValuationKey;
				}
				
				_revenueHistoryBaseData.SetNotNull("ASSVALKEY");
				
				if (oldDirtyFlag)
				{
					InternalOnPropertyChanged("ASSVALKEY", _revenueHistoryBaseData.ASSVALKEY);
				}
			}
		}

		public override string SystemLicense
		{
			get { return "Asset Valuation"; }
		}
		
		[ClientVisibility(ClientVisibility.VisibilityLevel.PACKAGED )]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _revenueHistoryBaseData;
			}
		}

/// <summary>
/// Builds the map of table Columns
/// </summary>
[GeneratedCode("Component Code Generator Rev 8.4.0.0", "8.4.0.0")]
public class RevenueHistoryBaseData : ComponentData<RevenueHistoryBaseData>
{
	public string ADDBY;

	public System.DateTime ADDDTTM;

	public double ANNUALQTY;

	public int ASSREVKEY;

	public int ASSVALKEY;

	public string CHRGDESC;

	public decimal CHRGRATE;

	public short DELETED;

	public string MODBY;

	public System.DateTime MODDTTM;

	public string QTYUM;

	public decimal REVPREVYR;

	public decimal REVYTD;

    public RevenueHistoryBaseData() : base(13)
    {
	}

	public override int GetColumnIndex(string name)
	{
		switch (name.ToUpper())
		{

			case "ADDBY":
				return 0;

			case "ADDDTTM":
				return 1;

			case "ANNUALQTY":
				return 2;

			case "ASSREVKEY":
				return 3;

			case "ASSVALKEY":
				return 4;

			case "CHRGDESC":
				return 5;

			case "CHRGRATE":
				return 6;

			case "DELETED":
				return 7;

			case "MODBY":
				return 8;

			case "MODDTTM":
				return 9;

			case "QTYUM":
				return 10;

			case "REVPREVYR":
				return 11;

			case "REVYTD":
				return 12;

			default:
				return -1;
		}
	}

	protected override void Copy(RevenueHistoryBaseData from, RevenueHistoryBaseData to)
	{

		to.ADDBY = from.ADDBY;

		to.ADDDTTM = from.ADDDTTM;

		to.ANNUALQTY = from.ANNUALQTY;

		to.ASSREVKEY = from.ASSREVKEY;

		to.ASSVALKEY = from.ASSVALKEY;

		to.CHRGDESC = from.CHRGDESC;

		to.CHRGRATE = from.CHRGRATE;

		to.DELETED = from.DELETED;

		to.MODBY = from.MODBY;

		to.MODDTTM = from.MODDTTM;

		to.QTYUM = from.QTYUM;

		to.REVPREVYR = from.REVPREVYR;

		to.REVYTD = from.REVYTD;
	}
}

		#endregion

		#region Constructors / Destructors
		public RevenueHistoryBase()
		{
			m_sTableName = "ASSREVH";
			KeyColumns.Add(new DBRef(m_sTableName,"ASSREVKEY"));
			ParentLinkages.Add(new DBParentLinkage("ASSVALKEY","ASSVALKEY","ASSVALUE"));
			SetDefaultValues();
		}

		public RevenueHistoryBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "ASSREVH";
			KeyColumns.Add(new DBRef(m_sTableName,"ASSREVKEY"));
			ParentLinkages.Add(new DBParentLinkage("ASSVALKEY","ASSVALKEY","ASSVALUE"));
			SetDefaultValues();
		}
		#endregion

		#region "CheckAll required fields"

		protected override Welririx.Core.Result CheckAllRequired()
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			Core.Result childrenResult = Welririx.Core.Result.Success;
			result = base.CheckAllRequired();			
				
			if (IsNull("CHRGDESC"))
			{
				result = result.Add(new Welririx.Core.Result(2832003, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] { "Description", "RevenueHistory" })));
			}

			if (IsNull("ASSREVKEY") && ComponentStatus != ComponentProcessStatus.ADDNEW)
			{
				result = result.Add(new Welririx.Core.Result(2832000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] { "RevenueHistoryKey", "RevenueHistory" })));
			}
			return result;
		}
		#endregion // "CheckAll required fields"

		#region "CheckAll child objects are in the database"

		protected override Core.Result CheckChildrenInDatabase()
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			Core.Result childrenResult = Welririx.Core.Result.Success;
			
			result = base.CheckChildrenInDatabase();

			if (QuantityUnitOfMeasure != null)
			{	
				childrenResult = ((Welririx.Core.Business.IComponent)QuantityUnitOfMeasure).CheckInDatabase();
				
				if(!childrenResult.IsSuccess)
				{	
					result = result.Add(new Welririx.Core.Result(2832004, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new String[] { "QuantityUnitOfMeasure" })));
					result = result.Add(childrenResult);
				}
				else if(IsDirty("QTYUM") && !((Welririx.Core.Business.IComponent)QuantityUnitOfMeasure).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)QuantityUnitOfMeasure).IsLoaded)
				{
					result = result.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new String[] { "QuantityUnitOfMeasure" })));
				}
				else 
				{
					QuantityUnitOfMeasure = QuantityUnitOfMeasure;
				}
			}
			
			if (Valuation != null)
			{	
				childrenResult = ((Welririx.Core.Business.IComponent)Valuation).CheckInDatabase();
				
				if(!childrenResult.IsSuccess)
				{	
					result = result.Add(new Welririx.Core.Result(2832002, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new String[] { "Valuation" })));
					result = result.Add(childrenResult);
				}
				else if(IsDirty("ASSVALKEY") && !((Welririx.Core.Business.IComponent)Valuation).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)Valuation).IsLoaded)
				{
					result = result.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new String[] { "Valuation" })));
				}
				else 
				{
					Valuation = Valuation;
				}
			}
			
			return result;
		}
		#endregion // "CheckAll child objects are in the database"

		#region "GetDataValue()"
		/// <summary>
		/// Retrieves the data value of the column based on name. 
		/// </summary>
		/// <returns>Provides the column value when a match is found based on name, else the Parent Component's GetData() method will be called to find the matching value.</returns> 
		public override object GetDataValue(string name)
		{
			object data = null;
			switch (name.ToUpper())
			{

				case "ADDBY":
					if (CanAutoLoad(name)) 
					{ 
						LoadByKey();
					}
					data = (string)_revenueHistoryBaseData.ADDBY;
					break;

				case "ADDDTTM":
					if (CanAutoLoad(name)) 
					{ 
						LoadByKey();
					}
					data = (System.DateTime)_revenueHistoryBaseData.ADDDTTM;
					break;

				case "ANNUALQTY":
					if (CanAutoLoad(name)) 
					{ 
						LoadByKey();
					}
					data = (double)_revenueHistoryBaseData.ANNUALQTY;
					break;

				case "ASSREVKEY":
					data = (int)_revenueHistoryBaseData.ASSREVKEY;
					break;

				case "ASSVALKEY":
					if (CanAutoLoad(name)) 
					{ 
						LoadByKey();
					}
					data = (int)_revenueHistoryBaseData.ASSVALKEY;
					break;

				case "CHRGDESC":
					if (CanAutoLoad(name)) 
					{ 
						LoadByKey();
					}
					data = (string)_revenueHistoryBaseData.CHRGDESC;
					break;

				case "CHRGRATE":
					if (CanAutoLoad(name)) 
					{ 
						LoadByKey();
					}
					data = (decimal)_revenueHistoryBaseData.CHRGRATE;
					break;

				case "DELETED":
					if (CanAutoLoad(name)) 
					{ 
						LoadByKey();
					}
					data = (short)_revenueHistoryBaseData.DELETED;
					break;

				case "MODBY":
					if (CanAutoLoad(name)) 
					{ 
						LoadByKey();
					}
					data = (string)_revenueHistoryBaseData.MODBY;
					break;

				case "MODDTTM":
					if (CanAutoLoad(name)) 
					{ 
						LoadByKey();
					}
					data = (System.DateTime)_revenueHistoryBaseData.MODDTTM;
					break;

				case "QTYUM":
					if (CanAutoLoad(name)) 
					{ 
						LoadByKey();
					}
					data = (string)_revenueHistoryBaseData.QTYUM;
					break;

				case "REVPREVYR":
					if (CanAutoLoad(name)) 
					{ 
						LoadByKey();
					}
					data = (decimal)_revenueHistoryBaseData.REVPREVYR;
					break;

				case "REVYTD":
					if (CanAutoLoad(name)) 
					{ 
						LoadByKey();
					}
					data = (decimal)_revenueHistoryBaseData.REVYTD;
					break;

				default:
					data = base.GetDataValue(name);
					break;
			}
			
			return data;
		}
		#endregion // "GetDataValue()"

		#region "GetFKRelationships()"

		public static Welririx.Core.Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			if(!oFKRelationships.ContainsKey("FK_ASSREVH_QTYUM1"))
			{
				Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
				oRelation.Name = "FK_ASSREVH_QTYUM";
				oRelation.FromProdFamAndTable = "AssetManagement.AssetValuation.ASSREVH";
				oRelation.FromKey = "QTYUM";
				oRelation.ToProdFamAndTable = "AssetManagement.COMPUNITMEASURE";
				oRelation.ToKey = "CODE";
				oRelation.CommonID = "RevenueHistories";
				oFKRelationships.Add("FK_ASSREVH_QTYUM1", oRelation);
			}
			if(!oFKRelationships.ContainsKey("FK_ASSREVH_ASSVALKEY1"))
			{
				Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
				oRelation.Name = "FK_ASSREVH_ASSVALKEY";
				oRelation.FromProdFamAndTable = "AssetManagement.AssetValuation.ASSREVH";
				oRelation.FromKey = "ASSVALKEY";
				oRelation.ToProdFamAndTable = "AssetManagement.AssetValuation.ASSVALUE";
				oRelation.ToKey = "ASSVALKEY";
				oRelation.CommonID = "RevenueHistories";
				oFKRelationships.Add("FK_ASSREVH_ASSVALKEY1", oRelation);
			}
			return result;
		}
		#endregion

		#region "GetSchemaTable()"
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						///////////////////////////////////////////////////////
                        // Create table schema
                        ///////////////////////////////////////////////////////
                        oTable = new Welririx.Core.Data.SchemaTable();
                        oTable.Name = "ASSREVH";
                        oTable.Owner = "AssetManagement_AssetValuation";
                        oTable.CommonID = "RevenueHistory";
                        oTable.ProductFamily = "AssetManagement.AssetValuation";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.AssetManagement.AssetValuation.RevenueHistory";
                        oTable.TableType = TableType.Table;
                        //-----------------------------------------------------
                        // Create schema column "ADDBY"
                        //-----------------------------------------------------
                        Welririx.Core.Data.SchemaColumn columnADDBY = new Welririx.Core.Data.SchemaColumn();
                        columnADDBY.Name = "ADDBY";
                        columnADDBY.CommonID = "AddedBy";
                        columnADDBY.DataType = "V";
                        columnADDBY.ParentObject = oTable;
                        columnADDBY.Length = 30;
                        columnADDBY.UseSearchOrder = 0;
                        columnADDBY.ShowSearchOrder = 0;
                        columnADDBY.DefaultValue = "";
                        columnADDBY.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", columnADDBY);

                        //-----------------------------------------------------
                        // Create schema column "ADDDTTM"
                        //-----------------------------------------------------
                        Welririx.Core.Data.SchemaColumn columnADDDTTM = new Welririx.Core.Data.SchemaColumn();
                        columnADDDTTM.Name = "ADDDTTM";
                        columnADDDTTM.CommonID = "AddedDateTime";
                        columnADDDTTM.DataType = "T";
                        columnADDDTTM.ParentObject = oTable;
                        columnADDDTTM.Length = 0;
                        columnADDDTTM.UseSearchOrder = 0;
                        columnADDDTTM.ShowSearchOrder = 0;
                        columnADDDTTM.DefaultValue = "GETDATE()";
                        columnADDDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", columnADDDTTM);

                        //-----------------------------------------------------
                        // Create schema column "REVYTD"
                        //-----------------------------------------------------
                        Welririx.Core.Data.SchemaColumn columnREVYTD = new Welririx.Core.Data.SchemaColumn();
                        columnREVYTD.Name = "REVYTD";
                        columnREVYTD.CommonID = "AnnualRevenue";
                        columnREVYTD.DataType = "C";
                        columnREVYTD.ParentObject = oTable;
                        columnREVYTD.Length = 0;
                        columnREVYTD.UseSearchOrder = 0;
                        columnREVYTD.ShowSearchOrder = 0;
                        columnREVYTD.DefaultValue = "";
                        columnREVYTD.HasCheckConstraint = false;
                        oTable.Columns.Add("REVYTD", columnREVYTD);

                        //-----------------------------------------------------
                        // Create schema column "CHRGRATE"
                        //-----------------------------------------------------
                        Welririx.Core.Data.SchemaColumn columnCHRGRATE = new Welririx.Core.Data.SchemaColumn();
                        columnCHRGRATE.Name = "CHRGRATE";
                        columnCHRGRATE.CommonID = "ChargeRate";
                        columnCHRGRATE.DataType = "C";
                        columnCHRGRATE.ParentObject = oTable;
                        columnCHRGRATE.Length = 0;
                        columnCHRGRATE.UseSearchOrder = 0;
                        columnCHRGRATE.ShowSearchOrder = 0;
                        columnCHRGRATE.DefaultValue = "";
                        columnCHRGRATE.HasCheckConstraint = false;
                        oTable.Columns.Add("CHRGRATE", columnCHRGRATE);

                        //-----------------------------------------------------
                        // Create schema column "CHRGDESC"
                        //-----------------------------------------------------
                        Welririx.Core.Data.SchemaColumn columnCHRGDESC = new Welririx.Core.Data.SchemaColumn();
                        columnCHRGDESC.Name = "CHRGDESC";
                        columnCHRGDESC.CommonID = "Description";
                        columnCHRGDESC.DataType = "V";
                        columnCHRGDESC.ParentObject = oTable;
                        columnCHRGDESC.Length = 20;
                        columnCHRGDESC.UseSearchOrder = 0;
                        columnCHRGDESC.ShowSearchOrder = 0;
                        columnCHRGDESC.DefaultValue = "";
                        columnCHRGDESC.HasCheckConstraint = false;
                        oTable.Columns.Add("CHRGDESC", columnCHRGDESC);

                        //-----------------------------------------------------
                        // Create schema column "ANNUALQTY"
                        //-----------------------------------------------------
                        Welririx.Core.Data.SchemaColumn columnANNUALQTY = new Welririx.Core.Data.SchemaColumn();
                        columnANNUALQTY.Name = "ANNUALQTY";
                        columnANNUALQTY.CommonID = "EstimatedAnnualQuantity";
                        columnANNUALQTY.DataType = "F";
                        columnANNUALQTY.ParentObject = oTable;
                        columnANNUALQTY.Length = 0;
                        columnANNUALQTY.UseSearchOrder = 0;
                        columnANNUALQTY.ShowSearchOrder = 0;
                        columnANNUALQTY.DefaultValue = "";
                        columnANNUALQTY.HasCheckConstraint = false;
                        oTable.Columns.Add("ANNUALQTY", columnANNUALQTY);

                        //-----------------------------------------------------
                        // Create schema column "DELETED"
                        //-----------------------------------------------------
                        Welririx.Core.Data.SchemaColumn columnDELETED = new Welririx.Core.Data.SchemaColumn();
                        columnDELETED.Name = "DELETED";
                        columnDELETED.CommonID = "IsDeleted";
                        columnDELETED.DataType = "S";
                        columnDELETED.ParentObject = oTable;
                        columnDELETED.Length = 0;
                        columnDELETED.UseSearchOrder = 0;
                        columnDELETED.ShowSearchOrder = 0;
                        columnDELETED.DefaultValue = "";
                        columnDELETED.HasCheckConstraint = false;
                        oTable.Columns.Add("DELETED", columnDELETED);

                        //-----------------------------------------------------
                        // Create schema column "MODBY"
                        //-----------------------------------------------------
                        Welririx.Core.Data.SchemaColumn columnMODBY = new Welririx.Core.Data.SchemaColumn();
                        columnMODBY.Name = "MODBY";
                        columnMODBY.CommonID = "LastModifiedBy";
                        columnMODBY.DataType = "V";
                        columnMODBY.ParentObject = oTable;
                        columnMODBY.Length = 30;
                        columnMODBY.UseSearchOrder = 0;
                        columnMODBY.ShowSearchOrder = 0;
                        columnMODBY.DefaultValue = "";
                        columnMODBY.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", columnMODBY);

                        //-----------------------------------------------------
                        // Create schema column "MODDTTM"
                        //-----------------------------------------------------
                        Welririx.Core.Data.SchemaColumn columnMODDTTM = new Welririx.Core.Data.SchemaColumn();
                        columnMODDTTM.Name = "MODDTTM";
                        columnMODDTTM.CommonID = "LastModifiedDateTime";
                        columnMODDTTM.DataType = "T";
                        columnMODDTTM.ParentObject = oTable;
                        columnMODDTTM.Length = 0;
                        columnMODDTTM.UseSearchOrder = 0;
                        columnMODDTTM.ShowSearchOrder = 0;
                        columnMODDTTM.DefaultValue = "";
                        columnMODDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", columnMODDTTM);

                        //-----------------------------------------------------
                        // Create schema column "REVPREVYR"
                        //-----------------------------------------------------
                        Welririx.Core.Data.SchemaColumn columnREVPREVYR = new Welririx.Core.Data.SchemaColumn();
                        columnREVPREVYR.Name = "REVPREVYR";
                        columnREVPREVYR.CommonID = "PreviousYearRevenue";
                        columnREVPREVYR.DataType = "C";
                        columnREVPREVYR.ParentObject = oTable;
                        columnREVPREVYR.Length = 0;
                        columnREVPREVYR.UseSearchOrder = 0;
                        columnREVPREVYR.ShowSearchOrder = 0;
                        columnREVPREVYR.DefaultValue = "";
                        columnREVPREVYR.HasCheckConstraint = false;
                        oTable.Columns.Add("REVPREVYR", columnREVPREVYR);

                        //-----------------------------------------------------
                        // Create schema column "QTYUM"
                        //-----------------------------------------------------
                        Welririx.Core.Data.SchemaColumn columnQTYUM = new Welririx.Core.Data.SchemaColumn();
                        columnQTYUM.Name = "QTYUM";
                        columnQTYUM.CommonID = "QuantityUnitOfMeasure";
                        columnQTYUM.DataType = "V";
                        columnQTYUM.ParentObject = oTable;
                        columnQTYUM.Length = 10;
                        columnQTYUM.UseSearchOrder = 0;
                        columnQTYUM.ShowSearchOrder = 0;
                        columnQTYUM.DefaultValue = " ";
                        columnQTYUM.HasCheckConstraint = false;
                        columnQTYUM.FKey = "AssetManagement.COMPUNITMEASURE";
                        columnQTYUM.FKeyAsCommonID = "AssetManagement.AssetUnitOfMeasure";
                        columnQTYUM.FKeyColName = "CODE";
                        oTable.Columns.Add("QTYUM", columnQTYUM);

                        //-----------------------------------------------------
                        // Create schema column "ASSREVKEY"
                        //-----------------------------------------------------
                        Welririx.Core.Data.SchemaColumn columnASSREVKEY = new Welririx.Core.Data.SchemaColumn();
                        columnASSREVKEY.Name = "ASSREVKEY";
                        columnASSREVKEY.CommonID = "RevenueHistoryKey";
                        columnASSREVKEY.DataType = "I";
                        columnASSREVKEY.ParentObject = oTable;
                        columnASSREVKEY.Length = 0;
                        columnASSREVKEY.UseSearchOrder = 0;
                        columnASSREVKEY.ShowSearchOrder = 0;
                        columnASSREVKEY.DefaultValue = "";
                        columnASSREVKEY.HasCheckConstraint = false;
                        columnASSREVKEY.Key = "PRIMARY";
                        columnASSREVKEY.RefTable = "ZEQ_ASSREVH";
                        oTable.PrimaryKeyColl.Add("ASSREVKEY");
                        oTable.Columns.Add("ASSREVKEY", columnASSREVKEY);

                        //-----------------------------------------------------
                        // Create schema column "ASSVALKEY"
                        //-----------------------------------------------------
                        Welririx.Core.Data.SchemaColumn columnASSVALKEY = new Welririx.Core.Data.SchemaColumn();
                        columnASSVALKEY.Name = "ASSVALKEY";
                        columnASSVALKEY.CommonID = "Valuation";
                        columnASSVALKEY.DataType = "I";
                        columnASSVALKEY.ParentObject = oTable;
                        columnASSVALKEY.Length = 0;
                        columnASSVALKEY.UseSearchOrder = 0;
                        columnASSVALKEY.ShowSearchOrder = 0;
                        columnASSVALKEY.DefaultValue = "1";
                        columnASSVALKEY.HasCheckConstraint = false;
                        columnASSVALKEY.FKey = "AssetManagement.AssetValuation.ASSVALUE";
                        columnASSVALKEY.FKeyAsCommonID = "AssetManagement.AssetValuation.AssetValuation";
                        columnASSVALKEY.FKeyColName = "ASSVALKEY";
                        oTable.Columns.Add("ASSVALKEY", columnASSVALKEY);

						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return result;
		}
		#endregion
		
		#region "GetTableNameOfChildCollection()"

		public static String GetTableNameOfChildCollection(String sFKCommonID)
		{
			String sTableName;
			if (sFKCommonID == null)
				return null;

			sTableName = null;
			return sTableName;
		}
		#endregion

		#region "GetTheSchemaTable()"

		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            oTable = null;
            result = GetSchemaTable(out oTable);
            if (result.IsSuccess)
                result = AppendParentClassColumnsToSchema(ref oTable);
            return result;
		}
		#endregion
		
		#region "SetDataValue()"
		/// <summary>
		/// Sets the data value of the column based on name. 
		/// </summary>
		/// <returns>Provides the column value when a match is found based on name, else the Parent Component's SetData() method will be called to find the matching value.</returns> 
		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			switch (name.ToUpper())
			{

				case "ADDBY":
					{
						if (CanAutoLoad(name)) 
						{ 
							LoadByKey();
						}
						if (value is string)
						{
							if ((string)value != _revenueHistoryBaseData.ADDBY)
							{
								_revenueHistoryBaseData.SetDirty("ADDBY");
								_revenueHistoryBaseData.ADDBY = (string)value;
								InternalOnPropertyChanged("ADDBY", _revenueHistoryBaseData.ADDBY);
							}
							
							if(Component.IsEmptyValue(value))
							{
								_revenueHistoryBaseData.SetNull("ADDBY");
							}
							else
							{
								_revenueHistoryBaseData.SetNotNull("ADDBY");
							}
						}
						else
						{
							result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value)}));
						}
						break; 
					}

				case "ADDDTTM":
					{
						if (CanAutoLoad(name)) 
						{ 
							LoadByKey();
						}
						if (value is System.DateTime)
						{
							if ((System.DateTime)value != _revenueHistoryBaseData.ADDDTTM)
							{
								_revenueHistoryBaseData.SetDirty("ADDDTTM");
								_revenueHistoryBaseData.ADDDTTM = (System.DateTime)value;
								InternalOnPropertyChanged("ADDDTTM", _revenueHistoryBaseData.ADDDTTM);
							}
							
							if(Component.IsEmptyValue(value))
							{
								_revenueHistoryBaseData.SetNull("ADDDTTM");
							}
							else
							{
								_revenueHistoryBaseData.SetNotNull("ADDDTTM");
							}
						}
						else
						{
							result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value)}));
						}
						break; 
					}

				case "ANNUALQTY":
					{
						if (CanAutoLoad(name)) 
						{ 
							LoadByKey();
						}
						if (value is double)
						{
							if ((double)value != _revenueHistoryBaseData.ANNUALQTY)
							{
								_revenueHistoryBaseData.SetDirty("ANNUALQTY");
								_revenueHistoryBaseData.ANNUALQTY = (double)value;
								InternalOnPropertyChanged("ANNUALQTY", _revenueHistoryBaseData.ANNUALQTY);
							}
							
							if(Component.IsEmptyValue(value))
							{
								_revenueHistoryBaseData.SetNull("ANNUALQTY");
							}
							else
							{
								_revenueHistoryBaseData.SetNotNull("ANNUALQTY");
							}
						}
						else
						{
							result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value)}));
						}
						break; 
					}

				case "ASSREVKEY":
				{	
					
					    if (value is int )
						    {
							    if ((int)value != _revenueHistoryBaseData.ASSREVKEY)
							    {
								    _revenueHistoryBaseData.SetDirty("ASSREVKEY");
								    IsValid = false;
								    IsLoaded = false;
								    
								    _revenueHistoryBaseData.ASSREVKEY = (int)value;
								    NotifyParent();
								    InternalOnPropertyChanged("ASSREVKEY", _revenueHistoryBaseData.ASSREVKEY);
							    }
							
							    if(Component.IsEmptyValue(value))
							    {
								    _revenueHistoryBaseData.SetNull("ASSREVKEY");
							    }
							    else
							    {
								    _revenueHistoryBaseData.SetNotNull("ASSREVKEY");
							    }
						    }
						    else
						    {
							    result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value)}));
						    }
						    break; 
					    }

				case "ASSVALKEY":
					{
						if (CanAutoLoad(name)) 
						{ 
							LoadByKey();
						}
						if (value is int)
						{
							if ((int)value != _revenueHistoryBaseData.ASSVALKEY)
							{
								_revenueHistoryBaseData.SetDirty("ASSVALKEY");
								_revenueHistoryBaseData.ASSVALKEY = (int)value;
								InternalOnPropertyChanged("ASSVALKEY", _revenueHistoryBaseData.ASSVALKEY);
							}
							
							if(Component.IsEmptyValue(value))
							{
								_revenueHistoryBaseData.SetNull("ASSVALKEY");
							}
							else
							{
								_revenueHistoryBaseData.SetNotNull("ASSVALKEY");
							}
						}
						else
						{
							result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value)}));
						}
						break; 
					}

				case "CHRGDESC":
					{
						if (CanAutoLoad(name)) 
						{ 
							LoadByKey();
						}
						if (value is string)
						{
							if ((string)value != _revenueHistoryBaseData.CHRGDESC)
							{
								_revenueHistoryBaseData.SetDirty("CHRGDESC");
								_revenueHistoryBaseData.CHRGDESC = (string)value;
								InternalOnPropertyChanged("CHRGDESC", _revenueHistoryBaseData.CHRGDESC);
							}
							
							if(Component.IsEmptyValue(value))
							{
								_revenueHistoryBaseData.SetNull("CHRGDESC");
							}
							else
							{
								_revenueHistoryBaseData.SetNotNull("CHRGDESC");
							}
						}
						else
						{
							result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value)}));
						}
						break; 
					}

				case "CHRGRATE":
					{
						if (CanAutoLoad(name)) 
						{ 
							LoadByKey();
						}
						if (value is decimal)
						{
							if ((decimal)value != _revenueHistoryBaseData.CHRGRATE)
							{
								_revenueHistoryBaseData.SetDirty("CHRGRATE");
								_revenueHistoryBaseData.CHRGRATE = Math.Round((decimal)value, 4);
								InternalOnPropertyChanged("CHRGRATE", _revenueHistoryBaseData.CHRGRATE);
							}
							
							if(Component.IsEmptyValue(value))
							{
								_revenueHistoryBaseData.SetNull("CHRGRATE");
							}
							else
							{
								_revenueHistoryBaseData.SetNotNull("CHRGRATE");
							}
						}
						else
						{
							result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Decimal", Convert.ToString(value)}));
						}
						break; 
					}

				case "DELETED":
					{
						if (CanAutoLoad(name)) 
						{ 
							LoadByKey();
						}
						if (value is short)
						{
							if ((short)value != _revenueHistoryBaseData.DELETED)
							{
								_revenueHistoryBaseData.SetDirty("DELETED");
								_revenueHistoryBaseData.DELETED = (short)value;
								InternalOnPropertyChanged("DELETED", _revenueHistoryBaseData.DELETED);
							}
							
							if(Component.IsEmptyValue(value))
							{
								_revenueHistoryBaseData.SetNull("DELETED");
							}
							else
							{
								_revenueHistoryBaseData.SetNotNull("DELETED");
							}
						}
						else
						{
							result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int16", Convert.ToString(value)}));
						}
						break; 
					}

				case "MODBY":
					{
						if (CanAutoLoad(name)) 
						{ 
							LoadByKey();
						}
						if (value is string)
						{
							if ((string)value != _revenueHistoryBaseData.MODBY)
							{
								_revenueHistoryBaseData.SetDirty("MODBY");
								_revenueHistoryBaseData.MODBY = (string)value;
								InternalOnPropertyChanged("MODBY", _revenueHistoryBaseData.MODBY);
							}
							
							if(Component.IsEmptyValue(value))
							{
								_revenueHistoryBaseData.SetNull("MODBY");
							}
							else
							{
								_revenueHistoryBaseData.SetNotNull("MODBY");
							}
						}
						else
						{
							result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value)}));
						}
						break; 
					}

				case "MODDTTM":
					{
						if (CanAutoLoad(name)) 
						{ 
							LoadByKey();
						}
						if (value is System.DateTime)
						{
							if ((System.DateTime)value != _revenueHistoryBaseData.MODDTTM)
							{
								_revenueHistoryBaseData.SetDirty("MODDTTM");
								_revenueHistoryBaseData.MODDTTM = (System.DateTime)value;
								InternalOnPropertyChanged("MODDTTM", _revenueHistoryBaseData.MODDTTM);
							}
							
							if(Component.IsEmptyValue(value))
							{
								_revenueHistoryBaseData.SetNull("MODDTTM");
							}
							else
							{
								_revenueHistoryBaseData.SetNotNull("MODDTTM");
							}
						}
						else
						{
							result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value)}));
						}
						break; 
					}

				case "QTYUM":
					{
						if (CanAutoLoad(name)) 
						{ 
							LoadByKey();
						}
						if (value is string)
						{
							if ((string)value != _revenueHistoryBaseData.QTYUM)
							{
								_revenueHistoryBaseData.SetDirty("QTYUM");
								_revenueHistoryBaseData.QTYUM = (string)value;
								InternalOnPropertyChanged("QTYUM", _revenueHistoryBaseData.QTYUM);
							}
							
							if(Component.IsEmptyValue(value))
							{
								_revenueHistoryBaseData.SetNull("QTYUM");
							}
							else
							{
								_revenueHistoryBaseData.SetNotNull("QTYUM");
							}
						}
						else
						{
							result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value)}));
						}
						break; 
					}

				case "REVPREVYR":
					{
						if (CanAutoLoad(name)) 
						{ 
							LoadByKey();
						}
						if (value is decimal)
						{
							if ((decimal)value != _revenueHistoryBaseData.REVPREVYR)
							{
								_revenueHistoryBaseData.SetDirty("REVPREVYR");
								_revenueHistoryBaseData.REVPREVYR = Math.Round((decimal)value, 4);
								InternalOnPropertyChanged("REVPREVYR", _revenueHistoryBaseData.REVPREVYR);
							}
							
							if(Component.IsEmptyValue(value))
							{
								_revenueHistoryBaseData.SetNull("REVPREVYR");
							}
							else
							{
								_revenueHistoryBaseData.SetNotNull("REVPREVYR");
							}
						}
						else
						{
							result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Decimal", Convert.ToString(value)}));
						}
						break; 
					}

				case "REVYTD":
					{
						if (CanAutoLoad(name)) 
						{ 
							LoadByKey();
						}
						if (value is decimal)
						{
							if ((decimal)value != _revenueHistoryBaseData.REVYTD)
							{
								_revenueHistoryBaseData.SetDirty("REVYTD");
								_revenueHistoryBaseData.REVYTD = Math.Round((decimal)value, 4);
								InternalOnPropertyChanged("REVYTD", _revenueHistoryBaseData.REVYTD);
							}
							
							if(Component.IsEmptyValue(value))
							{
								_revenueHistoryBaseData.SetNull("REVYTD");
							}
							else
							{
								_revenueHistoryBaseData.SetNotNull("REVYTD");
							}
						}
						else
						{
							result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Decimal", Convert.ToString(value)}));
						}
						break; 
					}

				default:
					result = base.SetDataValue(name, value);
					break;
			}
			
			return result;
		}
		#endregion

		#region "SetDefaultValues()"
		public override void SetDefaultValues()
		{		
			_revenueHistoryBaseData.ADDBY = NullDefault.StringDefault;
			_revenueHistoryBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_revenueHistoryBaseData.ANNUALQTY = NullDefault.DoubleDefault;
			_revenueHistoryBaseData.ASSREVKEY = NullDefault.IntDefault;
			_revenueHistoryBaseData.ASSVALKEY = NullDefault.IntDefault;
			_revenueHistoryBaseData.CHRGDESC = NullDefault.StringDefault;
			_revenueHistoryBaseData.CHRGRATE = NullDefault.DecimalDefault;
			_revenueHistoryBaseData.DELETED = NullDefault.ShortDefault;
			_revenueHistoryBaseData.MODBY = NullDefault.StringDefault;
			_revenueHistoryBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_revenueHistoryBaseData.QTYUM = NullDefault.StringDefault;
			_revenueHistoryBaseData.REVPREVYR = NullDefault.DecimalDefault;
			_revenueHistoryBaseData.REVYTD = NullDefault.DecimalDefault;
			
			base.SetDefaultValues();
		}
		#endregion // "SetDefaultValues()"
	}
}
