using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml.Schema;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

namespace Welririx.AssetManagement.AssetValuation
{
	/// <remarks>
	/// Generated Code Version: 8.4.0.0
	/// </remarks>

	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class AssetValuationJournalBase : Component, IAssetValuationJournalBase
	{ 

		#region AssetValuationJournalBaseData

		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class AssetValuationJournalBaseData : ComponentData<AssetValuationJournalBase.AssetValuationJournalBaseData>
		{ 

		/// <remarks>
		/// Length GBag DATATYPE CHAR UseSearchOrder  ShowSearchOrder 0 0  
		/// </remarks>

		public string ACCOUNTINGPERIOD;

		/// <remarks>
		/// Length GBag DATATYPE CHAR UseSearchOrder  ShowSearchOrder 0 0  
		/// </remarks>

		public string ADDBY;

		/// <remarks>
		/// Length GBag DATATYPE TIMESTAMP UseSearchOrder  ShowSearchOrder 0 0  
		/// </remarks>

		public System.DateTime ADDDTTM;

		/// <remarks>
		/// Length GBag DATATYPE MONEY UseSearchOrder  ShowSearchOrder 0 0  
		/// </remarks>

		public decimal AMOUNT;

		/// <remarks>
		/// Length GBag DATATYPE INT UseSearchOrder  ShowSearchOrder 0 0  
		/// True The columns that uniquely identify the row
		/// </remarks>

		public int ASSVALJOURNALKEY;

		/// <remarks>
		/// Length GBag DATATYPE INT UseSearchOrder  ShowSearchOrder 0 0  
		/// Foreign Key references AssetManagement.AssetValuation.ASSVALUE.ASSVALKEY
		/// </remarks>

		public int ASSVALKEY;

		/// <remarks>
		/// Length GBag DATATYPE INT UseSearchOrder  ShowSearchOrder 0 0  
		/// Foreign Key references AssetManagement.AssetValuation.ASSVALRUN.ASSVALRUNKEY
		/// </remarks>

		public int ASSVALRUNKEY;

		/// <remarks>
		/// Length GBag DATATYPE CHAR UseSearchOrder  ShowSearchOrder 0 0  
		/// </remarks>

		public string BUDGETNUMBER;

		/// <remarks>
		/// Length GBag DATATYPE TINYINT UseSearchOrder  ShowSearchOrder 0 0  
		/// </remarks>

		public short DEBITCREDIT;

		/// <remarks>
		/// Length GBag DATATYPE TIMESTAMP UseSearchOrder  ShowSearchOrder 0 0  
		/// </remarks>

		public System.DateTime EXTRACTDATE;

		/// <remarks>
		/// Length GBag DATATYPE INT UseSearchOrder  ShowSearchOrder 0 0  
		/// </remarks>

		public int HISTKEY;

		/// <remarks>
		/// Length GBag DATATYPE CHAR UseSearchOrder  ShowSearchOrder 0 0  
		/// </remarks>

		public string MODBY;

		/// <remarks>
		/// Length GBag DATATYPE TIMESTAMP UseSearchOrder  ShowSearchOrder 0 0  
		/// </remarks>

		public System.DateTime MODDTTM;

		/// <remarks>
		/// Length GBag DATATYPE TIMESTAMP UseSearchOrder  ShowSearchOrder 0 0  
		/// </remarks>

		public System.DateTime TRANSACTIONDATE;

		/// <remarks>
		/// Length GBag DATATYPE TINYINT UseSearchOrder  ShowSearchOrder 0 0  
		/// </remarks>

		public short TRANSTYPE;
	   public AssetValuationJournalBaseData() : base(15)
		{ 
		} 

		public override int GetColumnIndex(string name)
		{ 
		  int index = -1;
		  switch (name.ToUpper())
		  { 
			case "ACCOUNTINGPERIOD": 
			index = 0; 
			break; 
			case "ADDBY": 
			index = 1; 
			break; 
			case "ADDDTTM": 
			index = 2; 
			break; 
			case "AMOUNT": 
			index = 3; 
			break; 
			case "ASSVALJOURNALKEY": 
			index = 4; 
			break; 
			case "ASSVALKEY": 
			index = 5; 
			break; 
			case "ASSVALRUNKEY": 
			index = 6; 
			break; 
			case "BUDGETNUMBER": 
			index = 7; 
			break; 
			case "DEBITCREDIT": 
			index = 8; 
			break; 
			case "EXTRACTDATE": 
			index = 9; 
			break; 
			case "HISTKEY": 
			index = 10; 
			break; 
			case "MODBY": 
			index = 11; 
			break; 
			case "MODDTTM": 
			index = 12; 
			break; 
			case "TRANSACTIONDATE": 
			index = 13; 
			break; 
			case "TRANSTYPE": 
			index = 14; 
			break; 
		  } 
		   return index; 
		}
	   
		protected override void Copy(AssetValuationJournalBaseData from, AssetValuationJournalBaseData to)
		{ 	
			to.ACCOUNTINGPERIOD = from.ACCOUNTINGPERIOD;
			to.ADDBY = from.ADDBY;
			to.ADDDTTM = from.ADDDTTM;
			to.AMOUNT = from.AMOUNT;
			to.ASSVALJOURNALKEY = from.ASSVALJOURNALKEY;
			to.ASSVALKEY = from.ASSVALKEY;
			to.ASSVALRUNKEY = from.ASSVALRUNKEY;
			to.BUDGETNUMBER = from.BUDGETNUMBER;
			to.DEBITCREDIT = from.DEBITCREDIT;
			to.EXTRACTDATE = from.EXTRACTDATE;
			to.HISTKEY = from.HISTKEY;
			to.MODBY = from.MODBY;
			to.MODDTTM = from.MODDTTM;
			to.TRANSACTIONDATE = from.TRANSACTIONDATE;
			to.TRANSTYPE = from.TRANSTYPE;	
		} 
		} 
		#endregion

		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		private AssetValuationJournalBaseData _assetValuationJournalBaseData = new AssetValuationJournalBaseData();

		public AssetValuationJournalBase()
		{
			m_sTableName = "ASSVALJOURNAL";
			KeyColumns.Add(new DBRef(this.m_sTableName,"ASSVALJOURNALKEY"));
			SetDefaultValues();
		}  

		public AssetValuationJournalBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "ASSVALJOURNAL";
			KeyColumns.Add(new DBRef(this.m_sTableName,"ASSVALJOURNALKEY"));
			SetDefaultValues();
		}  

		/// <remarks>
		/// Accounting Period
		/// </remarks>

