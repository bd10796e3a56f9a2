using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Schema;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.AssetManagement.AssetValuation;


namespace Welririx.AssetManagement.AssetValuation
{
	[GeneratedCode("Contoso Systems - Contoso Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class AssetValuationRunCollectionBase : ComponentCollection, IAssetValuationRunCollectionBase
	{
		#region INTERNAL DATA
		private AssetValuationRunBase.AssetValuationRunBaseData _assetValuationRunBaseData = new AssetValuationRunBase.AssetValuationRunBaseData();
		#endregion

		#region INITIALIZERS 	
		
		public AssetValuationRunCollectionBase()
		{
			m_sTableName = "ASSVALRUN";
            
            KeyColumns.Add(new DBRef(m_sTableName, "ASSVALRUNKEY"));
			
			ParentLinkages.Add(new DBParentLinkage("ASSVALGRPKEY","GROUPKEY", "ASSVALGRP"));
			SetDefaultValues();
		}
		
		public AssetValuationRunCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "ASSVALRUN";
            
            KeyColumns.Add(new DBRef(m_sTableName, "ASSVALRUNKEY"));
			ParentLinkages.Add(new DBParentLinkage("ASSVALGRPKEY","GROUPKEY", "ASSVALGRP"));
			SetDefaultValues();
		}
		
		#endregion // INITIALIZERS 	

		#region PROPERTIES

		protected override string ChildMoniker
		{
			get { return "Welririx.AssetManagement.AssetValuation.AssetValuationRun"; }
		}	


		public virtual int AssetValuationRunNumberKey
		{
			get
			{
                return _assetValuationRunBaseData.ASSVALRUNKEY; 
			}
			set
			{
				bool bLoadParent = false;

				bool bIsChanged = false;
				if(_assetValuationRunBaseData.ASSVALRUNKEY != value)
				{
                    _assetValuationRunBaseData.SetDirty("ASSVALRUNKEY");
					bIsChanged = true;	
					IsValid = false;
					IsLoaded = false;
					bLoadParent = true;
				}

                //this is a nullable property
				if (Component.IsEmptyValue(value))
				{
                    _assetValuationRunBaseData.SetNull("ASSVALRUNKEY");
					_assetValuationRunBaseData.ASSVALRUNKEY = NullDefault.IntDefault;

				}
				else
				{
					_assetValuationRunBaseData.SetNotNull("ASSVALRUNKEY");
					_assetValuationRunBaseData.ASSVALRUNKEY = value;
				}
				if(bLoadParent)
					NotifyParent();
				
				if (bIsChanged)
					InternalOnPropertyChanged("ASSVALRUNKEY", _assetValuationRunBaseData.ASSVALRUNKEY);
			}
		}

        public virtual int AssValGrpKey
		{
			get
			{
				if (CanAutoLoad("ASSVALGRPKEY"))
				{
					LoadByKey();
				}
                return _assetValuationRunBaseData.ASSVALGRPKEY; 
			}
			set
			{
				// AutoLoad
				if (CanAutoLoad("ASSVALGRPKEY"))
				{
					LoadByKey();
				}
				bool bIsChanged = false;
				if(_assetValuationRunBaseData.ASSVALGRPKEY != value)
				{
                    _assetValuationRunBaseData.SetDirty("ASSVALGRPKEY");
					bIsChanged = true;	
				}

                //this is a nullable property
				if (Component.IsEmptyValue(value))
				{
                    _assetValuationRunBaseData.SetNull("ASSVALGRPKEY");
					_assetValuationRunBaseData.ASSVALGRPKEY = NullDefault.IntDefault;

				}
				else
				{
					_assetValuationRunBaseData.SetNotNull("ASSVALGRPKEY");
					_assetValuationRunBaseData.ASSVALGRPKEY = value;
				}
				if (bIsChanged)
					InternalOnPropertyChanged("ASSVALGRPKEY", _assetValuationRunBaseData.ASSVALGRPKEY);
			}
		}

        #endregion // PROPERTIES	

		#region FRAMEWORK INTERACTION

		/// <summary>
		/// Returns the system license that this component depends on
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "Asset Valuation";
			}
		}
		#endregion
		
