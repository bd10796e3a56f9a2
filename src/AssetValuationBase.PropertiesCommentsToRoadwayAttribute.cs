/*
 * Exposes the stored columns of an asset valuation record as typed properties over the shared
 * _assetValuationBaseData object. Before any read or write of a column, the record is loaded
 * lazily through CanAutoLoad and LoadByKey. Scalar setters follow one pattern: compare with the
 * stored value to flag the column dirty, store either a null default or the value (decimals
 * rounded to four places), then raise InternalOnPropertyChanged only if the column was flagged.
 * Related objects are reached through GetChild, SetChild and RemoveChild, keyed by a type name and
 * a role name, and the foreign-key column is kept in step with the child in both directions.
 * Collection properties pass the valuation's ASSVALKEY to their collection when GetChild reports
 * code 30.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Resources;
using System.Xml.Serialization;
namespace Welririx.AssetManagement.AssetValuation{
	//##################################################################
	// AssetValuationBase
	//##################################################################
	
	public abstract partial class AssetValuationBase : Component, IAssetValuationBase 
	{
		
		#region "PropertyStructures"
		
		/// <summary>
		/// The column name COMMENTS is passed as a literal to CanAutoLoad, SetDirty, SetNull,
		/// SetNotNull and InternalOnPropertyChanged, so renaming it means changing every occurrence
		/// together.
		/// </summary>
		public virtual string Comments 
		{ 
			get{
				// When CanAutoLoad allows it for this column, the whole record is loaded by key
				// before the read, so the getter returns loaded data rather than whatever the data
				// object held before loading.
				if (CanAutoLoad( "COMMENTS" ) ) { LoadByKey(); }
				return _assetValuationBaseData.COMMENTS; 
			} 
			set{
				// The load runs before the comparison below, so the dirty check compares against
				// the loaded value.
				if (CanAutoLoad( "COMMENTS" ) ) { LoadByKey(); }
				bool bDirty = false;
				// Dirty is decided by comparing the incoming value with the stored one before any
				// normalising. Assigning the same string again leaves the column clean and raises
				// no event.
				if( _assetValuationBaseData.COMMENTS != value )
				{
					_assetValuationBaseData.SetDirty("COMMENTS");
					bDirty = true;
				}                                        
				// A value that IsEmptyValue treats as empty is stored as NullDefault.StringDefault
				// and the column is flagged null; anything else is stored as given and flagged not
				// null. The null flag is written on every assignment, even when the column is not
				// dirty.
				if( IsEmptyValue(value) )
				{
					_assetValuationBaseData.SetNull("COMMENTS");
					_assetValuationBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_assetValuationBaseData.SetNotNull("COMMENTS");
					_assetValuationBaseData.COMMENTS = value;
				}
				// The change event carries the stored value after normalising. For an empty input,
				// that is the null default rather than the value passed in.
				if( bDirty )
				{
					InternalOnPropertyChanged( "COMMENTS", _assetValuationBaseData.COMMENTS);
				}
			}
		}

		/// <summary>
		/// Doubles are stored unrounded, unlike the decimal properties below. An empty value
		/// becomes NullDefault.DoubleDefault and the column is flagged null.
		/// </summary>
		public virtual double DepreciationRate 
		{ 
			get{
				if (CanAutoLoad( "DEPRECRATE" ) ) { LoadByKey(); }
				return _assetValuationBaseData.DEPRECRATE; 
			} 
			set{
				if (CanAutoLoad( "DEPRECRATE" ) ) { LoadByKey(); }
				bool bDirty = false;
				if( _assetValuationBaseData.DEPRECRATE != value )
				{
					_assetValuationBaseData.SetDirty("DEPRECRATE");
					bDirty = true;
				}                                        
				if( IsEmptyValue(value) )
				{
					_assetValuationBaseData.SetNull("DEPRECRATE");
					_assetValuationBaseData.DEPRECRATE = NullDefault.DoubleDefault;
				}
				else
				{
					_assetValuationBaseData.SetNotNull("DEPRECRATE");
					_assetValuationBaseData.DEPRECRATE = value;
				}
				if( bDirty )
				{
					InternalOnPropertyChanged( "DEPRECRATE", _assetValuationBaseData.DEPRECRATE);
				}
			}
		}

		/// <summary>
		/// Uses the column DEPRESIDLF, which is separate from RESIDLIFE behind ResidualLife.
		/// Setting one does not change the other.
		/// </summary>
		public virtual double DepreciationResidualLife 
		{ 
			get{
				if (CanAutoLoad( "DEPRESIDLF" ) ) { LoadByKey(); }
				return _assetValuationBaseData.DEPRESIDLF; 
			} 
			set{
				if (CanAutoLoad( "DEPRESIDLF" ) ) { LoadByKey(); }
				bool bDirty = false;
				if( _assetValuationBaseData.DEPRESIDLF != value )
				{
					_assetValuationBaseData.SetDirty("DEPRESIDLF");
					bDirty = true;
				}                                        
				if( IsEmptyValue(value) )
				{
					_assetValuationBaseData.SetNull("DEPRESIDLF");
					_assetValuationBaseData.DEPRESIDLF = NullDefault.DoubleDefault;
				}
				else
				{
					_assetValuationBaseData.SetNotNull("DEPRESIDLF");
					_assetValuationBaseData.DEPRESIDLF = value;
				}
				if( bDirty )
				{
					InternalOnPropertyChanged( "DEPRESIDLF", _assetValuationBaseData.DEPRESIDLF);
				}
			}
		}

		/// <summary>
		/// The value is cast from the stored short, so whatever number is in the column comes back
		/// as a DepreciationMethod value.
		/// </summary>
		public virtual DepreciationMethod DepreciationType 
		{ 
			get{
				if (CanAutoLoad( "DEPRECTYPE" ) ) { LoadByKey(); }
				return (Welririx.AssetManagement.AssetValuation.DepreciationMethod)_assetValuationBaseData.DEPRECTYPE; 
			} 
			set{
				bool bDirty = false;
				if (CanAutoLoad( "DEPRECTYPE" ) ) { LoadByKey(); }
				// The comparison uses the short form of the enum, so a value with the same
				// underlying number counts as unchanged.
				if( _assetValuationBaseData.DEPRECTYPE != (short)value )
				{
					_assetValuationBaseData.SetDirty("DEPRECTYPE");
					bDirty = true;
				}                                        
				// This setter does not call IsEmptyValue; the enum value 0 is the empty case. For
				// example, assigning (DepreciationMethod)0 over a stored 2 marks the column dirty,
				// stores NullDefault.ShortDefault, flags the column null and raises the event with
				// the short default.
				if( value == 0 )
				{
					_assetValuationBaseData.SetNull("DEPRECTYPE");
					_assetValuationBaseData.DEPRECTYPE = NullDefault.ShortDefault;
				}
				else
				{
					_assetValuationBaseData.SetNotNull("DEPRECTYPE");
					_assetValuationBaseData.DEPRECTYPE = (short)value;
				}
				if( bDirty )
				{
					InternalOnPropertyChanged( "DEPRECTYPE", _assetValuationBaseData.DEPRECTYPE);
				}
			}
		}

		/// <summary>
		/// Exposes the budget number child linked through the DISPBGTKEY column. Reading can write
		/// the key in either direction, so the getter itself may mark the column dirty and raise a
		/// change event.
		/// </summary>
		public virtual IBudgetNumber DisposalBudgetKey{
			get{
				IComponent tIBudgetNumber;

				if (CanAutoLoad( "DISPBGTKEY" ) ) { LoadByKey(); }
				Result tResult = null;
				// A key still at NullDefault.IntDefault is replaced by 1 and flagged not null
				// before the child is fetched. The setter also stores 1 when it removes the child.
				if( _assetValuationBaseData.DISPBGTKEY == NullDefault.IntDefault )
				{
					_assetValuationBaseData.DISPBGTKEY = 1;
					_assetValuationBaseData.SetNotNull("DISPBGTKEY");
				}

				// GetChild is keyed by the child type name and the role name DisposalBudgetKey.
				// The setter passes the same pair to SetChild and RemoveChild, so all three calls
				// address one child slot.
				tResult = GetChild("Welririx.Resources.BudgetNumber", "DisposalBudgetKey", out tIBudgetNumber);
				// Only the first entry of the result is checked. When its code is 30, the child
				// takes its key from the stored column; otherwise an existing child is the source
				// and the column is updated from it.
				if( tResult[0].Code == 30 )
				{
					((IBudgetNumberBase)tIBudgetNumber).BudgetNumberKey = _assetValuationBaseData.DISPBGTKEY;
				}
				else if (tIBudgetNumber != null)
				{
					// Syncing from the child works like this: if the column holds 1 and the
					// child's BudgetNumberKey is 42, the column is flagged dirty, set to 42, and a
					// DISPBGTKEY change is raised during the read.
					bool bDirty = false;
					if( _assetValuationBaseData.DISPBGTKEY != ((IBudgetNumberBase)tIBudgetNumber).BudgetNumberKey )
					{
						_assetValuationBaseData.SetDirty("DISPBGTKEY");
						bDirty = true;
					}

					_assetValuationBaseData.DISPBGTKEY = ((IBudgetNumberBase)tIBudgetNumber).BudgetNumberKey;
					_assetValuationBaseData.SetNotNull("DISPBGTKEY");

					if( bDirty )
					{
						InternalOnPropertyChanged("DISPBGTKEY",_assetValuationBaseData.DISPBGTKEY);
					}
				}

				// If GetChild supplies no child and the code is not 30, casting null yields null
				// and the getter returns null.
				return (IBudgetNumber)tIBudgetNumber;
			}

			set{
				if (CanAutoLoad( "DISPBGTKEY" ) ) { LoadByKey(); }
				bool dirty = false;
				// The setter is dirty when clearing a column that is not at the int null default,
				// or when the new child's key differs from the stored one. The test uses the key
				// as it stood before the branch below writes 1 or the new key.
				if( ( ( value == null ) && ( _assetValuationBaseData.DISPBGTKEY != NullDefault.IntDefault ) ) || ( ( value != null ) && ( _assetValuationBaseData.DISPBGTKEY != value.BudgetNumberKey ) ) )
				{
					_assetValuationBaseData.SetDirty("DISPBGTKEY");
					dirty = true;
				}
				// A null child, or one whose BudgetNumberKey is 0, empties the child slot and
				// stores 1; otherwise the child is registered and its key copied. Both branches
				// then flag the column not null, so this setter never leaves the key null.
				if( ( value == null ) || 
					( value.BudgetNumberKey == 0 ) )
				{
					RemoveChild("Welririx.Resources.BudgetNumber","DisposalBudgetKey");
					_assetValuationBaseData.DISPBGTKEY = 1;
				}
				else
				{
					SetChild("Welririx.Resources.BudgetNumber", "DisposalBudgetKey", value);
					_assetValuationBaseData.DISPBGTKEY = value.BudgetNumberKey;
				}
				_assetValuationBaseData.SetNotNull("DISPBGTKEY");
				if( dirty )
				{
					InternalOnPropertyChanged("DISPBGTKEY",_assetValuationBaseData.DISPBGTKEY);
				}
			}
		}

		/// <summary>
		/// Works like DisposalBudgetKey, but the link is the string Code of an asset budget number
		/// held in DISPBGTNO, and a single space plays the part of the integer 1.
		/// </summary>
		public virtual IAssetBudgetNumber DisposalBudgetNumber{
			get{
				IComponent tIAssetBudgetNumber;

				if (CanAutoLoad( "DISPBGTNO" ) ) { LoadByKey(); }
				Result tResult = null;
				// A column equal to NullDefault.StringDefault is replaced by a single space and
				// flagged not null before the child is fetched.
				if( _assetValuationBaseData.DISPBGTNO == NullDefault.StringDefault )
				{
					_assetValuationBaseData.DISPBGTNO = " ";
					_assetValuationBaseData.SetNotNull("DISPBGTNO");
				}

				tResult = GetChild("Welririx.AssetManagement.AssetBudgetNumber", "DisposalBudgetNumber", out tIAssetBudgetNumber);
				// Code 30 pushes the stored code into the child. Any other code with a child
				// present pulls the child's Code into the column, flagging it dirty and raising a
				// change when the two differ.
				if( tResult[0].Code == 30 )
				{
					((IAssetBudgetNumberBase)tIAssetBudgetNumber).Code = _assetValuationBaseData.DISPBGTNO;
				}
				else if (tIAssetBudgetNumber != null)
				{
					bool bDirty = false;
					if( _assetValuationBaseData.DISPBGTNO != ((IAssetBudgetNumberBase)tIAssetBudgetNumber).Code )
					{
						_assetValuationBaseData.SetDirty("DISPBGTNO");
						bDirty = true;
					}

					_assetValuationBaseData.DISPBGTNO = ((IAssetBudgetNumberBase)tIAssetBudgetNumber).Code;
					_assetValuationBaseData.SetNotNull("DISPBGTNO");

					if( bDirty )
					{
						InternalOnPropertyChanged("DISPBGTNO",_assetValuationBaseData.DISPBGTNO);
					}
				}

				return (IAssetBudgetNumber)tIAssetBudgetNumber;
			}

			set{
				if (CanAutoLoad( "DISPBGTNO" ) ) { LoadByKey(); }
				bool dirty = false;
				// The setter is dirty when clearing a column that is not at the string null
				// default, or when the new child's Code differs from the stored column.
				if( ( ( value == null ) && ( _assetValuationBaseData.DISPBGTNO != NullDefault.StringDefault ) ) || ( ( value != null ) && ( _assetValuationBaseData.DISPBGTNO != value.Code ) ) )
				{
					_assetValuationBaseData.SetDirty("DISPBGTNO");
					dirty = true;
				}
				// Only a null child or an exactly empty Code clears the slot; a Code of one space
				// is registered as a child like any other. Clearing stores a single space, not the
				// string null default.
				if( ( value == null ) || 
					( value.Code == "" ) )
				{
					RemoveChild("Welririx.AssetManagement.AssetBudgetNumber","DisposalBudgetNumber");
					_assetValuationBaseData.DISPBGTNO = " ";
				}
				else
				{
					SetChild("Welririx.AssetManagement.AssetBudgetNumber", "DisposalBudgetNumber", value);
					_assetValuationBaseData.DISPBGTNO = value.Code;
				}
				_assetValuationBaseData.SetNotNull("DISPBGTNO");
				if( dirty )
				{
					InternalOnPropertyChanged("DISPBGTNO",_assetValuationBaseData.DISPBGTNO);
				}
			}
		}

		/// <summary>
		/// DateTime follows the scalar pattern. Which dates IsEmptyValue reports as empty decides
		/// when the column is stored as NullDefault.DateTimeDefault and flagged null.
		/// </summary>
		public virtual DateTime DisposalDate 
		{ 
			get{
				if (CanAutoLoad( "DISPDATE" ) ) { LoadByKey(); }
				return _assetValuationBaseData.DISPDATE; 
			} 
			set{
				if (CanAutoLoad( "DISPDATE" ) ) { LoadByKey(); }
				bool bDirty = false;
				if( _assetValuationBaseData.DISPDATE != value )
				{
					_assetValuationBaseData.SetDirty("DISPDATE");
					bDirty = true;
				}                                        
				if( IsEmptyValue(value) )
				{
					_assetValuationBaseData.SetNull("DISPDATE");
					_assetValuationBaseData.DISPDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_assetValuationBaseData.SetNotNull("DISPDATE");
					_assetValuationBaseData.DISPDATE = value;
				}
				if( bDirty )
				{
					InternalOnPropertyChanged( "DISPDATE", _assetValuationBaseData.DISPDATE);
				}
			}
		}

		/// <summary>
		/// A plain string column with the same empty handling as Comments: empty input is stored as
		/// the string null default.
		/// </summary>
		public virtual string DisposalDescription 
		{ 
			get{
				if (CanAutoLoad( "DISPDESC" ) ) { LoadByKey(); }
				return _assetValuationBaseData.DISPDESC; 
			} 
			set{
				if (CanAutoLoad( "DISPDESC" ) ) { LoadByKey(); }
				bool bDirty = false;
				if( _assetValuationBaseData.DISPDESC != value )
				{
					_assetValuationBaseData.SetDirty("DISPDESC");
					bDirty = true;
				}                                        
				if( IsEmptyValue(value) )
				{
					_assetValuationBaseData.SetNull("DISPDESC");
					_assetValuationBaseData.DISPDESC = NullDefault.StringDefault;
				}
				else
				{
					_assetValuationBaseData.SetNotNull("DISPDESC");
					_assetValuationBaseData.DISPDESC = value;
				}
				if( bDirty )
				{
					InternalOnPropertyChanged( "DISPDESC", _assetValuationBaseData.DISPDESC);
				}
			}
		}

		/// <summary>
		/// The column name is DISJOURNALDATE, spelled differently from the DISP prefix of the other
		/// disposal columns. It is passed exactly as written to every call.
		/// </summary>
		public virtual DateTime DisposalJournalDate 
		{ 
			get{
				if (CanAutoLoad( "DISJOURNALDATE" ) ) { LoadByKey(); }
				return _assetValuationBaseData.DISJOURNALDATE; 
			} 
			set{
				if (CanAutoLoad( "DISJOURNALDATE" ) ) { LoadByKey(); }
				bool bDirty = false;
				if( _assetValuationBaseData.DISJOURNALDATE != value )
				{
					_assetValuationBaseData.SetDirty("DISJOURNALDATE");
					bDirty = true;
				}                                        
				if( IsEmptyValue(value) )
				{
					_assetValuationBaseData.SetNull("DISJOURNALDATE");
					_assetValuationBaseData.DISJOURNALDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_assetValuationBaseData.SetNotNull("DISJOURNALDATE");
					_assetValuationBaseData.DISJOURNALDATE = value;
				}
				if( bDirty )
				{
					InternalOnPropertyChanged( "DISJOURNALDATE", _assetValuationBaseData.DISJOURNALDATE);
				}
			}
		}

		/// <summary>
		/// Decimal columns share one extra step over the scalar pattern: the stored value is
		/// rounded to four decimal places.
		/// </summary>
		public virtual decimal DisposalValue 
		{ 
			get{
				if (CanAutoLoad( "DISPVAL" ) ) { LoadByKey(); }
				return _assetValuationBaseData.DISPVAL; 
			} 
			set{
				if (CanAutoLoad( "DISPVAL" ) ) { LoadByKey(); }
				bool bDirty = false;
				if( _assetValuationBaseData.DISPVAL != value )
				{
					_assetValuationBaseData.SetDirty("DISPVAL");
					bDirty = true;
				}                                        
				if( IsEmptyValue(value) )
				{
					_assetValuationBaseData.SetNull("DISPVAL");
					_assetValuationBaseData.DISPVAL = NullDefault.DecimalDefault;
				}
				else
				{
					_assetValuationBaseData.SetNotNull("DISPVAL");
					// Math.Round with two arguments rounds midpoints to even, so 12.34565 is
					// stored as 12.3456 and 12.34575 as 12.3458. The dirty test above uses the
					// unrounded input: assigning 5.00001 over a stored 5.0000 flags the column and
					// raises a change, though the stored value stays 5.0000.
					_assetValuationBaseData.DISPVAL = Math.Round(value, 4);
				}
				if( bDirty )
				{
					InternalOnPropertyChanged( "DISPVAL", _assetValuationBaseData.DISPVAL);
				}
			}
		}

		/// <summary>
		/// Stored as a double without rounding; an empty value becomes NullDefault.DoubleDefault.
		/// </summary>
		public virtual double ExpectedLife 
		{ 
			get{
				if (CanAutoLoad( "EXPLIFE" ) ) { LoadByKey(); }
				return _assetValuationBaseData.EXPLIFE; 
			} 
			set{
				if (CanAutoLoad( "EXPLIFE" ) ) { LoadByKey(); }
				bool bDirty = false;
				if( _assetValuationBaseData.EXPLIFE != value )
				{
					_assetValuationBaseData.SetDirty("EXPLIFE");
					bDirty = true;
				}                                        
				if( IsEmptyValue(value) )
				{
					_assetValuationBaseData.SetNull("EXPLIFE");
					_assetValuationBaseData.EXPLIFE = NullDefault.DoubleDefault;
				}
				else
				{
					_assetValuationBaseData.SetNotNull("EXPLIFE");
					_assetValuationBaseData.EXPLIFE = value;
				}
				if( bDirty )
				{
					InternalOnPropertyChanged( "EXPLIFE", _assetValuationBaseData.EXPLIFE);
				}
			}
		}

		/// <summary>
		/// Rounded to four places like DisposalValue, with the same dirty test on the unrounded
		/// input.
		/// </summary>
		public virtual decimal InitialCost 
		{ 
			get{
				if (CanAutoLoad( "INITCOST" ) ) { LoadByKey(); }
				return _assetValuationBaseData.INITCOST; 
			} 
			set{
				if (CanAutoLoad( "INITCOST" ) ) { LoadByKey(); }
				bool bDirty = false;
				if( _assetValuationBaseData.INITCOST != value )
				{
					_assetValuationBaseData.SetDirty("INITCOST");
					bDirty = true;
				}                                        
				if( IsEmptyValue(value) )
				{
					_assetValuationBaseData.SetNull("INITCOST");
					_assetValuationBaseData.INITCOST = NullDefault.DecimalDefault;
				}
				else
				{
					_assetValuationBaseData.SetNotNull("INITCOST");
					_assetValuationBaseData.INITCOST = Math.Round(value, 4);
				}
				if( bDirty )
				{
					InternalOnPropertyChanged( "INITCOST", _assetValuationBaseData.INITCOST);
				}
			}
		}

		/// <summary>
		/// Rounded to four places on write; an empty value becomes NullDefault.DecimalDefault and
		/// the column is flagged null.
		/// </summary>
		public virtual decimal InsuranceValuation 
		{ 
			get{
				if (CanAutoLoad( "INSUREVAL" ) ) { LoadByKey(); }
				return _assetValuationBaseData.INSUREVAL; 
			} 
			set{
				if (CanAutoLoad( "INSUREVAL" ) ) { LoadByKey(); }
				bool bDirty = false;
				if( _assetValuationBaseData.INSUREVAL != value )
				{
					_assetValuationBaseData.SetDirty("INSUREVAL");
					bDirty = true;
				}                                        
				if( IsEmptyValue(value) )
				{
					_assetValuationBaseData.SetNull("INSUREVAL");
					_assetValuationBaseData.INSUREVAL = NullDefault.DecimalDefault;
				}
				else
				{
					_assetValuationBaseData.SetNotNull("INSUREVAL");
					_assetValuationBaseData.INSUREVAL = Math.Round(value, 4);
				}
				if( bDirty )
				{
					InternalOnPropertyChanged( "INSUREVAL", _assetValuationBaseData.INSUREVAL);
				}
			}
		}

		/// <summary>
		/// The column is a string, not a bool. The setter stores whatever text it is given, and an
		/// empty value becomes the string null default.
		/// </summary>
		public virtual string IsDisposed 
		{ 
			get{
				if (CanAutoLoad( "ISDISPOSED" ) ) { LoadByKey(); }
				return _assetValuationBaseData.ISDISPOSED; 
			} 
			set{
				if (CanAutoLoad( "ISDISPOSED" ) ) { LoadByKey(); }
				bool bDirty = false;
				if( _assetValuationBaseData.ISDISPOSED != value )
				{
					_assetValuationBaseData.SetDirty("ISDISPOSED");
					bDirty = true;
				}                                        
				if( IsEmptyValue(value) )
				{
					_assetValuationBaseData.SetNull("ISDISPOSED");
					_assetValuationBaseData.ISDISPOSED = NullDefault.StringDefault;
				}
				else
				{
					_assetValuationBaseData.SetNotNull("ISDISPOSED");
					_assetValuationBaseData.ISDISPOSED = value;
				}
				if( bDirty )
				{
					InternalOnPropertyChanged( "ISDISPOSED", _assetValuationBaseData.ISDISPOSED);
				}
			}
		}

		/// <summary>
		/// Each of the four Linear properties writes only its own column; setting one leaves the
		/// other three unchanged.
		/// </summary>
		public virtual double LinearFromFeet 
		{ 
			get{
				if (CanAutoLoad( "LINEARFROMFT" ) ) { LoadByKey(); }
				return _assetValuationBaseData.LINEARFROMFT; 
			} 
			set{
				if (CanAutoLoad( "LINEARFROMFT" ) ) { LoadByKey(); }
				bool bDirty = false;
				if( _assetValuationBaseData.LINEARFROMFT != value )
				{
					_assetValuationBaseData.SetDirty("LINEARFROMFT");
					bDirty = true;
				}                                        
				if( IsEmptyValue(value) )
				{
					_assetValuationBaseData.SetNull("LINEARFROMFT");
					_assetValuationBaseData.LINEARFROMFT = NullDefault.DoubleDefault;
				}
				else
				{
					_assetValuationBaseData.SetNotNull("LINEARFROMFT");
					_assetValuationBaseData.LINEARFROMFT = value;
				}
				if( bDirty )
				{
					InternalOnPropertyChanged( "LINEARFROMFT", _assetValuationBaseData.LINEARFROMFT);
				}
			}
		}

		public virtual double LinearFromMeters 
		{ 
			get{
				if (CanAutoLoad( "LINEARFROMM" ) ) { LoadByKey(); }
				return _assetValuationBaseData.LINEARFROMM; 
			} 
			set{
				if (CanAutoLoad( "LINEARFROMM" ) ) { LoadByKey(); }
				bool bDirty = false;
				if( _assetValuationBaseData.LINEARFROMM != value )
				{
					_assetValuationBaseData.SetDirty("LINEARFROMM");
					bDirty = true;
				}                                        
				if( IsEmptyValue(value) )
				{
					_assetValuationBaseData.SetNull("LINEARFROMM");
					_assetValuationBaseData.LINEARFROMM = NullDefault.DoubleDefault;
				}
				else
				{
					_assetValuationBaseData.SetNotNull("LINEARFROMM");
					_assetValuationBaseData.LINEARFROMM = value;
				}
				if( bDirty )
				{
					InternalOnPropertyChanged( "LINEARFROMM", _assetValuationBaseData.LINEARFROMM);
				}
			}
		}

		public virtual double LinearToFeet 
		{ 
			get{
				if (CanAutoLoad( "LINEARTOFT" ) ) { LoadByKey(); }
				return _assetValuationBaseData.LINEARTOFT; 
			} 
			set{
				if (CanAutoLoad( "LINEARTOFT" ) ) { LoadByKey(); }
				bool bDirty = false;
				if( _assetValuationBaseData.LINEARTOFT != value )
				{
					_assetValuationBaseData.SetDirty("LINEARTOFT");
					bDirty = true;
				}                                        
				if( IsEmptyValue(value) )
				{
					_assetValuationBaseData.SetNull("LINEARTOFT");
					_assetValuationBaseData.LINEARTOFT = NullDefault.DoubleDefault;
				}
				else
				{
					_assetValuationBaseData.SetNotNull("LINEARTOFT");
					_assetValuationBaseData.LINEARTOFT = value;
				}
				if( bDirty )
				{
					InternalOnPropertyChanged( "LINEARTOFT", _assetValuationBaseData.LINEARTOFT);
				}
			}
		}

		public virtual double LinearToMeters 
		{ 
			get{
				if (CanAutoLoad( "LINEARTOM" ) ) { LoadByKey(); }
				return _assetValuationBaseData.LINEARTOM; 
			} 
			set{
				if (CanAutoLoad( "LINEARTOM" ) ) { LoadByKey(); }
				bool bDirty = false;
				if( _assetValuationBaseData.LINEARTOM != value )
				{
					_assetValuationBaseData.SetDirty("LINEARTOM");
					bDirty = true;
				}                                        
				if( IsEmptyValue(value) )
				{
					_assetValuationBaseData.SetNull("LINEARTOM");
					_assetValuationBaseData.LINEARTOM = NullDefault.DoubleDefault;
				}
				else
				{
					_assetValuationBaseData.SetNotNull("LINEARTOM");
					_assetValuationBaseData.LINEARTOM = value;
				}
				if( bDirty )
				{
					InternalOnPropertyChanged( "LINEARTOM", _assetValuationBaseData.LINEARTOM);
				}
			}
		}

		/// <summary>
		/// Collection getters make no CanAutoLoad call and read ASSVALKEY directly, so the
		/// collection receives whatever key the data object holds at that moment.
		/// </summary>
		public virtual IAssetValuationLinkCollection LinkedAssetValuations{
			get{
				IComponent tIAssetValuationLinkCollection;

				Result tResult = GetChild("Welririx.AssetManagement.AssetValuation.AssetValuationLinkCollection", "LinkedAssetValuations", out tIAssetValuationLinkCollection);

				// When GetChild reports code 30, the collection's Valuation is set to this
				// record's ASSVALKEY; otherwise the child is returned as GetChild gave it.
				if( tResult[0].Code == 30 )
				{
					((IAssetValuationLinkCollectionBase)tIAssetValuationLinkCollection).Valuation = _assetValuationBaseData.ASSVALKEY;
				}
				return (IAssetValuationLinkCollection)tIAssetValuationLinkCollection;
			}
		}

		/// <summary>
		/// Rounded to four places on write, with the dirty test on the unrounded value.
		/// </summary>
		public virtual decimal MaintenanceExpense 
		{ 
			get{
				if (CanAutoLoad( "MAINTEXP" ) ) { LoadByKey(); }
				return _assetValuationBaseData.MAINTEXP; 
			} 
			set{
				if (CanAutoLoad( "MAINTEXP" ) ) { LoadByKey(); }
				bool bDirty = false;
				if( _assetValuationBaseData.MAINTEXP != value )
				{
					_assetValuationBaseData.SetDirty("MAINTEXP");
					bDirty = true;
				}                                        
				if( IsEmptyValue(value) )
				{
					_assetValuationBaseData.SetNull("MAINTEXP");
					_assetValuationBaseData.MAINTEXP = NullDefault.DecimalDefault;
				}
				else
				{
					_assetValuationBaseData.SetNotNull("MAINTEXP");
					_assetValuationBaseData.MAINTEXP = Math.Round(value, 4);
				}
				if( bDirty )
				{
					InternalOnPropertyChanged( "MAINTEXP", _assetValuationBaseData.MAINTEXP);
				}
			}
		}

		/// <summary>
		/// Follows the same GetChild and code 30 pattern as LinkedAssetValuations, using the role
		/// name Movements.
		/// </summary>
		public virtual IAssetValuationMovementCollection Movements{
			get{
				IComponent tIAssetValuationMovementCollection;

				Result tResult = GetChild("Welririx.AssetManagement.AssetValuation.AssetValuationMovementCollection", "Movements", out tIAssetValuationMovementCollection);

				if( tResult[0].Code == 30 )
				{
					((IAssetValuationMovementCollectionBase)tIAssetValuationMovementCollection).Valuation = _assetValuationBaseData.ASSVALKEY;
				}
				return (IAssetValuationMovementCollection)tIAssetValuationMovementCollection;
			}
		}

		/// <summary>
		/// Rounded to four places with midpoint-to-even, so -150.12345 is stored as -150.1234. The
		/// sign is kept.
		/// </summary>
		public virtual decimal ProfitLoss 
		{ 
			get{
				if (CanAutoLoad( "PROFITLOSS" ) ) { LoadByKey(); }
				return _assetValuationBaseData.PROFITLOSS; 
			} 
			set{
				if (CanAutoLoad( "PROFITLOSS" ) ) { LoadByKey(); }
				bool bDirty = false;
				if( _assetValuationBaseData.PROFITLOSS != value )
				{
					_assetValuationBaseData.SetDirty("PROFITLOSS");
					bDirty = true;
				}                                        
				if( IsEmptyValue(value) )
				{
					_assetValuationBaseData.SetNull("PROFITLOSS");
					_assetValuationBaseData.PROFITLOSS = NullDefault.DecimalDefault;
				}
				else
				{
					_assetValuationBaseData.SetNotNull("PROFITLOSS");
					_assetValuationBaseData.PROFITLOSS = Math.Round(value, 4);
				}
				if( bDirty )
				{
					InternalOnPropertyChanged( "PROFITLOSS", _assetValuationBaseData.PROFITLOSS);
				}
			}
		}

		/// <summary>
		/// Uses the column RESIDLIFE, which is separate from DEPRESIDLF behind
		/// DepreciationResidualLife.
		/// </summary>
		public virtual double ResidualLife 
		{ 
			get{
				if (CanAutoLoad( "RESIDLIFE" ) ) { LoadByKey(); }
				return _assetValuationBaseData.RESIDLIFE; 
			} 
			set{
				if (CanAutoLoad( "RESIDLIFE" ) ) { LoadByKey(); }
				bool bDirty = false;
				if( _assetValuationBaseData.RESIDLIFE != value )
				{
					_assetValuationBaseData.SetDirty("RESIDLIFE");
					bDirty = true;
				}                                        
				if( IsEmptyValue(value) )
				{
					_assetValuationBaseData.SetNull("RESIDLIFE");
					_assetValuationBaseData.RESIDLIFE = NullDefault.DoubleDefault;
				}
				else
				{
					_assetValuationBaseData.SetNotNull("RESIDLIFE");
					_assetValuationBaseData.RESIDLIFE = value;
				}
				if( bDirty )
				{
					InternalOnPropertyChanged( "RESIDLIFE", _assetValuationBaseData.RESIDLIFE);
				}
			}
		}

		/// <summary>
		/// Rounded to four places on write; an empty value becomes NullDefault.DecimalDefault and
		/// the column is flagged null.
		/// </summary>
		public virtual decimal ResidualValue 
		{ 
			get{
				if (CanAutoLoad( "RESIDVAL" ) ) { LoadByKey(); }
				return _assetValuationBaseData.RESIDVAL; 
			} 
			set{
				if (CanAutoLoad( "RESIDVAL" ) ) { LoadByKey(); }
				bool bDirty = false;
				if( _assetValuationBaseData.RESIDVAL != value )
				{
					_assetValuationBaseData.SetDirty("RESIDVAL");
					bDirty = true;
				}                                        
				if( IsEmptyValue(value) )
				{
					_assetValuationBaseData.SetNull("RESIDVAL");
					_assetValuationBaseData.RESIDVAL = NullDefault.DecimalDefault;
				}
				else
				{
					_assetValuationBaseData.SetNotNull("RESIDVAL");
					_assetValuationBaseData.RESIDVAL = Math.Round(value, 4);
				}
				if( bDirty )
				{
					InternalOnPropertyChanged( "RESIDVAL", _assetValuationBaseData.RESIDVAL);
				}
			}
		}

		/// <summary>
		/// Same GetChild and code 30 pattern as the other collections, using the role name
		/// Revaluations.
		/// </summary>
		public virtual IRevaluationCollection Revaluations{
			get{
				IComponent tIRevaluationCollection;

				Result tResult = GetChild("Welririx.AssetManagement.AssetValuation.RevaluationCollection", "Revaluations", out tIRevaluationCollection);

				if( tResult[0].Code == 30 )
				{
					((IRevaluationCollectionBase)tIRevaluationCollection).Valuation = _assetValuationBaseData.ASSVALKEY;
				}
				return (IRevaluationCollection)tIRevaluationCollection;
			}
		}

		/// <summary>
		/// Rounded to four places on write, with the dirty test on the unrounded value.
		/// </summary>
		public virtual decimal RevaluedAmount 
		{ 
			get{
				if (CanAutoLoad( "REVALAMT" ) ) { LoadByKey(); }
				return _assetValuationBaseData.REVALAMT; 
			} 
			set{
				if (CanAutoLoad( "REVALAMT" ) ) { LoadByKey(); }
				bool bDirty = false;
				if( _assetValuationBaseData.REVALAMT != value )
				{
					_assetValuationBaseData.SetDirty("REVALAMT");
					bDirty = true;
				}                                        
				if( IsEmptyValue(value) )
				{
					_assetValuationBaseData.SetNull("REVALAMT");
					_assetValuationBaseData.REVALAMT = NullDefault.DecimalDefault;
				}
				else
				{
					_assetValuationBaseData.SetNotNull("REVALAMT");
					_assetValuationBaseData.REVALAMT = Math.Round(value, 4);
				}
				if( bDirty )
				{
					InternalOnPropertyChanged( "REVALAMT", _assetValuationBaseData.REVALAMT);
				}
			}
		}

		/// <summary>
		/// Same GetChild and code 30 pattern as the other collections, using the role name
		/// RevenueHistories.
		/// </summary>
		public virtual IRevenueHistoryCollection RevenueHistories{
			get{
				IComponent tIRevenueHistoryCollection;

				Result tResult = GetChild("Welririx.AssetManagement.AssetValuation.RevenueHistoryCollection", "RevenueHistories", out tIRevenueHistoryCollection);

				if( tResult[0].Code == 30 )
				{
					((IRevenueHistoryCollectionBase)tIRevenueHistoryCollection).Valuation = _assetValuationBaseData.ASSVALKEY;
				}
				return (IRevenueHistoryCollection)tIRevenueHistoryCollection;
			}
		}

		/// <summary>
		/// Holds the roadway attribute key as a plain int, not a child object, so no GetChild or
		/// SetChild call keeps a related object in step. Unlike DisposalBudgetKey, an empty value
		/// is stored as NullDefault.IntDefault and flagged null rather than replaced by 1.
		/// </summary>
		public virtual int RoadwayAttribute 
		{ 
			get{
				if (CanAutoLoad( "RWATTRKEY" ) ) { LoadByKey(); }
				return _assetValuationBaseData.RWATTRKEY; 
			} 
			set{
				if (CanAutoLoad( "RWATTRKEY" ) ) { LoadByKey(); }
				bool bDirty = false;
				if( _assetValuationBaseData.RWATTRKEY != value )
				{
					_assetValuationBaseData.SetDirty("RWATTRKEY");
					bDirty = true;
				}                                        
				if( IsEmptyValue(value) )
				{
					_assetValuationBaseData.SetNull("RWATTRKEY");
					_assetValuationBaseData.RWATTRKEY = NullDefault.IntDefault;
				}
				else
				{
					_assetValuationBaseData.SetNotNull("RWATTRKEY");
					_assetValuationBaseData.RWATTRKEY = value;
				}
				if( bDirty )
				{
					InternalOnPropertyChanged( "RWATTRKEY", _assetValuationBaseData.RWATTRKEY);
				}
			}
		}
		#endregion
	}
}
