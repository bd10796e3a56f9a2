using System;
using System.ComponentModel;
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
	#region Class: CategoryBase
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class CategoryBase : ComponentCode, ICategoryBase
	{
		#region Constructors

		protected static SchemaTable m_SchemaTable;
		private CategoryBase.CategoryBaseData _categoryBaseData = new CategoryBase.CategoryBaseData();
		public CategoryBase()
		{
			Init("Category", "Category", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _categoryBaseData;
			SetDefaultValues();      

		}

		public CategoryBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
				Init("Category", "Category", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _categoryBaseData;
			SetDefaultValues();      

		}

		#endregion

		#region Dynamic Properties

		/// <summary>
		/// Handle how effective is determined for Category
		/// </summary>
		public override bool IsEffective
		{
			get
			{
				// No Expire date but yes Effective date
				if (ExpireDate == NullDefault.DateTimeDefault && EffectiveDate != NullDefault.DateTimeDefault)
				{
					DateTime dtEffective = (DateTime) EffectiveDate;
					return dtEffective.Date <= DateTime.Now.Date; 
				}
				// No Effictive date but Expire date
				if (ExpireDate != NullDefault.DateTimeDefault && EffectiveDate == NullDefault.DateTimeDefault)
				{
					DateTime dtEffEnd = (DateTime) ExpireDate;
					return dtEffEnd.Date >= DateTime.Now.Date; 
				}
				// Both effective date and expire date
				if (ExpireDate != NullDefault.DateTimeDefault && EffectiveDate != NullDefault.DateTimeDefault) 
				{
					DateTime dtEffStart = (DateTime) EffectiveDate;
					DateTime dtEffEnd = (DateTime) ExpireDate;
					return dtEffStart.Date <= DateTime.Now.Date && dtEffEnd.Date >= DateTime.Now.Date;  
				}
				return true;
			}
		}

		#endregion

		#region Properties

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
				return _categoryBaseData;
			}
		}

		protected override Result CheckAllRequired()
		{
			Result returnValue = Result.Success;
			Result aResult = Result.Success;
			returnValue = base.CheckAllRequired();
			return returnValue;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result returnValue = Result.Success;

			Result aResult = Result.Success;

			returnValue = base.CheckChildrenInDatabase();
			return returnValue;
		}

		#endregion
		#region Public Methods	

		public override object GetDataValue(string name)
		{
			object objValue = null;
			switch(name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}
					objValue = _categoryBaseData.ADDBY;
				break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}
					objValue = _categoryBaseData.ADDDTTM;
				break;
				case "CODE":
					objValue = _categoryBaseData.CODE;
				break;
				case "DESCRIPT":
					if (CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}
					objValue = _categoryBaseData.DESCRIPT;
				break;
				case "EFFDATE":
					if (CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}
					objValue = _categoryBaseData.EFFDATE;
				break;
				case "EXPDATE":
					if (CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}
					objValue = _categoryBaseData.EXPDATE;
				break;
				case "MODBY":
					if (CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}
					objValue = _categoryBaseData.MODBY;
				break;
				case "MODDTTM":
					if (CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}
					objValue = _categoryBaseData.MODDTTM;
				break;
				default:
					objValue = base.GetDataValue(name);
				break;
			}
			return objValue;
		}

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;
 			return result;
		}

		private static object m_SchemaTableSync = new object();
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "Category";
						oTable.Owner = "AssetManagement_AssetValuation";
						oTable.CommonID = "Category";
						oTable.ProductFamily = "AssetManagement.AssetValuation";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.AssetManagement.AssetValuation.Category";
						oTable.TableType = TableType.MasterCode | TableType.Standard;
						SchemaColumn ADDBY = new SchemaColumn();
						ADDBY.Name = "ADDBY";
						ADDBY.CommonID = "AddedBy";
						ADDBY.DataType = "V";
						ADDBY.ParentObject = oTable;
						ADDBY.Length = 30;
						ADDBY.UseSearchOrder = 0;
						ADDBY.ShowSearchOrder = 0;
						ADDBY.DefaultValue = "";
						ADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", ADDBY);

						SchemaColumn ADDDTTM = new SchemaColumn();
						ADDDTTM.Name = "ADDDTTM";
						ADDDTTM.CommonID = "AddedDateTime";
						ADDDTTM.DataType = "T";
						ADDDTTM.ParentObject = oTable;
						ADDDTTM.Length = 0;
						ADDDTTM.UseSearchOrder = 0;
						ADDDTTM.ShowSearchOrder = 0;
						ADDDTTM.DefaultValue = "GETDATE()";
						ADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", ADDDTTM);

						SchemaColumn CODE = new SchemaColumn();
						CODE.Name = "CODE";
						CODE.CommonID = "Code";
						CODE.DataType = "V";
						CODE.ParentObject = oTable;
						CODE.Length = 10;
						CODE.UseSearchOrder = 1;
						CODE.ShowSearchOrder = 1;
						CODE.DefaultValue = "";
						CODE.HasCheckConstraint = false;
						CODE.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("CODE");
						oTable.Columns.Add("CODE", CODE);

						SchemaColumn DESCRIPT = new SchemaColumn();
						DESCRIPT.Name = "DESCRIPT";
						DESCRIPT.CommonID = "Description";
						DESCRIPT.DataType = "V";
						DESCRIPT.ParentObject = oTable;
						DESCRIPT.Length = 300;
						DESCRIPT.UseSearchOrder = 2;
						DESCRIPT.ShowSearchOrder = 2;
						DESCRIPT.DefaultValue = "";
						DESCRIPT.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPT", DESCRIPT);

						SchemaColumn EFFDATE = new SchemaColumn();
						EFFDATE.Name = "EFFDATE";
						EFFDATE.CommonID = "EffectiveDate";
						EFFDATE.DataType = "T";
						EFFDATE.ParentObject = oTable;
						EFFDATE.Length = 0;
						EFFDATE.UseSearchOrder = 0;
						EFFDATE.ShowSearchOrder = 3;
						EFFDATE.DefaultValue = "";
						EFFDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE", EFFDATE);

						SchemaColumn EXPDATE = new SchemaColumn();
						EXPDATE.Name = "EXPDATE";
						EXPDATE.CommonID = "ExpireDate";
						EXPDATE.DataType = "T";
						EXPDATE.ParentObject = oTable;
						EXPDATE.Length = 0;
						EXPDATE.UseSearchOrder = 0;
						EXPDATE.ShowSearchOrder = 4;
						EXPDATE.DefaultValue = "";
						EXPDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", EXPDATE);

						SchemaColumn MODBY = new SchemaColumn();
						MODBY.Name = "MODBY";
						MODBY.CommonID = "LastModifiedBy";
						MODBY.DataType = "V";
						MODBY.ParentObject = oTable;
						MODBY.Length = 30;
						MODBY.UseSearchOrder = 0;
						MODBY.ShowSearchOrder = 0;
						MODBY.DefaultValue = "";
						MODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", MODBY);

						SchemaColumn MODDTTM = new SchemaColumn();
						MODDTTM.Name = "MODDTTM";
						MODDTTM.CommonID = "LastModifiedDateTime";
						MODDTTM.DataType = "T";
						MODDTTM.ParentObject = oTable;
						MODDTTM.Length = 0;
						MODDTTM.UseSearchOrder = 0;
						MODDTTM.ShowSearchOrder = 0;
						MODDTTM.DefaultValue = "";
						MODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", MODDTTM);

						m_SchemaTable = oTable;
					}
				}
			}

			oTable = m_SchemaTable;
 			return result;
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			switch (sFKCommonID)
			{
				default:
					return null;
			}
		}
		
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			oTable = null;
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch(name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}
				
					if (value is string)
					{
						if ((string)value != _categoryBaseData.ADDBY)
						{	
							_categoryBaseData.SetDirty("ADDBY");
							_categoryBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _categoryBaseData.ADDBY);
						}
					
						if (IsEmptyValue(value))
						{
							_categoryBaseData.SetNull("ADDBY");
						}
						else
						{
							_categoryBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result = new Result(28011L,
							ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
                    break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}
				
					if (value is DateTime)
					{
						if ((DateTime)value != _categoryBaseData.ADDDTTM)
						{	
							_categoryBaseData.SetDirty("ADDDTTM");
							_categoryBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _categoryBaseData.ADDDTTM);
						}
					
						if (IsEmptyValue(value))
						{
							_categoryBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_categoryBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result(28011L,
							ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
                    break;
				case "CODE":
					if (value is string)
					{
						if ((string)value != _categoryBaseData.CODE)
						{	
							_categoryBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;
							_categoryBaseData.CODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _categoryBaseData.CODE);
						}
					
						if (IsEmptyValue(value))
						{
							_categoryBaseData.SetNull("CODE");
						}
						else
						{
							_categoryBaseData.SetNotNull("CODE");
						}
					}
					else
					{
						result = new Result(28011L,
							ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
                    break;
				case "DESCRIPT":
					if (CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}
				
					if (value is string)
					{
						if ((string)value != _categoryBaseData.DESCRIPT)
						{	
							_categoryBaseData.SetDirty("DESCRIPT");
							_categoryBaseData.DESCRIPT = (string)value;
							InternalOnPropertyChanged("DESCRIPT", _categoryBaseData.DESCRIPT);
						}
					
						if (IsEmptyValue(value))
						{
							_categoryBaseData.SetNull("DESCRIPT");
						}
						else
						{
							_categoryBaseData.SetNotNull("DESCRIPT");
						}
					}
					else
					{
						result = new Result(28011L,
							ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
                    break;
				case "EFFDATE":
					if (CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}
				
					if (value is DateTime)
					{
						if ((DateTime)value != _categoryBaseData.EFFDATE)
						{	
							_categoryBaseData.SetDirty("EFFDATE");
							_categoryBaseData.EFFDATE = (DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _categoryBaseData.EFFDATE);
						}
					
						if (IsEmptyValue(value))
						{
							_categoryBaseData.SetNull("EFFDATE");
						}
						else
						{
							_categoryBaseData.SetNotNull("EFFDATE");
						}
					}
					else
					{
						result = new Result(28011L,
							ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
                    break;
				case "EXPDATE":
					if (CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}
				
					if (value is DateTime)
					{
						if ((DateTime)value != _categoryBaseData.EXPDATE)
						{	
							_categoryBaseData.SetDirty("EXPDATE");
							_categoryBaseData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _categoryBaseData.EXPDATE);
						}
					
						if (IsEmptyValue(value))
						{
							_categoryBaseData.SetNull("EXPDATE");
						}
						else
						{
							_categoryBaseData.SetNotNull("EXPDATE");
						}
					}
					else
					{
						result = new Result(28011L,
							ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
                    break;
				case "MODBY":
					if (CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}
				
					if (value is string)
					{
						if ((string)value != _categoryBaseData.MODBY)
						{	
							_categoryBaseData.SetDirty("MODBY");
							_categoryBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _categoryBaseData.MODBY);
						}
					
						if (IsEmptyValue(value))
						{
							_categoryBaseData.SetNull("MODBY");
						}
						else
						{
							_categoryBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Result(28011L,
							ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
                    break;
				case "MODDTTM":
					if (CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}
				
					if (value is DateTime)
					{
						if ((DateTime)value != _categoryBaseData.MODDTTM)
						{	
							_categoryBaseData.SetDirty("MODDTTM");
							_categoryBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _categoryBaseData.MODDTTM);
						}
					
						if (IsEmptyValue(value))
						{
							_categoryBaseData.SetNull("MODDTTM");
						}
						else
						{
							_categoryBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result(28011L,
							ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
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
			_categoryBaseData.ADDBY = NullDefault.StringDefault;
			_categoryBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_categoryBaseData.CODE = NullDefault.StringDefault;
			_categoryBaseData.DESCRIPT = NullDefault.StringDefault;
			_categoryBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_categoryBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_categoryBaseData.MODBY = NullDefault.StringDefault;
			_categoryBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		#endregion

		[Serializable]
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class CategoryBaseData : ComponentCode.ComponentCodeData<CategoryBase.CategoryBaseData>, IComponentCodeData
		{
			public CategoryBaseData() :
				base(8)
			{
			}

			public override int GetColumnIndex(string name)
			{
				int ordinal = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						ordinal = 0;
						break;
					case "ADDDTTM":
						ordinal = 1;
						break;
					case "CODE":
						ordinal = 2;
						break;
					case "DESCRIPT":
						ordinal = 3;
						break;
					case "EFFDATE":
						ordinal = 4;
						break;
					case "EXPDATE":
						ordinal = 5;
						break;
					case "MODBY":
						ordinal = 6;
						break;
					case "MODDTTM":
						ordinal = 7;
						break;
				}
				return ordinal;
			}

			protected override void Copy(CategoryBase.CategoryBaseData from, CategoryBase.CategoryBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CODE = from.CODE;
				to.DESCRIPT = from.DESCRIPT;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}

			#region IComponentCodeData Members

			DateTime IComponentCodeData.ADDDTTM
			{
				get { return base.ADDDTTM; }
				set { base.ADDDTTM = value; }
			}

			string IComponentCodeData.ADDBY
			{
				get { return base.ADDBY; }
				set { base.ADDBY = value; }
			}

			string IComponentCodeData.MODBY
			{
				get { return base.MODBY; }
				set { base.MODBY = value; }
			}

			DateTime IComponentCodeData.MODDTTM
			{
				get { return base.MODDTTM; }
				set { base.MODDTTM = value; }
			}

			#region IComponentCodeData Members

			DateTime IComponentCodeData.EFFDATE
			{
				get { return base.EFFDATE; }
				set { base.EFFDATE = value; }
			}

			DateTime IComponentCodeData.EXPDATE
			{
				get { return base.EXPDATE; }
				set { base.EXPDATE = value; }
			}

			string IComponentCodeData.CODE
			{
				get { return base.CODE; }
				set { base.CODE = value; }
			}

			string IComponentCodeData.DESCRIPT
			{
				get { return base.DESCRIPT; }
				set { base.DESCRIPT = value; }
			}

			#endregion

			#endregion
		}
	}
	#endregion
}
