using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using System;
using System.CodeDom.Compiler;

namespace Welririx.AssetManagement.AssetValuation
{
    [GeneratedCode( "Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0" )]
    public abstract class AssetValuationJournalSetupBase : Component, IAssetValuationJournalSetupBase
    {
        [GeneratedCode( "Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0" )]
        public class AssetValuationJournalSetupBaseData : ComponentData<AssetValuationJournalSetupBaseData>
        {
            public string ADDBY;
            public DateTime ADDDTTM;
            public Int32 CRBGTNOFRMLA;
            public Int32 DRBGTNOFRMLA;
            public Int32 JOURNALSETUPKEY;
            public string MODBY;
            public DateTime MODDTTM;
            public string TRANGROUP;
            public string TRANTYPE;

            public AssetValuationJournalSetupBaseData() : base(9) {}

            public override int GetColumnIndex(string name)
            {
                int columnIndex = -1;
                
                switch (name.ToUpper())
                {
                   case "ADDBY":
                      columnIndex = 0;
                      break;
                   case "ADDDTTM":
                      columnIndex = 1;
                      break;
                   case "CRBGTNOFRMLA":
                      columnIndex = 2;
                      break;
                   case "DRBGTNOFRMLA":
                      columnIndex = 3;
                      break;
                   case "JOURNALSETUPKEY":
                      columnIndex = 4;
                      break;
                   case "MODBY":
                      columnIndex = 5;
                      break;
                   case "MODDTTM":
                      columnIndex = 6;
                      break;
                   case "TRANGROUP":
                      columnIndex = 7;
                      break;
                   case "TRANTYPE":
                      columnIndex = 8;
                      break;
                }
                return columnIndex;
            }

            protected override void Copy( AssetValuationJournalSetupBaseData from, AssetValuationJournalSetupBaseData to )
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.CRBGTNOFRMLA = from.CRBGTNOFRMLA;
                to.DRBGTNOFRMLA = from.DRBGTNOFRMLA;
                to.JOURNALSETUPKEY = from.JOURNALSETUPKEY;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.TRANGROUP = from.TRANGROUP;
                to.TRANTYPE = from.TRANTYPE;
            }
        }

        protected static SchemaTable m_SchemaTable;

        AssetValuationJournalSetupBaseData _assetValuationJournalSetupBaseData = new AssetValuationJournalSetupBaseData();

        public AssetValuationJournalSetupBase()
        {
            m_sTableName = "ASSVALJOURNALSETUP";
            KeyColumns.Add(new DBRef( m_sTableName, "JOURNALSETUPKEY" ));
            SetDefaultValues();
        }

