/*
 * Holds the column values of one MovementDataRun row in a single data object and exposes six of
 * those columns as typed properties and through string-keyed GetDataValue and SetDataValue. Reads
 * and writes of most columns first call LoadByKey when CanAutoLoad allows it, so touching a field
 * can trigger a database load. Writes mark a column dirty only when the value actually differs,
 * record whether the column is null, and raise a property-changed notification. Changing
 * MOVEMENTDATARUNKEY also clears the loaded and valid state and notifies the parent. Both
 * constructors set the table name and key column and then reset every column through
 * SetDefaultValues.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

using Welririx.Core.AccessControl;

namespace Welririx.AssetManagement.AssetValuation {
    /// <summary>
    /// The MovementDataRunCollectionBase holds the field names that make up the MovementDataRunBase structure.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class MovementDataRunCollectionBase : ComponentCollection, IMovementDataRunCollectionBase
    {
       /// <summary>
       /// The one backing store behind the typed properties, GetDataValue, SetDataValue and
       /// UnderlyingDataStore. It is MovementDataRunBase's data type, so it also carries columns
       /// such as BATCHSIZE, NUMBERADDED and STARTDATETIME that have no typed property here; those
       /// can only be reached through the base class's GetDataValue and SetDataValue or through
       /// UnderlyingDataStore.
       /// </summary>
       private Welririx.AssetManagement.AssetValuation.MovementDataRunBase.MovementDataRunBaseData 
            _movementDataRunBaseData = new Welririx.AssetManagement.AssetValuation.MovementDataRunBase.MovementDataRunBaseData();

        public MovementDataRunCollectionBase() : base()
        {
            // The table name has to be assigned before the key column is built, because the DBRef
            // below is created from it.
            this.m_sTableName = "MovementDataRun";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "MOVEMENTDATARUNKEY"));

            // Runs last so every column of the data object, including the key, starts from its
            // default value.
            SetDefaultValues();
        }

        public MovementDataRunCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context){
        
            // This constructor is needed to support the return of a collection in any method on a WCF Webservice
            this.m_sTableName = "MovementDataRun";
            // Repeats the setup of the parameterless constructor, so a deserialized instance gets
            // the same table name and key column as one created in code.
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "MOVEMENTDATARUNKEY"));

            SetDefaultValues();
        }

        /// <summary>
        /// Reports the full type name of MovementDataRun as the child type of this collection.
        /// </summary>
        protected override string ChildMoniker			
        {
            get { return "Welririx.AssetManagement.AssetValuation.MovementDataRun";}
        }
        /// <summary>
        /// The getter may call LoadByKey before it reads, so its value comes from the row selected
        /// by MovementDataRunKey once a load has run.
        /// </summary>
        public virtual int AssetValuation 
        {
            get 
            {
                if(this.CanAutoLoad("ASSETVALUATION"))
                {
                    LoadByKey();
                }
                return _movementDataRunBaseData.ASSETVALUATION;
            }
            set 
            {
                if(CanAutoLoad("ASSETVALUATION"))
                {
                	LoadByKey();
                }
				// The value is compared with the stored one before it is normalized. Example:
				// stored 5, set 5 gives no dirty flag and no event, but the column is still marked
				// not null; set 7 marks the column dirty, stores 7 and raises the event with 7.
				bool changed = false;
				if (_movementDataRunBaseData.ASSETVALUATION != value)
				{
					_movementDataRunBaseData.SetDirty("ASSETVALUATION");
					changed = true;
				}
                // An empty value is not stored as passed: the column is flagged null and holds
                // NullDefault.IntDefault. When it counts as a change, the event reports that
                // default rather than the value the caller passed in.
                if(Component.IsEmptyValue(value))
                {
                    _movementDataRunBaseData.SetNull("ASSETVALUATION");
                    _movementDataRunBaseData.ASSETVALUATION = NullDefault.IntDefault;
                }
                else
                {
	                _movementDataRunBaseData.SetNotNull("ASSETVALUATION");
	                _movementDataRunBaseData.ASSETVALUATION = value;
                }
				if (changed)
				{
					InternalOnPropertyChanged("ASSETVALUATION", _movementDataRunBaseData.ASSETVALUATION);
				}
            }            
        }    
        /// <summary>
        /// Follows the same load, compare, normalize and notify steps as AssetValuation, applied to
        /// the ASSETVALUATIONGROUP column.
        /// </summary>
        public virtual int AssetValuationGroup 
        {
            get 
            {
                if(this.CanAutoLoad("ASSETVALUATIONGROUP"))
                {
                    LoadByKey();
                }
                return _movementDataRunBaseData.ASSETVALUATIONGROUP;
            }
            set 
            {
                if(CanAutoLoad("ASSETVALUATIONGROUP"))
                {
                	LoadByKey();
                }
				bool changed = false;
				if (_movementDataRunBaseData.ASSETVALUATIONGROUP != value)
				{
					_movementDataRunBaseData.SetDirty("ASSETVALUATIONGROUP");
					changed = true;
				}
                if(Component.IsEmptyValue(value))
                {
                    _movementDataRunBaseData.SetNull("ASSETVALUATIONGROUP");
                    _movementDataRunBaseData.ASSETVALUATIONGROUP = NullDefault.IntDefault;
                }
                else
                {
	                _movementDataRunBaseData.SetNotNull("ASSETVALUATIONGROUP");
	                _movementDataRunBaseData.ASSETVALUATIONGROUP = value;
                }
				if (changed)
				{
					InternalOnPropertyChanged("ASSETVALUATIONGROUP", _movementDataRunBaseData.ASSETVALUATIONGROUP);
				}
            }            
        }    
        /// <summary>
        /// String column: != compares the text by value, and an empty value is replaced by
        /// NullDefault.StringDefault with the column flagged null.
        /// </summary>
        public virtual string BookID 
        {
            get 
            {
                if(this.CanAutoLoad("BOOKID"))
                {
                    LoadByKey();
                }
                return _movementDataRunBaseData.BOOKID;
            }
            set 
            {
                if(CanAutoLoad("BOOKID"))
                {
                	LoadByKey();
                }
				bool changed = false;
				if (_movementDataRunBaseData.BOOKID != value)
				{
					_movementDataRunBaseData.SetDirty("BOOKID");
					changed = true;
				}
                if(Component.IsEmptyValue(value))
                {
                    _movementDataRunBaseData.SetNull("BOOKID");
                    _movementDataRunBaseData.BOOKID = NullDefault.StringDefault;
                }
                else
                {
	                _movementDataRunBaseData.SetNotNull("BOOKID");
	                _movementDataRunBaseData.BOOKID = value;
                }
				if (changed)
				{
					InternalOnPropertyChanged("BOOKID", _movementDataRunBaseData.BOOKID);
				}
            }            
        }    
        /// <summary>
        /// Same pattern as BookID, but for the INITIATEDBY column.
        /// </summary>
        public virtual string InitiatedBy 
        {
            get 
            {
                if(this.CanAutoLoad("INITIATEDBY"))
                {
                    LoadByKey();
                }
                return _movementDataRunBaseData.INITIATEDBY;
            }
            set 
            {
                if(CanAutoLoad("INITIATEDBY"))
                {
                	LoadByKey();
                }
				bool changed = false;
				if (_movementDataRunBaseData.INITIATEDBY != value)
				{
					_movementDataRunBaseData.SetDirty("INITIATEDBY");
					changed = true;
				}
                if(Component.IsEmptyValue(value))
                {
                    _movementDataRunBaseData.SetNull("INITIATEDBY");
                    _movementDataRunBaseData.INITIATEDBY = NullDefault.StringDefault;
                }
                else
                {
	                _movementDataRunBaseData.SetNotNull("INITIATEDBY");
	                _movementDataRunBaseData.INITIATEDBY = value;
                }
				if (changed)
				{
					InternalOnPropertyChanged("INITIATEDBY", _movementDataRunBaseData.INITIATEDBY);
				}
            }            
        }    
        /// <summary>
        /// Unlike the other columns, the key is read and written without CanAutoLoad or LoadByKey,
        /// so reading it never triggers a load.
        /// </summary>
        public virtual int MovementDataRunKey 
        {
            get 
            {
                return _movementDataRunBaseData.MOVEMENTDATARUNKEY;
            }
            set 
            {
				bool changedParent = false;
				bool changed = false;
				if (_movementDataRunBaseData.MOVEMENTDATARUNKEY != value)
				{
					_movementDataRunBaseData.SetDirty("MOVEMENTDATARUNKEY");
					changed = true;

					// A different key means the values held in memory no longer belong to it.
					// Clearing IsValid and IsLoaded records that, and the parent is told after the
					// new key is stored.
					IsValid = false;
					IsLoaded = false;
					changedParent = true;
				}
                // Uses the inherited IsEmptyValue; an empty key is stored as
                // NullDefault.IntDefault and flagged null, the same way the other int columns are.
                if(IsEmptyValue(value))
                {
                    _movementDataRunBaseData.SetNull("MOVEMENTDATARUNKEY");
                    _movementDataRunBaseData.MOVEMENTDATARUNKEY = NullDefault.IntDefault;
                }
                else
                {
	                _movementDataRunBaseData.SetNotNull("MOVEMENTDATARUNKEY");
	                _movementDataRunBaseData.MOVEMENTDATARUNKEY = value;
                }
				// NotifyParent runs before the property-changed event, so the parent sees the key
				// change first.
				if (changedParent)
				{
					NotifyParent();
				}
				if (changed)
				{
					InternalOnPropertyChanged("MOVEMENTDATARUNKEY", _movementDataRunBaseData.MOVEMENTDATARUNKEY);
				}
            }            
        }    
        /// <summary>
        /// Same pattern as AssetValuation, but for the SCHEDULE column.
        /// </summary>
        public virtual int Schedule 
        {
            get 
            {
                if(this.CanAutoLoad("SCHEDULE"))
                {
                    LoadByKey();
                }
                return _movementDataRunBaseData.SCHEDULE;
            }
            set 
            {
                if(CanAutoLoad("SCHEDULE"))
                {
                	LoadByKey();
                }
				bool changed = false;
				if (_movementDataRunBaseData.SCHEDULE != value)
				{
					_movementDataRunBaseData.SetDirty("SCHEDULE");
					changed = true;
				}
                if(Component.IsEmptyValue(value))
                {
                    _movementDataRunBaseData.SetNull("SCHEDULE");
                    _movementDataRunBaseData.SCHEDULE = NullDefault.IntDefault;
                }
                else
                {
	                _movementDataRunBaseData.SetNotNull("SCHEDULE");
	                _movementDataRunBaseData.SCHEDULE = value;
                }
				if (changed)
				{
					InternalOnPropertyChanged("SCHEDULE", _movementDataRunBaseData.SCHEDULE);
				}
            }            
        }    
        /// <summary>
        /// The fixed license name this collection reports.
        /// </summary>
        public override string SystemLicense 
        {
			get { return "Asset Valuation";}
		}

        /// <summary>
        /// The attribute marks the raw data object as one not to be passed to clients.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.DoNotPassToClient)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _movementDataRunBaseData; }
        }

        /// <summary>
        /// Looks up the column name case-insensitively through ToUpper, so "bookid" and "BOOKID"
        /// resolve to the same column. A null name throws before the switch is reached. Any name
        /// not listed here is passed to the base class.
        /// </summary>
        public override object GetDataValue(string name)
        {
            object retValue = null;
            switch (name.ToUpper())
            {
                case "ASSETVALUATION":
                    if(this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    retValue = _movementDataRunBaseData.ASSETVALUATION;
                    break;
                case "ASSETVALUATIONGROUP":
                    if(this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    retValue = _movementDataRunBaseData.ASSETVALUATIONGROUP;
                    break;
                case "BOOKID":
                    if(this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    retValue = _movementDataRunBaseData.BOOKID;
                    break;
                case "INITIATEDBY":
                    if(this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    retValue = _movementDataRunBaseData.INITIATEDBY;
                    break;
                // The key is returned straight away with no auto-load, matching the
                // MovementDataRunKey property.
                case "MOVEMENTDATARUNKEY":
                    retValue = _movementDataRunBaseData.MOVEMENTDATARUNKEY;
                    break;
                case "SCHEDULE":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    retValue = _movementDataRunBaseData.SCHEDULE;
                    break;
                default:
                    retValue = base.GetDataValue(name);
                    break;
            }

            return retValue;
        }

        /// <summary>
        /// Static access to the schema defined by MovementDataRunBase, so callers can get it
        /// without creating an instance.
        /// </summary>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return Welririx.AssetManagement.AssetValuation.MovementDataRunBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// The instance hook returns the same schema as the static method above.
        /// </summary>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return Welririx.AssetManagement.AssetValuation.MovementDataRunBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// A string-keyed setter that returns a Result instead of throwing on a bad type. The check
        /// is on the exact boxed type: a long passed for an int column, or null for any column,
        /// fails the test. It then returns error 28011 with a localized message naming the expected
        /// type, and nothing is stored.
        /// </summary>
        public override Result SetDataValue(string name, object value)
        {
            Result retResult = Result.Success;

            switch (name.ToUpper())
            {
                case "ASSETVALUATION":
                    if(this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is int)
                    {
						// Here the incoming value is stored as passed, even if it is empty, and
						// only the null flag changes afterward. The typed property, by contrast,
						// replaces an empty value with NullDefault.IntDefault. The
						// property-changed event is raised before the null flag is updated.
						if ((int)value != _movementDataRunBaseData.ASSETVALUATION)
						{
                            _movementDataRunBaseData.SetDirty("ASSETVALUATION");
							_movementDataRunBaseData.ASSETVALUATION = ((int)value);
                            InternalOnPropertyChanged("ASSETVALUATION", _movementDataRunBaseData.ASSETVALUATION);
					    }
                        if (IsEmptyValue(value))
                        {
                            _movementDataRunBaseData.SetNull("ASSETVALUATION");
                        }
                        else
                        {
                            _movementDataRunBaseData.SetNotNull("ASSETVALUATION");
                        }
                    }
                    else
                    {
                        retResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "ASSETVALUATIONGROUP":
                    if(this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is int)
                    {
						if ((int)value != _movementDataRunBaseData.ASSETVALUATIONGROUP)
						{
                            _movementDataRunBaseData.SetDirty("ASSETVALUATIONGROUP");
							_movementDataRunBaseData.ASSETVALUATIONGROUP = ((int)value);
                            InternalOnPropertyChanged("ASSETVALUATIONGROUP", _movementDataRunBaseData.ASSETVALUATIONGROUP);
					    }
                        if (IsEmptyValue(value))
                        {
                            _movementDataRunBaseData.SetNull("ASSETVALUATIONGROUP");
                        }
                        else
                        {
                            _movementDataRunBaseData.SetNotNull("ASSETVALUATIONGROUP");
                        }
                    }
                    else
                    {
                        retResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "BOOKID":
                    if(this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    // Because of the is-string test, a null value cannot clear BOOKID through this
                    // method; it returns error 28011 instead.
                    if (value is string)
                    {
						if ((string)value != _movementDataRunBaseData.BOOKID)
						{
                            _movementDataRunBaseData.SetDirty("BOOKID");
							_movementDataRunBaseData.BOOKID = ((string)value);
                            InternalOnPropertyChanged("BOOKID", _movementDataRunBaseData.BOOKID);
					    }
                        if (IsEmptyValue(value))
                        {
                            _movementDataRunBaseData.SetNull("BOOKID");
                        }
                        else
                        {
                            _movementDataRunBaseData.SetNotNull("BOOKID");
                        }
                    }
                    else
                    {
                        retResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "INITIATEDBY":
                    if(this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
						if ((string)value != _movementDataRunBaseData.INITIATEDBY)
						{
                            _movementDataRunBaseData.SetDirty("INITIATEDBY");
							_movementDataRunBaseData.INITIATEDBY = ((string)value);
                            InternalOnPropertyChanged("INITIATEDBY", _movementDataRunBaseData.INITIATEDBY);
					    }
                        if (IsEmptyValue(value))
                        {
                            _movementDataRunBaseData.SetNull("INITIATEDBY");
                        }
                        else
                        {
                            _movementDataRunBaseData.SetNotNull("INITIATEDBY");
                        }
                    }
                    else
                    {
                        retResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                // The key case skips auto-load, matching the MovementDataRunKey property.
                case "MOVEMENTDATARUNKEY":
                    if (value is int)
                    {
						if ((int)value != _movementDataRunBaseData.MOVEMENTDATARUNKEY)
						{
                            _movementDataRunBaseData.SetDirty("MOVEMENTDATARUNKEY");
                            // As in the MovementDataRunKey setter, a changed key clears IsValid
                            // and IsLoaded. Here NotifyParent runs before the null flag is
                            // updated, whereas the property updates the flag first.
                            IsValid = false;
                            IsLoaded = false;
							_movementDataRunBaseData.MOVEMENTDATARUNKEY = ((int)value);
                            NotifyParent();
                            InternalOnPropertyChanged("MOVEMENTDATARUNKEY", _movementDataRunBaseData.MOVEMENTDATARUNKEY);
					    }
                        if (IsEmptyValue(value))
                        {
                            _movementDataRunBaseData.SetNull("MOVEMENTDATARUNKEY");
                        }
                        else
                        {
                            _movementDataRunBaseData.SetNotNull("MOVEMENTDATARUNKEY");
                        }
                    }
                    else
                    {
                        retResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "SCHEDULE":
                    if(this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is int)
                    {
						if ((int)value != _movementDataRunBaseData.SCHEDULE)
						{
                            _movementDataRunBaseData.SetDirty("SCHEDULE");
							_movementDataRunBaseData.SCHEDULE = ((int)value);
                            InternalOnPropertyChanged("SCHEDULE", _movementDataRunBaseData.SCHEDULE);
					    }
                        if (IsEmptyValue(value))
                        {
                            _movementDataRunBaseData.SetNull("SCHEDULE");
                        }
                        else
                        {
                            _movementDataRunBaseData.SetNotNull("SCHEDULE");
                        }
                    }
                    else
                    {
                        retResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                default:
                    // Columns with no typed property here, such as BATCHSIZE or ENDDATETIME, are
                    // set through the base class.
                    retResult = base.SetDataValue(name, value);
                    break;
            }
            return retResult;
        }

        /// <summary>
        /// Resets every column of the data object, including those without a typed property, to its
        /// type's null default, and then lets the base class reset its own state.
        /// </summary>
        public override void SetDefaultValues()
        {
            _movementDataRunBaseData.ADDBY = NullDefault.StringDefault;
            _movementDataRunBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _movementDataRunBaseData.ASSETVALUATION = NullDefault.IntDefault;
            _movementDataRunBaseData.ASSETVALUATIONGROUP = NullDefault.IntDefault;
            _movementDataRunBaseData.BATCHSIZE = NullDefault.IntDefault;
            _movementDataRunBaseData.BOOKID = NullDefault.StringDefault;
            _movementDataRunBaseData.DELETEFROMDATE = NullDefault.DateTimeDefault;
            _movementDataRunBaseData.ENDDATETIME = NullDefault.DateTimeDefault;
            _movementDataRunBaseData.INITIATEDBY = NullDefault.StringDefault;
            _movementDataRunBaseData.MODBY = NullDefault.StringDefault;
            _movementDataRunBaseData.MODDTTM = NullDefault.DateTimeDefault;
            // The key is the one column that starts at 1 rather than at NullDefault.IntDefault.
            _movementDataRunBaseData.MOVEMENTDATARUNKEY = 1;
            _movementDataRunBaseData.NUMBERADDED = NullDefault.IntDefault;
            _movementDataRunBaseData.NUMBERDELETED = NullDefault.IntDefault;
            _movementDataRunBaseData.NUMBERPROCESSED = NullDefault.IntDefault;
            _movementDataRunBaseData.SCHEDULE = NullDefault.IntDefault;
            _movementDataRunBaseData.STARTDATETIME = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
    }//MovementDataRunCollectionBase
}
