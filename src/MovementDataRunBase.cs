using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.BatchProcessing;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;
namespace Welririx.AssetManagement.AssetValuation
{
	#region Component
	/// <summary>
	/// This is the base for class MovementDataRun.
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class MovementDataRunBase : Component, IMovementDataRunBase
	{
        #region private

        protected static SchemaTable m_SchemaTable;
        private MovementDataRunBaseData _movementDataRunBaseData = new MovementDataRunBaseData();
        
		#region MovementDataRunBaseData
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class MovementDataRunBaseData : ComponentData<MovementDataRunBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public int ASSETVALUATION;
			public int ASSETVALUATIONGROUP;
			public int BATCHSIZE;
			public string BOOKID;
			public DateTime DELETEFROMDATE;
			public DateTime ENDDATETIME;
			public string INITIATEDBY;
			public string MODBY;
			public DateTime MODDTTM;
			public int MOVEMENTDATARUNKEY;
			public int NUMBERADDED;
			public int NUMBERDELETED;
			public int NUMBERPROCESSED;
			public int SCHEDULE;
			public DateTime STARTDATETIME;
			public MovementDataRunBaseData() : base(17)
			{ }

			protected override void Copy(MovementDataRunBaseData from, MovementDataRunBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ASSETVALUATION = from.ASSETVALUATION;
				to.ASSETVALUATIONGROUP = from.ASSETVALUATIONGROUP;
				to.BATCHSIZE = from.BATCHSIZE;
				to.BOOKID = from.BOOKID;
				to.DELETEFROMDATE = from.DELETEFROMDATE;
				to.ENDDATETIME = from.ENDDATETIME;
				to.INITIATEDBY = from.INITIATEDBY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.MOVEMENTDATARUNKEY = from.MOVEMENTDATARUNKEY;
				to.NUMBERADDED = from.NUMBERADDED;
				to.NUMBERDELETED = from.NUMBERDELETED;
				to.NUMBERPROCESSED = from.NUMBERPROCESSED;
				to.SCHEDULE = from.SCHEDULE;
				to.STARTDATETIME = from.STARTDATETIME;
			}

			public override int GetColumnIndex(string name)
			{
				int ret = -1;
				switch(name.ToUpper())
				{
					case "ADDBY" : ret = 0; break ;
					case "ADDDTTM" : ret = 1; break ;
					case "ASSETVALUATION" : ret = 2; break ;
					case "ASSETVALUATIONGROUP" : ret = 3; break ;
					case "BATCHSIZE" : ret = 4; break ;
					case "BOOKID" : ret = 5; break ;
					case "DELETEFROMDATE" : ret = 6; break ;
					case "ENDDATETIME" : ret = 7; break ;
					case "INITIATEDBY" : ret = 8; break ;
					case "MODBY" : ret = 9; break ;
					case "MODDTTM" : ret = 10; break ;
					case "MOVEMENTDATARUNKEY" : ret = 11; break ;
					case "NUMBERADDED" : ret = 12; break ;
					case "NUMBERDELETED" : ret = 13; break ;
					case "NUMBERPROCESSED" : ret = 14; break ;
					case "SCHEDULE" : ret = 15; break ;
					case "STARTDATETIME" : ret = 16; break ;
				}
				return ret;
			}
		};
		#endregion
		#endregion
		#region construction
		/// <summary>
		///  Constructor
		/// </summary>
		public MovementDataRunBase()
		{
			m_sTableName = "MovementDataRun";				
			KeyColumns.Add(new DBRef(m_sTableName, "MOVEMENTDATARUNKEY"));
			SetDefaultValues();
		}
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="info">serialization information</param>
		/// <param name="context">serialization context</param>
		public MovementDataRunBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "MovementDataRun";				
			KeyColumns.Add(new DBRef(m_sTableName, "MOVEMENTDATARUNKEY"));
			SetDefaultValues();
		}
		#endregion
		#region public methods
		/// <summary>
		/// Gets and sets the ASSETVALUATION value
		///
		/// </summary>
		public virtual IAssetValuation AssetValuation
		{
			get
			{
				if ((this.CanAutoLoad("ASSETVALUATION")))
					LoadByKey();
					Result res = null;
					IComponent cc = null;
					if (_movementDataRunBaseData.ASSETVALUATION == NullDefault.IntDefault)
					{
						_movementDataRunBaseData.ASSETVALUATION = 1;
						_movementDataRunBaseData.SetNotNull("ASSETVALUATION");
					}
					res = GetChild("Welririx.AssetManagement.AssetValuation.AssetValuation", "AssetValuation", out cc, true);
					if (res[0].Code == 30) // Record not found
					{
						((IAssetValuationBase)(IAssetValuation)cc).ValuationKey = _movementDataRunBaseData.ASSETVALUATION;
					}
					else if(cc != null)
					{
						_movementDataRunBaseData.ASSETVALUATION = ((IAssetValuationBase)(IAssetValuation)cc).ValuationKey;
						InternalOnPropertyChanged("ASSETVALUATION", _movementDataRunBaseData.ASSETVALUATION);
					}
					return (IAssetValuation)cc;
			}
			set
			{
				if ((this.CanAutoLoad("ASSETVALUATION")))
					LoadByKey();
				bool bChanged = false;
				if (((value == null) && (_movementDataRunBaseData.ASSETVALUATION != NullDefault.IntDefault)) ||
					((value != null) && (_movementDataRunBaseData.ASSETVALUATION != ((IAssetValuationBase)value).ValuationKey)))
				{
					_movementDataRunBaseData.SetDirty("ASSETVALUATION");
					bChanged = true;
				}
				if(value == null || ((IAssetValuationBase)value).ValuationKey == 0)
				{
					this.RemoveChild("Welririx.AssetManagement.AssetValuation.AssetValuation", "AssetValuation");
					_movementDataRunBaseData.ASSETVALUATION = 1;
				}
				else
				{
					this.SetChild("Welririx.AssetManagement.AssetValuation.AssetValuation", "AssetValuation", value);
					_movementDataRunBaseData.ASSETVALUATION = ((IAssetValuationBase)value).ValuationKey;
				}
				_movementDataRunBaseData.SetNotNull("ASSETVALUATION");
				if (bChanged)
				{
					InternalOnPropertyChanged("ASSETVALUATION", _movementDataRunBaseData.ASSETVALUATION);
				}
			}
		}
		/// <summary>
		/// Gets and sets the ASSETVALUATIONGROUP value
		///
		/// </summary>
		public virtual IAssetValuationGroup AssetValuationGroup
		{
			get
			{
				if ((this.CanAutoLoad("ASSETVALUATIONGROUP")))
					LoadByKey();
					Result res = null;
					IComponent cc = null;
					if (_movementDataRunBaseData.ASSETVALUATIONGROUP == NullDefault.IntDefault)
					{
						_movementDataRunBaseData.ASSETVALUATIONGROUP = 1;
						_movementDataRunBaseData.SetNotNull("ASSETVALUATIONGROUP");
					}
					res = GetChild("Welririx.AssetManagement.AssetValuation.AssetValuationGroup", "AssetValuationGroup", out cc, true);
					if (res[0].Code == 30) // Record not found
					{
						((IAssetValuationGroupBase)(IAssetValuationGroup)cc).AssetValuationGroupKey = _movementDataRunBaseData.ASSETVALUATIONGROUP;
					}
					else if(cc != null)
					{
						_movementDataRunBaseData.ASSETVALUATIONGROUP = ((IAssetValuationGroupBase)(IAssetValuationGroup)cc).AssetValuationGroupKey;
						InternalOnPropertyChanged("ASSETVALUATIONGROUP", _movementDataRunBaseData.ASSETVALUATIONGROUP);
					}
					return (IAssetValuationGroup)cc;
			}
			set
			{
				if ((this.CanAutoLoad("ASSETVALUATIONGROUP")))
					LoadByKey();
				bool bChanged = false;
				if (((value == null) && (_movementDataRunBaseData.ASSETVALUATIONGROUP != NullDefault.IntDefault)) ||
					((value != null) && (_movementDataRunBaseData.ASSETVALUATIONGROUP != ((IAssetValuationGroupBase)value).AssetValuationGroupKey)))
				{
					_movementDataRunBaseData.SetDirty("ASSETVALUATIONGROUP");
					bChanged = true;
				}
				if(value == null || ((IAssetValuationGroupBase)value).AssetValuationGroupKey == 0)
				{
					this.RemoveChild("Welririx.AssetManagement.AssetValuation.AssetValuationGroup", "AssetValuationGroup");
					_movementDataRunBaseData.ASSETVALUATIONGROUP = 1;
				}
				else
				{
					this.SetChild("Welririx.AssetManagement.AssetValuation.AssetValuationGroup", "AssetValuationGroup", value);
					_movementDataRunBaseData.ASSETVALUATIONGROUP = ((IAssetValuationGroupBase)value).AssetValuationGroupKey;
				}
				_movementDataRunBaseData.SetNotNull("ASSETVALUATIONGROUP");
				if (bChanged)
				{
					InternalOnPropertyChanged("ASSETVALUATIONGROUP", _movementDataRunBaseData.ASSETVALUATIONGROUP);
				}
			}
		}
		/// <summary>
		/// Gets and sets the BATCHSIZE value
		///
		/// </summary>
		public virtual int BatchSize
		{
			get
			{
				if ((this.CanAutoLoad("BATCHSIZE")))
					LoadByKey();
				return _movementDataRunBaseData.BATCHSIZE;
			}
			set
			{
				if ((this.CanAutoLoad("BATCHSIZE")))
					LoadByKey();
				bool bChanged = false;
				if (_movementDataRunBaseData.BATCHSIZE != value)
				{
					_movementDataRunBaseData.SetDirty("BATCHSIZE");
					bChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_movementDataRunBaseData.SetNull("BATCHSIZE");
					_movementDataRunBaseData.BATCHSIZE = NullDefault.IntDefault;
				}
				else
				{
					_movementDataRunBaseData.SetNotNull("BATCHSIZE");
					_movementDataRunBaseData.BATCHSIZE = value;
				}
				if (bChanged)
				{
					InternalOnPropertyChanged("BATCHSIZE", _movementDataRunBaseData.BATCHSIZE);
				}
			}
		}
		/// <summary>
		/// Gets and sets the BOOKID value
		///
		/// </summary>
		public virtual IAssetValuationBook BookID
		{
			get
			{
				if ((this.CanAutoLoad("BOOKID")))
					LoadByKey();
					Result res = null;
					IComponent cc = null;
					if (_movementDataRunBaseData.BOOKID == NullDefault.StringDefault)
					{
						_movementDataRunBaseData.BOOKID = " ";
						_movementDataRunBaseData.SetNotNull("BOOKID");
					}
					res = GetChild("Welririx.AssetManagement.AssetValuation.AssetValuationBook", "BookID", out cc, true);
					if (res[0].Code == 30) // Record not found
					{
						((IAssetValuationBook)cc).Code = _movementDataRunBaseData.BOOKID;
					}
					else if(cc != null)
					{
						_movementDataRunBaseData.BOOKID = ((IAssetValuationBook)cc).Code;
						InternalOnPropertyChanged("BOOKID", _movementDataRunBaseData.BOOKID);
					}
					return (IAssetValuationBook)cc;
			}
			set
			{
				if ((this.CanAutoLoad("BOOKID")))
					LoadByKey();
				bool bChanged = false;
				if (((value == null) && (_movementDataRunBaseData.BOOKID != NullDefault.StringDefault)) ||
					((value != null) && (_movementDataRunBaseData.BOOKID != ((IAssetValuationBook)value).Code)))
				{
					_movementDataRunBaseData.SetDirty("BOOKID");
					bChanged = true;
				}
				if(value == null || ((IAssetValuationBook)value).Code == "")
				{
					this.RemoveChild("Welririx.AssetManagement.AssetValuation.AssetValuationBook", "BookID");
					_movementDataRunBaseData.BOOKID = " ";
				}
				else
				{
					this.SetChild("Welririx.AssetManagement.AssetValuation.AssetValuationBook", "BookID", value);
					_movementDataRunBaseData.BOOKID = ((IAssetValuationBook)value).Code;
				}
				_movementDataRunBaseData.SetNotNull("BOOKID");
				if (bChanged)
				{
					InternalOnPropertyChanged("BOOKID", _movementDataRunBaseData.BOOKID);
				}
			}
		}
		/// <summary>
		/// Gets and sets the DELETEFROMDATE value
		///
		/// </summary>
		public virtual DateTime DeleteFromDate
		{
			get
			{
				if ((this.CanAutoLoad("DELETEFROMDATE")))
					LoadByKey();
				return _movementDataRunBaseData.DELETEFROMDATE;
			}
			set
			{
				if ((this.CanAutoLoad("DELETEFROMDATE")))
					LoadByKey();
				bool bChanged = false;
				if (_movementDataRunBaseData.DELETEFROMDATE != value)
				{
					_movementDataRunBaseData.SetDirty("DELETEFROMDATE");
					bChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_movementDataRunBaseData.SetNull("DELETEFROMDATE");
					_movementDataRunBaseData.DELETEFROMDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_movementDataRunBaseData.SetNotNull("DELETEFROMDATE");
					_movementDataRunBaseData.DELETEFROMDATE = value;
				}
				if (bChanged)
				{
					InternalOnPropertyChanged("DELETEFROMDATE", _movementDataRunBaseData.DELETEFROMDATE);
				}
			}
		}
		/// <summary>
		/// Gets and sets the ENDDATETIME value
		///
		/// </summary>
		public virtual DateTime EndDateTime
		{
			get
			{
				if ((this.CanAutoLoad("ENDDATETIME")))
					LoadByKey();
				return _movementDataRunBaseData.ENDDATETIME;
			}
			set
			{
				if ((this.CanAutoLoad("ENDDATETIME")))
					LoadByKey();
				bool bChanged = false;
				if (_movementDataRunBaseData.ENDDATETIME != value)
				{
					_movementDataRunBaseData.SetDirty("ENDDATETIME");
					bChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_movementDataRunBaseData.SetNull("ENDDATETIME");
					_movementDataRunBaseData.ENDDATETIME = NullDefault.DateTimeDefault;
				}
				else
				{
					_movementDataRunBaseData.SetNotNull("ENDDATETIME");
					_movementDataRunBaseData.ENDDATETIME = value;
				}
				if (bChanged)
				{
					InternalOnPropertyChanged("ENDDATETIME", _movementDataRunBaseData.ENDDATETIME);
				}
			}
		}
		/// <summary>
		/// Gets and sets the INITIATEDBY value
		///
		/// </summary>
		public virtual IEmployee InitiatedBy
		{
			get
			{
				if ((this.CanAutoLoad("INITIATEDBY")))
					LoadByKey();
					Result res = null;
					IComponent cc = null;
					if (_movementDataRunBaseData.INITIATEDBY == NullDefault.StringDefault)
					{
						_movementDataRunBaseData.INITIATEDBY = " ";
						_movementDataRunBaseData.SetNotNull("INITIATEDBY");
					}
					res = GetChild("Welririx.Resources.Employee", "InitiatedBy", out cc, true);
					if (res[0].Code == 30) // Record not found
					{
						((IEmployeeBase)(IEmployee)cc).EmployeeID = _movementDataRunBaseData.INITIATEDBY;
					}
					else if(cc != null)
					{
						_movementDataRunBaseData.INITIATEDBY = ((IEmployeeBase)(IEmployee)cc).EmployeeID;
						InternalOnPropertyChanged("INITIATEDBY", _movementDataRunBaseData.INITIATEDBY);
					}
					return (IEmployee)cc;
			}
			set
			{
				if ((this.CanAutoLoad("INITIATEDBY")))
					LoadByKey();
				bool bChanged = false;
				if (((value == null) && (_movementDataRunBaseData.INITIATEDBY != NullDefault.StringDefault)) ||
					((value != null) && (_movementDataRunBaseData.INITIATEDBY != ((IEmployeeBase)value).EmployeeID)))
				{
					_movementDataRunBaseData.SetDirty("INITIATEDBY");
					bChanged = true;
				}
				if(value == null || ((IEmployeeBase)value).EmployeeID == "")
				{
					this.RemoveChild("Welririx.Resources.Employee", "InitiatedBy");
					_movementDataRunBaseData.INITIATEDBY = " ";
				}
				else
				{
					this.SetChild("Welririx.Resources.Employee", "InitiatedBy", value);
					_movementDataRunBaseData.INITIATEDBY = ((IEmployeeBase)value).EmployeeID;
				}
				_movementDataRunBaseData.SetNotNull("INITIATEDBY");
				if (bChanged)
				{
					InternalOnPropertyChanged("INITIATEDBY", _movementDataRunBaseData.INITIATEDBY);
				}
			}
		}
		/// <summary>
		/// Gets and sets the MOVEMENTDATARUNKEY value
		/// The unique identifier for the MovementDataRun object
		/// </summary>
		public virtual int MovementDataRunKey
		{
			get
			{
				return _movementDataRunBaseData.MOVEMENTDATARUNKEY;
			}
			set
			{
				bool bChanged = false ;
				bool bCollectionChanged = false ;
				if (_movementDataRunBaseData.MOVEMENTDATARUNKEY != value)
				{
					_movementDataRunBaseData.SetDirty("MOVEMENTDATARUNKEY");
					bChanged = true;
					IsValid = false;
					IsLoaded = false;
					bCollectionChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_movementDataRunBaseData.SetNull("MOVEMENTDATARUNKEY");
					_movementDataRunBaseData.MOVEMENTDATARUNKEY = NullDefault.IntDefault;
				}
				else
				{
					_movementDataRunBaseData.SetNotNull("MOVEMENTDATARUNKEY");
					_movementDataRunBaseData.MOVEMENTDATARUNKEY = value;
				}
				if (bCollectionChanged)
				{
					NotifyParent();
				}
				if (bChanged)
				{
					InternalOnPropertyChanged("MOVEMENTDATARUNKEY", _movementDataRunBaseData.MOVEMENTDATARUNKEY);
				}
			}
		}
		/// <summary>
		/// Gets and sets the NUMBERADDED value
		///
		/// </summary>
		public virtual int NumberAdded
		{
			get
			{
				if ((this.CanAutoLoad("NUMBERADDED")))
					LoadByKey();
				return _movementDataRunBaseData.NUMBERADDED;
			}
			set
			{
				if ((this.CanAutoLoad("NUMBERADDED")))
					LoadByKey();
				bool bChanged = false;
				if (_movementDataRunBaseData.NUMBERADDED != value)
				{
					_movementDataRunBaseData.SetDirty("NUMBERADDED");
					bChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_movementDataRunBaseData.SetNull("NUMBERADDED");
					_movementDataRunBaseData.NUMBERADDED = NullDefault.IntDefault;
				}
				else
				{
					_movementDataRunBaseData.SetNotNull("NUMBERADDED");
					_movementDataRunBaseData.NUMBERADDED = value;
				}
				if (bChanged)
				{
					InternalOnPropertyChanged("NUMBERADDED", _movementDataRunBaseData.NUMBERADDED);
				}
			}
		}
		/// <summary>
		/// Gets and sets the NUMBERDELETED value
		///
		/// </summary>
		public virtual int NumberDeleted
		{
			get
			{
				if ((this.CanAutoLoad("NUMBERDELETED")))
					LoadByKey();
				return _movementDataRunBaseData.NUMBERDELETED;
			}
			set
			{
				if ((this.CanAutoLoad("NUMBERDELETED")))
					LoadByKey();
				bool bChanged = false;
				if (_movementDataRunBaseData.NUMBERDELETED != value)
				{
					_movementDataRunBaseData.SetDirty("NUMBERDELETED");
					bChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_movementDataRunBaseData.SetNull("NUMBERDELETED");
					_movementDataRunBaseData.NUMBERDELETED = NullDefault.IntDefault;
				}
				else
				{
					_movementDataRunBaseData.SetNotNull("NUMBERDELETED");
					_movementDataRunBaseData.NUMBERDELETED = value;
				}
				if (bChanged)
				{
					InternalOnPropertyChanged("NUMBERDELETED", _movementDataRunBaseData.NUMBERDELETED);
				}
			}
		}
		/// <summary>
		/// Gets and sets the NUMBERPROCESSED value
		///
		/// </summary>
		public virtual int NumberProcessed
		{
			get
			{
				if ((this.CanAutoLoad("NUMBERPROCESSED")))
					LoadByKey();
				return _movementDataRunBaseData.NUMBERPROCESSED;
			}
			set
			{
				if ((this.CanAutoLoad("NUMBERPROCESSED")))
					LoadByKey();
				bool bChanged = false;
				if (_movementDataRunBaseData.NUMBERPROCESSED != value)
				{
					_movementDataRunBaseData.SetDirty("NUMBERPROCESSED");
					bChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_movementDataRunBaseData.SetNull("NUMBERPROCESSED");
					_movementDataRunBaseData.NUMBERPROCESSED = NullDefault.IntDefault;
				}
				else
				{
					_movementDataRunBaseData.SetNotNull("NUMBERPROCESSED");
					_movementDataRunBaseData.NUMBERPROCESSED = value;
				}
				if (bChanged)
				{
					InternalOnPropertyChanged("NUMBERPROCESSED", _movementDataRunBaseData.NUMBERPROCESSED);
				}
			}
		}
		/// <summary>
		/// Gets and sets the SCHEDULE value
		///
		/// </summary>
		public virtual ISchedule Schedule
		{
			get
			{
				if ((this.CanAutoLoad("SCHEDULE")))
					LoadByKey();
					Result res = null;
					IComponent cc = null;
					if (_movementDataRunBaseData.SCHEDULE == NullDefault.IntDefault)
					{
						_movementDataRunBaseData.SCHEDULE = 1;
						_movementDataRunBaseData.SetNotNull("SCHEDULE");
					}
					res = GetChild("Welririx.Core.BatchProcessing.Schedule", "Schedule", out cc, true);
					if (res[0].Code == 30) // Record not found
					{
						((IScheduleBase)(ISchedule)cc).ScheduleKey = _movementDataRunBaseData.SCHEDULE;
					}
					else if(cc != null)
					{
						_movementDataRunBaseData.SCHEDULE = ((IScheduleBase)(ISchedule)cc).ScheduleKey;
						InternalOnPropertyChanged("SCHEDULE", _movementDataRunBaseData.SCHEDULE);
					}
					return (ISchedule)cc;
			}
			set
			{
				if ((this.CanAutoLoad("SCHEDULE")))
					LoadByKey();
				bool bChanged = false;
				if (((value == null) && (_movementDataRunBaseData.SCHEDULE != NullDefault.IntDefault)) ||
					((value != null) && (_movementDataRunBaseData.SCHEDULE != ((IScheduleBase)value).ScheduleKey)))
				{
					_movementDataRunBaseData.SetDirty("SCHEDULE");
					bChanged = true;
				}
				if(value == null || ((IScheduleBase)value).ScheduleKey == 0)
				{
					this.RemoveChild("Welririx.Core.BatchProcessing.Schedule", "Schedule");
					_movementDataRunBaseData.SCHEDULE = 1;
				}
				else
				{
					this.SetChild("Welririx.Core.BatchProcessing.Schedule", "Schedule", value);
					_movementDataRunBaseData.SCHEDULE = ((IScheduleBase)value).ScheduleKey;
				}
				_movementDataRunBaseData.SetNotNull("SCHEDULE");
				if (bChanged)
				{
					InternalOnPropertyChanged("SCHEDULE", _movementDataRunBaseData.SCHEDULE);
				}
			}
		}
		/// <summary>
		/// Gets and sets the STARTDATETIME value
		///
		/// </summary>
		public virtual DateTime StartDateTime
		{
			get
			{
				if ((this.CanAutoLoad("STARTDATETIME")))
					LoadByKey();
				return _movementDataRunBaseData.STARTDATETIME;
			}
			set
			{
				if ((this.CanAutoLoad("STARTDATETIME")))
					LoadByKey();
				bool bChanged = false;
				if (_movementDataRunBaseData.STARTDATETIME != value)
				{
					_movementDataRunBaseData.SetDirty("STARTDATETIME");
					bChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_movementDataRunBaseData.SetNull("STARTDATETIME");
					_movementDataRunBaseData.STARTDATETIME = NullDefault.DateTimeDefault;
				}
				else
				{
					_movementDataRunBaseData.SetNotNull("STARTDATETIME");
					_movementDataRunBaseData.STARTDATETIME = value;
				}
				if (bChanged)
				{
					InternalOnPropertyChanged("STARTDATETIME", _movementDataRunBaseData.STARTDATETIME);
				}
			}
		}
		#endregion
		#region Overrides
		public override string SystemLicense
		{
			get
			{
				return "Asset Valuation";
			}
		}
		#region data
		/// <summary>
		/// Gets, as a ComponentData derived class, the underlying component data
		/// for the object.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Client)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _movementDataRunBaseData;
			}
		}
	
				#endregion data
		/// <summary>
		/// This method checks to see if all required fields are filled.
		/// </summary>
		/// <returns>A result indicating success or fail.</returns>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result batchResult = Result.Success;
			result = base.CheckAllRequired();
			if (IsNull("MOVEMENTDATARUNKEY") && ComponentStatus != ComponentProcessStatus.New)
				result = result.Add(new Result((long)GenericError.Required, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{"MovementDataRunKey","MovementDataRun"})));
			if ((Schedule != null))
				batchResult = Schedule.CheckRequiredIDs();
			if (Schedule.IsNullRec || IsNull("SCHEDULE") || !batchResult.IsSuccess)
			{
				result = result.Add(batchResult);
				result = result.Add(new Result((long)GenericError.Required, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{"Schedule","MovementDataRun"})));
			}
			return result;
		}
		/// <summary>
		/// Checks to see if the child objects are valid and if the keys of the child objects are
		/// present in the database.  
		/// </summary>
		/// <returns>Result object.</returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result childResult = Result.Success;
			result = base.CheckChildrenInDatabase();
			if(this.AssetValuation != null)
			{
				childResult = this.AssetValuation.CheckInDatabase();
				if(!childResult.IsSuccess)
				{
					result = result.Add(new Result((long)GenericError.InvalidRecord, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"AssetValuation"})));
					result = result.Add(childResult);
				}
				else if(IsDirty("ASSETVALUATION") &&
					!this.AssetValuation.IsEffective &&
					!((IReadOnlyComponent)this.AssetValuation).IsLoaded)
				{
					result = result.Add(new Result((long)GenericError.NotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"AssetValuation"})));
				}
				else
					// This will construct a composite key and save it in MovementDataRun
					this.AssetValuation = this.AssetValuation;
			}
			if(this.AssetValuationGroup != null)
			{
				childResult = this.AssetValuationGroup.CheckInDatabase();
				if(!childResult.IsSuccess)
				{
					result = result.Add(new Result((long)GenericError.InvalidRecord, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"AssetValuationGroup"})));
					result = result.Add(childResult);
				}
				else if(IsDirty("ASSETVALUATIONGROUP") &&
					!this.AssetValuationGroup.IsEffective &&
					!((IReadOnlyComponent)this.AssetValuationGroup).IsLoaded)
				{
					result = result.Add(new Result((long)GenericError.NotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"AssetValuationGroup"})));
				}
				else
					// This will construct a composite key and save it in MovementDataRun
					this.AssetValuationGroup = this.AssetValuationGroup;
			}
			if(this.BookID != null)
			{
				childResult = this.BookID.CheckInDatabase();
				if(!childResult.IsSuccess)
				{
					result = result.Add(new Result((long)GenericError.InvalidRecord, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"BookID"})));
					result = result.Add(childResult);
				}
				else if(IsDirty("BOOKID") &&
					!this.BookID.IsEffective &&
					!((IReadOnlyComponent)this.BookID).IsLoaded)
				{
					result = result.Add(new Result((long)GenericError.NotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"BookID"})));
				}
				else
					// This will construct a composite key and save it in MovementDataRun
					this.BookID = this.BookID;
			}
			if(this.InitiatedBy != null)
			{
				childResult = this.InitiatedBy.CheckInDatabase();
				if(!childResult.IsSuccess)
				{
					result = result.Add(new Result((long)GenericError.InvalidRecord, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"InitiatedBy"})));
					result = result.Add(childResult);
				}
				else if(IsDirty("INITIATEDBY") &&
					!this.InitiatedBy.IsEffective &&
					!((IReadOnlyComponent)this.InitiatedBy).IsLoaded)
				{
					result = result.Add(new Result((long)GenericError.NotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"InitiatedBy"})));
				}
				else
					// This will construct a composite key and save it in MovementDataRun
					this.InitiatedBy = this.InitiatedBy;
			}
			if(this.Schedule != null)
			{
				childResult = this.Schedule.CheckInDatabase();
				if(!childResult.IsSuccess)
				{
					result = result.Add(new Result((long)GenericError.InvalidRecord, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Schedule"})));
					result = result.Add(childResult);
				}
				else if(IsDirty("SCHEDULE") &&
					!this.Schedule.IsEffective &&
					!((IReadOnlyComponent)this.Schedule).IsLoaded)
				{
					result = result.Add(new Result((long)GenericError.NotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"Schedule"})));
				}
				else
					// This will construct a composite key and save it in MovementDataRun
					this.Schedule = this.Schedule;
			}
			return result;
		}
		/// <summary>
		/// Returns the value of a column
		/// </summary>
		/// <param name="name">the name of the column</param>
		/// <returns>the value of the column</returns>
		public override object GetDataValue(string name)
		{
			object ret = null;
			switch(name.ToUpper())
			{
				case "ADDBY":
					if ((this.CanAutoLoad(name)))
						LoadByKey();
					ret = _movementDataRunBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if ((this.CanAutoLoad(name)))
						LoadByKey();
					ret = _movementDataRunBaseData.ADDDTTM;
					break;
				case "ASSETVALUATION":
					if ((this.CanAutoLoad(name)))
						LoadByKey();
					ret = _movementDataRunBaseData.ASSETVALUATION;
					break;
				case "ASSETVALUATIONGROUP":
					if ((this.CanAutoLoad(name)))
						LoadByKey();
					ret = _movementDataRunBaseData.ASSETVALUATIONGROUP;
					break;
				case "BATCHSIZE":
					if ((this.CanAutoLoad(name)))
						LoadByKey();
					ret = _movementDataRunBaseData.BATCHSIZE;
					break;
				case "BOOKID":
					if ((this.CanAutoLoad(name)))
						LoadByKey();
					ret = _movementDataRunBaseData.BOOKID;
					break;
				case "DELETEFROMDATE":
					if ((this.CanAutoLoad(name)))
						LoadByKey();
					ret = _movementDataRunBaseData.DELETEFROMDATE;
					break;
				case "ENDDATETIME":
					if ((this.CanAutoLoad(name)))
						LoadByKey();
					ret = _movementDataRunBaseData.ENDDATETIME;
					break;
				case "INITIATEDBY":
					if ((this.CanAutoLoad(name)))
						LoadByKey();
					ret = _movementDataRunBaseData.INITIATEDBY;
					break;
				case "MODBY":
					if ((this.CanAutoLoad(name)))
						LoadByKey();
					ret = _movementDataRunBaseData.MODBY;
					break;
				case "MODDTTM":
					if ((this.CanAutoLoad(name)))
						LoadByKey();
					ret = _movementDataRunBaseData.MODDTTM;
					break;
				case "MOVEMENTDATARUNKEY":
					ret = _movementDataRunBaseData.MOVEMENTDATARUNKEY;
					break;
				case "NUMBERADDED":
					if ((this.CanAutoLoad(name)))
						LoadByKey();
					ret = _movementDataRunBaseData.NUMBERADDED;
					break;
				case "NUMBERDELETED":
					if ((this.CanAutoLoad(name)))
						LoadByKey();
					ret = _movementDataRunBaseData.NUMBERDELETED;
					break;
				case "NUMBERPROCESSED":
					if ((this.CanAutoLoad(name)))
						LoadByKey();
					ret = _movementDataRunBaseData.NUMBERPROCESSED;
					break;
				case "SCHEDULE":
					if ((this.CanAutoLoad(name)))
						LoadByKey();
					ret = _movementDataRunBaseData.SCHEDULE;
					break;
				case "STARTDATETIME":
					if ((this.CanAutoLoad(name)))
						LoadByKey();
					ret = _movementDataRunBaseData.STARTDATETIME;
					break;
				default:
					ret = base.GetDataValue(name);
					break;
			}
			return ret;
		}
		#region Collection methods
		/// <summary>
		/// Gets the relationships that this component has to other components.  This information
		/// is used in deciphering the structure of the component as well as constructing queries to
		/// get a collection with a FK relation.
		/// </summary>
		/// <param name="oFKRelationships">a collection of FKRelation</param>
		/// <returns>a Result object indicating whether this method call was successful</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;
			if(!oFKRelationships.ContainsKey("FK_MOVEMENTDATARUNS_ASSVALKEY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_MOVEMENTDATARUNS_ASSVALKEY";
				oRelation.FromProdFamAndTable = "AssetManagement.AssetValuation.MovementDataRun";
				oRelation.FromKey = "ASSETVALUATION";
				oRelation.ToProdFamAndTable = "AssetManagement.AssetValuation.ASSVALUE";
				oRelation.ToKey = "ASSVALKEY";
				oRelation.CommonID = "MovementDataRuns";
				oFKRelationships.Add("FK_MOVEMENTDATARUNS_ASSVALKEY1", oRelation);
			}
			if(!oFKRelationships.ContainsKey("FK_MOVEMENTDATARUNS_GROUPKEY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_MOVEMENTDATARUNS_GROUPKEY";
				oRelation.FromProdFamAndTable = "AssetManagement.AssetValuation.MovementDataRun";
				oRelation.FromKey = "ASSETVALUATIONGROUP";
				oRelation.ToProdFamAndTable = "AssetManagement.AssetValuation.ASSVALGRP";
				oRelation.ToKey = "GROUPKEY";
				oRelation.CommonID = "MovementDataRuns";
				oFKRelationships.Add("FK_MOVEMENTDATARUNS_GROUPKEY1", oRelation);
			}
			if(!oFKRelationships.ContainsKey("FK_MOVEMENTDATARUNS_BOOKID1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_MOVEMENTDATARUNS_BOOKID";
				oRelation.FromProdFamAndTable = "AssetManagement.AssetValuation.MovementDataRun";
				oRelation.FromKey = "BOOKID";
				oRelation.ToProdFamAndTable = "AssetManagement.AssetValuation.ASSVALBOOK";
				oRelation.ToKey = "CODE";
				oRelation.CommonID = "MovementDataRuns";
				oFKRelationships.Add("FK_MOVEMENTDATARUNS_BOOKID1", oRelation);
			}
			if(!oFKRelationships.ContainsKey("FK_MOVEMENTDATARUN_INITIATEDBY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_MOVEMENTDATARUN_INITIATEDBY";
				oRelation.FromProdFamAndTable = "AssetManagement.AssetValuation.MovementDataRun";
				oRelation.FromKey = "INITIATEDBY";
				oRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
				oRelation.ToKey = "EMPID";
				oRelation.CommonID = "MovementDataRuns";
				oFKRelationships.Add("FK_MOVEMENTDATARUN_INITIATEDBY1", oRelation);
			}
			if(!oFKRelationships.ContainsKey("FK_MOVEMENTDATARUNS_SCHEDKEY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_MOVEMENTDATARUNS_SCHEDKEY";
				oRelation.FromProdFamAndTable = "AssetManagement.AssetValuation.MovementDataRun";
				oRelation.FromKey = "SCHEDULE";
				oRelation.ToProdFamAndTable = "Core.BatchProcessing.SCHEDULE";
				oRelation.ToKey = "SCHEDULEKEY";
				oRelation.CommonID = "MovementDataRuns";
				oFKRelationships.Add("FK_MOVEMENTDATARUNS_SCHEDKEY1", oRelation);
			}
			return result;
		}
		#endregion
		#region static
		private static object m_SchemaTableSync = new object();
		/// <summary>
		/// Gets the schema object of the table.
		/// </summary>
		/// <param name="oTable">out the SchemaTable information.</param>
		/// <returns>returns a result object.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						#region Build schema
						oTable = new SchemaTable();
						oTable.Name = "MovementDataRun";
						oTable.Owner = "AssetManagement_AssetValuation";
						oTable.CommonID = "MovementDataRun";
						oTable.ProductFamily = "AssetManagement.AssetValuation";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.AssetManagement.AssetValuation.MovementDataRun";
						oTable.TableType = TableType.Base;
						// ADDBY
						SchemaColumn col = new SchemaColumn();
						col.Name = "ADDBY";
						col.CommonID = "AddedBy";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 30;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = @"";
						col.HasCheckConstraint = false;

						oTable.Columns.Add("ADDBY", col);
						// ADDDTTM
						col = new SchemaColumn();
						col.Name = "ADDDTTM";
						col.CommonID = "AddedDateTime";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = @"GETDATE()";
						col.HasCheckConstraint = false;

						oTable.Columns.Add("ADDDTTM", col);
						// ASSETVALUATION
						col = new SchemaColumn();
						col.Name = "ASSETVALUATION";
						col.CommonID = "AssetValuation";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = @"1";
						col.HasCheckConstraint = false;
						col.FKey = @"AssetManagement.AssetValuation.ASSVALUE";
						col.FKeyAsCommonID = "AssetManagement.AssetValuation.AssetValuation";
						col.FKeyColName = "ASSVALKEY";
						oTable.Columns.Add("ASSETVALUATION", col);
						// ASSETVALUATIONGROUP
						col = new SchemaColumn();
						col.Name = "ASSETVALUATIONGROUP";
						col.CommonID = "AssetValuationGroup";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = @"1";
						col.HasCheckConstraint = false;
						col.FKey = @"AssetManagement.AssetValuation.ASSVALGRP";
						col.FKeyAsCommonID = "AssetManagement.AssetValuation.AssetValuationGroup";
						col.FKeyColName = "GROUPKEY";
						oTable.Columns.Add("ASSETVALUATIONGROUP", col);
						// BATCHSIZE
						col = new SchemaColumn();
						col.Name = "BATCHSIZE";
						col.CommonID = "BatchSize";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = @"";
						col.HasCheckConstraint = false;

						oTable.Columns.Add("BATCHSIZE", col);
						// BOOKID
						col = new SchemaColumn();
						col.Name = "BOOKID";
						col.CommonID = "BookID";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 15;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = @" ";
						col.HasCheckConstraint = false;
						col.FKey = @"AssetManagement.AssetValuation.ASSVALBOOK";
						col.FKeyAsCommonID = "AssetManagement.AssetValuation.AssetValuationBook";
						col.FKeyColName = "CODE";
						oTable.Columns.Add("BOOKID", col);
						// DELETEFROMDATE
						col = new SchemaColumn();
						col.Name = "DELETEFROMDATE";
						col.CommonID = "DeleteFromDate";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = @"";
						col.HasCheckConstraint = false;

						oTable.Columns.Add("DELETEFROMDATE", col);
						// ENDDATETIME
						col = new SchemaColumn();
						col.Name = "ENDDATETIME";
						col.CommonID = "EndDateTime";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = @"";
						col.HasCheckConstraint = false;

						oTable.Columns.Add("ENDDATETIME", col);
						// INITIATEDBY
						col = new SchemaColumn();
						col.Name = "INITIATEDBY";
						col.CommonID = "InitiatedBy";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 12;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = @" ";
						col.HasCheckConstraint = false;
						col.FKey = @"Resources.EMPLOYEE";
						col.FKeyAsCommonID = "Resources.Employee";
						col.FKeyColName = "EMPID";
						oTable.Columns.Add("INITIATEDBY", col);
						// MODBY
						col = new SchemaColumn();
						col.Name = "MODBY";
						col.CommonID = "LastModifiedBy";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 30;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = @"";
						col.HasCheckConstraint = false;

						oTable.Columns.Add("MODBY", col);
						// MODDTTM
						col = new SchemaColumn();
						col.Name = "MODDTTM";
						col.CommonID = "LastModifiedDateTime";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = @"";
						col.HasCheckConstraint = false;

						oTable.Columns.Add("MODDTTM", col);
						// MOVEMENTDATARUNKEY
						col = new SchemaColumn();
						col.Name = "MOVEMENTDATARUNKEY";
						col.CommonID = "MovementDataRunKey";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = @"1";
						col.HasCheckConstraint = false;
						col.Key = @"PRIMARY";
						col.RefTable = @"ZEQ_MovementDataRun";
						oTable.PrimaryKeyColl.Add("MOVEMENTDATARUNKEY");
						oTable.Columns.Add("MOVEMENTDATARUNKEY", col);
						// NUMBERADDED
						col = new SchemaColumn();
						col.Name = "NUMBERADDED";
						col.CommonID = "NumberAdded";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = @"";
						col.HasCheckConstraint = false;

						oTable.Columns.Add("NUMBERADDED", col);
						// NUMBERDELETED
						col = new SchemaColumn();
						col.Name = "NUMBERDELETED";
						col.CommonID = "NumberDeleted";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = @"";
						col.HasCheckConstraint = false;

						oTable.Columns.Add("NUMBERDELETED", col);
						// NUMBERPROCESSED
						col = new SchemaColumn();
						col.Name = "NUMBERPROCESSED";
						col.CommonID = "NumberProcessed";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = @"";
						col.HasCheckConstraint = false;

						oTable.Columns.Add("NUMBERPROCESSED", col);
						// SCHEDULE
						col = new SchemaColumn();
						col.Name = "SCHEDULE";
						col.CommonID = "Schedule";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = @"1";
						col.HasCheckConstraint = false;
						col.FKey = @"Core.BatchProcessing.SCHEDULE";
						col.FKeyAsCommonID = "Core.BatchProcessing.Schedule";
						col.FKeyColName = "SCHEDULEKEY";
						oTable.Columns.Add("SCHEDULE", col);
						// STARTDATETIME
						col = new SchemaColumn();
						col.Name = "STARTDATETIME";
						col.CommonID = "StartDateTime";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = @"";
						col.HasCheckConstraint = false;

						oTable.Columns.Add("STARTDATETIME", col);

						#endregion
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return result;
		}
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}
		#endregion static
		#region protected methods
		/// <summary>
		/// Returns the unique schema for this database.
		/// </summary>
		/// <param name="oTable">out the SchemaTable</param>
		/// <returns>the result of the operation</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = this.AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}
		#endregion
		#region SetDataValue
		/// <summary>
		/// sets the value of a column
		/// </summary>
		/// <param name="name">the name of the column</param>
		/// <param name="value">the value of the column</param>
		/// <returns>a result object indicating whether this method was successful</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch(name.ToUpper())
			{
				case "ADDBY":
					if ((this.CanAutoLoad(name)))
						LoadByKey();
					if (value is string)
					{
						if ((string)value != _movementDataRunBaseData.ADDBY)
						{
							_movementDataRunBaseData.SetDirty("ADDBY");
							_movementDataRunBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _movementDataRunBaseData.ADDBY);
						}
						if (Component.IsEmptyValue(value))
							_movementDataRunBaseData.SetNull("ADDBY");
						else
							_movementDataRunBaseData.SetNotNull("ADDBY");
					}
					else
						result = new Result((long)GenericError.InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					break;
				case "ADDDTTM":
					if ((this.CanAutoLoad(name)))
						LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _movementDataRunBaseData.ADDDTTM)
						{
							_movementDataRunBaseData.SetDirty("ADDDTTM");
							_movementDataRunBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _movementDataRunBaseData.ADDDTTM);
						}
						if (Component.IsEmptyValue(value))
							_movementDataRunBaseData.SetNull("ADDDTTM");
						else
							_movementDataRunBaseData.SetNotNull("ADDDTTM");
					}
					else
						result = new Result((long)GenericError.InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					break;
				case "ASSETVALUATION":
					if ((this.CanAutoLoad(name)))
						LoadByKey();
					if (value is int)
					{
						if ((int)value != _movementDataRunBaseData.ASSETVALUATION)
						{
							_movementDataRunBaseData.SetDirty("ASSETVALUATION");
							_movementDataRunBaseData.ASSETVALUATION = (int)value;
							InternalOnPropertyChanged("ASSETVALUATION", _movementDataRunBaseData.ASSETVALUATION);
						}
						if (Component.IsEmptyValue(value))
							_movementDataRunBaseData.SetNull("ASSETVALUATION");
						else
							_movementDataRunBaseData.SetNotNull("ASSETVALUATION");
					}
					else
						result = new Result((long)GenericError.InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					break;
				case "ASSETVALUATIONGROUP":
					if ((this.CanAutoLoad(name)))
						LoadByKey();
					if (value is int)
					{
						if ((int)value != _movementDataRunBaseData.ASSETVALUATIONGROUP)
						{
							_movementDataRunBaseData.SetDirty("ASSETVALUATIONGROUP");
							_movementDataRunBaseData.ASSETVALUATIONGROUP = (int)value;
							InternalOnPropertyChanged("ASSETVALUATIONGROUP", _movementDataRunBaseData.ASSETVALUATIONGROUP);
						}
						if (Component.IsEmptyValue(value))
							_movementDataRunBaseData.SetNull("ASSETVALUATIONGROUP");
						else
							_movementDataRunBaseData.SetNotNull("ASSETVALUATIONGROUP");
					}
					else
						result = new Result((long)GenericError.InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					break;
				case "BATCHSIZE":
					if ((this.CanAutoLoad(name)))
						LoadByKey();
					if (value is int)
					{
						if ((int)value != _movementDataRunBaseData.BATCHSIZE)
						{
							_movementDataRunBaseData.SetDirty("BATCHSIZE");
							_movementDataRunBaseData.BATCHSIZE = (int)value;
							InternalOnPropertyChanged("BATCHSIZE", _movementDataRunBaseData.BATCHSIZE);
						}
						if (Component.IsEmptyValue(value))
							_movementDataRunBaseData.SetNull("BATCHSIZE");
						else
							_movementDataRunBaseData.SetNotNull("BATCHSIZE");
					}
					else
						result = new Result((long)GenericError.InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					break;
				case "BOOKID":
					if ((this.CanAutoLoad(name)))
						LoadByKey();
					if (value is string)
					{
						if ((string)value != _movementDataRunBaseData.BOOKID)
						{
							_movementDataRunBaseData.SetDirty("BOOKID");
							_movementDataRunBaseData.BOOKID = (string)value;
							InternalOnPropertyChanged("BOOKID", _movementDataRunBaseData.BOOKID);
						}
						if (Component.IsEmptyValue(value))
							_movementDataRunBaseData.SetNull("BOOKID");
						else
							_movementDataRunBaseData.SetNotNull("BOOKID");
					}
					else
						result = new Result((long)GenericError.InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					break;
				case "DELETEFROMDATE":
					if ((this.CanAutoLoad(name)))
						LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _movementDataRunBaseData.DELETEFROMDATE)
						{
							_movementDataRunBaseData.SetDirty("DELETEFROMDATE");
							_movementDataRunBaseData.DELETEFROMDATE = (DateTime)value;
							InternalOnPropertyChanged("DELETEFROMDATE", _movementDataRunBaseData.DELETEFROMDATE);
						}
						if (Component.IsEmptyValue(value))
							_movementDataRunBaseData.SetNull("DELETEFROMDATE");
						else
							_movementDataRunBaseData.SetNotNull("DELETEFROMDATE");
					}
					else
						result = new Result((long)GenericError.InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					break;
				case "ENDDATETIME":
					if ((this.CanAutoLoad(name)))
						LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _movementDataRunBaseData.ENDDATETIME)
						{
							_movementDataRunBaseData.SetDirty("ENDDATETIME");
							_movementDataRunBaseData.ENDDATETIME = (DateTime)value;
							InternalOnPropertyChanged("ENDDATETIME", _movementDataRunBaseData.ENDDATETIME);
						}
						if (Component.IsEmptyValue(value))
							_movementDataRunBaseData.SetNull("ENDDATETIME");
						else
							_movementDataRunBaseData.SetNotNull("ENDDATETIME");
					}
					else
						result = new Result((long)GenericError.InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					break;
				case "INITIATEDBY":
					if ((this.CanAutoLoad(name)))
						LoadByKey();
					if (value is string)
					{
						if ((string)value != _movementDataRunBaseData.INITIATEDBY)
						{
							_movementDataRunBaseData.SetDirty("INITIATEDBY");
							_movementDataRunBaseData.INITIATEDBY = (string)value;
							InternalOnPropertyChanged("INITIATEDBY", _movementDataRunBaseData.INITIATEDBY);
						}
						if (Component.IsEmptyValue(value))
							_movementDataRunBaseData.SetNull("INITIATEDBY");
						else
							_movementDataRunBaseData.SetNotNull("INITIATEDBY");
					}
					else
						result = new Result((long)GenericError.InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					break;
				case "MODBY":
					if ((this.CanAutoLoad(name)))
						LoadByKey();
					if (value is string)
					{
						if ((string)value != _movementDataRunBaseData.MODBY)
						{
							_movementDataRunBaseData.SetDirty("MODBY");
							_movementDataRunBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _movementDataRunBaseData.MODBY);
						}
						if (Component.IsEmptyValue(value))
							_movementDataRunBaseData.SetNull("MODBY");
						else
							_movementDataRunBaseData.SetNotNull("MODBY");
					}
					else
						result = new Result((long)GenericError.InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					break;
				case "MODDTTM":
					if ((this.CanAutoLoad(name)))
						LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _movementDataRunBaseData.MODDTTM)
						{
							_movementDataRunBaseData.SetDirty("MODDTTM");
							_movementDataRunBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _movementDataRunBaseData.MODDTTM);
						}
						if (Component.IsEmptyValue(value))
							_movementDataRunBaseData.SetNull("MODDTTM");
						else
							_movementDataRunBaseData.SetNotNull("MODDTTM");
					}
					else
						result = new Result((long)GenericError.InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					break;
				case "MOVEMENTDATARUNKEY":
					if (value is int)
					{
						if ((int)value != _movementDataRunBaseData.MOVEMENTDATARUNKEY)
						{
							_movementDataRunBaseData.SetDirty("MOVEMENTDATARUNKEY");
							IsValid = false;
							IsLoaded = false;
							_movementDataRunBaseData.MOVEMENTDATARUNKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("MOVEMENTDATARUNKEY", _movementDataRunBaseData.MOVEMENTDATARUNKEY);
						}
						if (Component.IsEmptyValue(value))
							_movementDataRunBaseData.SetNull("MOVEMENTDATARUNKEY");
						else
							_movementDataRunBaseData.SetNotNull("MOVEMENTDATARUNKEY");
					}
					else
						result = new Result((long)GenericError.InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					break;
				case "NUMBERADDED":
					if ((this.CanAutoLoad(name)))
						LoadByKey();
					if (value is int)
					{
						if ((int)value != _movementDataRunBaseData.NUMBERADDED)
						{
							_movementDataRunBaseData.SetDirty("NUMBERADDED");
							_movementDataRunBaseData.NUMBERADDED = (int)value;
							InternalOnPropertyChanged("NUMBERADDED", _movementDataRunBaseData.NUMBERADDED);
						}
						if (Component.IsEmptyValue(value))
							_movementDataRunBaseData.SetNull("NUMBERADDED");
						else
							_movementDataRunBaseData.SetNotNull("NUMBERADDED");
					}
					else
						result = new Result((long)GenericError.InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					break;
				case "NUMBERDELETED":
					if ((this.CanAutoLoad(name)))
						LoadByKey();
					if (value is int)
					{
						if ((int)value != _movementDataRunBaseData.NUMBERDELETED)
						{
							_movementDataRunBaseData.SetDirty("NUMBERDELETED");
							_movementDataRunBaseData.NUMBERDELETED = (int)value;
							InternalOnPropertyChanged("NUMBERDELETED", _movementDataRunBaseData.NUMBERDELETED);
						}
						if (Component.IsEmptyValue(value))
							_movementDataRunBaseData.SetNull("NUMBERDELETED");
						else
							_movementDataRunBaseData.SetNotNull("NUMBERDELETED");
					}
					else
						result = new Result((long)GenericError.InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					break;
				case "NUMBERPROCESSED":
					if ((this.CanAutoLoad(name)))
						LoadByKey();
					if (value is int)
					{
						if ((int)value != _movementDataRunBaseData.NUMBERPROCESSED)
						{
							_movementDataRunBaseData.SetDirty("NUMBERPROCESSED");
							_movementDataRunBaseData.NUMBERPROCESSED = (int)value;
							InternalOnPropertyChanged("NUMBERPROCESSED", _movementDataRunBaseData.NUMBERPROCESSED);
						}
						if (Component.IsEmptyValue(value))
							_movementDataRunBaseData.SetNull("NUMBERPROCESSED");
						else
							_movementDataRunBaseData.SetNotNull("NUMBERPROCESSED");
					}
					else
						result = new Result((long)GenericError.InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					break;
				case "SCHEDULE":
					if ((this.CanAutoLoad(name)))
						LoadByKey();
					if (value is int)
					{
						if ((int)value != _movementDataRunBaseData.SCHEDULE)
						{
							_movementDataRunBaseData.SetDirty("SCHEDULE");
							_movementDataRunBaseData.SCHEDULE = (int)value;
							InternalOnPropertyChanged("SCHEDULE", _movementDataRunBaseData.SCHEDULE);
						}
						if (Component.IsEmptyValue(value))
							_movementDataRunBaseData.SetNull("SCHEDULE");
						else
							_movementDataRunBaseData.SetNotNull("SCHEDULE");
					}
					else
						result = new Result((long)GenericError.InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					break;
				case "STARTDATETIME":
					if ((this.CanAutoLoad(name)))
						LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _movementDataRunBaseData.STARTDATETIME)
						{
							_movementDataRunBaseData.SetDirty("STARTDATETIME");
							_movementDataRunBaseData.STARTDATETIME = (DateTime)value;
							InternalOnPropertyChanged("STARTDATETIME", _movementDataRunBaseData.STARTDATETIME);
						}
						if (Component.IsEmptyValue(value))
							_movementDataRunBaseData.SetNull("STARTDATETIME");
						else
							_movementDataRunBaseData.SetNotNull("STARTDATETIME");
					}
					else
						result = new Result((long)GenericError.InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}
		#endregion SetDataValue
		#region misc
		/// <summary>
		/// Sets the data values to their default values
		/// </summary>
		public override void SetDefaultValues()
		{
			#region default values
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
			_movementDataRunBaseData.MOVEMENTDATARUNKEY = 1;
			_movementDataRunBaseData.NUMBERADDED = NullDefault.IntDefault;
			_movementDataRunBaseData.NUMBERDELETED = NullDefault.IntDefault;
			_movementDataRunBaseData.NUMBERPROCESSED = NullDefault.IntDefault;
			_movementDataRunBaseData.SCHEDULE = NullDefault.IntDefault;
			_movementDataRunBaseData.STARTDATETIME = NullDefault.DateTimeDefault;
			#endregion default values
			base.SetDefaultValues();
		}
		#endregion misc
		#endregion
	}
	#endregion Component
}
