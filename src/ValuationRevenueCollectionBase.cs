using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;


namespace Welririx.AssetManagement.AssetValuation
{
	/// <summary>
	/// ValuationRevenueCollectionBase Component
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Sample Vendor - Sample Suite Rev 8.4.0.0", "8.4.0.0")]
	public class ValuationRevenueCollectionBase 
		: ComponentCollection
		, IValuationRevenueCollectionBase
	{
		/// <summary>
		/// Data Store
		/// </summary>
		private Welririx.AssetManagement.AssetValuation.ValuationRevenueBase.ValuationRevenueBaseData _valuationRevenueBaseData = new Welririx.AssetManagement.AssetValuation.ValuationRevenueBase.ValuationRevenueBaseData();
		/// <summary>
		/// Default Constructor
		/// </summary>
		public ValuationRevenueCollectionBase() : base()
		{
			m_sTableName = "ASSREVEN";
			KeyColumns.Add(new DBRef(m_sTableName, "ASSREVKEY"));
			ParentLinkages.Add(new DBParentLinkage("ASSVALKEY", "ASSVALKEY", "ASSVALUE"));
			
			SetDefaultValues();
		}
		
		/// <summary>
		/// Serialization Constructor
		/// </summary>
		public ValuationRevenueCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
			: base(info, context)
		{
			m_sTableName = "ASSREVEN";
			KeyColumns.Add(new DBRef(m_sTableName, "ASSREVKEY"));
			ParentLinkages.Add(new DBParentLinkage("ASSVALKEY", "ASSVALKEY", "ASSVALUE"));
			
			SetDefaultValues();
		}
		
		/// <summary>
		/// Return the Moniker of the Child class
		/// </summary>
		protected override string ChildMoniker {
			get { return "Welririx.AssetManagement.AssetValuation.ValuationRevenue";}
		}
		
		//Begin Properties
		public virtual string QuantityUnitOfMeasure {
			get { 
				if(CanAutoLoad("QTYUM"))
				{
					LoadByKey(); //Autoload
				}
				return _valuationRevenueBaseData.QTYUM; 
			} 
			set {
				if(CanAutoLoad("QTYUM"))
				{
					LoadByKey(); //Autoload
				}
				bool changed = false;
				if(_valuationRevenueBaseData.QTYUM != value)
				{
					_valuationRevenueBaseData.SetDirty("QTYUM");
					changed = true;
				}

				if(Component.IsEmptyValue(value))
				{
					_valuationRevenueBaseData.SetNull("QTYUM");
					_valuationRevenueBaseData.QTYUM = NullDefault.StringDefault;
				}
				else
				{
					_valuationRevenueBaseData.SetNotNull("QTYUM");
					_valuationRevenueBaseData.QTYUM = value;
				}
				if(changed)
				{
					InternalOnPropertyChanged("QTYUM", _valuationRevenueBaseData.QTYUM);
				}
			} 
		}
		
		public virtual int RevenueKey {
			get { return _valuationRevenueBaseData.ASSREVKEY; } 
			set {
				bool broadcast = false;
				bool changed = false;
				if(_valuationRevenueBaseData.ASSREVKEY != value)
				{
					_valuationRevenueBaseData.SetDirty("ASSREVKEY");
					changed = true;
					IsValid = false;
					IsLoaded = false;
					broadcast = true;
				}
				if(Component.IsEmptyValue(value))
				{
					_valuationRevenueBaseData.SetNull("ASSREVKEY");
					_valuationRevenueBaseData.ASSREVKEY = NullDefault.IntDefault;
				}
				else
				{
					_valuationRevenueBaseData.SetNotNull("ASSREVKEY");
					_valuationRevenueBaseData.ASSREVKEY = value;
				}

				if(broadcast)
				{
					NotifyParent();
				}
				if(changed)
				{
					InternalOnPropertyChanged("ASSREVKEY", _valuationRevenueBaseData.ASSREVKEY);
				}
			} 
		}
		
		public virtual int Valuation {
			get { 
				if(CanAutoLoad("ASSVALKEY"))
				{
					LoadByKey(); //Autoload
				}
				return _valuationRevenueBaseData.ASSVALKEY; 
			} 
			set {
				if(CanAutoLoad("ASSVALKEY"))
				{
					LoadByKey(); //Autoload
				}
				bool changed = false;
				if(_valuationRevenueBaseData.ASSVALKEY != value)
				{
					_valuationRevenueBaseData.SetDirty("ASSVALKEY");
					changed = true;
				}

				if(Component.IsEmptyValue(value))
				{
					_valuationRevenueBaseData.SetNull("ASSVALKEY");
					_valuationRevenueBaseData.ASSVALKEY = NullDefault.IntDefault;
				}
				else
				{
					_valuationRevenueBaseData.SetNotNull("ASSVALKEY");
					_valuationRevenueBaseData.ASSVALKEY = value;
				}
				if(changed)
				{
					InternalOnPropertyChanged("ASSVALKEY", _valuationRevenueBaseData.ASSVALKEY);
				}
			} 
		}
		
		//End Properties
		
		//System License
		public override string SystemLicense
		{
			get
			{
				return "Asset Valuation";
			}
		}
		
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]      
		public override IComponentData UnderlyingDataStore
		{
			get { return this._valuationRevenueBaseData;}
		}
		
