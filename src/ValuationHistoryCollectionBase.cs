namespace Welririx.AssetManagement.AssetValuation
{
	using System;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Business;
	using Welririx.Core.Attributes;

	/// <summary>
	/// This object represents a collection of ValuationHistory objects.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Contoso Code Builder Rev 8.4.0.0", "8.4.0.0")]
	public class ValuationHistoryCollectionBase : ComponentCollection, IValuationHistoryCollectionBase
	{
	#region Declarations
	
		private ValuationHistoryBase.ValuationHistoryBaseData _valuationHistoryBaseData = new ValuationHistoryBase.ValuationHistoryBaseData();
		
	
	#endregion
	
	#region Constructors

		/// <summary>
		/// Default constructor.  Creates an empty ValuationHistory collection.
		/// </summary>
		public ValuationHistoryCollectionBase()
		{
			// Table information
			this.m_sTableName = "ASSVALH";
			
			
			// Add Keys
			this.KeyColumns.Add(new DBRef(m_sTableName, "ASSVALHISTKEY"));
			
			
			// DBParentLinkages
			this.ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
			
			SetDefaultValues();
		}
		
	
        /// <summary>
        /// Constructor used for deserializing a serialized object.
        /// </summary>
        /// <param name="info">The Serialization Info.</param>
        /// <param name="context">The Streaming Context.</param>
		public ValuationHistoryCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Table information
			this.m_sTableName = "ASSVALH";
			
		
			// Add Keys
			this.KeyColumns.Add(new DBRef(m_sTableName, "ASSVALHISTKEY"));
			
			
			// DBParentLinkages
			this.ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
			
			SetDefaultValues();
		}
		

	#endregion
	
	#region Properties

		/// <summary>
		/// Used when validating required properties.
		/// Relates the class name in code to the one in metadata.
		/// </summary>
		protected override string ChildMoniker
		{
			get { return @"Welririx.AssetManagement.AssetValuation.ValuationHistory"; }
		}		
	
	
		/// <summary>
		/// Gets or sets the AcquisitionType value.
		/// </summary>	
		public virtual string AcquisitionType
		{	
			get
			{
				if (CanAutoLoad("ACQTYPE"))
				{
					LoadByKey();
				}

				return _valuationHistoryBaseData.ACQTYPE;
			}
			
			set
			{
				if (CanAutoLoad("ACQTYPE"))
				{
					LoadByKey();
				}
				
				bool bValueChanged = false;
				if (_valuationHistoryBaseData.ACQTYPE != value)
				{
					_valuationHistoryBaseData.SetDirty("ACQTYPE");
					bValueChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_valuationHistoryBaseData.SetNull("ACQTYPE");
					_valuationHistoryBaseData.ACQTYPE = NullDefault.StringDefault;
				}
				else
				{
					_valuationHistoryBaseData.SetNotNull("ACQTYPE");
					_valuationHistoryBaseData.ACQTYPE = value;
				}
				
				if (bValueChanged)
				{
					InternalOnPropertyChanged("ACQTYPE",_valuationHistoryBaseData.ACQTYPE);
				}
			}
		}
	
	
		/// <summary>
		/// Gets or sets the Asset value.
		/// </summary>	
		public virtual int Asset
		{	
			get
			{
				if (CanAutoLoad("COMPKEY"))
				{
					LoadByKey();
				}

				return _valuationHistoryBaseData.COMPKEY;
			}
			
			set
			{
				if (CanAutoLoad("COMPKEY"))
				{
					LoadByKey();
				}
				
				bool bValueChanged = false;
				if (_valuationHistoryBaseData.COMPKEY != value)
				{
					_valuationHistoryBaseData.SetDirty("COMPKEY");
					bValueChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_valuationHistoryBaseData.SetNull("COMPKEY");
					_valuationHistoryBaseData.COMPKEY = NullDefault.IntDefault;
				}
				else
				{
					_valuationHistoryBaseData.SetNotNull("COMPKEY");
					_valuationHistoryBaseData.COMPKEY = value;
				}
				
				if (bValueChanged)
				{
					InternalOnPropertyChanged("COMPKEY",_valuationHistoryBaseData.COMPKEY);
				}
			}
		}

	
		/// <summary>
		/// Gets or sets the AssetValuationHistoryKey value.
		/// </summary>	
		public virtual int AssetValuationHistoryKey
		{	
			get
			{
				return _valuationHistoryBaseData.ASSVALHISTKEY;
			}
			
			set
			{
				bool bNotifyChildren = false;
				bool bValueChanged = false;
				if (_valuationHistoryBaseData.ASSVALHISTKEY != value)
				{
					_valuationHistoryBaseData.SetDirty("ASSVALHISTKEY");
					bValueChanged = true;
					IsValid = false;
					IsLoaded = false;
					bNotifyChildren = true;
				}

				if (IsEmptyValue(value))
				{
					_valuationHistoryBaseData.SetNull("ASSVALHISTKEY");
					_valuationHistoryBaseData.ASSVALHISTKEY = NullDefault.IntDefault;
				}
				else
				{
					_valuationHistoryBaseData.SetNotNull("ASSVALHISTKEY");
					_valuationHistoryBaseData.ASSVALHISTKEY = value;
				}
				
				if (bNotifyChildren)
				{
					NotifyParent();
				}
				if (bValueChanged)
				{
					InternalOnPropertyChanged("ASSVALHISTKEY",_valuationHistoryBaseData.ASSVALHISTKEY);
				}
			}
		}
	
	
		/// <summary>
		/// Gets or sets the BookID value.
		/// </summary>	
		public virtual string BookID
		{	
			get
			{
				if (CanAutoLoad("BOOKID"))
				{
					LoadByKey();
				}

				return _valuationHistoryBaseData.BOOKID;
			}
			
			set
			{
				if (CanAutoLoad("BOOKID"))
				{
					LoadByKey();
				}
				
				bool bValueChanged = false;
				if (_valuationHistoryBaseData.BOOKID != value)
				{
					_valuationHistoryBaseData.SetDirty("BOOKID");
					bValueChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_valuationHistoryBaseData.SetNull("BOOKID");
					_valuationHistoryBaseData.BOOKID = NullDefault.StringDefault;
				}
				else
				{
					_valuationHistoryBaseData.SetNotNull("BOOKID");
					_valuationHistoryBaseData.BOOKID = value;
				}
				
				if (bValueChanged)
				{
					InternalOnPropertyChanged("BOOKID",_valuationHistoryBaseData.BOOKID);
				}
			}
		}
	
	
		/// <summary>
		/// Gets or sets the BudgetKey value.
		/// </summary>	
		public virtual int BudgetKey
		{	
			get
			{
				if (CanAutoLoad("BGTKEY"))
				{
					LoadByKey();
				}

				return _valuationHistoryBaseData.BGTKEY;
			}
			
			set
			{
				if (CanAutoLoad("BGTKEY"))
				{
					LoadByKey();
				}
				
				bool bValueChanged = false;
				if (_valuationHistoryBaseData.BGTKEY != value)
				{
					_valuationHistoryBaseData.SetDirty("BGTKEY");
					bValueChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_valuationHistoryBaseData.SetNull("BGTKEY");
					_valuationHistoryBaseData.BGTKEY = NullDefault.IntDefault;
				}
				else
				{
					_valuationHistoryBaseData.SetNotNull("BGTKEY");
					_valuationHistoryBaseData.BGTKEY = value;
				}
				
				if (bValueChanged)
				{
					InternalOnPropertyChanged("BGTKEY",_valuationHistoryBaseData.BGTKEY);
				}
			}
		}


		/// <summary>
		/// Gets or sets the BudgetKey2 value.
		/// </summary>	
		public virtual int BudgetKey2
		{	
			get
			{
				if (CanAutoLoad("BGTKEY2"))
				{
					LoadByKey();
				}

				return _valuationHistoryBaseData.BGTKEY2;
			}
			
			set
			{
				if (CanAutoLoad("BGTKEY2"))
				{
					LoadByKey();
				}
				
				bool bValueChanged = false;
				if (_valuationHistoryBaseData.BGTKEY2 != value)
				{
					_valuationHistoryBaseData.SetDirty("BGTKEY2");
					bValueChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_valuationHistoryBaseData.SetNull("BGTKEY2");
					_valuationHistoryBaseData.BGTKEY2 = NullDefault.IntDefault;
				}
				else
				{
					_valuationHistoryBaseData.SetNotNull("BGTKEY2");
					_valuationHistoryBaseData.BGTKEY2 = value;
				}
				
				if (bValueChanged)
				{
					InternalOnPropertyChanged("BGTKEY2",_valuationHistoryBaseData.BGTKEY2);
				}
			}
		}


		/// <summary>
		/// Gets or sets the BudgetKey3 value.
		/// </summary>	
		public virtual int BudgetKey3
		{	
			get
			{
				if (CanAutoLoad("BGTKEY3"))
				{
					LoadByKey();
				}

				return _valuationHistoryBaseData.BGTKEY3;
			}
			
			set
			{
				if (CanAutoLoad("BGTKEY3"))
				{
					LoadByKey();
				}
				
				bool bValueChanged = false;
				if (_valuationHistoryBaseData.BGTKEY3 != value)
				{
					_valuationHistoryBaseData.SetDirty("BGTKEY3");
					bValueChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_valuationHistoryBaseData.SetNull("BGTKEY3");
					_valuationHistoryBaseData.BGTKEY3 = NullDefault.IntDefault;
				}
				else
				{
					_valuationHistoryBaseData.SetNotNull("BGTKEY3");
					_valuationHistoryBaseData.BGTKEY3 = value;
				}
				
				if (bValueChanged)
				{
					InternalOnPropertyChanged("BGTKEY3",_valuationHistoryBaseData.BGTKEY3);
				}
			}
		}

	
		/// <summary>
		/// Gets or sets the BudgetNumber value.
		/// </summary>	
		public virtual string BudgetNumber
		{	
			get
			{
				if (CanAutoLoad("BGTNO"))
				{
					LoadByKey();
				}

				return _valuationHistoryBaseData.BGTNO;
			}
			
			set
			{
				if (CanAutoLoad("BGTNO"))
				{
					LoadByKey();
				}
				
				bool bValueChanged = false;
				if (_valuationHistoryBaseData.BGTNO != value)
				{
					_valuationHistoryBaseData.SetDirty("BGTNO");
					bValueChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_valuationHistoryBaseData.SetNull("BGTNO");
					_valuationHistoryBaseData.BGTNO = NullDefault.StringDefault;
				}
				else
				{
					_valuationHistoryBaseData.SetNotNull("BGTNO");
					_valuationHistoryBaseData.BGTNO = value;
				}
				
				if (bValueChanged)
				{
					InternalOnPropertyChanged("BGTNO",_valuationHistoryBaseData.BGTNO);
				}
			}
		}

	
		/// <summary>
		/// Gets or sets the Category value.
		/// </summary>	
		public virtual string Category
		{	
			get
			{
				if (CanAutoLoad("CATEGORY"))
				{
					LoadByKey();
				}

				return _valuationHistoryBaseData.CATEGORY;
			}
			
			set
			{
				if (CanAutoLoad("CATEGORY"))
				{
					LoadByKey();
				}
				
				bool bValueChanged = false;
				if (_valuationHistoryBaseData.CATEGORY != value)
				{
					_valuationHistoryBaseData.SetDirty("CATEGORY");
					bValueChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_valuationHistoryBaseData.SetNull("CATEGORY");
					_valuationHistoryBaseData.CATEGORY = NullDefault.StringDefault;
				}
				else
				{
					_valuationHistoryBaseData.SetNotNull("CATEGORY");
					_valuationHistoryBaseData.CATEGORY = value;
				}
				
				if (bValueChanged)
				{
					InternalOnPropertyChanged("CATEGORY",_valuationHistoryBaseData.CATEGORY);
				}
			}
		}
	
	
		/// <summary>
		/// Gets or sets the Class value.
		/// </summary>	
		public virtual string Class
		{	
			get
			{
				if (CanAutoLoad("CLASS"))
				{
					LoadByKey();
				}

				return _valuationHistoryBaseData.CLASS;
			}
			
			set
			{
				if (CanAutoLoad("CLASS"))
				{
					LoadByKey();
				}
				
				bool bValueChanged = false;
				if (_valuationHistoryBaseData.CLASS != value)
				{
					_valuationHistoryBaseData.SetDirty("CLASS");
					bValueChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_valuationHistoryBaseData.SetNull("CLASS");
					_valuationHistoryBaseData.CLASS = NullDefault.StringDefault;
				}
				else
				{
					_valuationHistoryBaseData.SetNotNull("CLASS");
					_valuationHistoryBaseData.CLASS = value;
				}
				
				if (bValueChanged)
				{
					InternalOnPropertyChanged("CLASS",_valuationHistoryBaseData.CLASS);
				}
			}
		}
	
	
		/// <summary>
		/// Gets or sets the DisposalBudgetKey value.
		/// </summary>	
		public virtual int DisposalBudgetKey
		{	
			get
			{
				if (CanAutoLoad("DISPBGTKEY"))
				{
					LoadByKey();
				}

				return _valuationHistoryBaseData.DISPBGTKEY;
			}
			
			set
			{
				if (CanAutoLoad("DISPBGTKEY"))
				{
					LoadByKey();
				}
				
				bool bValueChanged = false;
				if (_valuationHistoryBaseData.DISPBGTKEY != value)
				{
					_valuationHistoryBaseData.SetDirty("DISPBGTKEY");
					bValueChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_valuationHistoryBaseData.SetNull("DISPBGTKEY");
					_valuationHistoryBaseData.DISPBGTKEY = NullDefault.IntDefault;
				}
				else
				{
					_valuationHistoryBaseData.SetNotNull("DISPBGTKEY");
					_valuationHistoryBaseData.DISPBGTKEY = value;
				}
				
				if (bValueChanged)
				{
					InternalOnPropertyChanged("DISPBGTKEY",_valuationHistoryBaseData.DISPBGTKEY);
				}
			}
		}
	
	
		/// <summary>
		/// Gets or sets the DisposalBudgetNumber value.
		/// </summary>	
		public virtual string DisposalBudgetNumber
		{	
			get
			{
				if (CanAutoLoad("DISPBGTNO"))
				{
					LoadByKey();
				}

				return _valuationHistoryBaseData.DISPBGTNO;
			}
			
			set
			{
				if (CanAutoLoad("DISPBGTNO"))
				{
					LoadByKey();
				}
				
				bool bValueChanged = false;
				if (_valuationHistoryBaseData.DISPBGTNO != value)
				{
					_valuationHistoryBaseData.SetDirty("DISPBGTNO");
					bValueChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_valuationHistoryBaseData.SetNull("DISPBGTNO");
					_valuationHistoryBaseData.DISPBGTNO = NullDefault.StringDefault;
				}
				else
				{
					_valuationHistoryBaseData.SetNotNull("DISPBGTNO");
					_valuationHistoryBaseData.DISPBGTNO = value;
				}
				
				if (bValueChanged)
				{
					InternalOnPropertyChanged("DISPBGTNO",_valuationHistoryBaseData.DISPBGTNO);
				}
			}
		}

	
		/// <summary>
		/// Gets the description of this component's license.
		/// </summary>
		public override string SystemLicense
		{
			get { return @"Asset Valuation"; }
		}
		
		/// <summary>
		/// Returns the underlying storage for this object
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.ComponentOnly)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _valuationHistoryBaseData; }
		}	
	#endregion
	
	#region public methods
	
		/// <summary>
		/// Use this method to get the value of the property by specifying its name.  This method
		/// uses late-binding to get the value.  Note, this method is designed for use by
		/// framework developers and not by general developers that use the 
		/// framework object model.  The lack of strongly typed
		/// programming will cause it not to work efficiently.
		/// </summary>
		/// <param name="name">name of the property to evaluate.</param>
		/// <returns>value of the property.</returns>
		public override object GetDataValue(string name)
		{
			object oValue = null;

			switch (name.ToUpper())
			{
				case "ACQTYPE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _valuationHistoryBaseData.ACQTYPE;
					break;
					
				case "COMPKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _valuationHistoryBaseData.COMPKEY;
					break;
					
				case "ASSVALHISTKEY":
					oValue = _valuationHistoryBaseData.ASSVALHISTKEY;
					break;
					
				case "BOOKID":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _valuationHistoryBaseData.BOOKID;
					break;
					
				case "BGTKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _valuationHistoryBaseData.BGTKEY;
					break;
					
				case "BGTKEY2":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _valuationHistoryBaseData.BGTKEY2;
					break;
					
				case "BGTKEY3":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _valuationHistoryBaseData.BGTKEY3;
					break;
					
				case "BGTNO":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _valuationHistoryBaseData.BGTNO;
					break;
					
				case "CATEGORY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _valuationHistoryBaseData.CATEGORY;
					break;
					
				case "CLASS":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _valuationHistoryBaseData.CLASS;
					break;
					
				case "DISPBGTKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _valuationHistoryBaseData.DISPBGTKEY;
					break;
					
				case "DISPBGTNO":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _valuationHistoryBaseData.DISPBGTNO;
					break;
					
				default:
					oValue = base.GetDataValue(name);
					break;
			}
			
			return oValue;
		}
		
		/// <summary>
		/// This method writes the schema information for the business object comprised of 
		/// metadata about the collection.
		/// </summary>
		/// <param name="oTable">Returns the schema table instance.</param>
		/// <returns>Result of the function call.</returns>
		new static public Result GetSchemaTable(out SchemaTable oTable)
		{
			return ValuationHistoryBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// This method returns a connected schema table.
		/// </summary>
		/// <param name="oTable">Returns the schema table instance.</param>
		/// <returns>Indicates if the function was successful.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return GetSchemaTable(out oTable);
		}
		
		/// <summary>
		/// Use this method to set the value of the property by specifying its name.  This method
		/// uses late-binding to set the value.  Note, this method is designed for use by
		/// framework developers and not by general developers that use the 
		/// framework object model.  The lack of strongly typed
		/// programming will cause it not to work efficiently.
		/// </summary>
		/// <param name="name">Name of the property.</param>
		/// <param name="value">Specifies the new value.</param>
		/// <returns>Success or Failure</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			
			switch (name.ToUpper())
			{
				case "ACQTYPE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _valuationHistoryBaseData.ACQTYPE)
						{
							_valuationHistoryBaseData.SetDirty("ACQTYPE");
							_valuationHistoryBaseData.ACQTYPE = (string)value;
							InternalOnPropertyChanged("ACQTYPE",_valuationHistoryBaseData.ACQTYPE);
						}

						if (IsEmptyValue(value))
						{
							_valuationHistoryBaseData.SetNull("ACQTYPE");
						}
						else
						{
							_valuationHistoryBaseData.SetNotNull("ACQTYPE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.String", System.Convert.ToString(value)}));
					}

					break;
				case "COMPKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _valuationHistoryBaseData.COMPKEY)
						{
							_valuationHistoryBaseData.SetDirty("COMPKEY");
							_valuationHistoryBaseData.COMPKEY = (int)value;
							InternalOnPropertyChanged("COMPKEY",_valuationHistoryBaseData.COMPKEY);
						}

						if (IsEmptyValue(value))
						{
							_valuationHistoryBaseData.SetNull("COMPKEY");
						}
						else
						{
							_valuationHistoryBaseData.SetNotNull("COMPKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.Int32", System.Convert.ToString(value)}));
					}

					break;
				case "ASSVALHISTKEY":
					if (value is int)
					{
						if ((int)value != _valuationHistoryBaseData.ASSVALHISTKEY)
						{
							_valuationHistoryBaseData.SetDirty("ASSVALHISTKEY");
							IsValid = false;
							IsLoaded = false;
							_valuationHistoryBaseData.ASSVALHISTKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("ASSVALHISTKEY",_valuationHistoryBaseData.ASSVALHISTKEY);
						}

						if (IsEmptyValue(value))
						{
							_valuationHistoryBaseData.SetNull("ASSVALHISTKEY");
						}
						else
						{
							_valuationHistoryBaseData.SetNotNull("ASSVALHISTKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.Int32", System.Convert.ToString(value)}));
					}

					break;
				case "BOOKID":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _valuationHistoryBaseData.BOOKID)
						{
							_valuationHistoryBaseData.SetDirty("BOOKID");
							_valuationHistoryBaseData.BOOKID = (string)value;
							InternalOnPropertyChanged("BOOKID",_valuationHistoryBaseData.BOOKID);
						}

						if (IsEmptyValue(value))
						{
							_valuationHistoryBaseData.SetNull("BOOKID");
						}
						else
						{
							_valuationHistoryBaseData.SetNotNull("BOOKID");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.String", System.Convert.ToString(value)}));
					}

					break;
				case "BGTKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _valuationHistoryBaseData.BGTKEY)
						{
							_valuationHistoryBaseData.SetDirty("BGTKEY");
							_valuationHistoryBaseData.BGTKEY = (int)value;
							InternalOnPropertyChanged("BGTKEY",_valuationHistoryBaseData.BGTKEY);
						}

						if (IsEmptyValue(value))
						{
							_valuationHistoryBaseData.SetNull("BGTKEY");
						}
						else
						{
							_valuationHistoryBaseData.SetNotNull("BGTKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.Int32", System.Convert.ToString(value)}));
					}

					break;
				case "BGTKEY2":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _valuationHistoryBaseData.BGTKEY2)
						{
							_valuationHistoryBaseData.SetDirty("BGTKEY2");
							_valuationHistoryBaseData.BGTKEY2 = (int)value;
							InternalOnPropertyChanged("BGTKEY2",_valuationHistoryBaseData.BGTKEY2);
						}

						if (IsEmptyValue(value))
						{
							_valuationHistoryBaseData.SetNull("BGTKEY2");
						}
						else
						{
							_valuationHistoryBaseData.SetNotNull("BGTKEY2");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.Int32", System.Convert.ToString(value)}));
					}

					break;
				case "BGTKEY3":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _valuationHistoryBaseData.BGTKEY3)
						{
							_valuationHistoryBaseData.SetDirty("BGTKEY3");
							_valuationHistoryBaseData.BGTKEY3 = (int)value;
							InternalOnPropertyChanged("BGTKEY3",_valuationHistoryBaseData.BGTKEY3);
						}

						if (IsEmptyValue(value))
						{
							_valuationHistoryBaseData.SetNull("BGTKEY3");
						}
						else
						{
							_valuationHistoryBaseData.SetNotNull("BGTKEY3");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.Int32", System.Convert.ToString(value)}));
					}

					break;
				case "BGTNO":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _valuationHistoryBaseData.BGTNO)
						{
							_valuationHistoryBaseData.SetDirty("BGTNO");
							_valuationHistoryBaseData.BGTNO = (string)value;
							InternalOnPropertyChanged("BGTNO",_valuationHistoryBaseData.BGTNO);
						}

						if (IsEmptyValue(value))
						{
							_valuationHistoryBaseData.SetNull("BGTNO");
						}
						else
						{
							_valuationHistoryBaseData.SetNotNull("BGTNO");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.String", System.Convert.ToString(value)}));
					}

					break;
				case "CATEGORY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _valuationHistoryBaseData.CATEGORY)
						{
							_valuationHistoryBaseData.SetDirty("CATEGORY");
							_valuationHistoryBaseData.CATEGORY = (string)value;
							InternalOnPropertyChanged("CATEGORY",_valuationHistoryBaseData.CATEGORY);
						}

						if (IsEmptyValue(value))
						{
							_valuationHistoryBaseData.SetNull("CATEGORY");
						}
						else
						{
							_valuationHistoryBaseData.SetNotNull("CATEGORY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.String", System.Convert.ToString(value)}));
					}

					break;
				case "CLASS":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _valuationHistoryBaseData.CLASS)
						{
							_valuationHistoryBaseData.SetDirty("CLASS");
							_valuationHistoryBaseData.CLASS = (string)value;
							InternalOnPropertyChanged("CLASS",_valuationHistoryBaseData.CLASS);
						}

						if (IsEmptyValue(value))
						{
							_valuationHistoryBaseData.SetNull("CLASS");
						}
						else
						{
							_valuationHistoryBaseData.SetNotNull("CLASS");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.String", System.Convert.ToString(value)}));
					}

					break;
				case "DISPBGTKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _valuationHistoryBaseData.DISPBGTKEY)
						{
							_valuationHistoryBaseData.SetDirty("DISPBGTKEY");
							_valuationHistoryBaseData.DISPBGTKEY = (int)value;
							InternalOnPropertyChanged("DISPBGTKEY",_valuationHistoryBaseData.DISPBGTKEY);
						}

						if (IsEmptyValue(value))
						{
							_valuationHistoryBaseData.SetNull("DISPBGTKEY");
						}
						else
						{
							_valuationHistoryBaseData.SetNotNull("DISPBGTKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.Int32", System.Convert.ToString(value)}));
					}

					break;
				case "DISPBGTNO":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _valuationHistoryBaseData.DISPBGTNO)
						{
							_valuationHistoryBaseData.SetDirty("DISPBGTNO");
							_valuationHistoryBaseData.DISPBGTNO = (string)value;
							InternalOnPropertyChanged("DISPBGTNO",_valuationHistoryBaseData.DISPBGTNO);
						}

						if (IsEmptyValue(value))
						{
							_valuationHistoryBaseData.SetNull("DISPBGTNO");
						}
						else
						{
							_valuationHistoryBaseData.SetNotNull("DISPBGTNO");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.String", System.Convert.ToString(value)}));
					}

					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			
			return result;
		} // SetDataValue

		/// <summary>
		/// This method initializes all data members with a default value.
		/// </summary>
		public override void SetDefaultValues()
		{		
			// Data members
			_valuationHistoryBaseData.ACCDEPREC = NullDefault.DecimalDefault;
			_valuationHistoryBaseData.ACQDATE = NullDefault.DateTimeDefault;
			_valuationHistoryBaseData.ACQTYPE = NullDefault.StringDefault;
			_valuationHistoryBaseData.ADDBY = NullDefault.StringDefault;
			_valuationHistoryBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_valuationHistoryBaseData.ASSVALHISTKEY = NullDefault.IntDefault;
			_valuationHistoryBaseData.ASSVALKEY = NullDefault.IntDefault;
			_valuationHistoryBaseData.ASSVALRUNKEY = NullDefault.IntDefault;
			_valuationHistoryBaseData.BGTKEY = NullDefault.IntDefault;
			_valuationHistoryBaseData.BGTKEY2 = NullDefault.IntDefault;
			_valuationHistoryBaseData.BGTKEY3 = NullDefault.IntDefault;
			_valuationHistoryBaseData.BGTNO = NullDefault.StringDefault;
			_valuationHistoryBaseData.BOOKID = NullDefault.StringDefault;
			_valuationHistoryBaseData.CAPTLDATE = NullDefault.DateTimeDefault;
			_valuationHistoryBaseData.CAPTLEXP = NullDefault.DecimalDefault;
			_valuationHistoryBaseData.CATEGORY = NullDefault.StringDefault;
			_valuationHistoryBaseData.CLASS = NullDefault.StringDefault;
			_valuationHistoryBaseData.COMMENTS = NullDefault.StringDefault;
			_valuationHistoryBaseData.COMPKEY = NullDefault.IntDefault;
			_valuationHistoryBaseData.COMPTYPE = NullDefault.IntDefault;
			_valuationHistoryBaseData.DEPRECRATE = NullDefault.DoubleDefault;
			_valuationHistoryBaseData.DEPRECTYPE = NullDefault.ShortDefault;
			_valuationHistoryBaseData.DEPRECYTD = NullDefault.DecimalDefault;
			_valuationHistoryBaseData.DEPRESIDLF = NullDefault.DoubleDefault;
			_valuationHistoryBaseData.DISJOURNALDATE = NullDefault.DateTimeDefault;
			_valuationHistoryBaseData.DISPBGTKEY = NullDefault.IntDefault;
			_valuationHistoryBaseData.DISPBGTNO = NullDefault.StringDefault;
			_valuationHistoryBaseData.DISPDATE = NullDefault.DateTimeDefault;
			_valuationHistoryBaseData.DISPDESC = NullDefault.StringDefault;
			_valuationHistoryBaseData.DISPVAL = NullDefault.DecimalDefault;
			_valuationHistoryBaseData.EXPLIFE = NullDefault.DoubleDefault;
			_valuationHistoryBaseData.INITCOST = NullDefault.DecimalDefault;
			_valuationHistoryBaseData.INSUREVAL = NullDefault.DecimalDefault;
			_valuationHistoryBaseData.LINEARFROMFT = 0F;
			_valuationHistoryBaseData.LINEARFROMM = 0F;
			_valuationHistoryBaseData.LINEARTOFT = 0F;
			_valuationHistoryBaseData.LINEARTOM = 0F;
			_valuationHistoryBaseData.MAINTEXP = NullDefault.DecimalDefault;
			_valuationHistoryBaseData.MODBY = NullDefault.StringDefault;
			_valuationHistoryBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_valuationHistoryBaseData.PROFITLOSS = NullDefault.DecimalDefault;
			_valuationHistoryBaseData.RECLNO = NullDefault.ShortDefault;
			_valuationHistoryBaseData.RESIDLIFE = NullDefault.DoubleDefault;
			_valuationHistoryBaseData.RESIDVAL = NullDefault.DecimalDefault;
			_valuationHistoryBaseData.REVALAMT = NullDefault.DecimalDefault;
			_valuationHistoryBaseData.ROLLEDBACKFLAG = "N";
			_valuationHistoryBaseData.RWATTRKEY = NullDefault.IntDefault;
			_valuationHistoryBaseData.RWATTRTYPE = NullDefault.StringDefault;
			_valuationHistoryBaseData.TAXVAL = NullDefault.DecimalDefault;
			_valuationHistoryBaseData.TOBESOLDDATE = NullDefault.DateTimeDefault;
			_valuationHistoryBaseData.TOBESOLDDESC = NullDefault.StringDefault;
			_valuationHistoryBaseData.VALDATE = NullDefault.DateTimeDefault;
			_valuationHistoryBaseData.WRITEDNVAL = NullDefault.DecimalDefault;

			// Set base defaults
			base.SetDefaultValues();
		}
	#endregion
	}
}
