/*
 * Writes one named value into the matching typed field of the record held in
 * _valuationHistoryBaseData. The name is upper-cased and matched against a fixed set of field
 * names. Most cases first call LoadByKey when CanAutoLoad allows it, then accept the value only if
 * its boxed runtime type is exactly the field's type. When the value differs from the stored one,
 * the case marks the field dirty, stores it (decimals rounded to four places) and raises
 * InternalOnPropertyChanged. A value of the wrong type returns error Result 28011 instead of
 * throwing, and names not listed here go to the base component.
 */
namespace Welririx.AssetManagement.AssetValuation
{
	using System;
	using System.Data.SqlClient;
	using System.Xml.Serialization;
	using System.ComponentModel;
	using System.ComponentModel.Design.Serialization;
	using Welririx.Core;
	using Welririx.Core.Business;

	public abstract partial class ValuationHistoryBase : Welririx.Core.Business.Component, IValuationHistoryBase, Welririx.Core.Business.IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, IXmlSerializable, ITransactable, IStateManager
	{
		/// <summary>
		/// Returns Result.Success unless the value's type does not fit the named field, or the base
		/// class reports a problem for a name not handled here. A rejected value leaves the field,
		/// its dirty flag and its null flag as they were, although the auto-load step may already
		/// have run. Callers therefore have to inspect the returned Result rather than rely on an
		/// exception. A null name throws NullReferenceException at the ToUpper call, before any
		/// case runs.
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			// Only an else branch or the default case replaces this value, so a successful write
			// returns Success even when the new value equalled the old one and nothing was marked
			// dirty.
			Result result = Result.Success;
			// Upper-casing makes the match case-insensitive, so "accdeprec" and "AccDeprec" both
			// reach the ACCDEPREC case. ToUpper uses the current culture's casing rules. The
			// caller's original spelling, not the upper-cased form, is what each case passes to
			// CanAutoLoad, to the error message and to the base call.
			switch (name.ToUpper())
			{
				// Sets a decimal field. This case shows the pattern most other cases repeat:
				// optional load, exact type check, change test, dirty mark, store, change
				// notification, and then the null-flag update.
				case "ACCDEPREC":
					{
						// LoadByKey runs before the comparison below, so the new value is compared
						// with the field's contents after that call and not with whatever the
						// field held before loading.
						if (CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						// The `is decimal` test matches only a boxed decimal. A boxed int 5 or
						// double 5.0 fails and produces the error Result, so callers must convert
						// to decimal first. A null value also fails, so this method cannot store
						// null into the field.
						if (value is decimal)
						{
							// The unrounded input is compared with the stored value. With 10.1234
							// stored and 10.12344 passed in, the values differ, so the field is
							// marked dirty and the event is raised, yet rounding stores 10.1234
							// again.
							if ((decimal)value != _valuationHistoryBaseData.ACCDEPREC)
							{
								// SetDirty runs before the assignment and is never undone here, so
								// the field stays dirty even when rounding reproduces the previous
								// value, as in the example above.
								_valuationHistoryBaseData.SetDirty("ACCDEPREC");
								// Decimal.Round with a digit count rounds midpoints to even. For
								// example, 2.00005 becomes 2.0000 and 2.00015 becomes 2.0002.
								// Digits past the fourth place are lost from this point on.
								_valuationHistoryBaseData.ACCDEPREC = Decimal.Round((decimal)value, 4);
								// Listeners receive the stored, rounded value read back from the
								// field, not the raw argument, so they see what will actually be
								// kept.
								this.InternalOnPropertyChanged("ACCDEPREC", _valuationHistoryBaseData.ACCDEPREC)
								            ;
							}
							// This null-flag update runs whether or not the value changed, so
							// passing the current value again still re-applies SetNotNull or
							// SetNull. IsEmptyValue alone decides which flag applies, while the
							// field keeps the value just given.
							if (!IsEmptyValue(value))
							{
								_valuationHistoryBaseData.SetNotNull("ACCDEPREC");
							}
							else
							{
								_valuationHistoryBaseData.SetNull("ACCDEPREC");
							}
						}
						else
						{
							// Builds the localized Component_ErrorInvalidValue message from the
							// caller's name, the expected CLR type name and
							// Convert.ToString(value), which yields an empty string for null. No
							// field or flag is touched on this path.
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							                                                                 new string[]
								                                                                 {name, "System.Decimal", Convert.ToString(value)}));
						}
						// Every case ends with break, so the Result computed in the case is the
						// one returned. No other field is changed as a side effect of this one.
						break;
					}
				// Sets a DateTime field. The value is stored as given, with no rounding and no
				// change to its Kind.
				case "ACQDATE":
					{
						if (CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						// A boxed Nullable<DateTime> that has a value boxes as a plain DateTime
						// and passes this test. A Nullable<DateTime> with no value boxes to null
						// and takes the error path.
						if (value is DateTime)
						{
							// DateTime inequality compares only ticks and ignores Kind. A UTC
							// value and a Local value with equal ticks therefore count as
							// unchanged: nothing is marked dirty, the Kind stored earlier is kept
							// and no event is raised.
							if ((DateTime)value != _valuationHistoryBaseData.ACQDATE)
							{
								_valuationHistoryBaseData.SetDirty("ACQDATE");
								_valuationHistoryBaseData.ACQDATE = (DateTime)value;
								this.InternalOnPropertyChanged("ACQDATE", _valuationHistoryBaseData.ACQDATE);
							}
							if (!IsEmptyValue(value))
							{
								_valuationHistoryBaseData.SetNotNull("ACQDATE");
							}
							else
							{
								_valuationHistoryBaseData.SetNull("ACQDATE");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							                                                                 new string[]
								                                                                 {
									                                                                 name, "System.DateTime",
									                                                                 Convert.ToString(value)
								                                                                 }));
						}
						break;
					}
				// Sets a string field. A null argument fails `is string`, so a string field can be
				// emptied only with "" and not with null.
				case "ACQTYPE":
					{
						if (CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is string)
						{
							// String != is an ordinal, case-sensitive comparison. Changing "New"
							// to "NEW" therefore marks the field dirty and raises the event.
							if ((string)value != _valuationHistoryBaseData.ACQTYPE)
							{
								_valuationHistoryBaseData.SetDirty("ACQTYPE");
								_valuationHistoryBaseData.ACQTYPE = (string)value;
								this.InternalOnPropertyChanged("ACQTYPE", _valuationHistoryBaseData.ACQTYPE);
							}
							// For an empty string "" the field stores "", while the null flag
							// follows IsEmptyValue. The stored text and the flag can therefore
							// describe the same value differently.
							if (!IsEmptyValue(value))
							{
								_valuationHistoryBaseData.SetNotNull("ACQTYPE");
							}
							else
							{
								_valuationHistoryBaseData.SetNull("ACQTYPE");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							                                                                 new string[]
								                                                                 {name, "System.String", Convert.ToString(value)}));
						}
						break;
					}
				// Sets a string field. No trimming, length limit or format check is applied here,
				// so the text is stored exactly as given.
				case "ADDBY":
					{
						if (CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is string)
						{
							if ((string)value != _valuationHistoryBaseData.ADDBY)
							{
								_valuationHistoryBaseData.SetDirty("ADDBY");
								_valuationHistoryBaseData.ADDBY = (string)value;
								this.InternalOnPropertyChanged("ADDBY", _valuationHistoryBaseData.ADDBY);
							}
							if (!IsEmptyValue(value))
							{
								_valuationHistoryBaseData.SetNotNull("ADDBY");
							}
							else
							{
								_valuationHistoryBaseData.SetNull("ADDBY");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							                                                                 new string[]
								                                                                 {name, "System.String", Convert.ToString(value)}));
						}
						break;
					}
				// Sets a DateTime field. DateTime.MinValue passes the type check like any other
				// DateTime; whether it flips the null flag is left to IsEmptyValue.
				case "ADDDTTM":
					{
						if (CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is DateTime)
						{
							if ((DateTime)value != _valuationHistoryBaseData.ADDDTTM)
							{
								_valuationHistoryBaseData.SetDirty("ADDDTTM");
								_valuationHistoryBaseData.ADDDTTM = (DateTime)value;
								this.InternalOnPropertyChanged("ADDDTTM", _valuationHistoryBaseData.ADDDTTM);
							}
							if (!IsEmptyValue(value))
							{
								_valuationHistoryBaseData.SetNotNull("ADDDTTM");
							}
							else
							{
								_valuationHistoryBaseData.SetNull("ADDDTTM");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							                                                                 new string[]
								                                                                 {
									                                                                 name, "System.DateTime",
									                                                                 Convert.ToString(value)
								                                                                 }));
						}
						break;
					}
				// Sets ASSVALHISTKEY. This is one of the two cases that skip CanAutoLoad and
				// LoadByKey, so storing a new key does not first load the record for the old key.
				// It is also the only case that changes component state beyond the field, its
				// flags and the change event.
				case "ASSVALHISTKEY":
					{
						if (value is int)
						{
							// Example: with key 42 in place, passing 43 clears IsValid and
							// IsLoaded, stores 43, calls NotifyParent and raises the event.
							// Passing 43 a second time skips all of that and only re-applies the
							// null flag.
							if ((int)value != _valuationHistoryBaseData.ASSVALHISTKEY)
							{
								_valuationHistoryBaseData.SetDirty("ASSVALHISTKEY");
								// Both flags are cleared before the new key is stored and before
								// NotifyParent runs. So by the time the parent is notified, the
								// component already reports itself as neither valid nor loaded.
								this.IsValid = false;
								this.IsLoaded = false;
								_valuationHistoryBaseData.ASSVALHISTKEY = (int)value;
								// NotifyParent is called only when the key actually changes, and
								// before the property-changed event, so the parent hears of the
								// new key ahead of other listeners.
								NotifyParent();
								this.InternalOnPropertyChanged("ASSVALHISTKEY", _valuationHistoryBaseData.ASSVALHISTKEY)
								            ;
							}
							if (!IsEmptyValue(value))
							{
								_valuationHistoryBaseData.SetNotNull("ASSVALHISTKEY");
							}
							else
							{
								_valuationHistoryBaseData.SetNull("ASSVALHISTKEY");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							                                                                 new string[]
								                                                                 {name, "System.Int32", Convert.ToString(value)}));
						}
						break;
					}
				// Sets an int field. A boxed long 7L or short 7 fails `is int` and returns the
				// error. Only an int reaches the comparison, and it is stored as given.
				case "ASSVALKEY":
					{
						if (CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is int)
						{
							if ((int)value != _valuationHistoryBaseData.ASSVALKEY)
							{
								_valuationHistoryBaseData.SetDirty("ASSVALKEY");
								_valuationHistoryBaseData.ASSVALKEY = (int)value;
								this.InternalOnPropertyChanged("ASSVALKEY", _valuationHistoryBaseData.ASSVALKEY);
							}
							if (!IsEmptyValue(value))
							{
								_valuationHistoryBaseData.SetNotNull("ASSVALKEY");
							}
							else
							{
								_valuationHistoryBaseData.SetNull("ASSVALKEY");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							                                                                 new string[]
								                                                                 {name, "System.Int32", Convert.ToString(value)}));
						}
						break;
					}
				// Sets an int field. An int 0 passes the type check and is stored as 0; whether it
				// is also flagged null depends on IsEmptyValue, not on this case.
				case "ASSVALRUNKEY":
					{
						if (CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is int)
						{
							if ((int)value != _valuationHistoryBaseData.ASSVALRUNKEY)
							{
								_valuationHistoryBaseData.SetDirty("ASSVALRUNKEY");
								_valuationHistoryBaseData.ASSVALRUNKEY = (int)value;
								this.InternalOnPropertyChanged("ASSVALRUNKEY", _valuationHistoryBaseData.ASSVALRUNKEY);
							}
							if (!IsEmptyValue(value))
							{
								_valuationHistoryBaseData.SetNotNull("ASSVALRUNKEY");
							}
							else
							{
								_valuationHistoryBaseData.SetNull("ASSVALRUNKEY");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							                                                                 new string[]
								                                                                 {name, "System.Int32", Convert.ToString(value)}));
						}
						break;
					}
				// Sets an int field; it follows the same steps as the other int cases in this
				// method.
				case "BGTKEY":
					{
						if (CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is int)
						{
							if ((int)value != _valuationHistoryBaseData.BGTKEY)
							{
								_valuationHistoryBaseData.SetDirty("BGTKEY");
								_valuationHistoryBaseData.BGTKEY = (int)value;
								this.InternalOnPropertyChanged("BGTKEY", _valuationHistoryBaseData.BGTKEY);
							}
							if (!IsEmptyValue(value))
							{
								_valuationHistoryBaseData.SetNotNull("BGTKEY");
							}
							else
							{
								_valuationHistoryBaseData.SetNull("BGTKEY");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							                                                                 new string[]
								                                                                 {name, "System.Int32", Convert.ToString(value)}));
						}
						break;
					}
				// Sets an int field. The value is kept separately from BGTKEY and BGTKEY3, and
				// nothing here checks it against them.
				case "BGTKEY2":
					{
						if (CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is int)
						{
							if ((int)value != _valuationHistoryBaseData.BGTKEY2)
							{
								_valuationHistoryBaseData.SetDirty("BGTKEY2");
								_valuationHistoryBaseData.BGTKEY2 = (int)value;
								this.InternalOnPropertyChanged("BGTKEY2", _valuationHistoryBaseData.BGTKEY2);
							}
							if (!IsEmptyValue(value))
							{
								_valuationHistoryBaseData.SetNotNull("BGTKEY2");
							}
							else
							{
								_valuationHistoryBaseData.SetNull("BGTKEY2");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							                                                                 new string[]
								                                                                 {name, "System.Int32", Convert.ToString(value)}));
						}
						break;
					}
				// Sets an int field. The value is not compared with the other BGTKEY fields, so
				// all three can hold the same number.
				case "BGTKEY3":
					{
						if (CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is int)
						{
							if ((int)value != _valuationHistoryBaseData.BGTKEY3)
							{
								_valuationHistoryBaseData.SetDirty("BGTKEY3");
								_valuationHistoryBaseData.BGTKEY3 = (int)value;
								this.InternalOnPropertyChanged("BGTKEY3", _valuationHistoryBaseData.BGTKEY3);
							}
							if (!IsEmptyValue(value))
							{
								_valuationHistoryBaseData.SetNotNull("BGTKEY3");
							}
							else
							{
								_valuationHistoryBaseData.SetNull("BGTKEY3");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							                                                                 new string[]
								                                                                 {name, "System.Int32", Convert.ToString(value)}));
						}
						break;
					}
				// Sets a string field. The comparison is ordinal, so " 12" and "12" count as
				// different values and mark the field dirty.
				case "BGTNO":
					{
						if (CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is string)
						{
							if ((string)value != _valuationHistoryBaseData.BGTNO)
							{
								_valuationHistoryBaseData.SetDirty("BGTNO");
								_valuationHistoryBaseData.BGTNO = (string)value;
								this.InternalOnPropertyChanged("BGTNO", _valuationHistoryBaseData.BGTNO);
							}
							if (!IsEmptyValue(value))
							{
								_valuationHistoryBaseData.SetNotNull("BGTNO");
							}
							else
							{
								_valuationHistoryBaseData.SetNull("BGTNO");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							                                                                 new string[]
								                                                                 {name, "System.String", Convert.ToString(value)}));
						}
						break;
					}
				// Sets a string field. Null is rejected with the System.String error, while "" is
				// accepted and stored.
				case "BOOKID":
					{
						if (CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is string)
						{
							if ((string)value != _valuationHistoryBaseData.BOOKID)
							{
								_valuationHistoryBaseData.SetDirty("BOOKID");
								_valuationHistoryBaseData.BOOKID = (string)value;
								this.InternalOnPropertyChanged("BOOKID", _valuationHistoryBaseData.BOOKID);
							}
							if (!IsEmptyValue(value))
							{
								_valuationHistoryBaseData.SetNotNull("BOOKID");
							}
							else
							{
								_valuationHistoryBaseData.SetNull("BOOKID");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							                                                                 new string[]
								                                                                 {name, "System.String", Convert.ToString(value)}));
						}
						break;
					}
				// Sets a DateTime field. A date carrying a time part is stored with that time
				// part, since nothing here truncates it to the date.
				case "CAPTLDATE":
					{
						if (CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is DateTime)
						{
							if ((DateTime)value != _valuationHistoryBaseData.CAPTLDATE)
							{
								_valuationHistoryBaseData.SetDirty("CAPTLDATE");
								_valuationHistoryBaseData.CAPTLDATE = (DateTime)value;
								this.InternalOnPropertyChanged("CAPTLDATE", _valuationHistoryBaseData.CAPTLDATE);
							}
							if (!IsEmptyValue(value))
							{
								_valuationHistoryBaseData.SetNotNull("CAPTLDATE");
							}
							else
							{
								_valuationHistoryBaseData.SetNull("CAPTLDATE");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							                                                                 new string[]
								                                                                 {
									                                                                 name, "System.DateTime",
									                                                                 Convert.ToString(value)
								                                                                 }));
						}
						break;
					}
				// Sets a decimal field rounded to four places. A midpoint such as 99.99995 rounds
				// to 100.0000, because the fourth digit 9 is odd and rounds up to the even
				// neighbour.
				case "CAPTLEXP":
					{
						if (CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is decimal)
						{
							if ((decimal)value != _valuationHistoryBaseData.CAPTLEXP)
							{
								_valuationHistoryBaseData.SetDirty("CAPTLEXP");
								_valuationHistoryBaseData.CAPTLEXP = Decimal.Round((decimal)value, 4);
								this.InternalOnPropertyChanged("CAPTLEXP", _valuationHistoryBaseData.CAPTLEXP)
								            ;
							}
							if (!IsEmptyValue(value))
							{
								_valuationHistoryBaseData.SetNotNull("CAPTLEXP");
							}
							else
							{
								_valuationHistoryBaseData.SetNull("CAPTLEXP");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							                                                                 new string[]
								                                                                 {name, "System.Decimal", Convert.ToString(value)}));
						}
						break;
					}
				// Sets a string field. No check against a list of allowed categories is made here;
				// any string is accepted.
				case "CATEGORY":
					{
						if (CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is string)
						{
							if ((string)value != _valuationHistoryBaseData.CATEGORY)
							{
								_valuationHistoryBaseData.SetDirty("CATEGORY");
								_valuationHistoryBaseData.CATEGORY = (string)value;
								this.InternalOnPropertyChanged("CATEGORY", _valuationHistoryBaseData.CATEGORY);
							}
							if (!IsEmptyValue(value))
							{
								_valuationHistoryBaseData.SetNotNull("CATEGORY");
							}
							else
							{
								_valuationHistoryBaseData.SetNull("CATEGORY");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							                                                                 new string[]
								                                                                 {name, "System.String", Convert.ToString(value)}));
						}
						break;
					}
				// Sets a string field. The name CLASS is matched as a string, so the keyword clash
				// in C# does not arise in the switch.
				case "CLASS":
					{
						if (CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is string)
						{
							if ((string)value != _valuationHistoryBaseData.CLASS)
							{
								_valuationHistoryBaseData.SetDirty("CLASS");
								_valuationHistoryBaseData.CLASS = (string)value;
								this.InternalOnPropertyChanged("CLASS", _valuationHistoryBaseData.CLASS);
							}
							if (!IsEmptyValue(value))
							{
								_valuationHistoryBaseData.SetNotNull("CLASS");
							}
							else
							{
								_valuationHistoryBaseData.SetNull("CLASS");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							                                                                 new string[]
								                                                                 {name, "System.String", Convert.ToString(value)}));
						}
						break;
					}
				// Sets a string field. Arbitrary text, including line breaks, is stored unchanged.
				case "COMMENTS":
					{
						if (CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is string)
						{
							if ((string)value != _valuationHistoryBaseData.COMMENTS)
							{
								_valuationHistoryBaseData.SetDirty("COMMENTS");
								_valuationHistoryBaseData.COMMENTS = (string)value;
								this.InternalOnPropertyChanged("COMMENTS", _valuationHistoryBaseData.COMMENTS);
							}
							if (!IsEmptyValue(value))
							{
								_valuationHistoryBaseData.SetNotNull("COMMENTS");
							}
							else
							{
								_valuationHistoryBaseData.SetNull("COMMENTS");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							                                                                 new string[]
								                                                                 {name, "System.String", Convert.ToString(value)}));
						}
						break;
					}
				// Sets COMMENTS_SEARCH. Like ASSVALHISTKEY, this case skips CanAutoLoad and
				// LoadByKey, so the comparison uses the field as it stands, whether or not the
				// record was loaded.
				case "COMMENTS_SEARCH":
					{
						if (value is string)
						{
							// Ordinal, case-sensitive comparison. Storing a changed value here
							// leaves the COMMENTS field itself untouched.
							if ((string)value != _valuationHistoryBaseData.COMMENTS_SEARCH)
							{
								_valuationHistoryBaseData.SetDirty("COMMENTS_SEARCH");
								_valuationHistoryBaseData.COMMENTS_SEARCH = (string)value;
								this.InternalOnPropertyChanged("COMMENTS", _valuationHistoryBaseData.COMMENTS);
							}
							if (!IsEmptyValue(value))
							{
								_valuationHistoryBaseData.SetNotNull("COMMENTS_SEARCH");
							}
							else
							{
								_valuationHistoryBaseData.SetNull("COMMENTS_SEARCH");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							                                                                 new string[]
								                                                                 {name, "System.String", Convert.ToString(value)}));
						}
						break;
					}
				// Sets an int field. Only the field's own dirty and null flags change; no parent
				// notification or validity reset happens, unlike ASSVALHISTKEY.
				case "COMPKEY":
					{
						if (CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is int)
						{
							if ((int)value != _valuationHistoryBaseData.COMPKEY)
							{
								_valuationHistoryBaseData.SetDirty("COMPKEY");
								_valuationHistoryBaseData.COMPKEY = (int)value;
								this.InternalOnPropertyChanged("COMPKEY", _valuationHistoryBaseData.COMPKEY);
							}
							if (!IsEmptyValue(value))
							{
								_valuationHistoryBaseData.SetNotNull("COMPKEY");
							}
							else
							{
								_valuationHistoryBaseData.SetNull("COMPKEY");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							                                                                 new string[]
								                                                                 {name, "System.Int32", Convert.ToString(value)}));
						}
						break;
					}
				// Sets an int field. The type test is `is int`, so a boxed enum value fails here
				// even if its underlying type is int, and the caller gets the System.Int32 error.
				case "COMPTYPE":
					{
						if (CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is int)
						{
							if ((int)value != _valuationHistoryBaseData.COMPTYPE)
							{
								_valuationHistoryBaseData.SetDirty("COMPTYPE");
								_valuationHistoryBaseData.COMPTYPE = (int)value;
								this.InternalOnPropertyChanged("COMPTYPE", _valuationHistoryBaseData.COMPTYPE);
							}
							if (!IsEmptyValue(value))
							{
								_valuationHistoryBaseData.SetNotNull("COMPTYPE");
							}
							else
							{
								_valuationHistoryBaseData.SetNull("COMPTYPE");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							                                                                 new string[]
								                                                                 {name, "System.Int32", Convert.ToString(value)}));
						}
						break;
					}
				// Sets a double field with no rounding. A boxed float (System.Single) or decimal
				// fails `is double`.
				case "DEPRECRATE":
					{
						if (CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is double)
						{
							// Exact double comparison: 0.1 + 0.2 and 0.3 differ, so passing one
							// over the other marks the field dirty. NaN != NaN is true, so passing
							// NaN marks the field dirty and raises the event on every call.
							if ((double)value != _valuationHistoryBaseData.DEPRECRATE)
							{
								_valuationHistoryBaseData.SetDirty("DEPRECRATE");
								_valuationHistoryBaseData.DEPRECRATE = (double)value;
								this.InternalOnPropertyChanged("DEPRECRATE", _valuationHistoryBaseData.DEPRECRATE);
							}
							if (!IsEmptyValue(value))
							{
								_valuationHistoryBaseData.SetNotNull("DEPRECRATE");
							}
							else
							{
								_valuationHistoryBaseData.SetNull("DEPRECRATE");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							                                                                 new string[]
								                                                                 {name, "System.Double", Convert.ToString(value)}));
						}
						break;
					}
				// Sets DEPRECTYPE, which accepts two runtime types: a DepreciationMethod enum
				// value or a short.
				case "DEPRECTYPE":
					{
						if (CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						// An enum value is handed to SetProperty under the name DepreciationType.
						// This branch does no dirty marking, no null-flag update and raises no
						// event itself. The Result of SetProperty is not kept, so this case
						// returns Success.
						if (value is DepreciationMethod)
						{
							SetProperty("DepreciationType", value);
						}
						else if (value is short)
						{
							if ((short)value != _valuationHistoryBaseData.DEPRECTYPE)
							{
								_valuationHistoryBaseData.SetDirty("DEPRECTYPE");
								_valuationHistoryBaseData.DEPRECTYPE = (short)value;
								this.InternalOnPropertyChanged("DEPRECTYPE", _valuationHistoryBaseData.DEPRECTYPE);
							}
							if (!IsEmptyValue(value))
							{
								_valuationHistoryBaseData.SetNotNull("DEPRECTYPE");
							}
							else
							{
								_valuationHistoryBaseData.SetNull("DEPRECTYPE");
							}
						}
						else
						{
							// Reached for anything other than the two accepted types, including
							// null. The message names System.Int16 as the expected type.
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							                                                                 new string[]
								                                                                 {name, "System.Int16", Convert.ToString(value)}));
						}
						break;
					}
				// Sets a decimal field, rounded to four places after the change test. For example,
				// 1500.12345 is stored as 1500.1234, because the midpoint rounds to the even
				// fourth digit 4.
				case "DEPRECYTD":
					{
						if (CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is decimal)
						{
							if ((decimal)value != _valuationHistoryBaseData.DEPRECYTD)
							{
								_valuationHistoryBaseData.SetDirty("DEPRECYTD");
								_valuationHistoryBaseData.DEPRECYTD = Decimal.Round((decimal)value, 4);
								this.InternalOnPropertyChanged("DEPRECYTD", _valuationHistoryBaseData.DEPRECYTD)
								            ;
							}
							if (!IsEmptyValue(value))
							{
								_valuationHistoryBaseData.SetNotNull("DEPRECYTD");
							}
							else
							{
								_valuationHistoryBaseData.SetNull("DEPRECYTD");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							                                                                 new string[]
								                                                                 {name, "System.Decimal", Convert.ToString(value)}));
						}
						break;
					}
				// Sets a double field. The value is not rounded and not range-checked, so negative
				// values or infinities are stored as given.
				case "DEPRESIDLF":
					{
						if (CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is double)
						{
							if ((double)value != _valuationHistoryBaseData.DEPRESIDLF)
							{
								_valuationHistoryBaseData.SetDirty("DEPRESIDLF");
								_valuationHistoryBaseData.DEPRESIDLF = (double)value;
								this.InternalOnPropertyChanged("DEPRESIDLF", _valuationHistoryBaseData.DEPRESIDLF);
							}
							if (!IsEmptyValue(value))
							{
								_valuationHistoryBaseData.SetNotNull("DEPRESIDLF");
							}
							else
							{
								_valuationHistoryBaseData.SetNull("DEPRESIDLF");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							                                                                 new string[]
								                                                                 {name, "System.Double", Convert.ToString(value)}));
						}
						break;
					}
				// Sets a DateTime field. The change test ignores Kind, as in the other DateTime
				// cases.
				case "DISJOURNALDATE":
					{
						if (CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is DateTime)
						{
							if ((DateTime)value != _valuationHistoryBaseData.DISJOURNALDATE)
							{
								_valuationHistoryBaseData.SetDirty("DISJOURNALDATE");
								_valuationHistoryBaseData.DISJOURNALDATE = (DateTime)value;
								this.InternalOnPropertyChanged("DISJOURNALDATE", _valuationHistoryBaseData.DISJOURNALDATE)
								            ;
							}
							if (!IsEmptyValue(value))
							{
								_valuationHistoryBaseData.SetNotNull("DISJOURNALDATE");
							}
							else
							{
								_valuationHistoryBaseData.SetNull("DISJOURNALDATE");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							                                                                 new string[]
								                                                                 {
									                                                                 name, "System.DateTime",
									                                                                 Convert.ToString(value)
								                                                                 }));
						}
						break;
					}
				// Sets an int field. This value is kept separately from BGTKEY, BGTKEY2 and
				// BGTKEY3 and is not checked against them.
				case "DISPBGTKEY":
					{
						if (CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is int)
						{
							if ((int)value != _valuationHistoryBaseData.DISPBGTKEY)
							{
								_valuationHistoryBaseData.SetDirty("DISPBGTKEY");
								_valuationHistoryBaseData.DISPBGTKEY = (int)value;
								this.InternalOnPropertyChanged("DISPBGTKEY", _valuationHistoryBaseData.DISPBGTKEY)
								            ;
							}
							if (!IsEmptyValue(value))
							{
								_valuationHistoryBaseData.SetNotNull("DISPBGTKEY");
							}
							else
							{
								_valuationHistoryBaseData.SetNull("DISPBGTKEY");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							                                                                 new string[]
								                                                                 {name, "System.Int32", Convert.ToString(value)}));
						}
						break;
					}
				// Sets a string field. Null is rejected and "" is stored, as in the other string
				// cases.
				case "DISPBGTNO":
					{
						if (CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is string)
						{
							if ((string)value != _valuationHistoryBaseData.DISPBGTNO)
							{
								_valuationHistoryBaseData.SetDirty("DISPBGTNO");
								_valuationHistoryBaseData.DISPBGTNO = (string)value;
								this.InternalOnPropertyChanged("DISPBGTNO", _valuationHistoryBaseData.DISPBGTNO);
							}
							if (!IsEmptyValue(value))
							{
								_valuationHistoryBaseData.SetNotNull("DISPBGTNO");
							}
							else
							{
								_valuationHistoryBaseData.SetNull("DISPBGTNO");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							                                                                 new string[]
								                                                                 {name, "System.String", Convert.ToString(value)}));
						}
						break;
					}
				// Sets a DateTime field. No ordering check against other dates such as ACQDATE is
				// done here.
				case "DISPDATE":
					{
						if (CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is DateTime)
						{
							if ((DateTime)value != _valuationHistoryBaseData.DISPDATE)
							{
								_valuationHistoryBaseData.SetDirty("DISPDATE");
								_valuationHistoryBaseData.DISPDATE = (DateTime)value;
								this.InternalOnPropertyChanged("DISPDATE", _valuationHistoryBaseData.DISPDATE);
							}
							if (!IsEmptyValue(value))
							{
								_valuationHistoryBaseData.SetNotNull("DISPDATE");
							}
							else
							{
								_valuationHistoryBaseData.SetNull("DISPDATE");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							                                                                 new string[]
								                                                                 {
									                                                                 name, "System.DateTime",
									                                                                 Convert.ToString(value)
								                                                                 }));
						}
						break;
					}
				// Sets a string field, stored verbatim with no length check.
				case "DISPDESC":
					{
						if (CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is string)
						{
							if ((string)value != _valuationHistoryBaseData.DISPDESC)
							{
								_valuationHistoryBaseData.SetDirty("DISPDESC");
								_valuationHistoryBaseData.DISPDESC = (string)value;
								this.InternalOnPropertyChanged("DISPDESC", _valuationHistoryBaseData.DISPDESC);
							}
							if (!IsEmptyValue(value))
							{
								_valuationHistoryBaseData.SetNotNull("DISPDESC");
							}
							else
							{
								_valuationHistoryBaseData.SetNull("DISPDESC");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							                                                                 new string[]
								                                                                 {name, "System.String", Convert.ToString(value)}));
						}
						break;
					}
				// Sets a decimal field rounded to four places. Negative amounts are accepted,
				// since no sign check is made.
				case "DISPVAL":
					{
						if (CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is decimal)
						{
							if ((decimal)value != _valuationHistoryBaseData.DISPVAL)
							{
								_valuationHistoryBaseData.SetDirty("DISPVAL");
								_valuationHistoryBaseData.DISPVAL = Decimal.Round((decimal)value, 4);
								this.InternalOnPropertyChanged("DISPVAL", _valuationHistoryBaseData.DISPVAL)
								            ;
							}
							if (!IsEmptyValue(value))
							{
								_valuationHistoryBaseData.SetNotNull("DISPVAL");
							}
							else
							{
								_valuationHistoryBaseData.SetNull("DISPVAL");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							                                                                 new string[]
								                                                                 {name, "System.Decimal", Convert.ToString(value)}));
						}
						break;
					}
				// Sets a double field. Fractional values such as 7.5 are kept exactly as given,
				// since doubles are not rounded by this method.
				case "EXPLIFE":
					{
						if (CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is double)
						{
							if ((double)value != _valuationHistoryBaseData.EXPLIFE)
							{
								_valuationHistoryBaseData.SetDirty("EXPLIFE");
								_valuationHistoryBaseData.EXPLIFE = (double)value;
								this.InternalOnPropertyChanged("EXPLIFE", _valuationHistoryBaseData.EXPLIFE);
							}
							if (!IsEmptyValue(value))
							{
								_valuationHistoryBaseData.SetNotNull("EXPLIFE");
							}
							else
							{
								_valuationHistoryBaseData.SetNull("EXPLIFE");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							                                                                 new string[]
								                                                                 {name, "System.Double", Convert.ToString(value)}));
						}
						break;
					}
				// Sets a decimal field. Because the change test runs before rounding, passing
				// 250.00001 over a stored 250.0000 marks the field dirty, even though 250.0000 is
				// stored again.
				case "INITCOST":
					{
						if (CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is decimal)
						{
							if ((decimal)value != _valuationHistoryBaseData.INITCOST)
							{
								_valuationHistoryBaseData.SetDirty("INITCOST");
								_valuationHistoryBaseData.INITCOST = Decimal.Round((decimal)value, 4);
								this.InternalOnPropertyChanged("INITCOST", _valuationHistoryBaseData.INITCOST)
								            ;
							}
							if (!IsEmptyValue(value))
							{
								_valuationHistoryBaseData.SetNotNull("INITCOST");
							}
							else
							{
								_valuationHistoryBaseData.SetNull("INITCOST");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							                                                                 new string[]
								                                                                 {name, "System.Decimal", Convert.ToString(value)}));
						}
						break;
					}
				// Sets a decimal field with the same rounding and change-test order as the other
				// decimal cases.
				case "INSUREVAL":
					{
						if (CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is decimal)
						{
							if ((decimal)value != _valuationHistoryBaseData.INSUREVAL)
							{
								_valuationHistoryBaseData.SetDirty("INSUREVAL");
								_valuationHistoryBaseData.INSUREVAL = Decimal.Round((decimal)value, 4);
								this.InternalOnPropertyChanged("INSUREVAL", _valuationHistoryBaseData.INSUREVAL)
								            ;
							}
							if (!IsEmptyValue(value))
							{
								_valuationHistoryBaseData.SetNotNull("INSUREVAL");
							}
							else
							{
								_valuationHistoryBaseData.SetNull("INSUREVAL");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							                                                                 new string[]
								                                                                 {name, "System.Decimal", Convert.ToString(value)}));
						}
						break;
					}
				// Sets a double field. No relation to LINEARTOFT is checked, so a "from" value
				// larger than the "to" value is accepted.
				case "LINEARFROMFT":
					{
						if (CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is double)
						{
							if ((double)value != _valuationHistoryBaseData.LINEARFROMFT)
							{
								_valuationHistoryBaseData.SetDirty("LINEARFROMFT");
								_valuationHistoryBaseData.LINEARFROMFT = (double)value;
								this.InternalOnPropertyChanged("LINEARFROMFT", _valuationHistoryBaseData.LINEARFROMFT)
								            ;
							}
							if (!IsEmptyValue(value))
							{
								_valuationHistoryBaseData.SetNotNull("LINEARFROMFT");
							}
							else
							{
								_valuationHistoryBaseData.SetNull("LINEARFROMFT");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							                                                                 new string[]
								                                                                 {name, "System.Double", Convert.ToString(value)}));
						}
						break;
					}
				// Sets a double field. It is kept separately from LINEARFROMFT, and nothing here
				// converts one value into the other.
				case "LINEARFROMM":
					{
						if (CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is double)
						{
							if ((double)value != _valuationHistoryBaseData.LINEARFROMM)
							{
								_valuationHistoryBaseData.SetDirty("LINEARFROMM");
								_valuationHistoryBaseData.LINEARFROMM = (double)value;
								this.InternalOnPropertyChanged("LINEARFROMM", _valuationHistoryBaseData.LINEARFROMM)
								            ;
							}
							if (!IsEmptyValue(value))
							{
								_valuationHistoryBaseData.SetNotNull("LINEARFROMM");
							}
							else
							{
								_valuationHistoryBaseData.SetNull("LINEARFROMM");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							                                                                 new string[]
								                                                                 {name, "System.Double", Convert.ToString(value)}));
						}
						break;
					}
				// Sets a double field with an exact change test. A value that differs only in its
				// last binary digit still counts as changed.
				case "LINEARTOFT":
					{
						if (CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is double)
						{
							if ((double)value != _valuationHistoryBaseData.LINEARTOFT)
							{
								_valuationHistoryBaseData.SetDirty("LINEARTOFT");
								_valuationHistoryBaseData.LINEARTOFT = (double)value;
								this.InternalOnPropertyChanged("LINEARTOFT", _valuationHistoryBaseData.LINEARTOFT)
								            ;
							}
							if (!IsEmptyValue(value))
							{
								_valuationHistoryBaseData.SetNotNull("LINEARTOFT");
							}
							else
							{
								_valuationHistoryBaseData.SetNull("LINEARTOFT");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							                                                                 new string[]
								                                                                 {name, "System.Double", Convert.ToString(value)}));
						}
						break;
					}
				// Sets a double field. An int such as 100 fails `is double`, so callers must pass
				// 100.0 or (double)100.
				case "LINEARTOM":
					{
						if (CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is double)
						{
							if ((double)value != _valuationHistoryBaseData.LINEARTOM)
							{
								_valuationHistoryBaseData.SetDirty("LINEARTOM");
								_valuationHistoryBaseData.LINEARTOM = (double)value;
								this.InternalOnPropertyChanged("LINEARTOM", _valuationHistoryBaseData.LINEARTOM)
								            ;
							}
							if (!IsEmptyValue(value))
							{
								_valuationHistoryBaseData.SetNotNull("LINEARTOM");
							}
							else
							{
								_valuationHistoryBaseData.SetNull("LINEARTOM");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							                                                                 new string[]
								                                                                 {name, "System.Double", Convert.ToString(value)}));
						}
						break;
					}
				// Sets a decimal field rounded to four places, with the midpoint-to-even rule. For
				// example, 0.12345 is stored as 0.1234.
				case "MAINTEXP":
					{
						if (CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is decimal)
						{
							if ((decimal)value != _valuationHistoryBaseData.MAINTEXP)
							{
								_valuationHistoryBaseData.SetDirty("MAINTEXP");
								_valuationHistoryBaseData.MAINTEXP = Decimal.Round((decimal)value, 4);
								this.InternalOnPropertyChanged("MAINTEXP", _valuationHistoryBaseData.MAINTEXP)
								            ;
							}
							if (!IsEmptyValue(value))
							{
								_valuationHistoryBaseData.SetNotNull("MAINTEXP");
							}
							else
							{
								_valuationHistoryBaseData.SetNull("MAINTEXP");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							                                                                 new string[]
								                                                                 {name, "System.Decimal", Convert.ToString(value)}));
						}
						break;
					}
				// Sets a string field. Nothing in this method fills it in automatically; it
				// changes only through an explicit call.
				case "MODBY":
					{
						if (CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is string)
						{
							if ((string)value != _valuationHistoryBaseData.MODBY)
							{
								_valuationHistoryBaseData.SetDirty("MODBY");
								_valuationHistoryBaseData.MODBY = (string)value;
								this.InternalOnPropertyChanged("MODBY", _valuationHistoryBaseData.MODBY);
							}
							if (!IsEmptyValue(value))
							{
								_valuationHistoryBaseData.SetNotNull("MODBY");
							}
							else
							{
								_valuationHistoryBaseData.SetNull("MODBY");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							                                                                 new string[]
								                                                                 {name, "System.String", Convert.ToString(value)}));
						}
						break;
					}
				// Sets a DateTime field. It changes only when a caller passes a new value, not as
				// a side effect of setting other fields.
				case "MODDTTM":
					{
						if (CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is DateTime)
						{
							if ((DateTime)value != _valuationHistoryBaseData.MODDTTM)
							{
								_valuationHistoryBaseData.SetDirty("MODDTTM");
								_valuationHistoryBaseData.MODDTTM = (DateTime)value;
								this.InternalOnPropertyChanged("MODDTTM", _valuationHistoryBaseData.MODDTTM);
							}
							if (!IsEmptyValue(value))
							{
								_valuationHistoryBaseData.SetNotNull("MODDTTM");
							}
							else
							{
								_valuationHistoryBaseData.SetNull("MODDTTM");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							                                                                 new string[]
								                                                                 {
									                                                                 name, "System.DateTime",
									                                                                 Convert.ToString(value)
								                                                                 }));
						}
						break;
					}
				// Sets a decimal field. Negative values round by the same rule: -12.34565 is
				// stored as -12.3456, because the fourth digit 6 is already even.
				case "PROFITLOSS":
					{
						if (CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is decimal)
						{
							if ((decimal)value != _valuationHistoryBaseData.PROFITLOSS)
							{
								_valuationHistoryBaseData.SetDirty("PROFITLOSS");
								_valuationHistoryBaseData.PROFITLOSS = Decimal.Round((decimal)value, 4);
								this.InternalOnPropertyChanged("PROFITLOSS", _valuationHistoryBaseData.PROFITLOSS)
								            ;
							}
							if (!IsEmptyValue(value))
							{
								_valuationHistoryBaseData.SetNotNull("PROFITLOSS");
							}
							else
							{
								_valuationHistoryBaseData.SetNull("PROFITLOSS");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							                                                                 new string[]
								                                                                 {name, "System.Decimal", Convert.ToString(value)}));
						}
						break;
					}
				// Sets a short field. Values outside -32768 to 32767 cannot arrive as a short, and
				// an int of any size fails the type test.
				case "RECLNO":
					{
						if (CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is short)
						{
							if ((short)value != _valuationHistoryBaseData.RECLNO)
							{
								_valuationHistoryBaseData.SetDirty("RECLNO");
								_valuationHistoryBaseData.RECLNO = (short)value;
								this.InternalOnPropertyChanged("RECLNO", _valuationHistoryBaseData.RECLNO);
							}
							if (!IsEmptyValue(value))
							{
								_valuationHistoryBaseData.SetNotNull("RECLNO");
							}
							else
							{
								_valuationHistoryBaseData.SetNull("RECLNO");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							                                                                 new string[]
								                                                                 {name, "System.Int16", Convert.ToString(value)}));
						}
						break;
					}
				// Sets a double field, stored unrounded and without a range check.
				case "RESIDLIFE":
					{
						if (CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is double)
						{
							if ((double)value != _valuationHistoryBaseData.RESIDLIFE)
							{
								_valuationHistoryBaseData.SetDirty("RESIDLIFE");
								_valuationHistoryBaseData.RESIDLIFE = (double)value;
								this.InternalOnPropertyChanged("RESIDLIFE", _valuationHistoryBaseData.RESIDLIFE);
							}
							if (!IsEmptyValue(value))
							{
								_valuationHistoryBaseData.SetNotNull("RESIDLIFE");
							}
							else
							{
								_valuationHistoryBaseData.SetNull("RESIDLIFE");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							                                                                 new string[]
								                                                                 {name, "System.Double", Convert.ToString(value)}));
						}
						break;
					}
				// Sets a decimal field rounded to four places. No comparison with INITCOST or
				// other amounts is made here.
				case "RESIDVAL":
					{
						if (CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is decimal)
						{
							if ((decimal)value != _valuationHistoryBaseData.RESIDVAL)
							{
								_valuationHistoryBaseData.SetDirty("RESIDVAL");
								_valuationHistoryBaseData.RESIDVAL = Decimal.Round((decimal)value, 4);
								this.InternalOnPropertyChanged("RESIDVAL", _valuationHistoryBaseData.RESIDVAL)
								            ;
							}
							if (!IsEmptyValue(value))
							{
								_valuationHistoryBaseData.SetNotNull("RESIDVAL");
							}
							else
							{
								_valuationHistoryBaseData.SetNull("RESIDVAL");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							                                                                 new string[]
								                                                                 {name, "System.Decimal", Convert.ToString(value)}));
						}
						break;
					}
				// Sets a decimal field. Zero is accepted, and its null flag follows IsEmptyValue
				// like any other value.
				case "REVALAMT":
					{
						if (CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is decimal)
						{
							if ((decimal)value != _valuationHistoryBaseData.REVALAMT)
							{
								_valuationHistoryBaseData.SetDirty("REVALAMT");
								_valuationHistoryBaseData.REVALAMT = Decimal.Round((decimal)value, 4);
								this.InternalOnPropertyChanged("REVALAMT", _valuationHistoryBaseData.REVALAMT)
								            ;
							}
							if (!IsEmptyValue(value))
							{
								_valuationHistoryBaseData.SetNotNull("REVALAMT");
							}
							else
							{
								_valuationHistoryBaseData.SetNull("REVALAMT");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							                                                                 new string[]
								                                                                 {name, "System.Decimal", Convert.ToString(value)}));
						}
						break;
					}
				// Sets a string field. Any string is accepted, and the comparison is
				// case-sensitive, so "y" and "Y" are different values.
				case "ROLLEDBACKFLAG":
					{
						if (CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is string)
						{
							if ((string)value != _valuationHistoryBaseData.ROLLEDBACKFLAG)
							{
								_valuationHistoryBaseData.SetDirty("ROLLEDBACKFLAG");
								_valuationHistoryBaseData.ROLLEDBACKFLAG = (string)value;
								this.InternalOnPropertyChanged("ROLLEDBACKFLAG", _valuationHistoryBaseData.ROLLEDBACKFLAG)
								            ;
							}
							if (!IsEmptyValue(value))
							{
								_valuationHistoryBaseData.SetNotNull("ROLLEDBACKFLAG");
							}
							else
							{
								_valuationHistoryBaseData.SetNull("ROLLEDBACKFLAG");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							                                                                 new string[]
								                                                                 {name, "System.String", Convert.ToString(value)}));
						}
						break;
					}
				// Sets an int field with the same steps as the other int cases.
				case "RWATTRKEY":
					{
						if (CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is int)
						{
							if ((int)value != _valuationHistoryBaseData.RWATTRKEY)
							{
								_valuationHistoryBaseData.SetDirty("RWATTRKEY");
								_valuationHistoryBaseData.RWATTRKEY = (int)value;
								this.InternalOnPropertyChanged("RWATTRKEY", _valuationHistoryBaseData.RWATTRKEY)
								            ;
							}
							if (!IsEmptyValue(value))
							{
								_valuationHistoryBaseData.SetNotNull("RWATTRKEY");
							}
							else
							{
								_valuationHistoryBaseData.SetNull("RWATTRKEY");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							                                                                 new string[]
								                                                                 {name, "System.Int32", Convert.ToString(value)}));
						}
						break;
					}
				// Sets a string field. It is not checked against RWATTRKEY or any list of types.
				case "RWATTRTYPE":
					{
						if (CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is string)
						{
							if ((string)value != _valuationHistoryBaseData.RWATTRTYPE)
							{
								_valuationHistoryBaseData.SetDirty("RWATTRTYPE");
								_valuationHistoryBaseData.RWATTRTYPE = (string)value;
								this.InternalOnPropertyChanged("RWATTRTYPE", _valuationHistoryBaseData.RWATTRTYPE)
								            ;
							}
							if (!IsEmptyValue(value))
							{
								_valuationHistoryBaseData.SetNotNull("RWATTRTYPE");
							}
							else
							{
								_valuationHistoryBaseData.SetNull("RWATTRTYPE");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							                                                                 new string[]
								                                                                 {name, "System.String", Convert.ToString(value)}));
						}
						break;
					}
				// Sets a decimal field rounded to four places, with the change test made on the
				// unrounded input.
				case "TAXVAL":
					{
						if (CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is decimal)
						{
							if ((decimal)value != _valuationHistoryBaseData.TAXVAL)
							{
								_valuationHistoryBaseData.SetDirty("TAXVAL");
								_valuationHistoryBaseData.TAXVAL = Decimal.Round((decimal)value, 4);
								this.InternalOnPropertyChanged("TAXVAL", _valuationHistoryBaseData.TAXVAL)
								            ;
							}
							if (!IsEmptyValue(value))
							{
								_valuationHistoryBaseData.SetNotNull("TAXVAL");
							}
							else
							{
								_valuationHistoryBaseData.SetNull("TAXVAL");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							                                                                 new string[]
								                                                                 {name, "System.Decimal", Convert.ToString(value)}));
						}
						break;
					}
				// Sets a DateTime field. A value in the past or future is accepted, since nothing
				// here compares it with the current date.
				case "TOBESOLDDATE":
					{
						if (CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is DateTime)
						{
							if ((DateTime)value != _valuationHistoryBaseData.TOBESOLDDATE)
							{
								_valuationHistoryBaseData.SetDirty("TOBESOLDDATE");
								_valuationHistoryBaseData.TOBESOLDDATE = (DateTime)value;
								this.InternalOnPropertyChanged("TOBESOLDDATE", _valuationHistoryBaseData.TOBESOLDDATE)
								            ;
							}
							if (!IsEmptyValue(value))
							{
								_valuationHistoryBaseData.SetNotNull("TOBESOLDDATE");
							}
							else
							{
								_valuationHistoryBaseData.SetNull("TOBESOLDDATE");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							                                                                 new string[]
								                                                                 {
									                                                                 name, "System.DateTime",
									                                                                 Convert.ToString(value)
								                                                                 }));
						}
						break;
					}
				// Sets a string field, stored verbatim. Null is rejected with the System.String
				// error.
				case "TOBESOLDDESC":
					{
						if (CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is string)
						{
							if ((string)value != _valuationHistoryBaseData.TOBESOLDDESC)
							{
								_valuationHistoryBaseData.SetDirty("TOBESOLDDESC");
								_valuationHistoryBaseData.TOBESOLDDESC = (string)value;
								this.InternalOnPropertyChanged("TOBESOLDDESC", _valuationHistoryBaseData.TOBESOLDDESC)
								            ;
							}
							if (!IsEmptyValue(value))
							{
								_valuationHistoryBaseData.SetNotNull("TOBESOLDDESC");
							}
							else
							{
								_valuationHistoryBaseData.SetNull("TOBESOLDDESC");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							                                                                 new string[]
								                                                                 {name, "System.String", Convert.ToString(value)}));
						}
						break;
					}
				// Sets a DateTime field. The change test compares ticks only, so the time of day
				// counts: two values on the same date with different times are different.
				case "VALDATE":
					{
						if (CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is DateTime)
						{
							if ((DateTime)value != _valuationHistoryBaseData.VALDATE)
							{
								_valuationHistoryBaseData.SetDirty("VALDATE");
								_valuationHistoryBaseData.VALDATE = (DateTime)value;
								this.InternalOnPropertyChanged("VALDATE", _valuationHistoryBaseData.VALDATE);
							}
							if (!IsEmptyValue(value))
							{
								_valuationHistoryBaseData.SetNotNull("VALDATE");
							}
							else
							{
								_valuationHistoryBaseData.SetNull("VALDATE");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							                                                                 new string[]
								                                                                 {
									                                                                 name, "System.DateTime",
									                                                                 Convert.ToString(value)
								                                                                 }));
						}
						break;
					}
				// Sets a decimal field rounded to four places. This is the last named case; every
				// other name goes to the default below.
				case "WRITEDNVAL":
					{
						if (CanAutoLoad(name))
						{
							this.LoadByKey();
						}
						if (value is decimal)
						{
							if ((decimal)value != _valuationHistoryBaseData.WRITEDNVAL)
							{
								_valuationHistoryBaseData.SetDirty("WRITEDNVAL");
								_valuationHistoryBaseData.WRITEDNVAL = Decimal.Round((decimal)value, 4);
								this.InternalOnPropertyChanged("WRITEDNVAL", _valuationHistoryBaseData.WRITEDNVAL)
								            ;
							}
							if (!IsEmptyValue(value))
							{
								_valuationHistoryBaseData.SetNotNull("WRITEDNVAL");
							}
							else
							{
								_valuationHistoryBaseData.SetNull("WRITEDNVAL");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							                                                                 new string[]
								                                                                 {name, "System.Decimal", Convert.ToString(value)}));
						}
						break;
					}
				default:
					// Names matching none of the cases are passed on, in their original spelling,
					// to the base component. Its Result, success or error, is returned unchanged,
					// so unknown or inherited names are handled there.
					result = base.SetDataValue(name, value);
					break;
			}
			// Returns Success or the single error produced. Each call handles exactly one field.
			return result;
		}
	}
}