        public AssetValuationJournalSetupBase( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base( info, context )
        {
            m_sTableName = "ASSVALJOURNALSETUP";
            KeyColumns.Add(new DBRef( m_sTableName, "JOURNALSETUPKEY" ));
            SetDefaultValues();
        }
        public virtual Welririx.Core.IEventHandler CreditBudgetNumberFormula
        {
            get
            {
                if (base.CanAutoLoad("CRBGTNOFRMLA"))
                {
                   LoadByKey();
                }
                Result oResult = null;
                IComponent child = null;
                // get reference field with default
                if(_assetValuationJournalSetupBaseData.CRBGTNOFRMLA == NullDefault.IntDefault)
                {
                    _assetValuationJournalSetupBaseData.CRBGTNOFRMLA = 1;
                    _assetValuationJournalSetupBaseData.SetNotNull("CRBGTNOFRMLA");
                }

                oResult = GetChild("Welririx.Core.EventHandler", "CreditBudgetNumberFormula",ref child, true);
                if (oResult[0].Code == 30)
                {
                    ((Welririx.Core.IEventHandler)child).HandlerKey = _assetValuationJournalSetupBaseData.CRBGTNOFRMLA;
                }
                else if (child != null)
                {
                    _assetValuationJournalSetupBaseData.CRBGTNOFRMLA = ((Welririx.Core.IEventHandler)child).HandlerKey;
                    InternalOnPropertyChanged("CRBGTNOFRMLA", _assetValuationJournalSetupBaseData.CRBGTNOFRMLA);
                }
                return (Welririx.Core.IEventHandler)child;
            }
            set
            {
                if (base.CanAutoLoad("CRBGTNOFRMLA"))
                {
                   LoadByKey();
                }
                bool valueChanged = false;
                if ((value == null && _assetValuationJournalSetupBaseData.CRBGTNOFRMLA != NullDefault.IntDefault) || (value != null && _assetValuationJournalSetupBaseData.CRBGTNOFRMLA != value.HandlerKey ))
                {
                    _assetValuationJournalSetupBaseData.SetDirty("CRBGTNOFRMLA");
                    valueChanged = true;
                }
               
                if (value == null || value.HandlerKey == 0)
                {
                    RemoveChild("Welririx.Core.EventHandler", "CreditBudgetNumberFormula");
                    _assetValuationJournalSetupBaseData.CRBGTNOFRMLA = 1;
                }
                else
                {
                    SetChild("Welririx.Core.EventHandler", "CreditBudgetNumberFormula", value);
                    _assetValuationJournalSetupBaseData.CRBGTNOFRMLA = value.HandlerKey;
                }
                _assetValuationJournalSetupBaseData.SetNotNull("CRBGTNOFRMLA");
                if (valueChanged)
                {
                    InternalOnPropertyChanged("CRBGTNOFRMLA", _assetValuationJournalSetupBaseData.CRBGTNOFRMLA);
                }
            }
        }

        public virtual Welririx.Core.IEventHandler DebitBudgetNumberFormula
        {
            get
            {
                if (base.CanAutoLoad("DRBGTNOFRMLA"))
                {
                   LoadByKey();
                }
                Result oResult = null;
                IComponent child = null;
                // get reference field with default
                if(_assetValuationJournalSetupBaseData.DRBGTNOFRMLA == NullDefault.IntDefault)
                {
                    _assetValuationJournalSetupBaseData.DRBGTNOFRMLA = 1;
                    _assetValuationJournalSetupBaseData.SetNotNull("DRBGTNOFRMLA");
                }

                oResult = GetChild("Welririx.Core.EventHandler", "DebitBudgetNumberFormula",ref child, true);
                if (oResult[0].Code == 30)
                {
                    ((Welririx.Core.IEventHandler)child).HandlerKey = _assetValuationJournalSetupBaseData.DRBGTNOFRMLA;
                }
                else if (child != null)
                {
                    _assetValuationJournalSetupBaseData.DRBGTNOFRMLA = ((Welririx.Core.IEventHandler)child).HandlerKey;
                    InternalOnPropertyChanged("DRBGTNOFRMLA", _assetValuationJournalSetupBaseData.DRBGTNOFRMLA);
                }
                return (Welririx.Core.IEventHandler)child;
            }
            set
            {
                if (base.CanAutoLoad("DRBGTNOFRMLA"))
                {
                   LoadByKey();
                }
                bool valueChanged = false;
                if ((value == null && _assetValuationJournalSetupBaseData.DRBGTNOFRMLA != NullDefault.IntDefault) || (value != null && _assetValuationJournalSetupBaseData.DRBGTNOFRMLA != value.HandlerKey ))
                {
                    _assetValuationJournalSetupBaseData.SetDirty("DRBGTNOFRMLA");
                    valueChanged = true;
                }
               
                if (value == null || value.HandlerKey == 0)
                {
                    RemoveChild("Welririx.Core.EventHandler", "DebitBudgetNumberFormula");
                    _assetValuationJournalSetupBaseData.DRBGTNOFRMLA = 1;
                }
                else
                {
                    SetChild("Welririx.Core.EventHandler", "DebitBudgetNumberFormula", value);
                    _assetValuationJournalSetupBaseData.DRBGTNOFRMLA = value.HandlerKey;
                }
                _assetValuationJournalSetupBaseData.SetNotNull("DRBGTNOFRMLA");
                if (valueChanged)
                {
                    InternalOnPropertyChanged("DRBGTNOFRMLA", _assetValuationJournalSetupBaseData.DRBGTNOFRMLA);
                }
            }
        }

        public virtual System.Int32 JournalSetupKey
        {
            get
            {
                 return _assetValuationJournalSetupBaseData.JOURNALSETUPKEY;
            }
            set
            {
                bool doUpdate = false;
                bool keyChanged = false;
                if(_assetValuationJournalSetupBaseData.JOURNALSETUPKEY != value)
                {
                   _assetValuationJournalSetupBaseData.SetDirty("JOURNALSETUPKEY");
                    keyChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    doUpdate = true;
                }

                if (IsEmptyValue(value))
                {
                    _assetValuationJournalSetupBaseData.SetNull("JOURNALSETUPKEY");
                    _assetValuationJournalSetupBaseData.JOURNALSETUPKEY = NullDefault.IntDefault;
                }
                else
                {
                    _assetValuationJournalSetupBaseData.SetNotNull("JOURNALSETUPKEY");
                    _assetValuationJournalSetupBaseData.JOURNALSETUPKEY = value;
                }
                if (doUpdate)
                {
                    NotifyParent();
                }
                if (keyChanged)
                {
                    InternalOnPropertyChanged("JOURNALSETUPKEY", _assetValuationJournalSetupBaseData.JOURNALSETUPKEY);
                }
            }
        }

        public virtual System.String TransactionGroup
        {
            get
            {
                if (base.CanAutoLoad("TRANGROUP"))
                {
                   LoadByKey();
                }
                return _assetValuationJournalSetupBaseData.TRANGROUP;
            }
            set
            {
                if (base.CanAutoLoad("TRANGROUP"))
                {
                   LoadByKey();
                }
                bool valueChanged = false;
                if(_assetValuationJournalSetupBaseData.TRANGROUP != value)
                {
                   _assetValuationJournalSetupBaseData.SetDirty("TRANGROUP");
                    valueChanged = true;
                }
                
                if (IsEmptyValue(value))
                {
                    _assetValuationJournalSetupBaseData.SetNull("TRANGROUP");
                    _assetValuationJournalSetupBaseData.TRANGROUP = NullDefault.StringDefault;
                }
                else
                {
                    _assetValuationJournalSetupBaseData.SetNotNull("TRANGROUP");
                    _assetValuationJournalSetupBaseData.TRANGROUP = value;
                }
                if(valueChanged)
                {
                    InternalOnPropertyChanged("TRANGROUP", _assetValuationJournalSetupBaseData.TRANGROUP);
                }
            }
        }

        public virtual System.String TransactionType
        {
            get
            {
                if (base.CanAutoLoad("TRANTYPE"))
                {
                   LoadByKey();
                }
                return _assetValuationJournalSetupBaseData.TRANTYPE;
            }
            set
            {
                if (base.CanAutoLoad("TRANTYPE"))
                {
                   LoadByKey();
                }
                bool valueChanged = false;
                if(_assetValuationJournalSetupBaseData.TRANTYPE != value)
                {
                   _assetValuationJournalSetupBaseData.SetDirty("TRANTYPE");
                    valueChanged = true;
                }
                
                if (IsEmptyValue(value))
                {
                    _assetValuationJournalSetupBaseData.SetNull("TRANTYPE");
                    _assetValuationJournalSetupBaseData.TRANTYPE = NullDefault.StringDefault;
                }
                else
                {
                    _assetValuationJournalSetupBaseData.SetNotNull("TRANTYPE");
                    _assetValuationJournalSetupBaseData.TRANTYPE = value;
                }
                if(valueChanged)
                {
                    InternalOnPropertyChanged("TRANTYPE", _assetValuationJournalSetupBaseData.TRANTYPE);
                }
            }
        }

        public override string SystemLicense
        {
            get
            {
                return "Asset Valuation";
            }
        }

        [ClientVisibility(ClientVisibility.VisibilityLevel.NotVisible)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _assetValuationJournalSetupBaseData;
            }
        }


