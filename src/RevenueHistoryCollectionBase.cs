using System;


using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core.Attributes;

namespace Welririx.AssetManagement.AssetValuation
{
    /// <summary>
	/// Represents a 'collection' of component records from table RevenueHistory
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class RevenueHistoryCollectionBase : ComponentCollection, IRevenueHistoryCollectionBase
  {
		private RevenueHistoryBase.RevenueHistoryBaseData _revenueHistoryBaseData = new RevenueHistoryBase.RevenueHistoryBaseData();
		
				/// <summary>
		/// The default constructor
		/// </summary>
        public RevenueHistoryCollectionBase() : base()
		{
			this.m_sTableName = "ASSREVH"; 
			this.KeyColumns.Add(new DBRef(m_sTableName, "ASSREVKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("ASSVALKEY", "ASSVALKEY", "ASSVALUE"));
			this.SetDefaultValues();			
		}

		/// <summary>
		/// ISerializable Constructor. Used by .NET Serialization
		/// </summary>
		/// <param name="info">Serialization Info</param>
		/// <param name="context">Streaming Context</param>
		public RevenueHistoryCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
  {
			this.m_sTableName = "ASSREVH"; 
			this.KeyColumns.Add(new DBRef(m_sTableName, "ASSREVKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("ASSVALKEY", "ASSVALKEY", "ASSVALUE"));
			this.SetDefaultValues();			
        }


		/// <summary>
        /// Moniker for the child Component Type
		/// </summary>		
  protected override string ChildMoniker
        {
  get
  {
    return "Welririx.AssetManagement.AssetValuation.RevenueHistory";
  }
        }
		
		/// <summary>
		/// The Quantity Unit of Measure used to calculate the rates charged for this Revenue Code 
		/// (Rate Description).
		/// </summary>
		public virtual System.String QuantityUnitOfMeasure
  {
			get
			{
				if (this.CanAutoLoad("QTYUM")) { this.LoadByKey();}
				return this._revenueHistoryBaseData.QTYUM;
			}
			set
			{
				if (this.CanAutoLoad("QTYUM")) { this.LoadByKey();}
				Boolean _valueChanged = false;
				
                if(this._revenueHistoryBaseData.QTYUM != value) 
                {
					this._revenueHistoryBaseData.SetDirty("QTYUM");		
					// Notify if value has changed, 
					// but don't raise the event until after the object has been completely set
					_valueChanged = true;
				} 

                if (Component.IsEmptyValue(value))
                {
                    this._revenueHistoryBaseData.SetNull("QTYUM");
                    this._revenueHistoryBaseData.QTYUM = NullDefault.StringDefault;
                }
                else
                {
                    this._revenueHistoryBaseData.SetNotNull("QTYUM");
                    this._revenueHistoryBaseData.QTYUM = value;
                }

				if(_valueChanged)
				{
					/// Notify property change
					this.InternalOnPropertyChanged("QTYUM", this._revenueHistoryBaseData.QTYUM);
				}
			}
		}
		
		/// <summary>
		/// The unique identifying number used by the system to reference the Revenue History
		/// record.
		/// </summary>
		public virtual System.Int32 RevenueHistoryKey
  {
			get
			{
				return this._revenueHistoryBaseData.ASSREVKEY;
			}
			set
			{
				 
				Boolean _valueChanged = false;
				Boolean _keyChanged = false;
				if(this._revenueHistoryBaseData.ASSREVKEY != value)
                {
					this._revenueHistoryBaseData.SetDirty("ASSREVKEY");	
					// If this is a key column, set the unloaded flags and IsNew, and notify
					_keyChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					// Notify if value has changed, 
					// but don't raise the event until after the object has been completely set
					_valueChanged = true;
				}
				
                if (Component.IsEmptyValue(value))
                {
                    this._revenueHistoryBaseData.SetNull("ASSREVKEY");
                    this._revenueHistoryBaseData.ASSREVKEY = NullDefault.IntDefault;
                }
                else
                {
                    this._revenueHistoryBaseData.SetNotNull("ASSREVKEY");
                    this._revenueHistoryBaseData.ASSREVKEY = value;
                }

				if(_keyChanged)
				{
					this.NotifyParent();
				}
				if(_valueChanged)
				{
					/// Notify property change
					this.InternalOnPropertyChanged("ASSREVKEY", this._revenueHistoryBaseData.ASSREVKEY);
				}
			}
		}
		
		/// <summary>
		/// The valuation key to which this record is associated.
		/// </summary>
		public virtual System.Int32 Valuation
  {
			get
			{
				if (this.CanAutoLoad("ASSVALKEY")) { this.LoadByKey();}
				return this._revenueHistoryBaseData.ASSVALKEY;
			}
			set
			{
				if (this.CanAutoLoad("ASSVALKEY")) { this.LoadByKey();}
				Boolean _valueChanged = false;
				
                if(this._revenueHistoryBaseData.ASSVALKEY != value) 
                {
					this._revenueHistoryBaseData.SetDirty("ASSVALKEY");		
					// Notify if value has changed, 
					// but don't raise the event until after the object has been completely set
					_valueChanged = true;
				} 

                if (Component.IsEmptyValue(value))
                {
                    this._revenueHistoryBaseData.SetNull("ASSVALKEY");
                    this._revenueHistoryBaseData.ASSVALKEY = NullDefault.IntDefault;
                }
                else
                {
                    this._revenueHistoryBaseData.SetNotNull("ASSVALKEY");
                    this._revenueHistoryBaseData.ASSVALKEY = value;
                }

				if(_valueChanged)
				{
					/// Notify property change
					this.InternalOnPropertyChanged("ASSVALKEY", this._revenueHistoryBaseData.ASSVALKEY);
				}
			}
		}
		
		
		/// <summary>
        /// Returns the System License Moniker for this component.
        /// </summary> 
  		public override string SystemLicense { get { return "Asset Valuation"; } }
		
		/// <summary>
        /// The underlying data store for this component.
        /// </summary>		
  [ClientVisibility(ClientVisibility.VisibilityLevel.FullAccess)]
  		public override IComponentData UnderlyingDataStore
        {
            get
            {
                return this._revenueHistoryBaseData;
            }
        }
		
		/// <summary>
		/// Gets a data value based on Column Name. 
		/// </summary>
		/// <remarks>
		/// Should be overridden in based classes if direct access is to be used.
		/// </remarks>
		/// <param name="name">The name of the data element.</param>		
  public override Object GetDataValue(String name)
		{
			object objReturn = null;
			
			switch(name.ToUpper())
  			{
			
				case "ASSREVKEY":
					objReturn = this._revenueHistoryBaseData.ASSREVKEY;
					break;
			
				case "ASSVALKEY":
					if (this.CanAutoLoad(name)) { this.LoadByKey();}
					objReturn = this._revenueHistoryBaseData.ASSVALKEY;
					break;
			
				case "QTYUM":
					if (this.CanAutoLoad(name)) { this.LoadByKey();}
					objReturn = this._revenueHistoryBaseData.QTYUM;
					break;			
					default:
					objReturn = base.GetDataValue(name);
					break;
			}

            return objReturn;
		}
						
        /// <summary>
        /// This method is used to determine the default values from the SchemaTable and set it on the underlying data fields.
        /// </summary>		
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
			return RevenueHistoryBase.GetSchemaTable(out oTable);		
        }

        /// <summary>
        /// This is a virtual function used by the InitializeSchema call on both the collection and component level .
        /// </summary>		
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
	        oTable = null;   
			return RevenueHistoryBase.GetSchemaTable(out oTable);		
        }
		
		/// <summary>
		/// Sets a data value based on Column Name. 
		/// </summary>
		/// <param name="name">The name of the data element.</param>
		/// <param name="value">The new value</param>		
  public override Result SetDataValue(String name, object value)
        {
			Result myResult = Result.Success;
			
			switch(name.ToUpper())
			  {
			
				case "ASSREVKEY":
					if (value is Int32)
                    {
						if((int)value != this._revenueHistoryBaseData.ASSREVKEY)
						{
							// It's a change, mark it accordingly
							this._revenueHistoryBaseData.SetDirty("ASSREVKEY");	
								// If this is a key column, set the unloaded flags and IsNew, and notify
								this.IsValid = false;
								this.IsLoaded = false;
								this._revenueHistoryBaseData.ASSREVKEY = (int)value;

								this.NotifyParent();

							
							/// Notify property change
							this.InternalOnPropertyChanged("ASSREVKEY", this._revenueHistoryBaseData.ASSREVKEY);
						} 

                        if (Component.IsEmptyValue(value))
                        {
                            ///Its Null so call SetNull
                            this._revenueHistoryBaseData.SetNull("ASSREVKEY");
                        }
                        else
                        {
                            ///Its not Null so call SetNotNull
                            this._revenueHistoryBaseData.SetNotNull("ASSREVKEY");
                        }
                    }
                    else
                    {
                        myResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                        break;
                    }
						
					break;
			
				case "ASSVALKEY":
                    if (this.CanAutoLoad(name)) { this.LoadByKey();}
					if (value is Int32)
                    {
						if((int)value != this._revenueHistoryBaseData.ASSVALKEY)
						{
							// It's a change, mark it accordingly
							this._revenueHistoryBaseData.SetDirty("ASSVALKEY");	
								this._revenueHistoryBaseData.ASSVALKEY = (int)value;

							
							/// Notify property change
							this.InternalOnPropertyChanged("ASSVALKEY", this._revenueHistoryBaseData.ASSVALKEY);
						} 

                        if (Component.IsEmptyValue(value))
                        {
                            ///Its Null so call SetNull
                            this._revenueHistoryBaseData.SetNull("ASSVALKEY");
                        }
                        else
                        {
                            ///Its not Null so call SetNotNull
                            this._revenueHistoryBaseData.SetNotNull("ASSVALKEY");
                        }
                    }
                    else
                    {
                        myResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                        break;
                    }
						
					break;
			
				case "QTYUM":
                    if (this.CanAutoLoad(name)) { this.LoadByKey();}
					if (value is String)
                    {
						if((string)value != this._revenueHistoryBaseData.QTYUM)
						{
							// It's a change, mark it accordingly
							this._revenueHistoryBaseData.SetDirty("QTYUM");	
								this._revenueHistoryBaseData.QTYUM = (string)value;

							
							/// Notify property change
							this.InternalOnPropertyChanged("QTYUM", this._revenueHistoryBaseData.QTYUM);
						} 

                        if (Component.IsEmptyValue(value))
                        {
                            ///Its Null so call SetNull
                            this._revenueHistoryBaseData.SetNull("QTYUM");
                        }
                        else
                        {
                            ///Its not Null so call SetNotNull
                            this._revenueHistoryBaseData.SetNotNull("QTYUM");
                        }
                    }
                    else
                    {
                        myResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                        break;
                    }
						
					break;
			
				default:
					myResult = base.SetDataValue(name, value);
					break;
				
			}
			return myResult;
        }

		/// <summary>
        /// This method sets the fields of the underlying data structure to their corresponding default values.
		/// </summary>		
  public override void SetDefaultValues()
        {
			this._revenueHistoryBaseData.ADDBY = NullDefault.StringDefault;
			this._revenueHistoryBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._revenueHistoryBaseData.ANNUALQTY = NullDefault.DoubleDefault;
			this._revenueHistoryBaseData.ASSREVKEY = NullDefault.IntDefault;
			this._revenueHistoryBaseData.ASSVALKEY = NullDefault.IntDefault;
			this._revenueHistoryBaseData.CHRGDESC = NullDefault.StringDefault;
			this._revenueHistoryBaseData.CHRGRATE = NullDefault.DecimalDefault;
			this._revenueHistoryBaseData.DELETED = NullDefault.ShortDefault;
			this._revenueHistoryBaseData.MODBY = NullDefault.StringDefault;
			this._revenueHistoryBaseData.MODDTTM = NullDefault.DateTimeDefault;
			this._revenueHistoryBaseData.QTYUM = NullDefault.StringDefault;
			this._revenueHistoryBaseData.REVPREVYR = NullDefault.DecimalDefault;
			this._revenueHistoryBaseData.REVYTD = NullDefault.DecimalDefault;
            base.SetDefaultValues();
        }
    } //End of class RevenueHistoryCollectionBase
	
}//end of namespace Welririx.AssetManagement.AssetValuation
