using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

using Welririx.AssetManagement.AssetValuation.LocalStrings;

#pragma warning disable 1591

using System.Xml.Serialization;

namespace Welririx.AssetManagement.AssetValuation
{
  /// <summary>
  /// BaseClass : Welririx.AssetManagement.AssetValuationLinkBase
  /// Main Table - ASSVALLNK
  /// LinkType - aggregation
  /// </summary>
  [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
  public abstract partial class AssetValuationLinkBase : LinkComponent, IAssetValuationLinkBase
    {
      protected static SchemaTable m_SchemaTable;
      private static object m_SchemaTableSync = new object();
      
      /// <summary>
      /// AssetValuationLinkData - used for storage of all ComponentData properties
      /// </summary>
      [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
      public partial class AssetValuationLinkBaseData : ComponentData<AssetValuationLinkBaseData>
      {
        			
		public String ADDBY; 
					
		public DateTime ADDDTTM; 
		
		public String CAPACITY; 
		
		public DateTime FROMDATE; 
		
		public int LINKEDVALUATION; 
					
		public String MODBY; 
					
		public DateTime MODDTTM; 
		
		public DateTime TODATE; 
		
		public int VALLNKKEY; 
		
		public int VALUATION; 

        /// <summary>
        /// Constructor - initializes the number of columns
        /// </summary>
        public AssetValuationLinkBaseData() : base(10){}
        
        
        /// <summary>
		/// GetColumnIndex
		/// returns an int for the member marked with an attribute for a given name
		/// </summary>
		public override int GetColumnIndex(string name)
		{
			int iIndex = -1;
			switch ( name.ToUpper() )
			{
				case "ADDBY":
					iIndex = 0;
					break;
				case "ADDDTTM":
					iIndex = 1;
					break;
				case "CAPACITY":
					iIndex = 2;
					break;
				case "FROMDATE":
					iIndex = 3;
					break;
				case "LINKEDVALUATION":
					iIndex = 4;
					break;
				case "MODBY":
					iIndex = 5;
					break;
				case "MODDTTM":
					iIndex = 6;
					break;
				case "TODATE":
					iIndex = 7;
					break;
				case "VALLNKKEY":
					iIndex = 8;
					break;
				case "VALUATION":
					iIndex = 9;
					break;
			}
			return iIndex;
		}
		
		/// <summary>
		/// Copy
		/// Copys from AssetValuationLinkBaseData to AssetValuationLinkBaseData
		/// </summary>
		protected override void Copy(AssetValuationLinkBaseData from, AssetValuationLinkBaseData to)
		{
			to.ADDBY = from.ADDBY;
			to.ADDDTTM = from.ADDDTTM;
			to.CAPACITY = from.CAPACITY;
			to.FROMDATE = from.FROMDATE;
			to.LINKEDVALUATION = from.LINKEDVALUATION;
			to.MODBY = from.MODBY;
			to.MODDTTM = from.MODDTTM;
			to.TODATE = from.TODATE;
			to.VALLNKKEY = from.VALLNKKEY;
			to.VALUATION = from.VALUATION;			
		}
      }
      
      #region private member variables
      private AssetValuationLinkBaseData _assetValuationLinkBaseData = new AssetValuationLinkBaseData();
	  #endregion

      /// <summary>
			/// AssetValuationLinkBase: Constructor
			/// </summary>
      public AssetValuationLinkBase()
      {
      	m_sTableName = "ASSVALLNK";
	    KeyColumns.Add(new DBRef("ASSVALLNK", "VALLNKKEY" ));
         		ParentLinkages.Add(new DBParentLinkage("VALUATION","ASSVALKEY","ASSVALUE"));
      	SetDefaultValues();
      }

      /// <summary>
			/// AssetValuationLinkBase: Serialization Constructor
			/// </summary>
      public AssetValuationLinkBase(SerializationInfo info, StreamingContext context) : base(info, context)
      {
      	m_sTableName = "ASSVALLNK";
	    KeyColumns.Add(new DBRef("ASSVALLNK", "VALLNKKEY" ));
         		ParentLinkages.Add(new DBParentLinkage("VALUATION","ASSVALKEY","ASSVALUE"));
      	SetDefaultValues();
      }
	  
	  		
      /// <summary>
      /// Capacity
      /// </summary>
      public virtual ICapacity Capacity
      {
        get
        {
		  if(CanAutoLoad("CAPACITY")) LoadByKey();
          Result result = null;
		  IComponent comp = null;
		  
          if (_assetValuationLinkBaseData.CAPACITY == NullDefault.StringDefault) 
          {
            _assetValuationLinkBaseData.CAPACITY = " ";
            _assetValuationLinkBaseData.SetNotNull("CAPACITY");
          }

          result = GetChild("Welririx.AssetManagement.AssetValuation.Capacity", "Capacity", ref comp, true);
          if (result[0].Code == 30)
          {
            ((ICapacity)comp).Code = _assetValuationLinkBaseData.CAPACITY;
          }
          else if ( comp != null )
          {
            _assetValuationLinkBaseData.CAPACITY = ((ICapacity)comp).Code;
            InternalOnPropertyChanged("CAPACITY", _assetValuationLinkBaseData.CAPACITY);
          }
          
          return (ICapacity)comp;
        }
        set
        {
          if(CanAutoLoad("CAPACITY")) LoadByKey();
          
          bool raiseEvent = false;
		  if ((value == null && _assetValuationLinkBaseData.CAPACITY != NullDefault.StringDefault || value != null && _assetValuationLinkBaseData.CAPACITY != value.Code))
          {
            _assetValuationLinkBaseData.SetDirty("CAPACITY");
            raiseEvent = true;
          }

          if (value == null || value.Code == "")
          {
            RemoveChild("Welririx.AssetManagement.AssetValuation.Capacity", "Capacity");
            _assetValuationLinkBaseData.CAPACITY = " ";
          }
          else
          {
            SetChild("Welririx.AssetManagement.AssetValuation.Capacity", "Capacity", value);
            _assetValuationLinkBaseData.CAPACITY  = value.Code;
          }
          _assetValuationLinkBaseData.SetNotNull("CAPACITY");

          if (raiseEvent) this.InternalOnPropertyChanged("CAPACITY", _assetValuationLinkBaseData.CAPACITY);
        }
      }

		
      /// <summary>
      /// FromDate
      /// </summary>
      public virtual DateTime FromDate
      {
        get
        {
		  if(CanAutoLoad("FROMDATE")) LoadByKey();
          return _assetValuationLinkBaseData.FROMDATE;
        }
        set
        {
         	if(CanAutoLoad("FROMDATE")) LoadByKey();
          	
		  bool raiseEvent = false;
		  if (_assetValuationLinkBaseData.FROMDATE != value)
          {
            _assetValuationLinkBaseData.SetDirty("FROMDATE");
            raiseEvent = true;
          } 
         
		  if (Component.IsEmptyValue(value) )
          {
			_assetValuationLinkBaseData.SetNull("FROMDATE");
		  _assetValuationLinkBaseData.FROMDATE = NullDefault.DateTimeDefault;
          }
          else
          {
            _assetValuationLinkBaseData.SetNotNull("FROMDATE");
			_assetValuationLinkBaseData.FROMDATE = value;
          }
          
		  if (raiseEvent) this.InternalOnPropertyChanged("FROMDATE", _assetValuationLinkBaseData.FROMDATE);
        }
      }

		
      /// <summary>
      /// LinkedValuation
      /// </summary>
      public virtual IAssetValuation LinkedValuation
      {
        get
        {
		  if(CanAutoLoad("LINKEDVALUATION")) LoadByKey();
          Result result = null;
		  IComponent comp = null;
		  
          if (_assetValuationLinkBaseData.LINKEDVALUATION == NullDefault.IntDefault) 
          {
            _assetValuationLinkBaseData.LINKEDVALUATION = 1;
            _assetValuationLinkBaseData.SetNotNull("LINKEDVALUATION");
          }

          result = GetChild("Welririx.AssetManagement.AssetValuation.AssetValuation", "LinkedValuation", ref comp, true);
          if (result[0].Code == 30)
          {
            ((IAssetValuationBase)comp).ValuationKey = _assetValuationLinkBaseData.LINKEDVALUATION;
          }
          else if ( comp != null )
          {
            _assetValuationLinkBaseData.LINKEDVALUATION = ((IAssetValuationBase)comp).ValuationKey;
            InternalOnPropertyChanged("LINKEDVALUATION", _assetValuationLinkBaseData.LINKEDVALUATION);
          }
          
          return (IAssetValuation)comp;
        }
        set
        {
          if(CanAutoLoad("LINKEDVALUATION")) LoadByKey();
          
          bool raiseEvent = false;
		  if ((value == null && _assetValuationLinkBaseData.LINKEDVALUATION != NullDefault.IntDefault || value != null && _assetValuationLinkBaseData.LINKEDVALUATION != value.ValuationKey))
          {
            _assetValuationLinkBaseData.SetDirty("LINKEDVALUATION");
            raiseEvent = true;
          }

          if (value == null || value.ValuationKey == 0)
          {
            RemoveChild("Welririx.AssetManagement.AssetValuation.AssetValuation", "LinkedValuation");
            _assetValuationLinkBaseData.LINKEDVALUATION = 1;
          }
          else
          {
            SetChild("Welririx.AssetManagement.AssetValuation.AssetValuation", "LinkedValuation", value);
            _assetValuationLinkBaseData.LINKEDVALUATION  = value.ValuationKey;
          }
          _assetValuationLinkBaseData.SetNotNull("LINKEDVALUATION");

          if (raiseEvent) this.InternalOnPropertyChanged("LINKEDVALUATION", _assetValuationLinkBaseData.LINKEDVALUATION);
        }
      }

		
      /// <summary>
      /// ToDate
      /// </summary>
      public virtual DateTime ToDate
      {
        get
        {
		  if(CanAutoLoad("TODATE")) LoadByKey();
          return _assetValuationLinkBaseData.TODATE;
        }
        set
        {
         	if(CanAutoLoad("TODATE")) LoadByKey();
          	
		  bool raiseEvent = false;
		  if (_assetValuationLinkBaseData.TODATE != value)
          {
            _assetValuationLinkBaseData.SetDirty("TODATE");
            raiseEvent = true;
          } 
         
		  if (Component.IsEmptyValue(value) )
          {
			_assetValuationLinkBaseData.SetNull("TODATE");
		  _assetValuationLinkBaseData.TODATE = NullDefault.DateTimeDefault;
          }
          else
          {
            _assetValuationLinkBaseData.SetNotNull("TODATE");
			_assetValuationLinkBaseData.TODATE = value;
          }
          
		  if (raiseEvent) this.InternalOnPropertyChanged("TODATE", _assetValuationLinkBaseData.TODATE);
        }
      }

		
      /// <summary>
      /// Valuation
      /// </summary>
      public virtual IAssetValuation Valuation
      {
        get
        {
		  if(CanAutoLoad("VALUATION")) LoadByKey();
          Result result = null;
		  IComponent comp = null;
		  
          if (_assetValuationLinkBaseData.VALUATION == NullDefault.IntDefault) 
          {
            _assetValuationLinkBaseData.VALUATION = 1;
            _assetValuationLinkBaseData.SetNotNull("VALUATION");
          }

          result = GetChild("Welririx.AssetManagement.AssetValuation.AssetValuation", "Valuation", ref comp, true);
          if (result[0].Code == 30)
          {
            ((IAssetValuationBase)comp).ValuationKey = _assetValuationLinkBaseData.VALUATION;
          }
          else if ( comp != null )
          {
            _assetValuationLinkBaseData.VALUATION = ((IAssetValuationBase)comp).ValuationKey;
            InternalOnPropertyChanged("VALUATION", _assetValuationLinkBaseData.VALUATION);
          }
          
          return (IAssetValuation)comp;
        }
        set
        {
          if(CanAutoLoad("VALUATION")) LoadByKey();
          
          bool raiseEvent = false;
		  if ((value == null && _assetValuationLinkBaseData.VALUATION != NullDefault.IntDefault || value != null && _assetValuationLinkBaseData.VALUATION != value.ValuationKey))
          {
            _assetValuationLinkBaseData.SetDirty("VALUATION");
            raiseEvent = true;
          }

          if (value == null || value.ValuationKey == 0)
          {
            RemoveChild("Welririx.AssetManagement.AssetValuation.AssetValuation", "Valuation");
            _assetValuationLinkBaseData.VALUATION = 1;
          }
          else
          {
            SetChild("Welririx.AssetManagement.AssetValuation.AssetValuation", "Valuation", value);
            _assetValuationLinkBaseData.VALUATION  = value.ValuationKey;
          }
          _assetValuationLinkBaseData.SetNotNull("VALUATION");

          if (raiseEvent) this.InternalOnPropertyChanged("VALUATION", _assetValuationLinkBaseData.VALUATION);
        }
      }

		
      /// <summary>
      /// ValuationLinkKey
      /// </summary>
      public virtual int ValuationLinkKey
      {
        get
        {
          return _assetValuationLinkBaseData.VALLNKKEY;
        }
        set
        {
	  bool notifyParent = false;
	  bool raiseEvent = false;
          if (_assetValuationLinkBaseData.VALLNKKEY != value)
          {
            _assetValuationLinkBaseData.SetDirty("VALLNKKEY");
            raiseEvent = true;
            IsValid = false;
            IsLoaded= false;
            notifyParent = true;
          }
          
          if (Component.IsEmptyValue(value) )
          {
			_assetValuationLinkBaseData.SetNull("VALLNKKEY");
		  _assetValuationLinkBaseData.VALLNKKEY = NullDefault.IntDefault;
          }
          else
          {
            _assetValuationLinkBaseData.SetNotNull("VALLNKKEY");
			_assetValuationLinkBaseData.VALLNKKEY = value;
          }
          if (notifyParent) NotifyParent();
          if (raiseEvent) this.InternalOnPropertyChanged("VALLNKKEY", _assetValuationLinkBaseData.VALLNKKEY);
		}
      }

      /// <summary>
      /// SystemLicense - used to determine any license requirements for this type of component
      /// </summary>
      public override string SystemLicense
      {
        get { return "Asset Valuation"; }
      }
   
        /// <summary>
        /// UnderlyingDataStore
        /// </summary>
    
        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore
        {
          get
          {
            return _assetValuationLinkBaseData;
          }
        }

      #region Database Functions
      /// <summary>
      /// CheckAllRequired - verify that all required are either established
      /// </summary>
      protected override Result CheckAllRequired()
      {
        Result result = Result.Success;
        Result ecResult = Result.Success;

        result = base.CheckAllRequired();
		if (LinkedValuation != null)
		{
			ecResult = LinkedValuation.CheckRequiredIDs();
		}
		if (LinkedValuation.IsNullRec
				|| IsNull("LINKEDVALUATION")
				|| !ecResult.IsSuccess)
		{
		  result = result.Add(ecResult);
		  result = result.Add(new Result((long)AssetValuationLinkBaseMessages.LinkedValuationRequired,
					ResultSeverity.Error,
					LoadLocalString("Component_ErrorRequired", "LinkedValuation", "AssetValuationLink")));

		}
		if (Valuation != null)
		{
			ecResult = Valuation.CheckRequiredIDs();
		}
		if (Valuation.IsNullRec
				|| IsNull("VALUATION")
				|| !ecResult.IsSuccess)
		{
		  result = result.Add(ecResult);
		  result = result.Add(new Result((long)AssetValuationLinkBaseMessages.ValuationRequired,
					ResultSeverity.Error,
					LoadLocalString("Component_ErrorRequired", "Valuation", "AssetValuationLink")));

		}
		return result;
	}

        /// <summary>
        /// Check referenced child objects
        /// </summary>
        protected override Result CheckChildrenInDatabase()
        {
          Result result = Result.Success;
          Result ecResult = Result.Success; 
		  
		  result = base.CheckChildrenInDatabase();
		  
          if ( Capacity != null )
          {
         	ecResult = Capacity.CheckInDatabase();
            if ( !ecResult.IsSuccess )
            {
              result = result.Add( new Result((long)AssetValuationLinkBaseMessages.CapacityInvalidRecord, 
              	ResultSeverity.Error, 
              	LoadLocalString("Component_ErrorInvalidRecord", "Capacity")));
              result = result.Add( ecResult );

            }
            else if ( IsDirty("CAPACITY") && !Capacity.IsEffective && ((IReadOnlyComponent)Capacity).IsLoaded )
              result = result.Add( new Result((long)Component.ComponentMessages.NotEffective, 
              	ResultSeverity.Error, 
              	LoadLocalString("Component_ErrorNotEffective", "Capacity")));            
            else
            {
            	//Reset it so that it reevaluates the Default EffToDate
                Capacity = Capacity;
            }
          }
		  if ( LinkedValuation != null )
          {
         	ecResult = LinkedValuation.CheckInDatabase();
            if ( !ecResult.IsSuccess )
            {
              result = result.Add( new Result((long)AssetValuationLinkBaseMessages.LinkedValuationInvalidRecord, 
              	ResultSeverity.Error, 
              	LoadLocalString("Component_ErrorInvalidRecord", "LinkedValuation")));
              result = result.Add( ecResult );

            }
            else if ( IsDirty("LINKEDVALUATION") && !LinkedValuation.IsEffective && ((IReadOnlyComponent)LinkedValuation).IsLoaded )
              result = result.Add( new Result((long)Component.ComponentMessages.NotEffective, 
              	ResultSeverity.Error, 
              	LoadLocalString("Component_ErrorNotEffective", "LinkedValuation")));            
            else
            {
            	//Reset it so that it reevaluates the Default EffToDate
                LinkedValuation = LinkedValuation;
            }
          }
          if ( Valuation != null )
          {
         	ecResult = Valuation.CheckInDatabase();
            if ( !ecResult.IsSuccess )
            {
              result = result.Add( new Result((long)AssetValuationLinkBaseMessages.ValuationInvalidRecord, 
              	ResultSeverity.Error, 
              	LoadLocalString("Component_ErrorInvalidRecord", "Valuation")));
              result = result.Add( ecResult );

            }
            else if ( IsDirty("VALUATION") && !Valuation.IsEffective && ((IReadOnlyComponent)Valuation).IsLoaded )
              result = result.Add( new Result((long)Component.ComponentMessages.NotEffective, 
              	ResultSeverity.Error, 
              	LoadLocalString("Component_ErrorNotEffective", "Valuation")));            
            else
            {
            	//Reset it so that it reevaluates the Default EffToDate
                Valuation = Valuation;
            }
          }

          return result;
        }

        #endregion
        #region ComponentData Access
        /// <summary>
        /// method access the strong type members by name
        /// </summary>
  	public override object GetDataValue(string name)
        {	
          		object obj = null;
    			switch (name.ToUpper())
  		        {
                    case "ADDBY":
                    if(CanAutoLoad(name)) LoadByKey();
                    obj= _assetValuationLinkBaseData.ADDBY;
                    break;
                    case "ADDDTTM":
                    if(CanAutoLoad(name)) LoadByKey();
                    obj= _assetValuationLinkBaseData.ADDDTTM;
                    break;
                    case "CAPACITY":
                    if(CanAutoLoad(name)) LoadByKey();
                    obj= _assetValuationLinkBaseData.CAPACITY;
                    break;
                    case "FROMDATE":
                    if(CanAutoLoad(name)) LoadByKey();
                    obj= _assetValuationLinkBaseData.FROMDATE;
                    break;
                    case "LINKEDVALUATION":
                    if(CanAutoLoad(name)) LoadByKey();
                    obj= _assetValuationLinkBaseData.LINKEDVALUATION;
                    break;
                    case "MODBY":
                    if(CanAutoLoad(name)) LoadByKey();
                    obj= _assetValuationLinkBaseData.MODBY;
                    break;
                    case "MODDTTM":
                    if(CanAutoLoad(name)) LoadByKey();
                    obj= _assetValuationLinkBaseData.MODDTTM;
                    break;
                    case "TODATE":
                    if(CanAutoLoad(name)) LoadByKey();
                    obj= _assetValuationLinkBaseData.TODATE;
                    break;
                    case "VALLNKKEY":
                    obj= _assetValuationLinkBaseData.VALLNKKEY;
                    break;
                    case "VALUATION":
                    if(CanAutoLoad(name)) LoadByKey();
                    obj= _assetValuationLinkBaseData.VALUATION;
                    break;
                
                    default:
                    	obj = base.GetDataValue(name);
                    	break;
                }
                return obj; 
        }

        /// <summary>
        /// Method to Get the Relationship objects within this Component
        /// </summary>
        static public Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
          Result result = Result.Success;
          
          if (!oFKRelationships.ContainsKey("FK_ASSVALLNK_CAPACITY1"))
          {
          	CRelation oRelation = new CRelation();
          	oRelation.Name = "FK_ASSVALLNK_CAPACITY";
          	oRelation.FromProdFamAndTable = "AssetManagement.AssetValuation.ASSVALLNK";
          	oRelation.FromKey = "CAPACITY";
          	oRelation.ToProdFamAndTable = "AssetManagement.AssetValuation.Capacity";
          	oRelation.ToKey = "CODE";
            oRelation.CommonID = "LinkedAssetValuations";
          	oFKRelationships.Add("FK_ASSVALLNK_CAPACITY1", oRelation);
          }
          if (!oFKRelationships.ContainsKey("FK_ASSVALLNK_LNKASSVALKEY1"))
          {
          	CRelation oRelation = new CRelation();
          	oRelation.Name = "FK_ASSVALLNK_LNKASSVALKEY";
          	oRelation.FromProdFamAndTable = "AssetManagement.AssetValuation.ASSVALLNK";
          	oRelation.FromKey = "LINKEDVALUATION";
          	oRelation.ToProdFamAndTable = "AssetManagement.AssetValuation.ASSVALUE";
          	oRelation.ToKey = "ASSVALKEY";
            oRelation.CommonID = "LinkedAssetValuation";
          	oFKRelationships.Add("FK_ASSVALLNK_LNKASSVALKEY1", oRelation);
          }
          if (!oFKRelationships.ContainsKey("FK_ASSVALLNK_VALKEY1"))
          {
          	CRelation oRelation = new CRelation();
          	oRelation.Name = "FK_ASSVALLNK_VALKEY";
          	oRelation.FromProdFamAndTable = "AssetManagement.AssetValuation.ASSVALLNK";
          	oRelation.FromKey = "VALUATION";
          	oRelation.ToProdFamAndTable = "AssetManagement.AssetValuation.ASSVALUE";
          	oRelation.ToKey = "ASSVALKEY";
            oRelation.CommonID = "LinkedAssetValuations";
          	oFKRelationships.Add("FK_ASSVALLNK_VALKEY1", oRelation);
          }
          return result;
        }
        
       /// <summary>
		/// GetTableSchema
		/// </summary>
		static public Result GetSchemaTable(out SchemaTable oTable)
		{
    		Result result = Result.Success;
            SchemaColumn oColumn;
            if (m_SchemaTable == null)
            {
            lock(m_SchemaTableSync){
    			if (m_SchemaTable  == null)
    			{
			
        			oTable = new SchemaTable();
    			
					oTable.Name = "ASSVALLNK";
					oTable.Owner = "AssetManagement_AssetValuation";
					oTable.CommonID = "AssetValuationLink";
					oTable.ProductFamily = "AssetManagement.AssetValuation";
					oTable.HasNullRec = true;
					oTable.Moniker = "Welririx.AssetManagement.AssetValuation.AssetValuationLink";
					oTable.TableType = TableType.Component;
    				oColumn = new SchemaColumn();
					oColumn.Name = "ADDBY";
					oColumn.CommonID = "AddedBy";
					oColumn.DataType = "V";
					oColumn.ParentObject = oTable;
					oColumn.Length = 30;
					oColumn.UseSearchOrder = (short)(oColumn.UseSearchOrder == 0 ? 0 : 0);
					oColumn.ShowSearchOrder = (short)(oColumn.ShowSearchOrder == 0 ? 0 : 0);
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("ADDBY", oColumn);
    				oColumn = new SchemaColumn();
					oColumn.Name = "ADDDTTM";
					oColumn.CommonID = "AddedDateTime";
					oColumn.DataType = "T";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = (short)(oColumn.UseSearchOrder == 0 ? 0 : 0);
					oColumn.ShowSearchOrder = (short)(oColumn.ShowSearchOrder == 0 ? 0 : 0);
					oColumn.DefaultValue = "GETDATE()";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("ADDDTTM", oColumn);
    				oColumn = new SchemaColumn();
					oColumn.Name = "CAPACITY";
					oColumn.CommonID = "Capacity";
					oColumn.DataType = "V";
					oColumn.ParentObject = oTable;
					oColumn.Length = 10;
					oColumn.UseSearchOrder = (short)(oColumn.UseSearchOrder == 0 ? 0 : 0);
					oColumn.ShowSearchOrder = (short)(oColumn.ShowSearchOrder == 0 ? 0 : 0);
					oColumn.DefaultValue = " ";
					oColumn.HasCheckConstraint = false;
					oColumn.FKey = "AssetManagement.AssetValuation.Capacity";
					oColumn.FKeyAsCommonID = "AssetManagement.AssetValuation.Capacity";
					oColumn.FKeyColName = "CODE";
					oTable.Columns.Add("CAPACITY", oColumn);
    				oColumn = new SchemaColumn();
					oColumn.Name = "FROMDATE";
					oColumn.CommonID = "FromDate";
					oColumn.DataType = "T";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = (short)(oColumn.UseSearchOrder == 0 ? 0 : 0);
					oColumn.ShowSearchOrder = (short)(oColumn.ShowSearchOrder == 0 ? 0 : 0);
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("FROMDATE", oColumn);
    				oColumn = new SchemaColumn();
					oColumn.Name = "MODBY";
					oColumn.CommonID = "LastModifiedBy";
					oColumn.DataType = "V";
					oColumn.ParentObject = oTable;
					oColumn.Length = 30;
					oColumn.UseSearchOrder = (short)(oColumn.UseSearchOrder == 0 ? 0 : 0);
					oColumn.ShowSearchOrder = (short)(oColumn.ShowSearchOrder == 0 ? 0 : 0);
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("MODBY", oColumn);
    				oColumn = new SchemaColumn();
					oColumn.Name = "MODDTTM";
					oColumn.CommonID = "LastModifiedDateTime";
					oColumn.DataType = "T";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = (short)(oColumn.UseSearchOrder == 0 ? 0 : 0);
					oColumn.ShowSearchOrder = (short)(oColumn.ShowSearchOrder == 0 ? 0 : 0);
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("MODDTTM", oColumn);
    				oColumn = new SchemaColumn();
					oColumn.Name = "LINKEDVALUATION";
					oColumn.CommonID = "LinkedValuation";
					oColumn.DataType = "I";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = (short)(oColumn.UseSearchOrder == 0 ? 0 : 0);
					oColumn.ShowSearchOrder = (short)(oColumn.ShowSearchOrder == 0 ? 0 : 0);
					oColumn.DefaultValue = "1";
					oColumn.HasCheckConstraint = false;
					oColumn.FKey = "AssetManagement.AssetValuation.ASSVALUE";
					oColumn.FKeyAsCommonID = "AssetManagement.AssetValuation.AssetValuation";
					oColumn.FKeyColName = "ASSVALKEY";
					oTable.Columns.Add("LINKEDVALUATION", oColumn);
    				oColumn = new SchemaColumn();
					oColumn.Name = "TODATE";
					oColumn.CommonID = "ToDate";
					oColumn.DataType = "T";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = (short)(oColumn.UseSearchOrder == 0 ? 0 : 0);
					oColumn.ShowSearchOrder = (short)(oColumn.ShowSearchOrder == 0 ? 0 : 0);
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("TODATE", oColumn);
    				oColumn = new SchemaColumn();
					oColumn.Name = "VALUATION";
					oColumn.CommonID = "Valuation";
					oColumn.DataType = "I";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = (short)(oColumn.UseSearchOrder == 0 ? 0 : 0);
					oColumn.ShowSearchOrder = (short)(oColumn.ShowSearchOrder == 0 ? 0 : 0);
					oColumn.DefaultValue = "1";
					oColumn.HasCheckConstraint = false;
					oColumn.FKey = "AssetManagement.AssetValuation.ASSVALUE";
					oColumn.FKeyAsCommonID = "AssetManagement.AssetValuation.AssetValuation";
					oColumn.FKeyColName = "ASSVALKEY";
					oTable.Columns.Add("VALUATION", oColumn);
    				oColumn = new SchemaColumn();
					oColumn.Name = "VALLNKKEY";
					oColumn.CommonID = "ValuationLinkKey";
					oColumn.DataType = "I";
					oColumn.ParentObject = oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = (short)(oColumn.UseSearchOrder == 0 ? 0 : 0);
					oColumn.ShowSearchOrder = (short)(oColumn.ShowSearchOrder == 0 ? 0 : 0);
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oColumn.Key = "PRIMARY";
					oColumn.RefTable = "ZEQ_ASSVALLNK";
					oTable.PrimaryKeyColl.Add("VALLNKKEY");
					oTable.Columns.Add("VALLNKKEY", oColumn);
            m_SchemaTable = oTable;
			}
			}
            }
			oTable = m_SchemaTable;
			return result;
		}
         
        /// <summary>
        /// Get TableName for the physical Table name, may differ from XSD name
        /// Used to SchemaTable references
        /// </summary>
        static public string GetTableNameOfChildCollection(string sFKCommonID)
        {
          return null;
        }
        
        /// <summary>
        /// Applies the control extenstions by modifing the schema information before validation happens.
        /// </summary>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
          Result result = Result.Success;
          oTable = null;
          result  = GetSchemaTable(out oTable);
		  
          if (result.IsSuccess)
          {
            result = AppendParentClassColumnsToSchema(ref oTable);
          }
          return result;
        }

        /// <summary>
        /// method to store to the strong type members by name
        /// </summary>
  	public override Result SetDataValue(string name, object value)
        {
          Result result = Result.Success;
    			switch (name.ToUpper())
  		        {
                    case "ADDBY":
   			if(CanAutoLoad(name)) LoadByKey();
            			if ((value is string))
            			{
                 	 	   if ((string)value != _assetValuationLinkBaseData.ADDBY)
                 	 	   {                  
                     			_assetValuationLinkBaseData.SetDirty("ADDBY");
					_assetValuationLinkBaseData.ADDBY = (System.String)value;
								this.InternalOnPropertyChanged("ADDBY", _assetValuationLinkBaseData.ADDBY);
                 	 	   }
                   			if (Component.IsEmptyValue(value))
                     			{
		      				_assetValuationLinkBaseData.SetNull("ADDBY");
                     			}
                   			else
                     			{
                       				_assetValuationLinkBaseData.SetNotNull("ADDBY");
                     			}
            			} 
            			else
            			{
              				result = new Result((long)AssetValuationLinkBaseMessages.InvalidValue, 
              				ResultSeverity.Warning, 
              				LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
            			}
                    break;
                    case "ADDDTTM":
   			if(CanAutoLoad(name)) LoadByKey();
            			if ((value is DateTime))
            			{
                 	 	   if ((DateTime)value != _assetValuationLinkBaseData.ADDDTTM)
                 	 	   {                  
                     			_assetValuationLinkBaseData.SetDirty("ADDDTTM");
					_assetValuationLinkBaseData.ADDDTTM = (System.DateTime)value;
								this.InternalOnPropertyChanged("ADDDTTM", _assetValuationLinkBaseData.ADDDTTM);
                 	 	   }
                   			if (Component.IsEmptyValue(value))
                     			{
		      				_assetValuationLinkBaseData.SetNull("ADDDTTM");
                     			}
                   			else
                     			{
                       				_assetValuationLinkBaseData.SetNotNull("ADDDTTM");
                     			}
            			} 
            			else
            			{
              				result = new Result((long)AssetValuationLinkBaseMessages.InvalidValue, 
              				ResultSeverity.Warning, 
              				LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
            			}
                    break;
                    case "CAPACITY":
   			if(CanAutoLoad(name)) LoadByKey();
            			if ((value is string))
            			{
                 	 	   if ((string)value != _assetValuationLinkBaseData.CAPACITY)
                 	 	   {                  
                     			_assetValuationLinkBaseData.SetDirty("CAPACITY");
					_assetValuationLinkBaseData.CAPACITY = (System.String)value;
								this.InternalOnPropertyChanged("CAPACITY", _assetValuationLinkBaseData.CAPACITY);
                 	 	   }
                   			if (Component.IsEmptyValue(value))
                     			{
		      				_assetValuationLinkBaseData.SetNull("CAPACITY");
                     			}
                   			else
                     			{
                       				_assetValuationLinkBaseData.SetNotNull("CAPACITY");
                     			}
            			} 
            			else
            			{
              				result = new Result((long)AssetValuationLinkBaseMessages.InvalidValue, 
              				ResultSeverity.Warning, 
              				LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
            			}
                    break;
                    case "FROMDATE":
   			if(CanAutoLoad(name)) LoadByKey();
            			if ((value is DateTime))
            			{
                 	 	   if ((DateTime)value != _assetValuationLinkBaseData.FROMDATE)
                 	 	   {                  
                     			_assetValuationLinkBaseData.SetDirty("FROMDATE");
					_assetValuationLinkBaseData.FROMDATE = (System.DateTime)value;
								this.InternalOnPropertyChanged("FROMDATE", _assetValuationLinkBaseData.FROMDATE);
                 	 	   }
                   			if (Component.IsEmptyValue(value))
                     			{
		      				_assetValuationLinkBaseData.SetNull("FROMDATE");
                     			}
                   			else
                     			{
                       				_assetValuationLinkBaseData.SetNotNull("FROMDATE");
                     			}
            			} 
            			else
            			{
              				result = new Result((long)AssetValuationLinkBaseMessages.InvalidValue, 
              				ResultSeverity.Warning, 
              				LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
            			}
                    break;
                    case "LINKEDVALUATION":
   			if(CanAutoLoad(name)) LoadByKey();
            			if ((value is int))
            			{
                 	 	   if ((int)value != _assetValuationLinkBaseData.LINKEDVALUATION)
                 	 	   {                  
                     			_assetValuationLinkBaseData.SetDirty("LINKEDVALUATION");
								_assetValuationLinkBaseData.LINKEDVALUATION = (System.Int32)value;
								this.InternalOnPropertyChanged("LINKEDVALUATION", _assetValuationLinkBaseData.LINKEDVALUATION);
        	         	 	   }
                   			if (Component.IsEmptyValue(value))
                     			{
		      				_assetValuationLinkBaseData.SetNull("LINKEDVALUATION");
                     			}
                   			else
                     			{
                       				_assetValuationLinkBaseData.SetNotNull("LINKEDVALUATION");
                     			}
            			} 
            			else
            			{
              				result = new Result((long)AssetValuationLinkBaseMessages.InvalidValue, 
              				ResultSeverity.Warning, 
              				LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
                    break;
                    case "MODBY":
   			if(CanAutoLoad(name)) LoadByKey();
            			if ((value is string))
            			{
                 	 	   if ((string)value != _assetValuationLinkBaseData.MODBY)
                 	 	   {                  
                     			_assetValuationLinkBaseData.SetDirty("MODBY");
					_assetValuationLinkBaseData.MODBY = (System.String)value;
								this.InternalOnPropertyChanged("MODBY", _assetValuationLinkBaseData.MODBY);
                 	 	   }
                   			if (Component.IsEmptyValue(value))
                     			{
		      				_assetValuationLinkBaseData.SetNull("MODBY");
                     			}
                   			else
                     			{
                       				_assetValuationLinkBaseData.SetNotNull("MODBY");
                     			}
            			} 
            			else
            			{
              				result = new Result((long)AssetValuationLinkBaseMessages.InvalidValue, 
              				ResultSeverity.Warning, 
              				LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
            			}
                    break;
                    case "MODDTTM":
   			if(CanAutoLoad(name)) LoadByKey();
            			if ((value is DateTime))
            			{
                 	 	   if ((DateTime)value != _assetValuationLinkBaseData.MODDTTM)
                 	 	   {                  
                     			_assetValuationLinkBaseData.SetDirty("MODDTTM");
					_assetValuationLinkBaseData.MODDTTM = (System.DateTime)value;
								this.InternalOnPropertyChanged("MODDTTM", _assetValuationLinkBaseData.MODDTTM);
                 	 	   }
                   			if (Component.IsEmptyValue(value))
                     			{
		      				_assetValuationLinkBaseData.SetNull("MODDTTM");
                     			}
                   			else
                     			{
                       				_assetValuationLinkBaseData.SetNotNull("MODDTTM");
                     			}
            			} 
            			else
            			{
              				result = new Result((long)AssetValuationLinkBaseMessages.InvalidValue, 
              				ResultSeverity.Warning, 
              				LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
            			}
                    break;
                    case "TODATE":
   			if(CanAutoLoad(name)) LoadByKey();
            			if ((value is DateTime))
            			{
                 	 	   if ((DateTime)value != _assetValuationLinkBaseData.TODATE)
                 	 	   {                  
                     			_assetValuationLinkBaseData.SetDirty("TODATE");
					_assetValuationLinkBaseData.TODATE = (System.DateTime)value;
								this.InternalOnPropertyChanged("TODATE", _assetValuationLinkBaseData.TODATE);
                 	 	   }
                   			if (Component.IsEmptyValue(value))
                     			{
		      				_assetValuationLinkBaseData.SetNull("TODATE");
                     			}
                   			else
                     			{
                       				_assetValuationLinkBaseData.SetNotNull("TODATE");
                     			}
            			} 
            			else
            			{
              				result = new Result((long)AssetValuationLinkBaseMessages.InvalidValue, 
              				ResultSeverity.Warning, 
              				LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
            			}
                    break;
                    case "VALLNKKEY":
            			if ((value is int))
            			{
                 	 	   if ((int)value != _assetValuationLinkBaseData.VALLNKKEY)
                 	 	   {                  
                     			_assetValuationLinkBaseData.SetDirty("VALLNKKEY");
	      		   		IsValid = false;
            		   		IsLoaded= false;
							_assetValuationLinkBaseData.VALLNKKEY = (System.Int32)value;
							NotifyParent();
							this.InternalOnPropertyChanged("VALLNKKEY", _assetValuationLinkBaseData.VALLNKKEY);
                 	 	   }
                   			if (Component.IsEmptyValue(value))
                     			{
		      				_assetValuationLinkBaseData.SetNull("VALLNKKEY");
                     			}
                   			else
                     			{
                       				_assetValuationLinkBaseData.SetNotNull("VALLNKKEY");
                     			}
            			} 
            			else
            			{
              				result = new Result((long)AssetValuationLinkBaseMessages.InvalidValue, 
              				ResultSeverity.Warning, 
              				LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
                    break;
                    case "VALUATION":
   			if(CanAutoLoad(name)) LoadByKey();
            			if ((value is int))
            			{
                 	 	   if ((int)value != _assetValuationLinkBaseData.VALUATION)
                 	 	   {                  
                     			_assetValuationLinkBaseData.SetDirty("VALUATION");
								_assetValuationLinkBaseData.VALUATION = (System.Int32)value;
								this.InternalOnPropertyChanged("VALUATION", _assetValuationLinkBaseData.VALUATION);
        	         	 	   }
                   			if (Component.IsEmptyValue(value))
                     			{
		      				_assetValuationLinkBaseData.SetNull("VALUATION");
                     			}
                   			else
                     			{
                       				_assetValuationLinkBaseData.SetNotNull("VALUATION");
                     			}
            			} 
            			else
            			{
              				result = new Result((long)AssetValuationLinkBaseMessages.InvalidValue, 
              				ResultSeverity.Warning, 
              				LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
                    break;
                
                    default:
				result = base.SetDataValue(name, value);
			         	break;
                }
                return result;
        }
	   #endregion
	   #region ComponentData Default/Empty
	   /// <summary>
		/// Set all nullable values to their defaults
		/// </summary>
		  public override void SetDefaultValues()
		  {
	  			_assetValuationLinkBaseData.ADDBY = NullDefault.StringDefault;
	  			_assetValuationLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
	  			_assetValuationLinkBaseData.CAPACITY = NullDefault.StringDefault;
	  			_assetValuationLinkBaseData.FROMDATE = NullDefault.DateTimeDefault;
	  			_assetValuationLinkBaseData.LINKEDVALUATION = NullDefault.IntDefault;
	  			_assetValuationLinkBaseData.MODBY = NullDefault.StringDefault;
	  			_assetValuationLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
	  			_assetValuationLinkBaseData.TODATE = NullDefault.DateTimeDefault;
	  			_assetValuationLinkBaseData.VALLNKKEY = NullDefault.IntDefault;
	  			_assetValuationLinkBaseData.VALUATION = NullDefault.IntDefault;
                 base.SetDefaultValues();
			}
	#endregion
    }
}
#pragma warning restore 1591
