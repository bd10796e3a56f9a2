using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.AssetValuation
{
    /// <summary>
    /// The collection implementation base class of <see cref="ICategoryCollection"/>.
    /// </summary>
    [GeneratedCode("Example Software Generator Rev 8.4.0.0", "8.4.0.0")]
    public class CategoryCollectionBase : ComponentCodeCollection, ICategoryCollectionBase
    {
        private CategoryBase.CategoryBaseData _categoryBaseData = new CategoryBase.CategoryBaseData();

        #region CategoryCollectionBase Constructors

        //-------------------------------------------------------------------
        /// <summary>
        /// Default constructor
        /// </summary>
        //-------------------------------------------------------------------
        public CategoryCollectionBase()
        {
            m_sTableName = "Category";
            KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CODE"));
            SetDefaultValues();
        }

        #endregion

        #region Constructor

        //-------------------------------------------------------------------
        /// <summary>
        /// Constructor called via xmlserialization
        /// </summary>
        /// <param name="info"> Serialization info </param>
        /// <param name="context"> Streaming context </param>
        //-------------------------------------------------------------------
        public CategoryCollectionBase(SerializationInfo info, StreamingContext context): 
            base(info, context) 
        {
			m_sTableName = "Category";
            KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CODE"));
            SetDefaultValues();
        }

        #endregion
        
        #region Collection Instance Properties

        //-------------------------------------------------------------------
        /// <summary>
        /// Moniker of the base data store component. 
        /// </summary>
        //-------------------------------------------------------------------
        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.AssetManagement.AssetValuation.Category";
            }
        }

        //-------------------------------------------------------------------
        /// <summary>
        /// Category Code
        /// </summary>
        //-------------------------------------------------------------------
        public virtual string Code 
        {
            get
            {
                return _categoryBaseData.CODE;
            }
            set
            {
                bool bInvalidateMe = false;
                bool bPropertyChanged = false;
                if (_categoryBaseData.CODE != value)
                {
                    _categoryBaseData.SetDirty("CODE");
                    bPropertyChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    bInvalidateMe = true;
                }
                
                if (IsEmptyValue(value))
                {
                    _categoryBaseData.SetNull("CODE");
                    _categoryBaseData.CODE = NullDefault.StringDefault;
                }
                else
                {
                    _categoryBaseData.SetNotNull("CODE");
                    _categoryBaseData.CODE = value;
                }
                
                if (bInvalidateMe) 
                {
                    NotifyParent();            
                }

                if (bPropertyChanged)
                {
                    InternalOnPropertyChanged("CODE", _categoryBaseData.CODE);
                }
            }
        }
        //-------------------------------------------------------------------
        /// <summary>
        /// The subsystem license component of this component.
        /// Component License : Asset Valuation
        /// </summary>
        //-------------------------------------------------------------------
        public override string SystemLicense
        {
            get
            {
                return "Asset Valuation"; 
            }
        }
        //-------------------------------------------------------------------
        /// <summary>
        /// Gets the underlying data component.
        /// </summary>
        /// <value> The underlying data. </value>
        //-------------------------------------------------------------------
        [ClientVisibility(ClientVisibility.VisibilityLevel.VisibleToAll)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _categoryBaseData;
            }
        }

        //-------------------------------------------------------------------
        /// <summary>
        /// Returns a value stored in the _data record
        /// </summary>
        /// <param name="name"> The name of the data member to get. </param>
        /// <returns> Object value stored in _data </returns>
        //-------------------------------------------------------------------
        public override object GetDataValue(string name)
        {
            object returnVal = null;
            switch (name.ToUpper())
            {
                case "CODE":
                    returnVal = _categoryBaseData.CODE;
                    break;
                default:
                    returnVal = base.GetDataValue(name);
                    break;
            }
            return returnVal;
        }
        #endregion
        
        #region Schema Methods

        //-------------------------------------------------------------------
        /// <summary>
        /// Retrieves the schema table for this component.
        /// </summary>
        /// <param name="oTable"> Returns the schema table.</param>
        /// <returns> Result of the operation. </returns>
        //-------------------------------------------------------------------
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return CategoryBase.GetSchemaTable(out oTable);
        }

        //---------------------------------------------------------------------
        /// <summary>
        /// Get the schema for this collection
        /// </summary>
        /// <param name="oTable"> schema table </param>
        /// <returns> the result of the operation</returns>
        //---------------------------------------------------------------------
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return CategoryBase.GetSchemaTable(out oTable);
        }

        
        #endregion

        //-------------------------------------------------------------------
        /// <summary>
        /// Sets a value on the _data record
        /// </summary>
        /// <param name="name"> The name of the data member to set. </param>
        /// <param name="value"> The value to assign </param>
        /// <returns> Result of the attempt </returns>
        //-------------------------------------------------------------------
        public override Result SetDataValue(string name, object value)
        {
            Result ret = Result.Success;
            switch (name.ToUpper())
            {
                case "CODE":
                    if (value is string)
                    {
                        if (((string)value) != _categoryBaseData.CODE)
                        {
                            _categoryBaseData.SetDirty("CODE");
                            // need to invalidate to force a recalculation on next IsValid reference.
                            IsValid = false;
                            IsLoaded = false;
                            _categoryBaseData.CODE = (string)value;
                            NotifyParent();
                            InternalOnPropertyChanged("CODE", _categoryBaseData.CODE);
                        }
                        
                        if (IsEmptyValue(value))
                        {
                            _categoryBaseData.SetNull("CODE");
                        }
                        else
                        {
                            _categoryBaseData.SetNotNull("CODE");
                        }
                    }
                    else
                    {
                        ret = new Result(28011, ResultSeverity.Retry, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                default:
                    ret = base.SetDataValue(name, value);
                    break;
            }
                        
            return ret;
        }
        
        #region ResetDefaults

        //---------------------------------------------------------------------
        /// <summary>
        /// Set the component values to their default values
        /// </summary>
        //---------------------------------------------------------------------
        public override void SetDefaultValues()
        {
            _categoryBaseData.ADDBY = NullDefault.StringDefault;
            _categoryBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _categoryBaseData.CODE = NullDefault.StringDefault;
            _categoryBaseData.DESCRIPT = NullDefault.StringDefault;
            _categoryBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _categoryBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _categoryBaseData.MODBY = NullDefault.StringDefault;
            _categoryBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
        
        #endregion

    }
}
