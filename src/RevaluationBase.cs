using System;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.AssetManagement.AssetValuation
{
	/// <summary>
	/// The *BASE component defines the base implementation of the Revaluation component.
	/// Main Table - ASSREVAL
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class RevaluationBase : Welririx.Core.Business.Component, IRevaluationBase
	{
		private RevaluationBaseData _revaluationBaseData = new RevaluationBaseData();

		public RevaluationBase()
		{
			m_sTableName = "ASSREVAL";

			KeyColumns.Add(new DBRef(this.m_sTableName, "REVALKEY"));
			ParentLinkages.Add(new DBParentLinkage("ASSVALRUNKEY", "ASSVALRUNKEY", "ASSVALRUN"));
			ParentLinkages.Add(new DBParentLinkage("ASSVALKEY", "ASSVALKEY", "ASSVALUE"));
			SetDefaultValues();

		}

		public RevaluationBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "ASSREVAL";

			KeyColumns.Add(new DBRef(this.m_sTableName, "REVALKEY"));
			ParentLinkages.Add(new DBParentLinkage("ASSVALRUNKEY", "ASSVALRUNKEY", "ASSVALRUN"));
			ParentLinkages.Add(new DBParentLinkage("ASSVALKEY", "ASSVALKEY", "ASSVALUE"));
			SetDefaultValues();

		}

		private static object m_SchemaTableSync = new object();

		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _revaluationBaseData; }
		}

		public virtual decimal AccumulatedDepreciation
		{
			[CodeGenMethod("AccessProperty.Get")]
			get
			{	
				if(CanAutoLoad("ACCDEPREC"))
				{
					LoadByKey();
				}
				return _revaluationBaseData.ACCDEPREC;
			}
			[CodeGenMethod("AccessProperty.Set")]
			set
			{
				if(CanAutoLoad("ACCDEPREC"))
				{
					LoadByKey();
				}
				bool bValueChanged = false;
				if (_revaluationBaseData.ACCDEPREC != value)
				{	
					_revaluationBaseData.SetDirty("ACCDEPREC");
					bValueChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_revaluationBaseData.SetNull("ACCDEPREC");
					_revaluationBaseData.ACCDEPREC = NullDefault.DecimalDefault;
				}
				else
				{
					_revaluationBaseData.SetNotNull("ACCDEPREC");
					_revaluationBaseData.ACCDEPREC = Convert.ToDecimal(Math.Round(value, 4));
				}

				if(bValueChanged )
				{
					InternalOnPropertyChanged("ACCDEPREC", _revaluationBaseData.ACCDEPREC);

				}
			}
		}

		public virtual int AssetRevaluationKey
		{
			[CodeGenMethod("AccessProperty.Get")]
			get { return _revaluationBaseData.REVALKEY; }
			[CodeGenMethod("AccessProperty.Set")]
			set
			{
				bool bNotify = false;
				bool bChanged = false;
				if (_revaluationBaseData.REVALKEY != value)
				{	
					_revaluationBaseData.SetDirty("REVALKEY");
					bChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bNotify = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_revaluationBaseData.SetNull("REVALKEY");
					_revaluationBaseData.REVALKEY = NullDefault.IntDefault;
				}
				else
				{
					_revaluationBaseData.SetNotNull("REVALKEY");
					_revaluationBaseData.REVALKEY = value;
				}

 				if (bNotify) {NotifyParent(); }
 
				if (bChanged)
				{
					InternalOnPropertyChanged("REVALKEY", _revaluationBaseData.REVALKEY);
				}
			
			}
		}

		public virtual IAssetValuationRun AssetValuationRun
		{
			[CodeGenMethod("AccessProperty.Get")]
			get
			{
				if(CanAutoLoad("ASSVALRUNKEY"))
				{
					LoadByKey();
				}
				Result result = null;
				IComponent key =null;
				if (_revaluationBaseData.ASSVALRUNKEY == NullDefault.IntDefault)
				{	
	 				_revaluationBaseData.ASSVALRUNKEY = 1;
					_revaluationBaseData.SetNotNull("ASSVALRUNKEY");
				}
				result = GetChild("Welririx.AssetManagement.AssetValuation.AssetValuationRun", "AssetValuationRun", ref key, true);
				if (result[0].Code == 30)
				{
					((IAssetValuationRunBase)key).AssetValuationRunNumberKey = _revaluationBaseData.ASSVALRUNKEY;
				}
				else if (key != null)
				{
					_revaluationBaseData.ASSVALRUNKEY = ((IAssetValuationRunBase)key).AssetValuationRunNumberKey;
					InternalOnPropertyChanged("ASSVALRUNKEY", _revaluationBaseData.ASSVALRUNKEY);

				}
 
				return (IAssetValuationRun)key;
			}

			[CodeGenMethod("AccessProperty.Set")]
			set
			{
				if(CanAutoLoad("ASSVALRUNKEY"))
				{
					LoadByKey();
				}
				bool bValueChanged = false;
				if ((value == null && _revaluationBaseData.ASSVALRUNKEY != NullDefault.IntDefault) || (value != null && _revaluationBaseData.ASSVALRUNKEY != ((IAssetValuationRunBase)value).AssetValuationRunNumberKey))
				{	
					_revaluationBaseData.SetDirty("ASSVALRUNKEY");
					bValueChanged = true;
				}
				if (value == null || ((IAssetValuationRunBase)value).AssetValuationRunNumberKey == 0)
				{
					RemoveChild("Welririx.AssetManagement.AssetValuation.AssetValuationRun", "AssetValuationRun");
					_revaluationBaseData.ASSVALRUNKEY = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.AssetValuation.AssetValuationRun", "AssetValuationRun", value);
					_revaluationBaseData.ASSVALRUNKEY = ((IAssetValuationRunBase)value).AssetValuationRunNumberKey;
				}
				_revaluationBaseData.SetNotNull("ASSVALRUNKEY");

				if (bValueChanged)
				{
					InternalOnPropertyChanged("ASSVALRUNKEY", _revaluationBaseData.ASSVALRUNKEY);
				}
			}
		}

		public virtual DateTime EffectiveDate
		{
			[CodeGenMethod("AccessProperty.Get")]
			get
			{	
				if(CanAutoLoad("EFFECTIVEDTTM"))
				{
					LoadByKey();
				}
				return _revaluationBaseData.EFFECTIVEDTTM;
			}
			[CodeGenMethod("AccessProperty.Set")]
			set
			{
				if(CanAutoLoad("EFFECTIVEDTTM"))
				{
					LoadByKey();
				}
				bool bValueChanged = false;
				if (_revaluationBaseData.EFFECTIVEDTTM != value)
				{	
					_revaluationBaseData.SetDirty("EFFECTIVEDTTM");
					bValueChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_revaluationBaseData.SetNull("EFFECTIVEDTTM");
					_revaluationBaseData.EFFECTIVEDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_revaluationBaseData.SetNotNull("EFFECTIVEDTTM");
					_revaluationBaseData.EFFECTIVEDTTM = value;
				}

				if(bValueChanged )
				{
					InternalOnPropertyChanged("EFFECTIVEDTTM", _revaluationBaseData.EFFECTIVEDTTM);

				}
			}
		}

		public virtual DateTime JournalDate
		{
			[CodeGenMethod("AccessProperty.Get")]
			get
			{	
				if(CanAutoLoad("JOURNALDATE"))
				{
					LoadByKey();
				}
				return _revaluationBaseData.JOURNALDATE;
			}
			[CodeGenMethod("AccessProperty.Set")]
			set
			{
				if(CanAutoLoad("JOURNALDATE"))
				{
					LoadByKey();
				}
				bool bValueChanged = false;
				if (_revaluationBaseData.JOURNALDATE != value)
				{	
					_revaluationBaseData.SetDirty("JOURNALDATE");
					bValueChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_revaluationBaseData.SetNull("JOURNALDATE");
					_revaluationBaseData.JOURNALDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_revaluationBaseData.SetNotNull("JOURNALDATE");
					_revaluationBaseData.JOURNALDATE = value;
				}

				if(bValueChanged )
				{
					InternalOnPropertyChanged("JOURNALDATE", _revaluationBaseData.JOURNALDATE);

				}
			}
		}

		public virtual int JournalValuationRun
		{
			[CodeGenMethod("AccessProperty.Get")]
			get
			{	
				if(CanAutoLoad("JOURNALVALUATIONRUN"))
				{
					LoadByKey();
				}
				return _revaluationBaseData.JOURNALVALUATIONRUN;
			}
			[CodeGenMethod("AccessProperty.Set")]
			set
			{
				if(CanAutoLoad("JOURNALVALUATIONRUN"))
				{
					LoadByKey();
				}
				bool bValueChanged = false;
				if (_revaluationBaseData.JOURNALVALUATIONRUN != value)
				{	
					_revaluationBaseData.SetDirty("JOURNALVALUATIONRUN");
					bValueChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_revaluationBaseData.SetNull("JOURNALVALUATIONRUN");
					_revaluationBaseData.JOURNALVALUATIONRUN = NullDefault.IntDefault;
				}
				else
				{
					_revaluationBaseData.SetNotNull("JOURNALVALUATIONRUN");
					_revaluationBaseData.JOURNALVALUATIONRUN = value;
				}

				if(bValueChanged )
				{
					InternalOnPropertyChanged("JOURNALVALUATIONRUN", _revaluationBaseData.JOURNALVALUATIONRUN);

				}
			}
		}

		public virtual decimal MarketValue
		{
			[CodeGenMethod("AccessProperty.Get")]
			get
			{	
				if(CanAutoLoad("MARKETVAL"))
				{
					LoadByKey();
				}
				return _revaluationBaseData.MARKETVAL;
			}
			[CodeGenMethod("AccessProperty.Set")]
			set
			{
				if(CanAutoLoad("MARKETVAL"))
				{
					LoadByKey();
				}
				bool bValueChanged = false;
				if (_revaluationBaseData.MARKETVAL != value)
				{	
					_revaluationBaseData.SetDirty("MARKETVAL");
					bValueChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_revaluationBaseData.SetNull("MARKETVAL");
					_revaluationBaseData.MARKETVAL = NullDefault.DecimalDefault;
				}
				else
				{
					_revaluationBaseData.SetNotNull("MARKETVAL");
					_revaluationBaseData.MARKETVAL = Convert.ToDecimal(Math.Round(value, 4));
				}

				if(bValueChanged )
				{
					InternalOnPropertyChanged("MARKETVAL", _revaluationBaseData.MARKETVAL);

				}
			}
		}

		public virtual double NewDepreciationRate
		{
			[CodeGenMethod("AccessProperty.Get")]
			get
			{	
				if(CanAutoLoad("NEWDEPRATE"))
				{
					LoadByKey();
				}
				return _revaluationBaseData.NEWDEPRATE;
			}
			[CodeGenMethod("AccessProperty.Set")]
			set
			{
				if(CanAutoLoad("NEWDEPRATE"))
				{
					LoadByKey();
				}
				bool bValueChanged = false;
				if (_revaluationBaseData.NEWDEPRATE != value)
				{	
					_revaluationBaseData.SetDirty("NEWDEPRATE");
					bValueChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_revaluationBaseData.SetNull("NEWDEPRATE");
					_revaluationBaseData.NEWDEPRATE = NullDefault.DoubleDefault;
				}
				else
				{
					_revaluationBaseData.SetNotNull("NEWDEPRATE");
					_revaluationBaseData.NEWDEPRATE = value;
				}

				if(bValueChanged )
				{
					InternalOnPropertyChanged("NEWDEPRATE", _revaluationBaseData.NEWDEPRATE);

				}
			}
		}

		public virtual double NewExpectedLife
		{
			[CodeGenMethod("AccessProperty.Get")]
			get
			{	
				if(CanAutoLoad("NEWEXPLIFE"))
				{
					LoadByKey();
				}
				return _revaluationBaseData.NEWEXPLIFE;
			}
			[CodeGenMethod("AccessProperty.Set")]
			set
			{
				if(CanAutoLoad("NEWEXPLIFE"))
				{
					LoadByKey();
				}
				bool bValueChanged = false;
				if (_revaluationBaseData.NEWEXPLIFE != value)
				{	
					_revaluationBaseData.SetDirty("NEWEXPLIFE");
					bValueChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_revaluationBaseData.SetNull("NEWEXPLIFE");
					_revaluationBaseData.NEWEXPLIFE = NullDefault.DoubleDefault;
				}
				else
				{
					_revaluationBaseData.SetNotNull("NEWEXPLIFE");
					_revaluationBaseData.NEWEXPLIFE = value;
				}

				if(bValueChanged )
				{
					InternalOnPropertyChanged("NEWEXPLIFE", _revaluationBaseData.NEWEXPLIFE);

				}
			}
		}

		public virtual decimal NewResidualValue
		{
			[CodeGenMethod("AccessProperty.Get")]
			get
			{	
				if(CanAutoLoad("NEWRESDVAL"))
				{
					LoadByKey();
				}
				return _revaluationBaseData.NEWRESDVAL;
			}
			[CodeGenMethod("AccessProperty.Set")]
			set
			{
				if(CanAutoLoad("NEWRESDVAL"))
				{
					LoadByKey();
				}
				bool bValueChanged = false;
				if (_revaluationBaseData.NEWRESDVAL != value)
				{	
					_revaluationBaseData.SetDirty("NEWRESDVAL");
					bValueChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_revaluationBaseData.SetNull("NEWRESDVAL");
					_revaluationBaseData.NEWRESDVAL = NullDefault.DecimalDefault;
				}
				else
				{
					_revaluationBaseData.SetNotNull("NEWRESDVAL");
					_revaluationBaseData.NEWRESDVAL = Convert.ToDecimal(Math.Round(value, 4));
				}

				if(bValueChanged )
				{
					InternalOnPropertyChanged("NEWRESDVAL", _revaluationBaseData.NEWRESDVAL);

				}
			}
		}

		public virtual string Reason
		{
			[CodeGenMethod("AccessProperty.Get")]
			get
			{	
				if(CanAutoLoad("REASON"))
				{
					LoadByKey();
				}
				return _revaluationBaseData.REASON;
			}
			[CodeGenMethod("AccessProperty.Set")]
			set
			{
				if(CanAutoLoad("REASON"))
				{
					LoadByKey();
				}
				bool bValueChanged = false;
				if (_revaluationBaseData.REASON != value)
				{	
					_revaluationBaseData.SetDirty("REASON");
					bValueChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_revaluationBaseData.SetNull("REASON");
					_revaluationBaseData.REASON = NullDefault.StringDefault;
				}
				else
				{
					_revaluationBaseData.SetNotNull("REASON");
					_revaluationBaseData.REASON = value;
				}

				if(bValueChanged )
				{
					InternalOnPropertyChanged("REASON", _revaluationBaseData.REASON);

				}
			}
		}

		public virtual decimal ReplacementCost
		{
			[CodeGenMethod("AccessProperty.Get")]
			get
			{	
				if(CanAutoLoad("REPLCCOST"))
				{
					LoadByKey();
				}
				return _revaluationBaseData.REPLCCOST;
			}
			[CodeGenMethod("AccessProperty.Set")]
			set
			{
				if(CanAutoLoad("REPLCCOST"))
				{
					LoadByKey();
				}
				bool bValueChanged = false;
				if (_revaluationBaseData.REPLCCOST != value)
				{	
					_revaluationBaseData.SetDirty("REPLCCOST");
					bValueChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_revaluationBaseData.SetNull("REPLCCOST");
					_revaluationBaseData.REPLCCOST = NullDefault.DecimalDefault;
				}
				else
				{
					_revaluationBaseData.SetNotNull("REPLCCOST");
					_revaluationBaseData.REPLCCOST = Convert.ToDecimal(Math.Round(value, 4));
				}

				if(bValueChanged )
				{
					InternalOnPropertyChanged("REPLCCOST", _revaluationBaseData.REPLCCOST);

				}
			}
		}

		public virtual RevaluateMethod RevaluationMethod
		{
			[CodeGenMethod("AccessProperty.Get")]
			get
			{	
				if(CanAutoLoad("REVALMTHD"))
				{
					LoadByKey();
				}
				return (RevaluateMethod)_revaluationBaseData.REVALMTHD;
			}
			[CodeGenMethod("AccessProperty.Set")]
			set
			{
				bool bValueChanged = false;
				if(CanAutoLoad("REVALMTHD"))
				{
					LoadByKey();
				}
				if (_revaluationBaseData.REVALMTHD != (short)value)
				{	
					_revaluationBaseData.SetDirty("REVALMTHD");
					bValueChanged = true;
				}
				if (value == 0)
				{
					_revaluationBaseData.SetNull("REVALMTHD");
					_revaluationBaseData.REVALMTHD = NullDefault.ShortDefault;
				}
				else
				{
					_revaluationBaseData.SetNotNull("REVALMTHD");
					_revaluationBaseData.REVALMTHD = (short)value;
				}

				if(bValueChanged )
				{
					InternalOnPropertyChanged("REVALMTHD", _revaluationBaseData.REVALMTHD);

				}
			}
		}

		public virtual DateTime ValuatedDateTime
		{
			[CodeGenMethod("AccessProperty.Get")]
			get
			{	
				if(CanAutoLoad("VALDTTM"))
				{
					LoadByKey();
				}
				return _revaluationBaseData.VALDTTM;
			}
			[CodeGenMethod("AccessProperty.Set")]
			set
			{
				if(CanAutoLoad("VALDTTM"))
				{
					LoadByKey();
				}
				bool bValueChanged = false;
				if (_revaluationBaseData.VALDTTM != value)
				{	
					_revaluationBaseData.SetDirty("VALDTTM");
					bValueChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_revaluationBaseData.SetNull("VALDTTM");
					_revaluationBaseData.VALDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_revaluationBaseData.SetNotNull("VALDTTM");
					_revaluationBaseData.VALDTTM = value;
				}

				if(bValueChanged )
				{
					InternalOnPropertyChanged("VALDTTM", _revaluationBaseData.VALDTTM);

				}
			}
		}

		public virtual IAssetValuation Valuation
		{
			[CodeGenMethod("AccessProperty.Get")]
			get
			{
				if(CanAutoLoad("ASSVALKEY"))
				{
					LoadByKey();
				}
				Result result = null;
				IComponent key =null;
				if (_revaluationBaseData.ASSVALKEY == NullDefault.IntDefault)
				{	
	 				_revaluationBaseData.ASSVALKEY = 1;
					_revaluationBaseData.SetNotNull("ASSVALKEY");
				}
				result = GetChild("Welririx.AssetManagement.AssetValuation.AssetValuation", "Valuation", ref key, true);
				if (result[0].Code == 30)
				{
					((IAssetValuationBase)key).ValuationKey = _revaluationBaseData.ASSVALKEY;
				}
				else if (key != null)
				{
					_revaluationBaseData.ASSVALKEY = ((IAssetValuationBase)key).ValuationKey;
					InternalOnPropertyChanged("ASSVALKEY", _revaluationBaseData.ASSVALKEY);

				}
 
				return (IAssetValuation)key;
			}

			[CodeGenMethod("AccessProperty.Set")]
			set
			{
				if(CanAutoLoad("ASSVALKEY"))
				{
					LoadByKey();
				}
				bool bValueChanged = false;
				if ((value == null && _revaluationBaseData.ASSVALKEY != NullDefault.IntDefault) || (value != null && _revaluationBaseData.ASSVALKEY != ((IAssetValuationBase)value).ValuationKey))
				{	
					_revaluationBaseData.SetDirty("ASSVALKEY");
					bValueChanged = true;
				}
				if (value == null || ((IAssetValuationBase)value).ValuationKey == 0)
				{
					RemoveChild("Welririx.AssetManagement.AssetValuation.AssetValuation", "Valuation");
					_revaluationBaseData.ASSVALKEY = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.AssetValuation.AssetValuation", "Valuation", value);
					_revaluationBaseData.ASSVALKEY = ((IAssetValuationBase)value).ValuationKey;
				}
				_revaluationBaseData.SetNotNull("ASSVALKEY");

				if (bValueChanged)
				{
					InternalOnPropertyChanged("ASSVALKEY", _revaluationBaseData.ASSVALKEY);
				}
			}
		}

		public virtual string ValuedBy
		{
			[CodeGenMethod("AccessProperty.Get")]
			get
			{	
				if(CanAutoLoad("VALUER"))
				{
					LoadByKey();
				}
				return _revaluationBaseData.VALUER;
			}
			[CodeGenMethod("AccessProperty.Set")]
			set
			{
				if(CanAutoLoad("VALUER"))
				{
					LoadByKey();
				}
				bool bValueChanged = false;
				if (_revaluationBaseData.VALUER != value)
				{	
					_revaluationBaseData.SetDirty("VALUER");
					bValueChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_revaluationBaseData.SetNull("VALUER");
					_revaluationBaseData.VALUER = NullDefault.StringDefault;
				}
				else
				{
					_revaluationBaseData.SetNotNull("VALUER");
					_revaluationBaseData.VALUER = value;
				}

				if(bValueChanged )
				{
					InternalOnPropertyChanged("VALUER", _revaluationBaseData.VALUER);

				}
			}
		}

		public override string SystemLicense
		{
        	[CodeGenMethod("AccessProperty.Get")]
        	get { return "Asset Valuation"; }
		}

		[CodeGenMethod("CheckAllRequired")]
		protected override Welririx.Core.Result CheckAllRequired()
		{
			Result result = Welririx.Core.Result.Success;
			Result results = Welririx.Core.Result.Success;

			result = base.CheckAllRequired();

			if(IsNull("REVALKEY") && ComponentStatus != ComponentProcessStatus.Incomplete)
			{
				result = result.Add(new Result(2829001, ResultSeverity.Severe, LoadLocalString("Component_ErrorRequired", new string[]{"AssetRevaluationKey", "Revaluation"})));
			}


			return result;
		}

		[CodeGenMethod("CheckChildrenInDatabase")]
		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			Result result = Welririx.Core.Result.Success;
			Result results = Welririx.Core.Result.Success;

			result = base.CheckChildrenInDatabase();
			if (AssetValuationRun != null)
			{
				results = AssetValuationRun.CheckInDatabase();
				if (!results.IsSuccess)
				{
					result = result.Add(new Result(2829002, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"AssetValuationRun"})));
					result = result.Add(results);
				}
				else if (IsDirty("ASSVALRUNKEY") && !(AssetValuationRun.IsEffective) && AssetValuationRun.IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Severe, LoadLocalString("Component_ErrorNotEffective", new string[]{"AssetValuationRun"})));
				}
				else 
				{
					AssetValuationRun = AssetValuationRun;
				}
			}
			if (Valuation != null)
			{
				results = Valuation.CheckInDatabase();
				if (!results.IsSuccess)
				{
					result = result.Add(new Result(2829003, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Valuation"})));
					result = result.Add(results);
				}
				else if (IsDirty("ASSVALKEY") && !(Valuation.IsEffective) && Valuation.IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Severe, LoadLocalString("Component_ErrorNotEffective", new string[]{"Valuation"})));
				}
				else 
				{
					Valuation = Valuation;
				}
			}


			return result;
		}

		[CodeGenMethod("SetDefaultValues")]
		public override void SetDefaultValues()
		{
			_revaluationBaseData.ACCDEPREC =  NullDefault.DecimalDefault;
			_revaluationBaseData.ADDBY =  NullDefault.StringDefault;
			_revaluationBaseData.ADDDTTM =  NullDefault.DateTimeDefault;
			_revaluationBaseData.ASSVALKEY =  NullDefault.IntDefault;
			_revaluationBaseData.ASSVALRUNKEY =  NullDefault.IntDefault;
			_revaluationBaseData.COMMENTS =  NullDefault.StringDefault;
			_revaluationBaseData.COND =  NullDefault.StringDefault;
			_revaluationBaseData.DELETED =  NullDefault.ShortDefault;
			_revaluationBaseData.EFFECTIVEDTTM =  NullDefault.DateTimeDefault;
			_revaluationBaseData.JOBNO =  NullDefault.StringDefault;
			_revaluationBaseData.JOURNALDATE =  NullDefault.DateTimeDefault;
			_revaluationBaseData.JOURNALVALUATIONRUN =  NullDefault.IntDefault;
			_revaluationBaseData.MARKETVAL =  NullDefault.DecimalDefault;
			_revaluationBaseData.MODBY =  NullDefault.StringDefault;
			_revaluationBaseData.MODDTTM =  NullDefault.DateTimeDefault;
			_revaluationBaseData.NEWDEPRATE =  NullDefault.DoubleDefault;
			_revaluationBaseData.NEWEXPLIFE =  NullDefault.DoubleDefault;
			_revaluationBaseData.NEWRESDVAL =  NullDefault.DecimalDefault;
			_revaluationBaseData.REASON =  NullDefault.StringDefault;
			_revaluationBaseData.REPLCCOST =  NullDefault.DecimalDefault;
			_revaluationBaseData.REVALKEY =  NullDefault.IntDefault;
			_revaluationBaseData.REVALMTHD =  NullDefault.ShortDefault;
			_revaluationBaseData.VALDTTM =  NullDefault.DateTimeDefault;
			_revaluationBaseData.VALUER =  NullDefault.StringDefault;
			base.SetDefaultValues();
		}

		public override object GetDataValue(string name)
		{
			object value = null;
			switch(name.ToUpper())
			{
				case "ACCDEPREC":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _revaluationBaseData.ACCDEPREC;
					break;
				case "ADDBY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _revaluationBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _revaluationBaseData.ADDDTTM;
					break;
				case "ASSVALKEY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _revaluationBaseData.ASSVALKEY;
					break;
				case "ASSVALRUNKEY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _revaluationBaseData.ASSVALRUNKEY;
					break;
				case "COMMENTS":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _revaluationBaseData.COMMENTS;
					break;
				case "COND":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _revaluationBaseData.COND;
					break;
				case "DELETED":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _revaluationBaseData.DELETED;
					break;
				case "EFFECTIVEDTTM":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _revaluationBaseData.EFFECTIVEDTTM;
					break;
				case "JOBNO":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _revaluationBaseData.JOBNO;
					break;
				case "JOURNALDATE":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _revaluationBaseData.JOURNALDATE;
					break;
				case "JOURNALVALUATIONRUN":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _revaluationBaseData.JOURNALVALUATIONRUN;
					break;
				case "MARKETVAL":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _revaluationBaseData.MARKETVAL;
					break;
				case "MODBY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _revaluationBaseData.MODBY;
					break;
				case "MODDTTM":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _revaluationBaseData.MODDTTM;
					break;
				case "NEWDEPRATE":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _revaluationBaseData.NEWDEPRATE;
					break;
				case "NEWEXPLIFE":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _revaluationBaseData.NEWEXPLIFE;
					break;
				case "NEWRESDVAL":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _revaluationBaseData.NEWRESDVAL;
					break;
				case "REASON":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _revaluationBaseData.REASON;
					break;
				case "REPLCCOST":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _revaluationBaseData.REPLCCOST;
					break;
				case "REVALKEY":
					value = _revaluationBaseData.REVALKEY;
					break;
				case "REVALMTHD":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _revaluationBaseData.REVALMTHD;
					break;
				case "VALDTTM":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _revaluationBaseData.VALDTTM;
					break;
				case "VALUER":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _revaluationBaseData.VALUER;
					break;
				default:
					value = base.GetDataValue(name);
					break;
			}
			return value;
		}		

		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;

			switch(name.ToUpper())
			{
				case "ACCDEPREC":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is decimal)
					{
						if((decimal)value != _revaluationBaseData.ACCDEPREC)
						{
							_revaluationBaseData.SetDirty("ACCDEPREC");
							_revaluationBaseData.ACCDEPREC = Convert.ToDecimal(Math.Round((decimal)value, 4));
							InternalOnPropertyChanged("ACCDEPREC", _revaluationBaseData.ACCDEPREC);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_revaluationBaseData.SetNull("ACCDEPREC");
						}
						else
						{
							_revaluationBaseData.SetNotNull("ACCDEPREC");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Decimal", Convert.ToString(value)}));
					}
					break;
				case "ADDBY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is string)
					{
						if((string)value != _revaluationBaseData.ADDBY)
						{
							_revaluationBaseData.SetDirty("ADDBY");
							_revaluationBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _revaluationBaseData.ADDBY);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_revaluationBaseData.SetNull("ADDBY");
						}
						else
						{
							_revaluationBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "ADDDTTM":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is DateTime)
					{
						if((DateTime)value != _revaluationBaseData.ADDDTTM)
						{
							_revaluationBaseData.SetDirty("ADDDTTM");
							_revaluationBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _revaluationBaseData.ADDDTTM);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_revaluationBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_revaluationBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "ASSVALKEY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is int)
					{
						if((int)value != _revaluationBaseData.ASSVALKEY)
						{
							_revaluationBaseData.SetDirty("ASSVALKEY");
							_revaluationBaseData.ASSVALKEY = (int)value;
							InternalOnPropertyChanged("ASSVALKEY", _revaluationBaseData.ASSVALKEY);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_revaluationBaseData.SetNull("ASSVALKEY");
						}
						else
						{
							_revaluationBaseData.SetNotNull("ASSVALKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "ASSVALRUNKEY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is int)
					{
						if((int)value != _revaluationBaseData.ASSVALRUNKEY)
						{
							_revaluationBaseData.SetDirty("ASSVALRUNKEY");
							_revaluationBaseData.ASSVALRUNKEY = (int)value;
							InternalOnPropertyChanged("ASSVALRUNKEY", _revaluationBaseData.ASSVALRUNKEY);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_revaluationBaseData.SetNull("ASSVALRUNKEY");
						}
						else
						{
							_revaluationBaseData.SetNotNull("ASSVALRUNKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "COMMENTS":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is string)
					{
						if((string)value != _revaluationBaseData.COMMENTS)
						{
							_revaluationBaseData.SetDirty("COMMENTS");
							_revaluationBaseData.COMMENTS = (string)value;
							InternalOnPropertyChanged("COMMENTS", _revaluationBaseData.COMMENTS);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_revaluationBaseData.SetNull("COMMENTS");
						}
						else
						{
							_revaluationBaseData.SetNotNull("COMMENTS");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "COND":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is string)
					{
						if((string)value != _revaluationBaseData.COND)
						{
							_revaluationBaseData.SetDirty("COND");
							_revaluationBaseData.COND = (string)value;
							InternalOnPropertyChanged("COND", _revaluationBaseData.COND);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_revaluationBaseData.SetNull("COND");
						}
						else
						{
							_revaluationBaseData.SetNotNull("COND");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "DELETED":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is short)
					{
						if((short)value != _revaluationBaseData.DELETED)
						{
							_revaluationBaseData.SetDirty("DELETED");
							_revaluationBaseData.DELETED = (short)value;
							InternalOnPropertyChanged("DELETED", _revaluationBaseData.DELETED);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_revaluationBaseData.SetNull("DELETED");
						}
						else
						{
							_revaluationBaseData.SetNotNull("DELETED");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int16", Convert.ToString(value)}));
					}
					break;
				case "EFFECTIVEDTTM":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is DateTime)
					{
						if((DateTime)value != _revaluationBaseData.EFFECTIVEDTTM)
						{
							_revaluationBaseData.SetDirty("EFFECTIVEDTTM");
							_revaluationBaseData.EFFECTIVEDTTM = (DateTime)value;
							InternalOnPropertyChanged("EFFECTIVEDTTM", _revaluationBaseData.EFFECTIVEDTTM);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_revaluationBaseData.SetNull("EFFECTIVEDTTM");
						}
						else
						{
							_revaluationBaseData.SetNotNull("EFFECTIVEDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "JOBNO":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is string)
					{
						if((string)value != _revaluationBaseData.JOBNO)
						{
							_revaluationBaseData.SetDirty("JOBNO");
							_revaluationBaseData.JOBNO = (string)value;
							InternalOnPropertyChanged("JOBNO", _revaluationBaseData.JOBNO);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_revaluationBaseData.SetNull("JOBNO");
						}
						else
						{
							_revaluationBaseData.SetNotNull("JOBNO");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "JOURNALDATE":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is DateTime)
					{
						if((DateTime)value != _revaluationBaseData.JOURNALDATE)
						{
							_revaluationBaseData.SetDirty("JOURNALDATE");
							_revaluationBaseData.JOURNALDATE = (DateTime)value;
							InternalOnPropertyChanged("JOURNALDATE", _revaluationBaseData.JOURNALDATE);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_revaluationBaseData.SetNull("JOURNALDATE");
						}
						else
						{
							_revaluationBaseData.SetNotNull("JOURNALDATE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "JOURNALVALUATIONRUN":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is int)
					{
						if((int)value != _revaluationBaseData.JOURNALVALUATIONRUN)
						{
							_revaluationBaseData.SetDirty("JOURNALVALUATIONRUN");
							_revaluationBaseData.JOURNALVALUATIONRUN = (int)value;
							InternalOnPropertyChanged("JOURNALVALUATIONRUN", _revaluationBaseData.JOURNALVALUATIONRUN);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_revaluationBaseData.SetNull("JOURNALVALUATIONRUN");
						}
						else
						{
							_revaluationBaseData.SetNotNull("JOURNALVALUATIONRUN");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "MARKETVAL":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is decimal)
					{
						if((decimal)value != _revaluationBaseData.MARKETVAL)
						{
							_revaluationBaseData.SetDirty("MARKETVAL");
							_revaluationBaseData.MARKETVAL = Convert.ToDecimal(Math.Round((decimal)value, 4));
							InternalOnPropertyChanged("MARKETVAL", _revaluationBaseData.MARKETVAL);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_revaluationBaseData.SetNull("MARKETVAL");
						}
						else
						{
							_revaluationBaseData.SetNotNull("MARKETVAL");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Decimal", Convert.ToString(value)}));
					}
					break;
				case "MODBY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is string)
					{
						if((string)value != _revaluationBaseData.MODBY)
						{
							_revaluationBaseData.SetDirty("MODBY");
							_revaluationBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _revaluationBaseData.MODBY);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_revaluationBaseData.SetNull("MODBY");
						}
						else
						{
							_revaluationBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "MODDTTM":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is DateTime)
					{
						if((DateTime)value != _revaluationBaseData.MODDTTM)
						{
							_revaluationBaseData.SetDirty("MODDTTM");
							_revaluationBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _revaluationBaseData.MODDTTM);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_revaluationBaseData.SetNull("MODDTTM");
						}
						else
						{
							_revaluationBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "NEWDEPRATE":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is double)
					{
						if((double)value != _revaluationBaseData.NEWDEPRATE)
						{
							_revaluationBaseData.SetDirty("NEWDEPRATE");
							_revaluationBaseData.NEWDEPRATE = (double)value;
							InternalOnPropertyChanged("NEWDEPRATE", _revaluationBaseData.NEWDEPRATE);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_revaluationBaseData.SetNull("NEWDEPRATE");
						}
						else
						{
							_revaluationBaseData.SetNotNull("NEWDEPRATE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Double", Convert.ToString(value)}));
					}
					break;
				case "NEWEXPLIFE":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is double)
					{
						if((double)value != _revaluationBaseData.NEWEXPLIFE)
						{
							_revaluationBaseData.SetDirty("NEWEXPLIFE");
							_revaluationBaseData.NEWEXPLIFE = (double)value;
							InternalOnPropertyChanged("NEWEXPLIFE", _revaluationBaseData.NEWEXPLIFE);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_revaluationBaseData.SetNull("NEWEXPLIFE");
						}
						else
						{
							_revaluationBaseData.SetNotNull("NEWEXPLIFE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Double", Convert.ToString(value)}));
					}
					break;
				case "NEWRESDVAL":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is decimal)
					{
						if((decimal)value != _revaluationBaseData.NEWRESDVAL)
						{
							_revaluationBaseData.SetDirty("NEWRESDVAL");
							_revaluationBaseData.NEWRESDVAL = Convert.ToDecimal(Math.Round((decimal)value, 4));
							InternalOnPropertyChanged("NEWRESDVAL", _revaluationBaseData.NEWRESDVAL);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_revaluationBaseData.SetNull("NEWRESDVAL");
						}
						else
						{
							_revaluationBaseData.SetNotNull("NEWRESDVAL");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Decimal", Convert.ToString(value)}));
					}
					break;
				case "REASON":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is string)
					{
						if((string)value != _revaluationBaseData.REASON)
						{
							_revaluationBaseData.SetDirty("REASON");
							_revaluationBaseData.REASON = (string)value;
							InternalOnPropertyChanged("REASON", _revaluationBaseData.REASON);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_revaluationBaseData.SetNull("REASON");
						}
						else
						{
							_revaluationBaseData.SetNotNull("REASON");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "REPLCCOST":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is decimal)
					{
						if((decimal)value != _revaluationBaseData.REPLCCOST)
						{
							_revaluationBaseData.SetDirty("REPLCCOST");
							_revaluationBaseData.REPLCCOST = Convert.ToDecimal(Math.Round((decimal)value, 4));
							InternalOnPropertyChanged("REPLCCOST", _revaluationBaseData.REPLCCOST);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_revaluationBaseData.SetNull("REPLCCOST");
						}
						else
						{
							_revaluationBaseData.SetNotNull("REPLCCOST");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Decimal", Convert.ToString(value)}));
					}
					break;
				case "REVALKEY":
					if(value is int)
					{
						if((int)value != _revaluationBaseData.REVALKEY)
						{
							_revaluationBaseData.SetDirty("REVALKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_revaluationBaseData.REVALKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("REVALKEY", _revaluationBaseData.REVALKEY);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_revaluationBaseData.SetNull("REVALKEY");
						}
						else
						{
							_revaluationBaseData.SetNotNull("REVALKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "REVALMTHD":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is RevaluateMethod)
					{
						base.SetProperty("RevaluationMethod", value);
					}
					else if(value is short)
					{
						if((short)value != _revaluationBaseData.REVALMTHD)
						{
							_revaluationBaseData.SetDirty("REVALMTHD");
							_revaluationBaseData.REVALMTHD = (short)value;
							InternalOnPropertyChanged("REVALMTHD", _revaluationBaseData.REVALMTHD);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_revaluationBaseData.SetNull("REVALMTHD");
						}
						else
						{
							_revaluationBaseData.SetNotNull("REVALMTHD");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int16", Convert.ToString(value)}));
					}
					break;
				case "VALDTTM":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is DateTime)
					{
						if((DateTime)value != _revaluationBaseData.VALDTTM)
						{
							_revaluationBaseData.SetDirty("VALDTTM");
							_revaluationBaseData.VALDTTM = (DateTime)value;
							InternalOnPropertyChanged("VALDTTM", _revaluationBaseData.VALDTTM);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_revaluationBaseData.SetNull("VALDTTM");
						}
						else
						{
							_revaluationBaseData.SetNotNull("VALDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "VALUER":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is string)
					{
						if((string)value != _revaluationBaseData.VALUER)
						{
							_revaluationBaseData.SetDirty("VALUER");
							_revaluationBaseData.VALUER = (string)value;
							InternalOnPropertyChanged("VALUER", _revaluationBaseData.VALUER);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_revaluationBaseData.SetNull("VALUER");
						}
						else
						{
							_revaluationBaseData.SetNotNull("VALUER");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}		

		[CodeGenMethod("GetTheSchemaTable")]
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{	
			Result result = Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}
		protected static SchemaTable m_SchemaTable;

		[CodeGenMethod("GetSchemaTable")]
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			//Return success if everything okay
			Result result = Result.Success;
			 
			//Create the SchemaTable if it is not already cached
			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "ASSREVAL";
						oTable.Owner = "AssetManagement_AssetValuation";
						oTable.CommonID = "Revaluation";
						oTable.ProductFamily = "AssetManagement.AssetValuation";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.AssetManagement.AssetValuation.Revaluation";
						oTable.TableType = TableType.Component;

						SchemaColumn column = null;
						column = new SchemaColumn();
						column.Name = "ACCDEPREC";
						column.CommonID = "AccumulatedDepreciation";
						column.DataType = "C";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;

						oTable.Columns.Add("ACCDEPREC", column);
						column = new SchemaColumn();
						column.Name = "ADDBY";
						column.CommonID = "AddedBy";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 30;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;

						oTable.Columns.Add("ADDBY", column);
						column = new SchemaColumn();
						column.Name = "ADDDTTM";
						column.CommonID = "AddedDateTime";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "GETDATE()";
						column.HasCheckConstraint = false;

						oTable.Columns.Add("ADDDTTM", column);
						column = new SchemaColumn();
						column.Name = "ASSVALKEY";
						column.CommonID = "Valuation";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "1";
						column.HasCheckConstraint = false;
						column.FKey = "AssetManagement.AssetValuation.ASSVALUE";
						column.FKeyAsCommonID = "AssetManagement.AssetValuation.AssetValuation";
						column.FKeyColName = "ASSVALKEY";

						oTable.Columns.Add("ASSVALKEY", column);
						column = new SchemaColumn();
						column.Name = "ASSVALRUNKEY";
						column.CommonID = "AssetValuationRun";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "1";
						column.HasCheckConstraint = false;
						column.FKey = "AssetManagement.AssetValuation.ASSVALRUN";
						column.FKeyAsCommonID = "AssetManagement.AssetValuation.AssetValuationRun";
						column.FKeyColName = "ASSVALRUNKEY";

						oTable.Columns.Add("ASSVALRUNKEY", column);
						column = new SchemaColumn();
						column.Name = "COMMENTS";
						column.CommonID = "Comments";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 2000;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;

						oTable.Columns.Add("COMMENTS", column);
						column = new SchemaColumn();
						column.Name = "COND";
						column.CommonID = "Condition";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 30;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;

						oTable.Columns.Add("COND", column);
						column = new SchemaColumn();
						column.Name = "DELETED";
						column.CommonID = "IsDeleted";
						column.DataType = "S";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;

						oTable.Columns.Add("DELETED", column);
						column = new SchemaColumn();
						column.Name = "EFFECTIVEDTTM";
						column.CommonID = "EffectiveDate";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;

						oTable.Columns.Add("EFFECTIVEDTTM", column);
						column = new SchemaColumn();
						column.Name = "JOBNO";
						column.CommonID = "JobNumber";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 20;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;

						oTable.Columns.Add("JOBNO", column);
						column = new SchemaColumn();
						column.Name = "JOURNALDATE";
						column.CommonID = "JournalDate";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;

						oTable.Columns.Add("JOURNALDATE", column);
						column = new SchemaColumn();
						column.Name = "JOURNALVALUATIONRUN";
						column.CommonID = "JournalValuationRun";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;

						oTable.Columns.Add("JOURNALVALUATIONRUN", column);
						column = new SchemaColumn();
						column.Name = "MARKETVAL";
						column.CommonID = "MarketValue";
						column.DataType = "C";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;

						oTable.Columns.Add("MARKETVAL", column);
						column = new SchemaColumn();
						column.Name = "MODBY";
						column.CommonID = "LastModifiedBy";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 30;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;

						oTable.Columns.Add("MODBY", column);
						column = new SchemaColumn();
						column.Name = "MODDTTM";
						column.CommonID = "LastModifiedDateTime";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;

						oTable.Columns.Add("MODDTTM", column);
						column = new SchemaColumn();
						column.Name = "NEWDEPRATE";
						column.CommonID = "NewDepreciationRate";
						column.DataType = "F";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;

						oTable.Columns.Add("NEWDEPRATE", column);
						column = new SchemaColumn();
						column.Name = "NEWEXPLIFE";
						column.CommonID = "NewExpectedLife";
						column.DataType = "F";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;

						oTable.Columns.Add("NEWEXPLIFE", column);
						column = new SchemaColumn();
						column.Name = "NEWRESDVAL";
						column.CommonID = "NewResidualValue";
						column.DataType = "C";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;

						oTable.Columns.Add("NEWRESDVAL", column);
						column = new SchemaColumn();
						column.Name = "REASON";
						column.CommonID = "Reason";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 10;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;

						oTable.Columns.Add("REASON", column);
						column = new SchemaColumn();
						column.Name = "REPLCCOST";
						column.CommonID = "ReplacementCost";
						column.DataType = "C";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;

						oTable.Columns.Add("REPLCCOST", column);
						column = new SchemaColumn();
						column.Name = "REVALKEY";
						column.CommonID = "AssetRevaluationKey";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						column.Key = "PRIMARY";
						column.RefTable = "ZEQ_ASSREVAL";

						oTable.PrimaryKeyColl.Add("REVALKEY");
						oTable.Columns.Add("REVALKEY", column);
						column = new SchemaColumn();
						column.Name = "REVALMTHD";
						column.CommonID = "RevaluationMethod";
						column.DataType = "S";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = true;

						oTable.Columns.Add("REVALMTHD", column);
						column = new SchemaColumn();
						column.Name = "VALDTTM";
						column.CommonID = "ValuatedDateTime";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;

						oTable.Columns.Add("VALDTTM", column);
						column = new SchemaColumn();
						column.Name = "VALUER";
						column.CommonID = "ValuedBy";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 30;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;

						oTable.Columns.Add("VALUER", column);

						//Save the cache
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return result;
		}

		[CodeGenMethod("GetFKRelationships")]
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			//Return success if everything okay
			Result result = Result.Success;
			 
			if (!oFKRelationships.ContainsKey("FK_ASSREVAL_ASSVALRUN1"))
			{			 
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_ASSREVAL_ASSVALRUN";
				oRelation.FromProdFamAndTable = "AssetManagement.AssetValuation.ASSREVAL";
				oRelation.FromKey = "ASSVALRUNKEY";
				oRelation.ToProdFamAndTable = "AssetManagement.AssetValuation.ASSVALRUN";
				oRelation.ToKey = "ASSVALRUNKEY";
				oRelation.CommonID = "Revaluations";

				oFKRelationships.Add("FK_ASSREVAL_ASSVALRUN1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_ASSREVAL_ASSVALKEY1"))
			{			 
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_ASSREVAL_ASSVALKEY";
				oRelation.FromProdFamAndTable = "AssetManagement.AssetValuation.ASSREVAL";
				oRelation.FromKey = "ASSVALKEY";
				oRelation.ToProdFamAndTable = "AssetManagement.AssetValuation.ASSVALUE";
				oRelation.ToKey = "ASSVALKEY";
				oRelation.CommonID = "Revaluations";

				oFKRelationships.Add("FK_ASSREVAL_ASSVALKEY1", oRelation);
			}
			return result;
		}
		[CodeGenMethod("GetTableNameOfChildCollection")]
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			string result = null;
			return result;
		}

		/// <summary>
		/// RevaluationBaseData is the strongly typed class
		/// which contains all the fields in the ASSREVAL Table. 
		/// </summary>
		[CodeGenMethod("ComponentData")]
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class RevaluationBaseData : ComponentData<RevaluationBaseData>
		{ 
			public decimal ACCDEPREC;
			public string ADDBY;
			public DateTime ADDDTTM;
			public int ASSVALKEY;
			public int ASSVALRUNKEY;
			public string COMMENTS;
			public string COND;
			public short DELETED;
			public DateTime EFFECTIVEDTTM;
			public string JOBNO;
			public DateTime JOURNALDATE;
			public int JOURNALVALUATIONRUN;
			public decimal MARKETVAL;
			public string MODBY;
			public DateTime MODDTTM;
			public double NEWDEPRATE;
			public double NEWEXPLIFE;
			public decimal NEWRESDVAL;
			public string REASON;
			public decimal REPLCCOST;
			public int REVALKEY;
			public short REVALMTHD;
			public DateTime VALDTTM;
			public string VALUER;

			public RevaluationBaseData() : base(24)
			{
			}

			public override int GetColumnIndex(string name)
			{
				int colIndex = -1;
				switch(name.ToUpper())
				{
					case "ACCDEPREC":
						colIndex = 0;
						break;
					case "ADDBY":
						colIndex = 1;
						break;
					case "ADDDTTM":
						colIndex = 2;
						break;
					case "ASSVALKEY":
						colIndex = 3;
						break;
					case "ASSVALRUNKEY":
						colIndex = 4;
						break;
					case "COMMENTS":
						colIndex = 5;
						break;
					case "COND":
						colIndex = 6;
						break;
					case "DELETED":
						colIndex = 7;
						break;
					case "EFFECTIVEDTTM":
						colIndex = 8;
						break;
					case "JOBNO":
						colIndex = 9;
						break;
					case "JOURNALDATE":
						colIndex = 10;
						break;
					case "JOURNALVALUATIONRUN":
						colIndex = 11;
						break;
					case "MARKETVAL":
						colIndex = 12;
						break;
					case "MODBY":
						colIndex = 13;
						break;
					case "MODDTTM":
						colIndex = 14;
						break;
					case "NEWDEPRATE":
						colIndex = 15;
						break;
					case "NEWEXPLIFE":
						colIndex = 16;
						break;
					case "NEWRESDVAL":
						colIndex = 17;
						break;
					case "REASON":
						colIndex = 18;
						break;
					case "REPLCCOST":
						colIndex = 19;
						break;
					case "REVALKEY":
						colIndex = 20;
						break;
					case "REVALMTHD":
						colIndex = 21;
						break;
					case "VALDTTM":
						colIndex = 22;
						break;
					case "VALUER":
						colIndex = 23;
						break;
				}
				return colIndex;
			}
			protected override void Copy(RevaluationBaseData from, RevaluationBaseData to)
			{
				to.ACCDEPREC = from.ACCDEPREC;
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ASSVALKEY = from.ASSVALKEY;
				to.ASSVALRUNKEY = from.ASSVALRUNKEY;
				to.COMMENTS = from.COMMENTS;
				to.COND = from.COND;
				to.DELETED = from.DELETED;
				to.EFFECTIVEDTTM = from.EFFECTIVEDTTM;
				to.JOBNO = from.JOBNO;
				to.JOURNALDATE = from.JOURNALDATE;
				to.JOURNALVALUATIONRUN = from.JOURNALVALUATIONRUN;
				to.MARKETVAL = from.MARKETVAL;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.NEWDEPRATE = from.NEWDEPRATE;
				to.NEWEXPLIFE = from.NEWEXPLIFE;
				to.NEWRESDVAL = from.NEWRESDVAL;
				to.REASON = from.REASON;
				to.REPLCCOST = from.REPLCCOST;
				to.REVALKEY = from.REVALKEY;
				to.REVALMTHD = from.REVALMTHD;
				to.VALDTTM = from.VALDTTM;
				to.VALUER = from.VALUER;
			}
		}
	}
}
