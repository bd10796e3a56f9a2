using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;




namespace Welririx.AssetManagement.AssetValuation
{
    // ************************************************************
    // *** Start auto-generated : AssetValuationLinkCollectionBase ***
    // ************************************************************
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class AssetValuationLinkCollectionBase : Welririx.Core.Business.LinkComponentCollection, IAssetValuationLinkCollectionBase
    {
        #region Private

        private AssetValuationLinkBase.AssetValuationLinkBaseData _assetValuationLinkBaseData = new AssetValuationLinkBase.AssetValuationLinkBaseData();
        #endregion

        // *********************************
        // *** Constructors/Initializers ***
        // *********************************
        public AssetValuationLinkCollectionBase()
        {
            m_sTableName = "ASSVALLNK";

            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "VALLNKKEY"));
            this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("VALUATION", "ASSVALKEY", "ASSVALUE"));
            this.SetDefaultValues();
        }

        // ********************************************
        // *** Supported Serialization Constructors ***
        // ********************************************
        public AssetValuationLinkCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
           : base(info, context)
        {
            m_sTableName = "ASSVALLNK";

            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "VALLNKKEY"));
            this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("VALUATION", "ASSVALKEY", "ASSVALUE"));
            this.SetDefaultValues();
        }

        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.AssetManagement.AssetValuation.AssetValuationLink";
            }
        }

        #region DataStore Properties

        // For Non-Collection Components
        public virtual string Capacity
        {
            get
            {
                if (this.CanAutoLoad(AssetValuationLinkBase.AssetValuationLinkBaseData.Columns.CAPACITY.ToString()))
                    this.LoadByKey();

                return _assetValuationLinkBaseData.CAPACITY;
            }
            set
            {
                if (this.CanAutoLoad(AssetValuationLinkBase.AssetValuationLinkBaseData.Columns.CAPACITY.ToString()))
                    this.LoadByKey();

                bool bIsNotifyEvent = false;

                if (_assetValuationLinkBaseData.CAPACITY != value)
                {
                    _assetValuationLinkBaseData.SetDirty(AssetValuationLinkBase.AssetValuationLinkBaseData.Columns.CAPACITY.ToString());
                    bIsNotifyEvent = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _assetValuationLinkBaseData.SetNull(AssetValuationLinkBase.AssetValuationLinkBaseData.Columns.CAPACITY.ToString());
                    _assetValuationLinkBaseData.CAPACITY = NullDefault.StringDefault;
                }
                else
                {
                    _assetValuationLinkBaseData.SetNotNull(AssetValuationLinkBase.AssetValuationLinkBaseData.Columns.CAPACITY.ToString());
                    _assetValuationLinkBaseData.CAPACITY = value;
                }

                if (bIsNotifyEvent)
                    this.InternalOnPropertyChanged(AssetValuationLinkBase.AssetValuationLinkBaseData.Columns.CAPACITY.ToString(), _assetValuationLinkBaseData.CAPACITY);
            }
        }

        // For Non-Collection Components
        public virtual int LinkedValuation
        {
            get
            {
                if (this.CanAutoLoad(AssetValuationLinkBase.AssetValuationLinkBaseData.Columns.LINKEDVALUATION.ToString()))
                    this.LoadByKey();

                return _assetValuationLinkBaseData.LINKEDVALUATION;
            }
            set
            {
                if (this.CanAutoLoad(AssetValuationLinkBase.AssetValuationLinkBaseData.Columns.LINKEDVALUATION.ToString()))
                    this.LoadByKey();

                bool bIsNotifyEvent = false;

                if (_assetValuationLinkBaseData.LINKEDVALUATION != value)
                {
                    _assetValuationLinkBaseData.SetDirty(AssetValuationLinkBase.AssetValuationLinkBaseData.Columns.LINKEDVALUATION.ToString());
                    bIsNotifyEvent = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _assetValuationLinkBaseData.SetNull(AssetValuationLinkBase.AssetValuationLinkBaseData.Columns.LINKEDVALUATION.ToString());
                    _assetValuationLinkBaseData.LINKEDVALUATION = NullDefault.IntDefault;
                }
                else
                {
                    _assetValuationLinkBaseData.SetNotNull(AssetValuationLinkBase.AssetValuationLinkBaseData.Columns.LINKEDVALUATION.ToString());
                    _assetValuationLinkBaseData.LINKEDVALUATION = value;
                }

                if (bIsNotifyEvent)
                    this.InternalOnPropertyChanged(AssetValuationLinkBase.AssetValuationLinkBaseData.Columns.LINKEDVALUATION.ToString(), _assetValuationLinkBaseData.LINKEDVALUATION);
            }
        }

        // For Non-Collection Components
        public virtual int Valuation
        {
            get
            {
                if (this.CanAutoLoad(AssetValuationLinkBase.AssetValuationLinkBaseData.Columns.VALUATION.ToString()))
                    this.LoadByKey();

                return _assetValuationLinkBaseData.VALUATION;
            }
            set
            {
                if (this.CanAutoLoad(AssetValuationLinkBase.AssetValuationLinkBaseData.Columns.VALUATION.ToString()))
                    this.LoadByKey();

                bool bIsNotifyEvent = false;

                if (_assetValuationLinkBaseData.VALUATION != value)
                {
                    _assetValuationLinkBaseData.SetDirty(AssetValuationLinkBase.AssetValuationLinkBaseData.Columns.VALUATION.ToString());
                    bIsNotifyEvent = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _assetValuationLinkBaseData.SetNull(AssetValuationLinkBase.AssetValuationLinkBaseData.Columns.VALUATION.ToString());
                    _assetValuationLinkBaseData.VALUATION = NullDefault.IntDefault;
                }
                else
                {
                    _assetValuationLinkBaseData.SetNotNull(AssetValuationLinkBase.AssetValuationLinkBaseData.Columns.VALUATION.ToString());
                    _assetValuationLinkBaseData.VALUATION = value;
                }

                if (bIsNotifyEvent)
                    this.InternalOnPropertyChanged(AssetValuationLinkBase.AssetValuationLinkBaseData.Columns.VALUATION.ToString(), _assetValuationLinkBaseData.VALUATION);
            }
        }

        // For Non-Collection Components
        public virtual int ValuationLinkKey
        {
            get
            {
                return _assetValuationLinkBaseData.VALLNKKEY;
            }
            set
            {
                bool bIsNotifyParent = false;
                bool bIsNotifyEvent = false;

                if (_assetValuationLinkBaseData.VALLNKKEY != value)
                {
                    _assetValuationLinkBaseData.SetDirty(AssetValuationLinkBase.AssetValuationLinkBaseData.Columns.VALLNKKEY.ToString());
                    bIsNotifyEvent = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    bIsNotifyParent = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _assetValuationLinkBaseData.SetNull(AssetValuationLinkBase.AssetValuationLinkBaseData.Columns.VALLNKKEY.ToString());
                    _assetValuationLinkBaseData.VALLNKKEY = NullDefault.IntDefault;
                }
                else
                {
                    _assetValuationLinkBaseData.SetNotNull(AssetValuationLinkBase.AssetValuationLinkBaseData.Columns.VALLNKKEY.ToString());
                    _assetValuationLinkBaseData.VALLNKKEY = value;
                }

                if (bIsNotifyParent)
                    this.NotifyParent();

                if (bIsNotifyEvent)
                    this.InternalOnPropertyChanged(AssetValuationLinkBase.AssetValuationLinkBaseData.Columns.VALLNKKEY.ToString(), _assetValuationLinkBaseData.VALLNKKEY);
            }
        }

        public override string SystemLicense
        {
            get { return "Asset Valuation"; }
        }

		#endregion DataStore Properties        
        
        [ClientVisibility(ClientVisibility.VisibilityLevel.Private)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _assetValuationLinkBaseData;
            }
        }

        // *******************
        // *** Data Access ***
        // *******************
        public override object GetDataValue(string name)
        {
            object oValue = null;

            switch (name.ToUpper())
            {
                case "CAPACITY":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();

                    oValue = _assetValuationLinkBaseData.CAPACITY;
                    break;
                case "LINKEDVALUATION":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();

                    oValue = _assetValuationLinkBaseData.LINKEDVALUATION;
                    break;
                case "VALLNKKEY":
                    oValue = _assetValuationLinkBaseData.VALLNKKEY;
                    break;
                case "VALUATION":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();

                    oValue = _assetValuationLinkBaseData.VALUATION;
                    break;
                default:
                    oValue = base.GetDataValue(name);
                    break;
            }

            return oValue;
        }
        /// <summary>
        /// Returns the Schema table associated with this business object
        /// </summary>
        /// <returns>Result.Success if the operation completes successfully</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return AssetValuationLinkBase.GetSchemaTable(out oTable);
        }
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return AssetValuationLinkBase.GetSchemaTable(out oTable);
        }

        public override Result SetDataValue(string name, object value)
        {
            var result = Result.Success;

            switch (name.ToUpper()) 
            {
                case "CAPACITY":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();

                    if (value is string)
                    {
                        if ((string)value != _assetValuationLinkBaseData.CAPACITY)
                        {
                            _assetValuationLinkBaseData.SetDirty(AssetValuationLinkBase.AssetValuationLinkBaseData.Columns.CAPACITY.ToString());

                            _assetValuationLinkBaseData.CAPACITY = (string)value;
                            this.InternalOnPropertyChanged(AssetValuationLinkBase.AssetValuationLinkBaseData.Columns.CAPACITY.ToString(), _assetValuationLinkBaseData.CAPACITY);
                        }

                        if (Component.IsEmptyValue(value))
                            _assetValuationLinkBaseData.SetNull(AssetValuationLinkBase.AssetValuationLinkBaseData.Columns.CAPACITY.ToString());
                        else
                            _assetValuationLinkBaseData.SetNotNull(AssetValuationLinkBase.AssetValuationLinkBaseData.Columns.CAPACITY.ToString());
                    }
                    else
                    {
                        result = new Result((int)CobErrorId.ComponentErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "LINKEDVALUATION":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();

                    if (value is int)
                    {
                        if ((int)value != _assetValuationLinkBaseData.LINKEDVALUATION)
                        {
                            _assetValuationLinkBaseData.SetDirty(AssetValuationLinkBase.AssetValuationLinkBaseData.Columns.LINKEDVALUATION.ToString());

                            _assetValuationLinkBaseData.LINKEDVALUATION = (int)value;
                            this.InternalOnPropertyChanged(AssetValuationLinkBase.AssetValuationLinkBaseData.Columns.LINKEDVALUATION.ToString(), _assetValuationLinkBaseData.LINKEDVALUATION);
                        }

                        if (Component.IsEmptyValue(value))
                            _assetValuationLinkBaseData.SetNull(AssetValuationLinkBase.AssetValuationLinkBaseData.Columns.LINKEDVALUATION.ToString());
                        else
                            _assetValuationLinkBaseData.SetNotNull(AssetValuationLinkBase.AssetValuationLinkBaseData.Columns.LINKEDVALUATION.ToString());
                    }
                    else
                    {
                        result = new Result((int)CobErrorId.ComponentErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "VALLNKKEY":
                    if (value is int)
                    {
                        if ((int)value != _assetValuationLinkBaseData.VALLNKKEY)
                        {
                            _assetValuationLinkBaseData.SetDirty(AssetValuationLinkBase.AssetValuationLinkBaseData.Columns.VALLNKKEY.ToString());
                            this.IsValid = false;
                            this.IsLoaded = false;

                            _assetValuationLinkBaseData.VALLNKKEY = (int)value;
                            this.NotifyParent();

                            this.InternalOnPropertyChanged(AssetValuationLinkBase.AssetValuationLinkBaseData.Columns.VALLNKKEY.ToString(), _assetValuationLinkBaseData.VALLNKKEY);
                        }

                        if (Component.IsEmptyValue(value))
                            _assetValuationLinkBaseData.SetNull(AssetValuationLinkBase.AssetValuationLinkBaseData.Columns.VALLNKKEY.ToString());
                        else
                            _assetValuationLinkBaseData.SetNotNull(AssetValuationLinkBase.AssetValuationLinkBaseData.Columns.VALLNKKEY.ToString());
                    }
                    else
                    {
                        result = new Result((int)CobErrorId.ComponentErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "VALUATION":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();

                    if (value is int)
                    {
                        if ((int)value != _assetValuationLinkBaseData.VALUATION)
                        {
                            _assetValuationLinkBaseData.SetDirty(AssetValuationLinkBase.AssetValuationLinkBaseData.Columns.VALUATION.ToString());

                            _assetValuationLinkBaseData.VALUATION = (int)value;
                            this.InternalOnPropertyChanged(AssetValuationLinkBase.AssetValuationLinkBaseData.Columns.VALUATION.ToString(), _assetValuationLinkBaseData.VALUATION);
                        }

                        if (Component.IsEmptyValue(value))
                            _assetValuationLinkBaseData.SetNull(AssetValuationLinkBase.AssetValuationLinkBaseData.Columns.VALUATION.ToString());
                        else
                            _assetValuationLinkBaseData.SetNotNull(AssetValuationLinkBase.AssetValuationLinkBaseData.Columns.VALUATION.ToString());
                    }
                    else
                    {
                        result = new Result((int)CobErrorId.ComponentErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }

            return result;
        }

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
    }
    // ****************************************************
    // *** End auto-generated : AssetValuationLinkCollectionBase ***
    // ****************************************************
}

namespace Welririx.AssetManagement.AssetValuation
{
    // *************************************************************
    // *** Start auto-generated : AssetValuationLinkCollection ***
    // *************************************************************
    // These constructors are created to support Serialization \ Deserialization
    [Serializable]
    public class AssetValuationLinkCollection : AssetValuationLinkCollectionBase, IAssetValuationLinkCollection
    {
        public AssetValuationLinkCollection()
        {
        }

        // ********************************************
        // *** Supported Serialization Constructors ***
        // ********************************************
        public AssetValuationLinkCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
           : base(info, context)
        {
        }
    }
    // **************************************************
    // *** End auto-generated : AssetValuationLinkCollection ***
    // **************************************************
}
