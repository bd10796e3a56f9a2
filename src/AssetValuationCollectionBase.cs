namespace Welririx.AssetManagement.AssetValuation
{
	using System;
	using System.CodeDom.Compiler;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;

	/// <summary>
	/// Represents a collection business component of the <see cref="AssetValuation"/> business components.
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class AssetValuationCollectionBase : Welririx.Core.Business.ComponentCollection, IAssetValuationCollectionBase
	{
		private AssetValuationBase.AssetValuationBaseData _assetValuationBaseData = new AssetValuationBase.AssetValuationBaseData();

		public AssetValuationCollectionBase() : base()
		{
			this.m_sTableName = "ASSVALUE";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "ASSVALKEY"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("COMPTYPE", "COMPTYPE", "COMPTYPE"));
			this.SetDefaultValues();
		}

        public AssetValuationCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			this.m_sTableName = "ASSVALUE";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "ASSVALKEY"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("COMPTYPE", "COMPTYPE", "COMPTYPE"));
			this.SetDefaultValues();
		}

		/// <summary>Contains moniker of <see cref="AssetValuation"/> business component.</summary>
		/// <value>Welririx.AssetManagement.AssetValuation.AssetValuation</value>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.AssetManagement.AssetValuation.AssetValuation";
			}
		}

		/// <summary>The acquisition type.</summary>
		public virtual string AcquisitionType
		{
			get
			{
				if (this.CanAutoLoad("ACQTYPE"))
				{
					this.LoadByKey();
				}
				return this._assetValuationBaseData.ACQTYPE;
			}
			set
			{
				if (this.CanAutoLoad("ACQTYPE"))
				{
					this.LoadByKey();
				}
				System.Boolean bNotifyProperty = false;
				if (this._assetValuationBaseData.ACQTYPE != value)
				{
					this._assetValuationBaseData.SetDirty("ACQTYPE");
					bNotifyProperty = true;
				}
				if (Component.IsEmptyValue(value))
				{
					this._assetValuationBaseData.SetNull("ACQTYPE");
					this._assetValuationBaseData.ACQTYPE = NullDefault.StringDefault;
				}
				else
				{
					this._assetValuationBaseData.SetNotNull("ACQTYPE");
					this._assetValuationBaseData.ACQTYPE = value;
				}
				if (bNotifyProperty)
				{
					base.InternalOnPropertyChanged("ACQTYPE", this._assetValuationBaseData.ACQTYPE);
				}
			}
		}

		/// <summary>The asset.</summary>
		public virtual int Asset
		{
			get
			{
				if (this.CanAutoLoad("COMPKEY"))
				{
					this.LoadByKey();
				}
				return this._assetValuationBaseData.COMPKEY;
			}
			set
			{
				if (this.CanAutoLoad("COMPKEY"))
				{
					this.LoadByKey();
				}
				System.Boolean bNotifyProperty = false;
				if (this._assetValuationBaseData.COMPKEY != value)
				{
					this._assetValuationBaseData.SetDirty("COMPKEY");
					bNotifyProperty = true;
				}
				if (Component.IsEmptyValue(value))
				{
					this._assetValuationBaseData.SetNull("COMPKEY");
					this._assetValuationBaseData.COMPKEY = NullDefault.IntDefault;
				}
				else
				{
					this._assetValuationBaseData.SetNotNull("COMPKEY");
					this._assetValuationBaseData.COMPKEY = value;
				}
				if (bNotifyProperty)
				{
					base.InternalOnPropertyChanged("COMPKEY", this._assetValuationBaseData.COMPKEY);
				}
			}
		}

		/// <summary>The asset type.</summary>
		public virtual int AssetType
		{
			get
			{
				if (this.CanAutoLoad("COMPTYPE"))
				{
					this.LoadByKey();
				}
				return this._assetValuationBaseData.COMPTYPE;
			}
			set
			{
				if (this.CanAutoLoad("COMPTYPE"))
				{
					this.LoadByKey();
				}
				System.Boolean bNotifyProperty = false;
				if (this._assetValuationBaseData.COMPTYPE != value)
				{
					this._assetValuationBaseData.SetDirty("COMPTYPE");
					bNotifyProperty = true;
				}
				if (Component.IsEmptyValue(value))
				{
					this._assetValuationBaseData.SetNull("COMPTYPE");
					this._assetValuationBaseData.COMPTYPE = NullDefault.IntDefault;
				}
				else
				{
					this._assetValuationBaseData.SetNotNull("COMPTYPE");
					this._assetValuationBaseData.COMPTYPE = value;
				}
				if (bNotifyProperty)
				{
					base.InternalOnPropertyChanged("COMPTYPE", this._assetValuationBaseData.COMPTYPE);
				}
			}
		}

		/// <summary>The book account ID.</summary>
		public virtual string BookID
		{
			get
			{
				if (this.CanAutoLoad("BOOKID"))
				{
					this.LoadByKey();
				}
				return this._assetValuationBaseData.BOOKID;
			}
			set
			{
				if (this.CanAutoLoad("BOOKID"))
				{
					this.LoadByKey();
				}
				System.Boolean bNotifyProperty = false;
				if (this._assetValuationBaseData.BOOKID != value)
				{
					this._assetValuationBaseData.SetDirty("BOOKID");
					bNotifyProperty = true;
				}
				if (Component.IsEmptyValue(value))
				{
					this._assetValuationBaseData.SetNull("BOOKID");
					this._assetValuationBaseData.BOOKID = NullDefault.StringDefault;
				}
				else
				{
					this._assetValuationBaseData.SetNotNull("BOOKID");
					this._assetValuationBaseData.BOOKID = value;
				}
				if (bNotifyProperty)
				{
					base.InternalOnPropertyChanged("BOOKID", this._assetValuationBaseData.BOOKID);
				}
			}
		}

		/// <summary>The budget key.</summary>
		public virtual int BudgetKey
		{
			get
			{
				if (this.CanAutoLoad("BGTKEY"))
				{
					this.LoadByKey();
				}
				return this._assetValuationBaseData.BGTKEY;
			}
			set
			{
				if (this.CanAutoLoad("BGTKEY"))
				{
					this.LoadByKey();
				}
				System.Boolean bNotifyProperty = false;
				if (this._assetValuationBaseData.BGTKEY != value)
				{
					this._assetValuationBaseData.SetDirty("BGTKEY");
					bNotifyProperty = true;
				}
				if (Component.IsEmptyValue(value))
				{
					this._assetValuationBaseData.SetNull("BGTKEY");
					this._assetValuationBaseData.BGTKEY = NullDefault.IntDefault;
				}
				else
				{
					this._assetValuationBaseData.SetNotNull("BGTKEY");
					this._assetValuationBaseData.BGTKEY = value;
				}
				if (bNotifyProperty)
				{
					base.InternalOnPropertyChanged("BGTKEY", this._assetValuationBaseData.BGTKEY);
				}
			}
		}

		/// <summary>The budget key 2.</summary>
		public virtual int BudgetKey2
		{
			get
			{
				if (this.CanAutoLoad("BGTKEY2"))
				{
					this.LoadByKey();
				}
				return this._assetValuationBaseData.BGTKEY2;
			}
			set
			{
				if (this.CanAutoLoad("BGTKEY2"))
				{
					this.LoadByKey();
				}
				System.Boolean bNotifyProperty = false;
				if (this._assetValuationBaseData.BGTKEY2 != value)
				{
					this._assetValuationBaseData.SetDirty("BGTKEY2");
					bNotifyProperty = true;
				}
				if (Component.IsEmptyValue(value))
				{
					this._assetValuationBaseData.SetNull("BGTKEY2");
					this._assetValuationBaseData.BGTKEY2 = NullDefault.IntDefault;
				}
				else
				{
					this._assetValuationBaseData.SetNotNull("BGTKEY2");
					this._assetValuationBaseData.BGTKEY2 = value;
				}
				if (bNotifyProperty)
				{
					base.InternalOnPropertyChanged("BGTKEY2", this._assetValuationBaseData.BGTKEY2);
				}
			}
		}

		/// <summary>The budget key 3.</summary>
		public virtual int BudgetKey3
		{
			get
			{
				if (this.CanAutoLoad("BGTKEY3"))
				{
					this.LoadByKey();
				}
				return this._assetValuationBaseData.BGTKEY3;
			}
			set
			{
				if (this.CanAutoLoad("BGTKEY3"))
				{
					this.LoadByKey();
				}
				System.Boolean bNotifyProperty = false;
				if (this._assetValuationBaseData.BGTKEY3 != value)
				{
					this._assetValuationBaseData.SetDirty("BGTKEY3");
					bNotifyProperty = true;
				}
				if (Component.IsEmptyValue(value))
				{
					this._assetValuationBaseData.SetNull("BGTKEY3");
					this._assetValuationBaseData.BGTKEY3 = NullDefault.IntDefault;
				}
				else
				{
					this._assetValuationBaseData.SetNotNull("BGTKEY3");
					this._assetValuationBaseData.BGTKEY3 = value;
				}
				if (bNotifyProperty)
				{
					base.InternalOnPropertyChanged("BGTKEY3", this._assetValuationBaseData.BGTKEY3);
				}
			}
		}

		/// <summary>The budget number.</summary>
		public virtual string BudgetNumber
		{
			get
			{
				if (this.CanAutoLoad("BGTNO"))
				{
					this.LoadByKey();
				}
				return this._assetValuationBaseData.BGTNO;
			}
			set
			{
				if (this.CanAutoLoad("BGTNO"))
				{
					this.LoadByKey();
				}
				System.Boolean bNotifyProperty = false;
				if (this._assetValuationBaseData.BGTNO != value)
				{
					this._assetValuationBaseData.SetDirty("BGTNO");
					bNotifyProperty = true;
				}
				if (Component.IsEmptyValue(value))
				{
					this._assetValuationBaseData.SetNull("BGTNO");
					this._assetValuationBaseData.BGTNO = NullDefault.StringDefault;
				}
				else
				{
					this._assetValuationBaseData.SetNotNull("BGTNO");
					this._assetValuationBaseData.BGTNO = value;
				}
				if (bNotifyProperty)
				{
					base.InternalOnPropertyChanged("BGTNO", this._assetValuationBaseData.BGTNO);
				}
			}
		}

		/// <summary>The category.</summary>
		public virtual string Category
		{
			get
			{
				if (this.CanAutoLoad("CATEGORY"))
				{
					this.LoadByKey();
				}
				return this._assetValuationBaseData.CATEGORY;
			}
			set
			{
				if (this.CanAutoLoad("CATEGORY"))
				{
					this.LoadByKey();
				}
				System.Boolean bNotifyProperty = false;
				if (this._assetValuationBaseData.CATEGORY != value)
				{
					this._assetValuationBaseData.SetDirty("CATEGORY");
					bNotifyProperty = true;
				}
				if (Component.IsEmptyValue(value))
				{
					this._assetValuationBaseData.SetNull("CATEGORY");
					this._assetValuationBaseData.CATEGORY = NullDefault.StringDefault;
				}
				else
				{
					this._assetValuationBaseData.SetNotNull("CATEGORY");
					this._assetValuationBaseData.CATEGORY = value;
				}
				if (bNotifyProperty)
				{
					base.InternalOnPropertyChanged("CATEGORY", this._assetValuationBaseData.CATEGORY);
				}
			}
		}

		/// <summary>The class.</summary>
		public virtual string Class
		{
			get
			{
				if (this.CanAutoLoad("CLASS"))
				{
					this.LoadByKey();
				}
				return this._assetValuationBaseData.CLASS;
			}
			set
			{
				if (this.CanAutoLoad("CLASS"))
				{
					this.LoadByKey();
				}
				System.Boolean bNotifyProperty = false;
				if (this._assetValuationBaseData.CLASS != value)
				{
					this._assetValuationBaseData.SetDirty("CLASS");
					bNotifyProperty = true;
				}
				if (Component.IsEmptyValue(value))
				{
					this._assetValuationBaseData.SetNull("CLASS");
					this._assetValuationBaseData.CLASS = NullDefault.StringDefault;
				}
				else
				{
					this._assetValuationBaseData.SetNotNull("CLASS");
					this._assetValuationBaseData.CLASS = value;
				}
				if (bNotifyProperty)
				{
					base.InternalOnPropertyChanged("CLASS", this._assetValuationBaseData.CLASS);
				}
			}
		}

		/// <summary>The disposal budget key.</summary>
		public virtual int DisposalBudgetKey
		{
			get
			{
				if (this.CanAutoLoad("DISPBGTKEY"))
				{
					this.LoadByKey();
				}
				return this._assetValuationBaseData.DISPBGTKEY;
			}
			set
			{
				if (this.CanAutoLoad("DISPBGTKEY"))
				{
					this.LoadByKey();
				}
				System.Boolean bNotifyProperty = false;
				if (this._assetValuationBaseData.DISPBGTKEY != value)
				{
					this._assetValuationBaseData.SetDirty("DISPBGTKEY");
					bNotifyProperty = true;
				}
				if (Component.IsEmptyValue(value))
				{
					this._assetValuationBaseData.SetNull("DISPBGTKEY");
					this._assetValuationBaseData.DISPBGTKEY = NullDefault.IntDefault;
				}
				else
				{
					this._assetValuationBaseData.SetNotNull("DISPBGTKEY");
					this._assetValuationBaseData.DISPBGTKEY = value;
				}
				if (bNotifyProperty)
				{
					base.InternalOnPropertyChanged("DISPBGTKEY", this._assetValuationBaseData.DISPBGTKEY);
				}
			}
		}

		/// <summary>The disposal budget number.</summary>
		public virtual string DisposalBudgetNumber
		{
			get
			{
				if (this.CanAutoLoad("DISPBGTNO"))
				{
					this.LoadByKey();
				}
				return this._assetValuationBaseData.DISPBGTNO;
			}
			set
			{
				if (this.CanAutoLoad("DISPBGTNO"))
				{
					this.LoadByKey();
				}
				System.Boolean bNotifyProperty = false;
				if (this._assetValuationBaseData.DISPBGTNO != value)
				{
					this._assetValuationBaseData.SetDirty("DISPBGTNO");
					bNotifyProperty = true;
				}
				if (Component.IsEmptyValue(value))
				{
					this._assetValuationBaseData.SetNull("DISPBGTNO");
					this._assetValuationBaseData.DISPBGTNO = NullDefault.StringDefault;
				}
				else
				{
					this._assetValuationBaseData.SetNotNull("DISPBGTNO");
					this._assetValuationBaseData.DISPBGTNO = value;
				}
				if (bNotifyProperty)
				{
					base.InternalOnPropertyChanged("DISPBGTNO", this._assetValuationBaseData.DISPBGTNO);
				}
			}
		}

		/// <summary>Identifies the valuation.</summary>
		public virtual int ValuationKey
		{
			get
			{
				return this._assetValuationBaseData.ASSVALKEY;
			}
			set
			{
				System.Boolean bNotifyChild = false;
				System.Boolean bNotifyProperty = false;
				if (this._assetValuationBaseData.ASSVALKEY != value)
				{
					this._assetValuationBaseData.SetDirty("ASSVALKEY");
					bNotifyProperty = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bNotifyChild = true;
				}
				if (Component.IsEmptyValue(value))
				{
					this._assetValuationBaseData.SetNull("ASSVALKEY");
					this._assetValuationBaseData.ASSVALKEY = NullDefault.IntDefault;
				}
				else
				{
					this._assetValuationBaseData.SetNotNull("ASSVALKEY");
					this._assetValuationBaseData.ASSVALKEY = value;
				}
				if (bNotifyChild)
				{
					this.NotifyParent();
				}
				if (bNotifyProperty)
				{
					base.InternalOnPropertyChanged("ASSVALKEY", this._assetValuationBaseData.ASSVALKEY);
				}
			}
		}

		/// <summary>Contains name of license under which component is available.</summary>
		/// <value>Asset Valuation</value>
		public override string SystemLicense
		{
			get
			{
				return "Asset Valuation";
			}
		}

		/// <summary>Underlying data store being the container instance of the BaseData class that stores the business component data.</summary>
		/// <value><see cref="AssetValuationBase.AssetValuationBaseData"/> class instance.</value>
		[ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.HIDDEN)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return this._assetValuationBaseData;
			}
		}

		/// <summary>Retrieves the value of a data property with the specified name.</summary>
		/// <param name="name">Name of the data property value to retrieve.</param>
		/// <returns>The <see cref="object"/> value of the specified data property.</returns>
		public override object GetDataValue(string name)
		{
			Object oProperty = null;
			switch (name.ToUpper())
			{
				case "ACQTYPE":
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oProperty = this._assetValuationBaseData.ACQTYPE;
					break;
				}
				case "ASSVALKEY":
				{
					oProperty = this._assetValuationBaseData.ASSVALKEY;
					break;
				}
				case "BGTKEY":
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oProperty = this._assetValuationBaseData.BGTKEY;
					break;
				}
				case "BGTKEY2":
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oProperty = this._assetValuationBaseData.BGTKEY2;
					break;
				}
				case "BGTKEY3":
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oProperty = this._assetValuationBaseData.BGTKEY3;
					break;
				}
				case "BGTNO":
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oProperty = this._assetValuationBaseData.BGTNO;
					break;
				}
				case "BOOKID":
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oProperty = this._assetValuationBaseData.BOOKID;
					break;
				}
				case "CATEGORY":
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oProperty = this._assetValuationBaseData.CATEGORY;
					break;
				}
				case "CLASS":
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oProperty = this._assetValuationBaseData.CLASS;
					break;
				}
				case "COMPKEY":
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oProperty = this._assetValuationBaseData.COMPKEY;
					break;
				}
				case "COMPTYPE":
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oProperty = this._assetValuationBaseData.COMPTYPE;
					break;
				}
				case "DISPBGTKEY":
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oProperty = this._assetValuationBaseData.DISPBGTKEY;
					break;
				}
				case "DISPBGTNO":
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oProperty = this._assetValuationBaseData.DISPBGTNO;
					break;
				}
				default:
				{
					oProperty = base.GetDataValue(name);
					break;
				}
			}
			return oProperty;
		}

		/// <summary>Initializes the associated underlying data store schema table.</summary>
		/// <param name="oTable">Returns the associated schema table used to initialize the underlying data store.</param>
		/// <returns><see cref="Result"/> object with value of <see cref="Result.Success"/> if successful, <see cref="Result"/> object containing warning or error details otherwise.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return AssetValuationBase.GetSchemaTable(out oTable);
		}

		/// <summary>Initializes the associated underlying data store schema table.</summary>
		/// <param name="oTable">Returns the associated schema table used to initialize the underlying data store.</param>
		/// <returns><see cref="Result"/> object with value of <see cref="Result.Success"/> if successful, <see cref="Result"/> object containing warning or error details otherwise.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return AssetValuationBase.GetSchemaTable(out oTable);
		}

		/// <summary>Sets the value of the underlying data store with the specified name.</summary>
		/// <param name="name">Name of the data store value to set.</param>
		/// <param name="value">Value, an <see cref="Object"/>, to set on the specified data store.</param>
		/// <returns><see cref="Result"/> object with value of <see cref="Result.Success"/> if successful, <see cref="Result"/> object containing warning or error details otherwise.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result oReturnResult = Result.Success;
			System.String sColumnName = name.ToUpper();
			switch (sColumnName)
			{
				case "ACQTYPE":
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != this._assetValuationBaseData.ACQTYPE)
						{
							this._assetValuationBaseData.SetDirty("ACQTYPE");
							this._assetValuationBaseData.ACQTYPE = (System.String)value;
							base.InternalOnPropertyChanged("ACQTYPE", this._assetValuationBaseData.ACQTYPE);
						}
						if (Component.IsEmptyValue(value))
						{
							this._assetValuationBaseData.SetNull("ACQTYPE");
						}
						else
						{
							this._assetValuationBaseData.SetNotNull("ACQTYPE");
						}
					}
					else
					{
						oReturnResult = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				}
				case "ASSVALKEY":
				{
					if (value is System.Int32)
					{
						if ((System.Int32)value != this._assetValuationBaseData.ASSVALKEY)
						{
							this._assetValuationBaseData.SetDirty("ASSVALKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							this._assetValuationBaseData.ASSVALKEY = (System.Int32)value;
							this.NotifyParent();
							base.InternalOnPropertyChanged("ASSVALKEY", this._assetValuationBaseData.ASSVALKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							this._assetValuationBaseData.SetNull("ASSVALKEY");
						}
						else
						{
							this._assetValuationBaseData.SetNotNull("ASSVALKEY");
						}
					}
					else
					{
						oReturnResult = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				}
				case "BGTKEY":
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((System.Int32)value != this._assetValuationBaseData.BGTKEY)
						{
							this._assetValuationBaseData.SetDirty("BGTKEY");
							this._assetValuationBaseData.BGTKEY = (System.Int32)value;
							base.InternalOnPropertyChanged("BGTKEY", this._assetValuationBaseData.BGTKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							this._assetValuationBaseData.SetNull("BGTKEY");
						}
						else
						{
							this._assetValuationBaseData.SetNotNull("BGTKEY");
						}
					}
					else
					{
						oReturnResult = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				}
				case "BGTKEY2":
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((System.Int32)value != this._assetValuationBaseData.BGTKEY2)
						{
							this._assetValuationBaseData.SetDirty("BGTKEY2");
							this._assetValuationBaseData.BGTKEY2 = (System.Int32)value;
							base.InternalOnPropertyChanged("BGTKEY2", this._assetValuationBaseData.BGTKEY2);
						}
						if (Component.IsEmptyValue(value))
						{
							this._assetValuationBaseData.SetNull("BGTKEY2");
						}
						else
						{
							this._assetValuationBaseData.SetNotNull("BGTKEY2");
						}
					}
					else
					{
						oReturnResult = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				}
				case "BGTKEY3":
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((System.Int32)value != this._assetValuationBaseData.BGTKEY3)
						{
							this._assetValuationBaseData.SetDirty("BGTKEY3");
							this._assetValuationBaseData.BGTKEY3 = (System.Int32)value;
							base.InternalOnPropertyChanged("BGTKEY3", this._assetValuationBaseData.BGTKEY3);
						}
						if (Component.IsEmptyValue(value))
						{
							this._assetValuationBaseData.SetNull("BGTKEY3");
						}
						else
						{
							this._assetValuationBaseData.SetNotNull("BGTKEY3");
						}
					}
					else
					{
						oReturnResult = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				}
				case "BGTNO":
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != this._assetValuationBaseData.BGTNO)
						{
							this._assetValuationBaseData.SetDirty("BGTNO");
							this._assetValuationBaseData.BGTNO = (System.String)value;
							base.InternalOnPropertyChanged("BGTNO", this._assetValuationBaseData.BGTNO);
						}
						if (Component.IsEmptyValue(value))
						{
							this._assetValuationBaseData.SetNull("BGTNO");
						}
						else
						{
							this._assetValuationBaseData.SetNotNull("BGTNO");
						}
					}
					else
					{
						oReturnResult = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				}
				case "BOOKID":
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != this._assetValuationBaseData.BOOKID)
						{
							this._assetValuationBaseData.SetDirty("BOOKID");
							this._assetValuationBaseData.BOOKID = (System.String)value;
							base.InternalOnPropertyChanged("BOOKID", this._assetValuationBaseData.BOOKID);
						}
						if (Component.IsEmptyValue(value))
						{
							this._assetValuationBaseData.SetNull("BOOKID");
						}
						else
						{
							this._assetValuationBaseData.SetNotNull("BOOKID");
						}
					}
					else
					{
						oReturnResult = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				}
				case "CATEGORY":
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != this._assetValuationBaseData.CATEGORY)
						{
							this._assetValuationBaseData.SetDirty("CATEGORY");
							this._assetValuationBaseData.CATEGORY = (System.String)value;
							base.InternalOnPropertyChanged("CATEGORY", this._assetValuationBaseData.CATEGORY);
						}
						if (Component.IsEmptyValue(value))
						{
							this._assetValuationBaseData.SetNull("CATEGORY");
						}
						else
						{
							this._assetValuationBaseData.SetNotNull("CATEGORY");
						}
					}
					else
					{
						oReturnResult = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				}
				case "CLASS":
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != this._assetValuationBaseData.CLASS)
						{
							this._assetValuationBaseData.SetDirty("CLASS");
							this._assetValuationBaseData.CLASS = (System.String)value;
							base.InternalOnPropertyChanged("CLASS", this._assetValuationBaseData.CLASS);
						}
						if (Component.IsEmptyValue(value))
						{
							this._assetValuationBaseData.SetNull("CLASS");
						}
						else
						{
							this._assetValuationBaseData.SetNotNull("CLASS");
						}
					}
					else
					{
						oReturnResult = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				}
				case "COMPKEY":
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((System.Int32)value != this._assetValuationBaseData.COMPKEY)
						{
							this._assetValuationBaseData.SetDirty("COMPKEY");
							this._assetValuationBaseData.COMPKEY = (System.Int32)value;
							base.InternalOnPropertyChanged("COMPKEY", this._assetValuationBaseData.COMPKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							this._assetValuationBaseData.SetNull("COMPKEY");
						}
						else
						{
							this._assetValuationBaseData.SetNotNull("COMPKEY");
						}
					}
					else
					{
						oReturnResult = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				}
				case "COMPTYPE":
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((System.Int32)value != this._assetValuationBaseData.COMPTYPE)
						{
							this._assetValuationBaseData.SetDirty("COMPTYPE");
							this._assetValuationBaseData.COMPTYPE = (System.Int32)value;
							base.InternalOnPropertyChanged("COMPTYPE", this._assetValuationBaseData.COMPTYPE);
						}
						if (Component.IsEmptyValue(value))
						{
							this._assetValuationBaseData.SetNull("COMPTYPE");
						}
						else
						{
							this._assetValuationBaseData.SetNotNull("COMPTYPE");
						}
					}
					else
					{
						oReturnResult = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				}
				case "DISPBGTKEY":
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((System.Int32)value != this._assetValuationBaseData.DISPBGTKEY)
						{
							this._assetValuationBaseData.SetDirty("DISPBGTKEY");
							this._assetValuationBaseData.DISPBGTKEY = (System.Int32)value;
							base.InternalOnPropertyChanged("DISPBGTKEY", this._assetValuationBaseData.DISPBGTKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							this._assetValuationBaseData.SetNull("DISPBGTKEY");
						}
						else
						{
							this._assetValuationBaseData.SetNotNull("DISPBGTKEY");
						}
					}
					else
					{
						oReturnResult = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				}
				case "DISPBGTNO":
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != this._assetValuationBaseData.DISPBGTNO)
						{
							this._assetValuationBaseData.SetDirty("DISPBGTNO");
							this._assetValuationBaseData.DISPBGTNO = (System.String)value;
							base.InternalOnPropertyChanged("DISPBGTNO", this._assetValuationBaseData.DISPBGTNO);
						}
						if (Component.IsEmptyValue(value))
						{
							this._assetValuationBaseData.SetNull("DISPBGTNO");
						}
						else
						{
							this._assetValuationBaseData.SetNotNull("DISPBGTNO");
						}
					}
					else
					{
						oReturnResult = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				}
				default:
				{
					oReturnResult = base.SetDataValue(name, value);
					break;
				}
			}
			return oReturnResult;
		}

		/// <summary>Sets the default values for all the members of this component.</summary>
		public override void SetDefaultValues()
		{
			this._assetValuationBaseData.ACCDEPREC = NullDefault.DecimalDefault;
			this._assetValuationBaseData.ACQDATE = NullDefault.DateTimeDefault;
			this._assetValuationBaseData.ACQTYPE = NullDefault.StringDefault;
			this._assetValuationBaseData.ADDBY = NullDefault.StringDefault;
			this._assetValuationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._assetValuationBaseData.ASSVALKEY = NullDefault.IntDefault;
			this._assetValuationBaseData.BGTKEY = NullDefault.IntDefault;
			this._assetValuationBaseData.BGTKEY2 = NullDefault.IntDefault;
			this._assetValuationBaseData.BGTKEY3 = NullDefault.IntDefault;
			this._assetValuationBaseData.BGTNO = NullDefault.StringDefault;
			this._assetValuationBaseData.BOOKID = NullDefault.StringDefault;
			this._assetValuationBaseData.CAPTLDATE = NullDefault.DateTimeDefault;
			this._assetValuationBaseData.CAPTLEXP = NullDefault.DecimalDefault;
			this._assetValuationBaseData.CATEGORY = NullDefault.StringDefault;
			this._assetValuationBaseData.CLASS = NullDefault.StringDefault;
			this._assetValuationBaseData.COMMENTS = NullDefault.StringDefault;
			this._assetValuationBaseData.COMPKEY = NullDefault.IntDefault;
			this._assetValuationBaseData.COMPTYPE = NullDefault.IntDefault;
			this._assetValuationBaseData.DEPRECRATE = NullDefault.DoubleDefault;
			this._assetValuationBaseData.DEPRECTYPE = NullDefault.ShortDefault;
			this._assetValuationBaseData.DEPRECYTD = NullDefault.DecimalDefault;
			this._assetValuationBaseData.DEPRESIDLF = NullDefault.DoubleDefault;
			this._assetValuationBaseData.DISJOURNALDATE = NullDefault.DateTimeDefault;
			this._assetValuationBaseData.DISPBGTKEY = NullDefault.IntDefault;
			this._assetValuationBaseData.DISPBGTNO = NullDefault.StringDefault;
			this._assetValuationBaseData.DISPDATE = NullDefault.DateTimeDefault;
			this._assetValuationBaseData.DISPDESC = NullDefault.StringDefault;
			this._assetValuationBaseData.DISPVAL = NullDefault.DecimalDefault;
			this._assetValuationBaseData.EXPLIFE = NullDefault.DoubleDefault;
			this._assetValuationBaseData.INITCOST = NullDefault.DecimalDefault;
			this._assetValuationBaseData.INSUREVAL = NullDefault.DecimalDefault;
			this._assetValuationBaseData.ISDISPOSED = "N";
			this._assetValuationBaseData.LINEARFROMFT = 0D;
			this._assetValuationBaseData.LINEARFROMM = 0D;
			this._assetValuationBaseData.LINEARTOFT = 0D;
			this._assetValuationBaseData.LINEARTOM = 0D;
			this._assetValuationBaseData.MAINTEXP = NullDefault.DecimalDefault;
			this._assetValuationBaseData.MODBY = NullDefault.StringDefault;
			this._assetValuationBaseData.MODDTTM = NullDefault.DateTimeDefault;
			this._assetValuationBaseData.PROFITLOSS = NullDefault.DecimalDefault;
			this._assetValuationBaseData.RESIDLIFE = NullDefault.DoubleDefault;
			this._assetValuationBaseData.RESIDVAL = NullDefault.DecimalDefault;
			this._assetValuationBaseData.REVALAMT = NullDefault.DecimalDefault;
			this._assetValuationBaseData.RWATTRKEY = NullDefault.IntDefault;
			this._assetValuationBaseData.RWATTRTYPE = NullDefault.StringDefault;
			this._assetValuationBaseData.TAXVAL = NullDefault.DecimalDefault;
			this._assetValuationBaseData.TOBESOLDDATE = NullDefault.DateTimeDefault;
			this._assetValuationBaseData.TOBESOLDDESC = NullDefault.StringDefault;
			this._assetValuationBaseData.VALDATE = NullDefault.DateTimeDefault;
			this._assetValuationBaseData.WRITEDNVAL = NullDefault.DecimalDefault;
			base.SetDefaultValues();
		}
	}
}
