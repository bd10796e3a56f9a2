namespace Welririx.AssetManagement.AssetValuation
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    
    /// <summary>
    /// Represents a collection to Subgroup components.
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class SubgroupCollectionBase : ComponentCodeCollection, ISubgroupCollectionBase
    {
        private SubgroupBase.SubgroupBaseData _subgroupBaseData = new SubgroupBase.SubgroupBaseData();

        /// <summary>
        /// Initializes a new instance of the SubgroupCollectionBase class.
        /// </summary>
        public SubgroupCollectionBase()
        {
            this.m_sTableName = "Subgroup";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "CODE"));
            this.SetDefaultValues();
        }

        /// <summary>
        /// Initializes a new instance of the SubgroupCollectionBase class with serialized data.
        /// </summary>
        /// <param name="info">A SerializationInfo object that contains the information required to serialize the new SubgroupCollectionBase object.</param>
        /// <param name="context">A StreamingContext structure that contains the source and destination of the serialized stream associated with the new SubgroupCollectionBase object.</param>
        public SubgroupCollectionBase(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
            this.m_sTableName = "Subgroup";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "CODE"));
            this.SetDefaultValues();
        }

        /// <summary>
        /// Returns the moniker of a component that would be contained by this component.
        /// </summary>
        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.AssetManagement.AssetValuation.Subgroup";
            }
        }

        /// <summary>
        /// Returns or sets the Code value of any/all Components in this collection.
        /// </summary>
        public virtual string Code
        {
            get
            {
                return this._subgroupBaseData.CODE;
            }

            set
            {
                bool flag = false;
                bool flag2 = false;
                if ((this._subgroupBaseData.CODE != value))
                {
                    this._subgroupBaseData.SetDirty("CODE");
                    flag2 = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    flag = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    this._subgroupBaseData.SetNull("CODE");
                    this._subgroupBaseData.CODE = NullDefault.StringDefault;
                }
                else
                {
                    this._subgroupBaseData.SetNotNull("CODE");
                    this._subgroupBaseData.CODE = value;
                }

                if (flag)
                {
                    this.NotifyParent();
                }

                if (flag2)
                {
                    this.InternalOnPropertyChanged("CODE", this._subgroupBaseData.CODE);
                }
            }
        }

        /// <summary>
        /// Returns the license name that is required to disable or remove.
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "Asset Valuation";
            }
        }

        /// <summary>
        /// Returns the interface that contains the storage of any/all Components in this collection.
        /// </summary>
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Visible)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return this._subgroupBaseData;
            }
        }

        /// <summary>
        /// Retrieves the value of a property.
        /// </summary>
        /// <param name="name">The property name (case-insensitive) to be retrieved. You can use the property names statically defined in this object.</param>
        public override object GetDataValue(string name)
        {
            object objectValue = null;
            switch (name.ToUpper())
            {
                case "CODE":
                    objectValue = this._subgroupBaseData.CODE;
                    break;
                default:
                    objectValue = base.GetDataValue(name);
                    break;
            }

            return objectValue;
        }

        /// <summary>
        /// Returns the static schema table
        /// </summary>
        /// <param name="oTable">A valid SchemaTable instance.</param>
        /// <returns>A result object containing the success or failure from the method.</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return Subgroup.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Returns the static schema table
        /// </summary>
        /// <param name="oTable">A valid SchemaTable instance.</param>
        /// <returns>A result object containing the success or failure from the method.</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return Subgroup.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Sets the value of a property.
        /// </summary>
        /// <param name="name">The property name (case-insensitive) to be set. You can use the property names statically defined in this object.</param>
        /// <param name="value">The value of the value to be set.</param>
        public override Result SetDataValue(string name, object value)
        {
            Result myResult = Result.Success;
            switch (name.ToUpper())
            {
                case "CODE":
                    if ((value is string))
                    {
                        if (((string)value != this._subgroupBaseData.CODE))
                        {
                            this._subgroupBaseData.SetDirty("CODE");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            this._subgroupBaseData.CODE = ((string)(value));
                            this.NotifyParent();
                            this.InternalOnPropertyChanged("CODE", this._subgroupBaseData.CODE);
                        }

                        if (Component.IsEmptyValue(value))
                        {
                            this._subgroupBaseData.SetNull("CODE");
                        }
                        else
                        {
                            this._subgroupBaseData.SetNotNull("CODE");
                        }
                    }
                    else
                    {
                        myResult = new Result(WelririxResource.Component_ErrorInvalidValue, ResultSeverity.ApplicationError, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }

                    break;
                default:
                    myResult = base.SetDataValue(name, value);
                    break;
            }

            return myResult;
        }

        /// <summary>
        /// Sets the value of a property to the default value.
        /// </summary>
        public override void SetDefaultValues()
        {
            this._subgroupBaseData.ADDBY = NullDefault.StringDefault;
            this._subgroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._subgroupBaseData.CODE = NullDefault.StringDefault;
            this._subgroupBaseData.DESCRIPT = NullDefault.StringDefault;
            this._subgroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
            this._subgroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
            this._subgroupBaseData.MODBY = NullDefault.StringDefault;
            this._subgroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
    }
    
    /// <summary>
    /// Represents a collection to Subgroup components.
    /// </summary>
    [Serializable()]
    public class SubgroupCollection : SubgroupCollectionBase, ISubgroupCollection
    {
        /// <summary>
        /// Initializes a new instance of the SubgroupCollection class.
        /// </summary>
        public SubgroupCollection() : 
                base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the SubgroupCollection class with serialized data.
        /// </summary>
        /// <param name="info">A SerializationInfo object that contains the information required to serialize the new SubgroupCollection object.</param>
        /// <param name="context">A StreamingContext structure that contains the source and destination of the serialized stream associated with the new SubgroupCollection object.</param>
        public SubgroupCollection(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
        }
    }
}
