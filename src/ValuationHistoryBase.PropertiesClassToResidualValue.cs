/*
 * Exposes the fields of a valuation history record as properties over the shared backing object
 * _valuationHistoryBaseData, with warnings about missing XML comments switched off for the body
 * and restored at the end. Every accessor first asks CanAutoLoad with the property's column name
 * and, if allowed, calls LoadByKey so the backing object is populated before it is read or
 * compared. Plain setters mark the column dirty when the incoming value differs, store empty input
 * as the type's NullDefault value with SetNull, round decimals to four places, and raise
 * InternalOnPropertyChanged with the value as stored. The three reference properties, Class,
 * DisposalBudgetKey and DisposalBudgetNumber, keep a stored key column in step with a child
 * component through GetChild, SetChild and RemoveChild.
 */
#pragma warning disable 1591

namespace Welririx.AssetManagement.AssetValuation
{
	using System;
	using System.Xml.Serialization;
	
	using Welririx.Core;
	using Welririx.Core.Business;
	
	using Welririx.AssetManagement;
	using Welririx.Resources;
	
	
	/// <summary>
	/// <para>Overview:</para>
	/// ValuationHistoryBase Business Object Automated Generation.
	/// 
	/// <para>Remarks:</para>
	/// This class was automatically generated with a build task.
	/// Please do not modify this source file as it may be regenerated.
	/// </summary>
	public abstract partial class ValuationHistoryBase : Welririx.Core.Business.Component, global::Welririx.AssetManagement.AssetValuation.IValuationHistoryBase
	{
		#region IValuationHistoryBase members
		
