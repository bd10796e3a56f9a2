using System;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.AssetManagement.AssetValuation
{
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ValuationDepreciationBase : Welririx.Core.Business.Component, IValuationDepreciationBase
	{
		private ValuationDepreciationBaseData _valuationDepreciationBaseData = new ValuationDepreciationBaseData();

		public ValuationDepreciationBase()
		{
			m_sTableName = "ASSDEPRE";

			KeyColumns.Add(new DBRef(this.m_sTableName, "DEPRECKEY"));
			ParentLinkages.Add(new DBParentLinkage("ASSVALRUNKEY", "ASSVALRUNKEY", "ASSVALRUN"));
			ParentLinkages.Add(new DBParentLinkage("ASSVALKEY", "ASSVALKEY", "ASSVALUE"));
			SetDefaultValues();

		}

		public ValuationDepreciationBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "ASSDEPRE";

			KeyColumns.Add(new DBRef(this.m_sTableName, "DEPRECKEY"));
			ParentLinkages.Add(new DBParentLinkage("ASSVALRUNKEY", "ASSVALRUNKEY", "ASSVALRUN"));
			ParentLinkages.Add(new DBParentLinkage("ASSVALKEY", "ASSVALKEY", "ASSVALUE"));
			SetDefaultValues();

		}

		private static object m_SchemaTableSync = new object();

		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _valuationDepreciationBaseData; }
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
				return _valuationDepreciationBaseData.ACCDEPREC;
			}
			[CodeGenMethod("AccessProperty.Set")]
			set
			{
				if(CanAutoLoad("ACCDEPREC"))
				{
					LoadByKey();
				}
				bool bValueChanged = false;
				if (_valuationDepreciationBaseData.ACCDEPREC != value)
				{	
					_valuationDepreciationBaseData.SetDirty("ACCDEPREC");
					bValueChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_valuationDepreciationBaseData.SetNull("ACCDEPREC");
					_valuationDepreciationBaseData.ACCDEPREC = NullDefault.DecimalDefault;
				}
				else
				{
					_valuationDepreciationBaseData.SetNotNull("ACCDEPREC");
					_valuationDepreciationBaseData.ACCDEPREC = Convert.ToDecimal(Math.Round(value, 4));
				}

				if(bValueChanged )
				{
					InternalOnPropertyChanged("ACCDEPREC", _valuationDepreciationBaseData.ACCDEPREC);

				}
			}
		}

		public virtual DateTime AcquisitionDate
		{
			[CodeGenMethod("AccessProperty.Get")]
			get
			{	
				if(CanAutoLoad("ACQDATE"))
				{
					LoadByKey();
				}
				return _valuationDepreciationBaseData.ACQDATE;
			}
			[CodeGenMethod("AccessProperty.Set")]
			set
			{
				if(CanAutoLoad("ACQDATE"))
				{
					LoadByKey();
				}
				bool bValueChanged = false;
				if (_valuationDepreciationBaseData.ACQDATE != value)
				{	
					_valuationDepreciationBaseData.SetDirty("ACQDATE");
					bValueChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_valuationDepreciationBaseData.SetNull("ACQDATE");
					_valuationDepreciationBaseData.ACQDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_valuationDepreciationBaseData.SetNotNull("ACQDATE");
					_valuationDepreciationBaseData.ACQDATE = value;
				}

				if(bValueChanged )
				{
					InternalOnPropertyChanged("ACQDATE", _valuationDepreciationBaseData.ACQDATE);

				}
			}
		}

		public virtual decimal AnnualDepreciation
		{
			[CodeGenMethod("AccessProperty.Get")]
			get
			{	
				if(CanAutoLoad("DEPRECYTD"))
				{
					LoadByKey();
				}
				return _valuationDepreciationBaseData.DEPRECYTD;
			}
			[CodeGenMethod("AccessProperty.Set")]
			set
			{
				if(CanAutoLoad("DEPRECYTD"))
				{
					LoadByKey();
				}
				bool bValueChanged = false;
				if (_valuationDepreciationBaseData.DEPRECYTD != value)
				{	
					_valuationDepreciationBaseData.SetDirty("DEPRECYTD");
					bValueChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_valuationDepreciationBaseData.SetNull("DEPRECYTD");
					_valuationDepreciationBaseData.DEPRECYTD = NullDefault.DecimalDefault;
				}
				else
				{
					_valuationDepreciationBaseData.SetNotNull("DEPRECYTD");
					_valuationDepreciationBaseData.DEPRECYTD = Convert.ToDecimal(Math.Round(value, 4));
				}

				if(bValueChanged )
				{
					InternalOnPropertyChanged("DEPRECYTD", _valuationDepreciationBaseData.DEPRECYTD);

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
				if (_valuationDepreciationBaseData.ASSVALRUNKEY == NullDefault.IntDefault)
				{	
	 				_valuationDepreciationBaseData.ASSVALRUNKEY = 1;
					_valuationDepreciationBaseData.SetNotNull("ASSVALRUNKEY");
				}
				result = GetChild("Welririx.AssetManagement.AssetValuation.AssetValuationRun", "AssetValuationRun", ref key, true);
				if (result[0].Code == 30)
				{
					((IAssetValuationRunBase)key).AssetValuationRunNumberKey = _valuationDepreciationBaseData.ASSVALRUNKEY;
				}
				else if (key != null)
				{
					_valuationDepreciationBaseData.ASSVALRUNKEY = ((Welririx.AssetManagement.AssetValuation.IAssetValuationRunBase)key).AssetValuationRunNumberKey;
					InternalOnPropertyChanged("ASSVALRUNKEY", _valuationDepreciationBaseData.ASSVALRUNKEY);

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
				if ((value == null && _valuationDepreciationBaseData.ASSVALRUNKEY != NullDefault.IntDefault) || (value != null && _valuationDepreciationBaseData.ASSVALRUNKEY != ((Welririx.AssetManagement.AssetValuation.IAssetValuationRunBase)value).AssetValuationRunNumberKey))
				{	
					_valuationDepreciationBaseData.SetDirty("ASSVALRUNKEY");
					bValueChanged = true;
				}
				if (value == null || ((Welririx.AssetManagement.AssetValuation.IAssetValuationRunBase)value).AssetValuationRunNumberKey == 0)
				{
					RemoveChild("Welririx.AssetManagement.AssetValuation.AssetValuationRun", "AssetValuationRun");
					_valuationDepreciationBaseData.ASSVALRUNKEY = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.AssetValuation.AssetValuationRun", "AssetValuationRun", value);
					_valuationDepreciationBaseData.ASSVALRUNKEY = ((Welririx.AssetManagement.AssetValuation.IAssetValuationRunBase)value).AssetValuationRunNumberKey;
				}
				_valuationDepreciationBaseData.SetNotNull("ASSVALRUNKEY");

				if (bValueChanged)
				{
					InternalOnPropertyChanged("ASSVALRUNKEY", _valuationDepreciationBaseData.ASSVALRUNKEY);
				}
			}
		}

		public virtual Welririx.Resources.IBudgetNumber BudgetKey
		{
			[CodeGenMethod("AccessProperty.Get")]
			get
			{
				if(CanAutoLoad("BGTKEY"))
				{
					LoadByKey();
				}
				Result result = null;
				IComponent key =null;
				if (_valuationDepreciationBaseData.BGTKEY == NullDefault.IntDefault)
				{	
	 				_valuationDepreciationBaseData.BGTKEY = 1;
					_valuationDepreciationBaseData.SetNotNull("BGTKEY");
				}
				result = GetChild("Welririx.Resources.BudgetNumber", "BudgetKey", ref key, true);
				if (result[0].Code == 30)
				{
					((Welririx.Resources.IBudgetNumberBase)key).BudgetNumberKey = _valuationDepreciationBaseData.BGTKEY;
				}
				else if (key != null)
				{
					_valuationDepreciationBaseData.BGTKEY = ((Welririx.Resources.IBudgetNumberBase)key).BudgetNumberKey;
					InternalOnPropertyChanged("BGTKEY", _valuationDepreciationBaseData.BGTKEY);

				}
 
				return (Welririx.Resources.IBudgetNumber)key;
			}

			[CodeGenMethod("AccessProperty.Set")]
			set
			{
				if(CanAutoLoad("BGTKEY"))
				{
					LoadByKey();
				}
				bool bValueChanged = false;
				if ((value == null && _valuationDepreciationBaseData.BGTKEY != NullDefault.IntDefault) || (value != null && _valuationDepreciationBaseData.BGTKEY != ((Welririx.Resources.IBudgetNumberBase)value).BudgetNumberKey))
				{	
					_valuationDepreciationBaseData.SetDirty("BGTKEY");
					bValueChanged = true;
				}
				if (value == null || ((Welririx.Resources.IBudgetNumberBase)value).BudgetNumberKey == 0)
				{
					RemoveChild("Welririx.Resources.BudgetNumber", "BudgetKey");
					_valuationDepreciationBaseData.BGTKEY = 1;
				}
				else
				{
					SetChild("Welririx.Resources.BudgetNumber", "BudgetKey", value);
					_valuationDepreciationBaseData.BGTKEY = ((Welririx.Resources.IBudgetNumberBase)value).BudgetNumberKey;
				}
				_valuationDepreciationBaseData.SetNotNull("BGTKEY");

				if (bValueChanged)
				{
					InternalOnPropertyChanged("BGTKEY", _valuationDepreciationBaseData.BGTKEY);
				}
			}
		}

		public virtual IAssetBudgetNumber BudgetNumber
		{
			[CodeGenMethod("AccessProperty.Get")]
			get
			{
				if(CanAutoLoad("BGTNO"))
				{
					LoadByKey();
				}
				Result result = null;
				IComponent key =null;
				if (_valuationDepreciationBaseData.BGTNO == NullDefault.StringDefault)
				{	
	 				_valuationDepreciationBaseData.BGTNO = " ";
					_valuationDepreciationBaseData.SetNotNull("BGTNO");
				}
				result = GetChild("Welririx.AssetManagement.AssetBudgetNumber", "BudgetNumber", ref key, true);
				if (result[0].Code == 30)
				{
					((IComponentCode)key).Code = _valuationDepreciationBaseData.BGTNO;
				}
				else if (key != null)
				{
					_valuationDepreciationBaseData.BGTNO = ((Welririx.Core.Business.IComponentCode)key).Code;
					InternalOnPropertyChanged("BGTNO", _valuationDepreciationBaseData.BGTNO);

				}
 
				return (IAssetBudgetNumber)key;
			}

			[CodeGenMethod("AccessProperty.Set")]
			set
			{
				if(CanAutoLoad("BGTNO"))
				{
					LoadByKey();
				}
				bool bValueChanged = false;
				if ((value == null && _valuationDepreciationBaseData.BGTNO != NullDefault.StringDefault) || (value != null && _valuationDepreciationBaseData.BGTNO != ((Welririx.Core.Business.IComponentCode)value).Code))
				{	
					_valuationDepreciationBaseData.SetDirty("BGTNO");
					bValueChanged = true;
				}
				if (value == null || ((Welririx.Core.Business.IComponentCode)value).Code == "")
				{
					RemoveChild("Welririx.AssetManagement.AssetBudgetNumber", "BudgetNumber");
					_valuationDepreciationBaseData.BGTNO = " ";
				}
				else
				{
					SetChild("Welririx.AssetManagement.AssetBudgetNumber", "BudgetNumber", value);
					_valuationDepreciationBaseData.BGTNO = ((Welririx.Core.Business.IComponentCode)value).Code;
				}
				_valuationDepreciationBaseData.SetNotNull("BGTNO");

				if (bValueChanged)
				{
					InternalOnPropertyChanged("BGTNO", _valuationDepreciationBaseData.BGTNO);
				}
			}
		}

		public virtual decimal CalculatedDepreciationAmount
		{
			[CodeGenMethod("AccessProperty.Get")]
			get
			{	
				if(CanAutoLoad("DEPRECAMT"))
				{
					LoadByKey();
				}
				return _valuationDepreciationBaseData.DEPRECAMT;
			}
			[CodeGenMethod("AccessProperty.Set")]
			set
			{
				if(CanAutoLoad("DEPRECAMT"))
				{
					LoadByKey();
				}
				bool bValueChanged = false;
				if (_valuationDepreciationBaseData.DEPRECAMT != value)
				{	
					_valuationDepreciationBaseData.SetDirty("DEPRECAMT");
					bValueChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_valuationDepreciationBaseData.SetNull("DEPRECAMT");
					_valuationDepreciationBaseData.DEPRECAMT = NullDefault.DecimalDefault;
				}
				else
				{
					_valuationDepreciationBaseData.SetNotNull("DEPRECAMT");
					_valuationDepreciationBaseData.DEPRECAMT = Convert.ToDecimal(Math.Round(value, 4));
				}

				if(bValueChanged )
				{
					InternalOnPropertyChanged("DEPRECAMT", _valuationDepreciationBaseData.DEPRECAMT);

				}
			}
		}

		public virtual DateTime CalculatedThroughDate
		{
			[CodeGenMethod("AccessProperty.Get")]
			get
			{	
				if(CanAutoLoad("DEPRECDATE"))
				{
					LoadByKey();
				}
				return _valuationDepreciationBaseData.DEPRECDATE;
			}
			[CodeGenMethod("AccessProperty.Set")]
			set
			{
				if(CanAutoLoad("DEPRECDATE"))
				{
					LoadByKey();
				}
				bool bValueChanged = false;
				if (_valuationDepreciationBaseData.DEPRECDATE != value)
				{	
					_valuationDepreciationBaseData.SetDirty("DEPRECDATE");
					bValueChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_valuationDepreciationBaseData.SetNull("DEPRECDATE");
					_valuationDepreciationBaseData.DEPRECDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_valuationDepreciationBaseData.SetNotNull("DEPRECDATE");
					_valuationDepreciationBaseData.DEPRECDATE = value;
				}

				if(bValueChanged )
				{
					InternalOnPropertyChanged("DEPRECDATE", _valuationDepreciationBaseData.DEPRECDATE);

				}
			}
		}

		public virtual decimal CapitalExpense
		{
			[CodeGenMethod("AccessProperty.Get")]
			get
			{	
				if(CanAutoLoad("CAPTLEXP"))
				{
					LoadByKey();
				}
				return _valuationDepreciationBaseData.CAPTLEXP;
			}
			[CodeGenMethod("AccessProperty.Set")]
			set
			{
				if(CanAutoLoad("CAPTLEXP"))
				{
					LoadByKey();
				}
				bool bValueChanged = false;
				if (_valuationDepreciationBaseData.CAPTLEXP != value)
				{	
					_valuationDepreciationBaseData.SetDirty("CAPTLEXP");
					bValueChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_valuationDepreciationBaseData.SetNull("CAPTLEXP");
					_valuationDepreciationBaseData.CAPTLEXP = NullDefault.DecimalDefault;
				}
				else
				{
					_valuationDepreciationBaseData.SetNotNull("CAPTLEXP");
					_valuationDepreciationBaseData.CAPTLEXP = Convert.ToDecimal(Math.Round(value, 4));
				}

				if(bValueChanged )
				{
					InternalOnPropertyChanged("CAPTLEXP", _valuationDepreciationBaseData.CAPTLEXP);

				}
			}
		}

		public virtual int DepreciationKey
		{
			[CodeGenMethod("AccessProperty.Get")]
			get { return _valuationDepreciationBaseData.DEPRECKEY; }
			[CodeGenMethod("AccessProperty.Set")]
			set
			{
				bool bNotify = false;
				bool bChanged = false;
				if (_valuationDepreciationBaseData.DEPRECKEY != value)
				{	
					_valuationDepreciationBaseData.SetDirty("DEPRECKEY");
					bChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bNotify = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_valuationDepreciationBaseData.SetNull("DEPRECKEY");
					_valuationDepreciationBaseData.DEPRECKEY = NullDefault.IntDefault;
				}
				else
				{
					_valuationDepreciationBaseData.SetNotNull("DEPRECKEY");
					_valuationDepreciationBaseData.DEPRECKEY = value;
				}

 				if (bNotify) {NotifyParent(); }
 
				if (bChanged)
				{
					InternalOnPropertyChanged("DEPRECKEY", _valuationDepreciationBaseData.DEPRECKEY);
				}
			
			}
		}

		public virtual double DepreciationPeriod
		{
			[CodeGenMethod("AccessProperty.Get")]
			get
			{	
				if(CanAutoLoad("DEPRECPERD"))
				{
					LoadByKey();
				}
				return _valuationDepreciationBaseData.DEPRECPERD;
			}
			[CodeGenMethod("AccessProperty.Set")]
			set
			{
				if(CanAutoLoad("DEPRECPERD"))
				{
					LoadByKey();
				}
				bool bValueChanged = false;
				if (_valuationDepreciationBaseData.DEPRECPERD != value)
				{	
					_valuationDepreciationBaseData.SetDirty("DEPRECPERD");
					bValueChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_valuationDepreciationBaseData.SetNull("DEPRECPERD");
					_valuationDepreciationBaseData.DEPRECPERD = NullDefault.DoubleDefault;
				}
				else
				{
					_valuationDepreciationBaseData.SetNotNull("DEPRECPERD");
					_valuationDepreciationBaseData.DEPRECPERD = value;
				}

				if(bValueChanged )
				{
					InternalOnPropertyChanged("DEPRECPERD", _valuationDepreciationBaseData.DEPRECPERD);

				}
			}
		}

		public virtual double DepreciationRate
		{
			[CodeGenMethod("AccessProperty.Get")]
			get
			{	
				if(CanAutoLoad("DEPRECRATE"))
				{
					LoadByKey();
				}
				return _valuationDepreciationBaseData.DEPRECRATE;
			}
			[CodeGenMethod("AccessProperty.Set")]
			set
			{
				if(CanAutoLoad("DEPRECRATE"))
				{
					LoadByKey();
				}
				bool bValueChanged = false;
				if (_valuationDepreciationBaseData.DEPRECRATE != value)
				{	
					_valuationDepreciationBaseData.SetDirty("DEPRECRATE");
					bValueChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_valuationDepreciationBaseData.SetNull("DEPRECRATE");
					_valuationDepreciationBaseData.DEPRECRATE = NullDefault.DoubleDefault;
				}
				else
				{
					_valuationDepreciationBaseData.SetNotNull("DEPRECRATE");
					_valuationDepreciationBaseData.DEPRECRATE = value;
				}

				if(bValueChanged )
				{
					InternalOnPropertyChanged("DEPRECRATE", _valuationDepreciationBaseData.DEPRECRATE);

				}
			}
		}

		public virtual DepreciationMethod DepreciationType
		{
			[CodeGenMethod("AccessProperty.Get")]
			get
			{	
				if(CanAutoLoad("DEPRECTYPE"))
				{
					LoadByKey();
				}
				return (DepreciationMethod)_valuationDepreciationBaseData.DEPRECTYPE;
			}
			[CodeGenMethod("AccessProperty.Set")]
			set
			{
				bool bValueChanged = false;
				if(CanAutoLoad("DEPRECTYPE"))
				{
					LoadByKey();
				}
				if (_valuationDepreciationBaseData.DEPRECTYPE != (short)value)
				{	
					_valuationDepreciationBaseData.SetDirty("DEPRECTYPE");
					bValueChanged = true;
				}
				if (value == DepreciationMethod.Null)
				{
					_valuationDepreciationBaseData.SetNull("DEPRECTYPE");
					_valuationDepreciationBaseData.DEPRECTYPE = NullDefault.ShortDefault;
				}
				else
				{
					_valuationDepreciationBaseData.SetNotNull("DEPRECTYPE");
					_valuationDepreciationBaseData.DEPRECTYPE = (short)value;
				}

				if(bValueChanged )
				{
					InternalOnPropertyChanged("DEPRECTYPE", _valuationDepreciationBaseData.DEPRECTYPE);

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
				return _valuationDepreciationBaseData.EFFECTIVEDTTM;
			}
			[CodeGenMethod("AccessProperty.Set")]
			set
			{
				if(CanAutoLoad("EFFECTIVEDTTM"))
				{
					LoadByKey();
				}
				bool bValueChanged = false;
				if (_valuationDepreciationBaseData.EFFECTIVEDTTM != value)
				{	
					_valuationDepreciationBaseData.SetDirty("EFFECTIVEDTTM");
					bValueChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_valuationDepreciationBaseData.SetNull("EFFECTIVEDTTM");
					_valuationDepreciationBaseData.EFFECTIVEDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_valuationDepreciationBaseData.SetNotNull("EFFECTIVEDTTM");
					_valuationDepreciationBaseData.EFFECTIVEDTTM = value;
				}

				if(bValueChanged )
				{
					InternalOnPropertyChanged("EFFECTIVEDTTM", _valuationDepreciationBaseData.EFFECTIVEDTTM);

				}
			}
		}

		public override bool IsEffective
		{
			[CodeGenMethod("BusinessRules.IsEffective")]
			get
			{
				if(!(EffectiveDate == NullDefault.DateTimeDefault))
				{
					return (EffectiveDate.Date <= DateTime.Now.Date);
				}
				else
				{
					return true;
				}
			}		
		}

		public virtual double ExpectedLife
		{
			[CodeGenMethod("AccessProperty.Get")]
			get
			{	
				if(CanAutoLoad("EXPLIFE"))
				{
					LoadByKey();
				}
				return _valuationDepreciationBaseData.EXPLIFE;
			}
			[CodeGenMethod("AccessProperty.Set")]
			set
			{
				if(CanAutoLoad("EXPLIFE"))
				{
					LoadByKey();
				}
				bool bValueChanged = false;
				if (_valuationDepreciationBaseData.EXPLIFE != value)
				{	
					_valuationDepreciationBaseData.SetDirty("EXPLIFE");
					bValueChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_valuationDepreciationBaseData.SetNull("EXPLIFE");
					_valuationDepreciationBaseData.EXPLIFE = NullDefault.DoubleDefault;
				}
				else
				{
					_valuationDepreciationBaseData.SetNotNull("EXPLIFE");
					_valuationDepreciationBaseData.EXPLIFE = value;
				}

				if(bValueChanged )
				{
					InternalOnPropertyChanged("EXPLIFE", _valuationDepreciationBaseData.EXPLIFE);

				}
			}
		}

		public virtual string IsDisposalDateCalculation
		{
			[CodeGenMethod("AccessProperty.Get")]
			get
			{	
				if(CanAutoLoad("DISPSLFLAG"))
				{
					LoadByKey();
				}
				return _valuationDepreciationBaseData.DISPSLFLAG;
			}
			[CodeGenMethod("AccessProperty.Set")]
			set
			{
				if(CanAutoLoad("DISPSLFLAG"))
				{
					LoadByKey();
				}
				bool bValueChanged = false;
				if (_valuationDepreciationBaseData.DISPSLFLAG != value)
				{	
					_valuationDepreciationBaseData.SetDirty("DISPSLFLAG");
					bValueChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_valuationDepreciationBaseData.SetNull("DISPSLFLAG");
					_valuationDepreciationBaseData.DISPSLFLAG = NullDefault.StringDefault;
				}
				else
				{
					_valuationDepreciationBaseData.SetNotNull("DISPSLFLAG");
					_valuationDepreciationBaseData.DISPSLFLAG = value;
				}

				if(bValueChanged )
				{
					InternalOnPropertyChanged("DISPSLFLAG", _valuationDepreciationBaseData.DISPSLFLAG);

				}
			}
		}

		public virtual string IsToBeSoldDateCalculation
		{
			[CodeGenMethod("AccessProperty.Get")]
			get
			{	
				if(CanAutoLoad("TOBESOLDFLAG"))
				{
					LoadByKey();
				}
				return _valuationDepreciationBaseData.TOBESOLDFLAG;
			}
			[CodeGenMethod("AccessProperty.Set")]
			set
			{
				if(CanAutoLoad("TOBESOLDFLAG"))
				{
					LoadByKey();
				}
				bool bValueChanged = false;
				if (_valuationDepreciationBaseData.TOBESOLDFLAG != value)
				{	
					_valuationDepreciationBaseData.SetDirty("TOBESOLDFLAG");
					bValueChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_valuationDepreciationBaseData.SetNull("TOBESOLDFLAG");
					_valuationDepreciationBaseData.TOBESOLDFLAG = NullDefault.StringDefault;
				}
				else
				{
					_valuationDepreciationBaseData.SetNotNull("TOBESOLDFLAG");
					_valuationDepreciationBaseData.TOBESOLDFLAG = value;
				}

				if(bValueChanged )
				{
					InternalOnPropertyChanged("TOBESOLDFLAG", _valuationDepreciationBaseData.TOBESOLDFLAG);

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
				return _valuationDepreciationBaseData.JOURNALDATE;
			}
			[CodeGenMethod("AccessProperty.Set")]
			set
			{
				if(CanAutoLoad("JOURNALDATE"))
				{
					LoadByKey();
				}
				bool bValueChanged = false;
				if (_valuationDepreciationBaseData.JOURNALDATE != value)
				{	
					_valuationDepreciationBaseData.SetDirty("JOURNALDATE");
					bValueChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_valuationDepreciationBaseData.SetNull("JOURNALDATE");
					_valuationDepreciationBaseData.JOURNALDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_valuationDepreciationBaseData.SetNotNull("JOURNALDATE");
					_valuationDepreciationBaseData.JOURNALDATE = value;
				}

				if(bValueChanged )
				{
					InternalOnPropertyChanged("JOURNALDATE", _valuationDepreciationBaseData.JOURNALDATE);

				}
			}
		}

		public virtual IValuationDepreciation OriginalDepreciation
		{
			[CodeGenMethod("AccessProperty.Get")]
			get
			{
				if(CanAutoLoad("RECLDEPKEY"))
				{
					LoadByKey();
				}
				Result result = null;
				IComponent key =null;
				if (_valuationDepreciationBaseData.RECLDEPKEY == NullDefault.IntDefault)
				{	
	 				_valuationDepreciationBaseData.RECLDEPKEY = 1;
					_valuationDepreciationBaseData.SetNotNull("RECLDEPKEY");
				}
				result = GetChild("Welririx.AssetManagement.AssetValuation.ValuationDepreciation", "OriginalDepreciation", ref key, true);
				if (result[0].Code == 30)
				{
					((IValuationDepreciationBase)key).DepreciationKey = _valuationDepreciationBaseData.RECLDEPKEY;
				}
				else if (key != null)
				{
					_valuationDepreciationBaseData.RECLDEPKEY = ((IValuationDepreciationBase)key).DepreciationKey;
					InternalOnPropertyChanged("RECLDEPKEY", _valuationDepreciationBaseData.RECLDEPKEY);

				}
 
				return (IValuationDepreciation)key;
			}

			[CodeGenMethod("AccessProperty.Set")]
			set
			{
				if(CanAutoLoad("RECLDEPKEY"))
				{
					LoadByKey();
				}
				bool bValueChanged = false;
				if ((value == null && _valuationDepreciationBaseData.RECLDEPKEY != NullDefault.IntDefault) || (value != null && _valuationDepreciationBaseData.RECLDEPKEY != ((IValuationDepreciationBase)value).DepreciationKey))
				{	
					_valuationDepreciationBaseData.SetDirty("RECLDEPKEY");
					bValueChanged = true;
				}
				if (value == null || ((IValuationDepreciationBase)value).DepreciationKey == 0)
				{
					RemoveChild("Welririx.AssetManagement.AssetValuation.ValuationDepreciation", "OriginalDepreciation");
					_valuationDepreciationBaseData.RECLDEPKEY = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.AssetValuation.ValuationDepreciation", "OriginalDepreciation", value);
					_valuationDepreciationBaseData.RECLDEPKEY = ((IValuationDepreciationBase)value).DepreciationKey;
				}
				_valuationDepreciationBaseData.SetNotNull("RECLDEPKEY");

				if (bValueChanged)
				{
					InternalOnPropertyChanged("RECLDEPKEY", _valuationDepreciationBaseData.RECLDEPKEY);
				}
			}
		}

		public virtual short RecalculationNumber
		{
			[CodeGenMethod("AccessProperty.Get")]
			get
			{	
				if(CanAutoLoad("RECLNO"))
				{
					LoadByKey();
				}
				return _valuationDepreciationBaseData.RECLNO;
			}
			[CodeGenMethod("AccessProperty.Set")]
			set
			{
				if(CanAutoLoad("RECLNO"))
				{
					LoadByKey();
				}
				bool bValueChanged = false;
				if (_valuationDepreciationBaseData.RECLNO != value)
				{	
					_valuationDepreciationBaseData.SetDirty("RECLNO");
					bValueChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_valuationDepreciationBaseData.SetNull("RECLNO");
					_valuationDepreciationBaseData.RECLNO = NullDefault.ShortDefault;
				}
				else
				{
					_valuationDepreciationBaseData.SetNotNull("RECLNO");
					_valuationDepreciationBaseData.RECLNO = value;
				}

				if(bValueChanged )
				{
					InternalOnPropertyChanged("RECLNO", _valuationDepreciationBaseData.RECLNO);

				}
			}
		}

		public virtual double ResidualLife
		{
			[CodeGenMethod("AccessProperty.Get")]
			get
			{	
				if(CanAutoLoad("RESIDLIFE"))
				{
					LoadByKey();
				}
				return _valuationDepreciationBaseData.RESIDLIFE;
			}
			[CodeGenMethod("AccessProperty.Set")]
			set
			{
				if(CanAutoLoad("RESIDLIFE"))
				{
					LoadByKey();
				}
				bool bValueChanged = false;
				if (_valuationDepreciationBaseData.RESIDLIFE != value)
				{	
					_valuationDepreciationBaseData.SetDirty("RESIDLIFE");
					bValueChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_valuationDepreciationBaseData.SetNull("RESIDLIFE");
					_valuationDepreciationBaseData.RESIDLIFE = NullDefault.DoubleDefault;
				}
				else
				{
					_valuationDepreciationBaseData.SetNotNull("RESIDLIFE");
					_valuationDepreciationBaseData.RESIDLIFE = value;
				}

				if(bValueChanged )
				{
					InternalOnPropertyChanged("RESIDLIFE", _valuationDepreciationBaseData.RESIDLIFE);

				}
			}
		}

		public virtual decimal ResidualValue
		{
			[CodeGenMethod("AccessProperty.Get")]
			get
			{	
				if(CanAutoLoad("RESIDVAL"))
				{
					LoadByKey();
				}
				return _valuationDepreciationBaseData.RESIDVAL;
			}
			[CodeGenMethod("AccessProperty.Set")]
			set
			{
				if(CanAutoLoad("RESIDVAL"))
				{
					LoadByKey();
				}
				bool bValueChanged = false;
				if (_valuationDepreciationBaseData.RESIDVAL != value)
				{	
					_valuationDepreciationBaseData.SetDirty("RESIDVAL");
					bValueChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_valuationDepreciationBaseData.SetNull("RESIDVAL");
					_valuationDepreciationBaseData.RESIDVAL = NullDefault.DecimalDefault;
				}
				else
				{
					_valuationDepreciationBaseData.SetNotNull("RESIDVAL");
					_valuationDepreciationBaseData.RESIDVAL = Convert.ToDecimal(Math.Round(value, 4));
				}

				if(bValueChanged )
				{
					InternalOnPropertyChanged("RESIDVAL", _valuationDepreciationBaseData.RESIDVAL);

				}
			}
		}

		public virtual decimal RevaluedFinalCost
		{
			[CodeGenMethod("AccessProperty.Get")]
			get
			{	
				if(CanAutoLoad("REVALFINALCOST"))
				{
					LoadByKey();
				}
				return _valuationDepreciationBaseData.REVALFINALCOST;
			}
			[CodeGenMethod("AccessProperty.Set")]
			set
			{
				if(CanAutoLoad("REVALFINALCOST"))
				{
					LoadByKey();
				}
				bool bValueChanged = false;
				if (_valuationDepreciationBaseData.REVALFINALCOST != value)
				{	
					_valuationDepreciationBaseData.SetDirty("REVALFINALCOST");
					bValueChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_valuationDepreciationBaseData.SetNull("REVALFINALCOST");
					_valuationDepreciationBaseData.REVALFINALCOST = NullDefault.DecimalDefault;
				}
				else
				{
					_valuationDepreciationBaseData.SetNotNull("REVALFINALCOST");
					_valuationDepreciationBaseData.REVALFINALCOST = Convert.ToDecimal(Math.Round(value, 4));
				}

				if(bValueChanged )
				{
					InternalOnPropertyChanged("REVALFINALCOST", _valuationDepreciationBaseData.REVALFINALCOST);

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
				if (_valuationDepreciationBaseData.ASSVALKEY == NullDefault.IntDefault)
				{	
	 				_valuationDepreciationBaseData.ASSVALKEY = 1;
					_valuationDepreciationBaseData.SetNotNull("ASSVALKEY");
				}
				result = GetChild("Welririx.AssetManagement.AssetValuation.AssetValuation", "Valuation", ref key, true);
				if (result[0].Code == 30)
				{
					((IAssetValuationBase)key).ValuationKey = _valuationDepreciationBaseData.ASSVALKEY;
				}
				else if (key != null)
				{
					_valuationDepreciationBaseData.ASSVALKEY = ((IAssetValuationBase)key).ValuationKey;
					InternalOnPropertyChanged("ASSVALKEY", _valuationDepreciationBaseData.ASSVALKEY);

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
				if ((value == null && _valuationDepreciationBaseData.ASSVALKEY != NullDefault.IntDefault) || (value != null && _valuationDepreciationBaseData.ASSVALKEY != ((IAssetValuationBase)value).ValuationKey))
				{	
					_valuationDepreciationBaseData.SetDirty("ASSVALKEY");
					bValueChanged = true;
				}
				if (value == null || ((IAssetValuationBase)value).ValuationKey == 0)
				{
					RemoveChild("Welririx.AssetManagement.AssetValuation.AssetValuation", "Valuation");
					_valuationDepreciationBaseData.ASSVALKEY = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.AssetValuation.AssetValuation", "Valuation", value);
					_valuationDepreciationBaseData.ASSVALKEY = ((IAssetValuationBase)value).ValuationKey;
				}
				_valuationDepreciationBaseData.SetNotNull("ASSVALKEY");

				if (bValueChanged)
				{
					InternalOnPropertyChanged("ASSVALKEY", _valuationDepreciationBaseData.ASSVALKEY);
				}
			}
		}

		public virtual string WasRevaluationValueApplied
		{
			[CodeGenMethod("AccessProperty.Get")]
			get
			{	
				if(CanAutoLoad("REVALFLAG"))
				{
					LoadByKey();
				}
				return _valuationDepreciationBaseData.REVALFLAG;
			}
			[CodeGenMethod("AccessProperty.Set")]
			set
			{
				if(CanAutoLoad("REVALFLAG"))
				{
					LoadByKey();
				}
				bool bValueChanged = false;
				if (_valuationDepreciationBaseData.REVALFLAG != value)
				{	
					_valuationDepreciationBaseData.SetDirty("REVALFLAG");
					bValueChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_valuationDepreciationBaseData.SetNull("REVALFLAG");
					_valuationDepreciationBaseData.REVALFLAG = NullDefault.StringDefault;
				}
				else
				{
					_valuationDepreciationBaseData.SetNotNull("REVALFLAG");
					_valuationDepreciationBaseData.REVALFLAG = value;
				}

				if(bValueChanged )
				{
					InternalOnPropertyChanged("REVALFLAG", _valuationDepreciationBaseData.REVALFLAG);

				}
			}
		}

		public virtual decimal WrittenDownValue
		{
			[CodeGenMethod("AccessProperty.Get")]
			get
			{	
				if(CanAutoLoad("WRITEDNVAL"))
				{
					LoadByKey();
				}
				return _valuationDepreciationBaseData.WRITEDNVAL;
			}
			[CodeGenMethod("AccessProperty.Set")]
			set
			{
				if(CanAutoLoad("WRITEDNVAL"))
				{
					LoadByKey();
				}
				bool bValueChanged = false;
				if (_valuationDepreciationBaseData.WRITEDNVAL != value)
				{	
					_valuationDepreciationBaseData.SetDirty("WRITEDNVAL");
					bValueChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_valuationDepreciationBaseData.SetNull("WRITEDNVAL");
					_valuationDepreciationBaseData.WRITEDNVAL = NullDefault.DecimalDefault;
				}
				else
				{
					_valuationDepreciationBaseData.SetNotNull("WRITEDNVAL");
					_valuationDepreciationBaseData.WRITEDNVAL = Convert.ToDecimal(Math.Round(value, 4));
				}

				if(bValueChanged )
				{
					InternalOnPropertyChanged("WRITEDNVAL", _valuationDepreciationBaseData.WRITEDNVAL);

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

			if(IsNull("DEPRECKEY") && ComponentStatus != ComponentProcessStatus.Incomplete)
			{
				result = result.Add(new Result(2830006, ResultSeverity.Severe, LoadLocalString("Component_ErrorRequired", new string[]{"DepreciationKey", "ValuationDepreciation"})));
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
					result = result.Add(new Result(2830003, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"AssetValuationRun"})));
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
			if (BudgetKey != null)
			{
				results = BudgetKey.CheckInDatabase();
				if (!results.IsSuccess)
				{
					result = result.Add(new Result(2830004, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"BudgetKey"})));
					result = result.Add(results);
				}
				else if (IsDirty("BGTKEY") && !(BudgetKey.IsEffective) && BudgetKey.IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Severe, LoadLocalString("Component_ErrorNotEffective", new string[]{"BudgetKey"})));
				}
				else 
				{
					BudgetKey = BudgetKey;
				}
			}
			if (BudgetNumber != null)
			{
				results = BudgetNumber.CheckInDatabase();
				if (!results.IsSuccess)
				{
					result = result.Add(new Result(2830005, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"BudgetNumber"})));
					result = result.Add(results);
				}
				else if (IsDirty("BGTNO") && !(BudgetNumber.IsEffective) && BudgetNumber.IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Severe, LoadLocalString("Component_ErrorNotEffective", new string[]{"BudgetNumber"})));
				}
				else 
				{
					BudgetNumber = BudgetNumber;
				}
			}
			if (OriginalDepreciation != null)
			{
				results = OriginalDepreciation.CheckInDatabase();
				if (!results.IsSuccess)
				{
					result = result.Add(new Result(2830007, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"OriginalDepreciation"})));
					result = result.Add(results);
				}
				else if (IsDirty("RECLDEPKEY") && !(OriginalDepreciation.IsEffective) && OriginalDepreciation.IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Severe, LoadLocalString("Component_ErrorNotEffective", new string[]{"OriginalDepreciation"})));
				}
				else 
				{
					OriginalDepreciation = OriginalDepreciation;
				}
			}
			if (Valuation != null)
			{
				results = Valuation.CheckInDatabase();
				if (!results.IsSuccess)
				{
					result = result.Add(new Result(2830001, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Valuation"})));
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
			_valuationDepreciationBaseData.ACCDEPREC =  NullDefault.DecimalDefault;
			_valuationDepreciationBaseData.ACQDATE =  NullDefault.DateTimeDefault;
			_valuationDepreciationBaseData.ADDBY =  NullDefault.StringDefault;
			_valuationDepreciationBaseData.ADDDTTM =  NullDefault.DateTimeDefault;
			_valuationDepreciationBaseData.ASSVALKEY =  NullDefault.IntDefault;
			_valuationDepreciationBaseData.ASSVALRUNKEY =  NullDefault.IntDefault;
			_valuationDepreciationBaseData.BGTKEY =  NullDefault.IntDefault;
			_valuationDepreciationBaseData.BGTNO =  NullDefault.StringDefault;
			_valuationDepreciationBaseData.CAPTLEXP =  NullDefault.DecimalDefault;
			_valuationDepreciationBaseData.DEPRECAMT =  NullDefault.DecimalDefault;
			_valuationDepreciationBaseData.DEPRECDATE =  NullDefault.DateTimeDefault;
			_valuationDepreciationBaseData.DEPRECKEY =  NullDefault.IntDefault;
			_valuationDepreciationBaseData.DEPRECPERD =  NullDefault.DoubleDefault;
			_valuationDepreciationBaseData.DEPRECRATE =  NullDefault.DoubleDefault;
			_valuationDepreciationBaseData.DEPRECTYPE =  NullDefault.ShortDefault;
			_valuationDepreciationBaseData.DEPRECYTD =  NullDefault.DecimalDefault;
			_valuationDepreciationBaseData.DISPSLFLAG =  NullDefault.StringDefault;
			_valuationDepreciationBaseData.EFFECTIVEDTTM =  NullDefault.DateTimeDefault;
			_valuationDepreciationBaseData.EXPLIFE =  NullDefault.DoubleDefault;
			_valuationDepreciationBaseData.JOURNALDATE =  NullDefault.DateTimeDefault;
			_valuationDepreciationBaseData.MODBY =  NullDefault.StringDefault;
			_valuationDepreciationBaseData.MODDTTM =  NullDefault.DateTimeDefault;
			_valuationDepreciationBaseData.RECLDEPKEY =  NullDefault.IntDefault;
			_valuationDepreciationBaseData.RECLNO =  NullDefault.ShortDefault;
			_valuationDepreciationBaseData.RESIDLIFE =  NullDefault.DoubleDefault;
			_valuationDepreciationBaseData.RESIDVAL =  NullDefault.DecimalDefault;
			_valuationDepreciationBaseData.REVALFINALCOST =  NullDefault.DecimalDefault;
			_valuationDepreciationBaseData.REVALFLAG =  NullDefault.StringDefault;
			_valuationDepreciationBaseData.TOBESOLDFLAG =  NullDefault.StringDefault;
			_valuationDepreciationBaseData.WRITEDNVAL =  NullDefault.DecimalDefault;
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
					value = _valuationDepreciationBaseData.ACCDEPREC;
					break;
				case "ACQDATE":
					if(CanAutoLoad(name))
     					{
						LoadByKey();
					}
					value = _valuationDepreciationBaseData.ACQDATE;
					break;
				case "ADDBY":
					if(CanAutoLoad(name))
     					{
						LoadByKey();
					}
					value = _valuationDepreciationBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if(CanAutoLoad(name))
     					{
						LoadByKey();
					}
					value = _valuationDepreciationBaseData.ADDDTTM;
					break;
				case "ASSVALKEY":
					if(CanAutoLoad(name))
     					{
						LoadByKey();
					}
					value = _valuationDepreciationBaseData.ASSVALKEY;
					break;
				case "ASSVALRUNKEY":
					if(CanAutoLoad(name))
     					{
						LoadByKey();
					}
					value = _valuationDepreciationBaseData.ASSVALRUNKEY;
					break;
				case "BGTKEY":
					if(CanAutoLoad(name))
     					{
						LoadByKey();
					}
					value = _valuationDepreciationBaseData.BGTKEY;
					break;
				case "BGTNO":
					if(CanAutoLoad(name))
     					{
						LoadByKey();
					}
					value = _valuationDepreciationBaseData.BGTNO;
					break;
				case "CAPTLEXP":
					if(CanAutoLoad(name))
     					{
						LoadByKey();
					}
					value = _valuationDepreciationBaseData.CAPTLEXP;
					break;
				case "DEPRECAMT":
					if(CanAutoLoad(name))
     					{
						LoadByKey();
					}
					value = _valuationDepreciationBaseData.DEPRECAMT;
					break;
				case "DEPRECDATE":
					if(CanAutoLoad(name))
     					{
						LoadByKey();
					}
					value = _valuationDepreciationBaseData.DEPRECDATE;
					break;
				case "DEPRECKEY":
					value = _valuationDepreciationBaseData.DEPRECKEY;
					break;
				case "DEPRECPERD":
					if(CanAutoLoad(name))
     					{
						LoadByKey();
					}
					value = _valuationDepreciationBaseData.DEPRECPERD;
					break;
				case "DEPRECRATE":
					if(CanAutoLoad(name))
     					{
						LoadByKey();
					}
					value = _valuationDepreciationBaseData.DEPRECRATE;
					break;
				case "DEPRECTYPE":
					if(CanAutoLoad(name))
     					{
						LoadByKey();
					}
					value = _valuationDepreciationBaseData.DEPRECTYPE;
					break;
				case "DEPRECYTD":
					if(CanAutoLoad(name))
     					{
						LoadByKey();
					}
					value = _valuationDepreciationBaseData.DEPRECYTD;
					break;
				case "DISPSLFLAG":
					if(CanAutoLoad(name))
     					{
						LoadByKey();
					}
					value = _valuationDepreciationBaseData.DISPSLFLAG;
					break;
				case "EFFECTIVEDTTM":
					if(CanAutoLoad(name))
     					{
						LoadByKey();
					}
					value = _valuationDepreciationBaseData.EFFECTIVEDTTM;
					break;
				case "EXPLIFE":
					if(CanAutoLoad(name))
     					{
						LoadByKey();
					}
					value = _valuationDepreciationBaseData.EXPLIFE;
					break;
				case "JOURNALDATE":
					if(CanAutoLoad(name))
     					{
						LoadByKey();
					}
					value = _valuationDepreciationBaseData.JOURNALDATE;
					break;
				case "MODBY":
					if(CanAutoLoad(name))
     					{
						LoadByKey();
					}
					value = _valuationDepreciationBaseData.MODBY;
					break;
				case "MODDTTM":
					if(CanAutoLoad(name))
     					{
						LoadByKey();
					}
					value = _valuationDepreciationBaseData.MODDTTM;
					break;
				case "RECLDEPKEY":
					if(CanAutoLoad(name))
     					{
						LoadByKey();
					}
					value = _valuationDepreciationBaseData.RECLDEPKEY;
					break;
				case "RECLNO":
					if(CanAutoLoad(name))
     					{
						LoadByKey();
					}
					value = _valuationDepreciationBaseData.RECLNO;
					break;
				case "RESIDLIFE":
					if(CanAutoLoad(name))
     					{
						LoadByKey();
					}
					value = _valuationDepreciationBaseData.RESIDLIFE;
					break;
				case "RESIDVAL":
					if(CanAutoLoad(name))
     					{
						LoadByKey();
					}
					value = _valuationDepreciationBaseData.RESIDVAL;
					break;
				case "REVALFINALCOST":
					if(CanAutoLoad(name))
     					{
						LoadByKey();
					}
					value = _valuationDepreciationBaseData.REVALFINALCOST;
					break;
				case "REVALFLAG":
					if(CanAutoLoad(name))
     					{
						LoadByKey();
					}
					value = _valuationDepreciationBaseData.REVALFLAG;
					break;
				case "TOBESOLDFLAG":
					if(CanAutoLoad(name))
     					{
						LoadByKey();
					}
					value = _valuationDepreciationBaseData.TOBESOLDFLAG;
					break;
				case "WRITEDNVAL":
					if(CanAutoLoad(name))
     					{
						LoadByKey();
					}
					value = _valuationDepreciationBaseData.WRITEDNVAL;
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
						if((decimal)value != _valuationDepreciationBaseData.ACCDEPREC)
						{
    							_valuationDepreciationBaseData.SetDirty("ACCDEPREC");
							_valuationDepreciationBaseData.ACCDEPREC = Convert.ToDecimal(Math.Round((decimal)value, 4));
    				    			InternalOnPropertyChanged("ACCDEPREC", _valuationDepreciationBaseData.ACCDEPREC);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_valuationDepreciationBaseData.SetNull("ACCDEPREC");
						}
						else
						{
							_valuationDepreciationBaseData.SetNotNull("ACCDEPREC");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Decimal", Convert.ToString(value)}));
     					}
					break;
				case "ACQDATE":
					if(CanAutoLoad(name))
     					{
						LoadByKey();
					}
     					if(value is DateTime)
     					{
						if((DateTime)value != _valuationDepreciationBaseData.ACQDATE)
						{
    							_valuationDepreciationBaseData.SetDirty("ACQDATE");
							_valuationDepreciationBaseData.ACQDATE = (DateTime)value;
    				    			InternalOnPropertyChanged("ACQDATE", _valuationDepreciationBaseData.ACQDATE);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_valuationDepreciationBaseData.SetNull("ACQDATE");
						}
						else
						{
							_valuationDepreciationBaseData.SetNotNull("ACQDATE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
     					}
					break;
				case "ADDBY":
					if(CanAutoLoad(name))
     					{
						LoadByKey();
					}
     					if(value is string)
     					{
						if((string)value != _valuationDepreciationBaseData.ADDBY)
						{
    							_valuationDepreciationBaseData.SetDirty("ADDBY");
							_valuationDepreciationBaseData.ADDBY = (string)value;
    				    			InternalOnPropertyChanged("ADDBY", _valuationDepreciationBaseData.ADDBY);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_valuationDepreciationBaseData.SetNull("ADDBY");
						}
						else
						{
							_valuationDepreciationBaseData.SetNotNull("ADDBY");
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
						if((DateTime)value != _valuationDepreciationBaseData.ADDDTTM)
						{
    							_valuationDepreciationBaseData.SetDirty("ADDDTTM");
							_valuationDepreciationBaseData.ADDDTTM = (DateTime)value;
    				    			InternalOnPropertyChanged("ADDDTTM", _valuationDepreciationBaseData.ADDDTTM);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_valuationDepreciationBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_valuationDepreciationBaseData.SetNotNull("ADDDTTM");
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
						if((int)value != _valuationDepreciationBaseData.ASSVALKEY)
						{
    							_valuationDepreciationBaseData.SetDirty("ASSVALKEY");
							_valuationDepreciationBaseData.ASSVALKEY = (int)value;
    				    			InternalOnPropertyChanged("ASSVALKEY", _valuationDepreciationBaseData.ASSVALKEY);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_valuationDepreciationBaseData.SetNull("ASSVALKEY");
						}
						else
						{
							_valuationDepreciationBaseData.SetNotNull("ASSVALKEY");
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
						if((int)value != _valuationDepreciationBaseData.ASSVALRUNKEY)
						{
    							_valuationDepreciationBaseData.SetDirty("ASSVALRUNKEY");
							_valuationDepreciationBaseData.ASSVALRUNKEY = (int)value;
    				    			InternalOnPropertyChanged("ASSVALRUNKEY", _valuationDepreciationBaseData.ASSVALRUNKEY);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_valuationDepreciationBaseData.SetNull("ASSVALRUNKEY");
						}
						else
						{
							_valuationDepreciationBaseData.SetNotNull("ASSVALRUNKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
     					}
					break;
				case "BGTKEY":
					if(CanAutoLoad(name))
     					{
						LoadByKey();
					}
     					if(value is int)
     					{
						if((int)value != _valuationDepreciationBaseData.BGTKEY)
						{
    							_valuationDepreciationBaseData.SetDirty("BGTKEY");
							_valuationDepreciationBaseData.BGTKEY = (int)value;
    				    			InternalOnPropertyChanged("BGTKEY", _valuationDepreciationBaseData.BGTKEY);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_valuationDepreciationBaseData.SetNull("BGTKEY");
						}
						else
						{
							_valuationDepreciationBaseData.SetNotNull("BGTKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
     					}
					break;
				case "BGTNO":
					if(CanAutoLoad(name))
     					{
						LoadByKey();
					}
     					if(value is string)
     					{
						if((string)value != _valuationDepreciationBaseData.BGTNO)
						{
    							_valuationDepreciationBaseData.SetDirty("BGTNO");
							_valuationDepreciationBaseData.BGTNO = (string)value;
    				    			InternalOnPropertyChanged("BGTNO", _valuationDepreciationBaseData.BGTNO);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_valuationDepreciationBaseData.SetNull("BGTNO");
						}
						else
						{
							_valuationDepreciationBaseData.SetNotNull("BGTNO");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
     					}
					break;
				case "CAPTLEXP":
					if(CanAutoLoad(name))
     					{
						LoadByKey();
					}
     					if(value is decimal)
     					{
						if((decimal)value != _valuationDepreciationBaseData.CAPTLEXP)
						{
    							_valuationDepreciationBaseData.SetDirty("CAPTLEXP");
							_valuationDepreciationBaseData.CAPTLEXP = Convert.ToDecimal(Math.Round((decimal)value, 4));
    				    			InternalOnPropertyChanged("CAPTLEXP", _valuationDepreciationBaseData.CAPTLEXP);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_valuationDepreciationBaseData.SetNull("CAPTLEXP");
						}
						else
						{
							_valuationDepreciationBaseData.SetNotNull("CAPTLEXP");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Decimal", Convert.ToString(value)}));
     					}
					break;
				case "DEPRECAMT":
					if(CanAutoLoad(name))
     					{
						LoadByKey();
					}
     					if(value is decimal)
     					{
						if((decimal)value != _valuationDepreciationBaseData.DEPRECAMT)
						{
    							_valuationDepreciationBaseData.SetDirty("DEPRECAMT");
							_valuationDepreciationBaseData.DEPRECAMT = Convert.ToDecimal(Math.Round((decimal)value, 4));
    				    			InternalOnPropertyChanged("DEPRECAMT", _valuationDepreciationBaseData.DEPRECAMT);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_valuationDepreciationBaseData.SetNull("DEPRECAMT");
						}
						else
						{
							_valuationDepreciationBaseData.SetNotNull("DEPRECAMT");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Decimal", Convert.ToString(value)}));
     					}
					break;
				case "DEPRECDATE":
					if(CanAutoLoad(name))
     					{
						LoadByKey();
					}
     					if(value is DateTime)
     					{
						if((DateTime)value != _valuationDepreciationBaseData.DEPRECDATE)
						{
    							_valuationDepreciationBaseData.SetDirty("DEPRECDATE");
							_valuationDepreciationBaseData.DEPRECDATE = (DateTime)value;
    				    			InternalOnPropertyChanged("DEPRECDATE", _valuationDepreciationBaseData.DEPRECDATE);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_valuationDepreciationBaseData.SetNull("DEPRECDATE");
						}
						else
						{
							_valuationDepreciationBaseData.SetNotNull("DEPRECDATE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
     					}
					break;
				case "DEPRECKEY":
     					if(value is int)
     					{
						if((int)value != _valuationDepreciationBaseData.DEPRECKEY)
						{
    							_valuationDepreciationBaseData.SetDirty("DEPRECKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_valuationDepreciationBaseData.DEPRECKEY = (int)value;
							NotifyParent();
    				    			InternalOnPropertyChanged("DEPRECKEY", _valuationDepreciationBaseData.DEPRECKEY);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_valuationDepreciationBaseData.SetNull("DEPRECKEY");
						}
						else
						{
							_valuationDepreciationBaseData.SetNotNull("DEPRECKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
     					}
					break;
				case "DEPRECPERD":
					if(CanAutoLoad(name))
     					{
						LoadByKey();
					}
     					if(value is double)
     					{
						if((double)value != _valuationDepreciationBaseData.DEPRECPERD)
						{
    							_valuationDepreciationBaseData.SetDirty("DEPRECPERD");
							_valuationDepreciationBaseData.DEPRECPERD = (double)value;
    				    			InternalOnPropertyChanged("DEPRECPERD", _valuationDepreciationBaseData.DEPRECPERD);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_valuationDepreciationBaseData.SetNull("DEPRECPERD");
						}
						else
						{
							_valuationDepreciationBaseData.SetNotNull("DEPRECPERD");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Double", Convert.ToString(value)}));
     					}
					break;
				case "DEPRECRATE":
					if(CanAutoLoad(name))
     					{
						LoadByKey();
					}
     					if(value is double)
     					{
						if((double)value != _valuationDepreciationBaseData.DEPRECRATE)
						{
    							_valuationDepreciationBaseData.SetDirty("DEPRECRATE");
							_valuationDepreciationBaseData.DEPRECRATE = (double)value;
    				    			InternalOnPropertyChanged("DEPRECRATE", _valuationDepreciationBaseData.DEPRECRATE);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_valuationDepreciationBaseData.SetNull("DEPRECRATE");
						}
						else
						{
							_valuationDepreciationBaseData.SetNotNull("DEPRECRATE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Double", Convert.ToString(value)}));
     					}
					break;
				case "DEPRECTYPE":
					if(CanAutoLoad(name))
     					{
						LoadByKey();
					}
     					if(value is DepreciationMethod)
     					{
						base.SetProperty("DepreciationType", value);
					}
					else if(value is short)
     					{
						if((short)value != _valuationDepreciationBaseData.DEPRECTYPE)
						{
    							_valuationDepreciationBaseData.SetDirty("DEPRECTYPE");
							_valuationDepreciationBaseData.DEPRECTYPE = (short)value;
    				    			InternalOnPropertyChanged("DEPRECTYPE", _valuationDepreciationBaseData.DEPRECTYPE);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_valuationDepreciationBaseData.SetNull("DEPRECTYPE");
						}
						else
						{
							_valuationDepreciationBaseData.SetNotNull("DEPRECTYPE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int16", Convert.ToString(value)}));
     					}
					break;
				case "DEPRECYTD":
					if(CanAutoLoad(name))
     					{
						LoadByKey();
					}
     					if(value is decimal)
     					{
						if((decimal)value != _valuationDepreciationBaseData.DEPRECYTD)
						{
    							_valuationDepreciationBaseData.SetDirty("DEPRECYTD");
							_valuationDepreciationBaseData.DEPRECYTD = Convert.ToDecimal(Math.Round((decimal)value, 4));
    				    			InternalOnPropertyChanged("DEPRECYTD", _valuationDepreciationBaseData.DEPRECYTD);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_valuationDepreciationBaseData.SetNull("DEPRECYTD");
						}
						else
						{
							_valuationDepreciationBaseData.SetNotNull("DEPRECYTD");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Decimal", Convert.ToString(value)}));
     					}
					break;
				case "DISPSLFLAG":
					if(CanAutoLoad(name))
     					{
						LoadByKey();
					}
     					if(value is string)
     					{
						if((string)value != _valuationDepreciationBaseData.DISPSLFLAG)
						{
    							_valuationDepreciationBaseData.SetDirty("DISPSLFLAG");
							_valuationDepreciationBaseData.DISPSLFLAG = (string)value;
    				    			InternalOnPropertyChanged("DISPSLFLAG", _valuationDepreciationBaseData.DISPSLFLAG);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_valuationDepreciationBaseData.SetNull("DISPSLFLAG");
						}
						else
						{
							_valuationDepreciationBaseData.SetNotNull("DISPSLFLAG");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
     					}
					break;
				case "EFFECTIVEDTTM":
					if(CanAutoLoad(name))
     					{
						LoadByKey();
					}
     					if(value is DateTime)
     					{
						if((DateTime)value != _valuationDepreciationBaseData.EFFECTIVEDTTM)
						{
    							_valuationDepreciationBaseData.SetDirty("EFFECTIVEDTTM");
							_valuationDepreciationBaseData.EFFECTIVEDTTM = (DateTime)value;
    				    			InternalOnPropertyChanged("EFFECTIVEDTTM", _valuationDepreciationBaseData.EFFECTIVEDTTM);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_valuationDepreciationBaseData.SetNull("EFFECTIVEDTTM");
						}
						else
						{
							_valuationDepreciationBaseData.SetNotNull("EFFECTIVEDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
     					}
					break;
				case "EXPLIFE":
					if(CanAutoLoad(name))
     					{
						LoadByKey();
					}
     					if(value is double)
     					{
						if((double)value != _valuationDepreciationBaseData.EXPLIFE)
						{
    							_valuationDepreciationBaseData.SetDirty("EXPLIFE");
							_valuationDepreciationBaseData.EXPLIFE = (double)value;
    				    			InternalOnPropertyChanged("EXPLIFE", _valuationDepreciationBaseData.EXPLIFE);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_valuationDepreciationBaseData.SetNull("EXPLIFE");
						}
						else
						{
							_valuationDepreciationBaseData.SetNotNull("EXPLIFE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Double", Convert.ToString(value)}));
     					}
					break;
				case "JOURNALDATE":
					if(CanAutoLoad(name))
     					{
						LoadByKey();
					}
     					if(value is DateTime)
     					{
						if((DateTime)value != _valuationDepreciationBaseData.JOURNALDATE)
						{
    							_valuationDepreciationBaseData.SetDirty("JOURNALDATE");
							_valuationDepreciationBaseData.JOURNALDATE = (DateTime)value;
    				    			InternalOnPropertyChanged("JOURNALDATE", _valuationDepreciationBaseData.JOURNALDATE);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_valuationDepreciationBaseData.SetNull("JOURNALDATE");
						}
						else
						{
							_valuationDepreciationBaseData.SetNotNull("JOURNALDATE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
     					}
					break;
				case "MODBY":
					if(CanAutoLoad(name))
     					{
						LoadByKey();
					}
     					if(value is string)
     					{
						if((string)value != _valuationDepreciationBaseData.MODBY)
						{
    							_valuationDepreciationBaseData.SetDirty("MODBY");
							_valuationDepreciationBaseData.MODBY = (string)value;
    				    			InternalOnPropertyChanged("MODBY", _valuationDepreciationBaseData.MODBY);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_valuationDepreciationBaseData.SetNull("MODBY");
						}
						else
						{
							_valuationDepreciationBaseData.SetNotNull("MODBY");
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
						if((DateTime)value != _valuationDepreciationBaseData.MODDTTM)
						{
    							_valuationDepreciationBaseData.SetDirty("MODDTTM");
							_valuationDepreciationBaseData.MODDTTM = (DateTime)value;
    				    			InternalOnPropertyChanged("MODDTTM", _valuationDepreciationBaseData.MODDTTM);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_valuationDepreciationBaseData.SetNull("MODDTTM");
						}
						else
						{
							_valuationDepreciationBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
     					}
					break;
				case "RECLDEPKEY":
					if(CanAutoLoad(name))
     					{
						LoadByKey();
					}
     					if(value is int)
     					{
						if((int)value != _valuationDepreciationBaseData.RECLDEPKEY)
						{
    							_valuationDepreciationBaseData.SetDirty("RECLDEPKEY");
							_valuationDepreciationBaseData.RECLDEPKEY = (int)value;
    				    			InternalOnPropertyChanged("RECLDEPKEY", _valuationDepreciationBaseData.RECLDEPKEY);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_valuationDepreciationBaseData.SetNull("RECLDEPKEY");
						}
						else
						{
							_valuationDepreciationBaseData.SetNotNull("RECLDEPKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
     					}
					break;
				case "RECLNO":
					if(CanAutoLoad(name))
     					{
						LoadByKey();
					}
     					if(value is short)
     					{
						if((short)value != _valuationDepreciationBaseData.RECLNO)
						{
    							_valuationDepreciationBaseData.SetDirty("RECLNO");
							_valuationDepreciationBaseData.RECLNO = (short)value;
    				    			InternalOnPropertyChanged("RECLNO", _valuationDepreciationBaseData.RECLNO);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_valuationDepreciationBaseData.SetNull("RECLNO");
						}
						else
						{
							_valuationDepreciationBaseData.SetNotNull("RECLNO");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int16", Convert.ToString(value)}));
     					}
					break;
				case "RESIDLIFE":
					if(CanAutoLoad(name))
     					{
						LoadByKey();
					}
     					if(value is double)
     					{
						if((double)value != _valuationDepreciationBaseData.RESIDLIFE)
						{
    							_valuationDepreciationBaseData.SetDirty("RESIDLIFE");
							_valuationDepreciationBaseData.RESIDLIFE = (double)value;
    				    			InternalOnPropertyChanged("RESIDLIFE", _valuationDepreciationBaseData.RESIDLIFE);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_valuationDepreciationBaseData.SetNull("RESIDLIFE");
						}
						else
						{
							_valuationDepreciationBaseData.SetNotNull("RESIDLIFE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Double", Convert.ToString(value)}));
     					}
					break;
				case "RESIDVAL":
					if(CanAutoLoad(name))
     					{
						LoadByKey();
					}
     					if(value is decimal)
     					{
						if((decimal)value != _valuationDepreciationBaseData.RESIDVAL)
						{
    							_valuationDepreciationBaseData.SetDirty("RESIDVAL");
							_valuationDepreciationBaseData.RESIDVAL = Convert.ToDecimal(Math.Round((decimal)value, 4));
    				    			InternalOnPropertyChanged("RESIDVAL", _valuationDepreciationBaseData.RESIDVAL);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_valuationDepreciationBaseData.SetNull("RESIDVAL");
						}
						else
						{
							_valuationDepreciationBaseData.SetNotNull("RESIDVAL");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Decimal", Convert.ToString(value)}));
     					}
					break;
				case "REVALFINALCOST":
					if(CanAutoLoad(name))
     					{
						LoadByKey();
					}
     					if(value is decimal)
     					{
						if((decimal)value != _valuationDepreciationBaseData.REVALFINALCOST)
						{
    							_valuationDepreciationBaseData.SetDirty("REVALFINALCOST");
							_valuationDepreciationBaseData.REVALFINALCOST = Convert.ToDecimal(Math.Round((decimal)value, 4));
    				    			InternalOnPropertyChanged("REVALFINALCOST", _valuationDepreciationBaseData.REVALFINALCOST);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_valuationDepreciationBaseData.SetNull("REVALFINALCOST");
						}
						else
						{
							_valuationDepreciationBaseData.SetNotNull("REVALFINALCOST");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Decimal", Convert.ToString(value)}));
     					}
					break;
				case "REVALFLAG":
					if(CanAutoLoad(name))
     					{
						LoadByKey();
					}
     					if(value is string)
     					{
						if((string)value != _valuationDepreciationBaseData.REVALFLAG)
						{
    							_valuationDepreciationBaseData.SetDirty("REVALFLAG");
							_valuationDepreciationBaseData.REVALFLAG = (string)value;
    				    			InternalOnPropertyChanged("REVALFLAG", _valuationDepreciationBaseData.REVALFLAG);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_valuationDepreciationBaseData.SetNull("REVALFLAG");
						}
						else
						{
							_valuationDepreciationBaseData.SetNotNull("REVALFLAG");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
     					}
					break;
				case "TOBESOLDFLAG":
					if(CanAutoLoad(name))
     					{
						LoadByKey();
					}
     					if(value is string)
     					{
						if((string)value != _valuationDepreciationBaseData.TOBESOLDFLAG)
						{
    							_valuationDepreciationBaseData.SetDirty("TOBESOLDFLAG");
							_valuationDepreciationBaseData.TOBESOLDFLAG = (string)value;
    				    			InternalOnPropertyChanged("TOBESOLDFLAG", _valuationDepreciationBaseData.TOBESOLDFLAG);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_valuationDepreciationBaseData.SetNull("TOBESOLDFLAG");
						}
						else
						{
							_valuationDepreciationBaseData.SetNotNull("TOBESOLDFLAG");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
     					}
					break;
				case "WRITEDNVAL":
					if(CanAutoLoad(name))
     					{
						LoadByKey();
					}
     					if(value is decimal)
     					{
						if((decimal)value != _valuationDepreciationBaseData.WRITEDNVAL)
						{
    							_valuationDepreciationBaseData.SetDirty("WRITEDNVAL");
							_valuationDepreciationBaseData.WRITEDNVAL = Convert.ToDecimal(Math.Round((decimal)value, 4));
    				    			InternalOnPropertyChanged("WRITEDNVAL", _valuationDepreciationBaseData.WRITEDNVAL);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_valuationDepreciationBaseData.SetNull("WRITEDNVAL");
						}
						else
						{
							_valuationDepreciationBaseData.SetNotNull("WRITEDNVAL");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Decimal", Convert.ToString(value)}));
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
						oTable.Name = "ASSDEPRE";
						oTable.Owner = "AssetManagement_AssetValuation";
						oTable.CommonID = "ValuationDepreciation";
						oTable.ProductFamily = "AssetManagement.AssetValuation";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.AssetManagement.AssetValuation.ValuationDepreciation";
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
						column.Name = "ACQDATE";
						column.CommonID = "AcquisitionDate";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;

						oTable.Columns.Add("ACQDATE", column);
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
						column.Name = "DEPRECYTD";
						column.CommonID = "AnnualDepreciation";
						column.DataType = "C";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;

						oTable.Columns.Add("DEPRECYTD", column);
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
						column.Name = "BGTKEY";
						column.CommonID = "BudgetKey";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "1";
						column.HasCheckConstraint = false;
						column.FKey = "Resources.BUDGETNUMBER";
						column.FKeyAsCommonID = "Resources.BudgetNumber";
						column.FKeyColName = "BUDGETNUMBERKEY";

						oTable.Columns.Add("BGTKEY", column);
						column = new SchemaColumn();
						column.Name = "BGTNO";
						column.CommonID = "BudgetNumber";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 24;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = " ";
						column.HasCheckConstraint = false;
						column.FKey = "AssetManagement.ASSETBUDGET";
						column.FKeyAsCommonID = "AssetManagement.AssetBudgetNumber";
						column.FKeyColName = "CODE";

						oTable.Columns.Add("BGTNO", column);
						column = new SchemaColumn();
						column.Name = "DEPRECAMT";
						column.CommonID = "CalculatedDepreciationAmount";
						column.DataType = "C";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;

						oTable.Columns.Add("DEPRECAMT", column);
						column = new SchemaColumn();
						column.Name = "DEPRECDATE";
						column.CommonID = "CalculatedThroughDate";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;

						oTable.Columns.Add("DEPRECDATE", column);
						column = new SchemaColumn();
						column.Name = "CAPTLEXP";
						column.CommonID = "CapitalExpense";
						column.DataType = "C";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;

						oTable.Columns.Add("CAPTLEXP", column);
						column = new SchemaColumn();
						column.Name = "DEPRECKEY";
						column.CommonID = "DepreciationKey";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						column.Key = "PRIMARY";
						column.RefTable = "ZEQ_ASSDEPRE";

						oTable.PrimaryKeyColl.Add("DEPRECKEY");
						oTable.Columns.Add("DEPRECKEY", column);
						column = new SchemaColumn();
						column.Name = "DEPRECPERD";
						column.CommonID = "DepreciationPeriod";
						column.DataType = "F";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;

						oTable.Columns.Add("DEPRECPERD", column);
						column = new SchemaColumn();
						column.Name = "DEPRECRATE";
						column.CommonID = "DepreciationRate";
						column.DataType = "F";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;

						oTable.Columns.Add("DEPRECRATE", column);
						column = new SchemaColumn();
						column.Name = "DEPRECTYPE";
						column.CommonID = "DepreciationType";
						column.DataType = "S";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = true;

						oTable.Columns.Add("DEPRECTYPE", column);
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
						column.Name = "EXPLIFE";
						column.CommonID = "ExpectedLife";
						column.DataType = "F";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;

						oTable.Columns.Add("EXPLIFE", column);
						column = new SchemaColumn();
						column.Name = "DISPSLFLAG";
						column.CommonID = "IsDisposalDateCalculation";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 1;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;

						oTable.Columns.Add("DISPSLFLAG", column);
						column = new SchemaColumn();
						column.Name = "TOBESOLDFLAG";
						column.CommonID = "IsToBeSoldDateCalculation";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 1;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;

						oTable.Columns.Add("TOBESOLDFLAG", column);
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
						column.Name = "RECLDEPKEY";
						column.CommonID = "OriginalDepreciation";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "1";
						column.HasCheckConstraint = false;
						column.FKey = "AssetManagement.AssetValuation.ASSDEPRE";
						column.FKeyAsCommonID = "AssetManagement.AssetValuation.ValuationDepreciation";
						column.FKeyColName = "DEPRECKEY";

						oTable.Columns.Add("RECLDEPKEY", column);
						column = new SchemaColumn();
						column.Name = "RECLNO";
						column.CommonID = "RecalculationNumber";
						column.DataType = "S";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;

						oTable.Columns.Add("RECLNO", column);
						column = new SchemaColumn();
						column.Name = "RESIDLIFE";
						column.CommonID = "ResidualLife";
						column.DataType = "F";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;

						oTable.Columns.Add("RESIDLIFE", column);
						column = new SchemaColumn();
						column.Name = "RESIDVAL";
						column.CommonID = "ResidualValue";
						column.DataType = "C";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;

						oTable.Columns.Add("RESIDVAL", column);
						column = new SchemaColumn();
						column.Name = "REVALFINALCOST";
						column.CommonID = "RevaluedFinalCost";
						column.DataType = "C";
						column.ParentObject = oTable;
						column.Length = 4;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;

						oTable.Columns.Add("REVALFINALCOST", column);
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
						column.Name = "REVALFLAG";
						column.CommonID = "WasRevaluationValueApplied";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 1;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;

						oTable.Columns.Add("REVALFLAG", column);
						column = new SchemaColumn();
						column.Name = "WRITEDNVAL";
						column.CommonID = "WrittenDownValue";
						column.DataType = "C";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;

						oTable.Columns.Add("WRITEDNVAL", column);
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
			 
			if (!oFKRelationships.ContainsKey("FK_ASSDEPRE_ASSVALRUN1"))
			{			 
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_ASSDEPRE_ASSVALRUN";
				oRelation.FromProdFamAndTable = "AssetManagement.AssetValuation.ASSDEPRE";
				oRelation.FromKey = "ASSVALRUNKEY";
				oRelation.ToProdFamAndTable = "AssetManagement.AssetValuation.ASSVALRUN";
				oRelation.ToKey = "ASSVALRUNKEY";
				oRelation.CommonID = "Depreciations";

				oFKRelationships.Add("FK_ASSDEPRE_ASSVALRUN1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_ASSDEPRE_BGTKEY1"))
			{			 
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_ASSDEPRE_BGTKEY";
				oRelation.FromProdFamAndTable = "AssetManagement.AssetValuation.ASSDEPRE";
				oRelation.FromKey = "BGTKEY";
				oRelation.ToProdFamAndTable = "Resources.BUDGETNUMBER";
				oRelation.ToKey = "BUDGETNUMBERKEY";
				oRelation.CommonID = "ValuationDepreciations";

				oFKRelationships.Add("FK_ASSDEPRE_BGTKEY1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_ASSDEPRE_BGTNO1"))
			{			 
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_ASSDEPRE_BGTNO";
				oRelation.FromProdFamAndTable = "AssetManagement.AssetValuation.ASSDEPRE";
				oRelation.FromKey = "BGTNO";
				oRelation.ToProdFamAndTable = "AssetManagement.ASSETBUDGET";
				oRelation.ToKey = "CODE";
				oRelation.CommonID = "ValuationDepreciations";

				oFKRelationships.Add("FK_ASSDEPRE_BGTNO1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_ASSDEPRE_RECLDEPKEY1"))
			{			 
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_ASSDEPRE_RECLDEPKEY";
				oRelation.FromProdFamAndTable = "AssetManagement.AssetValuation.ASSDEPRE";
				oRelation.FromKey = "RECLDEPKEY";
				oRelation.ToProdFamAndTable = "AssetManagement.AssetValuation.ASSDEPRE";
				oRelation.ToKey = "DEPRECKEY";
				oRelation.CommonID = "ValuationDepreciations";

				oFKRelationships.Add("FK_ASSDEPRE_RECLDEPKEY1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_ASSDEPRE_ASSVALKEY1"))
			{			 
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_ASSDEPRE_ASSVALKEY";
				oRelation.FromProdFamAndTable = "AssetManagement.AssetValuation.ASSDEPRE";
				oRelation.FromKey = "ASSVALKEY";
				oRelation.ToProdFamAndTable = "AssetManagement.AssetValuation.ASSVALUE";
				oRelation.ToKey = "ASSVALKEY";
				oRelation.CommonID = "ValuationDepreciations";

				oFKRelationships.Add("FK_ASSDEPRE_ASSVALKEY1", oRelation);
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
        /// ValuationDepreciationBaseData is the strongly typed class
        /// which contains all the fields in the ASSDEPRE Table. 
        /// </summary>
        [CodeGenMethod("ComponentData")]
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ValuationDepreciationBaseData : ComponentData<ValuationDepreciationBaseData>
		{ 
			public decimal ACCDEPREC;
			public DateTime ACQDATE;
			public string ADDBY;
			public DateTime ADDDTTM;
			public int ASSVALKEY;
			public int ASSVALRUNKEY;
			public int BGTKEY;
			public string BGTNO;
			public decimal CAPTLEXP;
			public decimal DEPRECAMT;
			public DateTime DEPRECDATE;
			public int DEPRECKEY;
			public double DEPRECPERD;
			public double DEPRECRATE;
			public short DEPRECTYPE;
			public decimal DEPRECYTD;
			public string DISPSLFLAG;
			public DateTime EFFECTIVEDTTM;
			public double EXPLIFE;
			public DateTime JOURNALDATE;
			public string MODBY;
			public DateTime MODDTTM;
			public int RECLDEPKEY;
			public short RECLNO;
			public double RESIDLIFE;
			public decimal RESIDVAL;
			public decimal REVALFINALCOST;
			public string REVALFLAG;
			public string TOBESOLDFLAG;
			public decimal WRITEDNVAL;

			public ValuationDepreciationBaseData() : base(30)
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
					case "ACQDATE":
						colIndex = 1;
						break;
					case "ADDBY":
						colIndex = 2;
						break;
					case "ADDDTTM":
						colIndex = 3;
						break;
					case "ASSVALKEY":
						colIndex = 4;
						break;
					case "ASSVALRUNKEY":
						colIndex = 5;
						break;
					case "BGTKEY":
						colIndex = 6;
						break;
					case "BGTNO":
						colIndex = 7;
						break;
					case "CAPTLEXP":
						colIndex = 8;
						break;
					case "DEPRECAMT":
						colIndex = 9;
						break;
					case "DEPRECDATE":
						colIndex = 10;
						break;
					case "DEPRECKEY":
						colIndex = 11;
						break;
					case "DEPRECPERD":
						colIndex = 12;
						break;
					case "DEPRECRATE":
						colIndex = 13;
						break;
					case "DEPRECTYPE":
						colIndex = 14;
						break;
					case "DEPRECYTD":
						colIndex = 15;
						break;
					case "DISPSLFLAG":
						colIndex = 16;
						break;
					case "EFFECTIVEDTTM":
						colIndex = 17;
						break;
					case "EXPLIFE":
						colIndex = 18;
						break;
					case "JOURNALDATE":
						colIndex = 19;
						break;
					case "MODBY":
						colIndex = 20;
						break;
					case "MODDTTM":
						colIndex = 21;
						break;
					case "RECLDEPKEY":
						colIndex = 22;
						break;
					case "RECLNO":
						colIndex = 23;
						break;
					case "RESIDLIFE":
						colIndex = 24;
						break;
					case "RESIDVAL":
						colIndex = 25;
						break;
					case "REVALFINALCOST":
						colIndex = 26;
						break;
					case "REVALFLAG":
						colIndex = 27;
						break;
					case "TOBESOLDFLAG":
						colIndex = 28;
						break;
					case "WRITEDNVAL":
						colIndex = 29;
						break;
				}
				return colIndex;
			}
			protected override void Copy(ValuationDepreciationBaseData from, ValuationDepreciationBaseData to)
			{
				to.ACCDEPREC = from.ACCDEPREC;
   				to.ACQDATE = from.ACQDATE;
   				to.ADDBY = from.ADDBY;
   				to.ADDDTTM = from.ADDDTTM;
   				to.ASSVALKEY = from.ASSVALKEY;
   				to.ASSVALRUNKEY = from.ASSVALRUNKEY;
   				to.BGTKEY = from.BGTKEY;
   				to.BGTNO = from.BGTNO;
   				to.CAPTLEXP = from.CAPTLEXP;
   				to.DEPRECAMT = from.DEPRECAMT;
   				to.DEPRECDATE = from.DEPRECDATE;
   				to.DEPRECKEY = from.DEPRECKEY;
   				to.DEPRECPERD = from.DEPRECPERD;
   				to.DEPRECRATE = from.DEPRECRATE;
   				to.DEPRECTYPE = from.DEPRECTYPE;
   				to.DEPRECYTD = from.DEPRECYTD;
   				to.DISPSLFLAG = from.DISPSLFLAG;
   				to.EFFECTIVEDTTM = from.EFFECTIVEDTTM;
   				to.EXPLIFE = from.EXPLIFE;
   				to.JOURNALDATE = from.JOURNALDATE;
   				to.MODBY = from.MODBY;
   				to.MODDTTM = from.MODDTTM;
   				to.RECLDEPKEY = from.RECLDEPKEY;
   				to.RECLNO = from.RECLNO;
   				to.RESIDLIFE = from.RESIDLIFE;
   				to.RESIDVAL = from.RESIDVAL;
   				to.REVALFINALCOST = from.REVALFINALCOST;
   				to.REVALFLAG = from.REVALFLAG;
   				to.TOBESOLDFLAG = from.TOBESOLDFLAG;
   				to.WRITEDNVAL = from.WRITEDNVAL;
			}
		}
	}
}