        protected override Result CheckAllRequired()
        {
            Result oResult = Result.Success;
            oResult = base.CheckAllRequired();

            if (IsNull("TRANGROUP"))
            {
                    oResult = oResult.Add( new Result(6894002L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "TransactionGroup", "AssetValuationJournalSetup")));
            }
            if (IsNull("TRANTYPE"))
            {
                    oResult = oResult.Add( new Result(6894003L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "TransactionType", "AssetValuationJournalSetup")));
            }
            return oResult;
        }

        protected override Result CheckChildrenInDatabase()
        {
            Result oResult = Result.Success;
            Result oResult2 = Result.Success;

            oResult = base.CheckChildrenInDatabase();
            if (CreditBudgetNumberFormula != null)
            {
                oResult2 = CreditBudgetNumberFormula.CheckInDatabase();
                if (!oResult2.IsSuccess)
                {
                    oResult = oResult.Add(new Result(6894000L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "CreditBudgetNumberFormula")));
                    oResult = oResult.Add(oResult2);
                }
                else if (IsDirty("CRBGTNOFRMLA") && !CreditBudgetNumberFormula.IsEffective && CreditBudgetNumberFormula.IsLoaded)
                {
                    oResult = oResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "CreditBudgetNumberFormula")));
                }
                else
                {
                    CreditBudgetNumberFormula = CreditBudgetNumberFormula;
                }
            }
            if (DebitBudgetNumberFormula != null)
            {
                oResult2 = DebitBudgetNumberFormula.CheckInDatabase();
                if (!oResult2.IsSuccess)
                {
                    oResult = oResult.Add(new Result(6894001L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "DebitBudgetNumberFormula")));
                    oResult = oResult.Add(oResult2);
                }
                else if (IsDirty("DRBGTNOFRMLA") && !DebitBudgetNumberFormula.IsEffective && DebitBudgetNumberFormula.IsLoaded)
                {
                    oResult = oResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "DebitBudgetNumberFormula")));
                }
                else
                {
                    DebitBudgetNumberFormula = DebitBudgetNumberFormula;
                }
            }

            return oResult;
        }

        public override object GetDataValue (string name)
        {
            Object oResult = null;
            switch(name.ToUpper())
            {
                case "JOURNALSETUPKEY":
                    oResult = _assetValuationJournalSetupBaseData.JOURNALSETUPKEY;
                    break;
                case "CRBGTNOFRMLA":
                     if (base.CanAutoLoad(name))
                    {
                       LoadByKey();
                    }
                    oResult = _assetValuationJournalSetupBaseData.CRBGTNOFRMLA;
                    break;
                case "DRBGTNOFRMLA":
                     if (base.CanAutoLoad(name))
                    {
                       LoadByKey();
                    }
                    oResult = _assetValuationJournalSetupBaseData.DRBGTNOFRMLA;
                    break;
                case "TRANGROUP":
                     if (base.CanAutoLoad(name))
                    {
                       LoadByKey();
                    }
                    oResult = _assetValuationJournalSetupBaseData.TRANGROUP;
                    break;
                case "TRANTYPE":
                     if (base.CanAutoLoad(name))
                    {
                       LoadByKey();
                    }
                    oResult = _assetValuationJournalSetupBaseData.TRANTYPE;
                    break;
                case "ADDBY":
                     if (base.CanAutoLoad(name))
                    {
                       LoadByKey();
                    }
                    oResult = _assetValuationJournalSetupBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                     if (base.CanAutoLoad(name))
                    {
                       LoadByKey();
                    }
                    oResult = _assetValuationJournalSetupBaseData.ADDDTTM;
                    break;
                case "MODBY":
                     if (base.CanAutoLoad(name))
                    {
                       LoadByKey();
                    }
                    oResult = _assetValuationJournalSetupBaseData.MODBY;
                    break;
                case "MODDTTM":
                     if (base.CanAutoLoad(name))
                    {
                       LoadByKey();
                    }
                    oResult = _assetValuationJournalSetupBaseData.MODDTTM;
                    break;
                default:
                    oResult = base.GetDataValue(name);
                    break;
            }
            return oResult;
        }

        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result oResult = Result.Success;

            if (!oFKRelationships.ContainsKey("FK_ASSVALJOURNALSETUP_CRBGTNOF1"))
            {
                CRelation oCRelation = new CRelation();
                oCRelation.Name = "FK_ASSVALJOURNALSETUP_CRBGTNOF";
                oCRelation.FromProdFamAndTable = "AssetManagement.AssetValuation.ASSVALJOURNALSETUP";
                oCRelation.FromKey = "CRBGTNOFRMLA";
                oCRelation.ToProdFamAndTable = "Core.EVENTHANDLER";
                oCRelation.ToKey = "HANDLERKEY";
                oCRelation.CommonID = "JournalSetups";
                oFKRelationships.Add("FK_ASSVALJOURNALSETUP_CRBGTNOF1", oCRelation);
            }

            if (!oFKRelationships.ContainsKey("FK_ASSVALJOURNALSETUP_DRBGTNOF1"))
            {
                CRelation oCRelation = new CRelation();
                oCRelation.Name = "FK_ASSVALJOURNALSETUP_DRBGTNOF";
                oCRelation.FromProdFamAndTable = "AssetManagement.AssetValuation.ASSVALJOURNALSETUP";
                oCRelation.FromKey = "DRBGTNOFRMLA";
                oCRelation.ToProdFamAndTable = "Core.EVENTHANDLER";
                oCRelation.ToKey = "HANDLERKEY";
                oCRelation.CommonID = "JournalSetups";
                oFKRelationships.Add("FK_ASSVALJOURNALSETUP_DRBGTNOF1", oCRelation);
            }

            return oResult;
        }
        private static object m_SchemaTableSync = new object();
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result oResult = Result.Success;

            if (m_SchemaTable == null)
            {
               lock (m_SchemaTableSync)
               {
                  if (m_SchemaTable == null)
                  {
                       oTable = new SchemaTable();
                       oTable.Name = "ASSVALJOURNALSETUP";
                       oTable.Owner = "AssetManagement_AssetValuation";
                       oTable.CommonID = @"AssetValuationJournalSetup";
                       oTable.ProductFamily = "AssetManagement.AssetValuation";
                       oTable.HasNullRec = false;
                       oTable.Moniker = "Welririx.AssetManagement.AssetValuation.AssetValuationJournalSetup";
                       oTable.TableType = TableType.Generated;

                              SchemaColumn oADDBYSchemaColumn = new SchemaColumn();
                               oADDBYSchemaColumn.Name = "ADDBY";
                               oADDBYSchemaColumn.CommonID = "AddedBy";
                               oADDBYSchemaColumn.DataType = "V";
                               oADDBYSchemaColumn.ParentObject = oTable;
                               oADDBYSchemaColumn.Length = 30;
                               oADDBYSchemaColumn.UseSearchOrder = 0;
                               oADDBYSchemaColumn.ShowSearchOrder = 0;
                               oADDBYSchemaColumn.DefaultValue = @"";
                               oADDBYSchemaColumn.HasCheckConstraint = false;
                               oTable.Columns.Add("ADDBY", oADDBYSchemaColumn);


                              SchemaColumn oADDDTTMSchemaColumn = new SchemaColumn();
                               oADDDTTMSchemaColumn.Name = "ADDDTTM";
                               oADDDTTMSchemaColumn.CommonID = "AddedDateTime";
                               oADDDTTMSchemaColumn.DataType = "T";
                               oADDDTTMSchemaColumn.ParentObject = oTable;
                               oADDDTTMSchemaColumn.Length = 0;
                               oADDDTTMSchemaColumn.UseSearchOrder = 0;
                               oADDDTTMSchemaColumn.ShowSearchOrder = 0;
                               oADDDTTMSchemaColumn.DefaultValue = @"GETDATE()";
                               oADDDTTMSchemaColumn.HasCheckConstraint = false;
                               oTable.Columns.Add("ADDDTTM", oADDDTTMSchemaColumn);


                              SchemaColumn oCRBGTNOFRMLASchemaColumn = new SchemaColumn();
                               oCRBGTNOFRMLASchemaColumn.Name = "CRBGTNOFRMLA";
                               oCRBGTNOFRMLASchemaColumn.CommonID = "CreditBudgetNumberFormula";
                               oCRBGTNOFRMLASchemaColumn.DataType = "I";
                               oCRBGTNOFRMLASchemaColumn.ParentObject = oTable;
                               oCRBGTNOFRMLASchemaColumn.Length = 0;
                               oCRBGTNOFRMLASchemaColumn.UseSearchOrder = 0;
                               oCRBGTNOFRMLASchemaColumn.ShowSearchOrder = 0;
                               oCRBGTNOFRMLASchemaColumn.DefaultValue = @"1";
                               oCRBGTNOFRMLASchemaColumn.HasCheckConstraint = false;
                               oCRBGTNOFRMLASchemaColumn.FKey = "Core.EVENTHANDLER";
                               oCRBGTNOFRMLASchemaColumn.FKeyAsCommonID = "Core.EventHandler";
                               oCRBGTNOFRMLASchemaColumn.FKeyColName = "HANDLERKEY";
                               oTable.Columns.Add("CRBGTNOFRMLA", oCRBGTNOFRMLASchemaColumn);


                              SchemaColumn oDRBGTNOFRMLASchemaColumn = new SchemaColumn();
                               oDRBGTNOFRMLASchemaColumn.Name = "DRBGTNOFRMLA";
                               oDRBGTNOFRMLASchemaColumn.CommonID = "DebitBudgetNumberFormula";
                               oDRBGTNOFRMLASchemaColumn.DataType = "I";
                               oDRBGTNOFRMLASchemaColumn.ParentObject = oTable;
                               oDRBGTNOFRMLASchemaColumn.Length = 0;
                               oDRBGTNOFRMLASchemaColumn.UseSearchOrder = 0;
                               oDRBGTNOFRMLASchemaColumn.ShowSearchOrder = 0;
                               oDRBGTNOFRMLASchemaColumn.DefaultValue = @"1";
                               oDRBGTNOFRMLASchemaColumn.HasCheckConstraint = false;
                               oDRBGTNOFRMLASchemaColumn.FKey = "Core.EVENTHANDLER";
                               oDRBGTNOFRMLASchemaColumn.FKeyAsCommonID = "Core.EventHandler";
                               oDRBGTNOFRMLASchemaColumn.FKeyColName = "HANDLERKEY";
                               oTable.Columns.Add("DRBGTNOFRMLA", oDRBGTNOFRMLASchemaColumn);


                              SchemaColumn oJOURNALSETUPKEYSchemaColumn = new SchemaColumn();
                               oJOURNALSETUPKEYSchemaColumn.Name = "JOURNALSETUPKEY";
                               oJOURNALSETUPKEYSchemaColumn.CommonID = "JournalSetupKey";
                               oJOURNALSETUPKEYSchemaColumn.DataType = "I";
                               oJOURNALSETUPKEYSchemaColumn.ParentObject = oTable;
                               oJOURNALSETUPKEYSchemaColumn.Length = 0;
                               oJOURNALSETUPKEYSchemaColumn.UseSearchOrder = 0;
                               oJOURNALSETUPKEYSchemaColumn.ShowSearchOrder = 0;
                               oJOURNALSETUPKEYSchemaColumn.DefaultValue = @"";
                               oJOURNALSETUPKEYSchemaColumn.HasCheckConstraint = false;
                               oJOURNALSETUPKEYSchemaColumn.Key = "PRIMARY";
                               oJOURNALSETUPKEYSchemaColumn.RefTable = "ZEQ_ASSVALJOURNALSETUP";
                               oTable.PrimaryKeyColl.Add("JOURNALSETUPKEY");
                               oTable.Columns.Add("JOURNALSETUPKEY", oJOURNALSETUPKEYSchemaColumn);


                              SchemaColumn oMODBYSchemaColumn = new SchemaColumn();
                               oMODBYSchemaColumn.Name = "MODBY";
                               oMODBYSchemaColumn.CommonID = "LastModifiedBy";
                               oMODBYSchemaColumn.DataType = "V";
                               oMODBYSchemaColumn.ParentObject = oTable;
                               oMODBYSchemaColumn.Length = 30;
                               oMODBYSchemaColumn.UseSearchOrder = 0;
                               oMODBYSchemaColumn.ShowSearchOrder = 0;
                               oMODBYSchemaColumn.DefaultValue = @"";
                               oMODBYSchemaColumn.HasCheckConstraint = false;
                               oTable.Columns.Add("MODBY", oMODBYSchemaColumn);


                              SchemaColumn oMODDTTMSchemaColumn = new SchemaColumn();
                               oMODDTTMSchemaColumn.Name = "MODDTTM";
                               oMODDTTMSchemaColumn.CommonID = "LastModifiedDateTime";
                               oMODDTTMSchemaColumn.DataType = "T";
                               oMODDTTMSchemaColumn.ParentObject = oTable;
                               oMODDTTMSchemaColumn.Length = 0;
                               oMODDTTMSchemaColumn.UseSearchOrder = 0;
                               oMODDTTMSchemaColumn.ShowSearchOrder = 0;
                               oMODDTTMSchemaColumn.DefaultValue = @"";
                               oMODDTTMSchemaColumn.HasCheckConstraint = false;
                               oTable.Columns.Add("MODDTTM", oMODDTTMSchemaColumn);


                              SchemaColumn oTRANGROUPSchemaColumn = new SchemaColumn();
                               oTRANGROUPSchemaColumn.Name = "TRANGROUP";
                               oTRANGROUPSchemaColumn.CommonID = "TransactionGroup";
                               oTRANGROUPSchemaColumn.DataType = "V";
                               oTRANGROUPSchemaColumn.ParentObject = oTable;
                               oTRANGROUPSchemaColumn.Length = 30;
                               oTRANGROUPSchemaColumn.UseSearchOrder = 0;
                               oTRANGROUPSchemaColumn.ShowSearchOrder = 0;
                               oTRANGROUPSchemaColumn.DefaultValue = @"";
                               oTRANGROUPSchemaColumn.HasCheckConstraint = false;
                               oTable.Columns.Add("TRANGROUP", oTRANGROUPSchemaColumn);


                              SchemaColumn oTRANTYPESchemaColumn = new SchemaColumn();
                               oTRANTYPESchemaColumn.Name = "TRANTYPE";
                               oTRANTYPESchemaColumn.CommonID = "TransactionType";
                               oTRANTYPESchemaColumn.DataType = "V";
                               oTRANTYPESchemaColumn.ParentObject = oTable;
                               oTRANTYPESchemaColumn.Length = 30;
                               oTRANTYPESchemaColumn.UseSearchOrder = 0;
                               oTRANTYPESchemaColumn.ShowSearchOrder = 0;
                               oTRANTYPESchemaColumn.DefaultValue = @"";
                               oTRANTYPESchemaColumn.HasCheckConstraint = false;
                               oTable.Columns.Add("TRANTYPE", oTRANTYPESchemaColumn);

                             m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;

            return oResult;
        }

        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null; //change extended class if you need to implement this function
        }

        protected override Result GetTheSchemaTable( out SchemaTable oTable )
        {
            Result oResult = Result.Success;
            
            oTable = null;
            oResult = GetSchemaTable(out oTable);
            if (oResult.IsSuccess) //we don't want to check in GetSchemaTable, so we do it here
                oResult = this.AppendParentClassColumnsToSchema(ref oTable);

            return oResult;
        }

        public override Result SetDataValue (string name, object value)
        {
            Result oResult = Result.Success;

            switch ( name.ToUpper() )
            {
                case "JOURNALSETUPKEY":
                     if (value is System.Int32)
                    {
                        if(((System.Int32)value) != _assetValuationJournalSetupBaseData.JOURNALSETUPKEY)
                        {
                           _assetValuationJournalSetupBaseData.SetDirty("JOURNALSETUPKEY");
                            IsValid = false;
                            IsLoaded = false;
                           _assetValuationJournalSetupBaseData.JOURNALSETUPKEY = (System.Int32)value;
                            NotifyParent();
                            InternalOnPropertyChanged("JOURNALSETUPKEY", _assetValuationJournalSetupBaseData.JOURNALSETUPKEY);
                        }
                        if(IsEmptyValue(value)) _assetValuationJournalSetupBaseData.SetNull("JOURNALSETUPKEY");
                        else _assetValuationJournalSetupBaseData.SetNotNull("JOURNALSETUPKEY");
                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, typeof(System.Int32).FullName, Convert.ToString(value)));
                    }
                    break;
                case "CRBGTNOFRMLA":
                     if (base.CanAutoLoad(name))
                    {
                       LoadByKey();
                    }
                     if (value is System.Int32)
                    {
                        if(((System.Int32)value) != _assetValuationJournalSetupBaseData.CRBGTNOFRMLA)
                        {
                           _assetValuationJournalSetupBaseData.SetDirty("CRBGTNOFRMLA");
                           _assetValuationJournalSetupBaseData.CRBGTNOFRMLA = (System.Int32)value;
                            InternalOnPropertyChanged("CRBGTNOFRMLA", _assetValuationJournalSetupBaseData.CRBGTNOFRMLA);
                        }
                        if(IsEmptyValue(value)) _assetValuationJournalSetupBaseData.SetNull("CRBGTNOFRMLA");
                        else _assetValuationJournalSetupBaseData.SetNotNull("CRBGTNOFRMLA");
                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, typeof(System.Int32).FullName, Convert.ToString(value)));
                    }
                    break;
                case "DRBGTNOFRMLA":
                     if (base.CanAutoLoad(name))
                    {
                       LoadByKey();
                    }
                     if (value is System.Int32)
                    {
                        if(((System.Int32)value) != _assetValuationJournalSetupBaseData.DRBGTNOFRMLA)
                        {
                           _assetValuationJournalSetupBaseData.SetDirty("DRBGTNOFRMLA");
                           _assetValuationJournalSetupBaseData.DRBGTNOFRMLA = (System.Int32)value;
                            InternalOnPropertyChanged("DRBGTNOFRMLA", _assetValuationJournalSetupBaseData.DRBGTNOFRMLA);
                        }
                        if(IsEmptyValue(value)) _assetValuationJournalSetupBaseData.SetNull("DRBGTNOFRMLA");
                        else _assetValuationJournalSetupBaseData.SetNotNull("DRBGTNOFRMLA");
                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, typeof(System.Int32).FullName, Convert.ToString(value)));
                    }
                    break;
                case "TRANGROUP":
                     if (base.CanAutoLoad(name))
                    {
                       LoadByKey();
                    }
                     if (value is System.String)
                    {
                        if(((System.String)value) != _assetValuationJournalSetupBaseData.TRANGROUP)
                        {
                           _assetValuationJournalSetupBaseData.SetDirty("TRANGROUP");
                           _assetValuationJournalSetupBaseData.TRANGROUP = (System.String)value;
                            InternalOnPropertyChanged("TRANGROUP", _assetValuationJournalSetupBaseData.TRANGROUP);
                        }
                        if(IsEmptyValue(value)) _assetValuationJournalSetupBaseData.SetNull("TRANGROUP");
                        else _assetValuationJournalSetupBaseData.SetNotNull("TRANGROUP");
                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, typeof(System.String).FullName, Convert.ToString(value)));
                    }
                    break;
                case "TRANTYPE":
                     if (base.CanAutoLoad(name))
                    {
                       LoadByKey();
                    }
                     if (value is System.String)
                    {
                        if(((System.String)value) != _assetValuationJournalSetupBaseData.TRANTYPE)
                        {
                           _assetValuationJournalSetupBaseData.SetDirty("TRANTYPE");
                           _assetValuationJournalSetupBaseData.TRANTYPE = (System.String)value;
                            InternalOnPropertyChanged("TRANTYPE", _assetValuationJournalSetupBaseData.TRANTYPE);
                        }
                        if(IsEmptyValue(value)) _assetValuationJournalSetupBaseData.SetNull("TRANTYPE");
                        else _assetValuationJournalSetupBaseData.SetNotNull("TRANTYPE");
                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, typeof(System.String).FullName, Convert.ToString(value)));
                    }
                    break;
                case "ADDBY":
                     if (base.CanAutoLoad(name))
                    {
                       LoadByKey();
                    }
                     if (value is System.String)
                    {
                        if(((System.String)value) != _assetValuationJournalSetupBaseData.ADDBY)
                        {
                           _assetValuationJournalSetupBaseData.SetDirty("ADDBY");
                           _assetValuationJournalSetupBaseData.ADDBY = (System.String)value;
                            InternalOnPropertyChanged("ADDBY", _assetValuationJournalSetupBaseData.ADDBY);
                        }
                        if(IsEmptyValue(value)) _assetValuationJournalSetupBaseData.SetNull("ADDBY");
                        else _assetValuationJournalSetupBaseData.SetNotNull("ADDBY");
                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, typeof(System.String).FullName, Convert.ToString(value)));
                    }
                    break;
                case "ADDDTTM":
                     if (base.CanAutoLoad(name))
                    {
                       LoadByKey();
                    }
                     if (value is System.DateTime)
                    {
                        if(((System.DateTime)value) != _assetValuationJournalSetupBaseData.ADDDTTM)
                        {
                           _assetValuationJournalSetupBaseData.SetDirty("ADDDTTM");
                           _assetValuationJournalSetupBaseData.ADDDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _assetValuationJournalSetupBaseData.ADDDTTM);
                        }
                        if(IsEmptyValue(value)) _assetValuationJournalSetupBaseData.SetNull("ADDDTTM");
                        else _assetValuationJournalSetupBaseData.SetNotNull("ADDDTTM");
                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, typeof(System.DateTime).FullName, Convert.ToString(value)));
                    }
                    break;
                case "MODBY":
                     if (base.CanAutoLoad(name))
                    {
                       LoadByKey();
                    }
                     if (value is System.String)
                    {
                        if(((System.String)value) != _assetValuationJournalSetupBaseData.MODBY)
                        {
                           _assetValuationJournalSetupBaseData.SetDirty("MODBY");
                           _assetValuationJournalSetupBaseData.MODBY = (System.String)value;
                            InternalOnPropertyChanged("MODBY", _assetValuationJournalSetupBaseData.MODBY);
                        }
                        if(IsEmptyValue(value)) _assetValuationJournalSetupBaseData.SetNull("MODBY");
                        else _assetValuationJournalSetupBaseData.SetNotNull("MODBY");
                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, typeof(System.String).FullName, Convert.ToString(value)));
                    }
                    break;
                case "MODDTTM":
                     if (base.CanAutoLoad(name))
                    {
                       LoadByKey();
                    }
                     if (value is System.DateTime)
                    {
                        if(((System.DateTime)value) != _assetValuationJournalSetupBaseData.MODDTTM)
                        {
                           _assetValuationJournalSetupBaseData.SetDirty("MODDTTM");
                           _assetValuationJournalSetupBaseData.MODDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _assetValuationJournalSetupBaseData.MODDTTM);
                        }
                        if(IsEmptyValue(value)) _assetValuationJournalSetupBaseData.SetNull("MODDTTM");
                        else _assetValuationJournalSetupBaseData.SetNotNull("MODDTTM");
                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, typeof(System.DateTime).FullName, Convert.ToString(value)));
                    }
                    break;
                default:
                    oResult = base.SetDataValue(name, value);
                    break;
            }
            return oResult;
        }


        public override void SetDefaultValues ()
        {
           _assetValuationJournalSetupBaseData.ADDBY = NullDefault.StringDefault;
           _assetValuationJournalSetupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
           _assetValuationJournalSetupBaseData.CRBGTNOFRMLA = NullDefault.IntDefault;
           _assetValuationJournalSetupBaseData.DRBGTNOFRMLA = NullDefault.IntDefault;
           _assetValuationJournalSetupBaseData.JOURNALSETUPKEY = NullDefault.IntDefault;
           _assetValuationJournalSetupBaseData.MODBY = NullDefault.StringDefault;
           _assetValuationJournalSetupBaseData.MODDTTM = NullDefault.DateTimeDefault;
           _assetValuationJournalSetupBaseData.TRANGROUP = NullDefault.StringDefault;
           _assetValuationJournalSetupBaseData.TRANTYPE = NullDefault.StringDefault;
            base.SetDefaultValues();
        }
    }
}