		//---------------------
		// Class
		//---------------------
		public virtual global::Welririx.AssetManagement.AssetValuation.IClass Class
		{
			// The getter does more than read: it may rewrite the stored CLASS code, push that code
			// into the child component, or pull the child's code back into storage and raise a
			// change notification.
			get 
			{
				// Loading runs before anything is read, so the comparisons below see the persisted
				// code rather than an unloaded default.
				if(CanAutoLoad("CLASS"))
				{
					LoadByKey();
				}
				
				// Both locals start null; GetChild fills component through its out parameter.
				global::Welririx.Core.Result result = null;
				global::Welririx.Core.Business.IComponent component = null;
				
				// A CLASS column still holding the string null default is replaced by a single
				// space and flagged not null, so GetChild has a concrete code to work with.
				if(_valuationHistoryBaseData.CLASS == NullDefault.StringDefault)
				{
					_valuationHistoryBaseData.CLASS = @" ";
					_valuationHistoryBaseData.SetNotNull("CLASS");
				}
				
				// The child is looked up by its component type name and the role name "Class"; the
				// Class setter uses the same pair with SetChild and RemoveChild.
				result = GetChild("Welririx.AssetManagement.AssetValuation.Class","Class", out component, true);
				// Only the first entry of the result is inspected; when its Code is 30, the stored
				// code is copied into the component instead of the other way round.
				if (result[0].Code == 30)
				{
					((global::Welririx.Core.Business.IComponentCode)(global::Welririx.AssetManagement.AssetValuation.IClass)component).Code = _valuationHistoryBaseData.CLASS;
				}
				else if (component != null)
				{
					// In every other case with a component present, the component's code becomes
					// the stored value, so a getter call can leave CLASS changed.
					_valuationHistoryBaseData.CLASS = ((global::Welririx.Core.Business.IComponentCode)(global::Welririx.AssetManagement.AssetValuation.IClass)component).Code;
					// The notification fires whenever this branch runs, even if the code read back
					// equals what was already stored.
					InternalOnPropertyChanged("CLASS", _valuationHistoryBaseData.CLASS);
				}
				
				// Returns whatever GetChild produced; when the lookup gives no component and the
				// code is not 30, the result is null.
				return (global::Welririx.AssetManagement.AssetValuation.IClass)component;
			}
			
			// Setting null or a component with an empty code detaches the child; any other value
			// is attached and its code is copied into CLASS.
			set 
			{
				if(CanAutoLoad("CLASS"))
				{
					LoadByKey();
				}
				
				bool hasChanged = false;
				
				// Dirty test traced: stored "A1" with value null marks dirty; stored "A1" with a
				// value whose Code is "A1" does not; stored "A1" with Code "B2" does.
				if((value == null && _valuationHistoryBaseData.CLASS != NullDefault.StringDefault) || (value != null &&_valuationHistoryBaseData.CLASS != value.Code))
				{
					_valuationHistoryBaseData.SetDirty("CLASS");
					hasChanged = true;
				}
				
				// A null value and a component whose Code is the empty string are treated alike,
				// so the column falls back to a single space in both cases.
				if(value == null || value.Code == "")
				{
					RemoveChild("Welririx.AssetManagement.AssetValuation.Class","Class");
					_valuationHistoryBaseData.CLASS = @" ";
				}
				else
				{
					SetChild("Welririx.AssetManagement.AssetValuation.Class","Class", value);
					_valuationHistoryBaseData.CLASS = value.Code;
				}
				// Both branches end with CLASS flagged not null, so this setter never leaves the
				// column marked null.
				_valuationHistoryBaseData.SetNotNull("CLASS");
				
				// The event carries the stored code, which is a single space after a clear, not
				// the incoming value.
				if(hasChanged)
				{
					InternalOnPropertyChanged("CLASS", _valuationHistoryBaseData.CLASS);
				}
			}
		}
		
		
		//---------------------
		// Comments
		//---------------------
		public virtual string Comments
		{
			// Returns the stored text as is, which is NullDefault.StringDefault after an empty
			// value was set.
			get 
			{
				if(CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				
				return _valuationHistoryBaseData.COMMENTS;
			}
			set 
			{
				if(CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				
				bool hasChanged = false;
				
				// String != compares contents, so assigning an equal string held in another
				// instance does not mark the column dirty.
				if(_valuationHistoryBaseData.COMMENTS != value)
				{
					_valuationHistoryBaseData.SetDirty("COMMENTS");
					hasChanged = true;
				}
				
				// Whatever Component.IsEmptyValue treats as empty is replaced by the string null
				// default and flagged null; other text is stored unchanged.
				if(Component.IsEmptyValue(value))
				{
					_valuationHistoryBaseData.SetNull("COMMENTS");
					_valuationHistoryBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_valuationHistoryBaseData.SetNotNull("COMMENTS");
					_valuationHistoryBaseData.COMMENTS = value;
				}
				
				if(hasChanged)
				{
					InternalOnPropertyChanged("COMMENTS", _valuationHistoryBaseData.COMMENTS);
				}
			}
		}
		
		
		//---------------------
		// DepreciationRate
		//---------------------
		public virtual double DepreciationRate
		{
			// Returns the stored rate; after an empty assignment this is
			// NullDefault.DoubleDefault.
			get 
			{
				if(CanAutoLoad("DEPRECRATE"))
				{
					LoadByKey();
				}
				
				return _valuationHistoryBaseData.DEPRECRATE;
			}
			set 
			{
				if(CanAutoLoad("DEPRECRATE"))
				{
					LoadByKey();
				}
				
				bool hasChanged = false;
				
				// Exact double comparison: 0.1 + 0.2 differs from 0.3, so such a value counts as a
				// change.
				if(_valuationHistoryBaseData.DEPRECRATE != value)
				{
					_valuationHistoryBaseData.SetDirty("DEPRECRATE");
					hasChanged = true;
				}
				
				// The dirty flag and the null flag are set independently, so an empty value can be
				// both dirty and null at once.
				if(Component.IsEmptyValue(value))
				{
					_valuationHistoryBaseData.SetNull("DEPRECRATE");
					_valuationHistoryBaseData.DEPRECRATE = NullDefault.DoubleDefault;
				}
				else
				{
					_valuationHistoryBaseData.SetNotNull("DEPRECRATE");
					_valuationHistoryBaseData.DEPRECRATE = value;
				}
				
				if(hasChanged)
				{
					InternalOnPropertyChanged("DEPRECRATE", _valuationHistoryBaseData.DEPRECRATE);
				}
			}
		}
		
		
		//---------------------
		// DepreciationResidualLife
		//---------------------
		public virtual double DepreciationResidualLife
		{
			// Reads DEPRESIDLF after the usual auto-load check; no conversion is applied.
			get 
			{
				if(CanAutoLoad("DEPRESIDLF"))
				{
					LoadByKey();
				}
				
				return _valuationHistoryBaseData.DEPRESIDLF;
			}
			set 
			{
				if(CanAutoLoad("DEPRESIDLF"))
				{
					LoadByKey();
				}
				
				bool hasChanged = false;
				
				// The change test runs against the loaded value, which is why LoadByKey must come
				// first.
				if(_valuationHistoryBaseData.DEPRESIDLF != value)
				{
					_valuationHistoryBaseData.SetDirty("DEPRESIDLF");
					hasChanged = true;
				}
				
				// Empty input is stored as the double null default rather than left as passed.
				if(Component.IsEmptyValue(value))
				{
					_valuationHistoryBaseData.SetNull("DEPRESIDLF");
					_valuationHistoryBaseData.DEPRESIDLF = NullDefault.DoubleDefault;
				}
				else
				{
					_valuationHistoryBaseData.SetNotNull("DEPRESIDLF");
					_valuationHistoryBaseData.DEPRESIDLF = value;
				}
				
				if(hasChanged)
				{
					InternalOnPropertyChanged("DEPRESIDLF", _valuationHistoryBaseData.DEPRESIDLF);
				}
			}
		}
		
		
		//---------------------
		// DepreciationType
		//---------------------
		public virtual global::Welririx.AssetManagement.AssetValuation.DepreciationMethod DepreciationType
		{
			// The short column is cast straight to DepreciationMethod; a C# enum cast does not
			// check membership, so a stored number with no matching member still comes back as
			// that number.
			get 
			{
				if(CanAutoLoad("DEPRECTYPE"))
				{
					LoadByKey();
				}
				
				return (global::Welririx.AssetManagement.AssetValuation.DepreciationMethod)_valuationHistoryBaseData.DEPRECTYPE;
			}
			// hasChanged is declared before the auto-load here, unlike the other setters; the
			// order has no effect because it is only assigned after loading.
			set 
			{
				bool hasChanged = false;
				
				if(CanAutoLoad("DEPRECTYPE"))
				{
					LoadByKey();
				}
				
				// The enum is compared through its short value, matching how the column is stored.
				if(_valuationHistoryBaseData.DEPRECTYPE != (short)value)
				{
					_valuationHistoryBaseData.SetDirty("DEPRECTYPE");
					hasChanged = true;
				}
				
				// DepreciationMethod.Unknown plays the role of an empty value: the column is
				// flagged null and holds NullDefault.ShortDefault.
				if(value == global::Welririx.AssetManagement.AssetValuation.DepreciationMethod.Unknown)
				{
					_valuationHistoryBaseData.SetNull("DEPRECTYPE");
					_valuationHistoryBaseData.DEPRECTYPE = NullDefault.ShortDefault;
				}
				else
				{
					_valuationHistoryBaseData.SetNotNull("DEPRECTYPE");
					// Any other member is stored as its underlying number cast to short.
					_valuationHistoryBaseData.DEPRECTYPE = (short)value;
				}
				
				if(hasChanged)
				{
					InternalOnPropertyChanged("DEPRECTYPE", _valuationHistoryBaseData.DEPRECTYPE);
				}
			}
		}
		
		
		//---------------------
		// DisposalBudgetKey
		//---------------------
		public virtual global::Welririx.Resources.IBudgetNumber DisposalBudgetKey
		{
			// Same two-way sync as Class, but keyed by the integer DISPBGTKEY and the component's
			// BudgetNumberKey.
			get 
			{
				if(CanAutoLoad("DISPBGTKEY"))
				{
					LoadByKey();
				}
				
				global::Welririx.Core.Result result = null;
				global::Welririx.Core.Business.IComponent component = null;
				
				// An integer null default is replaced by 1 and flagged not null before the child
				// lookup.
				if(_valuationHistoryBaseData.DISPBGTKEY == NullDefault.IntDefault)
				{
					_valuationHistoryBaseData.DISPBGTKEY = 1;
					_valuationHistoryBaseData.SetNotNull("DISPBGTKEY");
				}
				
				// The child is found by the budget number type name and the role
				// "DisposalBudgetKey", the same pair the setter uses.
				result = GetChild("Welririx.Resources.BudgetNumber","DisposalBudgetKey", out component, true);
				// With Code 30 the stored key is written into the component's BudgetNumberKey;
				// otherwise an existing component's key overwrites the stored one.
				if (result[0].Code == 30)
				{
					((global::Welririx.Resources.IBudgetNumberBase)(global::Welririx.Resources.IBudgetNumber)component).BudgetNumberKey = _valuationHistoryBaseData.DISPBGTKEY;
				}
				else if (component != null)
				{
					// As with Class, this getter can change DISPBGTKEY and raise a notification.
					_valuationHistoryBaseData.DISPBGTKEY = ((global::Welririx.Resources.IBudgetNumberBase)(global::Welririx.Resources.IBudgetNumber)component).BudgetNumberKey;
					InternalOnPropertyChanged("DISPBGTKEY", _valuationHistoryBaseData.DISPBGTKEY);
				}
				
				return (global::Welririx.Resources.IBudgetNumber)component;
			}
			
			// Attaches the given budget number or detaches it; the stored key follows the attached
			// component.
			set 
			{
				if(CanAutoLoad("DISPBGTKEY"))
				{
					LoadByKey();
				}
				
				bool hasChanged = false;
				
				// Example: stored 7 and a value with BudgetNumberKey 7 leaves the column clean;
				// key 9 marks it dirty.
				if((value == null && _valuationHistoryBaseData.DISPBGTKEY != NullDefault.IntDefault) || (value != null &&_valuationHistoryBaseData.DISPBGTKEY != value.BudgetNumberKey))
				{
					_valuationHistoryBaseData.SetDirty("DISPBGTKEY");
					hasChanged = true;
				}
				
				// A key of 0 counts as no budget number, so the child is removed and the column is
				// set to 1, the same value the getter substitutes for the null default.
				if(value == null || value.BudgetNumberKey == 0)
				{
					RemoveChild("Welririx.Resources.BudgetNumber","DisposalBudgetKey");
					_valuationHistoryBaseData.DISPBGTKEY = 1;
				}
				else
				{
					SetChild("Welririx.Resources.BudgetNumber","DisposalBudgetKey", value);
					_valuationHistoryBaseData.DISPBGTKEY = value.BudgetNumberKey;
				}
				// The key is flagged not null on both paths.
				_valuationHistoryBaseData.SetNotNull("DISPBGTKEY");
				
				if(hasChanged)
				{
					// The event reports the stored key, so clearing reports 1.
					InternalOnPropertyChanged("DISPBGTKEY", _valuationHistoryBaseData.DISPBGTKEY);
				}
			}
		}
		
		
		//---------------------
		// DisposalBudgetNumber
		//---------------------
		public virtual global::Welririx.AssetManagement.IAssetBudgetNumber DisposalBudgetNumber
		{
			// Mirrors the Class property for the DISPBGTNO code, linked to an asset budget number
			// component under the role "DisposalBudgetNumber".
			get 
			{
				if(CanAutoLoad("DISPBGTNO"))
				{
					LoadByKey();
				}
				
				global::Welririx.Core.Result result = null;
				global::Welririx.Core.Business.IComponent component = null;
				
				// The string null default is swapped for a single space so the code is never left
				// null when the child is resolved.
				if(_valuationHistoryBaseData.DISPBGTNO == NullDefault.StringDefault)
				{
					_valuationHistoryBaseData.DISPBGTNO = @" ";
					_valuationHistoryBaseData.SetNotNull("DISPBGTNO");
				}
				
				result = GetChild("Welririx.AssetManagement.AssetBudgetNumber","DisposalBudgetNumber", out component, true);
				// Code 30 sends the stored code into the component; any other result with a
				// component copies the component's code back.
				if (result[0].Code == 30)
				{
					((global::Welririx.Core.Business.IComponentCode)(global::Welririx.AssetManagement.IAssetBudgetNumber)component).Code = _valuationHistoryBaseData.DISPBGTNO;
				}
				else if (component != null)
				{
					_valuationHistoryBaseData.DISPBGTNO = ((global::Welririx.Core.Business.IComponentCode)(global::Welririx.AssetManagement.IAssetBudgetNumber)component).Code;
					InternalOnPropertyChanged("DISPBGTNO", _valuationHistoryBaseData.DISPBGTNO);
				}
				
				// Null is returned when the lookup produced no component and the code was not 30.
				return (global::Welririx.AssetManagement.IAssetBudgetNumber)component;
			}
			
			// The setter keeps DISPBGTNO and the attached child in step; it never assigns one
			// without the other.
			set 
			{
				if(CanAutoLoad("DISPBGTNO"))
				{
					LoadByKey();
				}
				
				bool hasChanged = false;
				
				// Compared against value.Code, so assigning a different component with the same
				// code is not a change.
				if((value == null && _valuationHistoryBaseData.DISPBGTNO != NullDefault.StringDefault) || (value != null &&_valuationHistoryBaseData.DISPBGTNO != value.Code))
				{
					_valuationHistoryBaseData.SetDirty("DISPBGTNO");
					hasChanged = true;
				}
				
				// An empty code detaches the child exactly as null does, and storage falls back to
				// a single space.
				if(value == null || value.Code == "")
				{
					RemoveChild("Welririx.AssetManagement.AssetBudgetNumber","DisposalBudgetNumber");
					_valuationHistoryBaseData.DISPBGTNO = @" ";
				}
				else
				{
					SetChild("Welririx.AssetManagement.AssetBudgetNumber","DisposalBudgetNumber", value);
					_valuationHistoryBaseData.DISPBGTNO = value.Code;
				}
				_valuationHistoryBaseData.SetNotNull("DISPBGTNO");
				
				if(hasChanged)
				{
					InternalOnPropertyChanged("DISPBGTNO", _valuationHistoryBaseData.DISPBGTNO);
				}
			}
		}
		
		
		//---------------------
		// DisposalDate
		//---------------------
		public virtual System.DateTime DisposalDate
		{
			// Returns the stored date; after an empty assignment this is
			// NullDefault.DateTimeDefault.
			get 
			{
				if(CanAutoLoad("DISPDATE"))
				{
					LoadByKey();
				}
				
				return _valuationHistoryBaseData.DISPDATE;
			}
			set 
			{
				if(CanAutoLoad("DISPDATE"))
				{
					LoadByKey();
				}
				
				bool hasChanged = false;
				
				// DateTime equality compares ticks only, so the same moment with a different Kind
				// is not a change.
				if(_valuationHistoryBaseData.DISPDATE != value)
				{
					_valuationHistoryBaseData.SetDirty("DISPDATE");
					hasChanged = true;
				}
				
				// Dates that IsEmptyValue rejects become the date null default and are flagged
				// null.
				if(Component.IsEmptyValue(value))
				{
					_valuationHistoryBaseData.SetNull("DISPDATE");
					_valuationHistoryBaseData.DISPDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_valuationHistoryBaseData.SetNotNull("DISPDATE");
					_valuationHistoryBaseData.DISPDATE = value;
				}
				
				if(hasChanged)
				{
					InternalOnPropertyChanged("DISPDATE", _valuationHistoryBaseData.DISPDATE);
				}
			}
		}
		
		
		//---------------------
		// DisposalDescription
		//---------------------
		public virtual string DisposalDescription
		{
			// Returns the stored description text without trimming or conversion.
			get 
			{
				if(CanAutoLoad("DISPDESC"))
				{
					LoadByKey();
				}
				
				return _valuationHistoryBaseData.DISPDESC;
			}
			set 
			{
				if(CanAutoLoad("DISPDESC"))
				{
					LoadByKey();
				}
				
				bool hasChanged = false;
				
				// A change is detected before empty values are normalised, so replacing text with
				// an empty value is dirty.
				if(_valuationHistoryBaseData.DISPDESC != value)
				{
					_valuationHistoryBaseData.SetDirty("DISPDESC");
					hasChanged = true;
				}
				
				// Empty text is stored as the string null default, not as the value passed in.
				if(Component.IsEmptyValue(value))
				{
					_valuationHistoryBaseData.SetNull("DISPDESC");
					_valuationHistoryBaseData.DISPDESC = NullDefault.StringDefault;
				}
				else
				{
					_valuationHistoryBaseData.SetNotNull("DISPDESC");
					_valuationHistoryBaseData.DISPDESC = value;
				}
				
				if(hasChanged)
				{
					InternalOnPropertyChanged("DISPDESC", _valuationHistoryBaseData.DISPDESC);
				}
			}
		}
		
		
		//---------------------
		// DisposalJournalDate
		//---------------------
		public virtual System.DateTime DisposalJournalDate
		{
			// Uses the column name "DISJOURNALDATE" in every call; the auto-load, dirty, null and
			// notification calls must all use that exact spelling.
			get 
			{
				if(CanAutoLoad("DISJOURNALDATE"))
				{
					LoadByKey();
				}
				
				return _valuationHistoryBaseData.DISJOURNALDATE;
			}
			set 
			{
				if(CanAutoLoad("DISJOURNALDATE"))
				{
					LoadByKey();
				}
				
				bool hasChanged = false;
				
				// Exact DateTime comparison decides whether the column becomes dirty.
				if(_valuationHistoryBaseData.DISJOURNALDATE != value)
				{
					_valuationHistoryBaseData.SetDirty("DISJOURNALDATE");
					hasChanged = true;
				}
				
				// Empty dates become NullDefault.DateTimeDefault and the column is flagged null.
				if(Component.IsEmptyValue(value))
				{
					_valuationHistoryBaseData.SetNull("DISJOURNALDATE");
					_valuationHistoryBaseData.DISJOURNALDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_valuationHistoryBaseData.SetNotNull("DISJOURNALDATE");
					_valuationHistoryBaseData.DISJOURNALDATE = value;
				}
				
				if(hasChanged)
				{
					InternalOnPropertyChanged("DISJOURNALDATE", _valuationHistoryBaseData.DISJOURNALDATE);
				}
			}
		}
		
		
		//---------------------
		// DisposalValue
		//---------------------
		public virtual decimal DisposalValue
		{
			// Returns the stored amount, already rounded to four places by the setter.
			get 
			{
				if(CanAutoLoad("DISPVAL"))
				{
					LoadByKey();
				}
				
				return _valuationHistoryBaseData.DISPVAL;
			}
			set 
			{
				if(CanAutoLoad("DISPVAL"))
				{
					LoadByKey();
				}
				
				bool hasChanged = false;
				
				// The test compares the unrounded input, so with 12.3457 stored, setting 12.34567
				// marks the column dirty and raises the event although the stored value stays
				// 12.3457.
				if(_valuationHistoryBaseData.DISPVAL != value)
				{
					_valuationHistoryBaseData.SetDirty("DISPVAL");
					hasChanged = true;
				}
				
				// Empty amounts are stored as NullDefault.DecimalDefault and are not rounded.
				if(Component.IsEmptyValue(value))
				{
					_valuationHistoryBaseData.SetNull("DISPVAL");
					_valuationHistoryBaseData.DISPVAL = NullDefault.DecimalDefault;
				}
				else
				{
					_valuationHistoryBaseData.SetNotNull("DISPVAL");
					// Math.Round on a decimal rounds half to even: 12.34567 becomes 12.3457,
					// 2.50005 becomes 2.5000, and 2.50015 becomes 2.5002.
					_valuationHistoryBaseData.DISPVAL = Math.Round(value, 4);
				}
				
				if(hasChanged)
				{
					InternalOnPropertyChanged("DISPVAL", _valuationHistoryBaseData.DISPVAL);
				}
			}
		}
		
		
		//---------------------
		// ExpectedLife
		//---------------------
		public virtual double ExpectedLife
		{
			// Returns the stored expected life as a double with no conversion.
			get 
			{
				if(CanAutoLoad("EXPLIFE"))
				{
					LoadByKey();
				}
				
				return _valuationHistoryBaseData.EXPLIFE;
			}
			set 
			{
				if(CanAutoLoad("EXPLIFE"))
				{
					LoadByKey();
				}
				
				bool hasChanged = false;
				
				// Exact double comparison decides the dirty flag.
				if(_valuationHistoryBaseData.EXPLIFE != value)
				{
					_valuationHistoryBaseData.SetDirty("EXPLIFE");
					hasChanged = true;
				}
				
				// Empty input is stored as the double null default and flagged null.
				if(Component.IsEmptyValue(value))
				{
					_valuationHistoryBaseData.SetNull("EXPLIFE");
					_valuationHistoryBaseData.EXPLIFE = NullDefault.DoubleDefault;
				}
				else
				{
					_valuationHistoryBaseData.SetNotNull("EXPLIFE");
					_valuationHistoryBaseData.EXPLIFE = value;
				}
				
				if(hasChanged)
				{
					InternalOnPropertyChanged("EXPLIFE", _valuationHistoryBaseData.EXPLIFE);
				}
			}
		}
		
		
		//---------------------
		// HasRunBeenRolledBack
		//---------------------
		public virtual string HasRunBeenRolledBack
		{
			// The flag is held as a string; the getter returns whatever text was stored, with no
			// check of allowed values.
			get 
			{
				if(CanAutoLoad("ROLLEDBACKFLAG"))
				{
					LoadByKey();
				}
				
				return _valuationHistoryBaseData.ROLLEDBACKFLAG;
			}
			set 
			{
				if(CanAutoLoad("ROLLEDBACKFLAG"))
				{
					LoadByKey();
				}
				
				bool hasChanged = false;
				
				// Any textual difference, including case, counts as a change.
				if(_valuationHistoryBaseData.ROLLEDBACKFLAG != value)
				{
					_valuationHistoryBaseData.SetDirty("ROLLEDBACKFLAG");
					hasChanged = true;
				}
				
				// Empty input falls back to the string null default and is flagged null.
				if(Component.IsEmptyValue(value))
				{
					_valuationHistoryBaseData.SetNull("ROLLEDBACKFLAG");
					_valuationHistoryBaseData.ROLLEDBACKFLAG = NullDefault.StringDefault;
				}
				else
				{
					_valuationHistoryBaseData.SetNotNull("ROLLEDBACKFLAG");
					_valuationHistoryBaseData.ROLLEDBACKFLAG = value;
				}
				
				if(hasChanged)
				{
					InternalOnPropertyChanged("ROLLEDBACKFLAG", _valuationHistoryBaseData.ROLLEDBACKFLAG);
				}
			}
		}
		
		
		//---------------------
		// InitialCost
		//---------------------
		public virtual decimal InitialCost
		{
			// Returns the stored cost, rounded to four places when it was set.
			get 
			{
				if(CanAutoLoad("INITCOST"))
				{
					LoadByKey();
				}
				
				return _valuationHistoryBaseData.INITCOST;
			}
			set 
			{
				if(CanAutoLoad("INITCOST"))
				{
					LoadByKey();
				}
				
				bool hasChanged = false;
				
				// Compared before rounding, so a value that rounds to the stored cost still counts
				// as a change.
				if(_valuationHistoryBaseData.INITCOST != value)
				{
					_valuationHistoryBaseData.SetDirty("INITCOST");
					hasChanged = true;
				}
				
				if(Component.IsEmptyValue(value))
				{
					_valuationHistoryBaseData.SetNull("INITCOST");
					_valuationHistoryBaseData.INITCOST = NullDefault.DecimalDefault;
				}
				else
				{
					_valuationHistoryBaseData.SetNotNull("INITCOST");
					// Non-empty costs are rounded half to even to four decimal places before
					// storage.
					_valuationHistoryBaseData.INITCOST = Math.Round(value, 4);
				}
				
				if(hasChanged)
				{
					InternalOnPropertyChanged("INITCOST", _valuationHistoryBaseData.INITCOST);
				}
			}
		}
		
		
		//---------------------
		// InsuranceValue
		//---------------------
		public virtual decimal InsuranceValue
		{
			// Returns the stored insurance amount.
			get 
			{
				if(CanAutoLoad("INSUREVAL"))
				{
					LoadByKey();
				}
				
				return _valuationHistoryBaseData.INSUREVAL;
			}
			set 
			{
				if(CanAutoLoad("INSUREVAL"))
				{
					LoadByKey();
				}
				
				bool hasChanged = false;
				
				// The unrounded input is compared with the rounded stored amount.
				if(_valuationHistoryBaseData.INSUREVAL != value)
				{
					_valuationHistoryBaseData.SetDirty("INSUREVAL");
					hasChanged = true;
				}
				
				if(Component.IsEmptyValue(value))
				{
					_valuationHistoryBaseData.SetNull("INSUREVAL");
					_valuationHistoryBaseData.INSUREVAL = NullDefault.DecimalDefault;
				}
				else
				{
					_valuationHistoryBaseData.SetNotNull("INSUREVAL");
					// Stored with four decimal places; 1000.123456 becomes 1000.1235.
					_valuationHistoryBaseData.INSUREVAL = Math.Round(value, 4);
				}
				
				if(hasChanged)
				{
					InternalOnPropertyChanged("INSUREVAL", _valuationHistoryBaseData.INSUREVAL);
				}
			}
		}
		
		
		//---------------------
		// LinearFromFeet
		//---------------------
		public virtual double LinearFromFeet
		{
			// Reads LINEARFROMFT; this property and LinearFromMeters are separate columns and
			// neither setter updates the other.
			get 
			{
				if(CanAutoLoad("LINEARFROMFT"))
				{
					LoadByKey();
				}
				
				return _valuationHistoryBaseData.LINEARFROMFT;
			}
			set 
			{
				if(CanAutoLoad("LINEARFROMFT"))
				{
					LoadByKey();
				}
				
				bool hasChanged = false;
				
				// Exact double comparison decides the dirty flag.
				if(_valuationHistoryBaseData.LINEARFROMFT != value)
				{
					_valuationHistoryBaseData.SetDirty("LINEARFROMFT");
					hasChanged = true;
				}
				
				// Empty values become the double null default and are flagged null.
				if(Component.IsEmptyValue(value))
				{
					_valuationHistoryBaseData.SetNull("LINEARFROMFT");
					_valuationHistoryBaseData.LINEARFROMFT = NullDefault.DoubleDefault;
				}
				else
				{
					_valuationHistoryBaseData.SetNotNull("LINEARFROMFT");
					_valuationHistoryBaseData.LINEARFROMFT = value;
				}
				
				if(hasChanged)
				{
					InternalOnPropertyChanged("LINEARFROMFT", _valuationHistoryBaseData.LINEARFROMFT);
				}
			}
		}
		
		
		//---------------------
		// LinearFromMeters
		//---------------------
		public virtual double LinearFromMeters
		{
			// Reads LINEARFROMM as stored, with no unit conversion.
			get 
			{
				if(CanAutoLoad("LINEARFROMM"))
				{
					LoadByKey();
				}
				
				return _valuationHistoryBaseData.LINEARFROMM;
			}
			set 
			{
				if(CanAutoLoad("LINEARFROMM"))
				{
					LoadByKey();
				}
				
				bool hasChanged = false;
				
				// Exact comparison against the loaded value determines whether the column is
				// dirty.
				if(_valuationHistoryBaseData.LINEARFROMM != value)
				{
					_valuationHistoryBaseData.SetDirty("LINEARFROMM");
					hasChanged = true;
				}
				
				// Empty input falls back to the double null default.
				if(Component.IsEmptyValue(value))
				{
					_valuationHistoryBaseData.SetNull("LINEARFROMM");
					_valuationHistoryBaseData.LINEARFROMM = NullDefault.DoubleDefault;
				}
				else
				{
					_valuationHistoryBaseData.SetNotNull("LINEARFROMM");
					_valuationHistoryBaseData.LINEARFROMM = value;
				}
				
				if(hasChanged)
				{
					InternalOnPropertyChanged("LINEARFROMM", _valuationHistoryBaseData.LINEARFROMM);
				}
			}
		}
		
		
		//---------------------
		// LinearToFeet
		//---------------------
		public virtual double LinearToFeet
		{
			// Reads LINEARTOFT; setting it leaves LINEARTOM untouched.
			get 
			{
				if(CanAutoLoad("LINEARTOFT"))
				{
					LoadByKey();
				}
				
				return _valuationHistoryBaseData.LINEARTOFT;
			}
			set 
			{
				if(CanAutoLoad("LINEARTOFT"))
				{
					LoadByKey();
				}
				
				bool hasChanged = false;
				
				// Exact double comparison decides the dirty flag.
				if(_valuationHistoryBaseData.LINEARTOFT != value)
				{
					_valuationHistoryBaseData.SetDirty("LINEARTOFT");
					hasChanged = true;
				}
				
				// Empty values become the double null default and are flagged null.
				if(Component.IsEmptyValue(value))
				{
					_valuationHistoryBaseData.SetNull("LINEARTOFT");
					_valuationHistoryBaseData.LINEARTOFT = NullDefault.DoubleDefault;
				}
				else
				{
					_valuationHistoryBaseData.SetNotNull("LINEARTOFT");
					_valuationHistoryBaseData.LINEARTOFT = value;
				}
				
				if(hasChanged)
				{
					InternalOnPropertyChanged("LINEARTOFT", _valuationHistoryBaseData.LINEARTOFT);
				}
			}
		}
		
		
		//---------------------
		// LinearToMeters
		//---------------------
		public virtual double LinearToMeters
		{
			// Reads LINEARTOM as stored, with no unit conversion.
			get 
			{
				if(CanAutoLoad("LINEARTOM"))
				{
					LoadByKey();
				}
				
				return _valuationHistoryBaseData.LINEARTOM;
			}
			set 
			{
				if(CanAutoLoad("LINEARTOM"))
				{
					LoadByKey();
				}
				
				bool hasChanged = false;
				
				// The dirty test compares the incoming double with the loaded column value.
				if(_valuationHistoryBaseData.LINEARTOM != value)
				{
					_valuationHistoryBaseData.SetDirty("LINEARTOM");
					hasChanged = true;
				}
				
				// Empty input is stored as the double null default.
				if(Component.IsEmptyValue(value))
				{
					_valuationHistoryBaseData.SetNull("LINEARTOM");
					_valuationHistoryBaseData.LINEARTOM = NullDefault.DoubleDefault;
				}
				else
				{
					_valuationHistoryBaseData.SetNotNull("LINEARTOM");
					_valuationHistoryBaseData.LINEARTOM = value;
				}
				
				if(hasChanged)
				{
					InternalOnPropertyChanged("LINEARTOM", _valuationHistoryBaseData.LINEARTOM);
				}
			}
		}
		
		
		//---------------------
		// MaintenanceExpense
		//---------------------
		public virtual decimal MaintenanceExpense
		{
			// Returns the stored expense, rounded to four places when it was set.
			get 
			{
				if(CanAutoLoad("MAINTEXP"))
				{
					LoadByKey();
				}
				
				return _valuationHistoryBaseData.MAINTEXP;
			}
			set 
			{
				if(CanAutoLoad("MAINTEXP"))
				{
					LoadByKey();
				}
				
				bool hasChanged = false;
				
				// Compared before rounding, as in the other decimal setters.
				if(_valuationHistoryBaseData.MAINTEXP != value)
				{
					_valuationHistoryBaseData.SetDirty("MAINTEXP");
					hasChanged = true;
				}
				
				if(Component.IsEmptyValue(value))
				{
					_valuationHistoryBaseData.SetNull("MAINTEXP");
					_valuationHistoryBaseData.MAINTEXP = NullDefault.DecimalDefault;
				}
				else
				{
					_valuationHistoryBaseData.SetNotNull("MAINTEXP");
					// Rounded half to even to four places; 0.00005 becomes 0.0000.
					_valuationHistoryBaseData.MAINTEXP = Math.Round(value, 4);
				}
				
				if(hasChanged)
				{
					InternalOnPropertyChanged("MAINTEXP", _valuationHistoryBaseData.MAINTEXP);
				}
			}
		}
		
		
		//---------------------
		// ProfitLoss
		//---------------------
		public virtual decimal ProfitLoss
		{
			// Returns the stored profit or loss; the setter accepts negative amounts as ordinary
			// values.
			get 
			{
				if(CanAutoLoad("PROFITLOSS"))
				{
					LoadByKey();
				}
				
				return _valuationHistoryBaseData.PROFITLOSS;
			}
			set 
			{
				if(CanAutoLoad("PROFITLOSS"))
				{
					LoadByKey();
				}
				
				bool hasChanged = false;
				
				// The comparison uses the unrounded input.
				if(_valuationHistoryBaseData.PROFITLOSS != value)
				{
					_valuationHistoryBaseData.SetDirty("PROFITLOSS");
					hasChanged = true;
				}
				
				if(Component.IsEmptyValue(value))
				{
					_valuationHistoryBaseData.SetNull("PROFITLOSS");
					_valuationHistoryBaseData.PROFITLOSS = NullDefault.DecimalDefault;
				}
				else
				{
					_valuationHistoryBaseData.SetNotNull("PROFITLOSS");
					// Negative amounts round the same way: -3.14159 becomes -3.1416.
					_valuationHistoryBaseData.PROFITLOSS = Math.Round(value, 4);
				}
				
				if(hasChanged)
				{
					InternalOnPropertyChanged("PROFITLOSS", _valuationHistoryBaseData.PROFITLOSS);
				}
			}
		}
		
		
		//---------------------
		// RecalculationNumber
		//---------------------
		public virtual short RecalculationNumber
		{
			// Returns the stored short count as is.
			get 
			{
				if(CanAutoLoad("RECLNO"))
				{
					LoadByKey();
				}
				
				return _valuationHistoryBaseData.RECLNO;
			}
			set 
			{
				if(CanAutoLoad("RECLNO"))
				{
					LoadByKey();
				}
				
				bool hasChanged = false;
				
				// Integer comparison, so only a different number marks the column dirty.
				if(_valuationHistoryBaseData.RECLNO != value)
				{
					_valuationHistoryBaseData.SetDirty("RECLNO");
					hasChanged = true;
				}
				
				// Values that IsEmptyValue treats as empty are stored as NullDefault.ShortDefault
				// and flagged null.
				if(Component.IsEmptyValue(value))
				{
					_valuationHistoryBaseData.SetNull("RECLNO");
					_valuationHistoryBaseData.RECLNO = NullDefault.ShortDefault;
				}
				else
				{
					_valuationHistoryBaseData.SetNotNull("RECLNO");
					_valuationHistoryBaseData.RECLNO = value;
				}
				
				if(hasChanged)
				{
					InternalOnPropertyChanged("RECLNO", _valuationHistoryBaseData.RECLNO);
				}
			}
		}
		
		
		//---------------------
		// ResidualLife
		//---------------------
		public virtual double ResidualLife
		{
			// Returns the stored residual life with no conversion.
			get 
			{
				if(CanAutoLoad("RESIDLIFE"))
				{
					LoadByKey();
				}
				
				return _valuationHistoryBaseData.RESIDLIFE;
			}
			set 
			{
				if(CanAutoLoad("RESIDLIFE"))
				{
					LoadByKey();
				}
				
				bool hasChanged = false;
				
				// Exact double comparison decides the dirty flag.
				if(_valuationHistoryBaseData.RESIDLIFE != value)
				{
					_valuationHistoryBaseData.SetDirty("RESIDLIFE");
					hasChanged = true;
				}
				
				// Empty values become the double null default and are flagged null.
				if(Component.IsEmptyValue(value))
				{
					_valuationHistoryBaseData.SetNull("RESIDLIFE");
					_valuationHistoryBaseData.RESIDLIFE = NullDefault.DoubleDefault;
				}
				else
				{
					_valuationHistoryBaseData.SetNotNull("RESIDLIFE");
					_valuationHistoryBaseData.RESIDLIFE = value;
				}
				
				if(hasChanged)
				{
					InternalOnPropertyChanged("RESIDLIFE", _valuationHistoryBaseData.RESIDLIFE);
				}
			}
		}
		
		
		//---------------------
		// ResidualValue
		//---------------------
		public virtual decimal ResidualValue
		{
			// Returns the stored residual value, rounded to four places when it was set.
			get 
			{
				if(CanAutoLoad("RESIDVAL"))
				{
					LoadByKey();
				}
				
				return _valuationHistoryBaseData.RESIDVAL;
			}
			set 
			{
				if(CanAutoLoad("RESIDVAL"))
				{
					LoadByKey();
				}
				
				bool hasChanged = false;
				
				// Compared before rounding, so an input that rounds to the stored value is still
				// reported as a change.
				if(_valuationHistoryBaseData.RESIDVAL != value)
				{
					_valuationHistoryBaseData.SetDirty("RESIDVAL");
					hasChanged = true;
				}
				
				if(Component.IsEmptyValue(value))
				{
					_valuationHistoryBaseData.SetNull("RESIDVAL");
					_valuationHistoryBaseData.RESIDVAL = NullDefault.DecimalDefault;
				}
				else
				{
					_valuationHistoryBaseData.SetNotNull("RESIDVAL");
					// Non-empty values are rounded half to even to four places before storage.
					_valuationHistoryBaseData.RESIDVAL = Math.Round(value, 4);
				}
				
				if(hasChanged)
				{
					// The notification carries the rounded stored value, not the raw input.
					InternalOnPropertyChanged("RESIDVAL", _valuationHistoryBaseData.RESIDVAL);
				}
			}
		}
		#endregion
	}
}
#pragma warning restore 1591