	    public virtual string AccountingPeriod
		{
		  get { 
				if(CanAutoLoad("ACCOUNTINGPERIOD"))
				{
					this.LoadByKey();
				}
				return _assetValuationJournalBaseData.ACCOUNTINGPERIOD;
		  }
		  set{
					if(CanAutoLoad("ACCOUNTINGPERIOD"))
					{
						this.LoadByKey();
					}
					bool notify = false;
					
					if(_assetValuationJournalBaseData.ACCOUNTINGPERIOD != value)
					{
						_assetValuationJournalBaseData.SetDirty("ACCOUNTINGPERIOD");
						notify = true;
					}

					if(Component.IsEmptyValue(value))
						{
								_assetValuationJournalBaseData.SetNull("ACCOUNTINGPERIOD");
								_assetValuationJournalBaseData.ACCOUNTINGPERIOD = NullDefault.StringDefault;
							}
							else
							{
								_assetValuationJournalBaseData.SetNotNull("ACCOUNTINGPERIOD");
								_assetValuationJournalBaseData.ACCOUNTINGPERIOD = value;
							}
					if(notify){InternalOnPropertyChanged("ACCOUNTINGPERIOD", _assetValuationJournalBaseData.ACCOUNTINGPERIOD);}
			}
		}


		/// <remarks>
		/// Amount
		/// </remarks>

	    public virtual decimal Amount
		{
		  get { 
				if(CanAutoLoad("AMOUNT"))
				{
					this.LoadByKey();
				}
				return _assetValuationJournalBaseData.AMOUNT;
		  }
		  set{
					if(CanAutoLoad("AMOUNT"))
					{
						this.LoadByKey();
					}
					bool notify = false;
					
					if(_assetValuationJournalBaseData.AMOUNT != value)
					{
						_assetValuationJournalBaseData.SetDirty("AMOUNT");
						notify = true;
					}

					if(Component.IsEmptyValue(value))
						{
								_assetValuationJournalBaseData.SetNull("AMOUNT");
								_assetValuationJournalBaseData.AMOUNT = NullDefault.DecimalDefault;
							}
							else
							{
								_assetValuationJournalBaseData.SetNotNull("AMOUNT");
								_assetValuationJournalBaseData.AMOUNT = Math.Round(value, 4);
							}
					if(notify){InternalOnPropertyChanged("AMOUNT", _assetValuationJournalBaseData.AMOUNT);}
			}
		}


		/// <remarks>
		/// Valuation Journal Key
		/// </remarks>

	    public virtual int AssetValuationJournalKey
		{
		  get { 
				return _assetValuationJournalBaseData.ASSVALJOURNALKEY;
		  }
		  set{
					bool ComponentStateNotify = false;
					bool notify = false;
					
					if(_assetValuationJournalBaseData.ASSVALJOURNALKEY != value)
					{
						_assetValuationJournalBaseData.SetDirty("ASSVALJOURNALKEY");
						notify = true;
							base.IsValid = false;
							base.IsLoaded = false;
							ComponentStateNotify = true;
					}

					if(Component.IsEmptyValue(value))
						{
								_assetValuationJournalBaseData.SetNull("ASSVALJOURNALKEY");
								_assetValuationJournalBaseData.ASSVALJOURNALKEY = NullDefault.IntDefault;
							}
							else
							{
								_assetValuationJournalBaseData.SetNotNull("ASSVALJOURNALKEY");
								_assetValuationJournalBaseData.ASSVALJOURNALKEY = value;
							}
					if(ComponentStateNotify){NotifyParent();}
					if(notify){InternalOnPropertyChanged("ASSVALJOURNALKEY", _assetValuationJournalBaseData.ASSVALJOURNALKEY);}
			}
		}


		/// <remarks>
		/// Valuation run key
		/// </remarks>

	    public virtual IAssetValuationRun AssValRunKey
		{
		  get { 
				if(CanAutoLoad("ASSVALRUNKEY"))
				{
					this.LoadByKey();
				}
				
				Result oResult = null;
				IComponent oChild = null;
				
				if(_assetValuationJournalBaseData.ASSVALRUNKEY==NullDefault.IntDefault)
				{
					_assetValuationJournalBaseData.ASSVALRUNKEY = 1;
					_assetValuationJournalBaseData.SetNotNull("ASSVALRUNKEY");
				}

				oResult = GetChild("Welririx.AssetManagement.AssetValuation.AssetValuationRun","AssValRunKey",	ref oChild, true);
			
				if(oResult[0].Code==30)
				{
					((IAssetValuationRunBase)oChild).AssetValuationRunNumberKey=_assetValuationJournalBaseData.ASSVALRUNKEY;
				}
				else if(oChild!=null)
				{
					_assetValuationJournalBaseData.ASSVALRUNKEY	= ((IAssetValuationRunBase)oChild).AssetValuationRunNumberKey;
					InternalOnPropertyChanged("ASSVALRUNKEY", _assetValuationJournalBaseData.ASSVALRUNKEY);
				}
				
				return (IAssetValuationRun)oChild;
		  }
		  set{
					if(CanAutoLoad("ASSVALRUNKEY"))
					{
						this.LoadByKey();
					}
					bool notify = false;
					if((value==null && _assetValuationJournalBaseData.ASSVALRUNKEY != NullDefault.IntDefault)
						|| (value!=null && _assetValuationJournalBaseData.ASSVALRUNKEY != value.AssetValuationRunNumberKey))
					{
						_assetValuationJournalBaseData.SetDirty("ASSVALRUNKEY");
						notify = true;
					}

					if(value == null||value.AssetValuationRunNumberKey==0)
					{
						RemoveChild("Welririx.AssetManagement.AssetValuation.AssetValuationRun","AssValRunKey");
						_assetValuationJournalBaseData.ASSVALRUNKEY = 1;
					}
					else
					{ 
						SetChild("Welririx.AssetManagement.AssetValuation.AssetValuationRun","AssValRunKey",value);
						_assetValuationJournalBaseData.ASSVALRUNKEY = value.AssetValuationRunNumberKey;
					}
					_assetValuationJournalBaseData.SetNotNull("ASSVALRUNKEY");
					if(notify){InternalOnPropertyChanged("ASSVALRUNKEY", _assetValuationJournalBaseData.ASSVALRUNKEY);}
			}
		}


		/// <remarks>
		/// BudgetNumber
		/// </remarks>

	    public virtual string BudgetNumber
		{
		  get { 
				if(CanAutoLoad("BUDGETNUMBER"))
				{
					this.LoadByKey();
				}
				return _assetValuationJournalBaseData.BUDGETNUMBER;
		  }
		  set{
					if(CanAutoLoad("BUDGETNUMBER"))
					{
						this.LoadByKey();
					}
					bool notify = false;
					
					if(_assetValuationJournalBaseData.BUDGETNUMBER != value)
					{
						_assetValuationJournalBaseData.SetDirty("BUDGETNUMBER");
						notify = true;
					}

					if(Component.IsEmptyValue(value))
						{
								_assetValuationJournalBaseData.SetNull("BUDGETNUMBER");
								_assetValuationJournalBaseData.BUDGETNUMBER = NullDefault.StringDefault;
							}
							else
							{
								_assetValuationJournalBaseData.SetNotNull("BUDGETNUMBER");
								_assetValuationJournalBaseData.BUDGETNUMBER = value;
							}
					if(notify){InternalOnPropertyChanged("BUDGETNUMBER", _assetValuationJournalBaseData.BUDGETNUMBER);}
			}
		}


