namespace Welririx.AssetManagement.AssetValuation
{
	using System;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Business;
	using System.CodeDom.Compiler;

	/// <summary>
	///Defines the component code named <c>Capacity</c> for the <c>AssetManagement.AssetValuation</c> product.
	/// </summary>
	/// <remarks>
	/// This class or any of its members should not inherited! \n
	/// Classes:	<see cref="Welririx.AssetManagement.AssetValuation.Capacity" />
	/// </remarks>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class CapacityBase : ComponentCode, ICapacityBase
	{
		#region Assembly-protected variables (Members) ...............
		/// <summary>
		/// Maintain the schema for this instance for faster referencing
		///See also SchemaTable property.
		/// </summary>
		protected static SchemaTable m_SchemaTable = null;
		#endregion

		#region Class-visible variables (Members) ....................
		#endregion

		#region Private variables (Members) ..........................
		private static object m_SchemaTableSync = new object();
		private CapacityBaseData _capacityBaseData = new CapacityBaseData();
		#endregion

		#region Constructors .........................................
		/// <summary>
		/// Create a new Capacity
		/// </summary>
		public CapacityBase() : base()
		{
			Init("Capacity" 

				,"Capacity" 
				
				//Class col name for our "code"
				,"CODE" 

				//Class col name for our description
				,"DESCRIPT" 

				//Class col name for our effective date
				,"EFFDATE" 

				
				//Class col name for our expire date
				,"EXPDATE");

			_componentCodeData = _capacityBaseData;
			// ......... SET ANY DEFAULTS HERE
			SetDefaultValues();
		}

		/// <summary>
		/// Deserialize an instance of the Capacity class.
		/// </summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		public CapacityBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			Init("Capacity" 

				,"Capacity" 
				
				//Class col name for our "code"
				,"CODE" 

				//Class col name for our description
				,"DESCRIPT" 

				//Class col name for our effective date
				,"EFFDATE" 

				
				//Class col name for our expire date
				,"EXPDATE");

