/*
 * Supplies the remaining properties of an asset valuation record and two validation overrides.
 * Every scalar property follows one pattern: it may first load the record through LoadByKey when
 * CanAutoLoad allows it for that field, marks the field dirty when the incoming value differs,
 * stores either a NullDefault with a null flag or the value with a not-null flag, and raises a
 * change notification last. The two collection properties get their child through GetChild and, in
 * one result case, link it to this record's ASSVALKEY. CheckAllRequired and
 * CheckChildrenInDatabase add their own errors to the base results, so everything found is
 * reported together.
 */
using System;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.AssetManagement;
using Welririx.AssetManagement.AssetValuation;
using Welririx.Resources;
namespace Welririx.AssetManagement.AssetValuation
{
	#region Wrappers

	#endregion

	/// <summary>
	/// This component represents a AssetValuation record.
	/// This class should be inherited by a concrete implementation 
	/// and not not be used directly.
	/// The concrete implementation can override method defined
	/// in this class to modify the default behaviour.
	/// </summary>
	public abstract partial class AssetValuationBase : Component, IAssetValuationBase
	{
		#region Public Properties

		#region RoadwayAttributeType 
		/// <summary>
		/// Property which represents the value of the data field
		/// RWATTRTYPE which is the roadway attribute type.
		/// </summary>
		public virtual string RoadwayAttributeType
		{
			get
			{
				#region Contracts
				
				#endregion Contracts

				// The read can trigger a full record load, so a getter may touch the data store
				// before it returns the field.
				if (CanAutoLoad("RWATTRTYPE"))
				{
					LoadByKey();
				}
				return this._assetValuationBaseData.RWATTRTYPE;
			}
			set
			{
				#region Contracts
				
				#endregion Contracts

				// The load runs before the comparison below, so the new value is compared with the
				// loaded value and not with the unloaded one.
				if (CanAutoLoad("RWATTRTYPE"))
				{
					LoadByKey();
				}
				bool changed = false;
				// C# compares strings by value here, so assigning an equal string marks nothing
				// dirty and raises no notification, although the null flag is still set again
				// below.
				if (this._assetValuationBaseData.RWATTRTYPE != value)
				{
					this._assetValuationBaseData.SetDirty("RWATTRTYPE");
					changed = true;
				}
				// The dirty check above uses the raw incoming value, and only then is an empty
				// value swapped for NullDefault.StringDefault, so dirtiness reflects what the
				// caller passed.
				if (IsEmptyValue(value))
				{
					this._assetValuationBaseData.SetNull("RWATTRTYPE");
					this._assetValuationBaseData.RWATTRTYPE = NullDefault.StringDefault;
				}
				else
				{
					this._assetValuationBaseData.SetNotNull("RWATTRTYPE");
					this._assetValuationBaseData.RWATTRTYPE = value;
				}
				if (changed)
				{
					// The notification fires after the store and passes the value that was
					// actually stored, which for an empty input is the default rather than the
					// caller's value.
					this.InternalOnPropertyChanged("RWATTRTYPE", this._assetValuationBaseData.RWATTRTYPE);
				}
			}
		}
		#endregion
		#region TaxValuation 
		/// <summary>
		/// Property which represents the value of the data field
		/// TAXVAL which is the tax valuation.
		/// </summary>
		public virtual decimal TaxValuation
		{
			get
			{
				#region Contracts
				
				#endregion Contracts

				if (CanAutoLoad("TAXVAL"))
				{
					LoadByKey();
				}
				return this._assetValuationBaseData.TAXVAL;
			}
			set
			{
				#region Contracts
				
				#endregion Contracts

				if (CanAutoLoad("TAXVAL"))
				{
					LoadByKey();
				}
				bool changed = false;
				// This compares the unrounded value with the stored rounded one, so setting
				// 5.00001 over a stored 5.0000 marks the field dirty and notifies, even though
				// 5.0000 is stored again.
				if (this._assetValuationBaseData.TAXVAL != value)
				{
					this._assetValuationBaseData.SetDirty("TAXVAL");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					this._assetValuationBaseData.SetNull("TAXVAL");
					this._assetValuationBaseData.TAXVAL = NullDefault.DecimalDefault;
				}
				else
				{
					this._assetValuationBaseData.SetNotNull("TAXVAL");
					// Decimal Math.Round with two arguments uses banker's rounding to four places:
					// 12.34567 becomes 12.3457, and 1.23445 becomes 1.2344 because the tie goes to
					// the even digit.
					this._assetValuationBaseData.TAXVAL = System.Math.Round(value, 4);
				}
				if (changed)
				{
					this.InternalOnPropertyChanged("TAXVAL", this._assetValuationBaseData.TAXVAL);
				}
			}
		}
		#endregion
		#region ToBeSoldDate 
		/// <summary>
		/// Property which represents the value of the data field
		/// TOBESOLDDATE which is the date to be sold.
		/// </summary>
		public virtual DateTime ToBeSoldDate
		{
			get
			{
				#region Contracts
				
				#endregion Contracts

				if (CanAutoLoad("TOBESOLDDATE"))
				{
					LoadByKey();
				}
				return this._assetValuationBaseData.TOBESOLDDATE;
			}
			set
			{
				#region Contracts
				
				#endregion Contracts

				if (CanAutoLoad("TOBESOLDDATE"))
				{
					LoadByKey();
				}
				bool changed = false;
				// DateTime equality compares ticks, so a value that differs only by a fraction of
				// a second still counts as a change.
				if (this._assetValuationBaseData.TOBESOLDDATE != value)
				{
					this._assetValuationBaseData.SetDirty("TOBESOLDDATE");
					changed = true;
				}
				// Whether a DateTime counts as empty is decided by IsEmptyValue; when it does, the
				// stored date becomes NullDefault.DateTimeDefault and the field is flagged null.
				if (IsEmptyValue(value))
				{
					this._assetValuationBaseData.SetNull("TOBESOLDDATE");
					this._assetValuationBaseData.TOBESOLDDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					this._assetValuationBaseData.SetNotNull("TOBESOLDDATE");
					this._assetValuationBaseData.TOBESOLDDATE = value;
				}
				if (changed)
				{
					this.InternalOnPropertyChanged("TOBESOLDDATE", this._assetValuationBaseData.TOBESOLDDATE);
				}
			}
		}
		#endregion
		#region ToBeSoldDescription 
		/// <summary>
		/// Property which represents the value of the data field
		/// TOBESOLDDESC which is the to be sold descrition.
		/// </summary>
		public virtual string ToBeSoldDescription
		{
			get
			{
				#region Contracts
				
				#endregion Contracts

				if (CanAutoLoad("TOBESOLDDESC"))
				{
					LoadByKey();
				}
				return this._assetValuationBaseData.TOBESOLDDESC;
			}
			set
			{
				#region Contracts
				
				#endregion Contracts

				if (CanAutoLoad("TOBESOLDDESC"))
				{
					LoadByKey();
				}
				bool changed = false;
				// Works the same way as RoadwayAttributeType: value comparison, then null
				// handling, then notification with the stored string.
				if (this._assetValuationBaseData.TOBESOLDDESC != value)
				{
					this._assetValuationBaseData.SetDirty("TOBESOLDDESC");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					this._assetValuationBaseData.SetNull("TOBESOLDDESC");
					this._assetValuationBaseData.TOBESOLDDESC = NullDefault.StringDefault;
				}
				else
				{
					this._assetValuationBaseData.SetNotNull("TOBESOLDDESC");
					this._assetValuationBaseData.TOBESOLDDESC = value;
				}
				if (changed)
				{
					this.InternalOnPropertyChanged("TOBESOLDDESC", this._assetValuationBaseData.TOBESOLDDESC);
				}
			}
		}
		#endregion
		#region ValuationDate 
		/// <summary>
		/// Property which represents the value of the data field
		/// VALDATE which is the effective date of this valuation record.
		/// </summary>
		public virtual DateTime ValuationDate
		{
			get
			{
				#region Contracts
				
				#endregion Contracts

				if (CanAutoLoad("VALDATE"))
				{
					LoadByKey();
				}
				return this._assetValuationBaseData.VALDATE;
			}
			set
			{
				#region Contracts
				
				#endregion Contracts

				if (CanAutoLoad("VALDATE"))
				{
					LoadByKey();
				}
				bool changed = false;
				// Like the other dates, the change test happens before the empty check, so the
				// dirty flag and notification depend on the raw value passed in.
				if (this._assetValuationBaseData.VALDATE != value)
				{
					this._assetValuationBaseData.SetDirty("VALDATE");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					this._assetValuationBaseData.SetNull("VALDATE");
					this._assetValuationBaseData.VALDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					this._assetValuationBaseData.SetNotNull("VALDATE");
					this._assetValuationBaseData.VALDATE = value;
				}
				if (changed)
				{
					this.InternalOnPropertyChanged("VALDATE", this._assetValuationBaseData.VALDATE);
				}
			}
		}
		#endregion
		#region ValuationDepreciations 
		/// <summary>
		/// Property which represents a IValuationDepreciationCollection which
		/// are the ValuationDepreciation records for this valuation.
		/// </summary>
		public virtual IValuationDepreciationCollection ValuationDepreciations
		{
			get
			{
				#region Contracts
				
				#endregion Contracts

				IComponent _child;

				// GetChild is given the full type name of the collection and the property name,
				// and it hands the child back through the out parameter with a Result whose first
				// entry is examined next.
				Result _result = GetChild("Welririx.AssetManagement.AssetValuation.ValuationDepreciationCollection", "ValuationDepreciations", out _child);

				// Only when that first entry has code 30 does the collection get this record's key
				// through its base interface; in every other case the child comes back without its
				// Valuation being set here.
				if ((_result[0].Code == 30))
				{
					((IValuationDepreciationCollectionBase)((IValuationDepreciationCollection)(_child))).Valuation = this._assetValuationBaseData.ASSVALKEY;
				}

				#region Preconditions
				#endregion Preconditions
				
				// The child is cast and returned as it is, with no null check in this getter.
				return (IValuationDepreciationCollection)_child;
			}
		}
		#endregion
		#region ValuationKey 
		/// <summary>
		/// Property which represents the value of the primary key field
		/// ASSVALKEY which is the identifier for this valuation.
		/// </summary>
		public virtual int ValuationKey
		{
			get
			{
				#region Contracts
				
				#endregion Contracts

				// The key getter never auto-loads, unlike the other fields, because the key is
				// what identifies the record to load.
				return this._assetValuationBaseData.ASSVALKEY;
			}
			set
			{
				#region Contracts

				#endregion Contracts

				// wasDirty and changed are set in the same branch, so both are true or both are
				// false.
				bool wasDirty = false;
				bool changed = false;
				if (this._assetValuationBaseData.ASSVALKEY != value)
				{
					this._assetValuationBaseData.SetDirty("ASSVALKEY");
					changed = true;
					//Invalidate the cached state of the component since the primary key has changed.
					IsValid = false;
					IsLoaded = false;
					wasDirty = true;
				}
				// The null and value handling below runs even when the key did not change, so its
				// flags are set on every assignment.
				if (IsEmptyValue(value))
				{
					this._assetValuationBaseData.SetNull("ASSVALKEY");
					this._assetValuationBaseData.ASSVALKEY = NullDefault.IntDefault;
				}
				else
				{
					this._assetValuationBaseData.SetNotNull("ASSVALKEY");
					this._assetValuationBaseData.ASSVALKEY = value;
				}
				// NotifyParent runs after the new key, or its NullDefault.IntDefault, has been
				// stored, so the parent sees the updated value, and it runs before the property
				// change notification.
				if (wasDirty)
				{
					this.NotifyParent();
				}
				if (changed)
				{
					this.InternalOnPropertyChanged("ASSVALKEY", this._assetValuationBaseData.ASSVALKEY);
				}
			}
		}
		#endregion
		#region ValuationRevenues 
		/// <summary>
		/// Property which represents a IValuationRevenueCollection which
		/// are the valuation revenue records for this valuation.
		/// </summary>
		public virtual IValuationRevenueCollection ValuationRevenues
		{
			get
			{
				#region Contracts
				
				#endregion Contracts

				IComponent _child;

				// Works like ValuationDepreciations, using the revenue collection type and
				// property name.
				Result _result = GetChild("Welririx.AssetManagement.AssetValuation.ValuationRevenueCollection", "ValuationRevenues", out _child);

				// As with depreciations, only the code 30 case writes ASSVALKEY into the
				// collection's Valuation.
				if ((_result[0].Code == 30))
				{
					((IValuationRevenueCollectionBase)((IValuationRevenueCollection)(_child))).Valuation = this._assetValuationBaseData.ASSVALKEY;
				}

				#region Preconditions
				#endregion Preconditions
				
				// The collection is returned even when it was not linked above.
				return (IValuationRevenueCollection)_child;
			}
		}
		#endregion
		#region WrittenDownValue 
		/// <summary>
		/// Property which represents the value of the data field
		/// WRITEDNVAL which is the written down value.
		/// </summary>
		public virtual decimal WrittenDownValue
		{
			get
			{
				#region Contracts
				
				#endregion Contracts

				if (CanAutoLoad("WRITEDNVAL"))
				{
					LoadByKey();
				}
				// Reads return the stored rounded value, so a caller who set 100.123456 reads back
				// 100.1235.
				return this._assetValuationBaseData.WRITEDNVAL;
			}
			set
			{
				#region Contracts
				
				#endregion Contracts

				if (CanAutoLoad("WRITEDNVAL"))
				{
					LoadByKey();
				}
				bool changed = false;
				if (this._assetValuationBaseData.WRITEDNVAL != value)
				{
					this._assetValuationBaseData.SetDirty("WRITEDNVAL");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					this._assetValuationBaseData.SetNull("WRITEDNVAL");
					this._assetValuationBaseData.WRITEDNVAL = NullDefault.DecimalDefault;
				}
				else
				{
					this._assetValuationBaseData.SetNotNull("WRITEDNVAL");
					// Rounds to four places with the same to-even rule as TaxValuation; the dirty
					// check above has already compared the unrounded value.
					this._assetValuationBaseData.WRITEDNVAL = System.Math.Round(value, 4);
				}
				if (changed)
				{
					this.InternalOnPropertyChanged("WRITEDNVAL", this._assetValuationBaseData.WRITEDNVAL);
				}
			}
		}
		#endregion
		#region SystemLicense 
		public override string SystemLicense
		{
			get
			{
				#region Contracts
				
				#endregion Contracts

				// A fixed string for every instance of this type, with no data access.
				return "Asset Valuation";
			}
		}
		#endregion
		#region UnderlyingDataStore 
		/// <summary>
		/// Gets the IDataStore object from this IComponent
		/// implementation which represents the underlying
		/// data the component represents. This method
		/// is primarily used for data binding and
		/// should not be used by casual users of the API.
		/// </summary>
	    [ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				// Returns the backing data object directly and does not call LoadByKey first, so
				// its fields may not be loaded yet.
				return  _assetValuationBaseData;
			}
		}
		#endregion

