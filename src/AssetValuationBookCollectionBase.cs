using System;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

using Welririx.AssetManagement.AssetValuation;

using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace Welririx.AssetManagement.AssetValuation
{
	[System.CodeDom.Compiler.GeneratedCode("Example Vendor - Example Product Suite Rev 8.4.0.0","8.4.0.0")]
	public class AssetValuationBookCollectionBase : ComponentCodeCollection, IAssetValuationBookCollectionBase
	{
		#region Constructors
		/// <summary>
		/// This constructor is used internally by the framework. This 
		/// constructor should not be used by custom code.
		///  
		/// The RelationshipManager class is used to instantiate component collections.
		/// </summary>
		public AssetValuationBookCollectionBase()
			: base()
		{
			m_sTableName = "ASSVALBOOK";
		
			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));			

			SetDefaultValues();
		}

		/// <summary>
		/// This constructor is used internally by the framework. This 
		/// constructor should not be used by custom code.
		/// </summary>
		public AssetValuationBookCollectionBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "ASSVALBOOK";
		
			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}
		#endregion
		
		#region Child Moniker
		/// <summary>
		/// Returns a moniker string to the child objects in this collection.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.AssetManagement.AssetValuation.AssetValuationBook";
			}
		}
		#endregion

		#region Private Data Members
		private AssetValuationBookBase.AssetValuationBookBaseData _assetValuationBookBaseData = new AssetValuationBookBase.AssetValuationBookBaseData();
		#endregion
		
		#region Public Properties

		public virtual string Code
		{
			get
			{
				return _assetValuationBookBaseData.CODE;
			}
			set
			{
				bool bInvalidate = false;
				bool bPublishEvent = false;
				if (_assetValuationBookBaseData.CODE != value)
				{
					_assetValuationBookBaseData.SetDirty("CODE");
					bPublishEvent = true;
					IsValid = false;
					IsLoaded = false;
					bInvalidate = true;
				}
				if(Component.IsEmptyValue(value))
				{
					_assetValuationBookBaseData.SetNull("CODE");
					_assetValuationBookBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					_assetValuationBookBaseData.SetNotNull("CODE");
					_assetValuationBookBaseData.CODE = value;
				}

				if (bInvalidate) NotifyParent();

				if (bPublishEvent) 
					InternalOnPropertyChanged("CODE", _assetValuationBookBaseData.CODE);
			}
		}

		public override string SystemLicense
		{
			get
			{
				return "Asset Valuation";
			}
		}
		#endregion

		#region Public Properties - Data Store Access
		/// <summary>
		/// The underlying IComponentData represents all the data contained
		/// by the properties of a component.  When using the Microsoft(c) .NET
		/// remoting feature, the IComponentData object is serialized.
		/// The IComponentData object is used to pass objects to and from a data store.
		///
		/// Code that uses this property should have the ClientVisibility
		/// attribute set to ClientVisibility.Management.
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Management)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _assetValuationBookBaseData as IComponentData;
			}
		}
		#endregion

		#region Methods
		public override object GetDataValue(string name) 
		{
			object returnValue = null;
			string sName = name.ToUpper();
			switch(sName)
			{
				case "CODE":
					returnValue = _assetValuationBookBaseData.CODE;
					break;
				default:
					returnValue = base.GetDataValue(name);
					break;
			}
			return returnValue;
		}

		/// <summary>
		/// This method returns the schema table for the component data
		/// underlying this component.
		/// </summary>
		/// <param name="oTable"></param>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return AssetValuationBookBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// This method returns the schema table for the component data	
		/// underlying this component.
		/// </summary>
		/// <param name="oTable"></param>
		protected override Result GetTheSchemaTable(out SchemaTable oTable) 
		{
			oTable = null;
			return AssetValuationBookBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value) 
		{
           Result result = Result.Success;
		   string sName = name.ToUpper();
			switch(sName)
			{
				case "CODE":
					if(value is string)
					{
						if ((string)value != _assetValuationBookBaseData.CODE)
						{
							_assetValuationBookBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;
							_assetValuationBookBaseData.CODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _assetValuationBookBaseData.CODE);
						}
						if(Component.IsEmptyValue(value))
							_assetValuationBookBaseData.SetNull("CODE");
						else
							_assetValuationBookBaseData.SetNotNull("CODE");
					}
					else
					{
						result = new Result(28011, ResultSeverity.ctlError, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value) }));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}
	
		/// <summary>
		/// This method is used internally by the framework. This method 
		/// should not be used by custom code.
		/// </summary>
		public override void SetDefaultValues()
		{
			_assetValuationBookBaseData.ADDBY = NullDefault.StringDefault;
			_assetValuationBookBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_assetValuationBookBaseData.CODE = NullDefault.StringDefault;
			_assetValuationBookBaseData.DEPRECDATEOPTIONS = (int)0;
			_assetValuationBookBaseData.DESCRIPT = NullDefault.StringDefault;
			_assetValuationBookBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_assetValuationBookBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_assetValuationBookBaseData.MODBY = NullDefault.StringDefault;
			_assetValuationBookBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_assetValuationBookBaseData.REVALDATEOPTIONS = (int)0;
			base.SetDefaultValues();
		}

		#endregion
	}
}
