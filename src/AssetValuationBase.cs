using System;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.BatchManager;
using Welririx.AssetManagement;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Welririx.AssetManagement.AssetValuation
{
	/// <summary>
	/// Generated abstract class for AssetValuationBase
	/// Provides access to the schema and data of a row in the table 
	/// ASSVALUE
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode( "Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract partial class AssetValuationBase : Welririx.Core.Business.Component, 
		IAssetValuationBase,
		IComponent, 
		INonValidateComponent , 
		IReadOnlyComponent , 
		IDisposable, 
		IXmlSerializable, 
		ITransactable, 
		IStateManager
	{

		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
		private AssetValuationBaseData _assetValuationBaseData = new AssetValuationBaseData();

		#region Constructors
		public AssetValuationBase()
		{
			m_sTableName = "ASSVALUE";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "ASSVALKEY"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("COMPKEY", "COMPKEY","COMP"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("COMPTYPE", "COMPTYPE","COMPTYPE"));
			SetDefaultValues();
		}

		/// <summary>
		/// This constructor is used internally to create this component. It is used in the framework
		/// when serializing and deserializing components.
		/// </summary>
		public AssetValuationBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{	
			m_sTableName = "ASSVALUE";
			KeyColumns.Add( new Welririx.Core.Data.DBRef(m_sTableName, "ASSVALKEY"));
			ParentLinkages.Add( new Welririx.Core.Data.DBParentLinkage( "COMPKEY", "COMPKEY", "COMP"));
			ParentLinkages.Add( new Welririx.Core.Data.DBParentLinkage( "COMPTYPE", "COMPTYPE", "COMPTYPE"));
			SetDefaultValues();
		}
		#endregion

		#region Properties
		/// <summary>
		/// Gets or sets the Accumulated Depreciation
		/// </summary>
		public virtual decimal AccumulatedDepreciation
		{
			get
			{
				if (CanAutoLoad("ACCDEPREC"))
				{
					LoadByKey();
				}

				return _assetValuationBaseData.ACCDEPREC;
			}
			set
			{
				if (CanAutoLoad("ACCDEPREC"))
				{
					LoadByKey();
				}

				bool hasChanged = false;
				if (_assetValuationBaseData.ACCDEPREC != value)
				{
					_assetValuationBaseData.SetDirty("ACCDEPREC");
					hasChanged = true;
				}

				if ((Component.IsEmptyValue(value)) == true) 
				{
					_assetValuationBaseData.SetNull("ACCDEPREC");
					_assetValuationBaseData.ACCDEPREC = NullDefault.DecimalDefault;
				}
				else
				{
					_assetValuationBaseData.SetNotNull("ACCDEPREC");
					_assetValuationBaseData.ACCDEPREC = Math.Round(value, 4);
				}
				if (hasChanged)
				{
					InternalOnPropertyChanged("ACCDEPREC", _assetValuationBaseData.ACCDEPREC);
				}
			}
		}
		/// <summary>
        /// Gets or sets the Acquisition Date
		/// </summary>
		public virtual System.DateTime AcquisitionDate
		{
			get
			{
				if (CanAutoLoad("ACQDATE"))
				{
					LoadByKey();
				}

				return _assetValuationBaseData.ACQDATE;
			}
			set
			{
				if (CanAutoLoad("ACQDATE"))
				{
					LoadByKey();
				}

				bool hasChanged = false;
				if (_assetValuationBaseData.ACQDATE != value)
				{
					_assetValuationBaseData.SetDirty("ACQDATE");
					hasChanged = true;
				}

				if ((Component.IsEmptyValue(value)) == true) 
				{
					_assetValuationBaseData.SetNull("ACQDATE");
					_assetValuationBaseData.ACQDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_assetValuationBaseData.SetNotNull("ACQDATE");
					_assetValuationBaseData.ACQDATE = value;
				}
				if (hasChanged)
				{
					InternalOnPropertyChanged("ACQDATE", _assetValuationBaseData.ACQDATE);
				}
			}
		}
		/// <summary>
		/// Gets or sets the Acquisition Type
		/// </summary>
		public virtual IAcquisitionType AcquisitionType
		{
			get
			{
				if (CanAutoLoad("ACQTYPE"))
				{
					LoadByKey();
				}

				Result result = null;
				IComponent value = null;
				if (_assetValuationBaseData.ACQTYPE == NullDefault.StringDefault)
				{
					_assetValuationBaseData.ACQTYPE = " ";
					_assetValuationBaseData.SetNotNull("ACQTYPE");
				}
				result = GetChild("Welririx.AssetManagement.AcquisitionType", "AcquisitionType", ref value, true);
				if (result[0].Code == 30)
				{
					((IComponentCode)(IAcquisitionType)value).Code = _assetValuationBaseData.ACQTYPE;
				}
				else if (value != null)
				{
					_assetValuationBaseData.ACQTYPE = ((IComponentCode)(IAcquisitionType)value).Code;
					InternalOnPropertyChanged("ACQTYPE", _assetValuationBaseData.ACQTYPE);
				}
				return (IAcquisitionType)value;
			}
			set
			{
				if (CanAutoLoad("ACQTYPE"))
				{
					LoadByKey();
				}

				bool hasChanged = false;
				if (((value == null) && (_assetValuationBaseData.ACQTYPE != NullDefault.StringDefault)) || ((value != null) && (_assetValuationBaseData.ACQTYPE != ((IComponentCode)value).Code)))
				{
					_assetValuationBaseData.SetDirty("ACQTYPE");
					hasChanged = true;
				}

				if ((value == null) || (((IComponentCode)value).Code == ""))
				{
					RemoveChild("Welririx.AssetManagement.AcquisitionType", "AcquisitionType");
					_assetValuationBaseData.ACQTYPE = " ";
				}
				else
				{
					SetChild("Welririx.AssetManagement.AcquisitionType", "AcquisitionType", value);
					_assetValuationBaseData.ACQTYPE = ((IComponentCode)value).Code;
				}
				_assetValuationBaseData.SetNotNull("ACQTYPE");
				if (hasChanged)
				{
					InternalOnPropertyChanged("ACQTYPE", _assetValuationBaseData.ACQTYPE);
				}
			}
		}
		/// <summary>
		/// Gets or sets the Annual Depreciation
		/// </summary>
		public virtual decimal AnnualDepreciation
		{
			get
			{
				if (CanAutoLoad("DEPRECYTD"))
				{
					LoadByKey();
				}

				return _assetValuationBaseData.DEPRECYTD;
			}
			set
			{
				if (CanAutoLoad("DEPRECYTD"))
				{
					LoadByKey();
				}

				bool hasChanged = false;
				if (_assetValuationBaseData.DEPRECYTD != value)
				{
					_assetValuationBaseData.SetDirty("DEPRECYTD");
					hasChanged = true;
				}

				if ((Component.IsEmptyValue(value)) == true) 
				{
					_assetValuationBaseData.SetNull("DEPRECYTD");
					_assetValuationBaseData.DEPRECYTD = NullDefault.DecimalDefault;
				}
				else
				{
					_assetValuationBaseData.SetNotNull("DEPRECYTD");
					_assetValuationBaseData.DEPRECYTD = Math.Round(value, 4);
				}
				if (hasChanged)
				{
					InternalOnPropertyChanged("DEPRECYTD", _assetValuationBaseData.DEPRECYTD);
				}
			}
		}
		/// <summary>
		/// Gets or sets the Asset
		/// </summary>
		public virtual IAsset Asset
		{
			get
			{
				if (CanAutoLoad("COMPKEY"))
				{
					LoadByKey();
				}

				Result result = null;
				IComponent value = null;
				if (_assetValuationBaseData.COMPKEY == NullDefault.IntDefault)
				{
					_assetValuationBaseData.COMPKEY = 1;
					_assetValuationBaseData.SetNotNull("COMPKEY");
				}
				result = GetChild("Welririx.AssetManagement.Asset", "Asset", ref value, true);
				if (result[0].Code == 30)
				{
					((IAssetBase)(IAsset)value).AssetKey = _assetValuationBaseData.COMPKEY;
				}
				else if (value != null)
				{
					_assetValuationBaseData.COMPKEY = ((IAssetBase)(IAsset)value).AssetKey;
					InternalOnPropertyChanged("COMPKEY", _assetValuationBaseData.COMPKEY);
				}
				return (IAsset)value;
			}
			set
			{
				if (CanAutoLoad("COMPKEY"))
				{
					LoadByKey();
				}

				bool hasChanged = false;
				if (((value == null) && (_assetValuationBaseData.COMPKEY != NullDefault.IntDefault)) || ((value != null) && (_assetValuationBaseData.COMPKEY != ((IAssetBase)value).AssetKey)))
				{
					_assetValuationBaseData.SetDirty("COMPKEY");
					hasChanged = true;
				}

				if ((value == null) || (((IAssetBase)value).AssetKey == 0))
				{
					RemoveChild("Welririx.AssetManagement.Asset", "Asset");
					_assetValuationBaseData.COMPKEY = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.Asset", "Asset", value);
					_assetValuationBaseData.COMPKEY = ((IAssetBase)value).AssetKey;
				}
				_assetValuationBaseData.SetNotNull("COMPKEY");
				if (hasChanged)
				{
					InternalOnPropertyChanged("COMPKEY", _assetValuationBaseData.COMPKEY);
				}
			}
		}
		/// <summary>
		/// Gets or sets the Asset Type
		/// </summary>
		public virtual IAssetType AssetType
		{
			get
			{
				if (CanAutoLoad("COMPTYPE"))
				{
					LoadByKey();
				}

				Result result = null;
				IComponent value = null;
				if (_assetValuationBaseData.COMPTYPE == NullDefault.IntDefault)
				{
					_assetValuationBaseData.COMPTYPE = 1;
					_assetValuationBaseData.SetNotNull("COMPTYPE");
				}
				result = GetChild("Welririx.AssetManagement.AssetType", "AssetType", ref value, true);
				if (result[0].Code == 30)
				{
					((IAssetTypeBase)(IAssetType)value).AssetType = _assetValuationBaseData.COMPTYPE;
				}
				else if (value != null)
				{
					_assetValuationBaseData.COMPTYPE = ((IAssetTypeBase)(IAssetType)value).AssetType;
					InternalOnPropertyChanged("COMPTYPE", _assetValuationBaseData.COMPTYPE);
				}
				return (IAssetType)value;
			}
			set
			{
				if (CanAutoLoad("COMPTYPE"))
				{
					LoadByKey();
				}

				bool hasChanged = false;
				if (((value == null) && (_assetValuationBaseData.COMPTYPE != NullDefault.IntDefault)) || ((value != null) && (_assetValuationBaseData.COMPTYPE != ((IAssetTypeBase)value).AssetType)))
				{
					_assetValuationBaseData.SetDirty("COMPTYPE");
					hasChanged = true;
				}

				if ((value == null) || (((IAssetTypeBase)value).AssetType == 0))
				{
					RemoveChild("Welririx.AssetManagement.AssetType", "AssetType");
					_assetValuationBaseData.COMPTYPE = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.AssetType", "AssetType", value);
					_assetValuationBaseData.COMPTYPE = ((IAssetTypeBase)value).AssetType;
				}
				_assetValuationBaseData.SetNotNull("COMPTYPE");
				if (hasChanged)
				{
					InternalOnPropertyChanged("COMPTYPE", _assetValuationBaseData.COMPTYPE);
				}
			}
		}
		/// <summary>
		/// Gets or sets the Book ID
		/// </summary>
		public virtual IAssetValuationBook BookID
		{
			get
			{
				if (CanAutoLoad("BOOKID"))
				{
					LoadByKey();
				}

				Result result = null;
				IComponent value = null;
				if (_assetValuationBaseData.BOOKID == NullDefault.StringDefault)
				{
					_assetValuationBaseData.BOOKID = " ";
					_assetValuationBaseData.SetNotNull("BOOKID");
				}
				result = GetChild("Welririx.AssetManagement.AssetValuation.AssetValuationBook", "BookID", ref value, true);
				if (result[0].Code == 30)
				{
					((IComponentCode)(IAssetValuationBook)value).Code = _assetValuationBaseData.BOOKID;
				}
				else if (value != null)
				{
					_assetValuationBaseData.BOOKID = ((IComponentCode)(IAssetValuationBook)value).Code;
					InternalOnPropertyChanged("BOOKID", _assetValuationBaseData.BOOKID);
				}
				return (IAssetValuationBook)value;
			}
			set
			{
				if (CanAutoLoad("BOOKID"))
				{
					LoadByKey();
				}

				bool hasChanged = false;
				if (((value == null) && (_assetValuationBaseData.BOOKID != NullDefault.StringDefault)) || ((value != null) && (_assetValuationBaseData.BOOKID != ((IComponentCode)value).Code)))
				{
					_assetValuationBaseData.SetDirty("BOOKID");
					hasChanged = true;
				}

				if ((value == null) || (((IComponentCode)value).Code == ""))
				{
					RemoveChild("Welririx.AssetManagement.AssetValuation.AssetValuationBook", "BookID");
					_assetValuationBaseData.BOOKID = " ";
				}
				else
				{
					SetChild("Welririx.AssetManagement.AssetValuation.AssetValuationBook", "BookID", value);
					_assetValuationBaseData.BOOKID = ((IComponentCode)value).Code;
				}
				_assetValuationBaseData.SetNotNull("BOOKID");
				if (hasChanged)
				{
					InternalOnPropertyChanged("BOOKID", _assetValuationBaseData.BOOKID);
				}
			}
		}
		/// <summary>
		/// Gets or sets the Chart Of Account
		/// </summary>
		public virtual Welririx.Resources.IBudgetNumber BudgetKey
		{
			get
			{
				if (CanAutoLoad("BGTKEY"))
				{
					LoadByKey();
				}

				Result result = null;
				IComponent value = null;
				if (_assetValuationBaseData.BGTKEY == NullDefault.IntDefault)
				{
					_assetValuationBaseData.BGTKEY = 1;
					_assetValuationBaseData.SetNotNull("BGTKEY");
				}
				result = GetChild("Welririx.Resources.BudgetNumber", "BudgetKey", ref value, true);
				if (result[0].Code == 30)
				{
					((Welririx.Resources.IBudgetNumberBase)(Welririx.Resources.IBudgetNumber)value).BudgetNumberKey = _assetValuationBaseData.BGTKEY;
				}
				else if (value != null)
				{
					_assetValuationBaseData.BGTKEY = ((Welririx.Resources.IBudgetNumberBase)(Welririx.Resources.IBudgetNumber)value).BudgetNumberKey;
					InternalOnPropertyChanged("BGTKEY", _assetValuationBaseData.BGTKEY);
				}
				return (Welririx.Resources.IBudgetNumber)value;
			}
			set
			{
				if (CanAutoLoad("BGTKEY"))
				{
					LoadByKey();
				}

				bool hasChanged = false;
				if (((value == null) && (_assetValuationBaseData.BGTKEY != NullDefault.IntDefault)) || ((value != null) && (_assetValuationBaseData.BGTKEY != ((Welririx.Resources.IBudgetNumberBase)value).BudgetNumberKey)))
				{
					_assetValuationBaseData.SetDirty("BGTKEY");
					hasChanged = true;
				}

				if ((value == null) || (((Welririx.Resources.IBudgetNumberBase)value).BudgetNumberKey == 0))
				{
					RemoveChild("Welririx.Resources.BudgetNumber", "BudgetKey");
					_assetValuationBaseData.BGTKEY = 1;
				}
				else
				{
					SetChild("Welririx.Resources.BudgetNumber", "BudgetKey", value);
					_assetValuationBaseData.BGTKEY = ((Welririx.Resources.IBudgetNumberBase)value).BudgetNumberKey;
				}
				_assetValuationBaseData.SetNotNull("BGTKEY");
				if (hasChanged)
				{
					InternalOnPropertyChanged("BGTKEY", _assetValuationBaseData.BGTKEY);
				}
			}
		}
		/// <summary>
		/// Gets or sets the Chart Of Account
		/// </summary>
		public virtual Welririx.Resources.IBudgetNumber BudgetKey2
		{
			get
			{
				if (CanAutoLoad("BGTKEY2"))
				{
					LoadByKey();
				}

				Result result = null;
				IComponent value = null;
				if (_assetValuationBaseData.BGTKEY2 == NullDefault.IntDefault)
				{
					_assetValuationBaseData.BGTKEY2 = 1;
					_assetValuationBaseData.SetNotNull("BGTKEY2");
				}
				result = GetChild("Welririx.Resources.BudgetNumber", "BudgetKey2", ref value, true);
				if (result[0].Code == 30)
				{
					((Welririx.Resources.IBudgetNumberBase)(Welririx.Resources.IBudgetNumber)value).BudgetNumberKey = _assetValuationBaseData.BGTKEY2;
				}
				else if (value != null)
				{
					_assetValuationBaseData.BGTKEY2 = ((Welririx.Resources.IBudgetNumberBase)(Welririx.Resources.IBudgetNumber)value).BudgetNumberKey;
					InternalOnPropertyChanged("BGTKEY2", _assetValuationBaseData.BGTKEY2);
				}
				return (Welririx.Resources.IBudgetNumber)value;
			}
			set
			{
				if (CanAutoLoad("BGTKEY2"))
				{
					LoadByKey();
				}

				bool hasChanged = false;
				if (((value == null) && (_assetValuationBaseData.BGTKEY2 != NullDefault.IntDefault)) || ((value != null) && (_assetValuationBaseData.BGTKEY2 != ((Welririx.Resources.IBudgetNumberBase)value).BudgetNumberKey)))
				{
					_assetValuationBaseData.SetDirty("BGTKEY2");
					hasChanged = true;
				}

				if ((value == null) || (((Welririx.Resources.IBudgetNumberBase)value).BudgetNumberKey == 0))
				{
					RemoveChild("Welririx.Resources.BudgetNumber", "BudgetKey2");
					_assetValuationBaseData.BGTKEY2 = 1;
				}
				else
				{
					SetChild("Welririx.Resources.BudgetNumber", "BudgetKey2", value);
					_assetValuationBaseData.BGTKEY2 = ((Welririx.Resources.IBudgetNumberBase)value).BudgetNumberKey;
				}
				_assetValuationBaseData.SetNotNull("BGTKEY2");
				if (hasChanged)
				{
					InternalOnPropertyChanged("BGTKEY2", _assetValuationBaseData.BGTKEY2);
				}
			}
		}
		/// <summary>
		/// Gets or sets the Chart Of Account
		/// </summary>
		public virtual Welririx.Resources.IBudgetNumber BudgetKey3
		{
			get
			{
				if (CanAutoLoad("BGTKEY3"))
				{
					LoadByKey();
				}

				Result result = null;
				IComponent value = null;
				if (_assetValuationBaseData.BGTKEY3 == NullDefault.IntDefault)
				{
					_assetValuationBaseData.BGTKEY3 = 1;
					_assetValuationBaseData.SetNotNull("BGTKEY3");
				}
				result = GetChild("Welririx.Resources.BudgetNumber", "BudgetKey3", ref value, true);
				if (result[0].Code == 30)
				{
					((Welririx.Resources.IBudgetNumberBase)(Welririx.Resources.IBudgetNumber)value).BudgetNumberKey = _assetValuationBaseData.BGTKEY3;
				}
				else if (value != null)
				{
					_assetValuationBaseData.BGTKEY3 = ((Welririx.Resources.IBudgetNumberBase)(Welririx.Resources.IBudgetNumber)value).BudgetNumberKey;
					InternalOnPropertyChanged("BGTKEY3", _assetValuationBaseData.BGTKEY3);
				}
				return (Welririx.Resources.IBudgetNumber)value;
			}
			set
			{
				if (CanAutoLoad("BGTKEY3"))
				{
					LoadByKey();
				}

				bool hasChanged = false;
				if (((value == null) && (_assetValuationBaseData.BGTKEY3 != NullDefault.IntDefault)) || ((value != null) && (_assetValuationBaseData.BGTKEY3 != ((Welririx.Resources.IBudgetNumberBase)value).BudgetNumberKey)))
				{
					_assetValuationBaseData.SetDirty("BGTKEY3");
					hasChanged = true;
				}

				if ((value == null) || (((Welririx.Resources.IBudgetNumberBase)value).BudgetNumberKey == 0))
				{
					RemoveChild("Welririx.Resources.BudgetNumber", "BudgetKey3");
					_assetValuationBaseData.BGTKEY3 = 1;
				}
				else
				{
					SetChild("Welririx.Resources.BudgetNumber", "BudgetKey3", value);
					_assetValuationBaseData.BGTKEY3 = ((Welririx.Resources.IBudgetNumberBase)value).BudgetNumberKey;
				}
				_assetValuationBaseData.SetNotNull("BGTKEY3");
				if (hasChanged)
				{
					InternalOnPropertyChanged("BGTKEY3", _assetValuationBaseData.BGTKEY3);
				}
			}
		}
		/// <summary>
		/// Gets or sets the Budget Number
		/// </summary>
		public virtual IAssetBudgetNumber BudgetNumber
		{
			get
			{
				if (CanAutoLoad("BGTNO"))
				{
					LoadByKey();
				}

				Result result = null;
				IComponent value = null;
				if (_assetValuationBaseData.BGTNO == NullDefault.StringDefault)
				{
					_assetValuationBaseData.BGTNO = " ";
					_assetValuationBaseData.SetNotNull("BGTNO");
				}
				result = GetChild("Welririx.AssetManagement.AssetBudgetNumber", "BudgetNumber", ref value, true);
				if (result[0].Code == 30)
				{
					((IComponentCode)(IAssetBudgetNumber)value).Code = _assetValuationBaseData.BGTNO;
				}
				else if (value != null)
				{
					_assetValuationBaseData.BGTNO = ((IComponentCode)(IAssetBudgetNumber)value).Code;
					InternalOnPropertyChanged("BGTNO", _assetValuationBaseData.BGTNO);
				}
				return (IAssetBudgetNumber)value;
			}
			set
			{
				if (CanAutoLoad("BGTNO"))
				{
					LoadByKey();
				}

				bool hasChanged = false;
				if (((value == null) && (_assetValuationBaseData.BGTNO != NullDefault.StringDefault)) || ((value != null) && (_assetValuationBaseData.BGTNO != ((IComponentCode)value).Code)))
				{
					_assetValuationBaseData.SetDirty("BGTNO");
					hasChanged = true;
				}

				if ((value == null) || (((IComponentCode)value).Code == ""))
				{
					RemoveChild("Welririx.AssetManagement.AssetBudgetNumber", "BudgetNumber");
					_assetValuationBaseData.BGTNO = " ";
				}
				else
				{
					SetChild("Welririx.AssetManagement.AssetBudgetNumber", "BudgetNumber", value);
					_assetValuationBaseData.BGTNO = ((IComponentCode)value).Code;
				}
				_assetValuationBaseData.SetNotNull("BGTNO");
				if (hasChanged)
				{
					InternalOnPropertyChanged("BGTNO", _assetValuationBaseData.BGTNO);
				}
			}
		}
		/// <summary>
		/// Gets or sets the Capital Expenditure Date
		/// </summary>
		public virtual System.DateTime CapitalExpenditureDate
		{
			get
			{
				if (CanAutoLoad("CAPTLDATE"))
				{
					LoadByKey();
				}

				return _assetValuationBaseData.CAPTLDATE;
			}
			set
			{
				if (CanAutoLoad("CAPTLDATE"))
				{
					LoadByKey();
				}

				bool hasChanged = false;
				if (_assetValuationBaseData.CAPTLDATE != value)
				{
					_assetValuationBaseData.SetDirty("CAPTLDATE");
					hasChanged = true;
				}

				if ((Component.IsEmptyValue(value)) == true) 
				{
					_assetValuationBaseData.SetNull("CAPTLDATE");
					_assetValuationBaseData.CAPTLDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_assetValuationBaseData.SetNotNull("CAPTLDATE");
					_assetValuationBaseData.CAPTLDATE = value;
				}
				if (hasChanged)
				{
					InternalOnPropertyChanged("CAPTLDATE", _assetValuationBaseData.CAPTLDATE);
				}
			}
		}
		/// <summary>
		/// Gets or sets the Capital Expense
		/// </summary>
		public virtual decimal CapitalExpense
		{
			get
			{
				if (CanAutoLoad("CAPTLEXP"))
				{
					LoadByKey();
				}

				return _assetValuationBaseData.CAPTLEXP;
			}
			set
			{
				if (CanAutoLoad("CAPTLEXP"))
				{
					LoadByKey();
				}

				bool hasChanged = false;
				if (_assetValuationBaseData.CAPTLEXP != value)
				{
					_assetValuationBaseData.SetDirty("CAPTLEXP");
					hasChanged = true;
				}

				if ((Component.IsEmptyValue(value)) == true) 
				{
					_assetValuationBaseData.SetNull("CAPTLEXP");
					_assetValuationBaseData.CAPTLEXP = NullDefault.DecimalDefault;
				}
				else
				{
					_assetValuationBaseData.SetNotNull("CAPTLEXP");
					_assetValuationBaseData.CAPTLEXP = Math.Round(value, 4);
				}
				if (hasChanged)
				{
					InternalOnPropertyChanged("CAPTLEXP", _assetValuationBaseData.CAPTLEXP);
				}
			}
		}
		/// <summary>
		/// Gets or sets the Category
		/// </summary>
		public virtual ICategory Category
		{
			get
			{
				if (CanAutoLoad("CATEGORY"))
				{
					LoadByKey();
				}

				Result result = null;
				IComponent value = null;
				if (_assetValuationBaseData.CATEGORY == NullDefault.StringDefault)
				{
					_assetValuationBaseData.CATEGORY = " ";
					_assetValuationBaseData.SetNotNull("CATEGORY");
				}
				result = GetChild("Welririx.AssetManagement.AssetValuation.Category", "Category", ref value, true);
				if (result[0].Code == 30)
				{
					((IComponentCode)(ICategory)value).Code = _assetValuationBaseData.CATEGORY;
				}
				else if (value != null)
				{
					_assetValuationBaseData.CATEGORY = ((IComponentCode)(ICategory)value).Code;
					InternalOnPropertyChanged("CATEGORY", _assetValuationBaseData.CATEGORY);
				}
				return (ICategory)value;
			}
			set
			{
				if (CanAutoLoad("CATEGORY"))
				{
					LoadByKey();
				}

				bool hasChanged = false;
				if (((value == null) && (_assetValuationBaseData.CATEGORY != NullDefault.StringDefault)) || ((value != null) && (_assetValuationBaseData.CATEGORY != ((IComponentCode)value).Code)))
				{
					_assetValuationBaseData.SetDirty("CATEGORY");
					hasChanged = true;
				}

				if ((value == null) || (((IComponentCode)value).Code == ""))
				{
					RemoveChild("Welririx.AssetManagement.AssetValuation.Category", "Category");
					_assetValuationBaseData.CATEGORY = " ";
				}
				else
				{
					SetChild("Welririx.AssetManagement.AssetValuation.Category", "Category", value);
					_assetValuationBaseData.CATEGORY = ((IComponentCode)value).Code;
				}
				_assetValuationBaseData.SetNotNull("CATEGORY");
				if (hasChanged)
				{
					InternalOnPropertyChanged("CATEGORY", _assetValuationBaseData.CATEGORY);
				}
			}
		}
		/// <summary>
		/// Gets or sets the Class
		/// </summary>
		public virtual IClass Class
		{
			get
			{
				if (CanAutoLoad("CLASS"))
				{
					LoadByKey();
				}

				Result result = null;
				IComponent value = null;
				if (_assetValuationBaseData.CLASS == NullDefault.StringDefault)
				{
					_assetValuationBaseData.CLASS = " ";
					_assetValuationBaseData.SetNotNull("CLASS");
				}
				result = GetChild("Welririx.AssetManagement.AssetValuation.Class", "Class", ref value, true);
				if (result[0].Code == 30)
				{
					((IComponentCode)(IClass)value).Code = _assetValuationBaseData.CLASS;
				}
				else if (value != null)
				{
					_assetValuationBaseData.CLASS = ((IComponentCode)(IClass)value).Code;
					InternalOnPropertyChanged("CLASS", _assetValuationBaseData.CLASS);
				}
				return (IClass)value;
			}
			set
			{
				if (CanAutoLoad("CLASS"))
				{
					LoadByKey();
				}

				bool hasChanged = false;
				if (((value == null) && (_assetValuationBaseData.CLASS != NullDefault.StringDefault)) || ((value != null) && (_assetValuationBaseData.CLASS != ((IComponentCode)value).Code)))
				{
					_assetValuationBaseData.SetDirty("CLASS");
					hasChanged = true;
				}

				if ((value == null) || (((IComponentCode)value).Code == ""))
				{
					RemoveChild("Welririx.AssetManagement.AssetValuation.Class", "Class");
					_assetValuationBaseData.CLASS = " ";
				}
				else
				{
					SetChild("Welririx.AssetManagement.AssetValuation.Class", "Class", value);
					_assetValuationBaseData.CLASS = ((IComponentCode)value).Code;
				}
				_assetValuationBaseData.SetNotNull("CLASS");
				if (hasChanged)
				{
					InternalOnPropertyChanged("CLASS", _assetValuationBaseData.CLASS);
				}
			}
		}
		#endregion
	}
}