		/// <remarks>
		/// DebitCredit
		/// </remarks>

	    public virtual DebitCreditTransaction DebitCredit
		{
		  get { 
				if(CanAutoLoad("DEBITCREDIT"))
				{
					this.LoadByKey();
				}
				return (DebitCreditTransaction)_assetValuationJournalBaseData.DEBITCREDIT;
		  }
		  set{ 
		  			bool notify = false;
					if(CanAutoLoad("DEBITCREDIT"))
					{
						this.LoadByKey();
					}
					
					if(_assetValuationJournalBaseData.DEBITCREDIT != (short)value)
					{
						_assetValuationJournalBaseData.SetDirty("DEBITCREDIT");
						notify = true;
					}

					if(value==(DebitCreditTransaction)0)
						{
								_assetValuationJournalBaseData.SetNull("DEBITCREDIT");
								_assetValuationJournalBaseData.DEBITCREDIT = NullDefault.ShortDefault;
							}
							else
							{
								_assetValuationJournalBaseData.SetNotNull("DEBITCREDIT");
								_assetValuationJournalBaseData.DEBITCREDIT = (short)value;
							}
					if(notify){InternalOnPropertyChanged("DEBITCREDIT", _assetValuationJournalBaseData.DEBITCREDIT);} }
		}


		/// <remarks>
		/// ExtractDate
		/// </remarks>

	    public virtual System.DateTime ExtractDate
		{
		  get { 
				if(CanAutoLoad("EXTRACTDATE"))
				{
					this.LoadByKey();
				}
				return _assetValuationJournalBaseData.EXTRACTDATE;
		  }
		  set{
					if(CanAutoLoad("EXTRACTDATE"))
					{
						this.LoadByKey();
					}
					bool notify = false;
					
					if(_assetValuationJournalBaseData.EXTRACTDATE != value)
					{
						_assetValuationJournalBaseData.SetDirty("EXTRACTDATE");
						notify = true;
					}

					if(Component.IsEmptyValue(value))
						{
								_assetValuationJournalBaseData.SetNull("EXTRACTDATE");
								_assetValuationJournalBaseData.EXTRACTDATE = NullDefault.DateTimeDefault;
							}
							else
							{
								_assetValuationJournalBaseData.SetNotNull("EXTRACTDATE");
								_assetValuationJournalBaseData.EXTRACTDATE = value;
							}
					if(notify){InternalOnPropertyChanged("EXTRACTDATE", _assetValuationJournalBaseData.EXTRACTDATE);}
			}
		}


		/// <remarks>
		/// TransactionDate
		/// </remarks>

	    public virtual System.DateTime TransactionDate
		{
		  get { 
				if(CanAutoLoad("TRANSACTIONDATE"))
				{
					this.LoadByKey();
				}
				return _assetValuationJournalBaseData.TRANSACTIONDATE;
		  }
		  set{
					if(CanAutoLoad("TRANSACTIONDATE"))
					{
						this.LoadByKey();
					}
					bool notify = false;
					
					if(_assetValuationJournalBaseData.TRANSACTIONDATE != value)
					{
						_assetValuationJournalBaseData.SetDirty("TRANSACTIONDATE");
						notify = true;
					}

					if(Component.IsEmptyValue(value))
						{
								_assetValuationJournalBaseData.SetNull("TRANSACTIONDATE");
								_assetValuationJournalBaseData.TRANSACTIONDATE = NullDefault.DateTimeDefault;
							}
							else
							{
								_assetValuationJournalBaseData.SetNotNull("TRANSACTIONDATE");
								_assetValuationJournalBaseData.TRANSACTIONDATE = value;
							}
					if(notify){InternalOnPropertyChanged("TRANSACTIONDATE", _assetValuationJournalBaseData.TRANSACTIONDATE);}
			}
		}


		/// <remarks>
		/// TransType
		/// </remarks>

	    public virtual AssetValuationJournalTranType TransType
		{
		  get { 
				if(CanAutoLoad("TRANSTYPE"))
				{
					this.LoadByKey();
				}
				return (AssetValuationJournalTranType)_assetValuationJournalBaseData.TRANSTYPE;
		  }
		  set{ 
		  			bool notify = false;
					if(CanAutoLoad("TRANSTYPE"))
					{
						this.LoadByKey();
					}
					
					if(_assetValuationJournalBaseData.TRANSTYPE != (short)value)
					{
						_assetValuationJournalBaseData.SetDirty("TRANSTYPE");
						notify = true;
					}

					if(value==(AssetValuationJournalTranType)0)
						{
								_assetValuationJournalBaseData.SetNull("TRANSTYPE");
								_assetValuationJournalBaseData.TRANSTYPE = NullDefault.ShortDefault;
							}
							else
							{
								_assetValuationJournalBaseData.SetNotNull("TRANSTYPE");
								_assetValuationJournalBaseData.TRANSTYPE = (short)value;
							}
					if(notify){InternalOnPropertyChanged("TRANSTYPE", _assetValuationJournalBaseData.TRANSTYPE);} }
		}


		/// <remarks>
		/// Valuation key
		/// </remarks>

	    public virtual IAssetValuation ValuationKey
		{
		  get { 
				if(CanAutoLoad("ASSVALKEY"))
				{
					this.LoadByKey();
				}
				
				Result oResult = null;
				IComponent oChild = null;
				
				if(_assetValuationJournalBaseData.ASSVALKEY==NullDefault.IntDefault)
				{
					_assetValuationJournalBaseData.ASSVALKEY = 1;
					_assetValuationJournalBaseData.SetNotNull("ASSVALKEY");
				}

				oResult = GetChild("Welririx.AssetManagement.AssetValuation.AssetValuation","ValuationKey",	ref oChild, true);
			
				if(oResult[0].Code==30)
				{
					((IAssetValuationBase)oChild).ValuationKey=_assetValuationJournalBaseData.ASSVALKEY;
				}
				else if(oChild!=null)
				{
					_assetValuationJournalBaseData.ASSVALKEY	= ((IAssetValuationBase)oChild).ValuationKey;
					InternalOnPropertyChanged("ASSVALKEY", _assetValuationJournalBaseData.ASSVALKEY);
				}
				
				return (IAssetValuation)oChild;
		  }
		  set{
					if(CanAutoLoad("ASSVALKEY"))
					{
						this.LoadByKey();
					}
					bool notify = false;
					if((value==null && _assetValuationJournalBaseData.ASSVALKEY != NullDefault.IntDefault)
						|| (value!=null && _assetValuationJournalBaseData.ASSVALKEY != value.ValuationKey))
					{
						_assetValuationJournalBaseData.SetDirty("ASSVALKEY");
						notify = true;
					}

					if(value == null||value.ValuationKey==0)
					{
						RemoveChild("Welririx.AssetManagement.AssetValuation.AssetValuation","ValuationKey");
						_assetValuationJournalBaseData.ASSVALKEY = 1;
					}
					else
					{ 
						SetChild("Welririx.AssetManagement.AssetValuation.AssetValuation","ValuationKey",value);
						_assetValuationJournalBaseData.ASSVALKEY = value.ValuationKey;
					}
					_assetValuationJournalBaseData.SetNotNull("ASSVALKEY");
					if(notify){InternalOnPropertyChanged("ASSVALKEY", _assetValuationJournalBaseData.ASSVALKEY);}
			}
		}


