// Stand-in support shared by the sibling-module stand-ins (Welririx.Resources, Welririx.WorkManagement,
// Welririx.AssetManagement, and the framework-owned Schedule and EventHandler): schema building, data
// records named by their columns, and by-name access to a record's column fields.
using System;
using System.Reflection;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Siblings
{
	/// <summary>A data record whose columns are its public fields, named as the columns (upper case).</summary>
	[Serializable]
	public abstract class SiblingData<T> : ComponentData<T> where T : SiblingData<T>
	{
		private readonly string[] m_Columns;

		protected SiblingData(params string[] columns) : base(columns.Length) { m_Columns = columns; }

		public override int GetColumnIndex(string name) { return Array.IndexOf(m_Columns, name.ToUpperInvariant()); }

		protected override void Copy(T from, T to)
		{
			foreach (string c in m_Columns)
				SiblingFields.Field(this, c).SetValue(to, SiblingFields.Field(this, c).GetValue(from));
		}
	}

	/// <summary>The data record of a sibling code table: code, description and effective period.</summary>
	[Serializable]
	public class SiblingCodeData : ComponentCode.ComponentCodeData<SiblingCodeData>, ComponentCode.IComponentCodeData
	{
		private static readonly string[] s_Columns = { "CODE", "DESCRIPT", "EFFDATE", "EXPDATE" };

		public SiblingCodeData() : base(s_Columns.Length)
		{
			CODE = DESCRIPT = ADDBY = MODBY = NullDefault.StringDefault;
		}

		public override int GetColumnIndex(string name) { return Array.IndexOf(s_Columns, name.ToUpperInvariant()); }

		protected override void Copy(SiblingCodeData from, SiblingCodeData to)
		{
			to.CODE = from.CODE; to.DESCRIPT = from.DESCRIPT; to.EFFDATE = from.EFFDATE; to.EXPDATE = from.EXPDATE;
		}

		string ComponentCode.IComponentCodeData.ADDBY { get { return ADDBY; } set { ADDBY = value; } }
		string ComponentCode.IComponentCodeData.CODE { get { return CODE; } set { CODE = value; } }
		string ComponentCode.IComponentCodeData.DESCRIPT { get { return DESCRIPT; } set { DESCRIPT = value; } }
		string ComponentCode.IComponentCodeData.MODBY { get { return MODBY; } set { MODBY = value; } }
		DateTime ComponentCode.IComponentCodeData.ADDDTTM { get { return ADDDTTM; } set { ADDDTTM = value; } }
		DateTime ComponentCode.IComponentCodeData.EFFDATE { get { return EFFDATE; } set { EFFDATE = value; } }
		DateTime ComponentCode.IComponentCodeData.EXPDATE { get { return EXPDATE; } set { EXPDATE = value; } }
		DateTime ComponentCode.IComponentCodeData.MODDTTM { get { return MODDTTM; } set { MODDTTM = value; } }
	}

	/// <summary>
	/// A sibling code table (CODE, DESCRIPT, EFFDATE, EXPDATE) in its own table; its CommonID and moniker
	/// come from the class.
	/// </summary>
	[Serializable]
	public abstract class SiblingCode : ComponentCode
	{
		private static readonly System.Collections.Concurrent.ConcurrentDictionary<Type, SchemaTable> s_Schemas = new System.Collections.Concurrent.ConcurrentDictionary<Type, SchemaTable>();
		private readonly SiblingCodeData m_Data = new SiblingCodeData();
		private readonly string m_Owner;
		private readonly int m_CodeLength;

		protected SiblingCode(string owner, string table, int codeLength)
		{
			m_Owner = owner;
			m_CodeLength = codeLength;
			Init(table, GetType().Name, "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = m_Data;
		}

		public override bool IsEffective { get { return SiblingSchema.IsEffective(EffectiveDate, ExpireDate); } }
		public override IComponentData UnderlyingDataStore { get { return m_Data; } }
		public override object GetDataValue(string name) { if (CanAutoLoad(name)) LoadByKey(); return SiblingFields.Get(m_Data, name) ?? base.GetDataValue(name); }
		public override Result SetDataValue(string name, object value) { return SiblingFields.Set(m_Data, name, value) ? Result.Success : base.SetDataValue(name, value); }

		protected override Result GetTheSchemaTable(out SchemaTable table)
		{
			table = s_Schemas.GetOrAdd(GetType(), t => SiblingSchema.CodeTable(m_Owner, m_Owner, m_sTableName, t.Name, t.FullName, m_CodeLength));
			return Result.Success;
		}
	}

	/// <summary>By-name access to the column fields of a data record.</summary>
	public static class SiblingFields
	{
		internal static FieldInfo Field(object data, string column)
		{
			return data.GetType().GetField(column.ToUpperInvariant(), BindingFlags.Public | BindingFlags.Instance);
		}

		/// <summary>The column's value, or null when the record has no such column.</summary>
		public static object Get(object data, string column)
		{
			FieldInfo f = Field(data, column);
			return f == null ? null : f.GetValue(data);
		}

		/// <summary>
		/// Sets a column, marking it dirty when it changes and null when the value is empty. Returns false
		/// when the record has no such column or the value does not fit it.
		/// </summary>
		public static bool Set<T>(ComponentData<T> data, string column, object value) where T : ComponentData<T>
		{
			FieldInfo f = Field(data, column);
			if (f == null) return false;
			if (value == null) value = f.FieldType == typeof(string) ? NullDefault.StringDefault : (f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
			if (value != null && !f.FieldType.IsInstanceOfType(value)) return false;
			if (!Equals(f.GetValue(data), value)) data.SetDirty(column);
			f.SetValue(data, value);
			if (Component.IsEmptyValue(value)) data.SetNull(column); else data.SetNotNull(column);
			return true;
		}

		/// <summary>"Y"/"N" flag column as a bool.</summary>
		public static string Flag(bool value) { return value ? YorN.Yes : YorN.No; }
	}

	/// <summary>Builds the schema tables of the sibling stand-ins.</summary>
	public static class SiblingSchema
	{
		public static SchemaTable Table(string owner, string productFamily, string name, string commonId, string moniker, bool hasNullRec)
		{
			SchemaTable t = new SchemaTable();
			t.Name = name;
			t.Owner = owner;
			t.ProductFamily = productFamily;
			t.CommonID = commonId;
			t.Moniker = moniker;
			t.HasNullRec = hasNullRec;
			t.TableType = TableType.Table;
			return t;
		}

		/// <summary>Adds a column; dataType is the framework's letter (V, T, I, C, F, S).</summary>
		public static SchemaTable Column(this SchemaTable t, string name, string commonId, string dataType, int length = 0,
			bool primaryKey = false, string fKey = null, string fKeyAsCommonId = null, string fKeyColName = null)
		{
			SchemaColumn c = new SchemaColumn();
			c.Name = name;
			c.CommonID = commonId;
			c.DataType = dataType;
			c.Length = length;
			c.ParentObject = t;
			c.DefaultValue = "";
			c.FKey = fKey;
			c.FKeyAsCommonID = fKeyAsCommonId;
			c.FKeyColName = fKeyColName;
			if (primaryKey)
			{
				c.Key = "PRIMARY";
				t.PrimaryKeyColl.Add(name);
			}
			t.Columns.Add(name, c);
			return t;
		}

		/// <summary>A code table: CODE (the key), DESCRIPT, EFFDATE and EXPDATE.</summary>
		public static SchemaTable CodeTable(string owner, string productFamily, string name, string commonId, string moniker, int codeLength)
		{
			SchemaTable t = Table(owner, productFamily, name, commonId, moniker, true);
			t.TableType = TableType.StandardNCLWCodeTable;
			return t.Column("CODE", "Code", "V", codeLength, true)
				.Column("DESCRIPT", "Description", "V", 300)
				.Column("EFFDATE", "EffectiveDate", "T")
				.Column("EXPDATE", "ExpireDate", "T");
		}

		/// <summary>Whether a code table's row is in effect today (no dates means always).</summary>
		public static bool IsEffective(DateTime effectiveDate, DateTime expireDate)
		{
			if (expireDate != NullDefault.DateTimeDefault && expireDate.Date < DateTime.Now.Date) return false;
			return effectiveDate == NullDefault.DateTimeDefault || effectiveDate.Date <= DateTime.Now.Date;
		}
	}
}
