// Stand-in for the maker's framework (Welririx.Core.Data): the database provider and the data services
// that run given SQL. PostgreSQL (through Npgsql) stands in for SQL Server; the connection string is the
// WELRIRIX_DB setting.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using Npgsql;

namespace Welririx.Core.Data
{
	/// <summary>
	/// One connection to the database. Named transactions nest: the first begins the transaction,
	/// the ones inside it are savepoints.
	/// </summary>
	public class CDBProvider
	{
		private static CDBProvider s_Default;
		private readonly string m_ConnectionString;
		private NpgsqlConnection m_Connection;
		private NpgsqlTransaction m_Transaction;
		private int m_Depth;
		internal readonly object Sync = new object();

		public CDBProvider(string connectionString) { m_ConnectionString = connectionString; }
		internal string ConnectionString { get { return m_ConnectionString; } }

		/// <summary>The provider of the WELRIRIX_DB setting.</summary>
		public static CDBProvider Default
		{
			get
			{
				if (s_Default == null)
				{
					string cs = Environment.GetEnvironmentVariable("WELRIRIX_DB");
					if (string.IsNullOrEmpty(cs))
						throw new InvalidOperationException("WELRIRIX_DB is not set: it holds the Npgsql connection string of the database.");
					s_Default = new CDBProvider(cs);
				}
				return s_Default;
			}
		}

		public SqlDialect Dialect { get; } = new SqlDialect();
		public int TransactionDepth { get { return m_Depth; } }

		internal NpgsqlConnection Connection
		{
			get
			{
				if (m_Connection == null)
				{
					m_Connection = new NpgsqlConnection(m_ConnectionString);
					m_Connection.Open();
					// The tables of other modules that only given SQL reads (stubs/Siblings/tables.sql).
					using (System.IO.Stream s = typeof(CDBProvider).Assembly.GetManifestResourceStream("tables.sql"))
					using (System.IO.StreamReader r = new System.IO.StreamReader(s))
						new NpgsqlCommand("SELECT pg_advisory_lock(4242); " + r.ReadToEnd() + "; SELECT pg_advisory_unlock(4242);", m_Connection).ExecuteNonQuery();
				}
				return m_Connection;
			}
		}

		internal NpgsqlCommand NewCommand(string sql)
		{
			NpgsqlCommand cmd = new NpgsqlCommand(sql, Connection);
			cmd.Transaction = m_Transaction;
			return cmd;
		}

		private static string SavePointName(string name)
		{
			return "sp_" + Regex.Replace(name ?? "t", "[^A-Za-z0-9_]", "_");
		}

		public Result BeginTransaction() { return BeginTransaction(null); }
		public Result BeginTransaction(string name)
		{
			lock (Sync)
			{
				if (m_Depth == 0)
					m_Transaction = Connection.BeginTransaction();
				else
					NewCommand("SAVEPOINT " + SavePointName(name)).ExecuteNonQuery();
				m_Depth++;
			}
			return Result.Success;
		}

		public Result Commit() { return Commit(null); }
		public Result Commit(string name)
		{
			lock (Sync)
			{
				if (m_Depth == 0) return Result.Success;
				m_Depth--;
				if (m_Depth == 0)
				{
					m_Transaction.Commit();
					m_Transaction = null;
				}
				else
					NewCommand("RELEASE SAVEPOINT " + SavePointName(name)).ExecuteNonQuery();
			}
			return Result.Success;
		}

		public Result Rollback() { return Rollback(null); }
		public Result Rollback(string name)
		{
			lock (Sync)
			{
				if (m_Depth == 0) return Result.Success;
				m_Depth--;
				if (m_Depth == 0)
				{
					m_Transaction.Rollback();
					m_Transaction = null;
				}
				else
				{
					string sp = SavePointName(name);
					NewCommand("ROLLBACK TO SAVEPOINT " + sp).ExecuteNonQuery();
					NewCommand("RELEASE SAVEPOINT " + sp).ExecuteNonQuery();
				}
			}
			return Result.Success;
		}

		/// <summary>
		/// Runs a statement. SQL Server's "DELETE table WHERE" (no FROM), which PostgreSQL refuses, is
		/// accepted and given its FROM.
		/// </summary>
		internal int Execute(string sql, IEnumerable<DBParameter> parameters, DataSet fill)
		{
			sql = Regex.Replace(sql, @"^\s*DELETE\s+(?!FROM\b)", "DELETE FROM ", RegexOptions.IgnoreCase);
			lock (Sync)
			{
				// Inside a transaction a failed statement is undone alone, as SQL Server does.
				bool guard = m_Transaction != null;
				if (guard) NewCommand("SAVEPOINT stmt_guard").ExecuteNonQuery();
				try
				{
					int n;
					using (NpgsqlCommand cmd = NewCommand(sql))
					{
						if (parameters != null)
							foreach (DBParameter p in parameters)
								// A DbType.Date parameter is a date: its time of day is not used.
								cmd.Parameters.Add(new NpgsqlParameter(p.Name.TrimStart('@', ':'), p.DbType == DbType.Date && p.Value is DateTime ? ((DateTime)p.Value).Date : p.Value ?? DBNull.Value));
						if (fill != null)
						{
							DataTable t = new DataTable();
							using (NpgsqlDataReader r = cmd.ExecuteReader())
								t.Load(r);
							fill.Tables.Add(t);
							n = t.Rows.Count;
						}
						else
							n = cmd.ExecuteNonQuery();
					}
					if (guard) NewCommand("RELEASE SAVEPOINT stmt_guard").ExecuteNonQuery();
					return n;
				}
				catch
				{
					if (guard) NewCommand("ROLLBACK TO SAVEPOINT stmt_guard").ExecuteNonQuery();
					throw;
				}
			}
		}
	}

