using System;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using System.Xml.Serialization;


using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Data;



namespace Welririx.AssetManagement.AssetValuation
{
	#region AssetValuationGroupCollectionBase

	//Collection generated from: AssetValuationGroup
	[GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public class AssetValuationGroupCollectionBase : ComponentCollection, IAssetValuationGroupCollectionBase
	{

		#region Private Fields
		private AssetValuationGroupBase.AssetValuationGroupBaseData _assetValuationGroupBaseData = new AssetValuationGroupBase.AssetValuationGroupBaseData();
		#endregion
		public AssetValuationGroupCollectionBase() : base()
		{
			m_sTableName = "ASSVALGRP";
			KeyColumns.Add(new DBRef(m_sTableName, "GROUPKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "GROUPID"));
			this.SetDefaultValues();
		}
		#region Serialisation Constructor

		public AssetValuationGroupCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "ASSVALGRP";
			KeyColumns.Add(new DBRef(m_sTableName, "GROUPKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "GROUPID"));
			this.SetDefaultValues();
		}
		#endregion		//Serialisation Constructor

		protected override string ChildMoniker
		{
			get {
				return "Welririx.AssetManagement.AssetValuation.AssetValuationGroup";
			}
		}


		#region GROUPKEY

		public virtual int AssetValuationGroupKey
		{
			get {
				return _assetValuationGroupBaseData.GROUPKEY;
			}
			set {
	
				bool bNotifyParent = false;
				bool bFireValueChanged = false;
				if ( _assetValuationGroupBaseData.GROUPKEY != value )
				{
					_assetValuationGroupBaseData.SetDirty("GROUPKEY");
					bFireValueChanged = true;
					//Set the flags to false thus allowing consequential loads to occur
					IsValid = false;
					IsLoaded = false;
					bNotifyParent = true;
				}
					
				if (IsEmptyValue(value))
				{
					_assetValuationGroupBaseData.SetNull("GROUPKEY");
					_assetValuationGroupBaseData.GROUPKEY = NullDefault.IntDefault;
					
				}
				else
				{
					_assetValuationGroupBaseData.SetNotNull("GROUPKEY");
					_assetValuationGroupBaseData.GROUPKEY = value;
				}
					
				if ( bNotifyParent ) NotifyParent();
				if ( bFireValueChanged ) InternalOnPropertyChanged("GROUPKEY", _assetValuationGroupBaseData.GROUPKEY);
				
				}
		}
		#endregion	

		#region SECTION

		public virtual string Section
		{
			get {
				if ( this.CanAutoLoad("SECTION") )
					this.LoadByKey();
	
				return _assetValuationGroupBaseData.SECTION;
			}
			set {// Auto Load Collections if AutoLoad is TRUE and Version is FALSE
				if ( this.CanAutoLoad("SECTION") )
					this.LoadByKey();	
	
				bool bFireValueChanged = false;
				if ( _assetValuationGroupBaseData.SECTION != value )
				{
					_assetValuationGroupBaseData.SetDirty("SECTION");
					bFireValueChanged = true;
		
				}
					
				if (IsEmptyValue(value))
				{
					_assetValuationGroupBaseData.SetNull("SECTION");
					_assetValuationGroupBaseData.SECTION = NullDefault.StringDefault;
					
				}
				else
				{
					_assetValuationGroupBaseData.SetNotNull("SECTION");
					_assetValuationGroupBaseData.SECTION = value;
				}
					
				if ( bFireValueChanged ) InternalOnPropertyChanged("SECTION", _assetValuationGroupBaseData.SECTION);
				
				}
		}
		#endregion	

		#region SUBGRP

		public virtual string Subgroup
		{
			get {
				if ( this.CanAutoLoad("SUBGRP") )
					this.LoadByKey();
	
				return _assetValuationGroupBaseData.SUBGRP;
			}
			set {// Auto Load Collections if AutoLoad is TRUE and Version is FALSE
				if ( this.CanAutoLoad("SUBGRP") )
					this.LoadByKey();	
	
				bool bFireValueChanged = false;
				if ( _assetValuationGroupBaseData.SUBGRP != value )
				{
					_assetValuationGroupBaseData.SetDirty("SUBGRP");
					bFireValueChanged = true;
		
				}
					
				if (IsEmptyValue(value))
				{
					_assetValuationGroupBaseData.SetNull("SUBGRP");
					_assetValuationGroupBaseData.SUBGRP = NullDefault.StringDefault;
					
				}
				else
				{
					_assetValuationGroupBaseData.SetNotNull("SUBGRP");
					_assetValuationGroupBaseData.SUBGRP = value;
				}
					
				if ( bFireValueChanged ) InternalOnPropertyChanged("SUBGRP", _assetValuationGroupBaseData.SUBGRP);
				
				}
		}
		#endregion	
		public override string SystemLicense{
			get{
				return "Asset Valuation";
			}	
		}

		#region Data Access

		[ClientVisibility(ClientVisibility.VisibilityLevel.Protected)]
		 public override IComponentData UnderlyingDataStore
		{
			get {
				return _assetValuationGroupBaseData;
			}
		}

		public override object GetDataValue(string name)
		{
			object oReturn = null;
			
			if ( String.Equals("GROUPKEY", name.ToUpper()))oReturn = _assetValuationGroupBaseData.GROUPKEY;
			
			else if (String.Equals("SECTION", name.ToUpper()))
			{
				// Auto Load Collections if AutoLoad is TRUE and Version is FALSE
				if ( this.CanAutoLoad(name) )
					this.LoadByKey();
				oReturn = _assetValuationGroupBaseData.SECTION;
			}
			
			else if (String.Equals("SUBGRP", name.ToUpper()))
			{
				// Auto Load Collections if AutoLoad is TRUE and Version is FALSE
				if ( this.CanAutoLoad(name) )
					this.LoadByKey();
				oReturn = _assetValuationGroupBaseData.SUBGRP;
			}
			
			else oReturn = base.GetDataValue(name);
			
			return oReturn;
		}
			public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return AssetValuationGroupBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return AssetValuationGroupBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value)
		{
			Result oReturn = Result.Success;
			if (String.Equals("GROUPKEY", name.ToUpper()))
			{
				if (value is System.Int32)
				{
					//Set the flags to false thus allowing consequential loads to occur

					if ( (Int32)value != _assetValuationGroupBaseData.GROUPKEY )
					{
						_assetValuationGroupBaseData.SetDirty("GROUPKEY");
						IsValid = false;
						IsLoaded = false;
						_assetValuationGroupBaseData.GROUPKEY = (Int32)value;
						NotifyParent();
						InternalOnPropertyChanged("GROUPKEY", _assetValuationGroupBaseData.GROUPKEY);
					}
					
					if (IsEmptyValue(value))
					{
						_assetValuationGroupBaseData.SetNull("GROUPKEY");				
					}	
					else 
					{
						_assetValuationGroupBaseData.SetNotNull("GROUPKEY");
					}	
				}
				else
				{
					oReturn = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
									
			}
			else if (String.Equals("SECTION", name.ToUpper()))
			{
				if ( this.CanAutoLoad(name) )
					this.LoadByKey();
				if (value is System.String)
				{
					if ( (String)value != _assetValuationGroupBaseData.SECTION )
					{
						_assetValuationGroupBaseData.SetDirty("SECTION");
						_assetValuationGroupBaseData.SECTION = (String)value;
						InternalOnPropertyChanged("SECTION", _assetValuationGroupBaseData.SECTION);
					}
	
					if (IsEmptyValue(value))
					{
						_assetValuationGroupBaseData.SetNull("SECTION");				
					}	
					else 
					{
							
						_assetValuationGroupBaseData.SetNotNull("SECTION");
					}	
				}
				else
				{
					oReturn = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
									
			}
			else if (String.Equals("SUBGRP", name.ToUpper()))
			{
				if ( this.CanAutoLoad(name) )
					this.LoadByKey();
				if (value is System.String)
				{
					if ( (String)value != _assetValuationGroupBaseData.SUBGRP )
					{
						_assetValuationGroupBaseData.SetDirty("SUBGRP");
						_assetValuationGroupBaseData.SUBGRP = (String)value;
						InternalOnPropertyChanged("SUBGRP", _assetValuationGroupBaseData.SUBGRP);
					}
	
					if (IsEmptyValue(value))
					{
						_assetValuationGroupBaseData.SetNull("SUBGRP");				
					}	
					else 
					{
							
						_assetValuationGroupBaseData.SetNotNull("SUBGRP");
					}	
				}
				else
				{
					oReturn = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
									
			}
			else oReturn = base.SetDataValue(name, value);
			return oReturn;
		}

		public override void SetDefaultValues()
		{
			_assetValuationGroupBaseData.ADDBY = NullDefault.StringDefault;

			_assetValuationGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;

			_assetValuationGroupBaseData.GROUPDESC = NullDefault.StringDefault;

			_assetValuationGroupBaseData.GROUPID = NullDefault.StringDefault;

			_assetValuationGroupBaseData.GROUPKEY = NullDefault.IntDefault;

			_assetValuationGroupBaseData.LASTRUNKEY = NullDefault.IntDefault;

			_assetValuationGroupBaseData.MODBY = NullDefault.StringDefault;

			_assetValuationGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;

			_assetValuationGroupBaseData.NEXTSCHEDULEDRUNKEY = NullDefault.IntDefault;

			_assetValuationGroupBaseData.RECALCULATIONPENDING = 0;

			_assetValuationGroupBaseData.REVALUATIONPENDING = 0;

			_assetValuationGroupBaseData.SECTION = NullDefault.StringDefault;

			_assetValuationGroupBaseData.SUBGRP = NullDefault.StringDefault;

			base.SetDefaultValues();
		}

		#endregion		// Data Access

	}
	#endregion

	#region AssetValuationGroupCollection

	/// <summary>
	/// #Name Summary for AssetValuationGroupCollection Collection Component
	/// </summary>
	[Serializable()]
	public class AssetValuationGroupCollection : AssetValuationGroupCollectionBase, IAssetValuationGroupCollection
	{
				public AssetValuationGroupCollection() : base() {}
		#region Serialisation Constructor
		public AssetValuationGroupCollection(SerializationInfo info, StreamingContext context) : base(info, context) {}
		#endregion		//Serialisation Constructor
	}

	#endregion		// AssetValuationGroupCollection

}
//------------------------------------------------------------------------------
//									End of file
//------------------------------------------------------------------------------
