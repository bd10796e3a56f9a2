using System;
using System.Runtime.Serialization;
using Microsoft.CSharp;
using System.Resources;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;


namespace Welririx.AssetManagement.AssetValuation
{
	#region Class: CapacityCollectionBase
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class CapacityCollectionBase : ComponentCodeCollection, ICapacityCollectionBase
	{
		private CapacityBase.CapacityBaseData _capacityBaseData = new CapacityBase.CapacityBaseData();
		#region Constructors

		public CapacityCollectionBase()
		{
			m_sTableName = "Capacity";
			this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));

			SetDefaultValues();      

		}

		public CapacityCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "Capacity";
			this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues();      

		}

		#endregion

		#region Collection Specific

		protected override string ChildMoniker
		{
				get { return "Welririx.AssetManagement.AssetValuation.Capacity"; }
		}
		
		#endregion

		#region Properties

		public virtual string Code
		{
		
			get
			{
				return _capacityBaseData.CODE;
			}
			
			set
			{
				bool notify = false;
				bool propertyChanged = false;
				if (_capacityBaseData.CODE != value)
                {
                    _capacityBaseData.SetDirty("CODE");
                    propertyChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    notify = true;
                }
                                
                if (IsEmptyValue(value))
				{
					_capacityBaseData.SetNull("CODE");
					_capacityBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					_capacityBaseData.SetNotNull("CODE");
					_capacityBaseData.CODE = value;
				}
				if (notify)
				{
					NotifyParent();
				}

				if(propertyChanged)
				{
					InternalOnPropertyChanged("CODE", _capacityBaseData.CODE);
				}
			}
		}

		#endregion

		#region Overridden Properties

 		public override string SystemLicense
 		{
 			get
			{
		 		return "Asset Valuation";
			}
 		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.DoNotExpose)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _capacityBaseData;
			}
		}

		#endregion

		#region Public Methods	

		public override object GetDataValue(string name)
		{
			object objValue = null;
			switch(name.ToUpper())
			{
				case "CODE":
 					objValue = _capacityBaseData.CODE;
				break;
				default:
					objValue = base.GetDataValue(name);
				break;
			}
			return objValue;
		}

		public static new Result GetSchemaTable(out SchemaTable oTable)
		{
			return CapacityBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return CapacityBase.GetSchemaTable(out oTable);
		}
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch(name.ToUpper())
			{
				case "CODE":
					if (value is string)
					{
						if ((string)value != _capacityBaseData.CODE)
						{	
							_capacityBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;
							_capacityBaseData.CODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _capacityBaseData.CODE);
						}
					
						if (IsEmptyValue(value))
						{
							_capacityBaseData.SetNull("CODE");
						}
						else
						{
							_capacityBaseData.SetNotNull("CODE");
						}
					}
					else
					{
						result = new Result(28011L,
							ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
                    break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		public override void SetDefaultValues()
		{
			_capacityBaseData.ADDBY = NullDefault.StringDefault;
			_capacityBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_capacityBaseData.CODE = NullDefault.StringDefault;
			_capacityBaseData.DESCRIPT = NullDefault.StringDefault;
			_capacityBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_capacityBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_capacityBaseData.MODBY = NullDefault.StringDefault;
			_capacityBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		#endregion
	}
	#endregion
}
