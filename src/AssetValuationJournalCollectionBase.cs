#pragma warning disable 1591, 0419

namespace Welririx.AssetManagement.AssetValuation  // Customize this to set the namespace for your client
{

	#region Using directives

using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Web;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Schema;
using System.Xml.Serialization;
using Welririx.AssetManagement.AssetValuation;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
    #endregion

	#region Class Declaration
	
	// This class implements:
	//
	//		Collection
	//
	// The elements this class contains are:
	//
	//		<Core.Business.Component Namespace="Welririx.AssetManagement.AssetValuation" Moniker="AssetValuationJournal" />
	//
	
	#endregion
		
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class AssetValuationJournalCollectionBase : Welririx.Core.Business.ComponentCollection, IAssetValuationJournalCollectionBase
	{

		#region Member Variables
	
		private AssetValuationJournalBase.AssetValuationJournalBaseData _assetValuationJournalBaseData = new AssetValuationJournalBase.AssetValuationJournalBaseData();
        #endregion Member Variables
		
	    #region Constructors / Destructors / Finalizers
	
		public AssetValuationJournalCollectionBase() : base()
		{ 
			// Inialize member variables
			m_sTableName = @"ASSVALJOURNAL";
			// Initialize the Primary Key(s)
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, @"ASSVALJOURNALKEY"));

