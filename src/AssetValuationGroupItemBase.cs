namespace Welririx.AssetManagement.AssetValuation {
#region Using directives

using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

#endregion

/// <summary>
/// Base class for AssetValuationGroupItem component. Do not modify this class because it may be regenerated at any time.
/// </summary>
[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")] 
public abstract class AssetValuationGroupItemBase : Component, IAssetValuationGroupItemBase {
    #region Internal Data storage
    /// <summary>
    /// Private structure containing instance data to be stored
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class AssetValuationGroupItemBaseData : ComponentData<AssetValuationGroupItemBaseData> {
        /// <summary>
        /// Name of the user who added the record
        /// </summary>
        public  string ADDBY;
        /// <summary>
        /// Date/Time the record was added
        /// </summary>
        public  DateTime ADDDTTM;
        /// <summary>
        /// Valuation
        /// </summary>
        public  int ASSVALKEY;
        /// <summary>
        /// Unique Key
        /// </summary>
        public  int GROUPITEMKEY;        
        /// <summary>
        /// Group
        /// </summary>
        public  int GROUPKEY;
        /// <summary>
        /// Order
        /// </summary>
        public  int INDEXNO;
        /// <summary>
        /// Name of the last user to update the record
        /// </summary>
        public  string MODBY;
        /// <summary>
        /// Date/Time the record was last modified
        /// </summary>
        public  DateTime MODDTTM;

        /// <summary>
        /// Default constructor
        /// </summary>
        public AssetValuationGroupItemBaseData() : base(8) {
        }
        
        public override int GetColumnIndex(string name) {
            int index = -1;
            switch (name.ToUpper()){
            case "ADDBY" :
                index = 0;
                break;
            case "ADDDTTM" :
                index = 1;
                break;
            case "ASSVALKEY" :
                index = 2;
                break;
            case "GROUPITEMKEY" :
                index = 3;
                break;
            case "GROUPKEY" :
                index = 4;
                break;
            case "INDEXNO" :
                index = 5;
                break;
            case "MODBY" :
                index = 6;
                break;
            case "MODDTTM" :
                index = 7;
                break;
            }
            return index;
        }
        
        protected override void Copy(AssetValuationGroupItemBaseData from, AssetValuationGroupItemBaseData to)
        {
            to.ADDBY = from.ADDBY;
            to.ADDDTTM = from.ADDDTTM;
            to.ASSVALKEY = from.ASSVALKEY;
            to.GROUPITEMKEY = from.GROUPITEMKEY;
            to.GROUPKEY = from.GROUPKEY;
            to.INDEXNO = from.INDEXNO;
            to.MODBY = from.MODBY;
            to.MODDTTM = from.MODDTTM;
        }
    }    

    private AssetValuationGroupItemBaseData _assetValuationGroupItemBaseData = new AssetValuationGroupItemBaseData();
    #endregion

    #region Constructors
    /// <summary>
    /// Default constructor
    /// </summary>
    public AssetValuationGroupItemBase() : base() {
        m_sTableName = "ASSVALGRPASSVALUE";
        KeyColumns.Add(new DBRef(m_sTableName,"GROUPITEMKEY"));
        ParentLinkages.Add(new DBParentLinkage("GROUPKEY", "GROUPKEY", "ASSVALGRP"));
        this.SetDefaultValues();

    }
    /// <summary>
    /// Serialization constructor
    /// </summary>
    public AssetValuationGroupItemBase(SerializationInfo info, StreamingContext context) : base(info, context) {
        m_sTableName = "ASSVALGRPASSVALUE";
        KeyColumns.Add(new DBRef(m_sTableName,"GROUPITEMKEY"));
        ParentLinkages.Add(new DBParentLinkage("GROUPKEY", "GROUPKEY", "ASSVALGRP"));
        this.SetDefaultValues();
    }
    #endregion

    #region Class properties
    /// <summary>
    /// Valuation
    /// </summary>
    public virtual IAssetValuation AssetValuation {
        get {
            //Load necessary attributes
            if(CanAutoLoad("ASSVALKEY")) {
                LoadByKey();
            }

            //If the record contains a null foreign key, the default foreign key
            //is assigned so that a default child component is created.
            Result theResult = null;
            IComponent theValue = null;

            //Evaluate null key
            if (_assetValuationGroupItemBaseData.ASSVALKEY == NullDefault.IntDefault) {
                //Set it to 1
                _assetValuationGroupItemBaseData.ASSVALKEY = 1;
                _assetValuationGroupItemBaseData.SetNotNull("ASSVALKEY");
            }

            //Load child object
            theResult = GetChild("Welririx.AssetManagement.AssetValuation.AssetValuation", "AssetValuation", ref theValue, true);

            if (theResult[0].Code == 30) {
                //Not found, set key and do not save null reference in change
                ((IAssetValuationBase)theValue).ValuationKey = _assetValuationGroupItemBaseData.ASSVALKEY;
            }
            else {
                //Found, and set the key
                if(theValue != null) {
                    _assetValuationGroupItemBaseData.ASSVALKEY = ((IAssetValuationBase)theValue).ValuationKey;
                    this.InternalOnPropertyChanged("ASSVALKEY", _assetValuationGroupItemBaseData.ASSVALKEY);
                }
            }
            return (IAssetValuation)theValue;
        }
        set {
            //Load necessary attributes
            if(CanAutoLoad("ASSVALKEY")) {
                LoadByKey();
            }

            bool dirtied = false;
            if((value == null && _assetValuationGroupItemBaseData.ASSVALKEY!= NullDefault.IntDefault) 
                || (value != null && _assetValuationGroupItemBaseData.ASSVALKEY!= ((IAssetValuationBase)value).ValuationKey)) {
                this._assetValuationGroupItemBaseData.SetDirty("ASSVALKEY");
                //mark this so that internal on propery changed is called at the end of the logic
                dirtied = true;
            }

            if (value == null || ((IAssetValuationBase)value).ValuationKey == 0) {
                //Remove the foreign key component from the children hash
                RemoveChild("Welririx.AssetManagement.AssetValuation.AssetValuation", "AssetValuation");
                //Set no foreign key/reference
                _assetValuationGroupItemBaseData.ASSVALKEY = 1;
            }
            else {
                //Add the new foreign key component to children hash for future processing
                SetChild("Welririx.AssetManagement.AssetValuation.AssetValuation", "AssetValuation", (IComponent)value);
                //Set this component's foreign key column to reference the primary key of the foreign key component
                _assetValuationGroupItemBaseData.ASSVALKEY = ((IAssetValuationBase)value).ValuationKey;
            }
            //flag this attribute as being set (i.e. NOT NULL)
            _assetValuationGroupItemBaseData.SetNotNull("ASSVALKEY");

            if (dirtied == true) {
                this.InternalOnPropertyChanged("ASSVALKEY", _assetValuationGroupItemBaseData.ASSVALKEY);
            }
        }
    }
    /// <summary>
    /// Group
    /// </summary>
    public virtual IAssetValuationGroup AssetValuationGroup {
        get {
            //Load necessary attributes
            if(CanAutoLoad("GROUPKEY")) {
                LoadByKey();
            }

            //If the record contains a null foreign key, the default foreign key
            //is assigned so that a default child component is created.
            Result theResult = null;
            IComponent theValue = null;

            //Evaluate null key
            if (_assetValuationGroupItemBaseData.GROUPKEY == NullDefault.IntDefault) {
                //Set it to 1
                _assetValuationGroupItemBaseData.GROUPKEY = 1;
                _assetValuationGroupItemBaseData.SetNotNull("GROUPKEY");
            }

            //Load child object
            theResult = GetChild("Welririx.AssetManagement.AssetValuation.AssetValuationGroup", "AssetValuationGroup", ref theValue, true);

            if (theResult[0].Code == 30) {
                //Not found, set key and do not save null reference in change
                ((IAssetValuationGroupBase)theValue).AssetValuationGroupKey = _assetValuationGroupItemBaseData.GROUPKEY;
            }
            else {
                //Found, and set the key
                if(theValue != null) {
                    _assetValuationGroupItemBaseData.GROUPKEY = ((IAssetValuationGroupBase)theValue).AssetValuationGroupKey;
                    this.InternalOnPropertyChanged("GROUPKEY", _assetValuationGroupItemBaseData.GROUPKEY);
                }
            }
            return (IAssetValuationGroup)theValue;
        }
        set {
            //Load necessary attributes
            if(CanAutoLoad("GROUPKEY")) {
                LoadByKey();
            }

            bool dirtied = false;
            if((value == null && _assetValuationGroupItemBaseData.GROUPKEY!= NullDefault.IntDefault) 
                || (value != null && _assetValuationGroupItemBaseData.GROUPKEY!= ((IAssetValuationGroupBase)value).AssetValuationGroupKey)) {
                this._assetValuationGroupItemBaseData.SetDirty("GROUPKEY");
                //mark this so that internal on propery changed is called at the end of the logic
                dirtied = true;
            }

            if (value == null || ((IAssetValuationGroupBase)value).AssetValuationGroupKey == 0) {
                //Remove the foreign key component from the children hash
                RemoveChild("Welririx.AssetManagement.AssetValuation.AssetValuationGroup", "AssetValuationGroup");
                //Set no foreign key/reference
                _assetValuationGroupItemBaseData.GROUPKEY = 1;
            }
            else {
                //Add the new foreign key component to children hash for future processing
                SetChild("Welririx.AssetManagement.AssetValuation.AssetValuationGroup", "AssetValuationGroup", (IComponent)value);
                //Set this component's foreign key column to reference the primary key of the foreign key component
                _assetValuationGroupItemBaseData.GROUPKEY = ((IAssetValuationGroupBase)value).AssetValuationGroupKey;
            }
            //flag this attribute as being set (i.e. NOT NULL)
            _assetValuationGroupItemBaseData.SetNotNull("GROUPKEY");

            if (dirtied == true) {
                this.InternalOnPropertyChanged("GROUPKEY", _assetValuationGroupItemBaseData.GROUPKEY);
            }
        }
    }
    /// <summary>
    /// Unique Key
    /// </summary>
    public virtual int AssetValuationGroupItemKey {
        get {
            return _assetValuationGroupItemBaseData.GROUPITEMKEY;
        }
        set {
            bool fieldReloaded = false;
            bool dirtied = false;
            if (_assetValuationGroupItemBaseData.GROUPITEMKEY != value) {
                this._assetValuationGroupItemBaseData.SetDirty("GROUPITEMKEY");
                dirtied = true;
                IsValid = false;
                IsLoaded = false;
                fieldReloaded = true;
            }

            if (Component.IsEmptyValue(value)) {
                _assetValuationGroupItemBaseData.SetNull("GROUPITEMKEY");
                _assetValuationGroupItemBaseData.GROUPITEMKEY = NullDefault.IntDefault;
            }
            else {
                _assetValuationGroupItemBaseData.SetNotNull("GROUPITEMKEY");
                _assetValuationGroupItemBaseData.GROUPITEMKEY = value;
            }

            //Notify parents if necessary
            if (fieldReloaded) {
                this.NotifyParent();
            }

            if (dirtied) {
                this.InternalOnPropertyChanged("GROUPITEMKEY", _assetValuationGroupItemBaseData.GROUPITEMKEY);
            }
        }
    }
    /// <summary>
    /// Order
    /// </summary>
    public virtual int ComponentOrder {
        get {
            //Load necessary attributes
            if(CanAutoLoad("INDEXNO")) {
                LoadByKey();
            }
            return _assetValuationGroupItemBaseData.INDEXNO;
        }
        set {
            //Load necessary attributes
            if(CanAutoLoad("INDEXNO")) {
                LoadByKey();
            }

            bool dirtied = false;
            if (_assetValuationGroupItemBaseData.INDEXNO != value) {
                this._assetValuationGroupItemBaseData.SetDirty("INDEXNO");
                dirtied = true;
            }

            if (Component.IsEmptyValue(value)) {
                _assetValuationGroupItemBaseData.SetNull("INDEXNO");
                _assetValuationGroupItemBaseData.INDEXNO = NullDefault.IntDefault;
            }
            else {
                _assetValuationGroupItemBaseData.SetNotNull("INDEXNO");
                _assetValuationGroupItemBaseData.INDEXNO = value;
            }

            if (dirtied) {
                this.InternalOnPropertyChanged("INDEXNO", _assetValuationGroupItemBaseData.INDEXNO);
            }
        }
    }
    #endregion

    #region Settings
    /// <summary>
    /// Product name and System license key
    /// </summary>
    public override string SystemLicense {
        get {
            return "Asset Valuation";
        }
    }
    #endregion

    //Any variable marked with this Attribute will used to restore the internal data at the client when 
    //the data returns. There can only be one variable marked with this Attribute in a component.
    [Welririx.Core.Attributes.ClientVisibility(Core.Attributes.ClientVisibility.VisibilityLevel.ClientVisibility_None)]
    public override IComponentData UnderlyingDataStore {
        get {
            return _assetValuationGroupItemBaseData;
        }
    }

    #region Validation Methods
    /// <summary>
    /// Check all required attributes to see if all are set
    /// </summary>
    protected override Result CheckAllRequired() {
        Result result = Result.Success;
        Result successResult = Result.Success;
        
        //Call base check
        result = base.CheckAllRequired ();
        //Check attribute supplied is not NULL
        if (IsNull("GROUPITEMKEY") && ComponentStatus != ComponentProcessStatus.ComponentProcessStatus_Remove) {
            result = result.Add(new Result (6613002,ResultSeverity.Error,LoadLocalString ("Component_ErrorRequired",
              new string [2] {"AssetValuationGroupItemKey", "AssetValuationGroupItem" }))) ;
        }
        //Check attribute supplied is not NULL
        if (IsNull("INDEXNO")) {
            result = result.Add(new Result (6613005,ResultSeverity.Error,LoadLocalString ("Component_ErrorRequired",
              new string [2] {"ComponentOrder", "AssetValuationGroupItem" }))) ;
        }
        return result;
    }

    /// <summary>
    /// Check all children atributes to see if the foreign keys are all in the database
    /// </summary>
    protected override Result CheckChildrenInDatabase() {
        Result result = Result.Success;
        Result childResult = Result.Success;

        //Call base check
        result = base.CheckChildrenInDatabase();

        if (this.AssetValuation != null) {
            //Check to see if it's in the Database
            childResult = ((IComponent)this.AssetValuation).CheckInDatabase();
            if (!childResult.IsSuccess) {
                result = result.Add(new Result (6613001,ResultSeverity.Error,LoadLocalString ("Component_ErrorInvalidRecord",
              new string [1] {"AssetValuation" }))) ;
                result = result.Add(childResult);
            }
            else if(this.IsDirty("ASSVALKEY") == true && ((IComponent)this.AssetValuation).IsEffective == false && ((IReadOnlyComponent)this.AssetValuation).IsLoaded == true) {
                result = result.Add(new Result (2029,ResultSeverity.Error,LoadLocalString ("Component_ErrorNotEffective",
                  new string [1] {"AssetValuation" }))) ;
            }
            else {
                //Refresh the link to the parent via foreign key.
                this.AssetValuation=this.AssetValuation;
            }
        }
        if (this.AssetValuationGroup != null) {
            //Check to see if it's in the Database
            childResult = ((IComponent)this.AssetValuationGroup).CheckInDatabase();
            if (!childResult.IsSuccess) {
                result = result.Add(new Result (6613004,ResultSeverity.Error,LoadLocalString ("Component_ErrorInvalidRecord",
              new string [1] {"AssetValuationGroup" }))) ;
                result = result.Add(childResult);
            }
            else if(this.IsDirty("GROUPKEY") == true && ((IComponent)this.AssetValuationGroup).IsEffective == false && ((IReadOnlyComponent)this.AssetValuationGroup).IsLoaded == true) {
                result = result.Add(new Result (2029,ResultSeverity.Error,LoadLocalString ("Component_ErrorNotEffective",
                  new string [1] {"AssetValuationGroup" }))) ;
            }
            else {
                //Refresh the link to the parent via foreign key.
                this.AssetValuationGroup=this.AssetValuationGroup;
            }
        }

        return result;
    }
    #endregion

    #region Data access methods
    /// <summary>
    /// Get the data value. This method returns the data value by name passed in.
    /// </summary>
    public override object GetDataValue(string name)
    {
        object data=null;
        switch (name.ToUpper()) {
        case "ADDBY" :
            //Load necessary attributes
            if(CanAutoLoad(name)) {
                LoadByKey();
            }
            data = _assetValuationGroupItemBaseData.ADDBY;
            break;
        case "ADDDTTM" :
            //Load necessary attributes
            if(CanAutoLoad(name)) {
                LoadByKey();
            }
            data = _assetValuationGroupItemBaseData.ADDDTTM;
            break;
        case "ASSVALKEY" :
            //Load necessary attributes
            if(CanAutoLoad(name)) {
                LoadByKey();
            }
            data = _assetValuationGroupItemBaseData.ASSVALKEY;
            break;
        case "GROUPITEMKEY" :
            data = _assetValuationGroupItemBaseData.GROUPITEMKEY;
            break;
        case "GROUPKEY" :
            //Load necessary attributes
            if(CanAutoLoad(name)) {
                LoadByKey();
            }
            data = _assetValuationGroupItemBaseData.GROUPKEY;
            break;
        case "INDEXNO" :
            //Load necessary attributes
            if(CanAutoLoad(name)) {
                LoadByKey();
            }
            data = _assetValuationGroupItemBaseData.INDEXNO;
            break;
        case "MODBY" :
            //Load necessary attributes
            if(CanAutoLoad(name)) {
                LoadByKey();
            }
            data = _assetValuationGroupItemBaseData.MODBY;
            break;
        case "MODDTTM" :
            //Load necessary attributes
            if(CanAutoLoad(name)) {
                LoadByKey();
            }
            data = _assetValuationGroupItemBaseData.MODDTTM;
            break;
        default :
            data = base.GetDataValue(name);
            break;
        }
        return data;
    }
    #endregion

    #region Static meta data methods
    //Get foreign key relationship definitions as part of data dictionary
    /// <summary>
    /// Get the foreign key relationships of a component
    /// </summary>
    public static Result GetFKRelationships(ref RelationPool oFKRelationships) {
        Result result = Result.Success;
        // Define the Relationships
        if (!oFKRelationships.ContainsKey("FK_ASSVALGRPASSVALUE_ASSVALKEY1")) {
            CRelation theRelationFK_ASSVALGRPASSVALUE_ASSVALKEY = new CRelation ();
            theRelationFK_ASSVALGRPASSVALUE_ASSVALKEY.Name = "FK_ASSVALGRPASSVALUE_ASSVALKEY";
            theRelationFK_ASSVALGRPASSVALUE_ASSVALKEY.FromProdFamAndTable = "AssetManagement.AssetValuation.ASSVALGRPASSVALUE";
            theRelationFK_ASSVALGRPASSVALUE_ASSVALKEY.FromKey = "ASSVALKEY";
            theRelationFK_ASSVALGRPASSVALUE_ASSVALKEY.ToProdFamAndTable = "AssetManagement.AssetValuation.ASSVALUE";
            theRelationFK_ASSVALGRPASSVALUE_ASSVALKEY.ToKey = "ASSVALKEY";
            theRelationFK_ASSVALGRPASSVALUE_ASSVALKEY.CommonID = "ValuationGroupItem";
            oFKRelationships.Add ("FK_ASSVALGRPASSVALUE_ASSVALKEY1", theRelationFK_ASSVALGRPASSVALUE_ASSVALKEY);
        }
        if (!oFKRelationships.ContainsKey("FK_ASSVALGRPCOMP_GROUPKEY1")) {
            CRelation theRelationFK_ASSVALGRPCOMP_GROUPKEY = new CRelation ();
            theRelationFK_ASSVALGRPCOMP_GROUPKEY.Name = "FK_ASSVALGRPCOMP_GROUPKEY";
            theRelationFK_ASSVALGRPCOMP_GROUPKEY.FromProdFamAndTable = "AssetManagement.AssetValuation.ASSVALGRPASSVALUE";
            theRelationFK_ASSVALGRPCOMP_GROUPKEY.FromKey = "GROUPKEY";
            theRelationFK_ASSVALGRPCOMP_GROUPKEY.ToProdFamAndTable = "AssetManagement.AssetValuation.ASSVALGRP";
            theRelationFK_ASSVALGRPCOMP_GROUPKEY.ToKey = "GROUPKEY";
            theRelationFK_ASSVALGRPCOMP_GROUPKEY.CommonID = "AssetValuationGroupAssetValuations";
            oFKRelationships.Add ("FK_ASSVALGRPCOMP_GROUPKEY1", theRelationFK_ASSVALGRPCOMP_GROUPKEY);
        }
        return result;
    }
    private static object m_SchemaTableSync = new object(); 
    /// <summary>
    /// Get the schema for the Asset Valuation Group Item table
    /// </summary>
    public static Result GetSchemaTable(out SchemaTable oTable) {
        Result result = Result.Success;

        if (m_SchemaTable == null) 
        {
            lock(m_SchemaTableSync)
            {				
                if (m_SchemaTable == null)
                {
                    oTable = new SchemaTable();
                    oTable.Name = "ASSVALGRPASSVALUE";
                    oTable.Owner = "AssetManagement_AssetValuation";
                    oTable.CommonID = "AssetValuationGroupItem";
                    oTable.ProductFamily = "AssetManagement.AssetValuation";
                    oTable.HasNullRec = false;
                    oTable.Moniker = "Welririx.AssetManagement.AssetValuation.AssetValuationGroupItem";
                    oTable.TableType = TableType.TableType_Class;
                    SchemaColumn theColumnADDBY = new SchemaColumn();
                    theColumnADDBY.Name = "ADDBY";
                    theColumnADDBY.CommonID = "AddedBy";
                    theColumnADDBY.DataType = "V";
                    theColumnADDBY.ParentObject = oTable;
                    theColumnADDBY.Length = 30;
                    theColumnADDBY.UseSearchOrder = 0;
                    theColumnADDBY.ShowSearchOrder = 0;
                    theColumnADDBY.DefaultValue = "";
                    theColumnADDBY.HasCheckConstraint = false;
                    oTable.Columns.Add("ADDBY", theColumnADDBY);
                    SchemaColumn theColumnADDDTTM = new SchemaColumn();
                    theColumnADDDTTM.Name = "ADDDTTM";
                    theColumnADDDTTM.CommonID = "AddedDateTime";
                    theColumnADDDTTM.DataType = "T";
                    theColumnADDDTTM.ParentObject = oTable;
                    theColumnADDDTTM.Length = 0;
                    theColumnADDDTTM.UseSearchOrder = 0;
                    theColumnADDDTTM.ShowSearchOrder = 0;
                    theColumnADDDTTM.DefaultValue = "GETDATE()";
                    theColumnADDDTTM.HasCheckConstraint = false;
                    oTable.Columns.Add("ADDDTTM", theColumnADDDTTM);
                    SchemaColumn theColumnASSVALKEY = new SchemaColumn();
                    theColumnASSVALKEY.Name = "ASSVALKEY";
                    theColumnASSVALKEY.CommonID = "AssetValuation";
                    theColumnASSVALKEY.DataType = "I";
                    theColumnASSVALKEY.ParentObject = oTable;
                    theColumnASSVALKEY.Length = 0;
                    theColumnASSVALKEY.UseSearchOrder = 0;
                    theColumnASSVALKEY.ShowSearchOrder = 0;
                    theColumnASSVALKEY.DefaultValue = "1";
                    theColumnASSVALKEY.HasCheckConstraint = false;
                    theColumnASSVALKEY.FKey = "AssetManagement.AssetValuation.ASSVALUE";
                    theColumnASSVALKEY.FKeyAsCommonID = "AssetManagement.AssetValuation.AssetValuation";
                    theColumnASSVALKEY.FKeyColName = "ASSVALKEY";
                    oTable.Columns.Add("ASSVALKEY", theColumnASSVALKEY);
                    SchemaColumn theColumnGROUPKEY = new SchemaColumn();
                    theColumnGROUPKEY.Name = "GROUPKEY";
                    theColumnGROUPKEY.CommonID = "AssetValuationGroup";
                    theColumnGROUPKEY.DataType = "I";
                    theColumnGROUPKEY.ParentObject = oTable;
                    theColumnGROUPKEY.Length = 0;
                    theColumnGROUPKEY.UseSearchOrder = 0;
                    theColumnGROUPKEY.ShowSearchOrder = 0;
                    theColumnGROUPKEY.DefaultValue = "1";
                    theColumnGROUPKEY.HasCheckConstraint = false;
                    theColumnGROUPKEY.FKey = "AssetManagement.AssetValuation.ASSVALGRP";
                    theColumnGROUPKEY.FKeyAsCommonID = "AssetManagement.AssetValuation.AssetValuationGroup";
                    theColumnGROUPKEY.FKeyColName = "GROUPKEY";
                    oTable.Columns.Add("GROUPKEY", theColumnGROUPKEY);
                    SchemaColumn theColumnGROUPITEMKEY = new SchemaColumn();
                    theColumnGROUPITEMKEY.Name = "GROUPITEMKEY";
                    theColumnGROUPITEMKEY.CommonID = "AssetValuationGroupItemKey";
                    theColumnGROUPITEMKEY.DataType = "I";
                    theColumnGROUPITEMKEY.ParentObject = oTable;
                    theColumnGROUPITEMKEY.Length = 0;
                    theColumnGROUPITEMKEY.UseSearchOrder = 0;
                    theColumnGROUPITEMKEY.ShowSearchOrder = 0;
                    theColumnGROUPITEMKEY.DefaultValue = "";
                    theColumnGROUPITEMKEY.HasCheckConstraint = false;
                    theColumnGROUPITEMKEY.Key = "PRIMARY";
                    theColumnGROUPITEMKEY.RefTable = "ZEQ_ASSVALGRPASSVALUE";
                    oTable.PrimaryKeyColl.Add("GROUPITEMKEY");
                    oTable.Columns.Add("GROUPITEMKEY", theColumnGROUPITEMKEY);
                    SchemaColumn theColumnINDEXNO = new SchemaColumn();
                    theColumnINDEXNO.Name = "INDEXNO";
                    theColumnINDEXNO.CommonID = "ComponentOrder";
                    theColumnINDEXNO.DataType = "I";
                    theColumnINDEXNO.ParentObject = oTable;
                    theColumnINDEXNO.Length = 0;
                    theColumnINDEXNO.UseSearchOrder = 0;
                    theColumnINDEXNO.ShowSearchOrder = 0;
                    theColumnINDEXNO.DefaultValue = "";
                    theColumnINDEXNO.HasCheckConstraint = false;
                    oTable.Columns.Add("INDEXNO", theColumnINDEXNO);
                    SchemaColumn theColumnMODBY = new SchemaColumn();
                    theColumnMODBY.Name = "MODBY";
                    theColumnMODBY.CommonID = "LastModifiedBy";
                    theColumnMODBY.DataType = "V";
                    theColumnMODBY.ParentObject = oTable;
                    theColumnMODBY.Length = 30;
                    theColumnMODBY.UseSearchOrder = 0;
                    theColumnMODBY.ShowSearchOrder = 0;
                    theColumnMODBY.DefaultValue = "";
                    theColumnMODBY.HasCheckConstraint = false;
                    oTable.Columns.Add("MODBY", theColumnMODBY);
                    SchemaColumn theColumnMODDTTM = new SchemaColumn();
                    theColumnMODDTTM.Name = "MODDTTM";
                    theColumnMODDTTM.CommonID = "LastModifiedDateTime";
                    theColumnMODDTTM.DataType = "T";
                    theColumnMODDTTM.ParentObject = oTable;
                    theColumnMODDTTM.Length = 0;
                    theColumnMODDTTM.UseSearchOrder = 0;
                    theColumnMODDTTM.ShowSearchOrder = 0;
                    theColumnMODDTTM.DefaultValue = "";
                    theColumnMODDTTM.HasCheckConstraint = false;
                    oTable.Columns.Add("MODDTTM", theColumnMODDTTM);

                    m_SchemaTable = oTable;
                }
            }
        }
        oTable = m_SchemaTable;
        return result;
    }
    /// <summary>
    /// Get the table name of a component by child collection
    /// </summary>
    public static string GetTableNameOfChildCollection(string sFKCommonID) {
        return null;
    }
    /// <summary>
    /// Get underlying schema table
    /// </summary>
    protected override Result GetTheSchemaTable(out SchemaTable oTable) {
        Result result = Result.Success;
        oTable = null;
        //Get component class's own schema table
        result = GetSchemaTable(out oTable);

        //Append parent class' schema
        if (result.IsSuccess) {
            result = AppendParentClassColumnsToSchema(ref oTable);
        }
        return result;
    }
    #endregion

    #region Data mutator methods
    /// <summary>
    /// Set the data value. This method sets the data value with name passed in
    /// </summary>
    public override Result SetDataValue(string name, object value)
    {
        Result result = Result.Success;

        switch(name.ToUpper()) {
        case "ADDBY" :
            //Load necessary attributes
            if(CanAutoLoad(name)) {
                LoadByKey();
            }      
            {
                if (value is System.String) {
                    if ((string)value != _assetValuationGroupItemBaseData.ADDBY) {
                        _assetValuationGroupItemBaseData.SetDirty("ADDBY");
                        _assetValuationGroupItemBaseData.ADDBY = ((System.String)value); 
                        this.InternalOnPropertyChanged("ADDBY", _assetValuationGroupItemBaseData.ADDBY);
                    }
                    if(Component.IsEmptyValue(value)) {
                        this._assetValuationGroupItemBaseData.SetNull("ADDBY");
                    }
                    else {
                        this._assetValuationGroupItemBaseData.SetNotNull("ADDBY");
                    }
                }
                else {
                    result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue",
                        new string[3] {name, typeof(System.String).ToString(), Convert.ToString(value)}));
                }
            }
            break;
        case "ADDDTTM" :
            //Load necessary attributes
            if(CanAutoLoad(name)) {
                LoadByKey();
            }      
            {
                if (value is System.DateTime) {
                    if ((DateTime)value != _assetValuationGroupItemBaseData.ADDDTTM) {
                        _assetValuationGroupItemBaseData.SetDirty("ADDDTTM");
                        _assetValuationGroupItemBaseData.ADDDTTM = ((System.DateTime)value); 
                        this.InternalOnPropertyChanged("ADDDTTM", _assetValuationGroupItemBaseData.ADDDTTM);
                    }
                    if(Component.IsEmptyValue(value)) {
                        this._assetValuationGroupItemBaseData.SetNull("ADDDTTM");
                    }
                    else {
                        this._assetValuationGroupItemBaseData.SetNotNull("ADDDTTM");
                    }
                }
                else {
                    result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue",
                        new string[3] {name, typeof(System.DateTime).ToString(), Convert.ToString(value)}));
                }
            }
            break;
        case "ASSVALKEY" :
            //Load necessary attributes
            if(CanAutoLoad(name)) {
                LoadByKey();
            }      
            {
                if (value is System.Int32) {
                    if ((int)value != _assetValuationGroupItemBaseData.ASSVALKEY) {
                        _assetValuationGroupItemBaseData.SetDirty("ASSVALKEY");
                        _assetValuationGroupItemBaseData.ASSVALKEY = ((System.Int32)value); 
                        this.InternalOnPropertyChanged("ASSVALKEY", _assetValuationGroupItemBaseData.ASSVALKEY);
                    }
                    if(Component.IsEmptyValue(value)) {
                        this._assetValuationGroupItemBaseData.SetNull("ASSVALKEY");
                    }
                    else {
                        this._assetValuationGroupItemBaseData.SetNotNull("ASSVALKEY");
                    }
                }
                else {
                    result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue",
                        new string[3] {name, typeof(System.Int32).ToString(), Convert.ToString(value)}));
                }
            }
            break;
        case "GROUPITEMKEY" :
            {
                if (value is System.Int32) {
                    if ((int)value != _assetValuationGroupItemBaseData.GROUPITEMKEY) {
                        this._assetValuationGroupItemBaseData.SetDirty("GROUPITEMKEY");
                        this.IsValid = false;
                        this.IsLoaded = false;
                        _assetValuationGroupItemBaseData.GROUPITEMKEY = ((System.Int32)value);
                        this.NotifyParent();
                        this.InternalOnPropertyChanged("GROUPITEMKEY", _assetValuationGroupItemBaseData.GROUPITEMKEY);
                    }
                    if(Component.IsEmptyValue(value)) {
                        this._assetValuationGroupItemBaseData.SetNull("GROUPITEMKEY");
                    }
                    else {
                        this._assetValuationGroupItemBaseData.SetNotNull("GROUPITEMKEY");
                    }
                }
                else {
                    result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue",
                        new string[3] {name, typeof(System.Int32).ToString(), Convert.ToString(value)}));
                }
            }
            break;
        case "GROUPKEY" :
            //Load necessary attributes
            if(CanAutoLoad(name)) {
                LoadByKey();
            }      
            {
                if (value is System.Int32) {
                    if ((int)value != _assetValuationGroupItemBaseData.GROUPKEY) {
                        _assetValuationGroupItemBaseData.SetDirty("GROUPKEY");
                        _assetValuationGroupItemBaseData.GROUPKEY = ((System.Int32)value); 
                        this.InternalOnPropertyChanged("GROUPKEY", _assetValuationGroupItemBaseData.GROUPKEY);
                    }
                    if(Component.IsEmptyValue(value)) {
                        this._assetValuationGroupItemBaseData.SetNull("GROUPKEY");
                    }
                    else {
                        this._assetValuationGroupItemBaseData.SetNotNull("GROUPKEY");
                    }
                }
                else {
                    result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue",
                        new string[3] {name, typeof(System.Int32).ToString(), Convert.ToString(value)}));
                }
            }
            break;
        case "INDEXNO" :
            //Load necessary attributes
            if(CanAutoLoad(name)) {
                LoadByKey();
            }      
            {
                if (value is System.Int32) {
                    if ((int)value != _assetValuationGroupItemBaseData.INDEXNO) {
                        _assetValuationGroupItemBaseData.SetDirty("INDEXNO");
                        _assetValuationGroupItemBaseData.INDEXNO = ((System.Int32)value); 
                        this.InternalOnPropertyChanged("INDEXNO", _assetValuationGroupItemBaseData.INDEXNO);
                    }
                    if(Component.IsEmptyValue(value)) {
                        this._assetValuationGroupItemBaseData.SetNull("INDEXNO");
                    }
                    else {
                        this._assetValuationGroupItemBaseData.SetNotNull("INDEXNO");
                    }
                }
                else {
                    result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue",
                        new string[3] {name, typeof(System.Int32).ToString(), Convert.ToString(value)}));
                }
            }
            break;
        case "MODBY" :
            //Load necessary attributes
            if(CanAutoLoad(name)) {
                LoadByKey();
            }      
            {
                if (value is System.String) {
                    if ((string)value != _assetValuationGroupItemBaseData.MODBY) {
                        _assetValuationGroupItemBaseData.SetDirty("MODBY");
                        _assetValuationGroupItemBaseData.MODBY = ((System.String)value); 
                        this.InternalOnPropertyChanged("MODBY", _assetValuationGroupItemBaseData.MODBY);
                    }
                    if(Component.IsEmptyValue(value)) {
                        this._assetValuationGroupItemBaseData.SetNull("MODBY");
                    }
                    else {
                        this._assetValuationGroupItemBaseData.SetNotNull("MODBY");
                    }
                }
                else {
                    result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue",
                        new string[3] {name, typeof(System.String).ToString(), Convert.ToString(value)}));
                }
            }
            break;
        case "MODDTTM" :
            //Load necessary attributes
            if(CanAutoLoad(name)) {
                LoadByKey();
            }      
            {
                if (value is System.DateTime) {
                    if ((DateTime)value != _assetValuationGroupItemBaseData.MODDTTM) {
                        _assetValuationGroupItemBaseData.SetDirty("MODDTTM");
                        _assetValuationGroupItemBaseData.MODDTTM = ((System.DateTime)value); 
                        this.InternalOnPropertyChanged("MODDTTM", _assetValuationGroupItemBaseData.MODDTTM);
                    }
                    if(Component.IsEmptyValue(value)) {
                        this._assetValuationGroupItemBaseData.SetNull("MODDTTM");
                    }
                    else {
                        this._assetValuationGroupItemBaseData.SetNotNull("MODDTTM");
                    }
                }
                else {
                    result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue",
                        new string[3] {name, typeof(System.DateTime).ToString(), Convert.ToString(value)}));
                }
            }
            break;
        default :
            result = base.SetDataValue(name, value);
            break;
        }
        return result;
    }
    #endregion

    #region Set Defaults
    /// <summary>
    /// Set the instance data members with default values
    /// </summary>
    public override void SetDefaultValues() {
        _assetValuationGroupItemBaseData.ADDBY = NullDefault.StringDefault;
        _assetValuationGroupItemBaseData.ADDDTTM = NullDefault.DateTimeDefault;
        _assetValuationGroupItemBaseData.ASSVALKEY = NullDefault.IntDefault;
        _assetValuationGroupItemBaseData.GROUPITEMKEY = NullDefault.IntDefault;
        _assetValuationGroupItemBaseData.GROUPKEY = NullDefault.IntDefault;
        _assetValuationGroupItemBaseData.INDEXNO = NullDefault.IntDefault;
        _assetValuationGroupItemBaseData.MODBY = NullDefault.StringDefault;
        _assetValuationGroupItemBaseData.MODDTTM = NullDefault.DateTimeDefault;
        base.SetDefaultValues ();
    }
    #endregion
    /// <summary>
	/// This is the underlying data table
	/// </summary>
	protected static SchemaTable m_SchemaTable = null;
}

}
