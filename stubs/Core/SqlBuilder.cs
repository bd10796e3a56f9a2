// Stand-in for the maker's framework (Welririx.Core.Data.StmtHandler.SqlBuilder): bulk insert of component
// rows as one multi-row INSERT.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core.Data.StmtHandler.SqlBuilder
{
	/// <summary>Builds the rows of one table's insert: each AssociateWith starts a new row.</summary>
	public interface ITableInfoSqlBuilder
	{
		void AssociateWith(IComponent component);
		void SetValueFor(string column, object value, Type type);
		void SetLiteralValueFor(string column, string literal);
		Result Execute(ref int count);
	}

	public interface ISqlBuilderStorageService
	{
		ITableInfoSqlBuilder CreateInsertBuilderFor<T>();
	}

	public class SqlBuilderStorageService : ISqlBuilderStorageService
	{
		private readonly CDBProvider m_Provider;
		public SqlBuilderStorageService(CDBProvider provider) { m_Provider = provider; }
		public ITableInfoSqlBuilder CreateInsertBuilderFor<T>() { return new InsertBuilder(m_Provider); }
	}

	internal class InsertBuilder : ITableInfoSqlBuilder
	{
		private readonly CDBProvider m_Provider;
		private SchemaTable m_Table;
		private readonly List<Dictionary<string, string>> m_Rows = new List<Dictionary<string, string>>();
		private readonly List<DBParameter> m_Parameters = new List<DBParameter>();

		public InsertBuilder(CDBProvider provider) { m_Provider = provider; }

		public void AssociateWith(IComponent component)
		{
			m_Table = component.GetTheSchemaTable();
			m_Rows.Add(new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase));
		}

		public void SetValueFor(string column, object value, Type type)
		{
			if (value != null && !(value is DBNull) && !type.IsInstanceOfType(value))
				value = Convert.ChangeType(value, type);
			if (value is DateTime && (DateTime)value == NullDefault.DateTimeDefault)
				value = DBNull.Value;
			string name = "@b" + m_Parameters.Count;
			m_Parameters.Add(new DBParameter(name, value ?? DBNull.Value, ParameterDirection.Input));
			m_Rows[m_Rows.Count - 1][column] = name;
		}

		public void SetLiteralValueFor(string column, string literal) { m_Rows[m_Rows.Count - 1][column] = literal; }

		/// <summary>Inserts the rows; a self-incrementing key the rows leave out is taken from the table's key sequence.</summary>
		public Result Execute(ref int count)
		{
			count = 0;
			if (m_Rows.Count == 0) return Result.Success;
			try
			{
				ComponentStore.EnsureTable(m_Provider, m_Table);
				SchemaColumn key = m_Table.Columns.Cast<SchemaColumn>().FirstOrDefault(c => c.isSelfIncrementingKey);
				List<string> cols = m_Rows.SelectMany(r => r.Keys).Distinct(StringComparer.OrdinalIgnoreCase).ToList();
				string keySeed = null;
				if (key != null && !cols.Contains(key.Name, StringComparer.OrdinalIgnoreCase))
					keySeed = "nextval(" + ComponentStore.KeySequence(m_Provider, m_Table, key.Name) + ")";
				List<string> values = new List<string>();
				for (int i = 0; i < m_Rows.Count; i++)
				{
					List<string> v = cols.Select(c => m_Rows[i].ContainsKey(c) ? m_Rows[i][c] : "NULL").ToList();
					if (keySeed != null) v.Insert(0, keySeed);
					values.Add("(" + string.Join(", ", v) + ")");
				}
				if (keySeed != null) cols.Insert(0, key.Name);
				count = m_Provider.Execute("INSERT INTO " + m_Table.FullName + " (" + string.Join(", ", cols) + ") VALUES " + string.Join(", ", values), m_Parameters, null);
				return Result.Success;
			}
			catch (Exception ex)
			{
				return new Result(2050, ResultSeverity.Error, ex);
			}
		}
	}
}

namespace Welririx.Core
{
	public static class StringExtensions
	{
		/// <summary>True for null, empty or white space only.</summary>
		public static bool IsNullOrWhitespace(this string value) { return string.IsNullOrWhiteSpace(value); }
	}
}