            // Set default values
			SetDefaultValues();
		}
		
		public AssetValuationJournalCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) 
        { 
			// Inialize member variables
			m_sTableName = @"ASSVALJOURNAL";
			// Initialize the Primary Key(s)
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, @"ASSVALJOURNALKEY"));

            // Set default values
			SetDefaultValues();
		}
		
		#endregion Constructors / Destructors / Finalizers

		#region Properties

		protected override string ChildMoniker
		{
			get { return @"Welririx.AssetManagement.AssetValuation.AssetValuationJournal";}
		}
		
		/// <summary>Primary Key Property.</summary>
		public virtual int AssetValuationJournalKey
		{
			get
			{
				return _assetValuationJournalBaseData.ASSVALJOURNALKEY;
			}
			set 
			{
				bool bNotify = false;
				bool bFireEvent = false;
				if (_assetValuationJournalBaseData.ASSVALJOURNALKEY != value)
				{
					_assetValuationJournalBaseData.SetDirty(@"ASSVALJOURNALKEY");
					bFireEvent = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bNotify = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_assetValuationJournalBaseData.SetNull(@"ASSVALJOURNALKEY");
					_assetValuationJournalBaseData.ASSVALJOURNALKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_assetValuationJournalBaseData.SetNotNull(@"ASSVALJOURNALKEY");
					_assetValuationJournalBaseData.ASSVALJOURNALKEY = value;
				}
				if (bNotify)
					this.NotifyParent();
				if (bFireEvent)
					InternalOnPropertyChanged(@"ASSVALJOURNALKEY", _assetValuationJournalBaseData.ASSVALJOURNALKEY);
			}
		}
		
		/// <summary>Property for ASSVALRUNKEY.</summary>
		public virtual int AssValRunKey
		{
			get
			{
				if (CanAutoLoad(@"ASSVALRUNKEY"))
					this.LoadByKey();
				return _assetValuationJournalBaseData.ASSVALRUNKEY;
			}
			set
			{
				if (CanAutoLoad(@"ASSVALRUNKEY"))
					this.LoadByKey();
				bool bFireEvent = false;
				if (_assetValuationJournalBaseData.ASSVALRUNKEY != value)
				{
					_assetValuationJournalBaseData.SetDirty(@"ASSVALRUNKEY");
					bFireEvent = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_assetValuationJournalBaseData.SetNull(@"ASSVALRUNKEY");
					_assetValuationJournalBaseData.ASSVALRUNKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_assetValuationJournalBaseData.SetNotNull(@"ASSVALRUNKEY");
					_assetValuationJournalBaseData.ASSVALRUNKEY = value;
				}
				if (bFireEvent)
					InternalOnPropertyChanged(@"ASSVALRUNKEY", _assetValuationJournalBaseData.ASSVALRUNKEY);
			}
		}
		
		/// <summary>Property for ASSVALKEY.</summary>
		public virtual int ValuationKey
		{
			get
			{
				if (CanAutoLoad(@"ASSVALKEY"))
					this.LoadByKey();
				return _assetValuationJournalBaseData.ASSVALKEY;
			}
			set
			{
				if (CanAutoLoad(@"ASSVALKEY"))
					this.LoadByKey();
				bool bFireEvent = false;
				if (_assetValuationJournalBaseData.ASSVALKEY != value)
				{
					_assetValuationJournalBaseData.SetDirty(@"ASSVALKEY");
					bFireEvent = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_assetValuationJournalBaseData.SetNull(@"ASSVALKEY");
					_assetValuationJournalBaseData.ASSVALKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_assetValuationJournalBaseData.SetNotNull(@"ASSVALKEY");
					_assetValuationJournalBaseData.ASSVALKEY = value;
				}
				if (bFireEvent)
					InternalOnPropertyChanged(@"ASSVALKEY", _assetValuationJournalBaseData.ASSVALKEY);
			}
		}
		
		public override string SystemLicense 
		{ 
			get 
			{ 
				return "Asset Valuation"; 
			} 
		}
		
		/// <summary>Loaded Entity Data</summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Secured)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{ 
			get { return _assetValuationJournalBaseData; } 
		}
		
		#endregion

		#region Methods
		public override object GetDataValue(string name)
		{ 
			object theValue = null;
	
			switch(name.ToUpper())
			{
				case "ASSVALJOURNALKEY":
					theValue = _assetValuationJournalBaseData.ASSVALJOURNALKEY;
					break;
				case "ASSVALKEY":
					if (CanAutoLoad(name))
						this.LoadByKey();
					theValue = _assetValuationJournalBaseData.ASSVALKEY;
					break;
				case "ASSVALRUNKEY":
					if (CanAutoLoad(name))
						this.LoadByKey();
					theValue = _assetValuationJournalBaseData.ASSVALRUNKEY;
					break;
				default:
					theValue = base.GetDataValue(name);
					break;
			}
			return theValue;

		}
		
		/// <summary>Returns a schema table for all components of this type.</summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{ 
			return AssetValuationJournalBase.GetSchemaTable(out oTable);
		}
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{ 
			oTable = null; 
			return AssetValuationJournalBase.GetSchemaTable(out oTable);
		}
		public override Result SetDataValue(string name, object value)
		{ 
			Result theResult = Result.Success;
			switch(name.ToUpper())
			{
				case "ASSVALJOURNALKEY":
					if (value is int)
					{
						if ((int)value != _assetValuationJournalBaseData.ASSVALJOURNALKEY)
						{
							_assetValuationJournalBaseData.SetDirty(@"ASSVALJOURNALKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_assetValuationJournalBaseData.ASSVALJOURNALKEY = (int)value;
							this.NotifyParent();
							InternalOnPropertyChanged(@"ASSVALJOURNALKEY", _assetValuationJournalBaseData.ASSVALJOURNALKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_assetValuationJournalBaseData.SetNull(@"ASSVALJOURNALKEY");
						}
						else
						{
							_assetValuationJournalBaseData.SetNotNull(@"ASSVALJOURNALKEY");
						}
					}
					else
					{
						theResult = new Result(28011L, ResultSeverity.SevereError, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "ASSVALKEY":
					if (CanAutoLoad(name))
						this.LoadByKey();
					if (value is int)
					{
						if ((int)value != _assetValuationJournalBaseData.ASSVALKEY)
						{
							_assetValuationJournalBaseData.SetDirty(@"ASSVALKEY");
							_assetValuationJournalBaseData.ASSVALKEY = (int)value;
							InternalOnPropertyChanged(@"ASSVALKEY", _assetValuationJournalBaseData.ASSVALKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_assetValuationJournalBaseData.SetNull(@"ASSVALKEY");
						}
						else
						{
							_assetValuationJournalBaseData.SetNotNull(@"ASSVALKEY");
						}
					}
					else
					{
						theResult = new Result(28011L, ResultSeverity.SevereError, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "ASSVALRUNKEY":
					if (CanAutoLoad(name))
						this.LoadByKey();
					if (value is int)
					{
						if ((int)value != _assetValuationJournalBaseData.ASSVALRUNKEY)
						{
							_assetValuationJournalBaseData.SetDirty(@"ASSVALRUNKEY");
							_assetValuationJournalBaseData.ASSVALRUNKEY = (int)value;
							InternalOnPropertyChanged(@"ASSVALRUNKEY", _assetValuationJournalBaseData.ASSVALRUNKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_assetValuationJournalBaseData.SetNull(@"ASSVALRUNKEY");
						}
						else
						{
							_assetValuationJournalBaseData.SetNotNull(@"ASSVALRUNKEY");
						}
					}
					else
					{
						theResult = new Result(28011L, ResultSeverity.SevereError, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				default:
					theResult = base.SetDataValue(name, value);
					break;
			}
			return theResult;

		}
		/// <summary>
		/// Sets the default values of the object. These defaults are defined by the business logic preferences
		/// found in the core data dictionary.
		/// Modify the preference in the deployment or customized data dictionary to change these settings.
		/// </summary>
		public override void SetDefaultValues()
		{
			_assetValuationJournalBaseData.ACCOUNTINGPERIOD = Welririx.Core.Business.NullDefault.StringDefault;
			_assetValuationJournalBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_assetValuationJournalBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_assetValuationJournalBaseData.AMOUNT = Welririx.Core.Business.NullDefault.DecimalDefault;
			_assetValuationJournalBaseData.ASSVALJOURNALKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_assetValuationJournalBaseData.ASSVALKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_assetValuationJournalBaseData.ASSVALRUNKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_assetValuationJournalBaseData.BUDGETNUMBER = Welririx.Core.Business.NullDefault.StringDefault;
			_assetValuationJournalBaseData.DEBITCREDIT = Welririx.Core.Business.NullDefault.ShortDefault;
			_assetValuationJournalBaseData.EXTRACTDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_assetValuationJournalBaseData.HISTKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_assetValuationJournalBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_assetValuationJournalBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_assetValuationJournalBaseData.TRANSACTIONDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_assetValuationJournalBaseData.TRANSTYPE = Welririx.Core.Business.NullDefault.ShortDefault;
			base.SetDefaultValues();
		}
        #endregion // Methods
		
	}
}
#pragma warning restore 1591
