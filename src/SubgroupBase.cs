namespace Welririx.AssetManagement.AssetValuation
{
using System;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class SubgroupBase : ComponentCode, ISubgroupBase
	{

#region Member Variables, Constructors and Destructors

		private SubgroupBaseData _subgroupBaseData = new SubgroupBaseData();


		public SubgroupBase() : base()
		{
			Init("Subgroup", "Subgroup", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _subgroupBaseData;
			SetDefaultValues();
		}

		public SubgroupBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info, context)
		{
			Init("Subgroup", "Subgroup", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _subgroupBaseData;
			SetDefaultValues();
		}

#endregion //Constructors

#region Public Properties

		public override bool IsEffective
		{
			get
			{
				if (ExpireDate != NullDefault.DateTimeDefault && ExpireDate.Date < DateTime.Now.Date)
				{
					return false;
				}
				if (EffectiveDate != NullDefault.DateTimeDefault)
				{
					return EffectiveDate.Date <= DateTime.Now.Date;
				}
				return true;
			}
		}


		public override string SystemLicense 
		{
			get{ return "Asset Valuation";}
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Private)]
		public override IComponentData UnderlyingDataStore
		{
			get{ return _subgroupBaseData;}
		}

#endregion //Public Properties

#region Methods

		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;
			oResult = base.CheckAllRequired();
			return oResult;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			oResult = base.CheckChildrenInDatabase();
			return oResult;
		}

		public override object GetDataValue(string name)
		{
			object oResult = null;

			switch(name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _subgroupBaseData.ADDBY;
					break;

				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _subgroupBaseData.ADDDTTM;
					break;

				case "CODE":
					oResult = _subgroupBaseData.CODE;
					break;

				case "DESCRIPT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _subgroupBaseData.DESCRIPT;
					break;

				case "EFFDATE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _subgroupBaseData.EFFDATE;
					break;

				case "EXPDATE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _subgroupBaseData.EXPDATE;
					break;

				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _subgroupBaseData.MODBY;
					break;

				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _subgroupBaseData.MODDTTM;
					break;

				default:
					oResult = base.GetDataValue(name);
					break;
			}
			return oResult;
		}

		public static Result GetFKRelationships( ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;
			return oResult;
		}

		private static object m_SchemaTableSync = new object();
		protected static SchemaTable m_SchemaTable;
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						SchemaTable oTable1 = new SchemaTable();

						oTable1.Name = "Subgroup";
						oTable1.Owner = "AssetManagement_AssetValuation";
						oTable1.CommonID = "Subgroup";
						oTable1.ProductFamily = "AssetManagement.AssetValuation";
						oTable1.HasNullRec = true;
						oTable1.Moniker = "Welririx.AssetManagement.AssetValuation.Subgroup";
						oTable1.TableType = TableType.StandardNCLWCodeTable;

					   SchemaColumn oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "ADDBY";	
						oSchemaColumn.CommonID = "AddedBy";
						oSchemaColumn.DataType = "V";
						oSchemaColumn.ParentObject = oTable1;
						oSchemaColumn.Length = 30;
						oSchemaColumn.UseSearchOrder = 0;
						oSchemaColumn.ShowSearchOrder = 0;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
						oTable1.Columns.Add("ADDBY", oSchemaColumn);

					   SchemaColumn oSchemaColumn1 = new SchemaColumn();
						oSchemaColumn1.Name = "ADDDTTM";	
						oSchemaColumn1.CommonID = "AddedDateTime";
						oSchemaColumn1.DataType = "T";
						oSchemaColumn1.ParentObject = oTable1;
						oSchemaColumn1.Length = 0;
						oSchemaColumn1.UseSearchOrder = 0;
						oSchemaColumn1.ShowSearchOrder = 0;
						oSchemaColumn1.DefaultValue = "GETDATE()";
						oSchemaColumn1.HasCheckConstraint = false;
						oTable1.Columns.Add("ADDDTTM", oSchemaColumn1);

					   SchemaColumn oSchemaColumn2 = new SchemaColumn();
						oSchemaColumn2.Name = "CODE";	
						oSchemaColumn2.CommonID = "Code";
						oSchemaColumn2.DataType = "V";
						oSchemaColumn2.ParentObject = oTable1;
						oSchemaColumn2.Length = 10;
						oSchemaColumn2.UseSearchOrder = 1;
						oSchemaColumn2.ShowSearchOrder = 1;
						oSchemaColumn2.DefaultValue = "";
						oSchemaColumn2.HasCheckConstraint = false;
						oSchemaColumn2.Key = "PRIMARY";
						oTable1.PrimaryKeyColl.Add("CODE");
						oTable1.Columns.Add("CODE", oSchemaColumn2);

					   SchemaColumn oSchemaColumn3 = new SchemaColumn();
						oSchemaColumn3.Name = "DESCRIPT";	
						oSchemaColumn3.CommonID = "Description";
						oSchemaColumn3.DataType = "V";
						oSchemaColumn3.ParentObject = oTable1;
						oSchemaColumn3.Length = 300;
						oSchemaColumn3.UseSearchOrder = 2;
						oSchemaColumn3.ShowSearchOrder = 2;
						oSchemaColumn3.DefaultValue = "";
						oSchemaColumn3.HasCheckConstraint = false;
						oTable1.Columns.Add("DESCRIPT", oSchemaColumn3);

					   SchemaColumn oSchemaColumn4 = new SchemaColumn();
						oSchemaColumn4.Name = "EFFDATE";	
						oSchemaColumn4.CommonID = "EffectiveDate";
						oSchemaColumn4.DataType = "T";
						oSchemaColumn4.ParentObject = oTable1;
						oSchemaColumn4.Length = 0;
						oSchemaColumn4.UseSearchOrder = 0;
						oSchemaColumn4.ShowSearchOrder = 3;
						oSchemaColumn4.DefaultValue = "";
						oSchemaColumn4.HasCheckConstraint = false;
						oTable1.Columns.Add("EFFDATE", oSchemaColumn4);

					   SchemaColumn oSchemaColumn5 = new SchemaColumn();
						oSchemaColumn5.Name = "EXPDATE";	
						oSchemaColumn5.CommonID = "ExpireDate";
						oSchemaColumn5.DataType = "T";
						oSchemaColumn5.ParentObject = oTable1;
						oSchemaColumn5.Length = 0;
						oSchemaColumn5.UseSearchOrder = 0;
						oSchemaColumn5.ShowSearchOrder = 4;
						oSchemaColumn5.DefaultValue = "";
						oSchemaColumn5.HasCheckConstraint = false;
						oTable1.Columns.Add("EXPDATE", oSchemaColumn5);

					   SchemaColumn oSchemaColumn6 = new SchemaColumn();
						oSchemaColumn6.Name = "MODBY";	
						oSchemaColumn6.CommonID = "LastModifiedBy";
						oSchemaColumn6.DataType = "V";
						oSchemaColumn6.ParentObject = oTable1;
						oSchemaColumn6.Length = 30;
						oSchemaColumn6.UseSearchOrder = 0;
						oSchemaColumn6.ShowSearchOrder = 0;
						oSchemaColumn6.DefaultValue = "";
						oSchemaColumn6.HasCheckConstraint = false;
						oTable1.Columns.Add("MODBY", oSchemaColumn6);

					   SchemaColumn oSchemaColumn7 = new SchemaColumn();
						oSchemaColumn7.Name = "MODDTTM";	
						oSchemaColumn7.CommonID = "LastModifiedDateTime";
						oSchemaColumn7.DataType = "T";
						oSchemaColumn7.ParentObject = oTable1;
						oSchemaColumn7.Length = 0;
						oSchemaColumn7.UseSearchOrder = 0;
						oSchemaColumn7.ShowSearchOrder = 0;
						oSchemaColumn7.DefaultValue = "";
						oSchemaColumn7.HasCheckConstraint = false;
						oTable1.Columns.Add("MODDTTM", oSchemaColumn7);

						m_SchemaTable = oTable1;
					}
				}
			}
			oTable = m_SchemaTable;
			return oResult;
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;
			oResult = GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
			{
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			return oResult;
		}

		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch(name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is String)
					{
						if ((String)value != _subgroupBaseData.ADDBY)
						{
							_subgroupBaseData.SetDirty("ADDBY");
							_subgroupBaseData.ADDBY = (String) value;
							InternalOnPropertyChanged("ADDBY", _subgroupBaseData.ADDBY);
						}
						if(IsEmptyValue(value))
						{
							_subgroupBaseData.SetNull("ADDBY");
						}
						else
						{
							_subgroupBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;

				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _subgroupBaseData.ADDDTTM)
						{
							_subgroupBaseData.SetDirty("ADDDTTM");
							_subgroupBaseData.ADDDTTM = (DateTime) value;
							InternalOnPropertyChanged("ADDDTTM", _subgroupBaseData.ADDDTTM);
						}
						if(IsEmptyValue(value))
						{
							_subgroupBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_subgroupBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;

				case "CODE":
					if (value is String)
					{
						if ((String)value != _subgroupBaseData.CODE)
						{
							_subgroupBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;
							_subgroupBaseData.CODE = (String) value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _subgroupBaseData.CODE);
						}
						if(IsEmptyValue(value))
						{
							_subgroupBaseData.SetNull("CODE");
						}
						else
						{
							_subgroupBaseData.SetNotNull("CODE");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;

				case "DESCRIPT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is String)
					{
						if ((String)value != _subgroupBaseData.DESCRIPT)
						{
							_subgroupBaseData.SetDirty("DESCRIPT");
							_subgroupBaseData.DESCRIPT = (String) value;
							InternalOnPropertyChanged("DESCRIPT", _subgroupBaseData.DESCRIPT);
						}
						if(IsEmptyValue(value))
						{
							_subgroupBaseData.SetNull("DESCRIPT");
						}
						else
						{
							_subgroupBaseData.SetNotNull("DESCRIPT");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;

				case "EFFDATE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _subgroupBaseData.EFFDATE)
						{
							_subgroupBaseData.SetDirty("EFFDATE");
							_subgroupBaseData.EFFDATE = (DateTime) value;
							InternalOnPropertyChanged("EFFDATE", _subgroupBaseData.EFFDATE);
						}
						if(IsEmptyValue(value))
						{
							_subgroupBaseData.SetNull("EFFDATE");
						}
						else
						{
							_subgroupBaseData.SetNotNull("EFFDATE");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;

				case "EXPDATE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _subgroupBaseData.EXPDATE)
						{
							_subgroupBaseData.SetDirty("EXPDATE");
							_subgroupBaseData.EXPDATE = (DateTime) value;
							InternalOnPropertyChanged("EXPDATE", _subgroupBaseData.EXPDATE);
						}
						if(IsEmptyValue(value))
						{
							_subgroupBaseData.SetNull("EXPDATE");
						}
						else
						{
							_subgroupBaseData.SetNotNull("EXPDATE");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;

				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is String)
					{
						if ((String)value != _subgroupBaseData.MODBY)
						{
							_subgroupBaseData.SetDirty("MODBY");
							_subgroupBaseData.MODBY = (String) value;
							InternalOnPropertyChanged("MODBY", _subgroupBaseData.MODBY);
						}
						if(IsEmptyValue(value))
						{
							_subgroupBaseData.SetNull("MODBY");
						}
						else
						{
							_subgroupBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;

				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _subgroupBaseData.MODDTTM)
						{
							_subgroupBaseData.SetDirty("MODDTTM");
							_subgroupBaseData.MODDTTM = (DateTime) value;
							InternalOnPropertyChanged("MODDTTM", _subgroupBaseData.MODDTTM);
						}
						if(IsEmptyValue(value))
						{
							_subgroupBaseData.SetNull("MODDTTM");
						}
						else
						{
							_subgroupBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;

				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}

		public override void SetDefaultValues()
		{
			_subgroupBaseData.ADDBY = NullDefault.StringDefault;
			_subgroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_subgroupBaseData.CODE = NullDefault.StringDefault;
			_subgroupBaseData.DESCRIPT = NullDefault.StringDefault;
			_subgroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_subgroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_subgroupBaseData.MODBY = NullDefault.StringDefault;
			_subgroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
#endregion //Methods

#region Data Definition

		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0"), Serializable()]
		public class SubgroupBaseData : ComponentCodeData<SubgroupBaseData>, IComponentCodeData
		{

			public SubgroupBaseData() : base(8)
			{
			}

			public override int GetColumnIndex(string name)
			{
				int iResult = -1;
				switch(name.ToUpper())
				{
					case "ADDBY":
						iResult = 0;
						break;

					case "ADDDTTM":
						iResult = 1;
						break;

					case "CODE":
						iResult = 2;
						break;

					case "DESCRIPT":
						iResult = 3;
						break;

					case "EFFDATE":
						iResult = 4;
						break;

					case "EXPDATE":
						iResult = 5;
						break;

					case "MODBY":
						iResult = 6;
						break;

					case "MODDTTM":
						iResult = 7;
						break;

				}
				return iResult;
			}


			protected override void Copy(SubgroupBaseData from, SubgroupBaseData to)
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

			DateTime IComponentCodeData.ADDDTTM
			{
				get { return this.ADDDTTM; }
				set { this.ADDDTTM = value;}
			}

			String IComponentCodeData.ADDBY
			{
				get { return this.ADDBY; }
				set { this.ADDBY = value;}
			}

			String IComponentCodeData.MODBY
			{
				get { return this.MODBY; }
				set { this.MODBY = value;}
			}

			DateTime IComponentCodeData.MODDTTM
			{
				get { return this.MODDTTM; }
				set { this.MODDTTM = value;}
			}

			DateTime IComponentCodeData.EFFDATE
			{
				get { return this.EFFDATE; }
				set { this.EFFDATE = value;}
			}

			DateTime IComponentCodeData.EXPDATE
			{
				get { return this.EXPDATE; }
				set { this.EXPDATE = value;}
			}

			String IComponentCodeData.CODE
			{
				get { return this.CODE; }
				set { this.CODE = value;}
			}

			String IComponentCodeData.DESCRIPT
			{
				get { return this.DESCRIPT; }
				set { this.DESCRIPT = value;}
			}

		}
#endregion //Data Definition
	}
//Class: SubgroupBase
}
