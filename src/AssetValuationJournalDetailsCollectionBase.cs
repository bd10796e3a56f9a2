using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

namespace Welririx.AssetManagement.AssetValuation
{
  [GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
  public class AssetValuationJournalDetailsCollectionBase : ComponentCollection, IAssetValuationJournalDetailsCollectionBase
  {
    private AssetValuationJournalDetailsBase.AssetValuationJournalDetailsBaseData _assetValuationJournalDetailsBaseData = new AssetValuationJournalDetailsBase.AssetValuationJournalDetailsBaseData();

    protected override string ChildMoniker
    {
      get
      {
        return "Welririx.AssetManagement.AssetValuation.AssetValuationJournalDetails";
      }
    }

    public virtual int AssetValuationJournalDetaiKey
    {
      get
      {
        return this._assetValuationJournalDetailsBaseData.ASSVALJOURNALDETAILSKEY;
      }
      set
      {
        bool resetLoad = false;
        bool Changed = false;
        if (this._assetValuationJournalDetailsBaseData.ASSVALJOURNALDETAILSKEY != value)
        {
          this._assetValuationJournalDetailsBaseData.SetDirty("ASSVALJOURNALDETAILSKEY");
          Changed = true;
          this.IsValid = false;
          this.IsLoaded = false;
          resetLoad = true;
        }
        if (Component.IsEmptyValue((object) value))
        {
          this._assetValuationJournalDetailsBaseData.SetNull("ASSVALJOURNALDETAILSKEY");
          this._assetValuationJournalDetailsBaseData.ASSVALJOURNALDETAILSKEY = NullDefault.IntDefault;
        }
        else
        {
          this._assetValuationJournalDetailsBaseData.SetNotNull("ASSVALJOURNALDETAILSKEY");
          this._assetValuationJournalDetailsBaseData.ASSVALJOURNALDETAILSKEY = value;
        }
        if (resetLoad)
          this.NotifyParent();
        if (!Changed)
          return;
        this.InternalOnPropertyChanged("ASSVALJOURNALDETAILSKEY", (object) this._assetValuationJournalDetailsBaseData.ASSVALJOURNALDETAILSKEY);
      }
    }

    public virtual int AssValRunKey
    {
      get
      {
        if (this.CanAutoLoad("ASSVALRUNKEY"))
          this.LoadByKey();
        return this._assetValuationJournalDetailsBaseData.ASSVALRUNKEY;
      }
      set
      {
        if (this.CanAutoLoad("ASSVALRUNKEY"))
          this.LoadByKey();
        bool Changed = false;
        if (this._assetValuationJournalDetailsBaseData.ASSVALRUNKEY != value)
        {
          this._assetValuationJournalDetailsBaseData.SetDirty("ASSVALRUNKEY");
          Changed = true;
        }
        if (Component.IsEmptyValue((object) value))
        {
          this._assetValuationJournalDetailsBaseData.SetNull("ASSVALRUNKEY");
          this._assetValuationJournalDetailsBaseData.ASSVALRUNKEY = NullDefault.IntDefault;
        }
        else
        {
          this._assetValuationJournalDetailsBaseData.SetNotNull("ASSVALRUNKEY");
          this._assetValuationJournalDetailsBaseData.ASSVALRUNKEY = value;
        }
        if (!Changed)
          return;
        this.InternalOnPropertyChanged("ASSVALRUNKEY", (object) this._assetValuationJournalDetailsBaseData.ASSVALRUNKEY);
      }
    }

    public virtual int ValuationKey
    {
      get
      {
        if (this.CanAutoLoad("ASSVALKEY"))
          this.LoadByKey();
        return this._assetValuationJournalDetailsBaseData.ASSVALKEY;
      }
      set
      {
        if (this.CanAutoLoad("ASSVALKEY"))
          this.LoadByKey();
        bool Changed = false;
        if (this._assetValuationJournalDetailsBaseData.ASSVALKEY != value)
        {
          this._assetValuationJournalDetailsBaseData.SetDirty("ASSVALKEY");
          Changed = true;
        }
        if (Component.IsEmptyValue((object) value))
        {
          this._assetValuationJournalDetailsBaseData.SetNull("ASSVALKEY");
          this._assetValuationJournalDetailsBaseData.ASSVALKEY = NullDefault.IntDefault;
        }
        else
        {
          this._assetValuationJournalDetailsBaseData.SetNotNull("ASSVALKEY");
          this._assetValuationJournalDetailsBaseData.ASSVALKEY = value;
        }
        if (!Changed)
          return;
        this.InternalOnPropertyChanged("ASSVALKEY", (object) this._assetValuationJournalDetailsBaseData.ASSVALKEY);
      }
    }

    public override string SystemLicense
    {
      get
      {
        return "Asset Valuation";
      }
    }

    [ClientVisibility(ClientVisibility.VisibilityLevel.ReadOnly)]
    public override IComponentData UnderlyingDataStore
    {
      get
      {
        return (IComponentData) this._assetValuationJournalDetailsBaseData;
      }
    }

    public AssetValuationJournalDetailsCollectionBase()
    {
      this.m_sTableName = "ASSVALJOURNALDETAILS";
      this.KeyColumns.Add(new DBRef(this.m_sTableName, "ASSVALJOURNALDETAILSKEY"));
      this.SetDefaultValues();
    }

    public AssetValuationJournalDetailsCollectionBase(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
      this.m_sTableName = "ASSVALJOURNALDETAILS";
      this.KeyColumns.Add(new DBRef(this.m_sTableName, "ASSVALJOURNALDETAILSKEY"));
      this.SetDefaultValues();
    }

    public override object GetDataValue(string name)
    {
      object obj = (object) null;
      switch (name.ToUpper())
      {
        case "ASSVALJOURNALDETAILSKEY":
          obj = (object) this._assetValuationJournalDetailsBaseData.ASSVALJOURNALDETAILSKEY;
          break;
        case "ASSVALKEY":
          if (this.CanAutoLoad(name))
            this.LoadByKey();
          obj = (object) this._assetValuationJournalDetailsBaseData.ASSVALKEY;
          break;
        case "ASSVALRUNKEY":
          if (this.CanAutoLoad(name))
            this.LoadByKey();
          obj = (object) this._assetValuationJournalDetailsBaseData.ASSVALRUNKEY;
          break;
        default:
          obj = base.GetDataValue(name);
          break;
      }
      return obj;
    }

    public static Result GetSchemaTable(out SchemaTable oTable)
    {
      return AssetValuationJournalDetailsBase.GetSchemaTable(out oTable);
    }

    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      oTable = (SchemaTable) null;
      return AssetValuationJournalDetailsBase.GetSchemaTable(out oTable);
    }

    public override Result SetDataValue(string name, object value)
    {
      Result result = Result.Success;
      switch (name.ToUpper())
      {
        case "ASSVALJOURNALDETAILSKEY":
          if (value is int)
          {
            if ((int) value != this._assetValuationJournalDetailsBaseData.ASSVALJOURNALDETAILSKEY)
            {
              this._assetValuationJournalDetailsBaseData.SetDirty("ASSVALJOURNALDETAILSKEY");
              this.IsValid = false;
              this.IsLoaded = false;
              this._assetValuationJournalDetailsBaseData.ASSVALJOURNALDETAILSKEY = (int) value;
              this.NotifyParent();
              this.InternalOnPropertyChanged("ASSVALJOURNALDETAILSKEY", (object) this._assetValuationJournalDetailsBaseData.ASSVALJOURNALDETAILSKEY);
            }
            if (Component.IsEmptyValue(value))
            {
              this._assetValuationJournalDetailsBaseData.SetNull("ASSVALJOURNALDETAILSKEY");
              break;
            }
            this._assetValuationJournalDetailsBaseData.SetNotNull("ASSVALJOURNALDETAILSKEY");
            break;
          }
          result = new Result(28011L, ResultSeverity.Severe, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
          break;
        case "ASSVALKEY":
          if (this.CanAutoLoad(name))
            this.LoadByKey();
          if (value is int)
          {
            if ((int) value != this._assetValuationJournalDetailsBaseData.ASSVALKEY)
            {
              this._assetValuationJournalDetailsBaseData.SetDirty("ASSVALKEY");
              this._assetValuationJournalDetailsBaseData.ASSVALKEY = (int) value;
              this.InternalOnPropertyChanged("ASSVALKEY", (object) this._assetValuationJournalDetailsBaseData.ASSVALKEY);
            }
            if (Component.IsEmptyValue(value))
            {
              this._assetValuationJournalDetailsBaseData.SetNull("ASSVALKEY");
              break;
            }
            this._assetValuationJournalDetailsBaseData.SetNotNull("ASSVALKEY");
            break;
          }
          result = new Result(28011L, ResultSeverity.Severe, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
          break;
        case "ASSVALRUNKEY":
          if (this.CanAutoLoad(name))
            this.LoadByKey();
          if (value is int)
          {
            if ((int) value != this._assetValuationJournalDetailsBaseData.ASSVALRUNKEY)
            {
              this._assetValuationJournalDetailsBaseData.SetDirty("ASSVALRUNKEY");
              this._assetValuationJournalDetailsBaseData.ASSVALRUNKEY = (int) value;
              this.InternalOnPropertyChanged("ASSVALRUNKEY", (object) this._assetValuationJournalDetailsBaseData.ASSVALRUNKEY);
            }
            if (Component.IsEmptyValue(value))
            {
              this._assetValuationJournalDetailsBaseData.SetNull("ASSVALRUNKEY");
              break;
            }
            this._assetValuationJournalDetailsBaseData.SetNotNull("ASSVALRUNKEY");
            break;
          }
          result = new Result(28011L, ResultSeverity.Severe, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
          break;
        default:
          result = base.SetDataValue(name, value);
          break;
      }
      return result;
    }

    public override void SetDefaultValues()
    {
      this._assetValuationJournalDetailsBaseData.ADDBY = NullDefault.StringDefault;
      this._assetValuationJournalDetailsBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      this._assetValuationJournalDetailsBaseData.AMOUNT = NullDefault.DecimalDefault;
      this._assetValuationJournalDetailsBaseData.ASSVALJOURNALDETAILSKEY = NullDefault.IntDefault;
      this._assetValuationJournalDetailsBaseData.ASSVALKEY = NullDefault.IntDefault;
      this._assetValuationJournalDetailsBaseData.ASSVALRUNKEY = NullDefault.IntDefault;
      this._assetValuationJournalDetailsBaseData.MODBY = NullDefault.StringDefault;
      this._assetValuationJournalDetailsBaseData.MODDTTM = NullDefault.DateTimeDefault;
      this._assetValuationJournalDetailsBaseData.TRANSACTIONDATE = NullDefault.DateTimeDefault;
      this._assetValuationJournalDetailsBaseData.TRANSACTIONTYPE = NullDefault.ShortDefault;
      base.SetDefaultValues();
    }
  }
}
