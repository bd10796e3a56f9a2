// Stand-in for the maker's framework (Welririx.Core.Data): table schemas that the generated bases declare.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace Welririx.Core.Data
{
	[Flags]
	public enum TableType
	{
		None = 0,
		Entity = 1,
		Code = 2,
		Table = 4,
		TableType_Class = 8,
		Generated = 16,
		Component = 32,
		Transactional = 64,
		Standard = 128,
		BaseAndCustomer = 256,
		MasterCode = 512,
		StandardNCLWCodeTable = 1024,
		Base = 2048,
		LookupTable = 4096,
		BatchTable = 8192
	}

	/// <summary>A table of the database, as a component's schema describes it.</summary>
	[Serializable]
	public class SchemaTable
	{
		public string Name, Owner, CommonID, ProductFamily, Moniker;
		public bool HasNullRec;
		public TableType TableType;
		public SchemaColumnCollection Columns = new SchemaColumnCollection();
		public List<string> PrimaryKeyColl = new List<string>();
		public List<string> UniqueConstraintColl = new List<string>();

		/// <summary>Schema-qualified name, as SQL names it.</summary>
		public string FullName { get { return Owner + "." + Name; } }
	}

	/// <summary>The columns of a schema table, by name, enumerated in the order added.</summary>
	[Serializable]
	public class SchemaColumnCollection : IEnumerable
	{
		private readonly List<SchemaColumn> m_List = new List<SchemaColumn>();
		private readonly Dictionary<string, SchemaColumn> m_ByName = new Dictionary<string, SchemaColumn>(StringComparer.OrdinalIgnoreCase);

		/// <summary>Adds a column; a name already there is refused.</summary>
		public void Add(string name, SchemaColumn column)
		{
			m_ByName.Add(name, column);
			m_List.Add(column);
		}

		public SchemaColumn this[string name] { get { SchemaColumn c; m_ByName.TryGetValue(name, out c); return c; } }
		public int Count { get { return m_List.Count; } }
		public bool Contains(string name) { return m_ByName.ContainsKey(name); }
		public IEnumerator GetEnumerator() { return m_List.GetEnumerator(); }
	}

	/// <summary>A column: DataType is a letter (V varchar, T datetime, I int, C money, F float, S short, L long text).</summary>
	[Serializable]
	public class SchemaColumn
	{
		public string Name, CommonID, DataType, DefaultValue, Key, FKey, FKeyAsCommonID, FKeyColName, RefTable;
		public SchemaTable ParentObject;
		public int Length;
		public int UseSearchOrder, ShowSearchOrder;
		public bool HasCheckConstraint;
		private bool? m_SelfIncrementing;
		/// <summary>An integer primary key with a key-sequence table is numbered by the database.</summary>
		public bool isSelfIncrementingKey
		{
			get { return m_SelfIncrementing ?? (DataType == "I" && Key == "PRIMARY" && !string.IsNullOrEmpty(RefTable)); }
			set { m_SelfIncrementing = value; }
		}

		/// <summary>The ADO type of the DataType letter.</summary>
		public DbType DbType
		{
			get
			{
				switch (DataType)
				{
					case "T": return DbType.DateTime;
					case "I": return DbType.Int32;
					case "C": return DbType.Currency;
					case "F": return DbType.Double;
					case "S": return DbType.Int16;
					default: return DbType.String;
				}
			}
		}
	}

	[Serializable]
	public class DBRef
	{
		public DBRef(string table, string column) { Table = table; Column = column; }
		public string Table { get; set; }
		public string Column { get; set; }
	}

	/// <summary>A link to the parent table: (local column, parent key column, parent table).</summary>
	[Serializable]
	public class DBParentLinkage
	{
		public DBParentLinkage(string localColumn, string parentColumn, string parentTable) { LocalColumn = localColumn; ParentColumn = parentColumn; ParentTable = parentTable; }
		public string LocalColumn { get; set; }
		public string ParentColumn { get; set; }
		public string ParentTable { get; set; }
	}

	[Serializable]
	public class CRelation
	{
		public string Name, FromProdFamAndTable, FromKey, ToProdFamAndTable, ToKey, CommonID;
	}

	[Serializable]
	public class RelationPool : Dictionary<string, CRelation> { }
}
