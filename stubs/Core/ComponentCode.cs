// Stand-in for the maker's framework (Welririx.Core): code-table components (a code, a description and
// an effective period) and their collections.
using System;
using System.Runtime.Serialization;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core
{
	/// <summary>The base of every code-table component.</summary>
	[Serializable]
	public abstract class ComponentCode : Component, IComponentCode
	{
		/// <summary>The eight standard columns of a code table.</summary>
		public interface IComponentCodeData : IComponentData
		{
			string ADDBY { get; set; }
			string CODE { get; set; }
			string DESCRIPT { get; set; }
			string MODBY { get; set; }
			DateTime ADDDTTM { get; set; }
			DateTime EFFDATE { get; set; }
			DateTime EXPDATE { get; set; }
			DateTime MODDTTM { get; set; }
		}

		/// <summary>The data record of a code table, holding the standard columns.</summary>
		[Serializable]
		public abstract class ComponentCodeData<T> : ComponentData<T> where T : ComponentCodeData<T>
		{
			public string ADDBY, CODE, DESCRIPT, MODBY;
			public DateTime ADDDTTM, EFFDATE, EXPDATE, MODDTTM;
			protected ComponentCodeData(int columnCount) : base(columnCount) { }
		}

		protected IComponentCodeData _componentCodeData;
		private string m_CodeColumn = "CODE";

		protected ComponentCode() { }
		protected ComponentCode(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>Names the table and its standard columns; the code column is the key.</summary>
		protected void Init(string tableName, string commonId, string codeCol, string descCol, string effDateCol, string expDateCol)
		{
			m_sTableName = tableName;
			m_CodeColumn = codeCol;
			KeyColumns.Clear();
			KeyColumns.Add(new DBRef(tableName, codeCol));
		}

		public virtual string Code
		{
			get { return _componentCodeData.CODE; }
			set
			{
				if (_componentCodeData.CODE != value)
				{
					SetFlag(m_CodeColumn, true);
					IsLoaded = false;
					IsValid = false;
				}
				_componentCodeData.CODE = value ?? NullDefault.StringDefault;
				SetFlag(m_CodeColumn, false);
			}
		}

		public virtual string Description
		{
			get { if (CanAutoLoad("DESCRIPT")) LoadByKey(); return _componentCodeData.DESCRIPT; }
			set { if (CanAutoLoad("DESCRIPT")) LoadByKey(); _componentCodeData.DESCRIPT = value ?? NullDefault.StringDefault; SetFlag("DESCRIPT", true); SetFlag("DESCRIPT", false); }
		}

		public virtual DateTime EffectiveDate
		{
			get { if (CanAutoLoad("EFFDATE")) LoadByKey(); return _componentCodeData.EFFDATE; }
			set { if (CanAutoLoad("EFFDATE")) LoadByKey(); _componentCodeData.EFFDATE = value; SetFlag("EFFDATE", true); SetFlag("EFFDATE", IsEmptyValue(value) ? (bool?)null : false); }
		}

		public virtual DateTime ExpireDate
		{
			get { if (CanAutoLoad("EXPDATE")) LoadByKey(); return _componentCodeData.EXPDATE; }
			set { if (CanAutoLoad("EXPDATE")) LoadByKey(); _componentCodeData.EXPDATE = value; SetFlag("EXPDATE", true); SetFlag("EXPDATE", IsEmptyValue(value) ? (bool?)null : false); }
		}

		/// <summary>true: mark dirty; false: mark not null; null: mark null.</summary>
		private void SetFlag(string column, bool? dirty)
		{
			if (dirty == true) _componentCodeData.SetDirty(column);
			else if (dirty == false) _componentCodeData.SetNotNull(column);
			else _componentCodeData.SetNull(column);
		}
	}

	/// <summary>The base of every code-table collection.</summary>
	[Serializable]
	public abstract class ComponentCodeCollection : ComponentCollection
	{
		protected ComponentCodeCollection() { }
		protected ComponentCodeCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}
}