	/// <summary>SQL text the dialect renders.</summary>
	public class SqlDialect
	{
		public string RenderCurrentDateFunction() { return "LOCALTIMESTAMP"; }
	}

	/// <summary>A statement parameter.</summary>
	public class DBParameter
	{
		public DBParameter(string name, object value, ParameterDirection direction) { Name = name; Value = value; }
		public DBParameter(string name, object value, DbType type) { Name = name; Value = value; DbType = type; }
		public string Name { get; private set; }
		public object Value { get; private set; }
		public DbType DbType { get; private set; }
	}

	public class DBParameterCollection : List<DBParameter> { }

	/// <summary>A statement with its parameters.</summary>
	public class DBStmtAndAll
	{
		public DBStmtAndAll(string sql, DBParameterCollection parameters) { Sql = sql; Parameters = parameters; }
		public string Sql { get; private set; }
		public DBParameterCollection Parameters { get; private set; }
	}

	/// <summary>Runs given SQL.</summary>
	public static class DataServices
	{
		public static Result ExecSQL(CDBProvider provider, string sql, DBParameterCollection parameters, out DataSet ds)
		{
			return ExecSQL(provider, sql, 0, parameters, out ds);
		}

		public static Result ExecSQL(CDBProvider provider, string sql, int tableCount, DBParameterCollection parameters, out DataSet ds)
		{
			ds = new DataSet();
			try
			{
				int n = provider.Execute(sql, parameters, ds);
				return n == 0 ? new Result(Result.NoDataFoundCode, ResultSeverity.Information, "No data found") : Result.Success;
			}
			catch (Exception ex)
			{
				return new Result(2050, ResultSeverity.Error, ex);
			}
		}

		public static Result ExecSQLNonSelect(CDBProvider provider, string sql)
		{
			int count = 0;
			return ExecSqlNonSelect(provider, new DBStmtAndAll(sql, null), ref count);
		}

		public static Result ExecSqlNonSelect(CDBProvider provider, DBStmtAndAll statement, ref int count)
		{
			try
			{
				count = provider.Execute(statement.Sql, statement.Parameters, null);
				return Result.Success;
			}
			catch (Exception ex)
			{
				return new Result(2050, ResultSeverity.Error, ex);
			}
		}
	}

	/// <summary>A table's schema found by its CommonID.</summary>
	public class CDBSchema
	{
		public SchemaTable Table { get; set; }
	}

	public class SchemaLoader
	{
		public SchemaLoader(CDBProvider provider) { }

		public Result GenerateSchemaByCommonID(string productFamily, string commonId, ref CDBSchema schema)
		{
			SchemaTable t = ComponentStore.FindTable(commonId);
			if (t == null) return new Result(2051, ResultSeverity.Error, "No table " + commonId);
			schema = new CDBSchema { Table = t };
			return Result.Success;
		}
	}

	/// <summary>Selects single values from one table by CommonID criteria.</summary>
	public class DataSource
	{
		private CDBSchema m_Schema;
		private CDBProvider m_Provider;

		public Result Init(CDBSchema schema, CDBProvider provider) { m_Schema = schema; m_Provider = provider; return Result.Success; }
		public Result SelectMax(DBOperativeCollection select, DBOperativeCollection where, ref object value) { return Aggregate("MAX", select, where, ref value); }
		public Result SelectMin(DBOperativeCollection select, DBOperativeCollection where, ref object value) { return Aggregate("MIN", select, where, ref value); }

		private Result Aggregate(string fn, DBOperativeCollection select, DBOperativeCollection where, ref object value)
		{
			try
			{
				value = ComponentStore.SelectAggregate(m_Provider, m_Schema.Table, fn, select, where);
				return Result.Success;
			}
			catch (Exception ex)
			{
				return new Result(2050, ResultSeverity.Error, ex);
			}
		}
	}

	/// <summary>Maps ADO types to .NET types.</summary>
	public static class TypeConverter
	{
		public static Type ToNetType(DbType type)
		{
			switch (type)
			{
				case DbType.Int32: return typeof(int);
				case DbType.Int16: return typeof(short);
				case DbType.DateTime: case DbType.Date: return typeof(DateTime);
				case DbType.Decimal: case DbType.Currency: return typeof(decimal);
				case DbType.Double: return typeof(double);
				default: return typeof(string);
			}
		}
	}
}

namespace Welririx.Core
{
	/// <summary>Value conversions.</summary>
	public static class Converter
	{
		/// <summary>The value as an int; null and DBNull give 0.</summary>
		public static int CastToInt(object value)
		{
			if (value == null || value is DBNull) return 0;
			return Convert.ToInt32(value);
		}
	}
}
