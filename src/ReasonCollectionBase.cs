using System;
using System.CodeDom.Compiler;
using System.Data.SqlClient;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Xml.Serialization;

namespace Welririx.AssetManagement.AssetValuation
{
	/// <summary>
	/// Base component for an object that inherits from ComponentCodeCollection and implements the interace IReasonCollectionBase
	/// </summary>
	[GeneratedCode("Sample Code Generator - Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ReasonCollectionBase : ComponentCodeCollection, IReasonCollectionBase
	{ 
		private ReasonBase.ReasonBaseData _reasonBaseData = new ReasonBase.ReasonBaseData();

        /// <summary>
        /// Basic constructor - should assign m_sTableName and assign primary key columns (if any)
        /// </summary>
        public ReasonCollectionBase()
		{
			m_sTableName = "Reason";

			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));

			SetDefaultValues();
		}

		#region SerializationSupport

		/// <summary>
		/// Deserialisation constructor - note: this is no longer called if your object implements CustomSerialization.
		/// </summary>
		/// <remarks>
		/// This is called when an object is deserialised and is only here so that the base class can
		/// call the alternative deserialisation constructor. You should not have to modify this function.
		/// Classes that implement generated classes should use
		/// public ReasonCollectionBase(SerializationInfo info, StreamingContext context)
		/// :base(info, context)
		/// so the correct constructor gets called.
		/// </remarks>
		/// <remarks>Default serialisation support is already provided by base class - implement this constructor if you have specific serialisation requirments</remarks>
		/// <param name="info">The object used to serialize the object - it constains all the serialised data</param>
		/// <param name="context">Defines the source and destination of the serialised object.</param>
        public ReasonCollectionBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "Reason";

			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));

			SetDefaultValues();
		}

		#endregion

		protected override string ChildMoniker
		{
			get
			{
				return typeof(Reason).FullName; 
			}
		}

		#region Public Properties
		public virtual string Code
		{
            get 
            {
                return _reasonBaseData.CODE;
            }
			set
			{
				bool bPropChanged = false;
				bool bRaisePropertyChanged = false;

				if (_reasonBaseData.CODE != value) 
				{
					_reasonBaseData.SetDirty("CODE");
                    bRaisePropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					bPropChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_reasonBaseData.SetNull("CODE");
					_reasonBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					_reasonBaseData.SetNotNull("CODE");
					_reasonBaseData.CODE = value;
				}
				if (bPropChanged)
					NotifyParent();
                if (bRaisePropertyChanged)
                    InternalOnPropertyChanged("CODE", _reasonBaseData.CODE);
			}
		}

		public override string SystemLicense
		{
			get
			{
				return "Asset Valuation"; 
			}
		}


		[ClientVisibility(ClientVisibility.VisibilityLevel.Public)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _reasonBaseData; 
			}
		}

        #endregion

        #region GetDataValue/SetDataValue/SetDefaultValues/GetSchemaTable/ToString

        /// <summary>
        /// Gets the value of the requested column
        /// </summary>
        /// <param name="name">Name of column whose value is required</param>
        /// <returns>Value of requested column</returns>
        public override object GetDataValue(string name)
        {
            object oReturn = null;

            switch (name.ToUpper())
            {
                case "CODE":
                    oReturn = _reasonBaseData.CODE;
                    break;
                default:
                    oReturn = base.GetDataValue(name);
                    break;
            }
            return oReturn;
        }
        
		/// <summary>
		/// Returns the xml schema for this table - includes any changes that have been made.
		/// </summary>
		/// <param name="oTable">returns the xml schema for this table - includes any changes that have been made</param>
		/// <returns>
		/// <see cref="Welririx.Core.Result"/>
		/// </returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return ReasonBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Retrieves the xml schema for the table that contains the data for this component - (need to override to support custom table structures that you want validated in tier3)
        /// </summary>
        /// <param name="oTable"></param>
        /// <returns>A <see cref="Welririx.Core.Result"/> returned by this method. This may contain a failure or warnings.</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
        	oTable = null;
            
            return ReasonBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Assigns the value of the requested column in the underlying data file
        /// </summary>
        /// <param name="name">Name of column that you want to assign</param>
        /// <param name="value">Value to be assigned to column</param>
        /// <returns>A Result describing the status of the assignment - will be invalid if the named column cannot be found in the underlying data store or if the value cannot be cast to the correct type</returns>
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;

            switch (name.ToUpper())
            {
                case "CODE":
                    if (value is string)
                    {
                        if ((string)value != _reasonBaseData.CODE)
                        {
                            _reasonBaseData.SetDirty("CODE");
                            IsValid = false;
                            IsLoaded = false;
                            _reasonBaseData.CODE = (string)value;
                            NotifyParent();
                            InternalOnPropertyChanged("CODE", _reasonBaseData.CODE);
                        }
                        if (IsEmptyValue(value))
                        {
                            _reasonBaseData.SetNull("CODE");
                        }
                        else
                        {
                            _reasonBaseData.SetNotNull("CODE");
                        }
                    }
                    else
                    {
                        result = new Result(ResultCodes.ComponentInvalidValue, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Overrride to set the default values for non-nullable columns in the data store
        /// </summary>
        /// <remarks>This is called when the constructor is called. If you store your CreatorID and CreatedDtTm in
        /// the data store, it would be a good idea to set their values here using context.UserName and DateTime.Now
        /// </remarks>
        public override void SetDefaultValues()
        {
			_reasonBaseData.ADDBY = NullDefault.StringDefault;
			_reasonBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_reasonBaseData.CODE = NullDefault.StringDefault;
			_reasonBaseData.DESCRIPT = NullDefault.StringDefault;
			_reasonBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_reasonBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_reasonBaseData.MODBY = NullDefault.StringDefault;
			_reasonBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
       
        #endregion
	}
}
