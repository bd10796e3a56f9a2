using System;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

using Welririx.AssetManagement;
using Welririx.Resources; 

namespace Welririx.AssetManagement.AssetValuation
{	
	/// <summary>
	/// Base class for ValuationHistory
	/// </summary>
	public abstract partial class ValuationHistoryBase : Welririx.Core.Business.Component, IValuationHistoryBase
	{
		
		
		public override string SystemLicense { get { return "Asset Valuation"; } }
		
		
		[ClientVisibility(ClientVisibility.VisibilityLevel.Application)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{ 
				return _valuationHistoryBaseData;
			}
		}
		
		#region CheckAllRequired

		protected override Result CheckAllRequired()
		{			
			Result result = Result.Success;
			Result validationResult = Result.Success;

			result = base.CheckAllRequired();

			if(IsNull("COMPTYPE"))
			{
				result = result.Add(new Result(2828009, ResultSeverity.INDICATOR, LoadLocalString("Component_ErrorRequired", "AssetType", "ValuationHistory")));
			}

			if(IsNull("ASSVALHISTKEY") && ComponentStatus != ComponentProcessStatus.AUTOGENERATE)
			{
				result = result.Add(new Result(2828001, ResultSeverity.INDICATOR, LoadLocalString("Component_ErrorRequired", "AssetValuationHistoryKey", "ValuationHistory")));
			}

			if(IsNull("ASSVALKEY"))
			{
				result = result.Add(new Result(2828002, ResultSeverity.INDICATOR, LoadLocalString("Component_ErrorRequired", "ValuationKey", "ValuationHistory")));
			}

			return result;
		}
		#endregion

		#region CheckChildrenInDatabase

		protected override Result CheckChildrenInDatabase()
		{			
			Result result = Result.Success;
			Result validationResult = Result.Success;

			result = base.CheckChildrenInDatabase();
		
			if(AcquisitionType != null)
			{
				validationResult = AcquisitionType.CheckInDatabase();
				if (!validationResult.IsSuccess)
				{
					result = result.Add(new Result(2828000, ResultSeverity.INDICATOR, LoadLocalString ("Component_ErrorInvalidRecord", "AcquisitionType")));
					result = result.Add(validationResult);
				}
				else if(IsDirty("ACQTYPE") && !AcquisitionType.IsEffective && AcquisitionType.IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.INDICATOR, LoadLocalString ("Component_ErrorNotEffective", "AcquisitionType")));
				}
				else
				{
					AcquisitionType = AcquisitionType;
				}
			}
			