			_componentCodeData = _capacityBaseData;
			// ......... SET ANY DEFAULTS HERE
			SetDefaultValues();
		}
		#endregion

		#region Properties exposed .......................................
		/// <summary>
		/// Additional logic for IsEffective
		/// </summary>
		public override bool IsEffective
		{
			get 
			{
				if ((ExpireDate == Welririx.Core.Business.NullDefault.DateTimeDefault || ExpireDate.Date >= DateTime.Now.Date)
					&& (EffectiveDate == Welririx.Core.Business.NullDefault.DateTimeDefault || EffectiveDate.Date <= DateTime.Now.Date))
					return true;
				else
					return false;
			}
		}

		/// <summary>
		/// Return the product family for this compcodelistitem
		/// </summary>
		public override string SystemLicense
		{
			get 
			{
				return "Asset Valuation";
			}
			
		}

		/// <summary>
		/// Get the actual data store class for this instance.
		/// <br />
		///	NOTE: This property will not survive remoting. Must be adjusted as it
		///		  is marked as ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.InternalOnly)!
		/// </summary>
		/// <value>The component data instance.</value>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.InternalOnly)]
		public override IComponentData UnderlyingDataStore
		{
			get 
			{
				return _capacityBaseData;
			}
				
		}

		
		#endregion

		#region Methods ...........................................



		/// <summary>
		/// Default business logic for attribute requirements.
		/// <br/>
		///	If AttributeLevelRequired == "Object" and AttributeName == "CODE" then <see cref="Welririx.Core.Business.Component.IsRequired.get" /> should return <see langword="true" />
		///<br />
		///	See <see cref="Welririx.Core.Business.Component.IsRequired.get" /> for further details on this base implementation.
		/// </summary>
		/// <returns>Result Detailed outcome of this process.</returns>
		protected override Result CheckAllRequired()
		{
			Result lresult = Result.Success;
			Result lmResultRet = Result.Success;

			lresult = base.CheckAllRequired();

			return lresult;
		}

		/// <summary>
		/// Checks if child data exists in database that requires this record.
		/// <br/>
		///	ie. CHILD record exists for this record, so don't allow delete.
		///<br />
		///	See <see cref="Welririx.Core.Business.Component.IsRequiredInDatabase" /> for further details on this base implementation.
		/// </summary>
		/// <returns>Result Detailed outcome of this process.</returns>
		protected override Result CheckChildrenInDatabase() 
		{
			// Detailed result of the whole operation...
			Result lresult = Result.Success;			

			// to hold the results of each sub call, which we'll append to our master result of this operation...
			Result lmResultRet = Result.Success;	

			
			// Finally call the base class
			lresult = base.CheckChildrenInDatabase();

			// Return our results
			return lresult;
		}

		/// <summary>
		/// Returns the data value identified by propertyName.  If the name value
		///	identified does not exist null is returned. Note: Properties
		///	inherited from base classes are referenced in exactly the same way.
		/// </summary>
		/// <param name="name">Name of the data value desired.</param>
		/// <returns>The data value or null if error</returns>
		public override Object GetDataValue(string name)
		{
			// Must return the correct data type
			Object lresult = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
				
					//auto load it if it is not loaded
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					//now return it...
					lresult = _capacityBaseData.ADDBY;

					break;
				case "ADDDTTM":
				
					//auto load it if it is not loaded
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					//now return it...
					lresult = _capacityBaseData.ADDDTTM;

					break;
				///our code
				case "CODE":
								
					//now return it...
					lresult = _capacityBaseData.CODE;
				
							
					break;
				case "DESCRIPT":
				
					//auto load it if it is not loaded
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					//now return it...
					lresult = _capacityBaseData.DESCRIPT;

					break;
				case "EFFDATE":
				
					//auto load it if it is not loaded
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					//now return it...
					lresult = _capacityBaseData.EFFDATE;

					break;
				case "EXPDATE":
				
					//auto load it if it is not loaded
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					//now return it...
					lresult = _capacityBaseData.EXPDATE;

					break;
				case "MODBY":
				
					//auto load it if it is not loaded
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					//now return it...
					lresult = _capacityBaseData.MODBY;

					break;
				case "MODDTTM":
				
					//auto load it if it is not loaded
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					//now return it...
					lresult = _capacityBaseData.MODDTTM;

					break;
				
				default:
				
					lresult = base.GetDataValue(name);
					break;		
			}
			return lresult;
		}

		/// <summary>
		/// Populate a Relationship Pool with known relationships that Capacity contains.
		///	NOTE: This method is generally for internal use only!
		/// </summary>
		/// <param name="oFKRelationships">Optional Relationship Pool to add existing relationship details to.</param>
		/// <returns>Result Detailed outcome of this process.</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result lresult = Result.Success;

			return lresult;
		}

		/// <summary>
		/// Get the schema.
		/// </summary>
		/// <param name="oTable">Out Schema table found.</param>
		/// <returns>Result Detailed outcome of this process.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result lmResultRet = Result.Success;
			SchemaColumn lsc;
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{

						oTable = new SchemaTable();
						
						oTable.Name = "Capacity";
						
						oTable.Owner = "AssetManagement_AssetValuation";
						
						///Common Name
						oTable.CommonID = "Capacity";
								
						oTable.ProductFamily = "AssetManagement.AssetValuation";
						
						oTable.HasNullRec = true;
						
						oTable.Moniker = "Welririx.AssetManagement.AssetValuation.Capacity";
						
						oTable.TableType = TableType.BaseAndCustomer;
						
						// ADDBY
						lsc = new SchemaColumn();
						lsc.Name = "ADDBY";
						lsc.CommonID = "AddedBy";
						lsc.DataType = "V"; 
						lsc.ParentObject = oTable;
						lsc.Length = (short) 30;
						lsc.UseSearchOrder = (short) 0;
						lsc.ShowSearchOrder = (short) 0;
						lsc.DefaultValue = "";
						lsc.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", lsc);

						
						// ADDDTTM
						lsc = new SchemaColumn();
						lsc.Name = "ADDDTTM";
						lsc.CommonID = "AddedDateTime";
						lsc.DataType = "T"; 
						lsc.ParentObject = oTable;
						lsc.Length = (short) 0;
						lsc.UseSearchOrder = (short) 0;
						lsc.ShowSearchOrder = (short) 0;
						lsc.DefaultValue = "GETDATE()";
						lsc.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", lsc);

						
						// CODE
						lsc = new SchemaColumn();
						lsc.Name = "CODE";
						lsc.CommonID = "Code";
						lsc.DataType = "V"; 
						lsc.ParentObject = oTable;
						lsc.Length = (short) 10;
						lsc.UseSearchOrder = (short) 1;
						lsc.ShowSearchOrder = (short) 1;
						lsc.DefaultValue = "";
						lsc.HasCheckConstraint = false;
						lsc.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("CODE");
						oTable.Columns.Add("CODE", lsc);

						
						// DESCRIPT
						lsc = new SchemaColumn();
						lsc.Name = "DESCRIPT";
						lsc.CommonID = "Description";
						lsc.DataType = "V"; 
						lsc.ParentObject = oTable;
						lsc.Length = (short) 300;
						lsc.UseSearchOrder = (short) 2;
						lsc.ShowSearchOrder = (short) 2;
						lsc.DefaultValue = "";
						lsc.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPT", lsc);

						
						// EFFDATE
						lsc = new SchemaColumn();
						lsc.Name = "EFFDATE";
						lsc.CommonID = "EffectiveDate";
						lsc.DataType = "T"; 
						lsc.ParentObject = oTable;
						lsc.Length = (short) 0;
						lsc.UseSearchOrder = (short) 0;
						lsc.ShowSearchOrder = (short) 3;
						lsc.DefaultValue = "";
						lsc.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE", lsc);

						
						// EXPDATE
						lsc = new SchemaColumn();
						lsc.Name = "EXPDATE";
						lsc.CommonID = "ExpireDate";
						lsc.DataType = "T"; 
						lsc.ParentObject = oTable;
						lsc.Length = (short) 0;
						lsc.UseSearchOrder = (short) 0;
						lsc.ShowSearchOrder = (short) 4;
						lsc.DefaultValue = "";
						lsc.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", lsc);

						
						// MODBY
						lsc = new SchemaColumn();
						lsc.Name = "MODBY";
						lsc.CommonID = "LastModifiedBy";
						lsc.DataType = "V"; 
						lsc.ParentObject = oTable;
						lsc.Length = (short) 30;
						lsc.UseSearchOrder = (short) 0;
						lsc.ShowSearchOrder = (short) 0;
						lsc.DefaultValue = "";
						lsc.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", lsc);

						
						// MODDTTM
						lsc = new SchemaColumn();
						lsc.Name = "MODDTTM";
						lsc.CommonID = "LastModifiedDateTime";
						lsc.DataType = "T"; 
						lsc.ParentObject = oTable;
						lsc.Length = (short) 0;
						lsc.UseSearchOrder = (short) 0;
						lsc.ShowSearchOrder = (short) 0;
						lsc.DefaultValue = "";
						lsc.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", lsc);

						m_SchemaTable = oTable;

					}
				}
			}
			oTable = m_SchemaTable;
			
			return lmResultRet;
		}

		/// <summary>
		/// Retrieve a value that indicates what the table name is for a specific collection
		/// </summary>
		/// <param name="sFKCommonID">Given a Common ID of the FK, return the component table name.</param>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}
		/// <summary>
		/// Get the schema associated with this assembly.
		/// </summary>
		/// <param name="oTable">Out Schema table found.</param>
		/// <returns>Result Detailed outcome of this process.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable) 
		{
			Result lresult = Result.Success;
			oTable = null;
			lresult = GetSchemaTable(out oTable);
			if (lresult.IsSuccess) 
			{
				lresult = this.AppendParentClassColumnsToSchema(ref oTable);
			}
			return lresult;
		}

		/// <summary>
		/// Sets the passed in value to the named data value. If the name value
		/// identified does not exist false is returned.
		/// </summary>
		/// <param name="name">Name of the data value desired.</param>
		/// <param name="value">The data value to set.</param>
		/// <returns>Result Detailed outcome of this process.</returns>
		public override Result SetDataValue(string name, Object value)
		{
			Result lresult = Result.Success;
			switch (name.ToUpper())
			{
				///ADDBY property
				case "ADDBY":
					
					//auto load it if it is not loaded
					if (CanAutoLoad("ADDBY"))
					{
						LoadByKey();
					}
					if (value is String)
					{
						if (((string)value) != _capacityBaseData.ADDBY)
						{
							_capacityBaseData.SetDirty("ADDBY");

							// set new value
							_capacityBaseData.ADDBY = (String)value;

							// notify change
							InternalOnPropertyChanged("ADDBY", _capacityBaseData.ADDBY);
						}

						

						if (IsEmptyValue(value)) 
						{
							//sets field to null
							_capacityBaseData.SetNull("ADDBY");
							
							break;
						}


                        _capacityBaseData.SetNotNull("ADDBY");
							
						break;
					}
					else
					{
						lresult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)})); 
					}
					break;
				///ADDDTTM property
				case "ADDDTTM":
					
					//auto load it if it is not loaded
					if (CanAutoLoad("ADDDTTM"))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if (((DateTime)value) != _capacityBaseData.ADDDTTM)
						{
							_capacityBaseData.SetDirty("ADDDTTM");

							// set new value
							_capacityBaseData.ADDDTTM = (DateTime)value;

							// notify change
							InternalOnPropertyChanged("ADDDTTM", _capacityBaseData.ADDDTTM);
						}

						

						if (IsEmptyValue(value)) 
						{
							//sets field to null
							_capacityBaseData.SetNull("ADDDTTM");
							
							break;
						}


                        _capacityBaseData.SetNotNull("ADDDTTM");
							
						break;
					}
					else
					{
						lresult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)})); 
					}
					break;
				///our code
				case "CODE":
					
					if (value is String)
					{
						if (((string)value) != _capacityBaseData.CODE)
						{
							_capacityBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;

							// set new value
							_capacityBaseData.CODE = (String)value;
							NotifyParent();

							// notify change
							InternalOnPropertyChanged("CODE", _capacityBaseData.CODE);
						}

						

						if (IsEmptyValue(value)) 
						{
							//sets field to null
							_capacityBaseData.SetNull("CODE");
							
							break;
						}


                        _capacityBaseData.SetNotNull("CODE");
							
						break;
					}
					else
					{
						lresult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)})); 
					}
					break;
				///DESCRIPT property
				case "DESCRIPT":
					
					//auto load it if it is not loaded
					if (CanAutoLoad("DESCRIPT"))
					{
						LoadByKey();
					}
					if (value is String)
					{
						if (((string)value) != _capacityBaseData.DESCRIPT)
						{
							_capacityBaseData.SetDirty("DESCRIPT");

							// set new value
							_capacityBaseData.DESCRIPT = (String)value;

							// notify change
							InternalOnPropertyChanged("DESCRIPT", _capacityBaseData.DESCRIPT);
						}

						

						if (IsEmptyValue(value)) 
						{
							//sets field to null
							_capacityBaseData.SetNull("DESCRIPT");
							
							break;
						}


                        _capacityBaseData.SetNotNull("DESCRIPT");
							
						break;
					}
					else
					{
						lresult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)})); 
					}
					break;
				///EFFDATE property
				case "EFFDATE":
					
					//auto load it if it is not loaded
					if (CanAutoLoad("EFFDATE"))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if (((DateTime)value) != _capacityBaseData.EFFDATE)
						{
							_capacityBaseData.SetDirty("EFFDATE");

							// set new value
							_capacityBaseData.EFFDATE = (DateTime)value;

							// notify change
							InternalOnPropertyChanged("EFFDATE", _capacityBaseData.EFFDATE);
						}

						

						if (IsEmptyValue(value)) 
						{
							//sets field to null
							_capacityBaseData.SetNull("EFFDATE");
							
							break;
						}


                        _capacityBaseData.SetNotNull("EFFDATE");
							
						break;
					}
					else
					{
						lresult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)})); 
					}
					break;
				///EXPDATE property
				case "EXPDATE":
					
					//auto load it if it is not loaded
					if (CanAutoLoad("EXPDATE"))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if (((DateTime)value) != _capacityBaseData.EXPDATE)
						{
							_capacityBaseData.SetDirty("EXPDATE");

							// set new value
							_capacityBaseData.EXPDATE = (DateTime)value;

							// notify change
							InternalOnPropertyChanged("EXPDATE", _capacityBaseData.EXPDATE);
						}

						

						if (IsEmptyValue(value)) 
						{
							//sets field to null
							_capacityBaseData.SetNull("EXPDATE");
							
							break;
						}


                        _capacityBaseData.SetNotNull("EXPDATE");
							
						break;
					}
					else
					{
						lresult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)})); 
					}
					break;
				///MODBY property
				case "MODBY":
					
					//auto load it if it is not loaded
					if (CanAutoLoad("MODBY"))
					{
						LoadByKey();
					}
					if (value is String)
					{
						if (((string)value) != _capacityBaseData.MODBY)
						{
							_capacityBaseData.SetDirty("MODBY");

							// set new value
							_capacityBaseData.MODBY = (String)value;

							// notify change
							InternalOnPropertyChanged("MODBY", _capacityBaseData.MODBY);
						}

						

						if (IsEmptyValue(value)) 
						{
							//sets field to null
							_capacityBaseData.SetNull("MODBY");
							
							break;
						}


                        _capacityBaseData.SetNotNull("MODBY");
							
						break;
					}
					else
					{
						lresult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)})); 
					}
					break;
				///MODDTTM property
				case "MODDTTM":
					
					//auto load it if it is not loaded
					if (CanAutoLoad("MODDTTM"))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if (((DateTime)value) != _capacityBaseData.MODDTTM)
						{
							_capacityBaseData.SetDirty("MODDTTM");

							// set new value
							_capacityBaseData.MODDTTM = (DateTime)value;

							// notify change
							InternalOnPropertyChanged("MODDTTM", _capacityBaseData.MODDTTM);
						}

						

						if (IsEmptyValue(value)) 
						{
							//sets field to null
							_capacityBaseData.SetNull("MODDTTM");
							
							break;
						}


                        _capacityBaseData.SetNotNull("MODDTTM");
							
						break;
					}
					else
					{
						lresult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)})); 
					}
					break;
				default:
					
					lresult = base.SetDataValue(name, value);
					break;
			}
			return lresult;
		}





		/// <summary>
		/// <see cref="Welririx.Core.Business.StatefulComponent.SetDefaultValues" />
		/// </summary>
		public override void SetDefaultValues()
		{
			_capacityBaseData.ADDBY = NullDefault.StringDefault ;
			_capacityBaseData.ADDDTTM = NullDefault.DateTimeDefault ;
			_capacityBaseData.CODE = NullDefault.StringDefault ;
			_capacityBaseData.DESCRIPT = NullDefault.StringDefault ;
			_capacityBaseData.EFFDATE = NullDefault.DateTimeDefault ;
			_capacityBaseData.EXPDATE = NullDefault.DateTimeDefault ;
			_capacityBaseData.MODBY = NullDefault.StringDefault ;
			_capacityBaseData.MODDTTM = NullDefault.DateTimeDefault ;
			base.SetDefaultValues();
		}
		#endregion

		#region Nested Types ......................................
		/// <summary>
		/// Class to hold the data of a Capacity component
		/// </summary>
		[Serializable()]
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class CapacityBaseData : ComponentCodeData<CapacityBaseData>, IComponentCodeData
		{
			/// <summary>
			/// Construct a new data class for this component.
			/// </summary>
			public CapacityBaseData() : base(8)
			{ 
			}

			/// <summary>
			/// Retrieves the column index for the specified column name.
			/// </summary>
			/// <param name="name">The column identifier name.</param>
			/// <returns>The positive index of the column within the data class, -1 if column name was not found.</returns>
			public override int GetColumnIndex(string name)
			{
				int lResult = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						lResult = 0;
						break;
					case "ADDDTTM":
						lResult = 1;
						break;
					case "CODE":
						lResult = 2;
						break;
					case "DESCRIPT":
						lResult = 3;
						break;
					case "EFFDATE":
						lResult = 4;
						break;
					case "EXPDATE":
						lResult = 5;
						break;
					case "MODBY":
						lResult = 6;
						break;
					case "MODDTTM":
						lResult = 7;
						break;
				}
				return lResult;
			}
			/// <summary>
			/// Copy the data components from one instance to another.
			/// </summary>
			/// <remarks>
			/// A copy should be a COMPLETE COPY. This method allows a Component 
			/// Code to copy its parent code's data to itself.Or vice versa.
			/// </remarks>
			/// <param name="from">The instance to copy from.</param>
			/// <param name="to">The instance to copy to.</param>
			protected override void Copy(CapacityBaseData from, CapacityBaseData to)
			{
				
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CODE = from.CODE;
				to.DESCRIPT = from.DESCRIPT;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
			#region IComponentCodeData implementation 
			/// <summary>
			/// <see cref="Welririx.Core.ComponentCode.IComponentCodeData.ADDDTTM" />
			/// </summary>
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

			/// <summary>
			/// <see cref="Welririx.Core.ComponentCode.IComponentCodeData.ADDBY" />
			/// </summary>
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

			/// <summary>
			/// <see cref="Welririx.Core.ComponentCode.IComponentCodeData.MODBY" />
			/// </summary>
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

			/// <summary>
			/// <see cref="Welririx.Core.ComponentCode.IComponentCodeData.MODDTTM" />
			/// </summary>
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
			/// <summary>
			/// <see cref="Welririx.Core.ComponentCode.IComponentCodeData.EFFDATE" />
			/// </summary>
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

			/// <summary>
			/// <see cref="Welririx.Core.ComponentCode.IComponentCodeData.EXPDATE" />
			/// </summary>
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

			/// <summary>
			/// <see cref="Welririx.Core.ComponentCode.IComponentCodeData.CODE" />
			/// </summary>
			String IComponentCodeData.CODE 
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

			/// <summary>
			/// <see cref="Welririx.Core.ComponentCode.IComponentCodeData.DESCRIPT" />
			/// </summary>
			String IComponentCodeData.DESCRIPT 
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
			#endregion
		}
		#endregion
	}
}
