// Stand-in for the maker's framework (Welririx.Core.Data): query criteria by CommonID ("Table.Property"),
// turned into parameterised SQL by ComponentStore.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Welririx.Core.Data
{
	/// <summary>Comparison of a criterion. The several spellings of one comparison share one value.</summary>
	public enum ComparisonOperator
	{
		Equal = 0,
		EqualTo = Equal,
		Equals = Equal,
		EqualsTo = Equal,
		NotEqualTo = 1,
		NotEquals = NotEqualTo,
		LessThan = 2,
		LessThanOrEqual = 3,
		LessThanOrEqualTo = LessThanOrEqual,
		LessThanorEqualto = LessThanOrEqual,
		GreaterThan = 4,
		GreaterThanOrEqual = 5,
		GreaterThanorEqualto = GreaterThanOrEqual,
		In = 6,
		Is = 7,
		IsLinkedTo = 8
	}

	/// <summary>Sort direction. The several spellings of one direction share one value.</summary>
	public enum OrderByDirection
	{
		None = 0,
		Ascending = 1,
		ASC = Ascending,
		Descending = 2,
		DESC = Descending
	}

	/// <summary>A criterion on a table, the base of the other operatives.</summary>
	[Serializable]
	public class IDOperative
	{
		public IDOperative(string productFamily, string table) { ProductFamily = productFamily; CommonID = table; }
		protected IDOperative() { }
		public string ProductFamily { get; protected set; }
		public string CommonID { get; protected set; }
	}

	/// <summary>
	/// A criterion, selected column or order on a property given by its CommonID path "Table.Property"
	/// (or "Table.FkProperty.ParentKeyProperty").
	/// </summary>
	[Serializable]
	public class IDOperativeByCommonID : IDOperative
	{
		public IDOperativeByCommonID(string productFamily, string commonId) : base(productFamily, commonId) { }
		public IDOperativeByCommonID(string productFamily, string commonId, OrderByDirection direction) : base(productFamily, commonId) { Direction = direction; }
		public IDOperativeByCommonID(string productFamily, string commonId, object value) : this(productFamily, commonId, ComparisonOperator.Equal, value) { }
		public IDOperativeByCommonID(string productFamily, string commonId, ComparisonOperator op, object value) : base(productFamily, commonId) { Operator = op; Value = value; HasValue = true; }
		public IDOperativeByCommonID(string productFamily, string commonId, ComparisonOperator op, string linkedProductFamily, string linkedCommonId) : base(productFamily, commonId)
		{
			Operator = op;
			LinkedProductFamily = linkedProductFamily;
			LinkedCommonID = linkedCommonId;
			HasValue = true;
		}
		public IDOperativeByCommonID(string productFamily, string commonId, ComparisonOperator op, DBSubQuery subQuery) : base(productFamily, commonId) { Operator = op; Value = subQuery; HasValue = true; }

		public ComparisonOperator Operator { get; private set; }
		public object Value { get; private set; }
		public bool HasValue { get; private set; }
		public OrderByDirection Direction { get; private set; }
		public string LinkedProductFamily { get; private set; }
		public string LinkedCommonID { get; private set; }
	}

	/// <summary>A criterion written as SQL text.</summary>
	[Serializable]
	public class IDOpFreeForm : IDOperative
	{
		public IDOpFreeForm(string sql) { Sql = sql; }
		public string Sql { get; private set; }
	}

	/// <summary>A criterion given as a lambda over a component interface.</summary>
	public class IDOpExpression : IDOperative
	{
		public IDOpExpression(Type componentInterface, LambdaExpression expression) { ComponentInterface = componentInterface; Expression = expression; }
		public Type ComponentInterface { get; private set; }
		public LambdaExpression Expression { get; private set; }
	}

	/// <summary>A sub-select: the selected columns and its criteria.</summary>
	[Serializable]
	public class DBSubQuery
	{
		public DBSubQuery(DBOperativeCollection select, DBOperativeCollection where) { Select = select; Where = where; }
		public DBOperativeCollection Select { get; private set; }
		public DBOperativeCollection Where { get; private set; }
	}

	/// <summary>A list of operatives: criteria joined with AND, selected columns, or an order.</summary>
	[Serializable]
	public class DBOperativeCollection : IEnumerable
	{
		private readonly List<IDOperative> m_List = new List<IDOperative>();
		public void Add(IDOperative operative) { m_List.Add(operative); }
		public void Add<T>(Expression<Func<T, bool>> predicate) { m_List.Add(new IDOpExpression(typeof(T), predicate)); }
		public void Clear() { m_List.Clear(); }
		public int Count { get { return m_List.Count; } }
		public IDOperative this[int i] { get { return m_List[i]; } }
		public IEnumerator GetEnumerator() { return m_List.GetEnumerator(); }
	}
}