			if(Asset != null)
			{
				validationResult = Asset.CheckInDatabase();
				if (!validationResult.IsSuccess)
				{
					result = result.Add(new Result(2828008, ResultSeverity.INDICATOR, LoadLocalString ("Component_ErrorInvalidRecord", "Asset")));
					result = result.Add(validationResult);
				}
				else if(IsDirty("COMPKEY") && !Asset.IsEffective && Asset.IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.INDICATOR, LoadLocalString ("Component_ErrorNotEffective", "Asset")));
				}
				else
				{
					Asset = Asset;
				}
			}
			
			if(BookID != null)
			{
				validationResult = BookID.CheckInDatabase();
				if (!validationResult.IsSuccess)
				{
					result = result.Add(new Result(2828006, ResultSeverity.INDICATOR, LoadLocalString ("Component_ErrorInvalidRecord", "BookID")));
					result = result.Add(validationResult);
				}
				else if(IsDirty("BOOKID") && !BookID.IsEffective && BookID.IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.INDICATOR, LoadLocalString ("Component_ErrorNotEffective", "BookID")));
				}
				else
				{
					BookID = BookID;
				}
			}
			
			if(BudgetKey != null)
			{
				validationResult = BudgetKey.CheckInDatabase();
				if (!validationResult.IsSuccess)
				{
					result = result.Add(new Result(2828003, ResultSeverity.INDICATOR, LoadLocalString ("Component_ErrorInvalidRecord", "BudgetKey")));
					result = result.Add(validationResult);
				}
				else if(IsDirty("BGTKEY") && !BudgetKey.IsEffective && BudgetKey.IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.INDICATOR, LoadLocalString ("Component_ErrorNotEffective", "BudgetKey")));
				}
				else
				{
					BudgetKey = BudgetKey;
				}
			}
			
			if(BudgetKey2 != null)
			{
				validationResult = BudgetKey2.CheckInDatabase();
				if (!validationResult.IsSuccess)
				{
					result = result.Add(new Result(323311263843334, ResultSeverity.INDICATOR, LoadLocalString ("Component_ErrorInvalidRecord", "BudgetKey2")));
					result = result.Add(validationResult);
				}
				else if(IsDirty("BGTKEY2") && !BudgetKey2.IsEffective && BudgetKey2.IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.INDICATOR, LoadLocalString ("Component_ErrorNotEffective", "BudgetKey2")));
				}
				else
				{
					BudgetKey2 = BudgetKey2;
				}
			}
			
			if(BudgetKey3 != null)
			{
				validationResult = BudgetKey3.CheckInDatabase();
				if (!validationResult.IsSuccess)
				{
					result = result.Add(new Result(323311263843335, ResultSeverity.INDICATOR, LoadLocalString ("Component_ErrorInvalidRecord", "BudgetKey3")));
					result = result.Add(validationResult);
				}
				else if(IsDirty("BGTKEY3") && !BudgetKey3.IsEffective && BudgetKey3.IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.INDICATOR, LoadLocalString ("Component_ErrorNotEffective", "BudgetKey3")));
				}
				else
				{
					BudgetKey3 = BudgetKey3;
				}
			}
			
			if(BudgetNumber != null)
			{
				validationResult = BudgetNumber.CheckInDatabase();
				if (!validationResult.IsSuccess)
				{
					result = result.Add(new Result(2828004, ResultSeverity.INDICATOR, LoadLocalString ("Component_ErrorInvalidRecord", "BudgetNumber")));
					result = result.Add(validationResult);
				}
				else if(IsDirty("BGTNO") && !BudgetNumber.IsEffective && BudgetNumber.IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.INDICATOR, LoadLocalString ("Component_ErrorNotEffective", "BudgetNumber")));
				}
				else
				{
					BudgetNumber = BudgetNumber;
				}
			}
			
			if(this.Category != null)
			{
				validationResult = this.Category.CheckInDatabase();
				if (!validationResult.IsSuccess)
				{
					result = result.Add(new Result(323311263843337, ResultSeverity.INDICATOR, LoadLocalString ("Component_ErrorInvalidRecord", "Category")));
					result = result.Add(validationResult);
				}
				else if(IsDirty("CATEGORY") && !this.Category.IsEffective && this.Category.IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.INDICATOR, LoadLocalString ("Component_ErrorNotEffective", "Category")));
				}
				else
				{
					this.Category = this.Category;
				}
			}
			
			if(this.Class != null)
			{
				validationResult = this.Class.CheckInDatabase();
				if (!validationResult.IsSuccess)
				{
					result = result.Add(new Result(323311263843338, ResultSeverity.INDICATOR, LoadLocalString ("Component_ErrorInvalidRecord", "Class")));
					result = result.Add(validationResult);
				}
				else if(IsDirty("CLASS") && !this.Class.IsEffective && this.Class.IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.INDICATOR, LoadLocalString ("Component_ErrorNotEffective", "Class")));
				}
				else
				{
					this.Class = this.Class;
				}
			}
			
			if(DisposalBudgetKey != null)
			{
				validationResult = DisposalBudgetKey.CheckInDatabase();
				if (!validationResult.IsSuccess)
				{
					result = result.Add(new Result(2828010, ResultSeverity.INDICATOR, LoadLocalString ("Component_ErrorInvalidRecord", "DisposalBudgetKey")));
					result = result.Add(validationResult);
				}
				else if(IsDirty("DISPBGTKEY") && !DisposalBudgetKey.IsEffective && DisposalBudgetKey.IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.INDICATOR, LoadLocalString ("Component_ErrorNotEffective", "DisposalBudgetKey")));
				}
				else
				{
					DisposalBudgetKey = DisposalBudgetKey;
				}
			}
			
			if(DisposalBudgetNumber != null)
			{
				validationResult = DisposalBudgetNumber.CheckInDatabase();
				if (!validationResult.IsSuccess)
				{
					result = result.Add(new Result(2828011, ResultSeverity.INDICATOR, LoadLocalString ("Component_ErrorInvalidRecord", "DisposalBudgetNumber")));
					result = result.Add(validationResult);
				}
				else if(IsDirty("DISPBGTNO") && !DisposalBudgetNumber.IsEffective && DisposalBudgetNumber.IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.INDICATOR, LoadLocalString ("Component_ErrorNotEffective", "DisposalBudgetNumber")));
				}
				else
				{
					DisposalBudgetNumber = DisposalBudgetNumber;
				}
			}
			

			return result;
		}
		#endregion

		public virtual decimal RevaluedAmount
		{
			get
			{
				if (CanAutoLoad("REVALAMT"))
				{
					LoadByKey();
				}
				return _valuationHistoryBaseData.REVALAMT;
			}
			set
			{
				if (CanAutoLoad("REVALAMT"))
				{
					LoadByKey();
				}
				bool isChanged = false;
				if(_valuationHistoryBaseData.REVALAMT != value)
				{
					_valuationHistoryBaseData.SetDirty("REVALAMT");
					isChanged = true;
				}

                if (IsEmptyValue(value))
				{
					_valuationHistoryBaseData.SetNull("REVALAMT");
					_valuationHistoryBaseData.REVALAMT = NullDefault.DecimalDefault;
				}
				else
				{
					_valuationHistoryBaseData.SetNotNull("REVALAMT");
					_valuationHistoryBaseData.REVALAMT = Math.Round(value, 4);
				}
				if(isChanged)
				{
					InternalOnPropertyChanged("REVALAMT", _valuationHistoryBaseData.REVALAMT);
				}
			}
		}
		public virtual int RoadwayAttribute
		{
			get
			{
				if (CanAutoLoad("RWATTRKEY"))
				{
					LoadByKey();
				}
				return _valuationHistoryBaseData.RWATTRKEY;
			}
			set
			{
				if (CanAutoLoad("RWATTRKEY"))
				{
					LoadByKey();
				}
				bool isChanged = false;
				if(_valuationHistoryBaseData.RWATTRKEY != value)
				{
					_valuationHistoryBaseData.SetDirty("RWATTRKEY");
					isChanged = true;
				}

                if (IsEmptyValue(value))
				{
					_valuationHistoryBaseData.SetNull("RWATTRKEY");
					_valuationHistoryBaseData.RWATTRKEY = NullDefault.IntDefault;
				}
				else
				{
					_valuationHistoryBaseData.SetNotNull("RWATTRKEY");
					_valuationHistoryBaseData.RWATTRKEY = value;
				}
				if(isChanged)
				{
					InternalOnPropertyChanged("RWATTRKEY", _valuationHistoryBaseData.RWATTRKEY);
				}
			}
		}
		public virtual string RoadwayAttributeType
		{
			get
			{
				if (CanAutoLoad("RWATTRTYPE"))
				{
					LoadByKey();
				}
				return _valuationHistoryBaseData.RWATTRTYPE;
			}
			set
			{
				if (CanAutoLoad("RWATTRTYPE"))
				{
					LoadByKey();
				}
				bool isChanged = false;
				if(_valuationHistoryBaseData.RWATTRTYPE != value)
				{
					_valuationHistoryBaseData.SetDirty("RWATTRTYPE");
					isChanged = true;
				}

                if (IsEmptyValue(value))
				{
					_valuationHistoryBaseData.SetNull("RWATTRTYPE");
					_valuationHistoryBaseData.RWATTRTYPE = NullDefault.StringDefault;
				}
				else
				{
					_valuationHistoryBaseData.SetNotNull("RWATTRTYPE");
					_valuationHistoryBaseData.RWATTRTYPE = value;
				}
				if(isChanged)
				{
					InternalOnPropertyChanged("RWATTRTYPE", _valuationHistoryBaseData.RWATTRTYPE);
				}
			}
		}
		public virtual decimal TaxValue
		{
			get
			{
				if (CanAutoLoad("TAXVAL"))
				{
					LoadByKey();
				}
				return _valuationHistoryBaseData.TAXVAL;
			}
			set
			{
				if (CanAutoLoad("TAXVAL"))
				{
					LoadByKey();
				}
				bool isChanged = false;
				if(_valuationHistoryBaseData.TAXVAL != value)
				{
					_valuationHistoryBaseData.SetDirty("TAXVAL");
					isChanged = true;
				}

                if (IsEmptyValue(value))
				{
					_valuationHistoryBaseData.SetNull("TAXVAL");
					_valuationHistoryBaseData.TAXVAL = NullDefault.DecimalDefault;
				}
				else
				{
					_valuationHistoryBaseData.SetNotNull("TAXVAL");
					_valuationHistoryBaseData.TAXVAL = Math.Round(value, 4);
				}
				if(isChanged)
				{
					InternalOnPropertyChanged("TAXVAL", _valuationHistoryBaseData.TAXVAL);
				}
			}
		}
		public virtual DateTime ToBeSoldDate
		{
			get
			{
				if (CanAutoLoad("TOBESOLDDATE"))
				{
					LoadByKey();
				}
				return _valuationHistoryBaseData.TOBESOLDDATE;
			}
			set
			{
				if (CanAutoLoad("TOBESOLDDATE"))
				{
					LoadByKey();
				}
				bool isChanged = false;
				if(_valuationHistoryBaseData.TOBESOLDDATE != value)
				{
					_valuationHistoryBaseData.SetDirty("TOBESOLDDATE");
					isChanged = true;
				}

                if (IsEmptyValue(value))
				{
					_valuationHistoryBaseData.SetNull("TOBESOLDDATE");
					_valuationHistoryBaseData.TOBESOLDDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_valuationHistoryBaseData.SetNotNull("TOBESOLDDATE");
					_valuationHistoryBaseData.TOBESOLDDATE = value;
				}
				if(isChanged)
				{
					InternalOnPropertyChanged("TOBESOLDDATE", _valuationHistoryBaseData.TOBESOLDDATE);
				}
			}
		}
		public virtual string ToBeSoldDescription
		{
			get
			{
				if (CanAutoLoad("TOBESOLDDESC"))
				{
					LoadByKey();
				}
				return _valuationHistoryBaseData.TOBESOLDDESC;
			}
			set
			{
				if (CanAutoLoad("TOBESOLDDESC"))
				{
					LoadByKey();
				}
				bool isChanged = false;
				if(_valuationHistoryBaseData.TOBESOLDDESC != value)
				{
					_valuationHistoryBaseData.SetDirty("TOBESOLDDESC");
					isChanged = true;
				}

                if (IsEmptyValue(value))
				{
					_valuationHistoryBaseData.SetNull("TOBESOLDDESC");
					_valuationHistoryBaseData.TOBESOLDDESC = NullDefault.StringDefault;
				}
				else
				{
					_valuationHistoryBaseData.SetNotNull("TOBESOLDDESC");
					_valuationHistoryBaseData.TOBESOLDDESC = value;
				}
				if(isChanged)
				{
					InternalOnPropertyChanged("TOBESOLDDESC", _valuationHistoryBaseData.TOBESOLDDESC);
				}
			}
		}
		public virtual DateTime ValuationDate
		{
			get
			{
				if (CanAutoLoad("VALDATE"))
				{
					LoadByKey();
				}
				return _valuationHistoryBaseData.VALDATE;
			}
			set
			{
				if (CanAutoLoad("VALDATE"))
				{
					LoadByKey();
				}
				bool isChanged = false;
				if(_valuationHistoryBaseData.VALDATE != value)
				{
					_valuationHistoryBaseData.SetDirty("VALDATE");
					isChanged = true;
				}

                if (IsEmptyValue(value))
				{
					_valuationHistoryBaseData.SetNull("VALDATE");
					_valuationHistoryBaseData.VALDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_valuationHistoryBaseData.SetNotNull("VALDATE");
					_valuationHistoryBaseData.VALDATE = value;
				}
				if(isChanged)
				{
					InternalOnPropertyChanged("VALDATE", _valuationHistoryBaseData.VALDATE);
				}
			}
		}
		public virtual int ValuationKey
		{
			get
			{
				if (CanAutoLoad("ASSVALKEY"))
				{
					LoadByKey();
				}
				return _valuationHistoryBaseData.ASSVALKEY;
			}
			set
			{
				if (CanAutoLoad("ASSVALKEY"))
				{
					LoadByKey();
				}
				bool isChanged = false;
				if(_valuationHistoryBaseData.ASSVALKEY != value)
				{
					_valuationHistoryBaseData.SetDirty("ASSVALKEY");
					isChanged = true;
				}

                if (IsEmptyValue(value))
				{
					_valuationHistoryBaseData.SetNull("ASSVALKEY");
					_valuationHistoryBaseData.ASSVALKEY = NullDefault.IntDefault;
				}
				else
				{
					_valuationHistoryBaseData.SetNotNull("ASSVALKEY");
					_valuationHistoryBaseData.ASSVALKEY = value;
				}
				if(isChanged)
				{
					InternalOnPropertyChanged("ASSVALKEY", _valuationHistoryBaseData.ASSVALKEY);
				}
			}
		}
		public virtual decimal WrittenDownValue
		{
			get
			{
				if (CanAutoLoad("WRITEDNVAL"))
				{
					LoadByKey();
				}
				return _valuationHistoryBaseData.WRITEDNVAL;
			}
			set
			{
				if (CanAutoLoad("WRITEDNVAL"))
				{
					LoadByKey();
				}
				bool isChanged = false;
				if(_valuationHistoryBaseData.WRITEDNVAL != value)
				{
					_valuationHistoryBaseData.SetDirty("WRITEDNVAL");
					isChanged = true;
				}

                if (IsEmptyValue(value))
				{
					_valuationHistoryBaseData.SetNull("WRITEDNVAL");
					_valuationHistoryBaseData.WRITEDNVAL = NullDefault.DecimalDefault;
				}
				else
				{
					_valuationHistoryBaseData.SetNotNull("WRITEDNVAL");
					_valuationHistoryBaseData.WRITEDNVAL = Math.Round(value, 4);
				}
				if(isChanged)
				{
					InternalOnPropertyChanged("WRITEDNVAL", _valuationHistoryBaseData.WRITEDNVAL);
				}
			}
		}
	}

	/// <summary>
	/// Interface for ValuationHistory
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Sample Generator Suite Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IValuationHistoryBase : IComponent, IReadOnlyComponent, ITransactableComponent
	{
		
		
		IAcquisitionType AcquisitionType 
		{
			get; set;
		}

		IAsset Asset 
		{
			get; set;
		}

		int AssetType 
		{
			get; set;
		}

		int AssetValuationHistoryKey 
		{
			get; set;
		}

		IAssetValuationBook BookID 
		{
			get; set;
		}

		IBudgetNumber BudgetKey 
		{
			get; set;
		}

		IBudgetNumber BudgetKey2 
		{
			get; set;
		}

		IBudgetNumber BudgetKey3 
		{
			get; set;
		}

		IAssetBudgetNumber BudgetNumber 
		{
			get; set;
		}

		ICategory Category 
		{
			get; set;
		}

		IClass Class 
		{
			get; set;
		}

		IBudgetNumber DisposalBudgetKey 
		{
			get; set;
		}

		IAssetBudgetNumber DisposalBudgetNumber 
		{
			get; set;
		}

		decimal RevaluedAmount
		{
			get;
			set;
		}

		int RoadwayAttribute
		{
			get;
			set;
		}

		string RoadwayAttributeType
		{
			get;
			set;
		}

		decimal TaxValue
		{
			get;
			set;
		}

		DateTime ToBeSoldDate
		{
			get;
			set;
		}

		string ToBeSoldDescription
		{
			get;
			set;
		}

		DateTime ValuationDate
		{
			get;
			set;
		}

		int ValuationKey
		{
			get;
			set;
		}

		decimal WrittenDownValue
		{
			get;
			set;
		}
	}
}
