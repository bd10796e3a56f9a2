namespace Welririx.AssetManagement.AssetValuation
{
	using System;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;

	[Serializable()]
	public class AssetValuationMovementCollection : AssetValuationMovementCollectionBase, IAssetValuationMovementCollection
	{
	    public AssetValuationMovementCollection() : base() {}
		
		public AssetValuationMovementCollection(System.Runtime.Serialization.SerializationInfo info, StreamingContext context) : base(info, context) {}
	}
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class AssetValuationMovementCollectionBase : ComponentCollection, IAssetValuationMovementCollectionBase
	{
		private AssetValuationMovementBase.AssetValuationMovementBaseData _assetValuationMovementBaseData = new AssetValuationMovementBase.AssetValuationMovementBaseData();
		
		public AssetValuationMovementCollectionBase() : base()
		{
			this.m_sTableName = "ASSVALMOVEMENT";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "ASSVALMOVEMENTKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("ASSVALKEY", "ASSVALKEY", "ASSVALUE"));
			this.SetDefaultValues();
		}
		
		public AssetValuationMovementCollectionBase(System.Runtime.Serialization.SerializationInfo info, StreamingContext context) : base(info, context) 
		{
			this.m_sTableName = "ASSVALMOVEMENT";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "ASSVALMOVEMENTKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("ASSVALKEY", "ASSVALKEY", "ASSVALUE"));
			this.SetDefaultValues();
		}
		
		#region Public Properties
		
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.AssetManagement.AssetValuation.AssetValuationMovement";
			}
		}
		
		public virtual int AssetValuationMovementKey
		{
			get
			{
				return this._assetValuationMovementBaseData.ASSVALMOVEMENTKEY;
			}
			set
			{
				bool notifyParent = false;
				bool internalChanged = false;
				
				if (this._assetValuationMovementBaseData.ASSVALMOVEMENTKEY != value)
				{
					this._assetValuationMovementBaseData.SetDirty("ASSVALMOVEMENTKEY");
					internalChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					notifyParent = true;
				}
				
                if (Component.IsEmptyValue(value))
                {
					this._assetValuationMovementBaseData.SetNull("ASSVALMOVEMENTKEY");
					this._assetValuationMovementBaseData.ASSVALMOVEMENTKEY = NullDefault.IntDefault;
                }
				else
				{
					this._assetValuationMovementBaseData.SetNotNull("ASSVALMOVEMENTKEY");
					this._assetValuationMovementBaseData.ASSVALMOVEMENTKEY = value;
				}
				
				if (notifyParent)
				{
					this.NotifyParent();
				}
				
				if (internalChanged)
				{
					this.InternalOnPropertyChanged("ASSVALMOVEMENTKEY", this._assetValuationMovementBaseData.ASSVALMOVEMENTKEY);
				}
			}
		}
		
		public virtual int Valuation
		{
			get
			{
				if (this.CanAutoLoad("ASSVALKEY")) 
				{
					this.LoadByKey();
				}

				return this._assetValuationMovementBaseData.ASSVALKEY;
			}
			set
			{
				if (this.CanAutoLoad("ASSVALKEY")) 
				{
					this.LoadByKey();
				}

				bool internalChanged = false;
				
				if (this._assetValuationMovementBaseData.ASSVALKEY != value)
				{
					this._assetValuationMovementBaseData.SetDirty("ASSVALKEY");
					internalChanged = true;
				}
				
                if (Component.IsEmptyValue(value))
                {
					this._assetValuationMovementBaseData.SetNull("ASSVALKEY");
					this._assetValuationMovementBaseData.ASSVALKEY = NullDefault.IntDefault;
                }
				else
				{
					this._assetValuationMovementBaseData.SetNotNull("ASSVALKEY");
					this._assetValuationMovementBaseData.ASSVALKEY = value;
				}
				
				if (internalChanged)
				{
					this.InternalOnPropertyChanged("ASSVALKEY", this._assetValuationMovementBaseData.ASSVALKEY);
				}
			}
		}
		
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
			get 
			{ 
				return this._assetValuationMovementBaseData;
			}
		}
		#endregion
		
		public override object GetDataValue(string name)
		{
		    object result = null;
		    
			switch (name.ToUpper())
			{
				case "ASSVALMOVEMENTKEY":
					result = this._assetValuationMovementBaseData.ASSVALMOVEMENTKEY;
					break;
				case "ASSVALKEY":
				    if (this.CanAutoLoad(name)) 
			        {
				        this.LoadByKey();
			        }
			        
					result = this._assetValuationMovementBaseData.ASSVALKEY;
					break;
				default:
                    result = base.GetDataValue(name);
					break;
			}
			
			return result;
		}
		
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return AssetValuationMovementBase.GetSchemaTable(out oTable);
		}
        
        protected override Result GetTheSchemaTable(out SchemaTable oTable) 
        {
			oTable=(SchemaTable) null;
            return AssetValuationMovementBase.GetSchemaTable(out oTable);
		}
		
		public override Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result result = Result.Success;
			
			switch (name.ToUpper())
			{
				case "ASSVALMOVEMENTKEY":
					if (value is int) 
					{
					    if ((int)value != this._assetValuationMovementBaseData.ASSVALMOVEMENTKEY)
					    {
						    this._assetValuationMovementBaseData.SetDirty("ASSVALMOVEMENTKEY");
						    this.IsValid = false;
						    this.IsLoaded = false;
						    this._assetValuationMovementBaseData.ASSVALMOVEMENTKEY = (System.Int32) value;
						    this.NotifyParent();
						    this.InternalOnPropertyChanged("ASSVALMOVEMENTKEY", this._assetValuationMovementBaseData.ASSVALMOVEMENTKEY);
					    }
					    
                        if (IsEmptyValue(value)) 
                        {
                            this._assetValuationMovementBaseData.SetNull("ASSVALMOVEMENTKEY");
                        }
                        else 
                        {
                            this._assetValuationMovementBaseData.SetNotNull("ASSVALMOVEMENTKEY");
                        }
					}
					else 
					{
						result = new Result(Messages.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value)} ));
					}
					break;
				case "ASSVALKEY":
                    if (this.CanAutoLoad(name)) 
			        {
				        this.LoadByKey();
			        }
			        
					if (value is int) 
					{
					    if ((int)value != this._assetValuationMovementBaseData.ASSVALKEY)
					    {
						    this._assetValuationMovementBaseData.SetDirty("ASSVALKEY");
						    this._assetValuationMovementBaseData.ASSVALKEY = (System.Int32) value;
						    this.InternalOnPropertyChanged("ASSVALKEY", this._assetValuationMovementBaseData.ASSVALKEY);
					    }
					    
                        if (IsEmptyValue(value)) 
                        {
                            this._assetValuationMovementBaseData.SetNull("ASSVALKEY");
                        }
                        else 
                        {
                            this._assetValuationMovementBaseData.SetNotNull("ASSVALKEY");
                        }
					}
					else 
					{
						result = new Result(Messages.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value)} ));
					}
					break;
				default:
                    result=base.SetDataValue(name, value);
					break;
			}
			
			return result;
		}
		
		public override void SetDefaultValues()
		{
			this._assetValuationMovementBaseData.ACCUMDEPRECPE = Welririx.Core.Business.NullDefault.DecimalDefault;
			this._assetValuationMovementBaseData.ACCUMDEPRECPS = Welririx.Core.Business.NullDefault.DecimalDefault;
			this._assetValuationMovementBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			this._assetValuationMovementBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._assetValuationMovementBaseData.ASSVALKEY = Welririx.Core.Business.NullDefault.IntDefault;
			this._assetValuationMovementBaseData.ASSVALMOVEMENTKEY = Welririx.Core.Business.NullDefault.IntDefault;
			this._assetValuationMovementBaseData.CAPTCOSTCP = Welririx.Core.Business.NullDefault.DecimalDefault;
			this._assetValuationMovementBaseData.CURRENTCOSTPE = Welririx.Core.Business.NullDefault.DecimalDefault;
			this._assetValuationMovementBaseData.CURRENTCOSTPS = Welririx.Core.Business.NullDefault.DecimalDefault;
			this._assetValuationMovementBaseData.DEPRECCP = Welririx.Core.Business.NullDefault.DecimalDefault;
			this._assetValuationMovementBaseData.DISPDEPRECWRTNBCKCP = Welririx.Core.Business.NullDefault.DecimalDefault;
			this._assetValuationMovementBaseData.DISPOSALSCD = Welririx.Core.Business.NullDefault.DecimalDefault;
			this._assetValuationMovementBaseData.EFFECTIVEDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._assetValuationMovementBaseData.IMPVALPRIORTOREVALPE = Welririx.Core.Business.NullDefault.DecimalDefault;
			this._assetValuationMovementBaseData.INITCOSTCP = Welririx.Core.Business.NullDefault.DecimalDefault;
			this._assetValuationMovementBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			this._assetValuationMovementBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._assetValuationMovementBaseData.PLONSALECP = Welririx.Core.Business.NullDefault.DecimalDefault;
			this._assetValuationMovementBaseData.PROCONDISPCP = Welririx.Core.Business.NullDefault.DecimalDefault;
			this._assetValuationMovementBaseData.REVALACCUMDEPRECBGHTTOACCTCP = Welririx.Core.Business.NullDefault.DecimalDefault;
			this._assetValuationMovementBaseData.REVALACCUMDEPRECWRTNBCKGROSSCP = Welririx.Core.Business.NullDefault.DecimalDefault;
			this._assetValuationMovementBaseData.REVALACCUMDEPRECWRTNBCKNETCP = Welririx.Core.Business.NullDefault.DecimalDefault;
			this._assetValuationMovementBaseData.REVALINCDEC = Welririx.Core.Business.NullDefault.DecimalDefault;
			this._assetValuationMovementBaseData.WDVPE = Welririx.Core.Business.NullDefault.DecimalDefault;
			this._assetValuationMovementBaseData.WDVPS = Welririx.Core.Business.NullDefault.DecimalDefault;
			
        	base.SetDefaultValues();
		}
	}
}
