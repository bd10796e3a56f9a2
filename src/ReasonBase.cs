using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

#pragma warning disable 1591
namespace Welririx.AssetManagement.AssetValuation {
	/// <summary>
	/// This is the base class for 
	/// Welririx.AssetManagement.AssetValuation.Reason objects.
	/// </summary>
    [GeneratedCode("Component Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ReasonBase : ComponentCode, IReasonBase
	{
		#region Static members
		protected static SchemaTable m_SchemaTable = null;
		private static object m_SchemaTableSync = new object();

		#region Data Class

		/// <summary>
		/// This class holds the underlying data for the <see cref="Reason"/> object.
		/// </summary>
        [GeneratedCode("Component Code Generator Rev 8.4.0.0", "8.4.0.0")]
        [Serializable()]
		public class ReasonBaseData : ComponentCodeData<ReasonBaseData>, IComponentCodeData
		{
		    #region Constructors Method

			/// <summary>
			/// Default Constructor.
			/// </summary>
            public ReasonBaseData() : base(8) 
			{   
		    }

			#endregion

			#region GetColumnIndex method

			/// <summary>
			/// This method maps a column name to the appropriate index in the <se cref="System.Collections"/> object.
			/// </summary>
			/// <param name="name">Name of the column.</param>
			/// <returns></returns>
			public override int GetColumnIndex(string name)
			{
				int RetCode = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						RetCode = 0;
						break;
					case "ADDDTTM":
						RetCode = 1;
						break;
					case "CODE":
						RetCode = 2;
						break;
					case "DESCRIPT":
						RetCode = 3;
						break;
					case "EFFDATE":
						RetCode = 4;
						break;
					case "EXPDATE":
						RetCode = 5;
						break;
					case "MODBY":
						RetCode = 6;
						break;
					case "MODDTTM":
						RetCode = 7;
						break;
				} // end of switch

				return RetCode;
			} //GetColumnIndex

			#endregion 

            #region Copy
            /// <summary>
            /// Copies the data from one object to another.
            /// </summary>
            /// <param name="from">From.</param>
            /// <param name="to">To.</param>
            protected override void Copy(ReasonBaseData from, ReasonBaseData to)
            {
			    to.ADDBY = from.ADDBY;
			    to.ADDDTTM = from.ADDDTTM;
			    to.CODE = from.CODE;
			    to.DESCRIPT = from.DESCRIPT;
			    to.EFFDATE = from.EFFDATE;
			    to.EXPDATE = from.EXPDATE;
			    to.MODBY = from.MODBY;
			    to.MODDTTM = from.MODDTTM;
			} // Copy
	
			#endregion

		    #region Properties
			#region ADDDTTM
			/// <summary>
			/// Gets or sets the ADDDTTM of the data.
			/// </summary>
			System.DateTime IComponentCodeData.ADDDTTM
			{
				get
				{
					return base.ADDDTTM;
				}
				set
				{
					base.ADDDTTM = value;
				}
			}
			#endregion

			#region ADDBY
			/// <summary>
			/// Gets or sets the ADDBY of the data.
			/// </summary>
			string IComponentCodeData.ADDBY
			{
				get
				{
					return base.ADDBY;
				}
				set
				{
					base.ADDBY = value;
				}
			}
			#endregion

			#region MODBY
			/// <summary>
			/// Gets or sets the MODBY of the data.
			/// </summary>
			string IComponentCodeData.MODBY
			{
				get
				{
					return base.MODBY;
				}
				set
				{
					base.MODBY = value;
				}
			}
			#endregion

			#region MODDTTM
			/// <summary>
			/// Gets or sets the MODDTTM of the data.
			/// </summary>
			System.DateTime IComponentCodeData.MODDTTM
			{
				get
				{
					return base.MODDTTM;
				}
				set
				{
					base.MODDTTM = value;
				}
			}
			#endregion

			#region EFFDATE
			/// <summary>
			/// Gets or sets the EFFDATE of the data.
			/// </summary>
			System.DateTime IComponentCodeData.EFFDATE
			{
				get
				{
					return base.EFFDATE;
				}
				set
				{
					base.EFFDATE = value;
				}
			}
			#endregion

			#region EXPDATE
			/// <summary>
			/// Gets or sets the EXPDATE of the data.
			/// </summary>
			System.DateTime IComponentCodeData.EXPDATE
			{
				get
				{
					return base.EXPDATE;
				}
				set
				{
					base.EXPDATE = value;
				}
			}
			#endregion

			#region CODE
			/// <summary>
			/// Gets or sets the CODE of the data.
			/// </summary>
			string IComponentCodeData.CODE
			{
				get
				{
					return base.CODE;
				}
				set
				{
					base.CODE = value;
				}
			}
			#endregion

			#region DESCRIPT
			/// <summary>
			/// Gets or sets the DESCRIPT of the data.
			/// </summary>
			string IComponentCodeData.DESCRIPT
			{
				get
				{
					return base.DESCRIPT;
				}
				set
				{
					base.DESCRIPT = value;
				}
			}
			#endregion
			#endregion
    	} // end of ReasonBaseData

		#endregion // end of ReasonBaseData
        #endregion // end of Static members

        #region Instance members
        #region Private member variables
        private ReasonBaseData _reasonBaseData = new ReasonBaseData();
		#endregion

		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public ReasonBase() : base()
		{
			Init("Reason", "Reason", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _reasonBaseData;
			SetDefaultValues();
		}

        /// <summary>
        ///  Initializes a new instance of the <see cref="ReasonBase"/> class. 
        /// </summary> 
        /// <param name="info"> <para type="syntax">required</para> Serialization info. </param> 
        /// <param name="context"> <para type="syntax">required</para> Serialization context. </param> 
        public ReasonBase(SerializationInfo info, StreamingContext context) : base(info, context)
        { 
			Init("Reason", "Reason", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _reasonBaseData;
			SetDefaultValues();
        }  

		#endregion // end of constructors

		#region OverWrittenProperty member

		#region IsEffective
		/// <summary>
		/// Returns true if the dates indicate it is currently effective.
		/// </summary>
		public override Boolean IsEffective
		{
			get
			{
				if (ExpireDate == NullDefault.DateTimeDefault || ExpireDate.Date >= DateTime.Now.Date)
				if (EffectiveDate == NullDefault.DateTimeDefault || EffectiveDate.Date <= DateTime.Now.Date)
					return true;

				return false;
			}
		}
		#endregion

		#region SystemLicense
		/// <summary>
		/// This property returns the system license key in string format.  
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "Asset Valuation";
			}
		}
		#endregion

		#region UnderlyingDataStore

		///<summary>
		/// Members returing the underlying data store 
		/// for the component.
		///</summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Protected)] 
        public override IComponentData UnderlyingDataStore
		{
			get
			{
				return this._reasonBaseData;
			}
		}

		#endregion
		#endregion // end of Overwritten Property member

		#region OverWrittenMethod member

		#region CheckAllRequired
		/// <summary>
		/// Checks if this object has all of its required data
		/// </summary>
		/// <returns></returns>
		protected override Result CheckAllRequired()
		{
			Result RetCode = Result.Success;

			if (RetCode.IsSuccess)
				RetCode = base.CheckAllRequired();

			return RetCode;
		} // end of CheckAllRequired
		#endregion

		#region CheckChildrenInDatabase

		/// <summary>
		/// Checks if a <see cref="Reason" /> object is not related to other objects 
		/// when it is deleted.
		/// </summary>
		/// <returns>A <see cref="Result" /> object.</returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result RetCode = Result.Success;

			if (RetCode.IsSuccess)
				RetCode = base.CheckChildrenInDatabase();

			return RetCode;
		} // end of CheckChildrenInDatabase
		#endregion

		#region GetDataValue
		/// <summary>
		/// Returns data in the corresponding type.
		/// </summary>
		/// <param name="name"><para type="syntax">required</para> The data name to be retrived </param>
		/// <returns> The retrieved data value</returns>
		public override object GetDataValue(string name)
		{	
			object RetCode = null;

			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
					RetCode = _reasonBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					RetCode = _reasonBaseData.ADDDTTM;
					break;
				case "CODE":
					RetCode = _reasonBaseData.CODE;
					break;

				case "DESCRIPT":
					if (CanAutoLoad(name)) LoadByKey();
					RetCode = _reasonBaseData.DESCRIPT;
					break;

				case "EFFDATE":
					if (CanAutoLoad(name)) LoadByKey();
					RetCode = _reasonBaseData.EFFDATE;
					break;
				case "EXPDATE":
					if (CanAutoLoad(name)) LoadByKey();
					RetCode = _reasonBaseData.EXPDATE;
					break;
				case "MODBY":
					if (CanAutoLoad(name)) LoadByKey();
					RetCode = _reasonBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					RetCode = _reasonBaseData.MODDTTM;
					break;
				default:
					// if this is not the data owned by this layer, pass it to base layer to handle it
					RetCode = base.GetDataValue(name);
					break;
			} // end switch 
			
			return RetCode;
	
		} // end of GetDataValue
		#endregion

