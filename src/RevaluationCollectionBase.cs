using System;
using System.Xml.Schema;
using System.Runtime.Serialization;
using Welririx.Core.Attributes;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.AssetValuation
{
	/// <summary>
	/// The *COLLECTIONBASE component defines the base implementation for the RevaluationCollection component.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class RevaluationCollectionBase : ComponentCollection
	{
		private RevaluationBase.RevaluationBaseData _revaluationBaseData = new RevaluationBase.RevaluationBaseData();
		/// <summary>
		/// Default constructor which initializes a new instance of the <see cref="RevaluationCollectionBase" />.
		/// </summary>
		public RevaluationCollectionBase()
			: base()
		{
			this.m_sTableName = "ASSREVAL";
			this.KeyColumns.Add(new DBRef(m_sTableName, "REVALKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("ASSVALRUNKEY", "ASSVALRUNKEY", "ASSVALRUN"));
			this.ParentLinkages.Add(new DBParentLinkage("ASSVALKEY", "ASSVALKEY", "ASSVALUE"));
			SetDefaultValues();
		}

		/// <summary>
		/// The standard deserialization constructor.
		/// </summary>
		/// <param name="info">The SerializationInfo instance containing the information required to serialize the component.</param>
		/// <param name="context">The StreamingContext instance containing the serialization context.</param>
		public RevaluationCollectionBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			this.m_sTableName = "ASSREVAL";
			this.KeyColumns.Add(new DBRef(m_sTableName, "REVALKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("ASSVALRUNKEY", "ASSVALRUNKEY", "ASSVALRUN"));
			this.ParentLinkages.Add(new DBParentLinkage("ASSVALKEY", "ASSVALKEY", "ASSVALUE"));
			SetDefaultValues();
		}

		/// <summary>
		/// The moniker of the component held by this collection.
		/// </summary>
		override protected string ChildMoniker
		{
			get
			{
				return "Welririx.AssetManagement.AssetValuation.Revaluation";
			}
		}

		public virtual int AssetRevaluationKey
		{
			get
			{
				return _revaluationBaseData.REVALKEY;
			}
			set
			{
				bool bParentNotify = false;
				bool bChanged = false;
				if (_revaluationBaseData.REVALKEY != value)
				{
					_revaluationBaseData.SetDirty("REVALKEY");
					bChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bParentNotify = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_revaluationBaseData.SetNull("REVALKEY");
					_revaluationBaseData.REVALKEY = NullDefault.IntDefault;
				}
				else
				{
					_revaluationBaseData.SetNotNull("REVALKEY");
					_revaluationBaseData.REVALKEY = value;
				}
				if(bParentNotify)
				{
					this.NotifyParent();
				}
				if (bChanged)
				{
					base.InternalOnPropertyChanged("REVALKEY", _revaluationBaseData.REVALKEY);
				}
			}
		}

		public virtual int AssetValuationRun
		{
			get
			{
				if (this.CanAutoLoad("ASSVALRUNKEY"))
				{
					this.LoadByKey();
				}
				return _revaluationBaseData.ASSVALRUNKEY;
			}
			set
			{
				if (this.CanAutoLoad("ASSVALRUNKEY"))
				{
					this.LoadByKey();
				}
				bool bChanged = false;
				if (_revaluationBaseData.ASSVALRUNKEY != value)
				{
					_revaluationBaseData.SetDirty("ASSVALRUNKEY");
					bChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_revaluationBaseData.SetNull("ASSVALRUNKEY");
					_revaluationBaseData.ASSVALRUNKEY = NullDefault.IntDefault;
				}
				else
				{
					_revaluationBaseData.SetNotNull("ASSVALRUNKEY");
					_revaluationBaseData.ASSVALRUNKEY = value;
				}
				if (bChanged)
				{
					base.InternalOnPropertyChanged("ASSVALRUNKEY", _revaluationBaseData.ASSVALRUNKEY);
				}
			}
		}

		public virtual string Reason
		{
			get
			{
				if (this.CanAutoLoad("REASON"))
				{
					this.LoadByKey();
				}
				return _revaluationBaseData.REASON;
			}
			set
			{
				if (this.CanAutoLoad("REASON"))
				{
					this.LoadByKey();
				}
				bool bChanged = false;
				if (_revaluationBaseData.REASON != value)
				{
					_revaluationBaseData.SetDirty("REASON");
					bChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_revaluationBaseData.SetNull("REASON");
					_revaluationBaseData.REASON = NullDefault.StringDefault;
				}
				else
				{
					_revaluationBaseData.SetNotNull("REASON");
					_revaluationBaseData.REASON = value;
				}
				if (bChanged)
				{
					base.InternalOnPropertyChanged("REASON", _revaluationBaseData.REASON);
				}
			}
		}

		public virtual int Valuation
		{
			get
			{
				if (this.CanAutoLoad("ASSVALKEY"))
				{
					this.LoadByKey();
				}
				return _revaluationBaseData.ASSVALKEY;
			}
			set
			{
				if (this.CanAutoLoad("ASSVALKEY"))
				{
					this.LoadByKey();
				}
				bool bChanged = false;
				if (_revaluationBaseData.ASSVALKEY != value)
				{
					_revaluationBaseData.SetDirty("ASSVALKEY");
					bChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_revaluationBaseData.SetNull("ASSVALKEY");
					_revaluationBaseData.ASSVALKEY = NullDefault.IntDefault;
				}
				else
				{
					_revaluationBaseData.SetNotNull("ASSVALKEY");
					_revaluationBaseData.ASSVALKEY = value;
				}
				if (bChanged)
				{
					base.InternalOnPropertyChanged("ASSVALKEY", _revaluationBaseData.ASSVALKEY);
				}
			}
		}

		public virtual string ValuedBy
		{
			get
			{
				if (this.CanAutoLoad("VALUER"))
				{
					this.LoadByKey();
				}
				return _revaluationBaseData.VALUER;
			}
			set
			{
				if (this.CanAutoLoad("VALUER"))
				{
					this.LoadByKey();
				}
				bool bChanged = false;
				if (_revaluationBaseData.VALUER != value)
				{
					_revaluationBaseData.SetDirty("VALUER");
					bChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_revaluationBaseData.SetNull("VALUER");
					_revaluationBaseData.VALUER = NullDefault.StringDefault;
				}
				else
				{
					_revaluationBaseData.SetNotNull("VALUER");
					_revaluationBaseData.VALUER = value;
				}
				if (bChanged)
				{
					base.InternalOnPropertyChanged("VALUER", _revaluationBaseData.VALUER);
				}
			}
		}

		/// <summary>
		/// Gets the associated module or solution's configured system license
		/// </summary>
		/// <returns>canonical name of the system license</returns>
		override public String SystemLicense
		{
			get
			{
				return "Asset Valuation";
			}
		}

		/// <summary>
		/// Returns the underlying data object. This property is primarily for the framework to use to optimize performance on serialization/deserialization.
		/// </summary>
		/// <value>IComponentData reference pointing to the underlying data object.</value>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		override public IComponentData UnderlyingDataStore
		{
			get
			{
				return _revaluationBaseData;
			}
		}

		/// <summary>
		/// A strongly-typed method to return the the appropriate data value based on name.
		/// </summary>
		/// <param name="name">The name of the property to retrieve.</param>
		/// <returns>The unboxed version of the retrieved value.</returns>
		override public object GetDataValue(string name)
		{
			object oRet = null;
			switch (name.ToUpper())
			{
				case "ASSVALKEY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oRet = _revaluationBaseData.ASSVALKEY;
					break;
				case "ASSVALRUNKEY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oRet = _revaluationBaseData.ASSVALRUNKEY;
					break;
				case "REASON":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oRet = _revaluationBaseData.REASON;
					break;
				case "REVALKEY":
					oRet = _revaluationBaseData.REVALKEY;
					break;
				case "VALUER":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oRet = _revaluationBaseData.VALUER;
					break;
				default:
					oRet = base.GetDataValue(name);
					break;
			}
			return oRet;
		}

		/// <summary>
		/// This method is used to create a temporary SchemaTable based on either the static reference object
		/// or the underlying ICache table that doesn't have an extended entity in the DEX.
		/// </summary>
		/// <param name="oTable">If Success, the returned SchemaTable for the component with all prefills and default values.</param>
		/// <returns>The Result of the operation</returns>
		public static new Result GetSchemaTable(out SchemaTable oTable)
		{
			return RevaluationBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// This method is used to create a temporary SchemaTable based on either the static reference object
		/// or the underlying ICache table that doesn't have an extended entity in the DEX.
		/// </summary>
		/// <param name="oTable">If Success, the returned SchemaTable for the component with all prefills and default values.</param>
		/// <returns>The Result of the operation</returns>
		override protected Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return RevaluationBase.GetSchemaTable(out oTable);
		}


		/// <summary>
		/// A strongly-typed method to set the value of the given property.
		/// </summary>
		/// <param name="name">The name of the property whose value is to be set.</param>
		/// <param name="value">The unboxed version of the property.</param>
		/// <returns>A Result indicating that the value was set properly.</returns>
		override public Result SetDataValue(string name, object value)
		{
			Result oRet = Result.Success;
			switch (name.ToUpper())
			{
				case "ASSVALKEY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _revaluationBaseData.ASSVALKEY)
						{
							_revaluationBaseData.SetDirty("ASSVALKEY");
							_revaluationBaseData.ASSVALKEY = (int)value;
							base.InternalOnPropertyChanged("ASSVALKEY", _revaluationBaseData.ASSVALKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_revaluationBaseData.SetNull("ASSVALKEY");
						}
						else
						{
							_revaluationBaseData.SetNotNull("ASSVALKEY");
						}
					}
					else
					{
						oRet = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "ASSVALRUNKEY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _revaluationBaseData.ASSVALRUNKEY)
						{
							_revaluationBaseData.SetDirty("ASSVALRUNKEY");
							_revaluationBaseData.ASSVALRUNKEY = (int)value;
							base.InternalOnPropertyChanged("ASSVALRUNKEY", _revaluationBaseData.ASSVALRUNKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_revaluationBaseData.SetNull("ASSVALRUNKEY");
						}
						else
						{
							_revaluationBaseData.SetNotNull("ASSVALRUNKEY");
						}
					}
					else
					{
						oRet = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "REASON":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _revaluationBaseData.REASON)
						{
							_revaluationBaseData.SetDirty("REASON");
							_revaluationBaseData.REASON = (string)value;
							base.InternalOnPropertyChanged("REASON", _revaluationBaseData.REASON);
						}
						if (Component.IsEmptyValue(value))
						{
							_revaluationBaseData.SetNull("REASON");
						}
						else
						{
							_revaluationBaseData.SetNotNull("REASON");
						}
					}
					else
					{
						oRet = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "REVALKEY":
					if (value is int)
					{
						if ((int)value != _revaluationBaseData.REVALKEY)
						{
							_revaluationBaseData.SetDirty("REVALKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_revaluationBaseData.REVALKEY = (int)value;
							this.NotifyParent();
							base.InternalOnPropertyChanged("REVALKEY", _revaluationBaseData.REVALKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_revaluationBaseData.SetNull("REVALKEY");
						}
						else
						{
							_revaluationBaseData.SetNotNull("REVALKEY");
						}
					}
					else
					{
						oRet = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "VALUER":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _revaluationBaseData.VALUER)
						{
							_revaluationBaseData.SetDirty("VALUER");
							_revaluationBaseData.VALUER = (string)value;
							base.InternalOnPropertyChanged("VALUER", _revaluationBaseData.VALUER);
						}
						if (Component.IsEmptyValue(value))
						{
							_revaluationBaseData.SetNull("VALUER");
						}
						else
						{
							_revaluationBaseData.SetNotNull("VALUER");
						}
					}
					else
					{
						oRet = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				default:
					oRet = base.SetDataValue(name, value);
					break;
			}
			return oRet;
		}

		override public void SetDefaultValues()
		{
			_revaluationBaseData.ACCDEPREC = NullDefault.DecimalDefault;
			_revaluationBaseData.ADDBY = NullDefault.StringDefault;
			_revaluationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_revaluationBaseData.ASSVALKEY = NullDefault.IntDefault;
			_revaluationBaseData.ASSVALRUNKEY = NullDefault.IntDefault;
			_revaluationBaseData.COMMENTS = NullDefault.StringDefault;
			_revaluationBaseData.COND = NullDefault.StringDefault;
			_revaluationBaseData.DELETED = NullDefault.ShortDefault;
			_revaluationBaseData.EFFECTIVEDTTM = NullDefault.DateTimeDefault;
			_revaluationBaseData.JOBNO = NullDefault.StringDefault;
			_revaluationBaseData.JOURNALDATE = NullDefault.DateTimeDefault;
			_revaluationBaseData.JOURNALVALUATIONRUN = NullDefault.IntDefault;
			_revaluationBaseData.MARKETVAL = NullDefault.DecimalDefault;
			_revaluationBaseData.MODBY = NullDefault.StringDefault;
			_revaluationBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_revaluationBaseData.NEWDEPRATE = NullDefault.DoubleDefault;
			_revaluationBaseData.NEWEXPLIFE = NullDefault.DoubleDefault;
			_revaluationBaseData.NEWRESDVAL = NullDefault.DecimalDefault;
			_revaluationBaseData.REASON = NullDefault.StringDefault;
			_revaluationBaseData.REPLCCOST = NullDefault.DecimalDefault;
			_revaluationBaseData.REVALKEY = NullDefault.IntDefault;
			_revaluationBaseData.REVALMTHD = NullDefault.ShortDefault;
			_revaluationBaseData.VALDTTM = NullDefault.DateTimeDefault;
			_revaluationBaseData.VALUER = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
	}
}
