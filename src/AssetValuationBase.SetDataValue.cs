/*
 * Writes one boxed value into the named column of the component's `_assetValuationBaseData` store,
 * matching the column name case-insensitively by upper-casing it. For every listed column except
 * ASSVALKEY and COMMENTS_SEARCH, the record is first loaded through `LoadByKey` when `CanAutoLoad`
 * allows it. The value's runtime type must then match the column's type exactly (decimal,
 * DateTime, string, int, double or short); otherwise the method returns error 28011 rather than
 * throwing. A value that differs from the stored one marks the column dirty, is stored (decimal
 * columns rounded to four places) and is reported through `InternalOnPropertyChanged`. The
 * column's null flag is then set from `IsEmptyValue`, whether or not the value changed. Changing
 * ASSVALKEY also clears `IsValid` and `IsLoaded` and calls `NotifyParent`, and any unlisted name
 * falls through to the base class's `SetDataValue`.
 */
namespace Welririx.AssetManagement.AssetValuation {
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using Welririx.Core;
    using Welririx.Core.Business;


    public abstract partial class AssetValuationBase : Welririx.Core.Business.Component, IAssetValuationBase {

        /// <devdoc>
        ///    <para>
        ///       This method sets the value of the property identified by the name
        ///       parameter to the value of the value parameter.  The name parameter
        ///       is the column name of the property as defined in the database schema.
        ///    </para>
        /// </devdoc>
        public override Result SetDataValue(string name, object value) {
            // The result starts as success and only the type-mismatch branches or the base-class
            // fallback replace it. A known column given a correctly typed value therefore returns
            // success whether or not the stored value actually changed. Callers must inspect the
            // returned Result, because a wrongly typed value produces no exception.
            Result result = Result.Success;
            // Upper-casing makes "accdeprec", "AccDeprec" and "ACCDEPREC" all select the same
            // case. `ToUpper` without arguments uses the current culture, so names passed already
            // in upper case match regardless of culture. A null name throws
            // `NullReferenceException` here, before any case runs.
            string tmp = name.ToUpper();
            // Only the upper-cased copy drives the switch. The original `name`, in the caller's
            // casing, is what gets passed on to `CanAutoLoad`, to the error message and to the
            // base class.
            switch (tmp) {
                // Decimal column. This first case shows the pattern most cases repeat: optional
                // load, exact type test, change check, dirty mark, store, notify, then null-flag
                // update.
                case "ACCDEPREC":
                    // The load runs before the type is checked. A call that is about to be
                    // rejected for a wrong type can still trigger `LoadByKey`.
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    // The `is` test matches only a boxed decimal. A boxed int 100 or double 100.0
                    // fails and yields error 28011, as does a null value, because null never
                    // satisfies `is`.
                    if ((value is decimal) == true) {
                        if ((((decimal)(value)) != this._assetValuationBaseData.ACCDEPREC)) {
                            // The column is marked dirty before the new value is written, so the
                            // dirty mark is already in place when the property-changed
                            // notification below runs.
                            this._assetValuationBaseData.SetDirty("ACCDEPREC");
                            // `Math.Round(decimal, 4)` uses round-half-to-even. For example,
                            // 12.34565 becomes 12.3456 and 12.34575 becomes 12.3458, while
                            // 12.345649 becomes 12.3456.
                            this._assetValuationBaseData.ACCDEPREC = System.Math.Round(((decimal)(value)), 4);
                            // The notification runs after the assignment and passes the stored,
                            // rounded value rather than the raw argument. Handlers that read the
                            // field back therefore see the same number they were given.
                            this.InternalOnPropertyChanged("ACCDEPREC", this._assetValuationBaseData.ACCDEPREC);
                        }
                        // This runs even when the value was equal to the stored one. A correctly
                        // typed value always refreshes the null flag, which is kept apart from the
                        // field itself; whether a particular value counts as empty is decided by
                        // `IsEmptyValue`.
                        if ((IsEmptyValue(value) == true)) {
                            this._assetValuationBaseData.SetNull("ACCDEPREC");
                        }
                        else {
                            this._assetValuationBaseData.SetNotNull("ACCDEPREC");
                        }
                    }
                    else {
                        // On a type mismatch the stored data, the dirty mark and the null flag are
                        // left untouched. The message gets the caller's column name, the expected
                        // type and `Convert.ToString(value)`, which yields an empty string for a
                        // null value.
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
                    }
                    break;
                // DateTime column. `DateTime` inequality compares ticks only and ignores `Kind`. A
                // value with the same ticks but a different `Kind` is treated as unchanged, so the
                // stored value keeps its original `Kind`.
                case "ACQDATE":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    // Only a boxed DateTime passes. A date string such as "2020-01-31" or a
                    // `DateTimeOffset` is rejected with error 28011 rather than parsed or
                    // converted.
                    if ((value is DateTime) == true) {
                        if ((((DateTime)(value)) != this._assetValuationBaseData.ACQDATE)) {
                            this._assetValuationBaseData.SetDirty("ACQDATE");
                            // Dates are stored exactly as given, without truncating the time of
                            // day or converting between local and universal time.
                            this._assetValuationBaseData.ACQDATE = ((DateTime)(value));
                            this.InternalOnPropertyChanged("ACQDATE", this._assetValuationBaseData.ACQDATE);
                        }
                        if ((IsEmptyValue(value) == true)) {
                            this._assetValuationBaseData.SetNull("ACQDATE");
                        }
                        else {
                            this._assetValuationBaseData.SetNotNull("ACQDATE");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                // String column. The `!=` comparison is ordinal and case-sensitive, so replacing
                // "a" with "A" counts as a change and marks the column dirty. An empty string
                // compared with a stored null also counts as a change.
                case "ACQTYPE":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    // A null value fails this test even though the column holds strings, so null
                    // cannot be written here. Clearing the column relies on passing a string that
                    // `IsEmptyValue` reports as empty.
                    if ((value is string) == true) {
                        if ((((string)(value)) != this._assetValuationBaseData.ACQTYPE)) {
                            this._assetValuationBaseData.SetDirty("ACQTYPE");
                            this._assetValuationBaseData.ACQTYPE = ((string)(value));
                            this.InternalOnPropertyChanged("ACQTYPE", this._assetValuationBaseData.ACQTYPE);
                        }
                        if ((IsEmptyValue(value) == true)) {
                            this._assetValuationBaseData.SetNull("ACQTYPE");
                        }
                        else {
                            this._assetValuationBaseData.SetNotNull("ACQTYPE");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // String column, following the same pattern as ACQTYPE. This method stores
                // whatever string it receives and does not fill in any value of its own.
                case "ADDBY":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    // Non-string values such as a boxed int are not converted with `ToString`;
                    // they produce error 28011 naming System.String.
                    if ((value is string) == true) {
                        if ((((string)(value)) != this._assetValuationBaseData.ADDBY)) {
                            this._assetValuationBaseData.SetDirty("ADDBY");
                            this._assetValuationBaseData.ADDBY = ((string)(value));
                            this.InternalOnPropertyChanged("ADDBY", this._assetValuationBaseData.ADDBY);
                        }
                        if ((IsEmptyValue(value) == true)) {
                            this._assetValuationBaseData.SetNull("ADDBY");
                        }
                        else {
                            this._assetValuationBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // DateTime column, following the ACQDATE rules: the comparison is by ticks, the
                // value is stored unchanged and any other boxed type is rejected.
                case "ADDDTTM":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    if ((value is DateTime) == true) {
                        if ((((DateTime)(value)) != this._assetValuationBaseData.ADDDTTM)) {
                            this._assetValuationBaseData.SetDirty("ADDDTTM");
                            this._assetValuationBaseData.ADDDTTM = ((DateTime)(value));
                            this.InternalOnPropertyChanged("ADDDTTM", this._assetValuationBaseData.ADDDTTM);
                        }
                        // Because this check follows the change block, setting a value that
                        // `IsEmptyValue` treats as empty still stores that value in the field and
                        // only additionally flags the column null.
                        if ((IsEmptyValue(value) == true)) {
                            this._assetValuationBaseData.SetNull("ADDDTTM");
                        }
                        else {
                            this._assetValuationBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                // Int32 column that, unlike the other columns, skips the `CanAutoLoad`/`LoadByKey`
                // step entirely. It goes straight to the type test, so assigning it never triggers
                // a load first.
                case "ASSVALKEY":
                    // Only a boxed int passes. A long 42L or a short 42 is rejected even though
                    // its numeric value would fit.
                    if ((value is int) == true) {
                        if ((((int)(value)) != this._assetValuationBaseData.ASSVALKEY)) {
                            this._assetValuationBaseData.SetDirty("ASSVALKEY");
                            // Both `IsValid` and `IsLoaded` are cleared only when the key actually
                            // changes. Writing the key it already holds leaves both flags and the
                            // parent untouched.
                            this.IsValid = false;
                            this.IsLoaded = false;
                            // The new key is stored after the flags are cleared and before
                            // `NotifyParent` runs, so anything `NotifyParent` reads from this
                            // component already sees the new key.
                            this._assetValuationBaseData.ASSVALKEY = ((int)(value));
                            this.NotifyParent();
                            // The change event fires last, after the parent has been notified, and
                            // carries the newly stored key.
                            this.InternalOnPropertyChanged("ASSVALKEY", this._assetValuationBaseData.ASSVALKEY);
                        }
                        // As with every column here, the null flag is refreshed even when the key
                        // was unchanged. A key value that `IsEmptyValue` treats as empty is stored
                        // and also flagged null.
                        if ((IsEmptyValue(value) == true)) {
                            this._assetValuationBaseData.SetNull("ASSVALKEY");
                        }
                        else {
                            this._assetValuationBaseData.SetNotNull("ASSVALKEY");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                // Int32 column. It shares the ordinary optional-load, compare and store flow,
                // without the flag reset and parent notification that ASSVALKEY performs.
                case "BGTKEY":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    // The exact-type rule means a boxed short or long, such as one read from a
                    // narrower or wider source column, must be converted to int by the caller
                    // before it is accepted.
                    if ((value is int) == true) {
                        if ((((int)(value)) != this._assetValuationBaseData.BGTKEY)) {
                            this._assetValuationBaseData.SetDirty("BGTKEY");
                            this._assetValuationBaseData.BGTKEY = ((int)(value));
                            this.InternalOnPropertyChanged("BGTKEY", this._assetValuationBaseData.BGTKEY);
                        }
                        if ((IsEmptyValue(value) == true)) {
                            this._assetValuationBaseData.SetNull("BGTKEY");
                        }
                        else {
                            this._assetValuationBaseData.SetNotNull("BGTKEY");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                // Int32 column handled exactly like BGTKEY. The three BGTKEY columns are stored
                // independently, and changing one here does not touch the others.
                case "BGTKEY2":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    if ((value is int) == true) {
                        if ((((int)(value)) != this._assetValuationBaseData.BGTKEY2)) {
                            this._assetValuationBaseData.SetDirty("BGTKEY2");
                            this._assetValuationBaseData.BGTKEY2 = ((int)(value));
                            this.InternalOnPropertyChanged("BGTKEY2", this._assetValuationBaseData.BGTKEY2);
                        }
                        if ((IsEmptyValue(value) == true)) {
                            this._assetValuationBaseData.SetNull("BGTKEY2");
                        }
                        else {
                            this._assetValuationBaseData.SetNotNull("BGTKEY2");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                // Int32 column with the same handling as BGTKEY and BGTKEY2. A rejected value
                // reports System.Int32 together with the caller's spelling of the name.
                case "BGTKEY3":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    if ((value is int) == true) {
                        if ((((int)(value)) != this._assetValuationBaseData.BGTKEY3)) {
                            this._assetValuationBaseData.SetDirty("BGTKEY3");
                            this._assetValuationBaseData.BGTKEY3 = ((int)(value));
                            this.InternalOnPropertyChanged("BGTKEY3", this._assetValuationBaseData.BGTKEY3);
                        }
                        if ((IsEmptyValue(value) == true)) {
                            this._assetValuationBaseData.SetNull("BGTKEY3");
                        }
                        else {
                            this._assetValuationBaseData.SetNotNull("BGTKEY3");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                // String column. The comparison is case-sensitive, so "b-1" replacing "B-1" is
                // recorded as a change, marked dirty and notified.
                case "BGTNO":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    if ((value is string) == true) {
                        if ((((string)(value)) != this._assetValuationBaseData.BGTNO)) {
                            this._assetValuationBaseData.SetDirty("BGTNO");
                            this._assetValuationBaseData.BGTNO = ((string)(value));
                            this.InternalOnPropertyChanged("BGTNO", this._assetValuationBaseData.BGTNO);
                        }
                        if ((IsEmptyValue(value) == true)) {
                            this._assetValuationBaseData.SetNull("BGTNO");
                        }
                        else {
                            this._assetValuationBaseData.SetNotNull("BGTNO");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // String column, following the ACQTYPE rules. No trimming or case folding is
                // applied before storing, so leading and trailing spaces are kept.
                case "BOOKID":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    if ((value is string) == true) {
                        if ((((string)(value)) != this._assetValuationBaseData.BOOKID)) {
                            this._assetValuationBaseData.SetDirty("BOOKID");
                            this._assetValuationBaseData.BOOKID = ((string)(value));
                            this.InternalOnPropertyChanged("BOOKID", this._assetValuationBaseData.BOOKID);
                        }
                        if ((IsEmptyValue(value) == true)) {
                            this._assetValuationBaseData.SetNull("BOOKID");
                        }
                        else {
                            this._assetValuationBaseData.SetNotNull("BOOKID");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // DateTime column. Only a boxed DateTime is accepted, and equality is decided by
                // ticks alone.
                case "CAPTLDATE":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    if ((value is DateTime) == true) {
                        if ((((DateTime)(value)) != this._assetValuationBaseData.CAPTLDATE)) {
                            this._assetValuationBaseData.SetDirty("CAPTLDATE");
                            this._assetValuationBaseData.CAPTLDATE = ((DateTime)(value));
                            this.InternalOnPropertyChanged("CAPTLDATE", this._assetValuationBaseData.CAPTLDATE);
                        }
                        if ((IsEmptyValue(value) == true)) {
                            this._assetValuationBaseData.SetNull("CAPTLDATE");
                        }
                        else {
                            this._assetValuationBaseData.SetNotNull("CAPTLDATE");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                // Decimal column, rounded to four places before storing, like ACCDEPREC.
                case "CAPTLEXP":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    if ((value is decimal) == true) {
                        if ((((decimal)(value)) != this._assetValuationBaseData.CAPTLEXP)) {
                            this._assetValuationBaseData.SetDirty("CAPTLEXP");
                            // Round-half-to-even also applies to the smallest amounts. For
                            // example, 0.00005 stores as 0.0000 and 0.00015 stores as 0.0002.
                            this._assetValuationBaseData.CAPTLEXP = System.Math.Round(((decimal)(value)), 4);
                            this.InternalOnPropertyChanged("CAPTLEXP", this._assetValuationBaseData.CAPTLEXP);
                        }
                        if ((IsEmptyValue(value) == true)) {
                            this._assetValuationBaseData.SetNull("CAPTLEXP");
                        }
                        else {
                            this._assetValuationBaseData.SetNotNull("CAPTLEXP");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
                    }
                    break;
                // String column. This method checks only the type and does not validate the
                // content against any list of allowed categories.
                case "CATEGORY":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    if ((value is string) == true) {
                        if ((((string)(value)) != this._assetValuationBaseData.CATEGORY)) {
                            this._assetValuationBaseData.SetDirty("CATEGORY");
                            this._assetValuationBaseData.CATEGORY = ((string)(value));
                            this.InternalOnPropertyChanged("CATEGORY", this._assetValuationBaseData.CATEGORY);
                        }
                        if ((IsEmptyValue(value) == true)) {
                            this._assetValuationBaseData.SetNull("CATEGORY");
                        }
                        else {
                            this._assetValuationBaseData.SetNotNull("CATEGORY");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // String column handled like CATEGORY. Any string, including an empty one, passes
                // the type test, and `IsEmptyValue` then decides the null flag.
                case "CLASS":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    if ((value is string) == true) {
                        if ((((string)(value)) != this._assetValuationBaseData.CLASS)) {
                            this._assetValuationBaseData.SetDirty("CLASS");
                            this._assetValuationBaseData.CLASS = ((string)(value));
                            this.InternalOnPropertyChanged("CLASS", this._assetValuationBaseData.CLASS);
                        }
                        if ((IsEmptyValue(value) == true)) {
                            this._assetValuationBaseData.SetNull("CLASS");
                        }
                        else {
                            this._assetValuationBaseData.SetNotNull("CLASS");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // String column. This method applies no length limit; any limit of the underlying
                // store is not enforced here.
                case "COMMENTS":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    if ((value is string) == true) {
                        if ((((string)(value)) != this._assetValuationBaseData.COMMENTS)) {
                            this._assetValuationBaseData.SetDirty("COMMENTS");
                            this._assetValuationBaseData.COMMENTS = ((string)(value));
                            this.InternalOnPropertyChanged("COMMENTS", this._assetValuationBaseData.COMMENTS);
                        }
                        if ((IsEmptyValue(value) == true)) {
                            this._assetValuationBaseData.SetNull("COMMENTS");
                        }
                        else {
                            this._assetValuationBaseData.SetNotNull("COMMENTS");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // String column that skips the auto-load step, like ASSVALKEY. It goes straight to
                // the type test and change check.
                case "COMMENTS_SEARCH":
                    if ((value is string) == true) {
                        if ((((string)(value)) != this._assetValuationBaseData.COMMENTS_SEARCH)) {
                            this._assetValuationBaseData.SetDirty("COMMENTS_SEARCH");
                            this._assetValuationBaseData.COMMENTS_SEARCH = ((string)(value));
                            // The notification names COMMENTS and carries the current COMMENTS
                            // value, not COMMENTS_SEARCH, so handlers listening for
                            // COMMENTS_SEARCH by name receive nothing from this case.
                            this.InternalOnPropertyChanged("COMMENTS", this._assetValuationBaseData.COMMENTS);
                        }
                        // The dirty mark and the null flag are both kept under the COMMENTS_SEARCH
                        // name, separate from those of COMMENTS.
                        if ((IsEmptyValue(value) == true)) {
                            this._assetValuationBaseData.SetNull("COMMENTS_SEARCH");
                        }
                        else {
                            this._assetValuationBaseData.SetNotNull("COMMENTS_SEARCH");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // Int32 column handled with the plain pattern: optional load, exact int test,
                // compare, store and notify.
                case "COMPKEY":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    if ((value is int) == true) {
                        if ((((int)(value)) != this._assetValuationBaseData.COMPKEY)) {
                            this._assetValuationBaseData.SetDirty("COMPKEY");
                            this._assetValuationBaseData.COMPKEY = ((int)(value));
                            this.InternalOnPropertyChanged("COMPKEY", this._assetValuationBaseData.COMPKEY);
                        }
                        if ((IsEmptyValue(value) == true)) {
                            this._assetValuationBaseData.SetNull("COMPKEY");
                        }
                        else {
                            this._assetValuationBaseData.SetNotNull("COMPKEY");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                // Int32 column. The value must be a boxed int; a short, even though DEPRECTYPE
                // below uses shorts, is rejected with error 28011.
                case "COMPTYPE":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    if ((value is int) == true) {
                        if ((((int)(value)) != this._assetValuationBaseData.COMPTYPE)) {
                            this._assetValuationBaseData.SetDirty("COMPTYPE");
                            this._assetValuationBaseData.COMPTYPE = ((int)(value));
                            this.InternalOnPropertyChanged("COMPTYPE", this._assetValuationBaseData.COMPTYPE);
                        }
                        if ((IsEmptyValue(value) == true)) {
                            this._assetValuationBaseData.SetNull("COMPTYPE");
                        }
                        else {
                            this._assetValuationBaseData.SetNotNull("COMPTYPE");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                // Double column. Doubles are stored without rounding, unlike the decimal columns.
                case "DEPRECRATE":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    // Only a boxed double passes. A float 0.05f or a decimal 0.05m is rejected.
                    if ((value is double) == true) {
                        // Because NaN is unequal to everything, including itself, setting NaN
                        // counts as a change on every call and marks the column dirty each time.
                        if ((((double)(value)) != this._assetValuationBaseData.DEPRECRATE)) {
                            this._assetValuationBaseData.SetDirty("DEPRECRATE");
                            this._assetValuationBaseData.DEPRECRATE = ((double)(value));
                            this.InternalOnPropertyChanged("DEPRECRATE", this._assetValuationBaseData.DEPRECRATE);
                        }
                        if ((IsEmptyValue(value) == true)) {
                            this._assetValuationBaseData.SetNull("DEPRECRATE");
                        }
                        else {
                            this._assetValuationBaseData.SetNotNull("DEPRECRATE");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
                    }
                    break;
                // Short column with two accepted input types: a `DepreciationMethod` value or a
                // raw Int16.
                case "DEPRECTYPE":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    // A `DepreciationMethod` value is handed to `SetProperty` under
                    // "DepreciationType" instead of being written here. This branch sets no dirty
                    // mark or null flag itself, and any value returned by `SetProperty` is not
                    // used, so the result on this path stays success.
                    if ((value is DepreciationMethod) == true) {
                        this.SetProperty("DepreciationType", value);
                    }
                    else {
                        // The raw path accepts only a boxed short. A boxed int 2 fails both tests
                        // and gets error 28011, whose message names only System.Int16 even though
                        // a `DepreciationMethod` would also have been accepted.
                        if ((value is short) == true) {
                            // A short cannot be compared with another short without widening, so
                            // this comparison is between two ints after promotion; the outcome is
                            // the same as comparing the raw shorts.
                            if ((((short)(value)) != this._assetValuationBaseData.DEPRECTYPE)) {
                                this._assetValuationBaseData.SetDirty("DEPRECTYPE");
                                this._assetValuationBaseData.DEPRECTYPE = ((short)(value));
                                this.InternalOnPropertyChanged("DEPRECTYPE", this._assetValuationBaseData.DEPRECTYPE);
                            }
                            if ((IsEmptyValue(value) == true)) {
                                this._assetValuationBaseData.SetNull("DEPRECTYPE");
                            }
                            else {
                                this._assetValuationBaseData.SetNotNull("DEPRECTYPE");
                            }
                        }
                        else {
                            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int16", Convert.ToString(value)));
                        }
                    }
                    break;
                // Decimal column, rounded to four places before storing. For example, 999.99995
                // stores as 1000.0000.
                case "DEPRECYTD":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    if ((value is decimal) == true) {
                        if ((((decimal)(value)) != this._assetValuationBaseData.DEPRECYTD)) {
                            this._assetValuationBaseData.SetDirty("DEPRECYTD");
                            this._assetValuationBaseData.DEPRECYTD = System.Math.Round(((decimal)(value)), 4);
                            this.InternalOnPropertyChanged("DEPRECYTD", this._assetValuationBaseData.DEPRECYTD);
                        }
                        if ((IsEmptyValue(value) == true)) {
                            this._assetValuationBaseData.SetNull("DEPRECYTD");
                        }
                        else {
                            this._assetValuationBaseData.SetNotNull("DEPRECYTD");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
                    }
                    break;
                // Double column with the same handling as DEPRECRATE: exact double type, no
                // rounding and a plain `!=` comparison.
                case "DEPRESIDLF":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    if ((value is double) == true) {
                        // Positive and negative zero compare equal, so changing 0.0 to -0.0 is not
                        // treated as a change and the stored sign is kept.
                        if ((((double)(value)) != this._assetValuationBaseData.DEPRESIDLF)) {
                            this._assetValuationBaseData.SetDirty("DEPRESIDLF");
                            this._assetValuationBaseData.DEPRESIDLF = ((double)(value));
                            this.InternalOnPropertyChanged("DEPRESIDLF", this._assetValuationBaseData.DEPRESIDLF);
                        }
                        if ((IsEmptyValue(value) == true)) {
                            this._assetValuationBaseData.SetNull("DEPRESIDLF");
                        }
                        else {
                            this._assetValuationBaseData.SetNotNull("DEPRESIDLF");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
                    }
                    break;
                // DateTime column. An incoming value with the same ticks but a different `Kind`
                // leaves the stored value untouched.
                case "DISJOURNALDATE":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    if ((value is DateTime) == true) {
                        if ((((DateTime)(value)) != this._assetValuationBaseData.DISJOURNALDATE)) {
                            this._assetValuationBaseData.SetDirty("DISJOURNALDATE");
                            this._assetValuationBaseData.DISJOURNALDATE = ((DateTime)(value));
                            this.InternalOnPropertyChanged("DISJOURNALDATE", this._assetValuationBaseData.DISJOURNALDATE);
                        }
                        if ((IsEmptyValue(value) == true)) {
                            this._assetValuationBaseData.SetNull("DISJOURNALDATE");
                        }
                        else {
                            this._assetValuationBaseData.SetNotNull("DISJOURNALDATE");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                // Int32 column with the ordinary flow. It does not clear `IsValid` or `IsLoaded`
                // and does not call `NotifyParent`; in this method only ASSVALKEY does that.
                case "DISPBGTKEY":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    if ((value is int) == true) {
                        if ((((int)(value)) != this._assetValuationBaseData.DISPBGTKEY)) {
                            this._assetValuationBaseData.SetDirty("DISPBGTKEY");
                            this._assetValuationBaseData.DISPBGTKEY = ((int)(value));
                            this.InternalOnPropertyChanged("DISPBGTKEY", this._assetValuationBaseData.DISPBGTKEY);
                        }
                        if ((IsEmptyValue(value) == true)) {
                            this._assetValuationBaseData.SetNull("DISPBGTKEY");
                        }
                        else {
                            this._assetValuationBaseData.SetNotNull("DISPBGTKEY");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                // String column. Strings are compared by value, so passing an equal string built
                // separately does not count as a change.
                case "DISPBGTNO":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    if ((value is string) == true) {
                        if ((((string)(value)) != this._assetValuationBaseData.DISPBGTNO)) {
                            this._assetValuationBaseData.SetDirty("DISPBGTNO");
                            this._assetValuationBaseData.DISPBGTNO = ((string)(value));
                            this.InternalOnPropertyChanged("DISPBGTNO", this._assetValuationBaseData.DISPBGTNO);
                        }
                        if ((IsEmptyValue(value) == true)) {
                            this._assetValuationBaseData.SetNull("DISPBGTNO");
                        }
                        else {
                            this._assetValuationBaseData.SetNotNull("DISPBGTNO");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // DateTime column. Only values whose ticks differ from the stored value reach the
                // dirty mark and the notification.
                case "DISPDATE":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    if ((value is DateTime) == true) {
                        if ((((DateTime)(value)) != this._assetValuationBaseData.DISPDATE)) {
                            this._assetValuationBaseData.SetDirty("DISPDATE");
                            this._assetValuationBaseData.DISPDATE = ((DateTime)(value));
                            this.InternalOnPropertyChanged("DISPDATE", this._assetValuationBaseData.DISPDATE);
                        }
                        if ((IsEmptyValue(value) == true)) {
                            this._assetValuationBaseData.SetNull("DISPDATE");
                        }
                        else {
                            this._assetValuationBaseData.SetNotNull("DISPDATE");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                // String column with the same handling as DISPBGTNO. Any string passes the type
                // test, and emptiness only affects the null flag.
                case "DISPDESC":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    if ((value is string) == true) {
                        if ((((string)(value)) != this._assetValuationBaseData.DISPDESC)) {
                            this._assetValuationBaseData.SetDirty("DISPDESC");
                            this._assetValuationBaseData.DISPDESC = ((string)(value));
                            this.InternalOnPropertyChanged("DISPDESC", this._assetValuationBaseData.DISPDESC);
                        }
                        if ((IsEmptyValue(value) == true)) {
                            this._assetValuationBaseData.SetNull("DISPDESC");
                        }
                        else {
                            this._assetValuationBaseData.SetNotNull("DISPDESC");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // Decimal column, rounded to four places before storing.
                case "DISPVAL":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    if ((value is decimal) == true) {
                        if ((((decimal)(value)) != this._assetValuationBaseData.DISPVAL)) {
                            this._assetValuationBaseData.SetDirty("DISPVAL");
                            // The rounding applies to the value written, so 250.12345 stores as
                            // 250.1234 and the notification carries 250.1234.
                            this._assetValuationBaseData.DISPVAL = System.Math.Round(((decimal)(value)), 4);
                            this.InternalOnPropertyChanged("DISPVAL", this._assetValuationBaseData.DISPVAL);
                        }
                        if ((IsEmptyValue(value) == true)) {
                            this._assetValuationBaseData.SetNull("DISPVAL");
                        }
                        else {
                            this._assetValuationBaseData.SetNotNull("DISPVAL");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
                    }
                    break;
                // Double column. `Math.Round` is not applied, so 12.3456789 is stored with all of
                // its digits.
                case "EXPLIFE":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    if ((value is double) == true) {
                        if ((((double)(value)) != this._assetValuationBaseData.EXPLIFE)) {
                            this._assetValuationBaseData.SetDirty("EXPLIFE");
                            this._assetValuationBaseData.EXPLIFE = ((double)(value));
                            this.InternalOnPropertyChanged("EXPLIFE", this._assetValuationBaseData.EXPLIFE);
                        }
                        if ((IsEmptyValue(value) == true)) {
                            this._assetValuationBaseData.SetNull("EXPLIFE");
                        }
                        else {
                            this._assetValuationBaseData.SetNotNull("EXPLIFE");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
                    }
                    break;
                // Decimal column. Decimal equality ignores scale, so 100m and 100.00m compare
                // equal. Passing 100.00m over a stored 100m counts as no change, and the stored
                // scale stays as it was.
                case "INITCOST":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    if ((value is decimal) == true) {
                        if ((((decimal)(value)) != this._assetValuationBaseData.INITCOST)) {
                            this._assetValuationBaseData.SetDirty("INITCOST");
                            // `Math.Round` keeps the incoming scale when no rounding is needed.
                            // For example, 5.10m stores as 5.10m, not 5.1000m.
                            this._assetValuationBaseData.INITCOST = System.Math.Round(((decimal)(value)), 4);
                            this.InternalOnPropertyChanged("INITCOST", this._assetValuationBaseData.INITCOST);
                        }
                        if ((IsEmptyValue(value) == true)) {
                            this._assetValuationBaseData.SetNull("INITCOST");
                        }
                        else {
                            this._assetValuationBaseData.SetNotNull("INITCOST");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
                    }
                    break;
                // Decimal column, rounded to four places before storing. For example, 1.00005
                // stores as 1.0000.
                case "INSUREVAL":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    if ((value is decimal) == true) {
                        if ((((decimal)(value)) != this._assetValuationBaseData.INSUREVAL)) {
                            this._assetValuationBaseData.SetDirty("INSUREVAL");
                            this._assetValuationBaseData.INSUREVAL = System.Math.Round(((decimal)(value)), 4);
                            this.InternalOnPropertyChanged("INSUREVAL", this._assetValuationBaseData.INSUREVAL);
                        }
                        if ((IsEmptyValue(value) == true)) {
                            this._assetValuationBaseData.SetNull("INSUREVAL");
                        }
                        else {
                            this._assetValuationBaseData.SetNotNull("INSUREVAL");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
                    }
                    break;
                // String column, not a Boolean one. A boxed `true` fails the type test and returns
                // error 28011 naming System.String; the caller must pass the string form itself.
                case "ISDISPOSED":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    if ((value is string) == true) {
                        if ((((string)(value)) != this._assetValuationBaseData.ISDISPOSED)) {
                            this._assetValuationBaseData.SetDirty("ISDISPOSED");
                            this._assetValuationBaseData.ISDISPOSED = ((string)(value));
                            this.InternalOnPropertyChanged("ISDISPOSED", this._assetValuationBaseData.ISDISPOSED);
                        }
                        if ((IsEmptyValue(value) == true)) {
                            this._assetValuationBaseData.SetNull("ISDISPOSED");
                        }
                        else {
                            this._assetValuationBaseData.SetNotNull("ISDISPOSED");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // Double column. The four LINEAR columns are stored independently, and setting one
                // here does not compute or change the others.
                case "LINEARFROMFT":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    if ((value is double) == true) {
                        if ((((double)(value)) != this._assetValuationBaseData.LINEARFROMFT)) {
                            this._assetValuationBaseData.SetDirty("LINEARFROMFT");
                            this._assetValuationBaseData.LINEARFROMFT = ((double)(value));
                            this.InternalOnPropertyChanged("LINEARFROMFT", this._assetValuationBaseData.LINEARFROMFT);
                        }
                        if ((IsEmptyValue(value) == true)) {
                            this._assetValuationBaseData.SetNull("LINEARFROMFT");
                        }
                        else {
                            this._assetValuationBaseData.SetNotNull("LINEARFROMFT");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
                    }
                    break;
                // Double column handled like LINEARFROMFT, with an exact double type and no
                // rounding before the value is stored.
                case "LINEARFROMM":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    if ((value is double) == true) {
                        if ((((double)(value)) != this._assetValuationBaseData.LINEARFROMM)) {
                            this._assetValuationBaseData.SetDirty("LINEARFROMM");
                            this._assetValuationBaseData.LINEARFROMM = ((double)(value));
                            this.InternalOnPropertyChanged("LINEARFROMM", this._assetValuationBaseData.LINEARFROMM);
                        }
                        if ((IsEmptyValue(value) == true)) {
                            this._assetValuationBaseData.SetNull("LINEARFROMM");
                        }
                        else {
                            this._assetValuationBaseData.SetNotNull("LINEARFROMM");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
                    }
                    break;
                // Double column. An int such as 10 must be passed as 10.0 (a boxed double) to be
                // accepted.
                case "LINEARTOFT":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    if ((value is double) == true) {
                        if ((((double)(value)) != this._assetValuationBaseData.LINEARTOFT)) {
                            this._assetValuationBaseData.SetDirty("LINEARTOFT");
                            this._assetValuationBaseData.LINEARTOFT = ((double)(value));
                            this.InternalOnPropertyChanged("LINEARTOFT", this._assetValuationBaseData.LINEARTOFT);
                        }
                        if ((IsEmptyValue(value) == true)) {
                            this._assetValuationBaseData.SetNull("LINEARTOFT");
                        }
                        else {
                            this._assetValuationBaseData.SetNotNull("LINEARTOFT");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
                    }
                    break;
                // Double column, the last of the four LINEAR columns, handled identically to the
                // other three.
                case "LINEARTOM":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    if ((value is double) == true) {
                        if ((((double)(value)) != this._assetValuationBaseData.LINEARTOM)) {
                            this._assetValuationBaseData.SetDirty("LINEARTOM");
                            this._assetValuationBaseData.LINEARTOM = ((double)(value));
                            this.InternalOnPropertyChanged("LINEARTOM", this._assetValuationBaseData.LINEARTOM);
                        }
                        if ((IsEmptyValue(value) == true)) {
                            this._assetValuationBaseData.SetNull("LINEARTOM");
                        }
                        else {
                            this._assetValuationBaseData.SetNotNull("LINEARTOM");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
                    }
                    break;
                // Decimal column, rounded to four places before storing.
                case "MAINTEXP":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    if ((value is decimal) == true) {
                        if ((((decimal)(value)) != this._assetValuationBaseData.MAINTEXP)) {
                            this._assetValuationBaseData.SetDirty("MAINTEXP");
                            this._assetValuationBaseData.MAINTEXP = System.Math.Round(((decimal)(value)), 4);
                            this.InternalOnPropertyChanged("MAINTEXP", this._assetValuationBaseData.MAINTEXP);
                        }
                        if ((IsEmptyValue(value) == true)) {
                            this._assetValuationBaseData.SetNull("MAINTEXP");
                        }
                        else {
                            this._assetValuationBaseData.SetNotNull("MAINTEXP");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
                    }
                    break;
                // String column. The method stores the given text as-is and does not fill in any
                // user name by itself.
                case "MODBY":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    if ((value is string) == true) {
                        if ((((string)(value)) != this._assetValuationBaseData.MODBY)) {
                            this._assetValuationBaseData.SetDirty("MODBY");
                            this._assetValuationBaseData.MODBY = ((string)(value));
                            this.InternalOnPropertyChanged("MODBY", this._assetValuationBaseData.MODBY);
                        }
                        if ((IsEmptyValue(value) == true)) {
                            this._assetValuationBaseData.SetNull("MODBY");
                        }
                        else {
                            this._assetValuationBaseData.SetNotNull("MODBY");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // DateTime column. The method does not set this column automatically when other
                // columns change; it changes only when set explicitly through this case.
                case "MODDTTM":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    if ((value is DateTime) == true) {
                        if ((((DateTime)(value)) != this._assetValuationBaseData.MODDTTM)) {
                            this._assetValuationBaseData.SetDirty("MODDTTM");
                            this._assetValuationBaseData.MODDTTM = ((DateTime)(value));
                            this.InternalOnPropertyChanged("MODDTTM", this._assetValuationBaseData.MODDTTM);
                        }
                        if ((IsEmptyValue(value) == true)) {
                            this._assetValuationBaseData.SetNull("MODDTTM");
                        }
                        else {
                            this._assetValuationBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                // Decimal column that may hold negative amounts. Rounding is symmetric, so
                // -2.50005 stores as -2.5000 and -2.50015 stores as -2.5002.
                case "PROFITLOSS":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    if ((value is decimal) == true) {
                        if ((((decimal)(value)) != this._assetValuationBaseData.PROFITLOSS)) {
                            this._assetValuationBaseData.SetDirty("PROFITLOSS");
                            this._assetValuationBaseData.PROFITLOSS = System.Math.Round(((decimal)(value)), 4);
                            this.InternalOnPropertyChanged("PROFITLOSS", this._assetValuationBaseData.PROFITLOSS);
                        }
                        if ((IsEmptyValue(value) == true)) {
                            this._assetValuationBaseData.SetNull("PROFITLOSS");
                        }
                        else {
                            this._assetValuationBaseData.SetNotNull("PROFITLOSS");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
                    }
                    break;
                // Double column with exact type matching and unrounded storage, like DEPRECRATE.
                case "RESIDLIFE":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    if ((value is double) == true) {
                        if ((((double)(value)) != this._assetValuationBaseData.RESIDLIFE)) {
                            this._assetValuationBaseData.SetDirty("RESIDLIFE");
                            this._assetValuationBaseData.RESIDLIFE = ((double)(value));
                            this.InternalOnPropertyChanged("RESIDLIFE", this._assetValuationBaseData.RESIDLIFE);
                        }
                        if ((IsEmptyValue(value) == true)) {
                            this._assetValuationBaseData.SetNull("RESIDLIFE");
                        }
                        else {
                            this._assetValuationBaseData.SetNotNull("RESIDLIFE");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
                    }
                    break;
                // Decimal column, rounded to four places before storing.
                case "RESIDVAL":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    if ((value is decimal) == true) {
                        if ((((decimal)(value)) != this._assetValuationBaseData.RESIDVAL)) {
                            this._assetValuationBaseData.SetDirty("RESIDVAL");
                            this._assetValuationBaseData.RESIDVAL = System.Math.Round(((decimal)(value)), 4);
                            this.InternalOnPropertyChanged("RESIDVAL", this._assetValuationBaseData.RESIDVAL);
                        }
                        if ((IsEmptyValue(value) == true)) {
                            this._assetValuationBaseData.SetNull("RESIDVAL");
                        }
                        else {
                            this._assetValuationBaseData.SetNotNull("RESIDVAL");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
                    }
                    break;
                // Decimal column. A sign change such as 10 to -10 is an ordinary change and is
                // stored after rounding.
                case "REVALAMT":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    if ((value is decimal) == true) {
                        if ((((decimal)(value)) != this._assetValuationBaseData.REVALAMT)) {
                            this._assetValuationBaseData.SetDirty("REVALAMT");
                            this._assetValuationBaseData.REVALAMT = System.Math.Round(((decimal)(value)), 4);
                            this.InternalOnPropertyChanged("REVALAMT", this._assetValuationBaseData.REVALAMT);
                        }
                        if ((IsEmptyValue(value) == true)) {
                            this._assetValuationBaseData.SetNull("REVALAMT");
                        }
                        else {
                            this._assetValuationBaseData.SetNotNull("REVALAMT");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
                    }
                    break;
                // Int32 column with the ordinary optional-load and compare flow.
                case "RWATTRKEY":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    if ((value is int) == true) {
                        if ((((int)(value)) != this._assetValuationBaseData.RWATTRKEY)) {
                            this._assetValuationBaseData.SetDirty("RWATTRKEY");
                            this._assetValuationBaseData.RWATTRKEY = ((int)(value));
                            this.InternalOnPropertyChanged("RWATTRKEY", this._assetValuationBaseData.RWATTRKEY);
                        }
                        if ((IsEmptyValue(value) == true)) {
                            this._assetValuationBaseData.SetNull("RWATTRKEY");
                        }
                        else {
                            this._assetValuationBaseData.SetNotNull("RWATTRKEY");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                // String column. The comparison against the stored value is case-sensitive.
                case "RWATTRTYPE":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    if ((value is string) == true) {
                        if ((((string)(value)) != this._assetValuationBaseData.RWATTRTYPE)) {
                            this._assetValuationBaseData.SetDirty("RWATTRTYPE");
                            this._assetValuationBaseData.RWATTRTYPE = ((string)(value));
                            this.InternalOnPropertyChanged("RWATTRTYPE", this._assetValuationBaseData.RWATTRTYPE);
                        }
                        if ((IsEmptyValue(value) == true)) {
                            this._assetValuationBaseData.SetNull("RWATTRTYPE");
                        }
                        else {
                            this._assetValuationBaseData.SetNotNull("RWATTRTYPE");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // Decimal column, rounded to four places before storing.
                case "TAXVAL":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    if ((value is decimal) == true) {
                        if ((((decimal)(value)) != this._assetValuationBaseData.TAXVAL)) {
                            this._assetValuationBaseData.SetDirty("TAXVAL");
                            this._assetValuationBaseData.TAXVAL = System.Math.Round(((decimal)(value)), 4);
                            this.InternalOnPropertyChanged("TAXVAL", this._assetValuationBaseData.TAXVAL);
                        }
                        if ((IsEmptyValue(value) == true)) {
                            this._assetValuationBaseData.SetNull("TAXVAL");
                        }
                        else {
                            this._assetValuationBaseData.SetNotNull("TAXVAL");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
                    }
                    break;
                // DateTime column. Only a boxed DateTime is accepted; nothing is parsed from text.
                case "TOBESOLDDATE":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    if ((value is DateTime) == true) {
                        if ((((DateTime)(value)) != this._assetValuationBaseData.TOBESOLDDATE)) {
                            this._assetValuationBaseData.SetDirty("TOBESOLDDATE");
                            this._assetValuationBaseData.TOBESOLDDATE = ((DateTime)(value));
                            this.InternalOnPropertyChanged("TOBESOLDDATE", this._assetValuationBaseData.TOBESOLDDATE);
                        }
                        if ((IsEmptyValue(value) == true)) {
                            this._assetValuationBaseData.SetNull("TOBESOLDDATE");
                        }
                        else {
                            this._assetValuationBaseData.SetNotNull("TOBESOLDDATE");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                // String column handled like the other string columns: exact string type and
                // ordinal comparison.
                case "TOBESOLDDESC":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    if ((value is string) == true) {
                        if ((((string)(value)) != this._assetValuationBaseData.TOBESOLDDESC)) {
                            this._assetValuationBaseData.SetDirty("TOBESOLDDESC");
                            this._assetValuationBaseData.TOBESOLDDESC = ((string)(value));
                            this.InternalOnPropertyChanged("TOBESOLDDESC", this._assetValuationBaseData.TOBESOLDDESC);
                        }
                        if ((IsEmptyValue(value) == true)) {
                            this._assetValuationBaseData.SetNull("TOBESOLDDESC");
                        }
                        else {
                            this._assetValuationBaseData.SetNotNull("TOBESOLDDESC");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // DateTime column, the last date column in the switch, following the ACQDATE
                // rules.
                case "VALDATE":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    if ((value is DateTime) == true) {
                        if ((((DateTime)(value)) != this._assetValuationBaseData.VALDATE)) {
                            this._assetValuationBaseData.SetDirty("VALDATE");
                            this._assetValuationBaseData.VALDATE = ((DateTime)(value));
                            this.InternalOnPropertyChanged("VALDATE", this._assetValuationBaseData.VALDATE);
                        }
                        if ((IsEmptyValue(value) == true)) {
                            this._assetValuationBaseData.SetNull("VALDATE");
                        }
                        else {
                            this._assetValuationBaseData.SetNotNull("VALDATE");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                // Decimal column, rounded to four places before storing. For example, 0.12344
                // stores as 0.1234.
                case "WRITEDNVAL":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    if ((value is decimal) == true) {
                        if ((((decimal)(value)) != this._assetValuationBaseData.WRITEDNVAL)) {
                            this._assetValuationBaseData.SetDirty("WRITEDNVAL");
                            this._assetValuationBaseData.WRITEDNVAL = System.Math.Round(((decimal)(value)), 4);
                            this.InternalOnPropertyChanged("WRITEDNVAL", this._assetValuationBaseData.WRITEDNVAL);
                        }
                        if ((IsEmptyValue(value) == true)) {
                            this._assetValuationBaseData.SetNull("WRITEDNVAL");
                        }
                        else {
                            this._assetValuationBaseData.SetNotNull("WRITEDNVAL");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
                    }
                    break;
                // Names matching none of the cases, including an empty string, are passed
                // unchanged, in the caller's casing, to the base class. Whatever it returns
                // becomes this method's result.
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            // Exactly one case runs per call, so the returned Result describes only the single
            // column named.
            return result;
        }
    }
}