		#region GetFKRelationships
		/// <summary>
		/// Returns a RelationPool containing the relationships for this component
		/// </summary>
		/// <returns> A Relation Pool Object </returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result RetCode = Result.Success;

			return RetCode;
		}
		#endregion

		#region GetSchemaTable
		/// <summary>
		/// Gets the Schema table which contains the data definition of this class.
		/// </summary>
		/// <param name="oTable"> The out parameter that returns the schema table </param>
		/// <returns> A Result object.</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result RetCode = Result.Success;

			// read the schema table if it is null only
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
		
						oTable = new SchemaTable();
		
						oTable.Name = "Reason";
						oTable.Owner = "AssetManagement_AssetValuation";
						oTable.CommonID = "Reason";
						oTable.ProductFamily = "AssetManagement.AssetValuation";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.AssetManagement.AssetValuation.Reason";
						oTable.TableType = TableType.LookupTable | TableType.BatchTable;
		
						SchemaColumn oColumn;
		
						//Column ADDBY
						oColumn = new SchemaColumn();
		
						oColumn.Name = "ADDBY";
						oColumn.CommonID = "AddedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
		
						oTable.Columns.Add("ADDBY", oColumn);
		
						//Column ADDDTTM
						oColumn = new SchemaColumn();
		
						oColumn.Name = "ADDDTTM";
						oColumn.CommonID = "AddedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "GETDATE()";
						oColumn.HasCheckConstraint = false;
		
						oTable.Columns.Add("ADDDTTM", oColumn);
		
						//Column CODE
						oColumn = new SchemaColumn();
		
						oColumn.Name = "CODE";
						oColumn.CommonID = "Code";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 10;
						oColumn.UseSearchOrder = 1;
						oColumn.ShowSearchOrder = 1;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oColumn.Key = "PRIMARY";

						oTable.PrimaryKeyColl.Add("CODE");

						oTable.Columns.Add("CODE", oColumn);
		
						//Column DESCRIPT
						oColumn = new SchemaColumn();
		
						oColumn.Name = "DESCRIPT";
						oColumn.CommonID = "Description";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 300;
						oColumn.UseSearchOrder = 2;
						oColumn.ShowSearchOrder = 2;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
		
						oTable.Columns.Add("DESCRIPT", oColumn);
		
						//Column EFFDATE
						oColumn = new SchemaColumn();
		
						oColumn.Name = "EFFDATE";
						oColumn.CommonID = "EffectiveDate";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 3;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
		
						oTable.Columns.Add("EFFDATE", oColumn);
		
						//Column EXPDATE
						oColumn = new SchemaColumn();
		
						oColumn.Name = "EXPDATE";
						oColumn.CommonID = "ExpireDate";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 4;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
		
						oTable.Columns.Add("EXPDATE", oColumn);
		
						//Column MODBY
						oColumn = new SchemaColumn();
		
						oColumn.Name = "MODBY";
						oColumn.CommonID = "LastModifiedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
		
						oTable.Columns.Add("MODBY", oColumn);
		
						//Column MODDTTM
						oColumn = new SchemaColumn();
		
						oColumn.Name = "MODDTTM";
						oColumn.CommonID = "LastModifiedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
		
						oTable.Columns.Add("MODDTTM", oColumn);
		
						m_SchemaTable = oTable;
					}
				}

			}
			oTable = m_SchemaTable;

			return RetCode;
		} // end of GetSchemaTable
		#endregion
		#region GetTableNameOfChildCollection
		/// <summary>
		/// Returns the table name of a child collection which has the FK as specified.
		/// </summary>
		/// <param name="sFKCommonID">The FK's common ID</param>
		/// <returns>The table name of the child collection</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}
		#endregion

		#region GetTheSchemaTable

		/// <summary>
		/// The method to get the schema table definition of this framework object.
		/// </summary>
		/// <param name="oTable">An out parameter that holds the schema table object.</param>
		/// <returns>A Result object.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result RetCode = Result.Success;

			//first, initialize oTable to null
			oTable = null;
			
			RetCode = GetSchemaTable(out oTable);
			if (RetCode.IsSuccess)
				RetCode = AppendParentClassColumnsToSchema(ref oTable);

			return RetCode;
		}

		#endregion	// GetTheSchemaTable

		#region SetDataValue
		/// <summary>
		/// Sets the named property value.  
		/// </summary>
		/// <param name="name"><para type="syntax">required</para> The data name to be set </param>
		/// <param name="value"><para type="syntax">required</para> The tobe set value</param>
		/// <returns>A Result object.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result RetCode = Result.Success;

			switch(name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _reasonBaseData.ADDBY)
						{
                            _reasonBaseData.SetDirty("ADDBY");
							_reasonBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _reasonBaseData.ADDBY);
						}
                        if (IsEmptyValue(value))
                        {
                            _reasonBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _reasonBaseData.SetNotNull("ADDBY");
                        }
					}
					else
					{
						RetCode = new Result(Messages.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					} // end of if (value is ...)
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _reasonBaseData.ADDDTTM)
						{
                            _reasonBaseData.SetDirty("ADDDTTM");
							_reasonBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _reasonBaseData.ADDDTTM);
						}
                        if (IsEmptyValue(value))
                        {
                            _reasonBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _reasonBaseData.SetNotNull("ADDDTTM");
                        }
					}
					else
					{
						RetCode = new Result(Messages.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					} // end of if (value is ...)
					break;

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
						RetCode = new Result(Messages.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					} // end of if (value is ...)
					break;

				case "DESCRIPT":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _reasonBaseData.DESCRIPT)
						{
                            _reasonBaseData.SetDirty("DESCRIPT");
							_reasonBaseData.DESCRIPT = (string)value;
							InternalOnPropertyChanged("DESCRIPT", _reasonBaseData.DESCRIPT);
						}
                        if (IsEmptyValue(value))
                        {
                            _reasonBaseData.SetNull("DESCRIPT");
                        }
                        else
                        {
                            _reasonBaseData.SetNotNull("DESCRIPT");
                        }
					}
					else
					{
						RetCode = new Result(Messages.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					} // end of if (value is ...)
					break;

				case "EFFDATE":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _reasonBaseData.EFFDATE)
						{
                            _reasonBaseData.SetDirty("EFFDATE");
							_reasonBaseData.EFFDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _reasonBaseData.EFFDATE);
						}
                        if (IsEmptyValue(value))
                        {
                            _reasonBaseData.SetNull("EFFDATE");
                        }
                        else
                        {
                            _reasonBaseData.SetNotNull("EFFDATE");
                        }
					}
					else
					{
						RetCode = new Result(Messages.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					} // end of if (value is ...)
					break;
				case "EXPDATE":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _reasonBaseData.EXPDATE)
						{
                            _reasonBaseData.SetDirty("EXPDATE");
							_reasonBaseData.EXPDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _reasonBaseData.EXPDATE);
						}
                        if (IsEmptyValue(value))
                        {
                            _reasonBaseData.SetNull("EXPDATE");
                        }
                        else
                        {
                            _reasonBaseData.SetNotNull("EXPDATE");
                        }
					}
					else
					{
						RetCode = new Result(Messages.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					} // end of if (value is ...)
					break;
				case "MODBY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _reasonBaseData.MODBY)
						{
                            _reasonBaseData.SetDirty("MODBY");
							_reasonBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _reasonBaseData.MODBY);
						}
                        if (IsEmptyValue(value))
                        {
                            _reasonBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _reasonBaseData.SetNotNull("MODBY");
                        }
					}
					else
					{
						RetCode = new Result(Messages.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					} // end of if (value is ...)
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _reasonBaseData.MODDTTM)
						{
                            _reasonBaseData.SetDirty("MODDTTM");
							_reasonBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _reasonBaseData.MODDTTM);
						}
                        if (IsEmptyValue(value))
                        {
                            _reasonBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _reasonBaseData.SetNotNull("MODDTTM");
                        }
					}
					else
					{
						RetCode = new Result(Messages.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					} // end of if (value is ...)
					break;
                default:
                    RetCode = base.SetDataValue(name, value);
                    break;
			} // end switch

			return RetCode;
		}
		#endregion

		#region SetDefaultValues

		/// <summary>
		/// Sets the object with its default values.
		/// </summary>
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
		#endregion // end of OverwrittenMethod member
		#endregion

	}
}
#pragma warning restore 1591
