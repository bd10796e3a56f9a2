using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.AssetValuation
{
   /// <summary>
   /// This type supports the product infrastructure and its direct use is not supported.
   /// </summary>
   [System.CodeDom.Compiler.GeneratedCodeAttribute("Vendor Tools Rev 8.4.0.0", "8.4.0.0")]
   public class AssetValuationJournalSetupCollectionBase : ComponentCollection, IAssetValuationJournalSetupCollectionBase
   {
      private AssetValuationJournalSetupBase.AssetValuationJournalSetupBaseData _assetValuationJournalSetupBaseData = new AssetValuationJournalSetupBase.AssetValuationJournalSetupBaseData();

      #region Construction  & Destruction
      public AssetValuationJournalSetupCollectionBase()
      {
         m_sTableName = "ASSVALJOURNALSETUP";
         this.KeyColumns.Add(new DBRef(m_sTableName, "JOURNALSETUPKEY"));
         SetDefaultValues();
      }

      public AssetValuationJournalSetupCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
      {
         m_sTableName = "ASSVALJOURNALSETUP";
         this.KeyColumns.Add(new DBRef(m_sTableName, "JOURNALSETUPKEY"));
         SetDefaultValues();
      }


      #endregion

      #region Properties and Events
      protected override string ChildMoniker
      {
         get { return "Welririx.AssetManagement.AssetValuation.AssetValuationJournalSetup"; }
      }
      #region CreditBudgetNumberFormula
      public virtual int CreditBudgetNumberFormula
      {
         get
         {
            if (CanAutoLoad("CRBGTNOFRMLA"))
            {
               this.LoadByKey();
            }
            return _assetValuationJournalSetupBaseData.CRBGTNOFRMLA;
         }
         set
         {
            if (CanAutoLoad("CRBGTNOFRMLA"))
            {
               this.LoadByKey();
            }
            bool ChangedCRBGTNOFRMLA = false;
            if (_assetValuationJournalSetupBaseData.CRBGTNOFRMLA != value)
            {
               _assetValuationJournalSetupBaseData.SetDirty("CRBGTNOFRMLA");
               ChangedCRBGTNOFRMLA = true;
            }

            if (Component.IsEmptyValue(value))
            {
               _assetValuationJournalSetupBaseData.SetNull("CRBGTNOFRMLA");
               _assetValuationJournalSetupBaseData.CRBGTNOFRMLA = NullDefault.IntDefault;
            }
            else
            {
               _assetValuationJournalSetupBaseData.SetNotNull("CRBGTNOFRMLA");
               _assetValuationJournalSetupBaseData.CRBGTNOFRMLA = value;
            }
            if (ChangedCRBGTNOFRMLA)
            {
               InternalOnPropertyChanged("CRBGTNOFRMLA", _assetValuationJournalSetupBaseData.CRBGTNOFRMLA);
            }
         }
      }
      #endregion
      #region DebitBudgetNumberFormula
      public virtual int DebitBudgetNumberFormula
      {
         get
         {
            if (CanAutoLoad("DRBGTNOFRMLA"))
            {
               this.LoadByKey();
            }
            return _assetValuationJournalSetupBaseData.DRBGTNOFRMLA;
         }
         set
         {
            if (CanAutoLoad("DRBGTNOFRMLA"))
            {
               this.LoadByKey();
            }
            bool ChangedDRBGTNOFRMLA = false;
            if (_assetValuationJournalSetupBaseData.DRBGTNOFRMLA != value)
            {
               _assetValuationJournalSetupBaseData.SetDirty("DRBGTNOFRMLA");
               ChangedDRBGTNOFRMLA = true;
            }

            if (Component.IsEmptyValue(value))
            {
               _assetValuationJournalSetupBaseData.SetNull("DRBGTNOFRMLA");
               _assetValuationJournalSetupBaseData.DRBGTNOFRMLA = NullDefault.IntDefault;
            }
            else
            {
               _assetValuationJournalSetupBaseData.SetNotNull("DRBGTNOFRMLA");
               _assetValuationJournalSetupBaseData.DRBGTNOFRMLA = value;
            }
            if (ChangedDRBGTNOFRMLA)
            {
               InternalOnPropertyChanged("DRBGTNOFRMLA", _assetValuationJournalSetupBaseData.DRBGTNOFRMLA);
            }
         }
      }
      #endregion
      #region JournalSetupKey
      public virtual int JournalSetupKey
      {
         get
         {
            return _assetValuationJournalSetupBaseData.JOURNALSETUPKEY;
         }
         set
         {
            bool ChangedJOURNALSETUPKEY = false;
            bool ChangedKeyFields = false;
            if (_assetValuationJournalSetupBaseData.JOURNALSETUPKEY != value)
            {
               _assetValuationJournalSetupBaseData.SetDirty("JOURNALSETUPKEY");
               ChangedJOURNALSETUPKEY = true;
               IsValid = false;
               IsLoaded = false;
               ChangedKeyFields = true;
            }

            if (Component.IsEmptyValue(value))
            {
               _assetValuationJournalSetupBaseData.SetNull("JOURNALSETUPKEY");
               _assetValuationJournalSetupBaseData.JOURNALSETUPKEY = NullDefault.IntDefault;
            }
            else
            {
               _assetValuationJournalSetupBaseData.SetNotNull("JOURNALSETUPKEY");
               _assetValuationJournalSetupBaseData.JOURNALSETUPKEY = value;
            }
            if (ChangedKeyFields)
            {
               NotifyParent();
            }
            if (ChangedJOURNALSETUPKEY)
            {
               InternalOnPropertyChanged("JOURNALSETUPKEY", _assetValuationJournalSetupBaseData.JOURNALSETUPKEY);
            }
         }
      }
      #endregion
      /// <summary>
      /// Gets the intended System License of this component
      /// </summary>
      public override string SystemLicense
      {
         get { return "Asset Valuation"; }
      }

      /// <summary>
      /// Double indirect access to the Data Store instance.
      /// </summary>
      /// <returns>The data store instance corresponding to this object.</returns>
      [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.ExtendedInfoAccess)]
      public override IComponentData UnderlyingDataStore
      {
         get { return this._assetValuationJournalSetupBaseData; }
      }


      #endregion

      #region Methods
      public override object GetDataValue(string name)
      {
         object oData = null;
         switch (name.ToUpper())
         {
            case "CRBGTNOFRMLA":
               if (CanAutoLoad(name))
               {
                  this.LoadByKey();
               }
               oData = this._assetValuationJournalSetupBaseData.CRBGTNOFRMLA;
               break;
            case "DRBGTNOFRMLA":
               if (CanAutoLoad(name))
               {
                  this.LoadByKey();
               }
               oData = this._assetValuationJournalSetupBaseData.DRBGTNOFRMLA;
               break;
            case "JOURNALSETUPKEY":
               oData = this._assetValuationJournalSetupBaseData.JOURNALSETUPKEY;
               break;
            default:
               oData = base.GetDataValue(name);
               break;
         }
         return oData;
      }
      /// <summary>
      /// Gets the schema table for an instance of this type
      /// </summary>
      /// <param name="oTable">A SchemaTable object</param>
      /// <returns>Result</returns>
      public static Result GetSchemaTable(out SchemaTable oTable)
      {
         return AssetValuationJournalSetupBase.GetSchemaTable(out oTable);
      }

      /// <summary>
      /// Gets the schema table for an instance of this type
      /// </summary>
      /// <param name="oTable">A SchemaTable object</param>
      /// <returns>Result</returns>
      protected override Result GetTheSchemaTable(out SchemaTable oTable)
      {
         oTable = null;
         return AssetValuationJournalSetupBase.GetSchemaTable(out oTable);
      }


      public override Result SetDataValue(string name, object value)
      {
         Result oResult = Result.Success;
         switch (name.ToUpper())
         {
            case "CRBGTNOFRMLA":
               if (CanAutoLoad(name))
               {
                  this.LoadByKey();
               }
               if (value is int)
               {
                  if ((int)value != this._assetValuationJournalSetupBaseData.CRBGTNOFRMLA)
                  {
                     this._assetValuationJournalSetupBaseData.SetDirty("CRBGTNOFRMLA");
                     this._assetValuationJournalSetupBaseData.CRBGTNOFRMLA = (int)value;

                     this.InternalOnPropertyChanged("CRBGTNOFRMLA", this._assetValuationJournalSetupBaseData.CRBGTNOFRMLA);
                  }
                  if (IsEmptyValue(value))
                  {
                     this._assetValuationJournalSetupBaseData.SetNull("CRBGTNOFRMLA");
                  }
                  else
                  {
                     this._assetValuationJournalSetupBaseData.SetNotNull("CRBGTNOFRMLA");
                  }
               }
               else
               {
                  oResult = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
               }
               break;
            case "DRBGTNOFRMLA":
               if (CanAutoLoad(name))
               {
                  this.LoadByKey();
               }
               if (value is int)
               {
                  if ((int)value != this._assetValuationJournalSetupBaseData.DRBGTNOFRMLA)
                  {
                     this._assetValuationJournalSetupBaseData.SetDirty("DRBGTNOFRMLA");
                     this._assetValuationJournalSetupBaseData.DRBGTNOFRMLA = (int)value;

                     this.InternalOnPropertyChanged("DRBGTNOFRMLA", this._assetValuationJournalSetupBaseData.DRBGTNOFRMLA);
                  }
                  if (IsEmptyValue(value))
                  {
                     this._assetValuationJournalSetupBaseData.SetNull("DRBGTNOFRMLA");
                  }
                  else
                  {
                     this._assetValuationJournalSetupBaseData.SetNotNull("DRBGTNOFRMLA");
                  }
               }
               else
               {
                  oResult = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
               }
               break;
            case "JOURNALSETUPKEY":

               if (value is int)
               {
                  if ((int)value != this._assetValuationJournalSetupBaseData.JOURNALSETUPKEY)
                  {
                     this._assetValuationJournalSetupBaseData.SetDirty("JOURNALSETUPKEY");
                     IsValid = false;
                     IsLoaded = false;
                     this._assetValuationJournalSetupBaseData.JOURNALSETUPKEY = (int)value;
                     NotifyParent();
                     this.InternalOnPropertyChanged("JOURNALSETUPKEY", this._assetValuationJournalSetupBaseData.JOURNALSETUPKEY);
                  }
                  if (IsEmptyValue(value))
                  {
                     this._assetValuationJournalSetupBaseData.SetNull("JOURNALSETUPKEY");
                  }
                  else
                  {
                     this._assetValuationJournalSetupBaseData.SetNotNull("JOURNALSETUPKEY");
                  }
               }
               else
               {
                  oResult = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
               }
               break;
           default:
               oResult = base.SetDataValue(name, value);
               break;
         }
         return oResult;
      }

      /// <summary>
      /// Initializes this collections default values
      /// </summary>
      public override void SetDefaultValues()
      {
         this._assetValuationJournalSetupBaseData.ADDBY = NullDefault.StringDefault;
         this._assetValuationJournalSetupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
         this._assetValuationJournalSetupBaseData.CRBGTNOFRMLA = NullDefault.IntDefault;
         this._assetValuationJournalSetupBaseData.DRBGTNOFRMLA = NullDefault.IntDefault;
         this._assetValuationJournalSetupBaseData.JOURNALSETUPKEY = NullDefault.IntDefault;
         this._assetValuationJournalSetupBaseData.MODBY = NullDefault.StringDefault;
         this._assetValuationJournalSetupBaseData.MODDTTM = NullDefault.DateTimeDefault;
         this._assetValuationJournalSetupBaseData.TRANGROUP = NullDefault.StringDefault;
         this._assetValuationJournalSetupBaseData.TRANTYPE = NullDefault.StringDefault;
         base.SetDefaultValues();
      }

      #endregion
   }
}
