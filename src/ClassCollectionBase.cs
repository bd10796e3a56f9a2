using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.AssetValuation
{
	/// <summary>
	/// Implements the 'Class'.'CODE' Domain on entity CLASSData/Class
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ClassCollectionBase : Welririx.Core.ComponentCodeCollection, Welririx.AssetManagement.AssetValuation.IClassCollectionBase {
		
		private ClassBase.ClassBaseData _classBaseData = new ClassBase.ClassBaseData();

		/// <summary>
		/// Public default constructor for ClassCollectionBase
		/// </summary>
		public ClassCollectionBase() : base() {
			m_sTableName = "Class";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CODE"));
			((Component)this).SetDefaultValues();
		}

		/// <summary>
		/// Public constructor for ClassCollectionBase that contains a / needed for serialization
		/// </summary>
		public ClassCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
			m_sTableName = "Class";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CODE"));
			((Component)this).SetDefaultValues();
		}

		/// <summary>
		/// Returns the Moniker for the Class
		/// </summary>
		protected override string ChildMoniker { get { return "Welririx.AssetManagement.AssetValuation.Class"; } }

		/// <summary>
		/// Returns or sets the CODE
		/// </summary>
		public virtual string Code { 
			get { unchecked { return _classBaseData.CODE; }  }
			set { unchecked {
				bool recalc = false;
				bool internalCallNeeded = false;
				if (_classBaseData.CODE != value) {
					_classBaseData.SetDirty("CODE");
					internalCallNeeded = true;
					base.IsValid = false;
					base.IsLoaded = false;
					recalc = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
					_classBaseData.SetNull("CODE");
					_classBaseData.CODE = Welririx.Core.Business.NullDefault.StringDefault;
				} else {
					_classBaseData.SetNotNull("CODE");
					_classBaseData.CODE = value;
				}
				if (recalc) base.NotifyParent();
				if (internalCallNeeded) base.InternalOnPropertyChanged("CODE", _classBaseData.CODE);
			}}
		}

		/// <summary>
		/// Returns the SystemLicense as 'Asset Valuation'
		/// </summary>
		public override string SystemLicense { get { return "Asset Valuation" ;}}

		/// <summary>
		/// Returns data storage object, intended for internal use only
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.DoNotSend)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore { get { return _classBaseData; } }

		/// <summary>
		/// Generic getter to get the value of a component's property.
		/// </summary>
		public override object GetDataValue(string name) {
			object retVal = null;
			if ("CODE".Equals(name.ToUpper())) {
				retVal = _classBaseData.CODE;
				return retVal;
			}
			retVal = base.GetDataValue(name);
			return retVal;
		}

		/// <summary>
		/// Returns the data dictionary schema table for Class.
		/// </summary>
		/// <param name="oTable">A dataset schema table containing detailed data dictionary information for this component data.</param>
		/// <returns>A success/failure result</returns>
		public new static Result GetSchemaTable(out SchemaTable oTable) {
			return ClassBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Returns the data dictionary schema table for Class.
		/// </summary>
		/// <param name="oTable">A dataset schema table containing detailed data dictionary information for this component data.</param>
		/// <returns>A success/failure result</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable) {
			oTable = null;
			return ClassBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Generic setter to set a value to a component's property.
		/// </summary>
		public override Result SetDataValue(string name, object value) {
			Result oResult = Result.Success;
			switch(name.ToUpper()) {

				case "CODE":
				if(value is string) {
					base.IsDataLoaded = true;
					if ((string)value != _classBaseData.CODE) {
						_classBaseData.SetDirty("CODE");
						base.IsValid = false;
						base.IsLoaded = false;
						_classBaseData.CODE = (string)value;
						base.NotifyParent();
						base.InternalOnPropertyChanged("CODE", _classBaseData.CODE);
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
						_classBaseData.SetNull("CODE");
					} else {
						_classBaseData.SetNotNull("CODE");
					}
				} else {
					oResult = new Result(28011, ResultSeverity.Failure, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;

				default:
					oResult = base.SetDataValue(name, value);
				break;
			}
			return oResult;
		}

		/// <summary>
		/// A method to set the default values for the component's properties.
		/// </summary>
		public override void SetDefaultValues() {
			_classBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_classBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_classBaseData.CODE = Welririx.Core.Business.NullDefault.StringDefault;
			_classBaseData.DESCRIPT = Welririx.Core.Business.NullDefault.StringDefault;
			_classBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_classBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_classBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_classBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

	}
}