		/// <remarks>
		/// WorkOrderNumber
		/// </remarks>

	    public virtual int WorkOrderNumber
		{
		  get { 
				if(CanAutoLoad("HISTKEY"))
				{
					this.LoadByKey();
				}
				return _assetValuationJournalBaseData.HISTKEY;
		  }
		  set{
					if(CanAutoLoad("HISTKEY"))
					{
						this.LoadByKey();
					}
					bool notify = false;
					
					if(_assetValuationJournalBaseData.HISTKEY != value)
					{
						_assetValuationJournalBaseData.SetDirty("HISTKEY");
						notify = true;
					}

					if(Component.IsEmptyValue(value))
						{
								_assetValuationJournalBaseData.SetNull("HISTKEY");
								_assetValuationJournalBaseData.HISTKEY = NullDefault.IntDefault;
							}
							else
							{
								_assetValuationJournalBaseData.SetNotNull("HISTKEY");
								_assetValuationJournalBaseData.HISTKEY = value;
							}
					if(notify){InternalOnPropertyChanged("HISTKEY", _assetValuationJournalBaseData.HISTKEY);}
			}
		}


		/// <remarks>
		/// ** System Defined ** System License
		/// </remarks>

	    public override string SystemLicense
		{
		 get { return "Asset Valuation"; }
		}