		#endregion

		#region Protected Methods

		/// <summary>
		/// Adds the key requirement to the base required-field checks and returns one combined
		/// result.
		/// </summary>
		protected override Result CheckAllRequired()
		{
			#region Preconditions
			#endregion Preconditions

			Result result = Result.Success;
			Result checkResult = Result.Success;

			// The base result is the starting point, so errors from the base check are kept and
			// the key error is appended after them.
			result = base.CheckAllRequired();
			// A null ASSVALKEY fails the check in every process state except DeleteProcess, so a
			// record can be deleted without a key but cannot be saved without one.
			if(IsNull("ASSVALKEY")&&(ComponentStatus != ComponentProcessStatus.DeleteProcess))
			{
				// The localized message is built from the Component_ErrorRequired string filled
				// with the property name and the component name.
				result = result.Add(new Result(2827001, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{"ValuationKey","AssetValuation"})));
			}

			#region Postconditions 
			#endregion Postconditions

			return result;
		}

		/// <summary>
		/// Checks each related reference in a fixed order and collects every failure into one
		/// result, so all bad references are reported together.
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			#region Preconditions
			#endregion Preconditions

			Result result = Result.Success;
			Result checkResult = Result.Success;

			// The base result comes first, and every failure found below is appended to it.
			result = base.CheckChildrenInDatabase();
				// A null reference is skipped entirely, so an unset relation is never reported
				// here; each block below follows the same three-way pattern.
				if (this.AcquisitionType != null)
				{
					// The referenced component checks whether it exists in the database, and the
					// outcome decides which of the three branches runs.
					checkResult = ((IComponent)(this.AcquisitionType)).CheckInDatabase();
					if (!checkResult.IsSuccess)
					{
						result = result.Add(new Result(2827000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"AcquisitionType"})));
						// The reference's own error code goes in first, then the child's detailed
						// result, so callers see both the summary and the cause.
						result = result.Add(checkResult);
					}
					else if (IsDirty("ACQTYPE") && !((IComponent)(this.AcquisitionType)).IsEffective && ((IReadOnlyComponent)(this.AcquisitionType)).IsLoaded)
					{
						// The not-effective error is raised only when this record's field is dirty
						// and the referenced component has loaded, so an unchanged reference to a
						// record that is no longer effective passes this check.
						result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"AcquisitionType"})));
					}
					else
					{
						// This assigns the property to itself, which runs its setter with the
						// value it already holds.
						this.AcquisitionType = this.AcquisitionType;
					}
				}
				if (this.Asset != null)
				{
					checkResult = ((IComponent)(this.Asset)).CheckInDatabase();
					if (!checkResult.IsSuccess)
					{
						// Each reference has its own invalid-record code, while the not-effective
						// error uses the shared code 2029 for every reference.
						result = result.Add(new Result(2827007, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Asset"})));
						result = result.Add(checkResult);
					}
					else if (IsDirty("COMPKEY") && !((IComponent)(this.Asset)).IsEffective && ((IReadOnlyComponent)(this.Asset)).IsLoaded)
					{
						result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"Asset"})));
					}
					else
					{
						this.Asset = this.Asset;
					}
				}
				if (this.AssetType != null)
				{
					// The type reference is checked by the same steps, and its dirty test uses the
					// COMPTYPE field.
					checkResult = ((IComponent)(this.AssetType)).CheckInDatabase();
					if (!checkResult.IsSuccess)
					{
						result = result.Add(new Result(2827009, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"AssetType"})));
						result = result.Add(checkResult);
					}
					else if (IsDirty("COMPTYPE") && !((IComponent)(this.AssetType)).IsEffective && ((IReadOnlyComponent)(this.AssetType)).IsLoaded)
					{
						result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"AssetType"})));
					}
					else
					{
						this.AssetType = this.AssetType;
					}
				}
				if (this.BookID != null)
				{
					// For BookID the dirty test uses the BOOKID field.
					checkResult = ((IComponent)(this.BookID)).CheckInDatabase();
					if (!checkResult.IsSuccess)
					{
						result = result.Add(new Result(2827005, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"BookID"})));
						result = result.Add(checkResult);
					}
					else if (IsDirty("BOOKID") && !((IComponent)(this.BookID)).IsEffective && ((IReadOnlyComponent)(this.BookID)).IsLoaded)
					{
						result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"BookID"})));
					}
					else
					{
						this.BookID = this.BookID;
					}
				}
				if (this.BudgetKey != null)
				{
					// BudgetKey, BudgetKey2 and BudgetKey3 are checked one after another, each
					// against its own field (BGTKEY, BGTKEY2, BGTKEY3), so a failure in one does
					// not stop the later checks.
					checkResult = ((IComponent)(this.BudgetKey)).CheckInDatabase();
					if (!checkResult.IsSuccess)
					{
						result = result.Add(new Result(2827002, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"BudgetKey"})));
						result = result.Add(checkResult);
					}
					else if (IsDirty("BGTKEY") && !((IComponent)(this.BudgetKey)).IsEffective && ((IReadOnlyComponent)(this.BudgetKey)).IsLoaded)
					{
						result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"BudgetKey"})));
					}
					else
					{
						this.BudgetKey = this.BudgetKey;
					}
				}
				if (this.BudgetKey2 != null)
				{
					checkResult = ((IComponent)(this.BudgetKey2)).CheckInDatabase();
					if (!checkResult.IsSuccess)
					{
						// The error code is written out literally and is passed straight into the
						// Result constructor.
						result = result.Add(new Result(323312463794137, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"BudgetKey2"})));
						result = result.Add(checkResult);
					}
					else if (IsDirty("BGTKEY2") && !((IComponent)(this.BudgetKey2)).IsEffective && ((IReadOnlyComponent)(this.BudgetKey2)).IsLoaded)
					{
						result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"BudgetKey2"})));
					}
					else
					{
						this.BudgetKey2 = this.BudgetKey2;
					}
				}
				if (this.BudgetKey3 != null)
				{
					checkResult = ((IComponent)(this.BudgetKey3)).CheckInDatabase();
					if (!checkResult.IsSuccess)
					{
						result = result.Add(new Result(323312463794138, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"BudgetKey3"})));
						result = result.Add(checkResult);
					}
					else if (IsDirty("BGTKEY3") && !((IComponent)(this.BudgetKey3)).IsEffective && ((IReadOnlyComponent)(this.BudgetKey3)).IsLoaded)
					{
						result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"BudgetKey3"})));
					}
					else
					{
						this.BudgetKey3 = this.BudgetKey3;
					}
				}
				if (this.BudgetNumber != null)
				{
					// The dirty test uses BGTNO, so a budget number that is set but unchanged is
					// not tested for effectiveness.
					checkResult = ((IComponent)(this.BudgetNumber)).CheckInDatabase();
					if (!checkResult.IsSuccess)
					{
						result = result.Add(new Result(2827003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"BudgetNumber"})));
						result = result.Add(checkResult);
					}
					else if (IsDirty("BGTNO") && !((IComponent)(this.BudgetNumber)).IsEffective && ((IReadOnlyComponent)(this.BudgetNumber)).IsLoaded)
					{
						result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"BudgetNumber"})));
					}
					else
					{
						this.BudgetNumber = this.BudgetNumber;
					}
				}
				if (this.Category != null)
				{
					// Category and Class follow the same pattern, with dirty tests on CATEGORY and
					// CLASS.
					checkResult = ((IComponent)(this.Category)).CheckInDatabase();
					if (!checkResult.IsSuccess)
					{
						result = result.Add(new Result(323312463794140, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Category"})));
						result = result.Add(checkResult);
					}
					else if (IsDirty("CATEGORY") && !((IComponent)(this.Category)).IsEffective && ((IReadOnlyComponent)(this.Category)).IsLoaded)
					{
						result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"Category"})));
					}
					else
					{
						this.Category = this.Category;
					}
				}
				if (this.Class != null)
				{
					checkResult = ((IComponent)(this.Class)).CheckInDatabase();
					if (!checkResult.IsSuccess)
					{
						result = result.Add(new Result(323312463794141, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Class"})));
						result = result.Add(checkResult);
					}
					else if (IsDirty("CLASS") && !((IComponent)(this.Class)).IsEffective && ((IReadOnlyComponent)(this.Class)).IsLoaded)
					{
						result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"Class"})));
					}
					else
					{
						this.Class = this.Class;
					}
				}
				if (this.DisposalBudgetKey != null)
				{
					// The disposal budget references come last, with dirty tests on DISPBGTKEY and
					// DISPBGTNO.
					checkResult = ((IComponent)(this.DisposalBudgetKey)).CheckInDatabase();
					if (!checkResult.IsSuccess)
					{
						result = result.Add(new Result(2827010, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"DisposalBudgetKey"})));
						result = result.Add(checkResult);
					}
					else if (IsDirty("DISPBGTKEY") && !((IComponent)(this.DisposalBudgetKey)).IsEffective && ((IReadOnlyComponent)(this.DisposalBudgetKey)).IsLoaded)
					{
						result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"DisposalBudgetKey"})));
					}
					else
					{
						this.DisposalBudgetKey = this.DisposalBudgetKey;
					}
				}
				if (this.DisposalBudgetNumber != null)
				{
					checkResult = ((IComponent)(this.DisposalBudgetNumber)).CheckInDatabase();
					if (!checkResult.IsSuccess)
					{
						result = result.Add(new Result(2827011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"DisposalBudgetNumber"})));
						result = result.Add(checkResult);
					}
					else if (IsDirty("DISPBGTNO") && !((IComponent)(this.DisposalBudgetNumber)).IsEffective && ((IReadOnlyComponent)(this.DisposalBudgetNumber)).IsLoaded)
					{
						result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"DisposalBudgetNumber"})));
					}
					else
					{
						// Like every other success branch, this reassigns the reference to itself.
						this.DisposalBudgetNumber = this.DisposalBudgetNumber;
					}
				}
			#region Postconditions
			#endregion Postconditions

			// The returned result combines the base result with every error appended above; it
			// matches the base result when no reference failed.
			return result;
		}
		#endregion
	}
}
