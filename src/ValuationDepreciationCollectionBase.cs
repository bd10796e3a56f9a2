/*
 * Binds a collection to rows of the ASSDEPRE table, keyed by DEPRECKEY and linked to parent rows
 * through ASSVALRUNKEY and ASSVALKEY. All column values live in one private data object. The typed
 * properties and the name-based GetDataValue and SetDataValue both read and write that object, and
 * UnderlyingDataStore hands out the same instance. Before reading or writing a non-key column, the
 * code calls LoadByKey when CanAutoLoad allows it, so a new value is compared against loaded data.
 * Writes mark the column dirty, set its null flag and raise InternalOnPropertyChanged when the
 * value differs; constructors end with SetDefaultValues.
 */
namespace Welririx.AssetManagement.AssetValuation
{
	#region PreDestroy Using Generation
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Attributes;
	using Welririx.Core.Data;
	using Welririx.Core.BatchManager;
	using System;
	using System.CodeDom.Compiler;
	using System.Resources;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	#endregion
	/// <summary>
	/// Every column member repeats one pattern, so adding a column takes a property, a GetDataValue
	/// case, a SetDataValue case and a SetDefaultValues line.
	/// </summary>
	[ GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0") ]
	public class ValuationDepreciationCollectionBase : ComponentCollection,
																         IValuationDepreciationCollectionBase
	{
		/// <summary>
		/// The single data object holding current column values and their dirty and null flags; it
		/// is created once and never replaced, so every property and UnderlyingDataStore share its
		/// state.
		/// </summary>
		private readonly ValuationDepreciationBase.ValuationDepreciationBaseData _valuationDepreciationBaseData 
				= new ValuationDepreciationBase.ValuationDepreciationBaseData();


		#region constructors
		public ValuationDepreciationCollectionBase() 
		{
			// The table name is assigned before KeyColumns uses it to build the DEPRECKEY
			// reference; the two linkages pair the ASSVALRUNKEY and ASSVALKEY columns with the
			// ASSVALRUN and ASSVALUE tables.
			m_sTableName = "ASSDEPRE";
			this.KeyColumns.Add(new DBRef(m_sTableName,"DEPRECKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("ASSVALRUNKEY", "ASSVALRUNKEY", "ASSVALRUN"));
			this.ParentLinkages.Add(new DBParentLinkage("ASSVALKEY", "ASSVALKEY", "ASSVALUE"));
			// Runs last, so the null defaults are applied after the table, key and linkage setup
			// is in place.
			SetDefaultValues();
		}

		/// <summary>
		/// Repeats the parameterless constructor's table, key and linkage setup after the base
		/// restores from the serialized state; the data object comes from the field initializer,
		/// and SetDefaultValues then resets it.
		/// </summary>
		public ValuationDepreciationCollectionBase(SerializationInfo info, StreamingContext context) : base (info, context) 
		{
			m_sTableName = "ASSDEPRE";
			this.KeyColumns.Add(new DBRef(m_sTableName,"DEPRECKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("ASSVALRUNKEY", "ASSVALRUNKEY", "ASSVALRUN"));
			this.ParentLinkages.Add(new DBParentLinkage("ASSVALKEY", "ASSVALKEY", "ASSVALUE"));
			SetDefaultValues();
		}

		#endregion

		/// <summary>
		/// Returns the item type as a fully qualified name string, which must stay in step with the
		/// ValuationDepreciation type's namespace and name.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.AssetManagement.AssetValuation.ValuationDepreciation";
			}
		}

		/// <summary>
		/// Gets or sets the property that indicates the key to the record in the ASSVALRUN
		/// table to which this record in the ASSDEPRE is related (joined).
		/// </summary>
		public virtual int AssetValuationRun
		{
			get
			{
				// Loads the row first when allowed, so the returned key is stored data rather than
				// the null default that SetDefaultValues left.
				if (CanAutoLoad("ASSVALRUNKEY"))
				{
					LoadByKey();
				}

				return this._valuationDepreciationBaseData.ASSVALRUNKEY;
			}

			set
			{
				// Loading happens before the comparison below, so the change test compares against
				// loaded data rather than the default.
				if (CanAutoLoad("ASSVALRUNKEY"))
				{
					LoadByKey();
				}

				// The change test comes before null handling. Example: stored 12 and assigned 12
				// gives no dirty mark and no event.
				bool changed = false;
				if (this._valuationDepreciationBaseData.ASSVALRUNKEY != value)
				{
					this._valuationDepreciationBaseData.SetDirty("ASSVALRUNKEY");
					changed = true;
				}
				// The null flag is re-evaluated on every assignment, whether or not the value
				// changed.
				if (IsEmptyValue(value))
				{
					this._valuationDepreciationBaseData.SetNull("ASSVALRUNKEY");
					// An empty value is stored as the integer null default, not as the value
					// passed in.
					this._valuationDepreciationBaseData.ASSVALRUNKEY = NullDefault.IntDefault;
				}
				else
				{
					this._valuationDepreciationBaseData.SetNotNull("ASSVALRUNKEY");
					this._valuationDepreciationBaseData.ASSVALRUNKEY = value;
				}

				// The event carries the stored value, which is the null default when the input was
				// empty.
				if (changed)
				{
					InternalOnPropertyChanged("ASSVALRUNKEY", this._valuationDepreciationBaseData.ASSVALRUNKEY);
				}
			}
		}

		/// <summary>
		/// Gets or sets the property that indicates the BudgetKey.
		/// </summary>
		public virtual int BudgetKey
		{
			get
			{
				// Follows the same load, compare, null-flag and notify steps as AssetValuationRun,
				// for the BGTKEY column.
				if (CanAutoLoad("BGTKEY"))
				{
					LoadByKey();
				}

				return this._valuationDepreciationBaseData.BGTKEY;
			}

			set
			{
				if (CanAutoLoad("BGTKEY"))
				{
					LoadByKey();
				}

				bool changed = false;
				if (this._valuationDepreciationBaseData.BGTKEY != value)
				{
					this._valuationDepreciationBaseData.SetDirty("BGTKEY");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					this._valuationDepreciationBaseData.SetNull("BGTKEY");
					this._valuationDepreciationBaseData.BGTKEY = NullDefault.IntDefault;
				}
				else
				{
					this._valuationDepreciationBaseData.SetNotNull("BGTKEY");
					this._valuationDepreciationBaseData.BGTKEY = value;
				}

				if (changed)
				{
					InternalOnPropertyChanged("BGTKEY", this._valuationDepreciationBaseData.BGTKEY);
				}
			}
		}

		/// <summary>
		/// Gets or sets the property that indicates the Budget Number.
		/// </summary>
		public virtual string BudgetNumber
		{
			get
			{
				if (CanAutoLoad("BGTNO"))
				{
					LoadByKey();
				}

				return this._valuationDepreciationBaseData.BGTNO;
			}

			set
			{
				if (CanAutoLoad("BGTNO"))
				{
					LoadByKey();
				}

				bool changed = false;
				// String != compares by value, so assigning an equal string held in a different
				// instance is not a change.
				if (this._valuationDepreciationBaseData.BGTNO != value)
				{
					this._valuationDepreciationBaseData.SetDirty("BGTNO");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					this._valuationDepreciationBaseData.SetNull("BGTNO");
					// Empty input is stored as the string null default.
					this._valuationDepreciationBaseData.BGTNO = NullDefault.StringDefault;
				}
				else
				{
					this._valuationDepreciationBaseData.SetNotNull("BGTNO");
					this._valuationDepreciationBaseData.BGTNO = value;
				}

				if (changed)
				{
					InternalOnPropertyChanged("BGTNO", this._valuationDepreciationBaseData.BGTNO);
				}
			}
		}

		/// <summary>
		/// Gets or sets the property that indicates the row identifier.
		/// </summary>
		/// <remarks> Tag - IINDEX
		/// Key field.
		/// Unique and Progressive row identifier.
		/// Primary key.
		///  </remarks>
		public virtual int DepreciationKey
		{
			get
			{
				// There is no CanAutoLoad check because this is the collection's key column, so
				// reading it never triggers a load.
				return this._valuationDepreciationBaseData.DEPRECKEY;
			}

			set
			{
				bool changed = false;
				bool indexed = false;

				if (this._valuationDepreciationBaseData.DEPRECKEY != value)
				{
					this._valuationDepreciationBaseData.SetDirty("DEPRECKEY");
					indexed = true;
					// A new key clears IsValid and IsLoaded, so the data held for the previous key
					// is no longer treated as loaded.
					this.IsValid = false;
					this.IsLoaded = false;
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					this._valuationDepreciationBaseData.SetNull("DEPRECKEY");
					this._valuationDepreciationBaseData.DEPRECKEY = NullDefault.IntDefault;
				}
				else
				{
					this._valuationDepreciationBaseData.SetNotNull("DEPRECKEY");
					this._valuationDepreciationBaseData.DEPRECKEY = value;
				}

				// Since indexed and changed are set together, NotifyParent and the
				// property-changed event fire under the same condition, with the parent notified
				// first.
				if (changed)
				{
					NotifyParent();
				}
				if (indexed)
				{
					InternalOnPropertyChanged("DEPRECKEY", this._valuationDepreciationBaseData.DEPRECKEY);
				}
			}
		}

		/// <summary>
		/// Gets or sets the property that indicates the row number of the 
		/// original RECALIBRATION record.
		/// </summary>
		/// <remarks> Tag - RECLDEPKEY
		/// optional field.
		/// 1 to many relationship.
		/// This is the unique and progressive row identifier number belonging to
		/// the original recalibration record.
		///  </remarks>
		public virtual int OriginalDepreciation
		{
			get
			{
				// Follows the same load, compare, null-flag and notify steps for RECLDEPKEY.
				if (CanAutoLoad("RECLDEPKEY"))
				{
					LoadByKey();
				}

				return this._valuationDepreciationBaseData.RECLDEPKEY;
			}

			set
			{
				if (CanAutoLoad("RECLDEPKEY"))
				{
					LoadByKey();
				}

				bool changed = false;
				if (this._valuationDepreciationBaseData.RECLDEPKEY != value)
				{
					this._valuationDepreciationBaseData.SetDirty("RECLDEPKEY");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					this._valuationDepreciationBaseData.SetNull("RECLDEPKEY");
					this._valuationDepreciationBaseData.RECLDEPKEY = NullDefault.IntDefault;
				}
				else
				{
					this._valuationDepreciationBaseData.SetNotNull("RECLDEPKEY");
					this._valuationDepreciationBaseData.RECLDEPKEY = value;
				}

				if (changed)
				{
					InternalOnPropertyChanged("RECLDEPKEY", this._valuationDepreciationBaseData.RECLDEPKEY);
				}
			}
		}

		/// <summary>
		/// Gets or sets the property that holds the Asset Valuation key.
		/// </summary>
		public virtual int Valuation
		{
			get
			{
				// Backs ASSVALKEY, one of the two parent-link columns set up in the constructors.
				if (CanAutoLoad("ASSVALKEY"))
				{
					LoadByKey();
				}

				return this._valuationDepreciationBaseData.ASSVALKEY;
			}

			set
			{
				if (CanAutoLoad("ASSVALKEY"))
				{
					LoadByKey();
				}

				bool changed = false;
				if (this._valuationDepreciationBaseData.ASSVALKEY != value)
				{
					this._valuationDepreciationBaseData.SetDirty("ASSVALKEY");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					this._valuationDepreciationBaseData.SetNull("ASSVALKEY");
					this._valuationDepreciationBaseData.ASSVALKEY = NullDefault.IntDefault;
				}
				else
				{
					this._valuationDepreciationBaseData.SetNotNull("ASSVALKEY");
					this._valuationDepreciationBaseData.ASSVALKEY = value;
				}

				if (changed)
				{
					InternalOnPropertyChanged("ASSVALKEY", this._valuationDepreciationBaseData.ASSVALKEY);
				}
			}
		}

		#region Things that build framework needs

		/// <summary>
		/// A fixed license area name for this component.
		/// </summary>
		public override string SystemLicense
		{
			get { return "Asset Valuation"; }
		}

		/// <summary>
		/// Exposed to client for performance purposes
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.VisibleToClient)]
		public override IComponentData UnderlyingDataStore
		{
			// Returns the field itself, not a copy, so callers share live state with the typed
			// properties.
			get
			{
				return this._valuationDepreciationBaseData;
			}
		}

		/// <summary>
		/// Gets the named data value.
		/// </summary>
		/// <param name="name">The name of the item</param>
		/// <returns>The value of the item.</returns>
		public override object GetDataValue(string name)
		{
			object obj = null; 
			// Names are matched by upper-casing, so "bgtno" reaches the BGTNO case; a null name
			// throws on ToUpper before any case is tried.
			switch (name.ToUpper())
			{
				case "ASSVALKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					obj = this._valuationDepreciationBaseData.ASSVALKEY;
					break;
				case "ASSVALRUNKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					obj = this._valuationDepreciationBaseData.ASSVALRUNKEY;
					break;
				case "BGTKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					obj = this._valuationDepreciationBaseData.BGTKEY;
					break;
				case "BGTNO":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					obj = this._valuationDepreciationBaseData.BGTNO;
					break;
				// DEPRECKEY is returned without a load, matching the DepreciationKey getter.
				case "DEPRECKEY":
					obj = this._valuationDepreciationBaseData.DEPRECKEY;
					break;
				case "RECLDEPKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					obj = this._valuationDepreciationBaseData.RECLDEPKEY;
					break;
				// Names without a case here, including columns such as ACCDEPREC that
				// SetDefaultValues resets, go to base.GetDataValue.
				default:
					obj = base.GetDataValue(name);
					break;
			}
			return obj;
		}

		/// <summary>
		/// Gets the schema table.
		/// </summary>
		/// <param name="oTable">The schema table.</param>
		/// <returns>The result of the operation.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			// Delegates to the item type, so the collection and its items get their schema from
			// the same call.
			return ValuationDepreciationBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Gets the schema table.
		/// </summary>
		/// <returns>The result of the operation.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ValuationDepreciationBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Sets the data value.
		/// </summary>
		/// <param name="name">The name of the item.</param>
		/// <param name="value">The value of the item.</param>
		/// <returns>The result of the operation.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result myResult = Result.Success;
			// Each case tests the runtime type exactly: a boxed long or a null value fails the
			// test and returns an error Result without touching the data. Example:
			// SetDataValue("BGTKEY", 5L) returns an error.
			switch (name.ToUpper())
			{
				case "ASSVALKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						// Unlike the property setter, this stores the raw value even when it is
						// empty. The order is dirty mark, assignment, event, then null flag, so
						// listeners run before the flag is updated.
						if ((int) value != this._valuationDepreciationBaseData.ASSVALKEY)
						{
							this._valuationDepreciationBaseData.SetDirty("ASSVALKEY");
							this._valuationDepreciationBaseData.ASSVALKEY = (int) value;
							InternalOnPropertyChanged("ASSVALKEY", this._valuationDepreciationBaseData.ASSVALKEY);
						}
						// The null flag is set here whether or not the value changed.
						if (IsEmptyValue(value))
						{
							this._valuationDepreciationBaseData.SetNull("ASSVALKEY");
						}
						else
						{
							this._valuationDepreciationBaseData.SetNotNull("ASSVALKEY");
						}
					}
					else
					{
						// The message is filled with the column name, the expected type name and
						// the value text; Convert.ToString gives an empty string for a null value.
						myResult = new Result(28011, ResultSeverity.Error, 
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
			case "ASSVALRUNKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int) value != this._valuationDepreciationBaseData.ASSVALRUNKEY)
						{
							this._valuationDepreciationBaseData.SetDirty("ASSVALRUNKEY");
							this._valuationDepreciationBaseData.ASSVALRUNKEY = (int) value;
							InternalOnPropertyChanged("ASSVALRUNKEY", this._valuationDepreciationBaseData.ASSVALRUNKEY);
						}
						if (IsEmptyValue(value))
						{
							this._valuationDepreciationBaseData.SetNull("ASSVALRUNKEY");
						}
						else
						{
							this._valuationDepreciationBaseData.SetNotNull("ASSVALRUNKEY");
						}
					}
					else
					{
						myResult = new Result(28011, ResultSeverity.Error, 
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "BGTKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int) value != this._valuationDepreciationBaseData.BGTKEY)
						{
							this._valuationDepreciationBaseData.SetDirty("BGTKEY");
							this._valuationDepreciationBaseData.BGTKEY = (int) value;
							InternalOnPropertyChanged("BGTKEY", this._valuationDepreciationBaseData.BGTKEY);
						}
						if (IsEmptyValue(value))
						{
							this._valuationDepreciationBaseData.SetNull("BGTKEY");
						}
						else
						{
							this._valuationDepreciationBaseData.SetNotNull("BGTKEY");
						}
					}
					else
					{
						myResult = new Result(28011, ResultSeverity.Error, 
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "BGTNO":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					// BGTNO accepts only a string, so a null value falls to the error branch and
					// cannot be stored through this path.
					if (value is string)
					{
						if ((string) value != this._valuationDepreciationBaseData.BGTNO)
						{
							this._valuationDepreciationBaseData.SetDirty("BGTNO");
							this._valuationDepreciationBaseData.BGTNO = (string) value;
							InternalOnPropertyChanged("BGTNO", this._valuationDepreciationBaseData.BGTNO);
						}
						if (IsEmptyValue(value))
						{
							this._valuationDepreciationBaseData.SetNull("BGTNO");
						}
						else
						{
							this._valuationDepreciationBaseData.SetNotNull("BGTNO");
						}
					}
					else
					{
						myResult = new Result(28011, ResultSeverity.Error, 
							LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				// The key case skips autoload; a change clears IsValid and IsLoaded and calls
				// NotifyParent before the event, as the DepreciationKey setter does.
				case "DEPRECKEY":
					if (value is int)
					{
						if ((int) value != this._valuationDepreciationBaseData.DEPRECKEY)
						{
							this._valuationDepreciationBaseData.SetDirty("DEPRECKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							this._valuationDepreciationBaseData.DEPRECKEY = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("DEPRECKEY", this._valuationDepreciationBaseData.DEPRECKEY);
						}
						if (IsEmptyValue(value))
						{
							this._valuationDepreciationBaseData.SetNull("DEPRECKEY");
						}
						else
						{
							this._valuationDepreciationBaseData.SetNotNull("DEPRECKEY");
						}
					}
					else
					{
						myResult = new Result(28011, ResultSeverity.Error, 
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "RECLDEPKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int) value != this._valuationDepreciationBaseData.RECLDEPKEY)
						{
							this._valuationDepreciationBaseData.SetDirty("RECLDEPKEY");
							this._valuationDepreciationBaseData.RECLDEPKEY = (int) value;
							InternalOnPropertyChanged("RECLDEPKEY", this._valuationDepreciationBaseData.RECLDEPKEY);
						}
						if (IsEmptyValue(value))
						{
							this._valuationDepreciationBaseData.SetNull("RECLDEPKEY");
						}
						else
						{
							this._valuationDepreciationBaseData.SetNotNull("RECLDEPKEY");
						}
					}
					else
					{
						myResult = new Result(28011, ResultSeverity.Error, 
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				default:
					// Names without a case here are passed to base.SetDataValue, and its Result is
					// returned unchanged.
					myResult = base.SetDataValue(name, value);
					break;
			}
			// The result is Success unless a type check failed or the base returned something
			// else.
			return myResult;
		}

		#endregion
		/// <summary>
		/// Sets the default values for the items in this collection.
		/// </summary>
		public override void SetDefaultValues()
		{
			// Resets every column of the data object to its type's null default, including columns
			// with no property or case in this class.
			this._valuationDepreciationBaseData.ACCDEPREC = NullDefault.DecimalDefault;
			this._valuationDepreciationBaseData.ACQDATE = NullDefault.DateTimeDefault;
			this._valuationDepreciationBaseData.ADDBY = NullDefault.StringDefault;
			this._valuationDepreciationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._valuationDepreciationBaseData.ASSVALKEY = NullDefault.IntDefault;
			this._valuationDepreciationBaseData.ASSVALRUNKEY = NullDefault.IntDefault;
			this._valuationDepreciationBaseData.BGTKEY = NullDefault.IntDefault;
			this._valuationDepreciationBaseData.BGTNO = NullDefault.StringDefault;
			this._valuationDepreciationBaseData.CAPTLEXP = NullDefault.DecimalDefault;
			this._valuationDepreciationBaseData.DEPRECAMT = NullDefault.DecimalDefault;
			this._valuationDepreciationBaseData.DEPRECDATE = NullDefault.DateTimeDefault;
			this._valuationDepreciationBaseData.DEPRECKEY = NullDefault.IntDefault;
			this._valuationDepreciationBaseData.DEPRECPERD = NullDefault.DoubleDefault;
			this._valuationDepreciationBaseData.DEPRECRATE = NullDefault.DoubleDefault;
			this._valuationDepreciationBaseData.DEPRECTYPE = NullDefault.ShortDefault;
			this._valuationDepreciationBaseData.DEPRECYTD = NullDefault.DecimalDefault;
			this._valuationDepreciationBaseData.DISPSLFLAG = NullDefault.StringDefault;
			this._valuationDepreciationBaseData.EFFECTIVEDTTM = NullDefault.DateTimeDefault;
			this._valuationDepreciationBaseData.EXPLIFE = NullDefault.DoubleDefault;
			this._valuationDepreciationBaseData.JOURNALDATE = NullDefault.DateTimeDefault;
			this._valuationDepreciationBaseData.MODBY = NullDefault.StringDefault;
			this._valuationDepreciationBaseData.MODDTTM = NullDefault.DateTimeDefault;
			this._valuationDepreciationBaseData.RECLDEPKEY = NullDefault.IntDefault;
			this._valuationDepreciationBaseData.RECLNO = NullDefault.ShortDefault;
			this._valuationDepreciationBaseData.RESIDLIFE = NullDefault.DoubleDefault;
			this._valuationDepreciationBaseData.RESIDVAL = NullDefault.DecimalDefault;
			this._valuationDepreciationBaseData.REVALFINALCOST = NullDefault.DecimalDefault;
			this._valuationDepreciationBaseData.REVALFLAG = NullDefault.StringDefault;
			this._valuationDepreciationBaseData.TOBESOLDFLAG = NullDefault.StringDefault;
			this._valuationDepreciationBaseData.WRITEDNVAL = NullDefault.DecimalDefault;
			// The base defaults run last, after all of this class's fields have been reset.
			base.SetDefaultValues();
		}
	}
}