		/// <remarks>
		/// ** System Defined ** UnderlyingDataStore property
		/// Supports direct data manipulation if needed.</remarks>

		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
	    public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _assetValuationJournalBaseData;
			}
		}


		/// <remarks>
		/// ** System Defined ** Checks if All the required properties are set
		/// Returns standard component validation results for non-nullable key values set to null and empty strings</remarks>

		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;
			Result oBaseResult = Result.Success;

			oResult = base.CheckAllRequired();
			  if(this.IsNull("BUDGETNUMBER") == true)
			  {
				oResult = oResult.Add(
					new Result(6880004, ResultSeverity.Error,
						this.LoadLocalString("Component_ErrorRequired", "BudgetNumber", "AssetValuationJournal"))
					);
			  }
			return oResult;
		}


		/// <remarks>
		/// ** System Defined ** Checks if All the parents and children and the children of children,
		/// etc. are valid in the database</remarks>

		protected override Result CheckChildrenInDatabase()
		{
		// Returns an error result if not all db FK constraints are met
			Result oResult = Result.Success;
			Result oBaseResult = Result.Success;
			oResult = base.CheckChildrenInDatabase();
			if(this.AssValRunKey!=null){
				oBaseResult= this.AssValRunKey.CheckInDatabase();
				if(!oBaseResult.IsSuccess){
					oResult = oResult.Add(new Result(6880003, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord","AssValRunKey")));
					oResult = oResult.Add(oBaseResult);
				}	
				else if(this.IsDirty("ASSVALRUNKEY") && !this.AssValRunKey.IsEffective && this.AssValRunKey.IsLoaded)
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", "AssValRunKey")));
				}
				else
				{
					// ensure RI resulted in rows in the database and populated its key
					Object o = this.AssValRunKey;
				}
			}

			if(this.ValuationKey!=null){
				oBaseResult= this.ValuationKey.CheckInDatabase();
				if(!oBaseResult.IsSuccess){
					oResult = oResult.Add(new Result(6880001, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord","ValuationKey")));
					oResult = oResult.Add(oBaseResult);
				}	
				else if(this.IsDirty("ASSVALKEY") && !this.ValuationKey.IsEffective && this.ValuationKey.IsLoaded)
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", "ValuationKey")));
				}
				else
				{
					// ensure RI resulted in rows in the database and populated its key
					Object o = this.ValuationKey;
				}
			}
			return oResult;
		}


        /// <remarks>
		/// ** System Defined ** Get the value of a field or property of the data class by its string name.
		/// </remarks>
		/// <param name="name">The string name of the data element.</param>
		/// <returns>The value of the data element.</returns>

		public override object GetDataValue(string name)
		{
			object data = null;
			switch(name.ToUpper())
			{
				case "ACCOUNTINGPERIOD":
					if(CanAutoLoad(name))
						this.LoadByKey();
					data = _assetValuationJournalBaseData.ACCOUNTINGPERIOD;
					break;
				case "ADDBY":
					if(CanAutoLoad(name))
						this.LoadByKey();
					data = _assetValuationJournalBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if(CanAutoLoad(name))
						this.LoadByKey();
					data = _assetValuationJournalBaseData.ADDDTTM;
					break;
				case "AMOUNT":
					if(CanAutoLoad(name))
						this.LoadByKey();
					data = _assetValuationJournalBaseData.AMOUNT;
					break;
				case "ASSVALJOURNALKEY":
						data = _assetValuationJournalBaseData.ASSVALJOURNALKEY;
					break;
				case "ASSVALKEY":
					if(CanAutoLoad(name))
						this.LoadByKey();
					data = _assetValuationJournalBaseData.ASSVALKEY;
					break;
				case "ASSVALRUNKEY":
					if(CanAutoLoad(name))
						this.LoadByKey();
					data = _assetValuationJournalBaseData.ASSVALRUNKEY;
					break;
				case "BUDGETNUMBER":
					if(CanAutoLoad(name))
						this.LoadByKey();
					data = _assetValuationJournalBaseData.BUDGETNUMBER;
					break;
				case "DEBITCREDIT":
					if(CanAutoLoad(name))
						this.LoadByKey();
					data = _assetValuationJournalBaseData.DEBITCREDIT;
					break;
				case "EXTRACTDATE":
					if(CanAutoLoad(name))
						this.LoadByKey();
					data = _assetValuationJournalBaseData.EXTRACTDATE;
					break;
				case "HISTKEY":
					if(CanAutoLoad(name))
						this.LoadByKey();
					data = _assetValuationJournalBaseData.HISTKEY;
					break;
				case "MODBY":
					if(CanAutoLoad(name))
						this.LoadByKey();
					data = _assetValuationJournalBaseData.MODBY;
					break;
				case "MODDTTM":
					if(CanAutoLoad(name))
						this.LoadByKey();
					data = _assetValuationJournalBaseData.MODDTTM;
					break;
				case "TRANSACTIONDATE":
					if(CanAutoLoad(name))
						this.LoadByKey();
					data = _assetValuationJournalBaseData.TRANSACTIONDATE;
					break;
				case "TRANSTYPE":
					if(CanAutoLoad(name))
						this.LoadByKey();
					data = _assetValuationJournalBaseData.TRANSTYPE;
					break;
				
				default:
					data = base.GetDataValue(name);
					break;
			}
			
			return data;
		}
	   
		/// <summary>
		/// Gets the foreign key relationships of RelationPool objects.
		/// </summary>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_ASSVALJOURNAL_ASSVALRUN1"))
			{
				CRelation oRelate1 = new CRelation();
				oRelate1.Name = "FK_ASSVALJOURNAL_ASSVALRUN";
				oRelate1.FromProdFamAndTable = "AssetManagement.AssetValuation.ASSVALJOURNAL";
				oRelate1.FromKey = "ASSVALRUNKEY";
				oRelate1.ToProdFamAndTable = "AssetManagement.AssetValuation.ASSVALRUN";
				oRelate1.ToKey = "ASSVALRUNKEY";
				oRelate1.CommonID = "AssetValuationJournalAssValRun";
				oFKRelationships.Add("FK_ASSVALJOURNAL_ASSVALRUN1", oRelate1);
			}
			if (!oFKRelationships.ContainsKey("FK_ASSVALJOURNAL_ASSVALUE1"))
			{
				CRelation oRelate2 = new CRelation();
				oRelate2.Name = "FK_ASSVALJOURNAL_ASSVALUE";
				oRelate2.FromProdFamAndTable = "AssetManagement.AssetValuation.ASSVALJOURNAL";
				oRelate2.FromKey = "ASSVALKEY";
				oRelate2.ToProdFamAndTable = "AssetManagement.AssetValuation.ASSVALUE";
				oRelate2.ToKey = "ASSVALKEY";
				oRelate2.CommonID = "AssetValuationJournalAssValue";
				oFKRelationships.Add("FK_ASSVALJOURNAL_ASSVALUE1", oRelate2);
			}
			return oResult;
		}
	   
	    public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			if (m_SchemaTable == null)
			{
			    lock (m_SchemaTableSync)
				{
				if (m_SchemaTable == null)
				{
					// Create the schema table
					oTable = new SchemaTable();
					oTable.Name = "ASSVALJOURNAL";
					oTable.Owner = "AssetManagement_AssetValuation";
					oTable.CommonID = "AssetValuationJournal";
					oTable.ProductFamily = "AssetManagement.AssetValuation";
					oTable.HasNullRec = true;
					oTable.Moniker = "Welririx.AssetManagement.AssetValuation.AssetValuationJournal";
					oTable.TableType = (TableType)(int)84;
					// ACCOUNTINGPERIOD Schema Column
					SchemaColumn oSchemaColumn0 = new SchemaColumn();
					oSchemaColumn0.Name = "ACCOUNTINGPERIOD";
					oSchemaColumn0.CommonID = "AccountingPeriod";
					oSchemaColumn0.DataType = "V";
					oSchemaColumn0.ParentObject = oTable;
					oSchemaColumn0.Length = 2;
					oSchemaColumn0.UseSearchOrder = 0;
					oSchemaColumn0.ShowSearchOrder =0;
					oSchemaColumn0.DefaultValue ="";
					oSchemaColumn0.HasCheckConstraint = false;
					oTable.Columns.Add("ACCOUNTINGPERIOD", oSchemaColumn0);
					
					// ADDBY Schema Column
					SchemaColumn oSchemaColumn1 = new SchemaColumn();
					oSchemaColumn1.Name = "ADDBY";
					oSchemaColumn1.CommonID = "AddedBy";
					oSchemaColumn1.DataType = "V";
					oSchemaColumn1.ParentObject = oTable;
					oSchemaColumn1.Length = 30;
					oSchemaColumn1.UseSearchOrder = 0;
					oSchemaColumn1.ShowSearchOrder =0;
					oSchemaColumn1.DefaultValue ="";
					oSchemaColumn1.HasCheckConstraint = false;
					oTable.Columns.Add("ADDBY", oSchemaColumn1);
					
					// ADDDTTM Schema Column
					SchemaColumn oSchemaColumn2 = new SchemaColumn();
					oSchemaColumn2.Name = "ADDDTTM";
					oSchemaColumn2.CommonID = "AddedDateTime";
					oSchemaColumn2.DataType = "T";
					oSchemaColumn2.ParentObject = oTable;
					oSchemaColumn2.Length = 0;
					oSchemaColumn2.UseSearchOrder = 0;
					oSchemaColumn2.ShowSearchOrder =0;
					oSchemaColumn2.DefaultValue ="GETDATE()";
					oSchemaColumn2.HasCheckConstraint = false;
					oTable.Columns.Add("ADDDTTM", oSchemaColumn2);
					
					// AMOUNT Schema Column
					SchemaColumn oSchemaColumn3 = new SchemaColumn();
					oSchemaColumn3.Name = "AMOUNT";
					oSchemaColumn3.CommonID = "Amount";
					oSchemaColumn3.DataType = "C";
					oSchemaColumn3.ParentObject = oTable;
					oSchemaColumn3.Length = 0;
					oSchemaColumn3.UseSearchOrder = 0;
					oSchemaColumn3.ShowSearchOrder =0;
					oSchemaColumn3.DefaultValue ="";
					oSchemaColumn3.HasCheckConstraint = false;
					oTable.Columns.Add("AMOUNT", oSchemaColumn3);
					
					// ASSVALJOURNALKEY Schema Column
					SchemaColumn oSchemaColumn4 = new SchemaColumn();
					oSchemaColumn4.Name = "ASSVALJOURNALKEY";
					oSchemaColumn4.CommonID = "AssetValuationJournalKey";
					oSchemaColumn4.DataType = "I";
					oSchemaColumn4.ParentObject = oTable;
					oSchemaColumn4.Length = 0;
					oSchemaColumn4.UseSearchOrder = 0;
					oSchemaColumn4.ShowSearchOrder =0;
					oSchemaColumn4.DefaultValue ="";
					oSchemaColumn4.HasCheckConstraint = false;
					oSchemaColumn4.Key = "PRIMARY";
					oSchemaColumn4.RefTable = "ZEQ_ASSVALJOURNAL";
					oTable.PrimaryKeyColl.Add("ASSVALJOURNALKEY");
					 oTable.Columns.Add("ASSVALJOURNALKEY", oSchemaColumn4);
					
					// ASSVALRUNKEY Schema Column
					SchemaColumn oSchemaColumn5 = new SchemaColumn();
					oSchemaColumn5.Name = "ASSVALRUNKEY";
					oSchemaColumn5.CommonID = "AssValRunKey";
					oSchemaColumn5.DataType = "I";
					oSchemaColumn5.ParentObject = oTable;
					oSchemaColumn5.Length = 0;
					oSchemaColumn5.UseSearchOrder = 0;
					oSchemaColumn5.ShowSearchOrder =0;
					oSchemaColumn5.DefaultValue ="1";
					oSchemaColumn5.HasCheckConstraint = false;
					oSchemaColumn5.FKey = "AssetManagement.AssetValuation.ASSVALRUN";
					oSchemaColumn5.FKeyAsCommonID = "AssetManagement.AssetValuation.AssetValuationRun";
					oSchemaColumn5.FKeyColName = "ASSVALRUNKEY";
					oTable.Columns.Add("ASSVALRUNKEY", oSchemaColumn5);
					
					// BUDGETNUMBER Schema Column
					SchemaColumn oSchemaColumn6 = new SchemaColumn();
					oSchemaColumn6.Name = "BUDGETNUMBER";
					oSchemaColumn6.CommonID = "BudgetNumber";
					oSchemaColumn6.DataType = "V";
					oSchemaColumn6.ParentObject = oTable;
					oSchemaColumn6.Length = 50;
					oSchemaColumn6.UseSearchOrder = 0;
					oSchemaColumn6.ShowSearchOrder =0;
					oSchemaColumn6.DefaultValue ="";
					oSchemaColumn6.HasCheckConstraint = false;
					oTable.Columns.Add("BUDGETNUMBER", oSchemaColumn6);
					
					// DEBITCREDIT Schema Column
					SchemaColumn oSchemaColumn7 = new SchemaColumn();
					oSchemaColumn7.Name = "DEBITCREDIT";
					oSchemaColumn7.CommonID = "DebitCredit";
					oSchemaColumn7.DataType = "S";
					oSchemaColumn7.ParentObject = oTable;
					oSchemaColumn7.Length = 0;
					oSchemaColumn7.UseSearchOrder = 0;
					oSchemaColumn7.ShowSearchOrder =0;
					oSchemaColumn7.DefaultValue ="";
					oSchemaColumn7.HasCheckConstraint = true;
					oTable.Columns.Add("DEBITCREDIT", oSchemaColumn7);
					
					// EXTRACTDATE Schema Column
					SchemaColumn oSchemaColumn8 = new SchemaColumn();
					oSchemaColumn8.Name = "EXTRACTDATE";
					oSchemaColumn8.CommonID = "ExtractDate";
					oSchemaColumn8.DataType = "T";
					oSchemaColumn8.ParentObject = oTable;
					oSchemaColumn8.Length = 0;
					oSchemaColumn8.UseSearchOrder = 0;
					oSchemaColumn8.ShowSearchOrder =0;
					oSchemaColumn8.DefaultValue ="";
					oSchemaColumn8.HasCheckConstraint = false;
					oTable.Columns.Add("EXTRACTDATE", oSchemaColumn8);
					
					// MODBY Schema Column
					SchemaColumn oSchemaColumn9 = new SchemaColumn();
					oSchemaColumn9.Name = "MODBY";
					oSchemaColumn9.CommonID = "LastModifiedBy";
					oSchemaColumn9.DataType = "V";
					oSchemaColumn9.ParentObject = oTable;
					oSchemaColumn9.Length = 30;
					oSchemaColumn9.UseSearchOrder = 0;
					oSchemaColumn9.ShowSearchOrder =0;
					oSchemaColumn9.DefaultValue ="";
					oSchemaColumn9.HasCheckConstraint = false;
					oTable.Columns.Add("MODBY", oSchemaColumn9);
					
					// MODDTTM Schema Column
					SchemaColumn oSchemaColumn10 = new SchemaColumn();
					oSchemaColumn10.Name = "MODDTTM";
					oSchemaColumn10.CommonID = "LastModifiedDateTime";
					oSchemaColumn10.DataType = "T";
					oSchemaColumn10.ParentObject = oTable;
					oSchemaColumn10.Length = 0;
					oSchemaColumn10.UseSearchOrder = 0;
					oSchemaColumn10.ShowSearchOrder =0;
					oSchemaColumn10.DefaultValue ="";
					oSchemaColumn10.HasCheckConstraint = false;
					oTable.Columns.Add("MODDTTM", oSchemaColumn10);
					
					// TRANSACTIONDATE Schema Column
					SchemaColumn oSchemaColumn11 = new SchemaColumn();
					oSchemaColumn11.Name = "TRANSACTIONDATE";
					oSchemaColumn11.CommonID = "TransactionDate";
					oSchemaColumn11.DataType = "T";
					oSchemaColumn11.ParentObject = oTable;
					oSchemaColumn11.Length = 0;
					oSchemaColumn11.UseSearchOrder = 0;
					oSchemaColumn11.ShowSearchOrder =0;
					oSchemaColumn11.DefaultValue ="";
					oSchemaColumn11.HasCheckConstraint = false;
					oTable.Columns.Add("TRANSACTIONDATE", oSchemaColumn11);
					
					// TRANSTYPE Schema Column
					SchemaColumn oSchemaColumn12 = new SchemaColumn();
					oSchemaColumn12.Name = "TRANSTYPE";
					oSchemaColumn12.CommonID = "TransType";
					oSchemaColumn12.DataType = "S";
					oSchemaColumn12.ParentObject = oTable;
					oSchemaColumn12.Length = 0;
					oSchemaColumn12.UseSearchOrder = 0;
					oSchemaColumn12.ShowSearchOrder =0;
					oSchemaColumn12.DefaultValue ="";
					oSchemaColumn12.HasCheckConstraint = true;
					oTable.Columns.Add("TRANSTYPE", oSchemaColumn12);
					
					// ASSVALKEY Schema Column
					SchemaColumn oSchemaColumn13 = new SchemaColumn();
					oSchemaColumn13.Name = "ASSVALKEY";
					oSchemaColumn13.CommonID = "ValuationKey";
					oSchemaColumn13.DataType = "I";
					oSchemaColumn13.ParentObject = oTable;
					oSchemaColumn13.Length = 0;
					oSchemaColumn13.UseSearchOrder = 0;
					oSchemaColumn13.ShowSearchOrder =0;
					oSchemaColumn13.DefaultValue ="1";
					oSchemaColumn13.HasCheckConstraint = false;
					oSchemaColumn13.FKey = "AssetManagement.AssetValuation.ASSVALUE";
					oSchemaColumn13.FKeyAsCommonID = "AssetManagement.AssetValuation.AssetValuation";
					oSchemaColumn13.FKeyColName = "ASSVALKEY";
					oTable.Columns.Add("ASSVALKEY", oSchemaColumn13);
					
					// HISTKEY Schema Column
					SchemaColumn oSchemaColumn14 = new SchemaColumn();
					oSchemaColumn14.Name = "HISTKEY";
					oSchemaColumn14.CommonID = "WorkOrderNumber";
					oSchemaColumn14.DataType = "I";
					oSchemaColumn14.ParentObject = oTable;
					oSchemaColumn14.Length = 0;
					oSchemaColumn14.UseSearchOrder = 0;
					oSchemaColumn14.ShowSearchOrder =0;
					oSchemaColumn14.DefaultValue ="";
					oSchemaColumn14.HasCheckConstraint = false;
					oTable.Columns.Add("HISTKEY", oSchemaColumn14);
					
					m_SchemaTable = oTable;
				}
				}
			}
			oTable = m_SchemaTable;
			return oResult;
		}
		
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			switch(sFKCommonID) {
				default:
				return null;
			}
		}
	   
	    /// <remarks>
		/// ** System Defined ** 
		/// This method WILL load the schema of all the parent classes into this object
		/// </remarks>
		/// <param name="oTable" type="object">
		/// Schema</param>
		/// <returns>Result</returns>

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;
			oResult = AssetValuationJournalBase.GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
			{   
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			return oResult;
		}
	   
		
		/// <summary>
		/// ** System Defined ** Set the value of a field or property of the data class by its string name.
		/// </summary>
		/// <param name="name">The name of the data to alter.</param>
		/// <param name="value">The new value of the data element.</param>
		/// <returns>An empty Welririx.Core.Result if successful, otherwise, it returns a Welririx.Core.Result containing the error.</returns>

		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch(name.ToUpper())
			{
				case "ACCOUNTINGPERIOD":
				if(CanAutoLoad(name))
					this.LoadByKey();
					if(value is string)
					{
						if((string)value != _assetValuationJournalBaseData.ACCOUNTINGPERIOD)
						{
							_assetValuationJournalBaseData.SetDirty("ACCOUNTINGPERIOD");
							_assetValuationJournalBaseData.ACCOUNTINGPERIOD = (string)value;
							InternalOnPropertyChanged("ACCOUNTINGPERIOD", _assetValuationJournalBaseData.ACCOUNTINGPERIOD);
						}
						if(Component.IsEmptyValue(value))
						{
							_assetValuationJournalBaseData.SetNull("ACCOUNTINGPERIOD");
						}
						else
						{	
							_assetValuationJournalBaseData.SetNotNull("ACCOUNTINGPERIOD");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error,
						this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));					
					}
					break;
				case "ADDBY":
				if(CanAutoLoad(name))
					this.LoadByKey();
					if(value is string)
					{
						if((string)value != _assetValuationJournalBaseData.ADDBY)
						{
							_assetValuationJournalBaseData.SetDirty("ADDBY");
							_assetValuationJournalBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _assetValuationJournalBaseData.ADDBY);
						}
						if(Component.IsEmptyValue(value))
						{
							_assetValuationJournalBaseData.SetNull("ADDBY");
						}
						else
						{	
							_assetValuationJournalBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error,
						this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));					
					}
					break;
				case "ADDDTTM":
				if(CanAutoLoad(name))
					this.LoadByKey();
					if(value is System.DateTime)
					{
						if((System.DateTime)value != _assetValuationJournalBaseData.ADDDTTM)
						{
							_assetValuationJournalBaseData.SetDirty("ADDDTTM");
							_assetValuationJournalBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _assetValuationJournalBaseData.ADDDTTM);
						}
						if(Component.IsEmptyValue(value))
						{
							_assetValuationJournalBaseData.SetNull("ADDDTTM");
						}
						else
						{	
							_assetValuationJournalBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error,
						this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));					
					}
					break;
				case "AMOUNT":
				if(CanAutoLoad(name))
					this.LoadByKey();
					if(value is decimal)
					{
						if((decimal)value != _assetValuationJournalBaseData.AMOUNT)
						{
							_assetValuationJournalBaseData.SetDirty("AMOUNT");
							_assetValuationJournalBaseData.AMOUNT = Math.Round((decimal)value, 4);
							InternalOnPropertyChanged("AMOUNT", _assetValuationJournalBaseData.AMOUNT);
						}
						if(Component.IsEmptyValue(value))
						{
							_assetValuationJournalBaseData.SetNull("AMOUNT");
						}
						else
						{	
							_assetValuationJournalBaseData.SetNotNull("AMOUNT");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error,
						this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", System.Convert.ToString(value)));					
					}
					break;
				case "ASSVALJOURNALKEY":
					if(value is int)
					{
				
						if((int)value != _assetValuationJournalBaseData.ASSVALJOURNALKEY)
						{
							_assetValuationJournalBaseData.SetDirty("ASSVALJOURNALKEY");
							base.IsValid = false;
							base.IsLoaded = false;
							_assetValuationJournalBaseData.ASSVALJOURNALKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("ASSVALJOURNALKEY", _assetValuationJournalBaseData.ASSVALJOURNALKEY);
						}
						if(Component.IsEmptyValue(value))
						{
							_assetValuationJournalBaseData.SetNull("ASSVALJOURNALKEY");
						}
						else
						{	
							_assetValuationJournalBaseData.SetNotNull("ASSVALJOURNALKEY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error,
						this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));					
					}
					break;
				case "ASSVALKEY":
				if(CanAutoLoad(name))
					this.LoadByKey();
					if(value is int)
					{
						if((int)value != _assetValuationJournalBaseData.ASSVALKEY)
						{
							_assetValuationJournalBaseData.SetDirty("ASSVALKEY");
							_assetValuationJournalBaseData.ASSVALKEY = (int)value;
							InternalOnPropertyChanged("ASSVALKEY", _assetValuationJournalBaseData.ASSVALKEY);
						}
						if(Component.IsEmptyValue(value))
						{
							_assetValuationJournalBaseData.SetNull("ASSVALKEY");
						}
						else
						{	
							_assetValuationJournalBaseData.SetNotNull("ASSVALKEY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error,
						this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));					
					}
					break;
				case "ASSVALRUNKEY":
				if(CanAutoLoad(name))
					this.LoadByKey();
					if(value is int)
					{
						if((int)value != _assetValuationJournalBaseData.ASSVALRUNKEY)
						{
							_assetValuationJournalBaseData.SetDirty("ASSVALRUNKEY");
							_assetValuationJournalBaseData.ASSVALRUNKEY = (int)value;
							InternalOnPropertyChanged("ASSVALRUNKEY", _assetValuationJournalBaseData.ASSVALRUNKEY);
						}
						if(Component.IsEmptyValue(value))
						{
							_assetValuationJournalBaseData.SetNull("ASSVALRUNKEY");
						}
						else
						{	
							_assetValuationJournalBaseData.SetNotNull("ASSVALRUNKEY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error,
						this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));					
					}
					break;
				case "BUDGETNUMBER":
				if(CanAutoLoad(name))
					this.LoadByKey();
					if(value is string)
					{
						if((string)value != _assetValuationJournalBaseData.BUDGETNUMBER)
						{
							_assetValuationJournalBaseData.SetDirty("BUDGETNUMBER");
							_assetValuationJournalBaseData.BUDGETNUMBER = (string)value;
							InternalOnPropertyChanged("BUDGETNUMBER", _assetValuationJournalBaseData.BUDGETNUMBER);
						}
						if(Component.IsEmptyValue(value))
						{
							_assetValuationJournalBaseData.SetNull("BUDGETNUMBER");
						}
						else
						{	
							_assetValuationJournalBaseData.SetNotNull("BUDGETNUMBER");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error,
						this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));					
					}
					break;
				case "DEBITCREDIT":
				if(CanAutoLoad(name))
					this.LoadByKey();
					if(value is DebitCreditTransaction)
					{
						{
							this.SetProperty("DebitCredit", value);
						}
					}
					else if(value is short)
					{
						if((short)value != _assetValuationJournalBaseData.DEBITCREDIT)
						{
							_assetValuationJournalBaseData.SetDirty("DEBITCREDIT");
							_assetValuationJournalBaseData.DEBITCREDIT = (short)value;
							InternalOnPropertyChanged("DEBITCREDIT", _assetValuationJournalBaseData.DEBITCREDIT);
						}
						if(Component.IsEmptyValue(value))
						{
							_assetValuationJournalBaseData.SetNull("DEBITCREDIT");
						}
						else
						{	
							_assetValuationJournalBaseData.SetNotNull("DEBITCREDIT");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error,
						this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int16", System.Convert.ToString(value)));					
					}
					break;
				case "EXTRACTDATE":
				if(CanAutoLoad(name))
					this.LoadByKey();
					if(value is System.DateTime)
					{
						if((System.DateTime)value != _assetValuationJournalBaseData.EXTRACTDATE)
						{
							_assetValuationJournalBaseData.SetDirty("EXTRACTDATE");
							_assetValuationJournalBaseData.EXTRACTDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EXTRACTDATE", _assetValuationJournalBaseData.EXTRACTDATE);
						}
						if(Component.IsEmptyValue(value))
						{
							_assetValuationJournalBaseData.SetNull("EXTRACTDATE");
						}
						else
						{	
							_assetValuationJournalBaseData.SetNotNull("EXTRACTDATE");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error,
						this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));					
					}
					break;
				case "HISTKEY":
				if(CanAutoLoad(name))
					this.LoadByKey();
					if(value is int)
					{
						if((int)value != _assetValuationJournalBaseData.HISTKEY)
						{
							_assetValuationJournalBaseData.SetDirty("HISTKEY");
							_assetValuationJournalBaseData.HISTKEY = (int)value;
							InternalOnPropertyChanged("HISTKEY", _assetValuationJournalBaseData.HISTKEY);
						}
						if(Component.IsEmptyValue(value))
						{
							_assetValuationJournalBaseData.SetNull("HISTKEY");
						}
						else
						{	
							_assetValuationJournalBaseData.SetNotNull("HISTKEY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error,
						this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));					
					}
					break;
				case "MODBY":
				if(CanAutoLoad(name))
					this.LoadByKey();
					if(value is string)
					{
						if((string)value != _assetValuationJournalBaseData.MODBY)
						{
							_assetValuationJournalBaseData.SetDirty("MODBY");
							_assetValuationJournalBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _assetValuationJournalBaseData.MODBY);
						}
						if(Component.IsEmptyValue(value))
						{
							_assetValuationJournalBaseData.SetNull("MODBY");
						}
						else
						{	
							_assetValuationJournalBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error,
						this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));					
					}
					break;
				case "MODDTTM":
				if(CanAutoLoad(name))
					this.LoadByKey();
					if(value is System.DateTime)
					{
						if((System.DateTime)value != _assetValuationJournalBaseData.MODDTTM)
						{
							_assetValuationJournalBaseData.SetDirty("MODDTTM");
							_assetValuationJournalBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _assetValuationJournalBaseData.MODDTTM);
						}
						if(Component.IsEmptyValue(value))
						{
							_assetValuationJournalBaseData.SetNull("MODDTTM");
						}
						else
						{	
							_assetValuationJournalBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error,
						this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));					
					}
					break;
				case "TRANSACTIONDATE":
				if(CanAutoLoad(name))
					this.LoadByKey();
					if(value is System.DateTime)
					{
						if((System.DateTime)value != _assetValuationJournalBaseData.TRANSACTIONDATE)
						{
							_assetValuationJournalBaseData.SetDirty("TRANSACTIONDATE");
							_assetValuationJournalBaseData.TRANSACTIONDATE = (System.DateTime)value;
							InternalOnPropertyChanged("TRANSACTIONDATE", _assetValuationJournalBaseData.TRANSACTIONDATE);
						}
						if(Component.IsEmptyValue(value))
						{
							_assetValuationJournalBaseData.SetNull("TRANSACTIONDATE");
						}
						else
						{	
							_assetValuationJournalBaseData.SetNotNull("TRANSACTIONDATE");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error,
						this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));					
					}
					break;
				case "TRANSTYPE":
				if(CanAutoLoad(name))
					this.LoadByKey();
					if(value is AssetValuationJournalTranType)
					{
						{
							this.SetProperty("TransType", value);
						}
					}
					else if(value is short)
					{
						if((short)value != _assetValuationJournalBaseData.TRANSTYPE)
						{
							_assetValuationJournalBaseData.SetDirty("TRANSTYPE");
							_assetValuationJournalBaseData.TRANSTYPE = (short)value;
							InternalOnPropertyChanged("TRANSTYPE", _assetValuationJournalBaseData.TRANSTYPE);
						}
						if(Component.IsEmptyValue(value))
						{
							_assetValuationJournalBaseData.SetNull("TRANSTYPE");
						}
						else
						{	
							_assetValuationJournalBaseData.SetNotNull("TRANSTYPE");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error,
						this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int16", System.Convert.ToString(value)));					
					}
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}
	   
		/// <remarks>
		/// ** System Defined ** Sets UnderlyingDataValues to their default value
		///</remarks>

		public override void SetDefaultValues()
		{
			_assetValuationJournalBaseData.ACCOUNTINGPERIOD = NullDefault.StringDefault;
			_assetValuationJournalBaseData.ADDBY = NullDefault.StringDefault;
			_assetValuationJournalBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_assetValuationJournalBaseData.AMOUNT = NullDefault.DecimalDefault;
			_assetValuationJournalBaseData.ASSVALJOURNALKEY = NullDefault.IntDefault;
			_assetValuationJournalBaseData.ASSVALKEY = NullDefault.IntDefault;
			_assetValuationJournalBaseData.ASSVALRUNKEY = NullDefault.IntDefault;
			_assetValuationJournalBaseData.BUDGETNUMBER = NullDefault.StringDefault;
			_assetValuationJournalBaseData.DEBITCREDIT = NullDefault.ShortDefault;
			_assetValuationJournalBaseData.EXTRACTDATE = NullDefault.DateTimeDefault;
			_assetValuationJournalBaseData.HISTKEY = NullDefault.IntDefault;
			_assetValuationJournalBaseData.MODBY = NullDefault.StringDefault;
			_assetValuationJournalBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_assetValuationJournalBaseData.TRANSACTIONDATE = NullDefault.DateTimeDefault;
			_assetValuationJournalBaseData.TRANSTYPE = NullDefault.ShortDefault;
			base.SetDefaultValues();
		}
	}
}