		#region SERVER ONLY
		[ClientVisibility(ClientVisibility.VisibilityLevel.None)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _assetValuationRunBaseData; }
		}
		#endregion // SERVER ONLY
		
		#region OVERRIDES
		
		public override object GetDataValue(string name)
		{
			object objresult = null;
			switch (name.ToUpper())
			{
				case "ASSVALRUNKEY":
					return _assetValuationRunBaseData.ASSVALRUNKEY;
				case "ASSVALGRPKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					return _assetValuationRunBaseData.ASSVALGRPKEY;
				default:
					objresult = base.GetDataValue(name);
					break;
			}
			return objresult;
		}
		

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return AssetValuationRunBase.GetSchemaTable(out oTable);
        }
		
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return AssetValuationRunBase.GetSchemaTable(out oTable);
        }

		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Welririx.Core.Result.Success;
			switch (name.ToUpper())
			{
				case "ASSVALRUNKEY":
					if(value is System.Int32)
					{
                        if(((int)value) != (int)_assetValuationRunBaseData.ASSVALRUNKEY )
						{
							_assetValuationRunBaseData.SetDirty("ASSVALRUNKEY");
							IsValid = false;
							IsLoaded = false;
			                _assetValuationRunBaseData.ASSVALRUNKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("ASSVALRUNKEY", _assetValuationRunBaseData.ASSVALRUNKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_assetValuationRunBaseData.SetNull("ASSVALRUNKEY");
							
						}
						else
						{
							_assetValuationRunBaseData.SetNotNull("ASSVALRUNKEY");
						}
					}
					else
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "ASSVALGRPKEY":
					// Auto Load
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is System.Int32)
					{
                        if(((int)value) != (int)_assetValuationRunBaseData.ASSVALGRPKEY )
						{
							_assetValuationRunBaseData.SetDirty("ASSVALGRPKEY");
			                _assetValuationRunBaseData.ASSVALGRPKEY = (int)value;
							InternalOnPropertyChanged("ASSVALGRPKEY", _assetValuationRunBaseData.ASSVALGRPKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_assetValuationRunBaseData.SetNull("ASSVALGRPKEY");
							
						}
						else
						{
							_assetValuationRunBaseData.SetNotNull("ASSVALGRPKEY");
						}
					}
					else
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}

		public override void SetDefaultValues()
		{
			this._assetValuationRunBaseData.ADDBY = NullDefault.StringDefault;
			this._assetValuationRunBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._assetValuationRunBaseData.ASSVALGRPKEY = NullDefault.IntDefault;
			this._assetValuationRunBaseData.ASSVALRUNKEY = NullDefault.IntDefault;
			this._assetValuationRunBaseData.INITIALBATCHDTTM = NullDefault.DateTimeDefault;
			this._assetValuationRunBaseData.INITIALRUNCOMPLETEDTTM = NullDefault.DateTimeDefault;
			this._assetValuationRunBaseData.INITIALRUNDDTTM = NullDefault.DateTimeDefault;
			this._assetValuationRunBaseData.JOURNALCOMMITDTTM = NullDefault.DateTimeDefault;
			this._assetValuationRunBaseData.JOURNALDTTM = NullDefault.DateTimeDefault;
			this._assetValuationRunBaseData.JOURNALREVERSALDTTM = NullDefault.DateTimeDefault;
			this._assetValuationRunBaseData.MODBY = NullDefault.StringDefault;
			this._assetValuationRunBaseData.MODDTTM = NullDefault.DateTimeDefault;
			this._assetValuationRunBaseData.NUMDEPRE = NullDefault.IntDefault;
			this._assetValuationRunBaseData.NUMREVAL = NullDefault.IntDefault;
			this._assetValuationRunBaseData.NUMVAL = NullDefault.IntDefault;
			this._assetValuationRunBaseData.RUNTYPE = NullDefault.ShortDefault;
			this._assetValuationRunBaseData.SCHEDULEDDATE = NullDefault.DateTimeDefault;
			this._assetValuationRunBaseData.STAGE = 1;
			this._assetValuationRunBaseData.STATUSCOMP = NullDefault.StringDefault;
			this._assetValuationRunBaseData.VALDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
}
