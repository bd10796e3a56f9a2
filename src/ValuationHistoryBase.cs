namespace Welririx.AssetManagement.AssetValuation
{
  using Welririx.Core;
  using Welririx.Core.Business;
  using Welririx.Core.Data;
  using System;
  using System.Data.OleDb;
  using System.Runtime.Serialization;

  #region Partial ValuationHistoryBase Class
  /// <summary>
  /// Represents a record of the ASSVALH table.
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
  public abstract partial class ValuationHistoryBase : Component, IValuationHistoryBase
  {
    private ValuationHistoryBaseData _valuationHistoryBaseData = new ValuationHistoryBaseData();

    /// <summary>
    /// Constructor
    /// </summary>
    public ValuationHistoryBase() { m_sTableName = "ASSVALH"; KeyColumns.Add(new DBRef(m_sTableName, "ASSVALHISTKEY")); ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP")); SetDefaultValues(); }

    /// <summary>Constructor required for Running Offline (.NET Remoting)</summary>
    public ValuationHistoryBase(SerializationInfo info, StreamingContext context) : base(info, context) { m_sTableName = "ASSVALH"; KeyColumns.Add(new DBRef(m_sTableName, "ASSVALHISTKEY")); ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP")); SetDefaultValues(); }

    /// <summary>
    /// Accumulated Depreciation Amount (ACCDEPREC)
    /// </summary>
    public virtual decimal AccumulatedDepreciation { get { if (CanAutoLoad("ACCDEPREC")) LoadByKey(); return _valuationHistoryBaseData.ACCDEPREC; } set { if (CanAutoLoad("ACCDEPREC")) LoadByKey(); bool propertyChanged = false; if (_valuationHistoryBaseData.ACCDEPREC != value) { _valuationHistoryBaseData.SetDirty("ACCDEPREC"); propertyChanged = true; } if (IsEmptyValue(value)) { _valuationHistoryBaseData.SetNull("ACCDEPREC"); _valuationHistoryBaseData.ACCDEPREC = NullDefault.DecimalDefault; } else { _valuationHistoryBaseData.SetNotNull("ACCDEPREC"); _valuationHistoryBaseData.ACCDEPREC = Math.Round(value, 4); } if (propertyChanged) InternalOnPropertyChanged("ACCDEPREC", _valuationHistoryBaseData.ACCDEPREC); } }

    /// <summary>
    /// Asset &lt;PRIMARY&gt; &lt;FOREIGN&gt;, Reference to the COMP table (COMPKEY)
    /// </summary>
    public virtual Welririx.AssetManagement.IAsset Asset { get { if (CanAutoLoad("COMPKEY")) LoadByKey(); Result result = null; IComponent component = null; if (_valuationHistoryBaseData.COMPKEY == NullDefault.IntDefault) { _valuationHistoryBaseData.COMPKEY = 1; _valuationHistoryBaseData.SetNotNull("COMPKEY"); } result = GetChild("Welririx.AssetManagement.Asset", "Asset", ref component, true); if (result[0].Code == 30) { ((Welririx.AssetManagement.IAssetBase)((Welririx.AssetManagement.IAsset)component)).AssetKey = _valuationHistoryBaseData.COMPKEY; } else if (component != null) { _valuationHistoryBaseData.COMPKEY = ((Welririx.AssetManagement.IAssetBase)((Welririx.AssetManagement.IAsset)component)).AssetKey; InternalOnPropertyChanged("COMPKEY", _valuationHistoryBaseData.COMPKEY); } return (Welririx.AssetManagement.IAsset)component; } set { if (CanAutoLoad("COMPKEY")) LoadByKey(); bool propertyChanged = false; if ((value == null && _valuationHistoryBaseData.COMPKEY != NullDefault.IntDefault) || (value != null && _valuationHistoryBaseData.COMPKEY != value.AssetKey)) { _valuationHistoryBaseData.SetDirty("COMPKEY"); propertyChanged = true; } if (value == null || value.AssetKey == 0) { RemoveChild("Welririx.AssetManagement.Asset", "Asset"); _valuationHistoryBaseData.COMPKEY = 1; } else { SetChild("Welririx.AssetManagement.Asset", "Asset", value); _valuationHistoryBaseData.COMPKEY = value.AssetKey; }  _valuationHistoryBaseData.SetNotNull("COMPKEY"); if (propertyChanged) InternalOnPropertyChanged("COMPKEY", _valuationHistoryBaseData.COMPKEY); } }

    /// <summary>
    /// Acquisition &lt;FOREIGN&gt;, Reference to the ACQTYPE table (ACQTYPE)
    /// </summary>
    public virtual Welririx.AssetManagement.IAcquisitionType AcquisitionType { get { if (CanAutoLoad("ACQTYPE")) LoadByKey(); Result result = null; IComponent component = null; if (_valuationHistoryBaseData.ACQTYPE == NullDefault.StringDefault) { _valuationHistoryBaseData.ACQTYPE = " "; _valuationHistoryBaseData.SetNotNull("ACQTYPE"); } result = GetChild("Welririx.AssetManagement.AcquisitionType", "AcquisitionType", ref component, true); if (result[0].Code == 30) { ((Welririx.AssetManagement.IAcquisitionType)component).Code = _valuationHistoryBaseData.ACQTYPE; } else if (component != null) { _valuationHistoryBaseData.ACQTYPE = ((Welririx.AssetManagement.IAcquisitionType)component).Code; InternalOnPropertyChanged("ACQTYPE", _valuationHistoryBaseData.ACQTYPE); } return (Welririx.AssetManagement.IAcquisitionType)component; } set { if (CanAutoLoad("ACQTYPE")) LoadByKey(); bool propertyChanged = false; if ((value == null && _valuationHistoryBaseData.ACQTYPE != NullDefault.StringDefault) || (value != null && _valuationHistoryBaseData.ACQTYPE != value.Code)) { _valuationHistoryBaseData.SetDirty("ACQTYPE"); propertyChanged = true; } if (value == null || value.Code == "") { RemoveChild("Welririx.AssetManagement.AcquisitionType", "AcquisitionType"); _valuationHistoryBaseData.ACQTYPE = " "; } else { SetChild("Welririx.AssetManagement.AcquisitionType", "AcquisitionType", value); _valuationHistoryBaseData.ACQTYPE = value.Code; }  _valuationHistoryBaseData.SetNotNull("ACQTYPE"); if (propertyChanged) InternalOnPropertyChanged("ACQTYPE", _valuationHistoryBaseData.ACQTYPE); } }

    /// <summary>
    /// Annual Depreciation Amount (DEPRECYTD)
    /// </summary>
    public virtual decimal AnnualDepreciation { get { if (CanAutoLoad("DEPRECYTD")) LoadByKey(); return _valuationHistoryBaseData.DEPRECYTD; } set { if (CanAutoLoad("DEPRECYTD")) LoadByKey(); bool propertyChanged = false; if (_valuationHistoryBaseData.DEPRECYTD != value) { _valuationHistoryBaseData.SetDirty("DEPRECYTD"); propertyChanged = true; } if (IsEmptyValue(value)) { _valuationHistoryBaseData.SetNull("DEPRECYTD"); _valuationHistoryBaseData.DEPRECYTD = NullDefault.DecimalDefault; } else { _valuationHistoryBaseData.SetNotNull("DEPRECYTD"); _valuationHistoryBaseData.DEPRECYTD = Math.Round(value, 4); } if (propertyChanged) InternalOnPropertyChanged("DEPRECYTD", _valuationHistoryBaseData.DEPRECYTD); } }

    /// <summary>
    /// Acquisition Date (ACQDATE)
    /// </summary>
    public virtual DateTime AcquisitionDate { get { if (CanAutoLoad("ACQDATE")) LoadByKey(); return _valuationHistoryBaseData.ACQDATE; } set { if (CanAutoLoad("ACQDATE")) LoadByKey(); bool propertyChanged = false; if (_valuationHistoryBaseData.ACQDATE != value) { _valuationHistoryBaseData.SetDirty("ACQDATE"); propertyChanged = true; } if (IsEmptyValue(value)) { _valuationHistoryBaseData.SetNull("ACQDATE"); _valuationHistoryBaseData.ACQDATE = NullDefault.DateTimeDefault; } else { _valuationHistoryBaseData.SetNotNull("ACQDATE"); _valuationHistoryBaseData.ACQDATE = value; } if (propertyChanged) InternalOnPropertyChanged("ACQDATE", _valuationHistoryBaseData.ACQDATE); } }

    /// <summary>
    /// Asset Type (COMPTYPE)
    /// </summary>
    public virtual int AssetType { get { if (CanAutoLoad("COMPTYPE")) LoadByKey(); return _valuationHistoryBaseData.COMPTYPE; } set { if (CanAutoLoad("COMPTYPE")) LoadByKey(); bool propertyChanged = false; if (_valuationHistoryBaseData.COMPTYPE != value) { _valuationHistoryBaseData.SetDirty("COMPTYPE"); propertyChanged = true; } if (IsEmptyValue(value)) { _valuationHistoryBaseData.SetNull("COMPTYPE"); _valuationHistoryBaseData.COMPTYPE = NullDefault.IntDefault; } else { _valuationHistoryBaseData.SetNotNull("COMPTYPE"); _valuationHistoryBaseData.COMPTYPE = value; } if (propertyChanged) InternalOnPropertyChanged("COMPTYPE", _valuationHistoryBaseData.COMPTYPE); } }

    /// <summary>
    /// Asset Valuation History Record Key &lt;PRIMARY&gt; (ASSVALHISTKEY)
    /// </summary>
    public virtual int AssetValuationHistoryKey { get { return _valuationHistoryBaseData.ASSVALHISTKEY; } set { bool propertyChanged = false; bool notifyParent = false; if (_valuationHistoryBaseData.ASSVALHISTKEY != value) { _valuationHistoryBaseData.SetDirty("ASSVALHISTKEY"); propertyChanged = true; IsValid = false; IsLoaded = false; notifyParent = true; } if (IsEmptyValue(value)) { _valuationHistoryBaseData.SetNull("ASSVALHISTKEY"); _valuationHistoryBaseData.ASSVALHISTKEY = NullDefault.IntDefault; } else { _valuationHistoryBaseData.SetNotNull("ASSVALHISTKEY"); _valuationHistoryBaseData.ASSVALHISTKEY = value; } if (notifyParent) NotifyParent(); if (propertyChanged) InternalOnPropertyChanged("ASSVALHISTKEY", _valuationHistoryBaseData.ASSVALHISTKEY); } }

    /// <summary>
    /// Asset Valuation Run (ASSVALRUNKEY)
    /// </summary>
    public virtual int AssetValuationRunKey { get { if (CanAutoLoad("ASSVALRUNKEY")) LoadByKey(); return _valuationHistoryBaseData.ASSVALRUNKEY; } set { if (CanAutoLoad("ASSVALRUNKEY")) LoadByKey(); bool propertyChanged = false; if (_valuationHistoryBaseData.ASSVALRUNKEY != value) { _valuationHistoryBaseData.SetDirty("ASSVALRUNKEY"); propertyChanged = true; } if (IsEmptyValue(value)) { _valuationHistoryBaseData.SetNull("ASSVALRUNKEY"); _valuationHistoryBaseData.ASSVALRUNKEY = NullDefault.IntDefault; } else { _valuationHistoryBaseData.SetNotNull("ASSVALRUNKEY"); _valuationHistoryBaseData.ASSVALRUNKEY = value; } if (propertyChanged) InternalOnPropertyChanged("ASSVALRUNKEY", _valuationHistoryBaseData.ASSVALRUNKEY); } }

    /// <summary>
    /// Book ID &lt;FOREIGN&gt;, Reference to the BOOKID table (BOOKID)
    /// </summary>
    public virtual Welririx.AssetManagement.AssetValuation.IAssetValuationBook BookID { get { if (CanAutoLoad("BOOKID")) LoadByKey(); Result result = null; IComponent component = null; if (_valuationHistoryBaseData.BOOKID == NullDefault.StringDefault) { _valuationHistoryBaseData.BOOKID = " "; _valuationHistoryBaseData.SetNotNull("BOOKID"); } result = GetChild("Welririx.AssetManagement.AssetValuation.AssetValuationBook", "BookID", ref component, true); if (result[0].Code == 30) { ((Welririx.AssetManagement.AssetValuation.IAssetValuationBook)component).Code = _valuationHistoryBaseData.BOOKID; } else if (component != null) { _valuationHistoryBaseData.BOOKID = ((Welririx.AssetManagement.AssetValuation.IAssetValuationBook)component).Code; InternalOnPropertyChanged("BOOKID", _valuationHistoryBaseData.BOOKID); } return (Welririx.AssetManagement.AssetValuation.IAssetValuationBook)component; } set { if (CanAutoLoad("BOOKID")) LoadByKey(); bool propertyChanged = false; if ((value == null && _valuationHistoryBaseData.BOOKID != NullDefault.StringDefault) || (value != null && _valuationHistoryBaseData.BOOKID != value.Code)) { _valuationHistoryBaseData.SetDirty("BOOKID"); propertyChanged = true; } if (value == null || value.Code == "") { RemoveChild("Welririx.AssetManagement.AssetValuation.AssetValuationBook", "BookID"); _valuationHistoryBaseData.BOOKID = " "; } else { SetChild("Welririx.AssetManagement.AssetValuation.AssetValuationBook", "BookID", value); _valuationHistoryBaseData.BOOKID = value.Code; }  _valuationHistoryBaseData.SetNotNull("BOOKID"); if (propertyChanged) InternalOnPropertyChanged("BOOKID", _valuationHistoryBaseData.BOOKID); } }

    /// <summary>
    /// Budget Number &lt;FOREIGN&gt;, Reference to the BGTKEY table (BGTKEY)
    /// </summary>
    public virtual Welririx.Resources.IBudgetNumber BudgetKey { get { if (CanAutoLoad("BGTKEY")) LoadByKey(); Result result = null; IComponent component = null; if (_valuationHistoryBaseData.BGTKEY == NullDefault.IntDefault) { _valuationHistoryBaseData.BGTKEY = 1; _valuationHistoryBaseData.SetNotNull("BGTKEY"); } result = GetChild("Welririx.Resources.BudgetNumber", "BudgetKey", ref component, true); if (result[0].Code == 30) { ((Welririx.Resources.IBudgetNumberBase)((Welririx.Resources.IBudgetNumber)component)).BudgetNumberKey = _valuationHistoryBaseData.BGTKEY; } else if (component != null) { _valuationHistoryBaseData.BGTKEY = ((Welririx.Resources.IBudgetNumberBase)((Welririx.Resources.IBudgetNumber)component)).BudgetNumberKey; InternalOnPropertyChanged("BGTKEY", _valuationHistoryBaseData.BGTKEY); } return (Welririx.Resources.IBudgetNumber)component; } set { if (CanAutoLoad("BGTKEY")) LoadByKey(); bool propertyChanged = false; if ((value == null && _valuationHistoryBaseData.BGTKEY != NullDefault.IntDefault) || (value != null && _valuationHistoryBaseData.BGTKEY != value.BudgetNumberKey)) { _valuationHistoryBaseData.SetDirty("BGTKEY"); propertyChanged = true; } if (value == null || value.BudgetNumberKey == 0) { RemoveChild("Welririx.Resources.BudgetNumber", "BudgetKey"); _valuationHistoryBaseData.BGTKEY = 1; } else { SetChild("Welririx.Resources.BudgetNumber", "BudgetKey", value); _valuationHistoryBaseData.BGTKEY = value.BudgetNumberKey; }  _valuationHistoryBaseData.SetNotNull("BGTKEY"); if (propertyChanged) InternalOnPropertyChanged("BGTKEY", _valuationHistoryBaseData.BGTKEY); } }

    /// <summary>
    /// Budget Key 2 &lt;FOREIGN&gt;, Reference to the BGTKEY2 table (BGTKEY2)
    /// </summary>
    public virtual Welririx.Resources.IBudgetNumber BudgetKey2 { get { if (CanAutoLoad("BGTKEY2")) LoadByKey(); Result result = null; IComponent component = null; if (_valuationHistoryBaseData.BGTKEY2 == NullDefault.IntDefault) { _valuationHistoryBaseData.BGTKEY2 = 1; _valuationHistoryBaseData.SetNotNull("BGTKEY2"); } result = GetChild("Welririx.Resources.BudgetNumber", "BudgetKey2", ref component, true); if (result[0].Code == 30) { ((Welririx.Resources.IBudgetNumberBase)((Welririx.Resources.IBudgetNumber)component)).BudgetNumberKey = _valuationHistoryBaseData.BGTKEY2; } else if (component != null) { _valuationHistoryBaseData.BGTKEY2 = ((Welririx.Resources.IBudgetNumberBase)((Welririx.Resources.IBudgetNumber)component)).BudgetNumberKey; InternalOnPropertyChanged("BGTKEY2", _valuationHistoryBaseData.BGTKEY2); } return (Welririx.Resources.IBudgetNumber)component; } set { if (CanAutoLoad("BGTKEY2")) LoadByKey(); bool propertyChanged = false; if ((value == null && _valuationHistoryBaseData.BGTKEY2 != NullDefault.IntDefault) || (value != null && _valuationHistoryBaseData.BGTKEY2 != value.BudgetNumberKey)) { _valuationHistoryBaseData.SetDirty("BGTKEY2"); propertyChanged = true; } if (value == null || value.BudgetNumberKey == 0) { RemoveChild("Welririx.Resources.BudgetNumber", "BudgetKey2"); _valuationHistoryBaseData.BGTKEY2 = 1; } else { SetChild("Welririx.Resources.BudgetNumber", "BudgetKey2", value); _valuationHistoryBaseData.BGTKEY2 = value.BudgetNumberKey; }  _valuationHistoryBaseData.SetNotNull("BGTKEY2"); if (propertyChanged) InternalOnPropertyChanged("BGTKEY2", _valuationHistoryBaseData.BGTKEY2); } }

    /// <summary>
    /// Budget Key 3 &lt;FOREIGN&gt;, Reference to the BGTKEY3 table (BGTKEY3)
    /// </summary>
    public virtual Welririx.Resources.IBudgetNumber BudgetKey3 { get { if (CanAutoLoad("BGTKEY3")) LoadByKey(); Result result = null; IComponent component = null; if (_valuationHistoryBaseData.BGTKEY3 == NullDefault.IntDefault) { _valuationHistoryBaseData.BGTKEY3 = 1; _valuationHistoryBaseData.SetNotNull("BGTKEY3"); } result = GetChild("Welririx.Resources.BudgetNumber", "BudgetKey3", ref component, true); if (result[0].Code == 30) { ((Welririx.Resources.IBudgetNumberBase)((Welririx.Resources.IBudgetNumber)component)).BudgetNumberKey = _valuationHistoryBaseData.BGTKEY3; } else if (component != null) { _valuationHistoryBaseData.BGTKEY3 = ((Welririx.Resources.IBudgetNumberBase)((Welririx.Resources.IBudgetNumber)component)).BudgetNumberKey; InternalOnPropertyChanged("BGTKEY3", _valuationHistoryBaseData.BGTKEY3); } return (Welririx.Resources.IBudgetNumber)component; } set { if (CanAutoLoad("BGTKEY3")) LoadByKey(); bool propertyChanged = false; if ((value == null && _valuationHistoryBaseData.BGTKEY3 != NullDefault.IntDefault) || (value != null && _valuationHistoryBaseData.BGTKEY3 != value.BudgetNumberKey)) { _valuationHistoryBaseData.SetDirty("BGTKEY3"); propertyChanged = true; } if (value == null || value.BudgetNumberKey == 0) { RemoveChild("Welririx.Resources.BudgetNumber", "BudgetKey3"); _valuationHistoryBaseData.BGTKEY3 = 1; } else { SetChild("Welririx.Resources.BudgetNumber", "BudgetKey3", value); _valuationHistoryBaseData.BGTKEY3 = value.BudgetNumberKey; }  _valuationHistoryBaseData.SetNotNull("BGTKEY3"); if (propertyChanged) InternalOnPropertyChanged("BGTKEY3", _valuationHistoryBaseData.BGTKEY3); } }

    /// <summary>
    /// Budget Number &lt;FOREIGN&gt;, Reference to the BGTNO table (BGTNO)
    /// </summary>
    public virtual Welririx.AssetManagement.IAssetBudgetNumber BudgetNumber { get { if (CanAutoLoad("BGTNO")) LoadByKey(); Result result = null; IComponent component = null; if (_valuationHistoryBaseData.BGTNO == NullDefault.StringDefault) { _valuationHistoryBaseData.BGTNO = " "; _valuationHistoryBaseData.SetNotNull("BGTNO"); } result = GetChild("Welririx.AssetManagement.AssetBudgetNumber", "BudgetNumber", ref component, true); if (result[0].Code == 30) { ((Welririx.AssetManagement.IAssetBudgetNumber)component).Code = _valuationHistoryBaseData.BGTNO; } else if (component != null) { _valuationHistoryBaseData.BGTNO = ((Welririx.AssetManagement.IAssetBudgetNumber)component).Code; InternalOnPropertyChanged("BGTNO", _valuationHistoryBaseData.BGTNO); } return (Welririx.AssetManagement.IAssetBudgetNumber)component; } set { if (CanAutoLoad("BGTNO")) LoadByKey(); bool propertyChanged = false; if ((value == null && _valuationHistoryBaseData.BGTNO != NullDefault.StringDefault) || (value != null && _valuationHistoryBaseData.BGTNO != value.Code)) { _valuationHistoryBaseData.SetDirty("BGTNO"); propertyChanged = true; } if (value == null || value.Code == "") { RemoveChild("Welririx.AssetManagement.AssetBudgetNumber", "BudgetNumber"); _valuationHistoryBaseData.BGTNO = " "; } else { SetChild("Welririx.AssetManagement.AssetBudgetNumber", "BudgetNumber", value); _valuationHistoryBaseData.BGTNO = value.Code; }  _valuationHistoryBaseData.SetNotNull("BGTNO"); if (propertyChanged) InternalOnPropertyChanged("BGTNO", _valuationHistoryBaseData.BGTNO); } }

    /// <summary>
    /// Capital Expenditure Date (CAPTLDATE)
    /// </summary>
    public virtual DateTime CapitalExpenditureDate { get { if (CanAutoLoad("CAPTLDATE")) LoadByKey(); return _valuationHistoryBaseData.CAPTLDATE; } set { if (CanAutoLoad("CAPTLDATE")) LoadByKey(); bool propertyChanged = false; if (_valuationHistoryBaseData.CAPTLDATE != value) { _valuationHistoryBaseData.SetDirty("CAPTLDATE"); propertyChanged = true; } if (IsEmptyValue(value)) { _valuationHistoryBaseData.SetNull("CAPTLDATE"); _valuationHistoryBaseData.CAPTLDATE = NullDefault.DateTimeDefault; } else { _valuationHistoryBaseData.SetNotNull("CAPTLDATE"); _valuationHistoryBaseData.CAPTLDATE = value; } if (propertyChanged) InternalOnPropertyChanged("CAPTLDATE", _valuationHistoryBaseData.CAPTLDATE); } }

    /// <summary>
    /// Capital Expenditure Amount (CAPTLEXP)
    /// </summary>
    public virtual decimal CapitalExpense { get { if (CanAutoLoad("CAPTLEXP")) LoadByKey(); return _valuationHistoryBaseData.CAPTLEXP; } set { if (CanAutoLoad("CAPTLEXP")) LoadByKey(); bool propertyChanged = false; if (_valuationHistoryBaseData.CAPTLEXP != value) { _valuationHistoryBaseData.SetDirty("CAPTLEXP"); propertyChanged = true; } if (IsEmptyValue(value)) { _valuationHistoryBaseData.SetNull("CAPTLEXP"); _valuationHistoryBaseData.CAPTLEXP = NullDefault.DecimalDefault; } else { _valuationHistoryBaseData.SetNotNull("CAPTLEXP"); _valuationHistoryBaseData.CAPTLEXP = Math.Round(value, 4); } if (propertyChanged) InternalOnPropertyChanged("CAPTLEXP", _valuationHistoryBaseData.CAPTLEXP); } }

    /// <summary>
    /// Category &lt;FOREIGN&gt;, Reference to the CATEGORY table (CATEGORY)
    /// </summary>
    public virtual ICategory Category { get { if (CanAutoLoad("CATEGORY")) LoadByKey(); Result result = null; IComponent component = null; if (_valuationHistoryBaseData.CATEGORY == NullDefault.StringDefault) { _valuationHistoryBaseData.CATEGORY = " "; _valuationHistoryBaseData.SetNotNull("CATEGORY"); } result = GetChild("Welririx.AssetManagement.AssetValuation.Category", "Category", ref component, true); if (result[0].Code == 30) { ((Welririx.Core.Business.IComponentCode)component).Code = _valuationHistoryBaseData.CATEGORY; } else if (component != null) { _valuationHistoryBaseData.CATEGORY = ((Welririx.Core.Business.IComponentCode)component).Code; InternalOnPropertyChanged("CATEGORY", _valuationHistoryBaseData.CATEGORY); } return (ICategory)component; } set { if (CanAutoLoad("CATEGORY")) LoadByKey(); bool propertyChanged = false; if ((value == null && _valuationHistoryBaseData.CATEGORY != NullDefault.StringDefault) || (value != null && _valuationHistoryBaseData.CATEGORY != value.Code)) { _valuationHistoryBaseData.SetDirty("CATEGORY"); propertyChanged = true; } if (value == null || value.Code == "") { RemoveChild("Welririx.AssetManagement.AssetValuation.Category", "Category"); _valuationHistoryBaseData.CATEGORY = " "; } else { SetChild("Welririx.AssetManagement.AssetValuation.Category", "Category", value); _valuationHistoryBaseData.CATEGORY = value.Code; }  _valuationHistoryBaseData.SetNotNull("CATEGORY"); if (propertyChanged) InternalOnPropertyChanged("CATEGORY", _valuationHistoryBaseData.CATEGORY); } }


    /// <summary>Schema Definition Table</summary>
    protected static SchemaTable m_SchemaTable;
  }
  #endregion
}
