namespace Welririx.AssetManagement.AssetValuation
{
  using System;
  using System.ComponentModel;

  using System.Runtime.Serialization;

  using Welririx.Core;
  using Welririx.Core.Data;
  using Welririx.Core.Business;
  using Welririx.Core.BatchManager;
	
  using Welririx.AssetManagement.AssetValuation;


	/// <summary>
	/// Auto-generated base class for AssetValuationBook.
	/// </summary>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Sample Code Generator - Public Sector Rev " + Welririx.Core.Constants.GENERATOR_RULE_VERSION, Welririx.Core.Constants.GENERATOR_BUILD_VERSION)]
  public abstract class AssetValuationBookBase: Welririx.Core.ComponentCode, IAssetValuationBookBase
  {
    #region Declarations
    private AssetValuationBookBaseData _assetValuationBookBaseData = new AssetValuationBookBaseData();

    // Schema table holding the schema definition for the database table
    protected static Welririx.Core.Data.SchemaTable m_SchemaTable;

    // Lock object guarding the creation of the schema table
    private static object m_SchemaTableSync = new object();
    #endregion


		#region Constructors   
    /// <summary> 
    ///Constructor
    /// </summary>
    public AssetValuationBookBase()
    {
      base.Init("ASSVALBOOK","AssetValuationBook", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
      this._componentCodeData = this._assetValuationBookBaseData;
      this.SetDefaultValues();
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="info"></param>
    /// <param name="context"></param>
    public AssetValuationBookBase(SerializationInfo info, StreamingContext context) : base(info, context)
    {
      base.Init("ASSVALBOOK","AssetValuationBook", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
      this._componentCodeData = this._assetValuationBookBaseData;
      this.SetDefaultValues();
    }
    #endregion  
    
    /// <summary>
    /// Gets or sets the property for Deprec Date Options
    /// </summary>
    public virtual AssetValuationBookDateRestrictions DeprecDateOptions
    {
      get
      {
        if (this.CanAutoLoad("DEPRECDATEOPTIONS")) 
        {
          LoadByKey();
        }		
				
        return (AssetValuationBookDateRestrictions) this._assetValuationBookBaseData.DEPRECDATEOPTIONS;        
      }

      set
      {
        bool raiseEvent = false;
        if (this.CanAutoLoad("DEPRECDATEOPTIONS")) 
        {
          LoadByKey();
        }
			
        if ( _assetValuationBookBaseData.DEPRECDATEOPTIONS != (short) value) 
        {          
          _assetValuationBookBaseData.SetDirty("DEPRECDATEOPTIONS");
          raiseEvent = true;
        }
        if (value == AssetValuationBookDateRestrictions.None)
        { 
           _assetValuationBookBaseData.SetNull("DEPRECDATEOPTIONS");
           _assetValuationBookBaseData.DEPRECDATEOPTIONS = NullDefault.ShortDefault;				
        } 
        else 
        {					 
          _assetValuationBookBaseData.SetNotNull("DEPRECDATEOPTIONS");
          _assetValuationBookBaseData.DEPRECDATEOPTIONS = (short) value;
        }		
        
        if (raiseEvent)
        {
          base.InternalOnPropertyChanged("DEPRECDATEOPTIONS", _assetValuationBookBaseData.DEPRECDATEOPTIONS);
        }
      }
    }

    /// <summary>
    /// Gets or sets the property for Reval Date Options
    /// </summary>
    public virtual AssetValuationBookDateRestrictions RevalDateOptions
    {
      get
      {
        if (this.CanAutoLoad("REVALDATEOPTIONS")) 
        {
          LoadByKey();
        }		
				
        return (AssetValuationBookDateRestrictions) this._assetValuationBookBaseData.REVALDATEOPTIONS;        
      }

      set
      {
        bool raiseEvent = false;
        if (this.CanAutoLoad("REVALDATEOPTIONS")) 
        {
          LoadByKey();
        }
			
        if ( _assetValuationBookBaseData.REVALDATEOPTIONS != (short) value) 
        {          
          _assetValuationBookBaseData.SetDirty("REVALDATEOPTIONS");
          raiseEvent = true;
        }
        if (value == AssetValuationBookDateRestrictions.None)
        { 
           _assetValuationBookBaseData.SetNull("REVALDATEOPTIONS");
           _assetValuationBookBaseData.REVALDATEOPTIONS = NullDefault.ShortDefault;				
        } 
        else 
        {					 
          _assetValuationBookBaseData.SetNotNull("REVALDATEOPTIONS");
          _assetValuationBookBaseData.REVALDATEOPTIONS = (short) value;
        }		
        
        if (raiseEvent)
        {
          base.InternalOnPropertyChanged("REVALDATEOPTIONS", _assetValuationBookBaseData.REVALDATEOPTIONS);
        }
      }
    }

    public override bool IsEffective
    {
      get
      {
        if (this.ExpireDate != NullDefault.DateTimeDefault && this.ExpireDate.Date < System.DateTime.Now.Date)
        { 
          return false; 
        }

        if (this.EffectiveDate != NullDefault.DateTimeDefault)
        {
          return this.EffectiveDate.Date <= System.DateTime.Now.Date;
        }

        return true;
      }
    }

    /// <summary>
    /// Gets the system license code for this business component, if applicable
    /// </summary>
    public override string SystemLicense
    {
      get
      {
        return "Asset Valuation";
      }
    }

    /// <summary>
    /// Overridden - Returns the specific implementation of IComponentData used to hold the data for this instance.
    /// This property is used internally by the Component class, and should not be called or used by 
    /// client code.
    /// </summary>
    [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Developer)]
    public override IComponentData UnderlyingDataStore
    {
      get
      {
        return this._assetValuationBookBaseData;
      }
    }
		

    /// <summary>
    /// Call this method when this instance has received new values. It will call any user code for 
    /// validating before updating.
    /// </summary>
    protected override Result CheckAllRequired()
    {
      Result result = Result.Success;
      			
      // step 1: check required fields
      
      result = base.CheckAllRequired();
         
      return result;
        
    }
    

    /// <summary>
    /// Check data that is not stored in this object, typically looking into related objects or containers for data to make sure it is valid.
    /// Only called by Save  
    /// </summary>
    protected override Result CheckChildrenInDatabase()
    {
      Result result = Result.Success;
      
      result = base.CheckChildrenInDatabase();
      return result;
    }


    /// <summary>
    /// Reference to the underlying data object, identified on the instance level.
    /// Called by the Data Component to get a reference to the ComponentData object for this instance. Service Method.
    /// </summary>    
    /// <param name="name">The property name of the requested data</param>
    public override object GetDataValue(string name)
    {
      object oReturn = null;

      switch(name.ToUpper())
      {	  
        case "ADDBY":
          if (this.CanAutoLoad(name)) 
          {
            LoadByKey();
          }		
          oReturn = this._assetValuationBookBaseData.ADDBY;
          break;
        case "ADDDTTM":
          if (this.CanAutoLoad(name)) 
          {
            LoadByKey();
          }		
          oReturn = this._assetValuationBookBaseData.ADDDTTM;
          break;
        case "CODE":
			    oReturn = this._assetValuationBookBaseData.CODE;
          break;
        case "DEPRECDATEOPTIONS":
          if (this.CanAutoLoad(name)) 
          {
            LoadByKey();
          }		
          oReturn = this._assetValuationBookBaseData.DEPRECDATEOPTIONS;
          break;
        case "DESCRIPT":
          if (this.CanAutoLoad(name)) 
          {
            LoadByKey();
          }		
          oReturn = this._assetValuationBookBaseData.DESCRIPT;
          break;
        case "EFFDATE":
          if (this.CanAutoLoad(name)) 
          {
            LoadByKey();
          }		
          oReturn = this._assetValuationBookBaseData.EFFDATE;
          break;
        case "EXPDATE":
          if (this.CanAutoLoad(name)) 
          {
            LoadByKey();
          }		
          oReturn = this._assetValuationBookBaseData.EXPDATE;
          break;
        case "MODBY":
          if (this.CanAutoLoad(name)) 
          {
            LoadByKey();
          }		
          oReturn = this._assetValuationBookBaseData.MODBY;
          break;
        case "MODDTTM":
          if (this.CanAutoLoad(name)) 
          {
            LoadByKey();
          }		
          oReturn = this._assetValuationBookBaseData.MODDTTM;
          break;
        case "REVALDATEOPTIONS":
          if (this.CanAutoLoad(name)) 
          {
            LoadByKey();
          }		
          oReturn = this._assetValuationBookBaseData.REVALDATEOPTIONS;
          break;
        default:	
			    oReturn = base.GetDataValue(name);
          break;
      }

      return(oReturn);
      
    }

	/// <summary>
	/// Returns the foreign key collection for this business component
	/// </summary>    
	/// <param name="oFKRelationships">Pass by reference, to add relations to.</param>
    public static Result GetFKRelationships(ref RelationPool oFKRelationships)
    {
      Result result = Result.Success;
      
      return result;
    }

	/// <summary>
	/// Returns the schema definition for this table
	/// </summary>    
	/// <param name="oTable">Pass by reference an instance of SchemaTable, which will be filled.</param>
    public static Result GetSchemaTable(out SchemaTable oTable)
    {
      Result result = Result.Success;
      
      if (AssetValuationBookBase.m_SchemaTable == null)
      {
        lock(AssetValuationBookBase.m_SchemaTableSync)
        {
          if (AssetValuationBookBase.m_SchemaTable == null)
          {
            oTable = new SchemaTable();
            oTable.Name = "ASSVALBOOK"; 
            oTable.Owner = "AssetManagement_AssetValuation";
            oTable.CommonID="AssetValuationBook"; 
            oTable.ProductFamily = "AssetManagement.AssetValuation";
            oTable.HasNullRec = true;
            oTable.Moniker = "Welririx.AssetManagement.AssetValuation.AssetValuationBook";
            oTable.TableType = TableType.Code | TableType.Table;

                SchemaColumn oSchemaColumn;

                oSchemaColumn = new SchemaColumn();
            oSchemaColumn.Name = "ADDBY"; 
            oSchemaColumn.CommonID = "AddedBy";
            oSchemaColumn.DataType = "V";
            oSchemaColumn.ParentObject = oTable;
            oSchemaColumn.Length = (short) 30;
            oSchemaColumn.UseSearchOrder = (short) 0;
            oSchemaColumn.ShowSearchOrder = (short) 0;
            oSchemaColumn.DefaultValue = "";
            oSchemaColumn.HasCheckConstraint = false;			
            oTable.Columns.Add("ADDBY", oSchemaColumn);
            
            oSchemaColumn = new SchemaColumn();
            oSchemaColumn.Name = "ADDDTTM"; 
            oSchemaColumn.CommonID = "AddedDateTime";
            oSchemaColumn.DataType = "T";
            oSchemaColumn.ParentObject = oTable;
            oSchemaColumn.Length = (short) 0;
            oSchemaColumn.UseSearchOrder = (short) 0;
            oSchemaColumn.ShowSearchOrder = (short) 0;
            oSchemaColumn.DefaultValue = "GETDATE()";
            oSchemaColumn.HasCheckConstraint = false;			
            oTable.Columns.Add("ADDDTTM", oSchemaColumn);
            
            oSchemaColumn = new SchemaColumn();
            oSchemaColumn.Name = "CODE"; 
            oSchemaColumn.CommonID = "Code";
            oSchemaColumn.DataType = "V";
            oSchemaColumn.ParentObject = oTable;
            oSchemaColumn.Length = (short) 15;
            oSchemaColumn.UseSearchOrder = (short) 1;
            oSchemaColumn.ShowSearchOrder = (short) 1;
            oSchemaColumn.DefaultValue = "";
            oSchemaColumn.HasCheckConstraint = false;
            oSchemaColumn.Key = "PRIMARY";
            oTable.PrimaryKeyColl.Add("CODE");
            oTable.Columns.Add("CODE", oSchemaColumn);
            
            oSchemaColumn = new SchemaColumn();
            oSchemaColumn.Name = "DEPRECDATEOPTIONS"; 
            oSchemaColumn.CommonID = "DeprecDateOptions";
            oSchemaColumn.DataType = "S";
            oSchemaColumn.ParentObject = oTable;
            oSchemaColumn.Length = (short) 0;
            oSchemaColumn.UseSearchOrder = (short) 0;
            oSchemaColumn.ShowSearchOrder = (short) 0;
            oSchemaColumn.DefaultValue = "0";
            oSchemaColumn.HasCheckConstraint = true;			
            oTable.Columns.Add("DEPRECDATEOPTIONS", oSchemaColumn);
            
            oSchemaColumn = new SchemaColumn();
            oSchemaColumn.Name = "DESCRIPT"; 
            oSchemaColumn.CommonID = "Description";
            oSchemaColumn.DataType = "V";
            oSchemaColumn.ParentObject = oTable;
            oSchemaColumn.Length = (short) 300;
            oSchemaColumn.UseSearchOrder = (short) 2;
            oSchemaColumn.ShowSearchOrder = (short) 2;
            oSchemaColumn.DefaultValue = "";
            oSchemaColumn.HasCheckConstraint = false;			
            oTable.Columns.Add("DESCRIPT", oSchemaColumn);
            
            oSchemaColumn = new SchemaColumn();
            oSchemaColumn.Name = "EFFDATE"; 
            oSchemaColumn.CommonID = "EffectiveDate";
            oSchemaColumn.DataType = "T";
            oSchemaColumn.ParentObject = oTable;
            oSchemaColumn.Length = (short) 0;
            oSchemaColumn.UseSearchOrder = (short) 0;
            oSchemaColumn.ShowSearchOrder = (short) 3;
            oSchemaColumn.DefaultValue = "";
            oSchemaColumn.HasCheckConstraint = false;			
            oTable.Columns.Add("EFFDATE", oSchemaColumn);
            
            oSchemaColumn = new SchemaColumn();
            oSchemaColumn.Name = "EXPDATE"; 
            oSchemaColumn.CommonID = "ExpireDate";
            oSchemaColumn.DataType = "T";
            oSchemaColumn.ParentObject = oTable;
            oSchemaColumn.Length = (short) 0;
            oSchemaColumn.UseSearchOrder = (short) 0;
            oSchemaColumn.ShowSearchOrder = (short) 4;
            oSchemaColumn.DefaultValue = "";
            oSchemaColumn.HasCheckConstraint = false;			
            oTable.Columns.Add("EXPDATE", oSchemaColumn);
            
            oSchemaColumn = new SchemaColumn();
            oSchemaColumn.Name = "MODBY"; 
            oSchemaColumn.CommonID = "LastModifiedBy";
            oSchemaColumn.DataType = "V";
            oSchemaColumn.ParentObject = oTable;
            oSchemaColumn.Length = (short) 30;
            oSchemaColumn.UseSearchOrder = (short) 0;
            oSchemaColumn.ShowSearchOrder = (short) 0;
            oSchemaColumn.DefaultValue = "";
            oSchemaColumn.HasCheckConstraint = false;			
            oTable.Columns.Add("MODBY", oSchemaColumn);
            
            oSchemaColumn = new SchemaColumn();
            oSchemaColumn.Name = "MODDTTM"; 
            oSchemaColumn.CommonID = "LastModifiedDateTime";
            oSchemaColumn.DataType = "T";
            oSchemaColumn.ParentObject = oTable;
            oSchemaColumn.Length = (short) 0;
            oSchemaColumn.UseSearchOrder = (short) 0;
            oSchemaColumn.ShowSearchOrder = (short) 0;
            oSchemaColumn.DefaultValue = "";
            oSchemaColumn.HasCheckConstraint = false;			
            oTable.Columns.Add("MODDTTM", oSchemaColumn);
            
            oSchemaColumn = new SchemaColumn();
            oSchemaColumn.Name = "REVALDATEOPTIONS"; 
            oSchemaColumn.CommonID = "RevalDateOptions";
            oSchemaColumn.DataType = "S";
            oSchemaColumn.ParentObject = oTable;
            oSchemaColumn.Length = (short) 0;
            oSchemaColumn.UseSearchOrder = (short) 0;
            oSchemaColumn.ShowSearchOrder = (short) 0;
            oSchemaColumn.DefaultValue = "0";
            oSchemaColumn.HasCheckConstraint = true;			
            oTable.Columns.Add("REVALDATEOPTIONS", oSchemaColumn);
            


            AssetValuationBookBase.m_SchemaTable = oTable;
          }
        }
      }

      oTable = AssetValuationBookBase.m_SchemaTable;

      return result;
    }

    /// <summary>
    /// Returns the tablename of the child guid foreign key collection in this business component data
    /// </summary>    
    /// <param name="sFKCommonID">FK collection ID on the object</param>
    public static string GetTableNameOfChildCollection(string sFKCommonID)
    {

      return null;
    }

    /// <summary>
    /// Returns the schema definition for this table
    /// </summary>    
    /// <param name="oTable">Pass by reference an instance of SchemaTable, which will be filled.</param>
    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      Result result = Result.Success;
      oTable = null;

      result = GetSchemaTable(out oTable);
      if (result.IsSuccess)
      {
        result = this.AppendParentClassColumnsToSchema(ref oTable);
      }

      return result;
    }


    /// <summary>
    /// Sets the data for each known property, passed by name. On the data level.
    /// Called by the Data Component to set a data value into the underlying ComponentData object for this instance. Service Method.
    /// </summary>    
    /// <param name="name">The property name of the requested data</param>
    /// <param name="value">The value that should be set.</param>
    public override Result SetDataValue(string name, object value)
    {
      Result result = Result.Success;

	    switch(name.ToUpper())
      {
        case "ADDBY":
	        if (this.CanAutoLoad(name)) 
	        {
		        LoadByKey();
	        }
			
		      if (value is string)
		      {
			      if ((string) value != this._assetValuationBookBaseData.ADDBY)
			      {
              this._assetValuationBookBaseData.SetDirty("ADDBY");
              this._assetValuationBookBaseData.ADDBY = (string) value;
              base.InternalOnPropertyChanged("ADDBY", this._assetValuationBookBaseData.ADDBY);
			      }
			      if (IsEmptyValue(value)) 
			      {
					    this._assetValuationBookBaseData.SetNull("ADDBY");
			      } 
			      else 
			      {
					    this._assetValuationBookBaseData.SetNotNull("ADDBY");
              }
		      }
		      else
		      {
			      result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
		      }
          break;
        case "ADDDTTM":
	        if (this.CanAutoLoad(name)) 
	        {
		        LoadByKey();
	        }
			
		      if (value is DateTime)
		      {
			      if ((DateTime) value != this._assetValuationBookBaseData.ADDDTTM)
			      {
              this._assetValuationBookBaseData.SetDirty("ADDDTTM");
              this._assetValuationBookBaseData.ADDDTTM = (DateTime) value;
              base.InternalOnPropertyChanged("ADDDTTM", this._assetValuationBookBaseData.ADDDTTM);
			      }
			      if (IsEmptyValue(value)) 
			      {
					    this._assetValuationBookBaseData.SetNull("ADDDTTM");
			      } 
			      else 
			      {
					    this._assetValuationBookBaseData.SetNotNull("ADDDTTM");
              }
		      }
		      else
		      {
			      result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
		      }
          break;
        case "CODE":
		      if (value is string)
		      {
			      if ((string) value != this._assetValuationBookBaseData.CODE)
			      {
              this._assetValuationBookBaseData.SetDirty("CODE");
              base.IsValid = false;
              base.IsLoaded = false; //we have a new key and now have to reload 
              this._assetValuationBookBaseData.CODE = (string) value;
              this.NotifyParent();
              base.InternalOnPropertyChanged("CODE", this._assetValuationBookBaseData.CODE);
			      }
			      if (IsEmptyValue(value)) 
			      {
					    this._assetValuationBookBaseData.SetNull("CODE");
			      } 
			      else 
			      {
					    this._assetValuationBookBaseData.SetNotNull("CODE");
              }
		      }
		      else
		      {
			      result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
		      }
          break;
        case "DEPRECDATEOPTIONS":
	        if (this.CanAutoLoad(name)) 
	        {
		        LoadByKey();
	        }
			
          if (value is AssetValuationBookDateRestrictions)
          {
            this.SetProperty("DeprecDateOptions", value);
            break;
          }
		      if (value is short)
		      {
			      if ((short) value != this._assetValuationBookBaseData.DEPRECDATEOPTIONS)
			      {
              this._assetValuationBookBaseData.SetDirty("DEPRECDATEOPTIONS");
              this._assetValuationBookBaseData.DEPRECDATEOPTIONS = (short) value;
              base.InternalOnPropertyChanged("DEPRECDATEOPTIONS", this._assetValuationBookBaseData.DEPRECDATEOPTIONS);
			      }
			      if (IsEmptyValue(value)) 
			      {
					    this._assetValuationBookBaseData.SetNull("DEPRECDATEOPTIONS");
			      } 
			      else 
			      {
					    this._assetValuationBookBaseData.SetNotNull("DEPRECDATEOPTIONS");
              }
		      }
		      else
		      {
			      result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int16", Convert.ToString(value)));
		      }
          break;
        case "DESCRIPT":
	        if (this.CanAutoLoad(name)) 
	        {
		        LoadByKey();
	        }
			
		      if (value is string)
		      {
			      if ((string) value != this._assetValuationBookBaseData.DESCRIPT)
			      {
              this._assetValuationBookBaseData.SetDirty("DESCRIPT");
              this._assetValuationBookBaseData.DESCRIPT = (string) value;
              base.InternalOnPropertyChanged("DESCRIPT", this._assetValuationBookBaseData.DESCRIPT);
			      }
			      if (IsEmptyValue(value)) 
			      {
					    this._assetValuationBookBaseData.SetNull("DESCRIPT");
			      } 
			      else 
			      {
					    this._assetValuationBookBaseData.SetNotNull("DESCRIPT");
              }
		      }
		      else
		      {
			      result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
		      }
          break;
        case "EFFDATE":
	        if (this.CanAutoLoad(name)) 
	        {
		        LoadByKey();
	        }
			
		      if (value is DateTime)
		      {
			      if ((DateTime) value != this._assetValuationBookBaseData.EFFDATE)
			      {
              this._assetValuationBookBaseData.SetDirty("EFFDATE");
              this._assetValuationBookBaseData.EFFDATE = (DateTime) value;
              base.InternalOnPropertyChanged("EFFDATE", this._assetValuationBookBaseData.EFFDATE);
			      }
			      if (IsEmptyValue(value)) 
			      {
					    this._assetValuationBookBaseData.SetNull("EFFDATE");
			      } 
			      else 
			      {
					    this._assetValuationBookBaseData.SetNotNull("EFFDATE");
              }
		      }
		      else
		      {
			      result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
		      }
          break;
        case "EXPDATE":
	        if (this.CanAutoLoad(name)) 
	        {
		        LoadByKey();
	        }
			
		      if (value is DateTime)
		      {
			      if ((DateTime) value != this._assetValuationBookBaseData.EXPDATE)
			      {
              this._assetValuationBookBaseData.SetDirty("EXPDATE");
              this._assetValuationBookBaseData.EXPDATE = (DateTime) value;
              base.InternalOnPropertyChanged("EXPDATE", this._assetValuationBookBaseData.EXPDATE);
			      }
			      if (IsEmptyValue(value)) 
			      {
					    this._assetValuationBookBaseData.SetNull("EXPDATE");
			      } 
			      else 
			      {
					    this._assetValuationBookBaseData.SetNotNull("EXPDATE");
              }
		      }
		      else
		      {
			      result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
		      }
          break;
        case "MODBY":
	        if (this.CanAutoLoad(name)) 
	        {
		        LoadByKey();
	        }
			
		      if (value is string)
		      {
			      if ((string) value != this._assetValuationBookBaseData.MODBY)
			      {
              this._assetValuationBookBaseData.SetDirty("MODBY");
              this._assetValuationBookBaseData.MODBY = (string) value;
              base.InternalOnPropertyChanged("MODBY", this._assetValuationBookBaseData.MODBY);
			      }
			      if (IsEmptyValue(value)) 
			      {
					    this._assetValuationBookBaseData.SetNull("MODBY");
			      } 
			      else 
			      {
					    this._assetValuationBookBaseData.SetNotNull("MODBY");
              }
		      }
		      else
		      {
			      result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
		      }
          break;
        case "MODDTTM":
	        if (this.CanAutoLoad(name)) 
	        {
		        LoadByKey();
	        }
			
		      if (value is DateTime)
		      {
			      if ((DateTime) value != this._assetValuationBookBaseData.MODDTTM)
			      {
              this._assetValuationBookBaseData.SetDirty("MODDTTM");
              this._assetValuationBookBaseData.MODDTTM = (DateTime) value;
              base.InternalOnPropertyChanged("MODDTTM", this._assetValuationBookBaseData.MODDTTM);
			      }
			      if (IsEmptyValue(value)) 
			      {
					    this._assetValuationBookBaseData.SetNull("MODDTTM");
			      } 
			      else 
			      {
					    this._assetValuationBookBaseData.SetNotNull("MODDTTM");
              }
		      }
		      else
		      {
			      result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
		      }
          break;
        case "REVALDATEOPTIONS":
	        if (this.CanAutoLoad(name)) 
	        {
		        LoadByKey();
	        }
			
          if (value is AssetValuationBookDateRestrictions)
          {
            this.SetProperty("RevalDateOptions", value);
            break;
          }
		      if (value is short)
		      {
			      if ((short) value != this._assetValuationBookBaseData.REVALDATEOPTIONS)
			      {
              this._assetValuationBookBaseData.SetDirty("REVALDATEOPTIONS");
              this._assetValuationBookBaseData.REVALDATEOPTIONS = (short) value;
              base.InternalOnPropertyChanged("REVALDATEOPTIONS", this._assetValuationBookBaseData.REVALDATEOPTIONS);
			      }
			      if (IsEmptyValue(value)) 
			      {
					    this._assetValuationBookBaseData.SetNull("REVALDATEOPTIONS");
			      } 
			      else 
			      {
					    this._assetValuationBookBaseData.SetNotNull("REVALDATEOPTIONS");
              }
		      }
		      else
		      {
			      result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int16", Convert.ToString(value)));
		      }
          break;
        default:
			    result = base.SetDataValue(name, value);
          break;
      }
      
      return result;
    }
    
    
    /// <summary>
    /// Sets the default values for each column
    /// </summary>
    public override void SetDefaultValues()
    {
    this._assetValuationBookBaseData.ADDBY = NullDefault.StringDefault;
    this._assetValuationBookBaseData.ADDDTTM = NullDefault.DateTimeDefault;
    this._assetValuationBookBaseData.CODE = NullDefault.StringDefault;
    this._assetValuationBookBaseData.DEPRECDATEOPTIONS = (short) 0;
    this._assetValuationBookBaseData.DESCRIPT = NullDefault.StringDefault;
    this._assetValuationBookBaseData.EFFDATE = NullDefault.DateTimeDefault;
    this._assetValuationBookBaseData.EXPDATE = NullDefault.DateTimeDefault;
    this._assetValuationBookBaseData.MODBY = NullDefault.StringDefault;
    this._assetValuationBookBaseData.MODDTTM = NullDefault.DateTimeDefault;
    this._assetValuationBookBaseData.REVALDATEOPTIONS = (short) 0;
    base.SetDefaultValues();
    }
    



    #region ComponentData
    /// <summary>
    /// This class holds the data for a single instance of the AssetValuationBook component.
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Sample Code Generator - Public Sector Rev " + Welririx.Core.Constants.GENERATOR_RULE_VERSION, Welririx.Core.Constants.GENERATOR_BUILD_VERSION)]
    public class AssetValuationBookBaseData: ComponentCodeData<AssetValuationBookBaseData>, IComponentCodeData, IOriginator<ComponentDataMemento>
    {
      #region Declarations
      public short DEPRECDATEOPTIONS;
      public short REVALDATEOPTIONS;
      #endregion

      /// <summary> 
      ///Constructor
      /// </summary>
      public AssetValuationBookBaseData() : base(10)
      {      
      }
      
      /// <summary>
      /// Returns the array position of the specific data element
      /// </summary>
      public override int GetColumnIndex(string name)
      {
        int iReturn = -1;
        switch(name.ToUpper())
        {
          case "ADDBY":
            iReturn = 0;
            break;
          case "ADDDTTM":
            iReturn = 1;
            break;
          case "CODE":
            iReturn = 2;
            break;
          case "DEPRECDATEOPTIONS":
            iReturn = 3;
            break;
          case "DESCRIPT":
            iReturn = 4;
            break;
          case "EFFDATE":
            iReturn = 5;
            break;
          case "EXPDATE":
            iReturn = 6;
            break;
          case "MODBY":
            iReturn = 7;
            break;
          case "MODDTTM":
            iReturn = 8;
            break;
          case "REVALDATEOPTIONS":
            iReturn = 9;
            break;
		  }

        return iReturn;
      }

        
      
      protected override void Copy(AssetValuationBookBaseData from, AssetValuationBookBaseData to)
      {
		to.ADDBY = from.ADDBY;
		to.ADDDTTM = from.ADDDTTM;
		to.CODE = from.CODE;
		to.DEPRECDATEOPTIONS = from.DEPRECDATEOPTIONS;
		to.DESCRIPT = from.DESCRIPT;
		to.EFFDATE = from.EFFDATE;
		to.EXPDATE = from.EXPDATE;
		to.MODBY = from.MODBY;
		to.MODDTTM = from.MODDTTM;
		to.REVALDATEOPTIONS = from.REVALDATEOPTIONS;

      }

      DateTime IComponentCodeData.ADDDTTM
      {
        get
        {
          return ADDDTTM;
        }
        set
        {
          ADDDTTM = value;
        }

      }
      string IComponentCodeData.ADDBY
      {
        get
        {
          return ADDBY;
        }
        set
        {
          ADDBY = value;
        }

      }
      string IComponentCodeData.MODBY
      {
        get
        {
          return MODBY;
        }
        set
        {
          MODBY = value;
        }

      }
      DateTime IComponentCodeData.MODDTTM
      {
        get
        {
          return MODDTTM;
        }
        set
        {
          MODDTTM = value;
        }

      }
      DateTime IComponentCodeData.EFFDATE
      {
        get
        {
          return EFFDATE;
        }
        set
        {
          EFFDATE = value;
        }

      }
      DateTime IComponentCodeData.EXPDATE
      {
        get
        {
          return EXPDATE;
        }
        set
        {
          EXPDATE = value;
        }

      }
      string IComponentCodeData.CODE
      {
        get
        {
          return CODE;
        }
        set
        {
          CODE = value;
        }

      }

      string IComponentCodeData.DESCRIPT
      {
        get
        {
          return DESCRIPT;
        }
        set
        {
          DESCRIPT = value;
        }

      }
    }
    #endregion
    
  }
}
