#pragma warning disable 0108 // new keyword not required in C#. We suggest the unified model does not use the new keyword but the base class member is hidden
#pragma warning disable 0108 // new keyword not required in C#. We suggest the unified model does not use the new keyword but the base class member is hidden
using System;
using System.Runtime.Serialization;
using System.Data.Common;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
namespace Welririx.AssetManagement.AssetValuation {
	// Business Components
	// AssetValuationRun. Wrapper class for ASSVALRUN

	// Base Class Code
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class AssetValuationRunBase : Welririx.Core.Business.Component, IAssetValuationRunBase {

		// Protected Static members containing information about the table, columns, primary key and child collections.
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;


		// Underlying Data Store
		private AssetValuationRunBaseData _assetValuationRunBaseData = new AssetValuationRunBaseData();

		// Clientside Visibility, which is the default visibility
		/// <exclude/>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore {
			get { return _assetValuationRunBaseData; }
		}

		/// <exclude/>
		public override string SystemLicense { get { return "Asset Valuation"; } }

		// Constructor(s)
		public AssetValuationRunBase() {
			this.m_sTableName = "ASSVALRUN";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName,"ASSVALRUNKEY"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("ASSVALGRPKEY", "GROUPKEY", "ASSVALGRP"));
			this.SetDefaultValues();
		}

		public AssetValuationRunBase(SerializationInfo info, StreamingContext context):base(info, context){
			this.m_sTableName = "ASSVALRUN";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName,"ASSVALRUNKEY"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("ASSVALGRPKEY", "GROUPKEY", "ASSVALGRP"));
			this.SetDefaultValues();
		}


		// Business Component properties
		public virtual int AssetValuationRunNumberKey { 
			get {
				return this._assetValuationRunBaseData.ASSVALRUNKEY; 
			} 
			set {
				// Determine whether the parent and child components are out-of-synch, or not.
				bool oldOutOfSynch = false;
				bool dataValChanged = false;

				if(this._assetValuationRunBaseData.ASSVALRUNKEY != value)
				{
					this._assetValuationRunBaseData.SetDirty("ASSVALRUNKEY");
					this.IsValid = false;
					this.IsLoaded = false;
					oldOutOfSynch = true;
					dataValChanged = true;
				}

				if(IsEmptyValue(value))
				{
					this._assetValuationRunBaseData.SetNull("ASSVALRUNKEY");
					this._assetValuationRunBaseData.ASSVALRUNKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					

					this._assetValuationRunBaseData.SetNotNull("ASSVALRUNKEY");
					this._assetValuationRunBaseData.ASSVALRUNKEY = value;
				}

				if(oldOutOfSynch)	// for speed performance optimization
				{
					this.NotifyParent();
				}

				if(dataValChanged)
				{
					this.InternalOnPropertyChanged("ASSVALRUNKEY" , _assetValuationRunBaseData.ASSVALRUNKEY);
				}
			}
		}


		public virtual IAssetValuationGroup AssValGrpKey { 
			get {
				if(CanAutoLoad("ASSVALGRPKEY"))
				{
					LoadByKey();
				}


				Result oRes = null; 
				IComponent oComponent = null; 

				if(this._assetValuationRunBaseData.ASSVALGRPKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					this._assetValuationRunBaseData.ASSVALGRPKEY = 1;
					this._assetValuationRunBaseData.SetNotNull("ASSVALGRPKEY");
				}


				oRes = GetChild("Welririx.AssetManagement.AssetValuation.AssetValuationGroup", "AssValGrpKey", out oComponent);


				if(oRes[0].Code == 30L) // retrieved child component from database
				{
					((AssetValuationGroup)oComponent).AssetValuationGroupKey = this._assetValuationRunBaseData.ASSVALGRPKEY;
				}
				else if(oComponent != null)
				{
					this._assetValuationRunBaseData.ASSVALGRPKEY = ((AssetValuationGroup)oComponent).AssetValuationGroupKey; //synchronize parent with child
					InternalOnPropertyChanged("ASSVALGRPKEY" , _assetValuationRunBaseData.ASSVALGRPKEY);
				}

				return (IAssetValuationGroup)oComponent;
			}
			set {
				if(CanAutoLoad("ASSVALGRPKEY"))
				{
					LoadByKey();
				}

				bool dataValChanged = false;

				//Checks to see if the incoming value is null.  If not, and one or more of the instance variables
				//representing the objects primary key is not the same as the matching property on the objects
				// primary key, we consider the primary key to have been changed and we need to update the
				//instance value.
				if( (value == null && this._assetValuationRunBaseData.ASSVALGRPKEY != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && this._assetValuationRunBaseData.ASSVALGRPKEY != value.AssetValuationGroupKey) )
				{
					this._assetValuationRunBaseData.SetDirty("ASSVALGRPKEY");
					dataValChanged = true;
				}


				//Checks to see if the incoming value is null or if the AssetValuationGroup object's primary key has not been assigned.
				//If either of these conditions are true, the existing child will be removed
				//from the cache and the instance variables representing the child's primary key are reset to some
				//default value.
				if(value == null || value.AssetValuationGroupKey == 0)
				{
					this.RemoveChild("Welririx.AssetManagement.AssetValuation.AssetValuationGroup", "AssValGrpKey");								
					this._assetValuationRunBaseData.ASSVALGRPKEY = 1;
				}
				else
				{
					this.SetChild("Welririx.AssetManagement.AssetValuation.AssetValuationGroup", "AssValGrpKey", (IComponent) value);
					this._assetValuationRunBaseData.ASSVALGRPKEY = value.AssetValuationGroupKey;
				}
				this._assetValuationRunBaseData.SetNotNull("ASSVALGRPKEY");
				if(dataValChanged)
				{
					this.InternalOnPropertyChanged("ASSVALGRPKEY" , _assetValuationRunBaseData.ASSVALGRPKEY);
				}
			}
		}


		public virtual IValuationDepreciationCollection Depreciations { 
			get {
				IComponent oComponent; 
				Result oRes = GetChild("Welririx.AssetManagement.AssetValuation.ValuationDepreciationCollection", "Depreciations", out oComponent ); 


				if(oRes[0].Code == 30L) // retrieved child component from database
				{
					((IValuationDepreciationCollectionBase)oComponent).AssetValuationRun = this._assetValuationRunBaseData.ASSVALRUNKEY;
				}
				return (IValuationDepreciationCollection)oComponent;
			}
		}


		public virtual System.DateTime InitialBatchDTTM { 
			get {
				if(CanAutoLoad("INITIALBATCHDTTM"))
				{
					LoadByKey();
				}

				return(this._assetValuationRunBaseData.INITIALBATCHDTTM); 
			} 
			set {
				if(CanAutoLoad("INITIALBATCHDTTM"))
				{
					LoadByKey();
				}

				bool dataValChanged = false;

				if(this._assetValuationRunBaseData.INITIALBATCHDTTM != value)
				{
					this._assetValuationRunBaseData.SetDirty("INITIALBATCHDTTM");
					dataValChanged = true;
				}

				if(IsEmptyValue(value))
				{
					this._assetValuationRunBaseData.SetNull("INITIALBATCHDTTM");
					this._assetValuationRunBaseData.INITIALBATCHDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
					

					this._assetValuationRunBaseData.SetNotNull("INITIALBATCHDTTM");
					this._assetValuationRunBaseData.INITIALBATCHDTTM = value;
				}

				if(dataValChanged)
				{
					this.InternalOnPropertyChanged("INITIALBATCHDTTM" , _assetValuationRunBaseData.INITIALBATCHDTTM);
				}
			}
		}


		public virtual System.DateTime InitialRunCompleteDTTM { 
			get {
				if(CanAutoLoad("INITIALRUNCOMPLETEDTTM"))
				{
					LoadByKey();
				}

				return(this._assetValuationRunBaseData.INITIALRUNCOMPLETEDTTM); 
			} 
			set {
				if(CanAutoLoad("INITIALRUNCOMPLETEDTTM"))
				{
					LoadByKey();
				}

				bool dataValChanged = false;

				if(this._assetValuationRunBaseData.INITIALRUNCOMPLETEDTTM != value)
				{
					this._assetValuationRunBaseData.SetDirty("INITIALRUNCOMPLETEDTTM");
					dataValChanged = true;
				}

				if(IsEmptyValue(value))
				{
					this._assetValuationRunBaseData.SetNull("INITIALRUNCOMPLETEDTTM");
					this._assetValuationRunBaseData.INITIALRUNCOMPLETEDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
					

					this._assetValuationRunBaseData.SetNotNull("INITIALRUNCOMPLETEDTTM");
					this._assetValuationRunBaseData.INITIALRUNCOMPLETEDTTM = value;
				}

				if(dataValChanged)
				{
					this.InternalOnPropertyChanged("INITIALRUNCOMPLETEDTTM" , _assetValuationRunBaseData.INITIALRUNCOMPLETEDTTM);
				}
			}
		}


		public virtual System.DateTime InitialRunddttm { 
			get {
				if(CanAutoLoad("INITIALRUNDDTTM"))
				{
					LoadByKey();
				}

				return(this._assetValuationRunBaseData.INITIALRUNDDTTM); 
			} 
			set {
				if(CanAutoLoad("INITIALRUNDDTTM"))
				{
					LoadByKey();
				}

				bool dataValChanged = false;

				if(this._assetValuationRunBaseData.INITIALRUNDDTTM != value)
				{
					this._assetValuationRunBaseData.SetDirty("INITIALRUNDDTTM");
					dataValChanged = true;
				}

				if(IsEmptyValue(value))
				{
					this._assetValuationRunBaseData.SetNull("INITIALRUNDDTTM");
					this._assetValuationRunBaseData.INITIALRUNDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
					

					this._assetValuationRunBaseData.SetNotNull("INITIALRUNDDTTM");
					this._assetValuationRunBaseData.INITIALRUNDDTTM = value;
				}

				if(dataValChanged)
				{
					this.InternalOnPropertyChanged("INITIALRUNDDTTM" , _assetValuationRunBaseData.INITIALRUNDDTTM);
				}
			}
		}


		public virtual System.DateTime JournalCommitDTTM { 
			get {
				if(CanAutoLoad("JOURNALCOMMITDTTM"))
				{
					LoadByKey();
				}

				return(this._assetValuationRunBaseData.JOURNALCOMMITDTTM); 
			} 
			set {
				if(CanAutoLoad("JOURNALCOMMITDTTM"))
				{
					LoadByKey();
				}

				bool dataValChanged = false;

				if(this._assetValuationRunBaseData.JOURNALCOMMITDTTM != value)
				{
					this._assetValuationRunBaseData.SetDirty("JOURNALCOMMITDTTM");
					dataValChanged = true;
				}

				if(IsEmptyValue(value))
				{
					this._assetValuationRunBaseData.SetNull("JOURNALCOMMITDTTM");
					this._assetValuationRunBaseData.JOURNALCOMMITDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
					

					this._assetValuationRunBaseData.SetNotNull("JOURNALCOMMITDTTM");
					this._assetValuationRunBaseData.JOURNALCOMMITDTTM = value;
				}

				if(dataValChanged)
				{
					this.InternalOnPropertyChanged("JOURNALCOMMITDTTM" , _assetValuationRunBaseData.JOURNALCOMMITDTTM);
				}
			}
		}


		public virtual System.DateTime JournalDTTM { 
			get {
				if(CanAutoLoad("JOURNALDTTM"))
				{
					LoadByKey();
				}

				return(this._assetValuationRunBaseData.JOURNALDTTM); 
			} 
			set {
				if(CanAutoLoad("JOURNALDTTM"))
				{
					LoadByKey();
				}

				bool dataValChanged = false;

				if(this._assetValuationRunBaseData.JOURNALDTTM != value)
				{
					this._assetValuationRunBaseData.SetDirty("JOURNALDTTM");
					dataValChanged = true;
				}

				if(IsEmptyValue(value))
				{
					this._assetValuationRunBaseData.SetNull("JOURNALDTTM");
					this._assetValuationRunBaseData.JOURNALDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
					

					this._assetValuationRunBaseData.SetNotNull("JOURNALDTTM");
					this._assetValuationRunBaseData.JOURNALDTTM = value;
				}

				if(dataValChanged)
				{
					this.InternalOnPropertyChanged("JOURNALDTTM" , _assetValuationRunBaseData.JOURNALDTTM);
				}
			}
		}


		public virtual System.DateTime JournalReversalDTTM { 
			get {
				if(CanAutoLoad("JOURNALREVERSALDTTM"))
				{
					LoadByKey();
				}

				return(this._assetValuationRunBaseData.JOURNALREVERSALDTTM); 
			} 
			set {
				if(CanAutoLoad("JOURNALREVERSALDTTM"))
				{
					LoadByKey();
				}

				bool dataValChanged = false;

				if(this._assetValuationRunBaseData.JOURNALREVERSALDTTM != value)
				{
					this._assetValuationRunBaseData.SetDirty("JOURNALREVERSALDTTM");
					dataValChanged = true;
				}

				if(IsEmptyValue(value))
				{
					this._assetValuationRunBaseData.SetNull("JOURNALREVERSALDTTM");
					this._assetValuationRunBaseData.JOURNALREVERSALDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
					

					this._assetValuationRunBaseData.SetNotNull("JOURNALREVERSALDTTM");
					this._assetValuationRunBaseData.JOURNALREVERSALDTTM = value;
				}

				if(dataValChanged)
				{
					this.InternalOnPropertyChanged("JOURNALREVERSALDTTM" , _assetValuationRunBaseData.JOURNALREVERSALDTTM);
				}
			}
		}


		public virtual int NumDepre { 
			get {
				if(CanAutoLoad("NUMDEPRE"))
				{
					LoadByKey();
				}

				return(this._assetValuationRunBaseData.NUMDEPRE); 
			} 
			set {
				if(CanAutoLoad("NUMDEPRE"))
				{
					LoadByKey();
				}

				bool dataValChanged = false;

				if(this._assetValuationRunBaseData.NUMDEPRE != value)
				{
					this._assetValuationRunBaseData.SetDirty("NUMDEPRE");
					dataValChanged = true;
				}

				if(IsEmptyValue(value))
				{
					this._assetValuationRunBaseData.SetNull("NUMDEPRE");
					this._assetValuationRunBaseData.NUMDEPRE = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					

					this._assetValuationRunBaseData.SetNotNull("NUMDEPRE");
					this._assetValuationRunBaseData.NUMDEPRE = value;
				}

				if(dataValChanged)
				{
					this.InternalOnPropertyChanged("NUMDEPRE" , _assetValuationRunBaseData.NUMDEPRE);
				}
			}
		}


		public virtual int NumReval { 
			get {
				if(CanAutoLoad("NUMREVAL"))
				{
					LoadByKey();
				}

				return(this._assetValuationRunBaseData.NUMREVAL); 
			} 
			set {
				if(CanAutoLoad("NUMREVAL"))
				{
					LoadByKey();
				}

				bool dataValChanged = false;

				if(this._assetValuationRunBaseData.NUMREVAL != value)
				{
					this._assetValuationRunBaseData.SetDirty("NUMREVAL");
					dataValChanged = true;
				}

				if(IsEmptyValue(value))
				{
					this._assetValuationRunBaseData.SetNull("NUMREVAL");
					this._assetValuationRunBaseData.NUMREVAL = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					

					this._assetValuationRunBaseData.SetNotNull("NUMREVAL");
					this._assetValuationRunBaseData.NUMREVAL = value;
				}

				if(dataValChanged)
				{
					this.InternalOnPropertyChanged("NUMREVAL" , _assetValuationRunBaseData.NUMREVAL);
				}
			}
		}


		public virtual int NumVal { 
			get {
				if(CanAutoLoad("NUMVAL"))
				{
					LoadByKey();
				}

				return(this._assetValuationRunBaseData.NUMVAL); 
			} 
			set {
				if(CanAutoLoad("NUMVAL"))
				{
					LoadByKey();
				}

				bool dataValChanged = false;

				if(this._assetValuationRunBaseData.NUMVAL != value)
				{
					this._assetValuationRunBaseData.SetDirty("NUMVAL");
					dataValChanged = true;
				}

				if(IsEmptyValue(value))
				{
					this._assetValuationRunBaseData.SetNull("NUMVAL");
					this._assetValuationRunBaseData.NUMVAL = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					

					this._assetValuationRunBaseData.SetNotNull("NUMVAL");
					this._assetValuationRunBaseData.NUMVAL = value;
				}

				if(dataValChanged)
				{
					this.InternalOnPropertyChanged("NUMVAL" , _assetValuationRunBaseData.NUMVAL);
				}
			}
		}


		public virtual System.DateTime RevalDepreDate { 
			get {
				if(CanAutoLoad("VALDTTM"))
				{
					LoadByKey();
				}

				return(this._assetValuationRunBaseData.VALDTTM); 
			} 
			set {
				if(CanAutoLoad("VALDTTM"))
				{
					LoadByKey();
				}

				bool dataValChanged = false;

				if(this._assetValuationRunBaseData.VALDTTM != value)
				{
					this._assetValuationRunBaseData.SetDirty("VALDTTM");
					dataValChanged = true;
				}

				if(IsEmptyValue(value))
				{
					this._assetValuationRunBaseData.SetNull("VALDTTM");
					this._assetValuationRunBaseData.VALDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
					

					this._assetValuationRunBaseData.SetNotNull("VALDTTM");
					this._assetValuationRunBaseData.VALDTTM = value;
				}

				if(dataValChanged)
				{
					this.InternalOnPropertyChanged("VALDTTM" , _assetValuationRunBaseData.VALDTTM);
				}
			}
		}


		public virtual IRevaluationCollection Revaluations { 
			get {
				IComponent oComponent; 
				Result oRes = GetChild("Welririx.AssetManagement.AssetValuation.RevaluationCollection", "Revaluations", out oComponent ); 


				if(oRes[0].Code == 30L) // retrieved child component from database
				{
					((IRevaluationCollectionBase)oComponent).AssetValuationRun = this._assetValuationRunBaseData.ASSVALRUNKEY;
				}
				return (IRevaluationCollection)oComponent;
			}
		}


		public virtual AssValRunType RunType { 
			get {
				if(CanAutoLoad("RUNTYPE"))
				{
					LoadByKey();
				}

				return((AssValRunType)this._assetValuationRunBaseData.RUNTYPE); 
			} 
			set {
				bool dataValChanged = false;
				if(CanAutoLoad("RUNTYPE"))
				{
					LoadByKey();
				}
				if(this._assetValuationRunBaseData.RUNTYPE != (short) value)
				{
					this._assetValuationRunBaseData.SetDirty("RUNTYPE");
					dataValChanged = true;
				}

				if((AssValRunType) value == 0)
				{
					this._assetValuationRunBaseData.SetNull("RUNTYPE");
					this._assetValuationRunBaseData.RUNTYPE = Welririx.Core.Business.NullDefault.ShortDefault;
				}
				else
				{
					this._assetValuationRunBaseData.SetNotNull("RUNTYPE");
					this._assetValuationRunBaseData.RUNTYPE = (short) value;
				}

				if(dataValChanged)
				{
					//Ensure a two-way binding on the data controls
					this.InternalOnPropertyChanged("RUNTYPE", _assetValuationRunBaseData.RUNTYPE);
				}
			}
		}


		public virtual System.DateTime ScheduledDate { 
			get {
				if(CanAutoLoad("SCHEDULEDDATE"))
				{
					LoadByKey();
				}

				return(this._assetValuationRunBaseData.SCHEDULEDDATE); 
			} 
			set {
				if(CanAutoLoad("SCHEDULEDDATE"))
				{
					LoadByKey();
				}

				bool dataValChanged = false;

				if(this._assetValuationRunBaseData.SCHEDULEDDATE != value)
				{
					this._assetValuationRunBaseData.SetDirty("SCHEDULEDDATE");
					dataValChanged = true;
				}

				if(IsEmptyValue(value))
				{
					this._assetValuationRunBaseData.SetNull("SCHEDULEDDATE");
					this._assetValuationRunBaseData.SCHEDULEDDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
					

					this._assetValuationRunBaseData.SetNotNull("SCHEDULEDDATE");
					this._assetValuationRunBaseData.SCHEDULEDDATE = value;
				}

				if(dataValChanged)
				{
					this.InternalOnPropertyChanged("SCHEDULEDDATE" , _assetValuationRunBaseData.SCHEDULEDDATE);
				}
			}
		}


		public virtual AssValStage Stage { 
			get {
				if(CanAutoLoad("STAGE"))
				{
					LoadByKey();
				}

				return((AssValStage)this._assetValuationRunBaseData.STAGE); 
			} 
			set {
				bool dataValChanged = false;
				if(CanAutoLoad("STAGE"))
				{
					LoadByKey();
				}
				if(this._assetValuationRunBaseData.STAGE != (short) value)
				{
					this._assetValuationRunBaseData.SetDirty("STAGE");
					dataValChanged = true;
				}

				if((AssValStage) value == 0)
				{
					this._assetValuationRunBaseData.SetNull("STAGE");
					this._assetValuationRunBaseData.STAGE = Welririx.Core.Business.NullDefault.ShortDefault;
				}
				else
				{
					this._assetValuationRunBaseData.SetNotNull("STAGE");
					this._assetValuationRunBaseData.STAGE = (short) value;
				}

				if(dataValChanged)
				{
					//Ensure a two-way binding on the data controls
					this.InternalOnPropertyChanged("STAGE", _assetValuationRunBaseData.STAGE);
				}
			}
		}


		public virtual AssetValuationRunStatus StatusComplete { 
			get {
				if(CanAutoLoad("STATUSCOMP"))
				{
					LoadByKey();
				}

				string tempValue = this._assetValuationRunBaseData.STATUSCOMP;
				if(tempValue.Length == 0)
				{
					return (AssetValuationRunStatus) 32;
				}
				else
				{
					return((AssetValuationRunStatus) tempValue[0]); 
				}
			} 
			set {
				bool dataValChanged = false;
				if(CanAutoLoad("STATUSCOMP"))
				{
					LoadByKey();
				}
				if(this._assetValuationRunBaseData.STATUSCOMP != ((char)value).ToString())
				{
					this._assetValuationRunBaseData.SetDirty("STATUSCOMP");
					dataValChanged = true;
				}

				if(value == (AssetValuationRunStatus) 32)
				{
					this._assetValuationRunBaseData.SetNull("STATUSCOMP");
					this._assetValuationRunBaseData.STATUSCOMP = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					

					this._assetValuationRunBaseData.SetNotNull("STATUSCOMP");
					this._assetValuationRunBaseData.STATUSCOMP = ((char)value).ToString();
				}

				if(dataValChanged)
				{
					this.InternalOnPropertyChanged("STATUSCOMP" , _assetValuationRunBaseData.STATUSCOMP);
				}
			}
		}



		// Methods
		/// <exclude/> 
		protected override Result CheckAllRequired( ) {
			Result oRes = Result.Success;
			Result childRes = Result.Success;

			oRes = base.CheckAllRequired();

			return oRes;
		}
		/// <exclude/> 
		protected override Result CheckChildrenInDatabase() {

			Result oRes = Result.Success;
			Result childRes = Result.Success;

			oRes = base.CheckChildrenInDatabase();

			if(AssValGrpKey != null)
			{
				childRes = AssValGrpKey.CheckInDatabase();
				if(childRes.IsSuccess == false)
				{
					oRes = oRes.Add(new Result(6864000L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidRecord", new object[] {"AssValGrpKey"})));
					oRes = oRes.Add(childRes);
				}
				else if(IsDirty("ASSVALGRPKEY") && AssValGrpKey.IsEffective == false && AssValGrpKey.IsLoaded == true)
				{
					oRes = oRes.Add(new Result(2029L, ResultSeverity.Warning , LoadLocalString("Component_ErrorNotEffective", new object[] {"AssValGrpKey"})));
				}
				else
				{
					AssValGrpKey = AssValGrpKey; 
				}		
			}

			
			return oRes;
		}


		/// <exclude/>
		public override object GetDataValue(string name)
		{
			object objVal = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}

					objVal = this._assetValuationRunBaseData.ADDBY;
					break;

				case "ADDDTTM":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}

					objVal = this._assetValuationRunBaseData.ADDDTTM;
					break;

				case "ASSVALGRPKEY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}

					objVal = this._assetValuationRunBaseData.ASSVALGRPKEY;
					break;

				case "ASSVALRUNKEY":
					objVal = this._assetValuationRunBaseData.ASSVALRUNKEY;
					break;

				case "INITIALBATCHDTTM":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}

					objVal = this._assetValuationRunBaseData.INITIALBATCHDTTM;
					break;

				case "INITIALRUNCOMPLETEDTTM":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}

					objVal = this._assetValuationRunBaseData.INITIALRUNCOMPLETEDTTM;
					break;

				case "INITIALRUNDDTTM":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}

					objVal = this._assetValuationRunBaseData.INITIALRUNDDTTM;
					break;

				case "JOURNALCOMMITDTTM":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}

					objVal = this._assetValuationRunBaseData.JOURNALCOMMITDTTM;
					break;

				case "JOURNALDTTM":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}

					objVal = this._assetValuationRunBaseData.JOURNALDTTM;
					break;

				case "JOURNALREVERSALDTTM":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}

					objVal = this._assetValuationRunBaseData.JOURNALREVERSALDTTM;
					break;

				case "MODBY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}

					objVal = this._assetValuationRunBaseData.MODBY;
					break;

				case "MODDTTM":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}

					objVal = this._assetValuationRunBaseData.MODDTTM;
					break;

				case "NUMDEPRE":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}

					objVal = this._assetValuationRunBaseData.NUMDEPRE;
					break;

				case "NUMREVAL":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}

					objVal = this._assetValuationRunBaseData.NUMREVAL;
					break;

				case "NUMVAL":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}

					objVal = this._assetValuationRunBaseData.NUMVAL;
					break;

				case "RUNTYPE":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}

					objVal = this._assetValuationRunBaseData.RUNTYPE;
					break;

				case "SCHEDULEDDATE":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}

					objVal = this._assetValuationRunBaseData.SCHEDULEDDATE;
					break;

				case "STAGE":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}

					objVal = this._assetValuationRunBaseData.STAGE;
					break;

				case "STATUSCOMP":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}

					objVal = this._assetValuationRunBaseData.STATUSCOMP;
					break;

				case "VALDTTM":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}

					objVal = this._assetValuationRunBaseData.VALDTTM;
					break;

				default:
					objVal = base.GetDataValue(name);
					break;
			}

			return(objVal);
		}


		
		// Schema
		///<exclude/>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oRes = Result.Success; 

			if(!oFKRelationships.ContainsKey("FK_ASSVALRUN_ASSVALGRPKEY1"))
			{

				Welririx.Core.Data.CRelation oRel = new Welririx.Core.Data.CRelation();
				oRel.Name = "FK_ASSVALRUN_ASSVALGRPKEY";
				oRel.FromProdFamAndTable = "AssetManagement.AssetValuation.ASSVALRUN";
				oRel.FromKey = "ASSVALGRPKEY";
				oRel.ToProdFamAndTable = "AssetManagement.AssetValuation.ASSVALGRP";
				oRel.ToKey = "GROUPKEY";
				oRel.CommonID = "AssetValuationRun";
				oFKRelationships.Add("FK_ASSVALRUN_ASSVALGRPKEY1", oRel);

			}

			return oRes;
		}


		///<exclude/>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oRes = Result.Success; 
			if(m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if(m_SchemaTable == null)
					{
						oTable= new SchemaTable();
						oTable.Name = "ASSVALRUN";
						oTable.Owner = "AssetManagement_AssetValuation";
						oTable.CommonID = "AssetValuationRun";
						oTable.ProductFamily = "AssetManagement.AssetValuation";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.AssetManagement.AssetValuation.AssetValuationRun";
						oTable.TableType = TableType.Standard;
						SchemaColumn oCol;

						// -- Definition for SchemaColumn Id: ADDBY 
						oCol = new SchemaColumn();
						oCol.Name = "ADDBY";
						oCol.CommonID = "AddedBy";
						oCol.DataType = "V";
						oCol.ParentObject = oTable;
						oCol.Length =  30;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oCol );

						// -- Definition for SchemaColumn Id: ADDDTTM 
						oCol = new SchemaColumn();
						oCol.Name = "ADDDTTM";
						oCol.CommonID = "AddedDateTime";
						oCol.DataType = "T";
						oCol.ParentObject = oTable;
						oCol.Length =  0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "GETDATE()";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oCol );

						// -- Definition for SchemaColumn Id: ASSVALRUNKEY 
						oCol = new SchemaColumn();
						oCol.Name = "ASSVALRUNKEY";
						oCol.CommonID = "AssetValuationRunNumberKey";
						oCol.DataType = "I";
						oCol.ParentObject = oTable;
						oCol.Length =  0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oCol.Key = "PRIMARY";
						oCol.RefTable = "ZEQ_ASSVALRUN";
						oTable.PrimaryKeyColl.Add("ASSVALRUNKEY");
						oTable.Columns.Add("ASSVALRUNKEY", oCol );

						// -- Definition for SchemaColumn Id: ASSVALGRPKEY 
						oCol = new SchemaColumn();
						oCol.Name = "ASSVALGRPKEY";
						oCol.CommonID = "AssValGrpKey";
						oCol.DataType = "I";
						oCol.ParentObject = oTable;
						oCol.Length =  0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "1";
						oCol.HasCheckConstraint = false;
						oCol.FKey = "AssetManagement.AssetValuation.ASSVALGRP";
						oCol.FKeyAsCommonID = "AssetManagement.AssetValuation.AssetValuationGroup";
						oCol.FKeyColName = "GROUPKEY";
						oTable.Columns.Add("ASSVALGRPKEY", oCol );

						// -- Definition for SchemaColumn Id: INITIALBATCHDTTM 
						oCol = new SchemaColumn();
						oCol.Name = "INITIALBATCHDTTM";
						oCol.CommonID = "InitialBatchDTTM";
						oCol.DataType = "T";
						oCol.ParentObject = oTable;
						oCol.Length =  0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("INITIALBATCHDTTM", oCol );

						// -- Definition for SchemaColumn Id: INITIALRUNCOMPLETEDTTM 
						oCol = new SchemaColumn();
						oCol.Name = "INITIALRUNCOMPLETEDTTM";
						oCol.CommonID = "InitialRunCompleteDTTM";
						oCol.DataType = "T";
						oCol.ParentObject = oTable;
						oCol.Length =  0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("INITIALRUNCOMPLETEDTTM", oCol );

						// -- Definition for SchemaColumn Id: INITIALRUNDDTTM 
						oCol = new SchemaColumn();
						oCol.Name = "INITIALRUNDDTTM";
						oCol.CommonID = "InitialRunddttm";
						oCol.DataType = "T";
						oCol.ParentObject = oTable;
						oCol.Length =  0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("INITIALRUNDDTTM", oCol );

						// -- Definition for SchemaColumn Id: JOURNALCOMMITDTTM 
						oCol = new SchemaColumn();
						oCol.Name = "JOURNALCOMMITDTTM";
						oCol.CommonID = "JournalCommitDTTM";
						oCol.DataType = "T";
						oCol.ParentObject = oTable;
						oCol.Length =  0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("JOURNALCOMMITDTTM", oCol );

						// -- Definition for SchemaColumn Id: JOURNALDTTM 
						oCol = new SchemaColumn();
						oCol.Name = "JOURNALDTTM";
						oCol.CommonID = "JournalDTTM";
						oCol.DataType = "T";
						oCol.ParentObject = oTable;
						oCol.Length =  0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("JOURNALDTTM", oCol );

						// -- Definition for SchemaColumn Id: JOURNALREVERSALDTTM 
						oCol = new SchemaColumn();
						oCol.Name = "JOURNALREVERSALDTTM";
						oCol.CommonID = "JournalReversalDTTM";
						oCol.DataType = "T";
						oCol.ParentObject = oTable;
						oCol.Length =  0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("JOURNALREVERSALDTTM", oCol );

						// -- Definition for SchemaColumn Id: MODBY 
						oCol = new SchemaColumn();
						oCol.Name = "MODBY";
						oCol.CommonID = "LastModifiedBy";
						oCol.DataType = "V";
						oCol.ParentObject = oTable;
						oCol.Length =  30;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oCol );

						// -- Definition for SchemaColumn Id: MODDTTM 
						oCol = new SchemaColumn();
						oCol.Name = "MODDTTM";
						oCol.CommonID = "LastModifiedDateTime";
						oCol.DataType = "T";
						oCol.ParentObject = oTable;
						oCol.Length =  0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oCol );

						// -- Definition for SchemaColumn Id: NUMDEPRE 
						oCol = new SchemaColumn();
						oCol.Name = "NUMDEPRE";
						oCol.CommonID = "NumDepre";
						oCol.DataType = "I";
						oCol.ParentObject = oTable;
						oCol.Length =  0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("NUMDEPRE", oCol );

						// -- Definition for SchemaColumn Id: NUMREVAL 
						oCol = new SchemaColumn();
						oCol.Name = "NUMREVAL";
						oCol.CommonID = "NumReval";
						oCol.DataType = "I";
						oCol.ParentObject = oTable;
						oCol.Length =  0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("NUMREVAL", oCol );

						// -- Definition for SchemaColumn Id: NUMVAL 
						oCol = new SchemaColumn();
						oCol.Name = "NUMVAL";
						oCol.CommonID = "NumVal";
						oCol.DataType = "I";
						oCol.ParentObject = oTable;
						oCol.Length =  0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("NUMVAL", oCol );

						// -- Definition for SchemaColumn Id: VALDTTM 
						oCol = new SchemaColumn();
						oCol.Name = "VALDTTM";
						oCol.CommonID = "RevalDepreDate";
						oCol.DataType = "T";
						oCol.ParentObject = oTable;
						oCol.Length =  0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("VALDTTM", oCol );

						// -- Definition for SchemaColumn Id: RUNTYPE 
						oCol = new SchemaColumn();
						oCol.Name = "RUNTYPE";
						oCol.CommonID = "RunType";
						oCol.DataType = "S";
						oCol.ParentObject = oTable;
						oCol.Length =  0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = true;
						oTable.Columns.Add("RUNTYPE", oCol );

						// -- Definition for SchemaColumn Id: SCHEDULEDDATE 
						oCol = new SchemaColumn();
						oCol.Name = "SCHEDULEDDATE";
						oCol.CommonID = "ScheduledDate";
						oCol.DataType = "T";
						oCol.ParentObject = oTable;
						oCol.Length =  0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("SCHEDULEDDATE", oCol );

						// -- Definition for SchemaColumn Id: STAGE 
						oCol = new SchemaColumn();
						oCol.Name = "STAGE";
						oCol.CommonID = "Stage";
						oCol.DataType = "S";
						oCol.ParentObject = oTable;
						oCol.Length =  0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "1";
						oCol.HasCheckConstraint = true;
						oTable.Columns.Add("STAGE", oCol );

						// -- Definition for SchemaColumn Id: STATUSCOMP 
						oCol = new SchemaColumn();
						oCol.Name = "STATUSCOMP";
						oCol.CommonID = "StatusComplete";
						oCol.DataType = "V";
						oCol.ParentObject = oTable;
						oCol.Length =  1;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = true;
						oTable.Columns.Add("STATUSCOMP", oCol );

						m_SchemaTable= oTable;
					}
				}
			}


			oTable= m_SchemaTable;

			return oRes;
		}



		/// <exclude/>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if(sFKCommonID.CompareTo("Revaluations") == 0)
			{
				return "AssetManagement.AssetValuation.Revaluation";
			}

			if(sFKCommonID.CompareTo("Depreciations") == 0)
			{
				return "AssetManagement.AssetValuation.ValuationDepreciation";
			}

			else
				return null;
		}


		/// <exclude/>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oRes = Result.Success; 
			oTable = null;

			oRes = GetSchemaTable(out oTable);
			if (oRes.IsSuccess)
			{
				oRes = AppendParentClassColumnsToSchema(ref oTable);
			}

			return oRes;
		}



		/// <exclude/>
		public override Result SetDataValue(string name, object value)
		{
			Result oRes = Result.Success;
			string tempStr = name.ToUpper();

			switch (tempStr)
			{
				case "ADDBY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}

					if(value is String)
					{
						if((String) value != this._assetValuationRunBaseData.ADDBY)
						{
							this._assetValuationRunBaseData.SetDirty("ADDBY");
							this._assetValuationRunBaseData.ADDBY = (String) value;
							this.InternalOnPropertyChanged("ADDBY", _assetValuationRunBaseData.ADDBY);
						}
						if(IsEmptyValue(value))
						{
							this._assetValuationRunBaseData.SetNull("ADDBY");
						}
						else
						{
							this._assetValuationRunBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new Object[] {name, "System.String", Convert.ToString(value)}));
					}
					break;

				case "ADDDTTM":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}

					if(value is DateTime)
					{
						if((DateTime) value != this._assetValuationRunBaseData.ADDDTTM)
						{
							this._assetValuationRunBaseData.SetDirty("ADDDTTM");
							this._assetValuationRunBaseData.ADDDTTM = (DateTime) value;
							this.InternalOnPropertyChanged("ADDDTTM", _assetValuationRunBaseData.ADDDTTM);
						}
						if(IsEmptyValue(value))
						{
							this._assetValuationRunBaseData.SetNull("ADDDTTM");
						}
						else
						{
							this._assetValuationRunBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new Object[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;

				case "ASSVALGRPKEY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}

					if(value is int)
					{
						if((int) value != this._assetValuationRunBaseData.ASSVALGRPKEY)
						{
							this._assetValuationRunBaseData.SetDirty("ASSVALGRPKEY");
							this._assetValuationRunBaseData.ASSVALGRPKEY = (int) value;
							this.InternalOnPropertyChanged("ASSVALGRPKEY", _assetValuationRunBaseData.ASSVALGRPKEY);
						}
						if(IsEmptyValue(value))
						{
							this._assetValuationRunBaseData.SetNull("ASSVALGRPKEY");
						}
						else
						{
							this._assetValuationRunBaseData.SetNotNull("ASSVALGRPKEY");
						}
					}
					else
					{
						oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new Object[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;

				case "ASSVALRUNKEY":
					if(value is int)
					{
						if((int) value != this._assetValuationRunBaseData.ASSVALRUNKEY)
						{
							this._assetValuationRunBaseData.SetDirty("ASSVALRUNKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							this._assetValuationRunBaseData.ASSVALRUNKEY = (int) value;
							NotifyParent();
							this.InternalOnPropertyChanged("ASSVALRUNKEY", _assetValuationRunBaseData.ASSVALRUNKEY);
						}
						if(IsEmptyValue(value))
						{
							this._assetValuationRunBaseData.SetNull("ASSVALRUNKEY");
						}
						else
						{
							this._assetValuationRunBaseData.SetNotNull("ASSVALRUNKEY");
						}
					}
					else
					{
						oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new Object[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;

				case "INITIALBATCHDTTM":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}

					if(value is DateTime)
					{
						if((DateTime) value != this._assetValuationRunBaseData.INITIALBATCHDTTM)
						{
							this._assetValuationRunBaseData.SetDirty("INITIALBATCHDTTM");
							this._assetValuationRunBaseData.INITIALBATCHDTTM = (DateTime) value;
							this.InternalOnPropertyChanged("INITIALBATCHDTTM", _assetValuationRunBaseData.INITIALBATCHDTTM);
						}
						if(IsEmptyValue(value))
						{
							this._assetValuationRunBaseData.SetNull("INITIALBATCHDTTM");
						}
						else
						{
							this._assetValuationRunBaseData.SetNotNull("INITIALBATCHDTTM");
						}
					}
					else
					{
						oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new Object[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;

				case "INITIALRUNCOMPLETEDTTM":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}

					if(value is DateTime)
					{
						if((DateTime) value != this._assetValuationRunBaseData.INITIALRUNCOMPLETEDTTM)
						{
							this._assetValuationRunBaseData.SetDirty("INITIALRUNCOMPLETEDTTM");
							this._assetValuationRunBaseData.INITIALRUNCOMPLETEDTTM = (DateTime) value;
							this.InternalOnPropertyChanged("INITIALRUNCOMPLETEDTTM", _assetValuationRunBaseData.INITIALRUNCOMPLETEDTTM);
						}
						if(IsEmptyValue(value))
						{
							this._assetValuationRunBaseData.SetNull("INITIALRUNCOMPLETEDTTM");
						}
						else
						{
							this._assetValuationRunBaseData.SetNotNull("INITIALRUNCOMPLETEDTTM");
						}
					}
					else
					{
						oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new Object[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;

				case "INITIALRUNDDTTM":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}

					if(value is DateTime)
					{
						if((DateTime) value != this._assetValuationRunBaseData.INITIALRUNDDTTM)
						{
							this._assetValuationRunBaseData.SetDirty("INITIALRUNDDTTM");
							this._assetValuationRunBaseData.INITIALRUNDDTTM = (DateTime) value;
							this.InternalOnPropertyChanged("INITIALRUNDDTTM", _assetValuationRunBaseData.INITIALRUNDDTTM);
						}
						if(IsEmptyValue(value))
						{
							this._assetValuationRunBaseData.SetNull("INITIALRUNDDTTM");
						}
						else
						{
							this._assetValuationRunBaseData.SetNotNull("INITIALRUNDDTTM");
						}
					}
					else
					{
						oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new Object[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;

				case "JOURNALCOMMITDTTM":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}

					if(value is DateTime)
					{
						if((DateTime) value != this._assetValuationRunBaseData.JOURNALCOMMITDTTM)
						{
							this._assetValuationRunBaseData.SetDirty("JOURNALCOMMITDTTM");
							this._assetValuationRunBaseData.JOURNALCOMMITDTTM = (DateTime) value;
							this.InternalOnPropertyChanged("JOURNALCOMMITDTTM", _assetValuationRunBaseData.JOURNALCOMMITDTTM);
						}
						if(IsEmptyValue(value))
						{
							this._assetValuationRunBaseData.SetNull("JOURNALCOMMITDTTM");
						}
						else
						{
							this._assetValuationRunBaseData.SetNotNull("JOURNALCOMMITDTTM");
						}
					}
					else
					{
						oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new Object[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;

				case "JOURNALDTTM":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}

					if(value is DateTime)
					{
						if((DateTime) value != this._assetValuationRunBaseData.JOURNALDTTM)
						{
							this._assetValuationRunBaseData.SetDirty("JOURNALDTTM");
							this._assetValuationRunBaseData.JOURNALDTTM = (DateTime) value;
							this.InternalOnPropertyChanged("JOURNALDTTM", _assetValuationRunBaseData.JOURNALDTTM);
						}
						if(IsEmptyValue(value))
						{
							this._assetValuationRunBaseData.SetNull("JOURNALDTTM");
						}
						else
						{
							this._assetValuationRunBaseData.SetNotNull("JOURNALDTTM");
						}
					}
					else
					{
						oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new Object[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;

				case "JOURNALREVERSALDTTM":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}

					if(value is DateTime)
					{
						if((DateTime) value != this._assetValuationRunBaseData.JOURNALREVERSALDTTM)
						{
							this._assetValuationRunBaseData.SetDirty("JOURNALREVERSALDTTM");
							this._assetValuationRunBaseData.JOURNALREVERSALDTTM = (DateTime) value;
							this.InternalOnPropertyChanged("JOURNALREVERSALDTTM", _assetValuationRunBaseData.JOURNALREVERSALDTTM);
						}
						if(IsEmptyValue(value))
						{
							this._assetValuationRunBaseData.SetNull("JOURNALREVERSALDTTM");
						}
						else
						{
							this._assetValuationRunBaseData.SetNotNull("JOURNALREVERSALDTTM");
						}
					}
					else
					{
						oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new Object[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;

				case "MODBY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}

					if(value is String)
					{
						if((String) value != this._assetValuationRunBaseData.MODBY)
						{
							this._assetValuationRunBaseData.SetDirty("MODBY");
							this._assetValuationRunBaseData.MODBY = (String) value;
							this.InternalOnPropertyChanged("MODBY", _assetValuationRunBaseData.MODBY);
						}
						if(IsEmptyValue(value))
						{
							this._assetValuationRunBaseData.SetNull("MODBY");
						}
						else
						{
							this._assetValuationRunBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new Object[] {name, "System.String", Convert.ToString(value)}));
					}
					break;

				case "MODDTTM":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}

					if(value is DateTime)
					{
						if((DateTime) value != this._assetValuationRunBaseData.MODDTTM)
						{
							this._assetValuationRunBaseData.SetDirty("MODDTTM");
							this._assetValuationRunBaseData.MODDTTM = (DateTime) value;
							this.InternalOnPropertyChanged("MODDTTM", _assetValuationRunBaseData.MODDTTM);
						}
						if(IsEmptyValue(value))
						{
							this._assetValuationRunBaseData.SetNull("MODDTTM");
						}
						else
						{
							this._assetValuationRunBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new Object[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;

				case "NUMDEPRE":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}

					if(value is int)
					{
						if((int) value != this._assetValuationRunBaseData.NUMDEPRE)
						{
							this._assetValuationRunBaseData.SetDirty("NUMDEPRE");
							this._assetValuationRunBaseData.NUMDEPRE = (int) value;
							this.InternalOnPropertyChanged("NUMDEPRE", _assetValuationRunBaseData.NUMDEPRE);
						}
						if(IsEmptyValue(value))
						{
							this._assetValuationRunBaseData.SetNull("NUMDEPRE");
						}
						else
						{
							this._assetValuationRunBaseData.SetNotNull("NUMDEPRE");
						}
					}
					else
					{
						oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new Object[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;

				case "NUMREVAL":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}

					if(value is int)
					{
						if((int) value != this._assetValuationRunBaseData.NUMREVAL)
						{
							this._assetValuationRunBaseData.SetDirty("NUMREVAL");
							this._assetValuationRunBaseData.NUMREVAL = (int) value;
							this.InternalOnPropertyChanged("NUMREVAL", _assetValuationRunBaseData.NUMREVAL);
						}
						if(IsEmptyValue(value))
						{
							this._assetValuationRunBaseData.SetNull("NUMREVAL");
						}
						else
						{
							this._assetValuationRunBaseData.SetNotNull("NUMREVAL");
						}
					}
					else
					{
						oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new Object[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;

				case "NUMVAL":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}

					if(value is int)
					{
						if((int) value != this._assetValuationRunBaseData.NUMVAL)
						{
							this._assetValuationRunBaseData.SetDirty("NUMVAL");
							this._assetValuationRunBaseData.NUMVAL = (int) value;
							this.InternalOnPropertyChanged("NUMVAL", _assetValuationRunBaseData.NUMVAL);
						}
						if(IsEmptyValue(value))
						{
							this._assetValuationRunBaseData.SetNull("NUMVAL");
						}
						else
						{
							this._assetValuationRunBaseData.SetNotNull("NUMVAL");
						}
					}
					else
					{
						oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new Object[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;

				case "RUNTYPE":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}

					if(value is AssValRunType)
					{
						SetProperty("RunType", value);
					}
					else if(value is Int16)
					{
						if((Int16) value != this._assetValuationRunBaseData.RUNTYPE)
						{
							this._assetValuationRunBaseData.SetDirty("RUNTYPE");
							this._assetValuationRunBaseData.RUNTYPE = (Int16) value;
							this.InternalOnPropertyChanged("RUNTYPE", _assetValuationRunBaseData.RUNTYPE);
						}
						if(IsEmptyValue(value))
						{
							this._assetValuationRunBaseData.SetNull("RUNTYPE");
						}
						else
						{
							this._assetValuationRunBaseData.SetNotNull("RUNTYPE");
						}
					}
					else
					{
						oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new Object[] {name, "System.Int16", Convert.ToString(value)}));
					}
					break;

				case "SCHEDULEDDATE":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}

					if(value is DateTime)
					{
						if((DateTime) value != this._assetValuationRunBaseData.SCHEDULEDDATE)
						{
							this._assetValuationRunBaseData.SetDirty("SCHEDULEDDATE");
							this._assetValuationRunBaseData.SCHEDULEDDATE = (DateTime) value;
							this.InternalOnPropertyChanged("SCHEDULEDDATE", _assetValuationRunBaseData.SCHEDULEDDATE);
						}
						if(IsEmptyValue(value))
						{
							this._assetValuationRunBaseData.SetNull("SCHEDULEDDATE");
						}
						else
						{
							this._assetValuationRunBaseData.SetNotNull("SCHEDULEDDATE");
						}
					}
					else
					{
						oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new Object[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;

				case "STAGE":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}

					if(value is AssValStage)
					{
						SetProperty("Stage", value);
					}
					else if(value is Int16)
					{
						if((Int16) value != this._assetValuationRunBaseData.STAGE)
						{
							this._assetValuationRunBaseData.SetDirty("STAGE");
							this._assetValuationRunBaseData.STAGE = (Int16) value;
							this.InternalOnPropertyChanged("STAGE", _assetValuationRunBaseData.STAGE);
						}
						if(IsEmptyValue(value))
						{
							this._assetValuationRunBaseData.SetNull("STAGE");
						}
						else
						{
							this._assetValuationRunBaseData.SetNotNull("STAGE");
						}
					}
					else
					{
						oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new Object[] {name, "System.Int16", Convert.ToString(value)}));
					}
					break;

				case "STATUSCOMP":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}

					if(value is AssetValuationRunStatus)
					{
						SetProperty("StatusComplete", value);
					}
					else if(value is String)
					{
						if((String) value != this._assetValuationRunBaseData.STATUSCOMP)
						{
							this._assetValuationRunBaseData.SetDirty("STATUSCOMP");
							this._assetValuationRunBaseData.STATUSCOMP = (String) value;
							this.InternalOnPropertyChanged("STATUSCOMP", _assetValuationRunBaseData.STATUSCOMP);
						}
						if(IsEmptyValue(value))
						{
							this._assetValuationRunBaseData.SetNull("STATUSCOMP");
						}
						else
						{
							this._assetValuationRunBaseData.SetNotNull("STATUSCOMP");
						}
					}
					else
					{
						oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new Object[] {name, "System.String", Convert.ToString(value)}));
					}
					break;

				case "VALDTTM":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}

					if(value is DateTime)
					{
						if((DateTime) value != this._assetValuationRunBaseData.VALDTTM)
						{
							this._assetValuationRunBaseData.SetDirty("VALDTTM");
							this._assetValuationRunBaseData.VALDTTM = (DateTime) value;
							this.InternalOnPropertyChanged("VALDTTM", _assetValuationRunBaseData.VALDTTM);
						}
						if(IsEmptyValue(value))
						{
							this._assetValuationRunBaseData.SetNull("VALDTTM");
						}
						else
						{
							this._assetValuationRunBaseData.SetNotNull("VALDTTM");
						}
					}
					else
					{
						oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new Object[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;

				default:
					oRes = base.SetDataValue(name, value);
					break;
			}

			return oRes;
		}



		/// <exclude/>
		public override void SetDefaultValues()
		{

			this._assetValuationRunBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			this._assetValuationRunBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._assetValuationRunBaseData.ASSVALGRPKEY = Welririx.Core.Business.NullDefault.IntDefault;
			this._assetValuationRunBaseData.ASSVALRUNKEY = Welririx.Core.Business.NullDefault.IntDefault;
			this._assetValuationRunBaseData.INITIALBATCHDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._assetValuationRunBaseData.INITIALRUNCOMPLETEDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._assetValuationRunBaseData.INITIALRUNDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._assetValuationRunBaseData.JOURNALCOMMITDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._assetValuationRunBaseData.JOURNALDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._assetValuationRunBaseData.JOURNALREVERSALDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._assetValuationRunBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			this._assetValuationRunBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._assetValuationRunBaseData.NUMDEPRE = Welririx.Core.Business.NullDefault.IntDefault;
			this._assetValuationRunBaseData.NUMREVAL = Welririx.Core.Business.NullDefault.IntDefault;
			this._assetValuationRunBaseData.NUMVAL = Welririx.Core.Business.NullDefault.IntDefault;
			this._assetValuationRunBaseData.RUNTYPE = Welririx.Core.Business.NullDefault.ShortDefault;
			this._assetValuationRunBaseData.SCHEDULEDDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._assetValuationRunBaseData.STAGE = 1;
			this._assetValuationRunBaseData.STATUSCOMP = Welririx.Core.Business.NullDefault.StringDefault;
			this._assetValuationRunBaseData.VALDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;

			base.SetDefaultValues(); 
		}

		private static object m_SchemaTableSync = new object();

		// Underlying Data Store Definition
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class AssetValuationRunBaseData : ComponentData<AssetValuationRunBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public int ASSVALGRPKEY;
			public int ASSVALRUNKEY;
			public DateTime INITIALBATCHDTTM;
			public DateTime INITIALRUNCOMPLETEDTTM;
			public DateTime INITIALRUNDDTTM;
			public DateTime JOURNALCOMMITDTTM;
			public DateTime JOURNALDTTM;
			public DateTime JOURNALREVERSALDTTM;
			public string MODBY;
			public DateTime MODDTTM;
			public int NUMDEPRE;
			public int NUMREVAL;
			public int NUMVAL;
			public short RUNTYPE;
			public DateTime SCHEDULEDDATE;
			public short STAGE;
			public string STATUSCOMP;
			public DateTime VALDTTM;
			public AssetValuationRunBaseData() : base(20) {}

			public override int GetColumnIndex(string name)
			{
				int iVal = -1;
				switch(name.ToUpper())
				{
					case "ADDBY":
						iVal = 0;
						break;

					case "ADDDTTM":
						iVal = 1;
						break;

					case "ASSVALGRPKEY":
						iVal = 2;
						break;

					case "ASSVALRUNKEY":
						iVal = 3;
						break;

					case "INITIALBATCHDTTM":
						iVal = 4;
						break;

					case "INITIALRUNCOMPLETEDTTM":
						iVal = 5;
						break;

					case "INITIALRUNDDTTM":
						iVal = 6;
						break;

					case "JOURNALCOMMITDTTM":
						iVal = 7;
						break;

					case "JOURNALDTTM":
						iVal = 8;
						break;

					case "JOURNALREVERSALDTTM":
						iVal = 9;
						break;

					case "MODBY":
						iVal = 10;
						break;

					case "MODDTTM":
						iVal = 11;
						break;

					case "NUMDEPRE":
						iVal = 12;
						break;

					case "NUMREVAL":
						iVal = 13;
						break;

					case "NUMVAL":
						iVal = 14;
						break;

					case "RUNTYPE":
						iVal = 15;
						break;

					case "SCHEDULEDDATE":
						iVal = 16;
						break;

					case "STAGE":
						iVal = 17;
						break;

					case "STATUSCOMP":
						iVal = 18;
						break;

					case "VALDTTM":
						iVal = 19;
						break;

				}
				return(iVal);

			}

			protected override void Copy(AssetValuationRunBaseData from, AssetValuationRunBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ASSVALGRPKEY = from.ASSVALGRPKEY;
				to.ASSVALRUNKEY = from.ASSVALRUNKEY;
				to.INITIALBATCHDTTM = from.INITIALBATCHDTTM;
				to.INITIALRUNCOMPLETEDTTM = from.INITIALRUNCOMPLETEDTTM;
				to.INITIALRUNDDTTM = from.INITIALRUNDDTTM;
				to.JOURNALCOMMITDTTM = from.JOURNALCOMMITDTTM;
				to.JOURNALDTTM = from.JOURNALDTTM;
				to.JOURNALREVERSALDTTM = from.JOURNALREVERSALDTTM;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.NUMDEPRE = from.NUMDEPRE;
				to.NUMREVAL = from.NUMREVAL;
				to.NUMVAL = from.NUMVAL;
				to.RUNTYPE = from.RUNTYPE;
				to.SCHEDULEDDATE = from.SCHEDULEDDATE;
				to.STAGE = from.STAGE;
				to.STATUSCOMP = from.STATUSCOMP;
				to.VALDTTM = from.VALDTTM;
			}
		}
	}
}