		/// <summary>
		/// Generic way to fetch data
		/// </summary>
		public override object GetDataValue(string name) 
		{
			object val = null;
			switch(name.ToUpper())
			{
				//Properties
				case "ASSREVKEY" : //RevenueKey
					val = _valuationRevenueBaseData.ASSREVKEY;
					break;
				case "ASSVALKEY" : //Valuation
					if(CanAutoLoad(name))
					{
						LoadByKey(); //Autoload
					}
					val = _valuationRevenueBaseData.ASSVALKEY;
					break;
				case "QTYUM" : //QuantityUnitOfMeasure
					if(CanAutoLoad(name))
					{
						LoadByKey(); //Autoload
					}
					val = _valuationRevenueBaseData.QTYUM;
					break;
				//Common Fields
				default:
					val = base.GetDataValue(name);
					break;
			}
			return val;
		}
		
		/// <summary>
		/// Returns the model definition for this data class
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ValuationRevenueBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ValuationRevenueBase.GetSchemaTable(out oTable);
		}
		
		/// <summary>
		/// Generic way to write data - Ignores Read Only Flag
		/// </summary>
		public override Result SetDataValue(string name, object value) 
		{
			Result result = Result.Success;
			switch(name.ToUpper())
			{
				//Properties
				case "ASSREVKEY" : //RevenueKey
					if(value is int)
					{
						if((int)value != _valuationRevenueBaseData.ASSREVKEY)
						{
							_valuationRevenueBaseData.SetDirty("ASSREVKEY");
							IsValid = false;
							IsLoaded = false;
							_valuationRevenueBaseData.ASSREVKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("ASSREVKEY", _valuationRevenueBaseData.ASSREVKEY);
						}
						if(Component.IsEmptyValue(value))
							_valuationRevenueBaseData.SetNull("ASSREVKEY");
						else
							_valuationRevenueBaseData.SetNotNull("ASSREVKEY");
					}
					else
					{
						result = new Result(28011,Result.SEVERITY_PROD_CRITICAL, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
					}
					break;
				case "ASSVALKEY" : //Valuation
					if(CanAutoLoad(name))
					{
						LoadByKey(); //Autoload
					}
					if(value is int)
					{
						if((int)value != _valuationRevenueBaseData.ASSVALKEY)
						{
							_valuationRevenueBaseData.SetDirty("ASSVALKEY");
							_valuationRevenueBaseData.ASSVALKEY = (int)value;
							InternalOnPropertyChanged("ASSVALKEY", _valuationRevenueBaseData.ASSVALKEY);
						}
						if(Component.IsEmptyValue(value))
							_valuationRevenueBaseData.SetNull("ASSVALKEY");
						else
							_valuationRevenueBaseData.SetNotNull("ASSVALKEY");
					}
					else
					{
						result = new Result(28011,Result.SEVERITY_PROD_CRITICAL, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
					}
					break;
				case "QTYUM" : //QuantityUnitOfMeasure
					if(CanAutoLoad(name))
					{
						LoadByKey(); //Autoload
					}
					if(value is string)
					{
						if((string)value != _valuationRevenueBaseData.QTYUM)
						{
							_valuationRevenueBaseData.SetDirty("QTYUM");
							_valuationRevenueBaseData.QTYUM = (string)value;
							InternalOnPropertyChanged("QTYUM", _valuationRevenueBaseData.QTYUM);
						}
						if(Component.IsEmptyValue(value))
							_valuationRevenueBaseData.SetNull("QTYUM");
						else
							_valuationRevenueBaseData.SetNotNull("QTYUM");
					}
					else
					{
						result = new Result(28011,Result.SEVERITY_PROD_CRITICAL, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", System.Convert.ToString(value)}));
					}
					break;
				//Common Fields
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		public override void SetDefaultValues()
		{	
			_valuationRevenueBaseData.ADDBY = NullDefault.StringDefault;
			
			_valuationRevenueBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			
			_valuationRevenueBaseData.ANNUALQTY = NullDefault.DoubleDefault;
			
			_valuationRevenueBaseData.ASSREVKEY = NullDefault.IntDefault;
			
			_valuationRevenueBaseData.ASSVALKEY = NullDefault.IntDefault;
			
			_valuationRevenueBaseData.CHRGDESC = NullDefault.StringDefault;
			
			_valuationRevenueBaseData.CHRGRATE = NullDefault.DecimalDefault;
			
			_valuationRevenueBaseData.MODBY = NullDefault.StringDefault;
			
			_valuationRevenueBaseData.MODDTTM = NullDefault.DateTimeDefault;
			
			_valuationRevenueBaseData.QTYUM = NullDefault.StringDefault;
			
			_valuationRevenueBaseData.REVPREVYR = NullDefault.DecimalDefault;
			
			_valuationRevenueBaseData.REVYTD = NullDefault.DecimalDefault;
			base.SetDefaultValues();
		}
	}
}
