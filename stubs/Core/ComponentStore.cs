// Stand-in for the maker's framework: the persistence of business components in the database, as the
// application server does it. Tables are made from the generated SchemaTables on first use; a component's
// row is its data object's public fields named as the columns; criteria by CommonID become parameterised SQL.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core
{
	public static class ComponentStore
	{
		private static Dictionary<string, SchemaTable> s_ByCommonId;
		private static readonly ConcurrentDictionary<string, bool> s_Created = new ConcurrentDictionary<string, bool>(StringComparer.OrdinalIgnoreCase);
		[ThreadStatic] private static HashSet<object> t_Loading;

		#region Schemas

		/// <summary>Every table a component class declares, by CommonID and by Owner.Name.</summary>
		private static Dictionary<string, SchemaTable> Tables
		{
			get
			{
				if (s_ByCommonId != null) return s_ByCommonId;
				Dictionary<string, SchemaTable> d = new Dictionary<string, SchemaTable>(StringComparer.OrdinalIgnoreCase);
				foreach (Assembly a in ServerApplication.Assemblies())
				{
					foreach (Type t in a.GetTypes())
					{
						MethodInfo m = t.GetMethod("GetSchemaTable", BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly, null, new[] { typeof(SchemaTable).MakeByRefType() }, null);
						if (m == null || t.ContainsGenericParameters) continue;
						object[] args = new object[1];
						m.Invoke(null, args);
						SchemaTable st = args[0] as SchemaTable;
						if (st == null) continue;
						if (st.CommonID != null && !d.ContainsKey(st.CommonID)) d[st.CommonID] = st;
						if (!d.ContainsKey(st.FullName)) d[st.FullName] = st;
					}
				}
				s_ByCommonId = d;
				return d;
			}
		}

		/// <summary>The table of a CommonID ("ValuationHistory") or of a name ("Owner.NAME").</summary>
		public static SchemaTable FindTable(string commonIdOrName)
		{
			SchemaTable t;
			Tables.TryGetValue(commonIdOrName, out t);
			return t;
		}

		private static string SqlType(SchemaColumn c)
		{
			switch (c.DataType)
			{
				case "T": return "timestamp";
				case "I": return "integer";
				case "C": return "numeric(19,4)";
				case "F": return "double precision";
				case "S": return "smallint";
				case "V": return c.Length > 0 ? "varchar(" + c.Length + ")" : "text";
				default: return "text";
			}
		}

		private static string KeyColumn(SchemaTable t)
		{
			if (t.PrimaryKeyColl.Count > 0) return t.PrimaryKeyColl[0];
			SchemaColumn k = t.Columns.Cast<SchemaColumn>().FirstOrDefault(c => c.Key == "PRIMARY");
			return k == null ? null : k.Name;
		}

		/// <summary>Creates the table, with its null record when it has one, if it is not there yet.</summary>
		public static void EnsureTable(CDBProvider p, SchemaTable t)
		{
			if (s_Created.ContainsKey(t.FullName)) return;
			string key = KeyColumn(t);
			StringBuilder sb = new StringBuilder();
			sb.Append("CREATE SCHEMA IF NOT EXISTS ").Append(t.Owner).Append(";\nCREATE TABLE IF NOT EXISTS ").Append(t.FullName).Append(" (");
			sb.Append(string.Join(", ", t.Columns.Cast<SchemaColumn>().Select(c => c.Name + " " + SqlType(c) + (string.Equals(c.Name, key, StringComparison.OrdinalIgnoreCase) ? " PRIMARY KEY" : ""))));
			sb.Append(")");
			// The key sequence, so that a deleted row's key is never given again (see AssignKey).
			if (key != null) sb.Append(";\nCREATE SEQUENCE IF NOT EXISTS ").Append(t.FullName).Append("_keyseq");
			// Made on a connection of its own, so that a rolled-back save does not take the table with it.
			using (Npgsql.NpgsqlConnection conn = new Npgsql.NpgsqlConnection(p.ConnectionString))
			{
				conn.Open();
				using (Npgsql.NpgsqlTransaction tx = conn.BeginTransaction())
				{
					new Npgsql.NpgsqlCommand("SELECT pg_advisory_xact_lock(4242); " + sb, conn, tx).ExecuteNonQuery();
					if (t.HasNullRec && key != null)
					{
						Npgsql.NpgsqlCommand ins = new Npgsql.NpgsqlCommand("INSERT INTO " + t.FullName + " (" + key + ") VALUES (@k) ON CONFLICT DO NOTHING", conn, tx);
						ins.Parameters.AddWithValue("k", t.Columns[key].DataType == "I" ? (object)1 : " ");
						ins.ExecuteNonQuery();
					}
					tx.Commit();
				}
			}
			s_Created[t.FullName] = true;
		}

		#endregion

		#region Rows

		private static readonly ConcurrentDictionary<Type, Dictionary<string, FieldInfo>> s_Fields = new ConcurrentDictionary<Type, Dictionary<string, FieldInfo>>();

		private static Dictionary<string, FieldInfo> Fields(object data)
		{
			return s_Fields.GetOrAdd(data.GetType(), t =>
			{
				Dictionary<string, FieldInfo> d = new Dictionary<string, FieldInfo>(StringComparer.OrdinalIgnoreCase);
				foreach (FieldInfo f in t.GetFields(BindingFlags.Public | BindingFlags.Instance))
					d[f.Name] = f;
				return d;
			});
		}

		private static SchemaTable TableOf(Component c)
		{
			SchemaTable t = c.GetTheSchemaTable();
			if (t == null) throw new InvalidOperationException(c.GetType().FullName + " has no schema table");
			return t;
		}

		private static object ToDb(IComponentData data, FieldInfo f, SchemaColumn c)
		{
			object v = f.GetValue(data);
			if (v is DateTime && (DateTime)v == NullDefault.DateTimeDefault) return DBNull.Value;
			// A short holds its 0 as a number (e.g. ASSDEPRE.RECLNO 0, the first calculation, which MAX(RECLNO) must see).
			if (data.IsNull(c.Name) && Component.IsEmptyValue(v) && c.DataType != "S") return DBNull.Value;
			if (v is string && c.Length > 0 && c.DataType == "V" && ((string)v).Length > c.Length) return ((string)v).Substring(0, c.Length);
			return v ?? DBNull.Value;
		}

		/// <summary>Puts a row's values into a component's data object.</summary>
		internal static void Fill(Component c, DataRow row)
		{
			IComponentData data = c.UnderlyingDataStore;
			Dictionary<string, FieldInfo> fields = Fields(data);
			foreach (DataColumn col in row.Table.Columns)
			{
				FieldInfo f;
				if (!fields.TryGetValue(col.ColumnName, out f)) continue;
				object v = row[col];
				if (v is DBNull)
				{
					f.SetValue(data, DefaultOf(f.FieldType));
					data.SetNull(f.Name);
				}
				else
				{
					f.SetValue(data, ConvertTo(v, f.FieldType));
					data.SetNotNull(f.Name);
				}
			}
			data.ClearFlags();
			c.ClearChildren();
			c.IsLoaded = true;
			c.IsValid = true;
		}

		private static object DefaultOf(Type t)
		{
			if (t == typeof(string)) return NullDefault.StringDefault;
			if (t == typeof(DateTime)) return NullDefault.DateTimeDefault;
			return t.IsValueType ? Activator.CreateInstance(t) : null;
		}

		private static object ConvertTo(object v, Type t)
		{
			if (t.IsInstanceOfType(v)) return v;
			if (t.IsEnum) return Enum.ToObject(t, Convert.ToInt32(v));
			return Convert.ChangeType(v, t);
		}

		public static bool IsLoading(Component c) { return t_Loading != null && t_Loading.Contains(c); }

		private static Result NoData() { return new Result(Result.NoDataFoundCode, ResultSeverity.Information, "No data found"); }

		public static Result LoadByKey(Component c)
		{
			SchemaTable t = TableOf(c);
			string key = KeyColumn(t);
			object kv = c.GetDataValue(key);
			c.LoadAttempted = true;
			if (Component.IsEmptyValue(kv)) return NoData();
			return LoadWhere(c, t, t.FullName + " t0", "t0." + key + " = @k", new List<DBParameter> { new DBParameter("@k", kv, ParameterDirection.Input) });
		}

		private static Result LoadWhere(Component c, SchemaTable t, string from, string where, List<DBParameter> ps)
		{
			CDBProvider p = c.GetProvider();
			EnsureTable(p, t);
			DataSet ds = new DataSet();
			if (t_Loading == null) t_Loading = new HashSet<object>();
			t_Loading.Add(c);
			try
			{
				p.Execute("SELECT t0.* FROM " + from + " WHERE " + where + " LIMIT 1", ps, ds);
				if (ds.Tables[0].Rows.Count == 0) return NoData();
				Fill(c, ds.Tables[0].Rows[0]);
				return Result.Success;
			}
			catch (Exception ex) { return new Result(2050, ResultSeverity.Error, ex); }
			finally { t_Loading.Remove(c); }
		}

		/// <summary>Loads the first row that meets the criteria.</summary>
		public static Result LoadSingle(Component c, DBOperativeCollection where)
		{
			SchemaTable t = TableOf(c);
			Query q = new Query(t);
			q.AddWhere(where);
			return LoadWhere(c, t, q.FromSql, q.WhereSql, q.Parameters);
		}

		/// <summary>Inserts the row; AddInternal has given it its key (AssignKey) before the required checks.</summary>
		public static Result Insert(Component c)
		{
			SchemaTable t = TableOf(c);
			CDBProvider p = c.GetProvider();
			EnsureTable(p, t);
			IComponentData data = c.UnderlyingDataStore;
			Dictionary<string, FieldInfo> fields = Fields(data);
			SetAudit(c, fields, "ADDBY", "ADDDTTM");
			List<string> cols = new List<string>();
			List<DBParameter> ps = new List<DBParameter>();
			foreach (SchemaColumn col in t.Columns)
			{
				FieldInfo f;
				if (!fields.TryGetValue(col.Name, out f)) continue;
				cols.Add(col.Name);
				ps.Add(new DBParameter("@p" + ps.Count, ToDb(data, f, col), ParameterDirection.Input));
			}
			p.Execute("INSERT INTO " + t.FullName + " (" + string.Join(", ", cols) + ") VALUES (" + string.Join(", ", ps.Select(x => x.Name)) + ")", ps, null);
			data.ClearFlags();
			c.IsLoaded = true;
			c.IsValid = true;
			return Result.Success;
		}

		/// <summary>Gives a new row with an empty integer key (or the null record's key 1, a generated default) the next key, from 2 up.</summary>
		public static void AssignKey(Component c)
		{
			SchemaTable t = TableOf(c);
			IComponentData data = c.UnderlyingDataStore;
			string key = KeyColumn(t);
			FieldInfo kf;
			if (key == null || !Fields(data).TryGetValue(key, out kf) || kf.FieldType != typeof(int)
				|| !(Component.IsEmptyValue(kf.GetValue(data)) || (t.HasNullRec && (int)kf.GetValue(data) == 1)))
				return;
			CDBProvider p = c.GetProvider();
			EnsureTable(p, t);
			DataSet ks = new DataSet();
			p.Execute("SELECT nextval(" + KeySequence(p, t, key) + ")", null, ks);
			kf.SetValue(data, Convert.ToInt32(ks.Tables[0].Rows[0][0]));
			data.SetNotNull(key);
		}

		/// <summary>
		/// The quoted name of the table's key sequence, brought above every key in the table, so that
		/// keys go up from 2 and a deleted row's key is never given again, as an identity column does.
		/// </summary>
		public static string KeySequence(CDBProvider p, SchemaTable t, string key)
		{
			string seq = "'" + t.FullName + "_keyseq'";
			p.Execute("SELECT setval(" + seq + ", GREATEST(nextval(" + seq + "), (SELECT COALESCE(MAX(" + key + "), 1) + 1 FROM " + t.FullName + ")), false)", null, new DataSet());
			return seq;
		}

		public static Result Update(Component c)
		{
			SchemaTable t = TableOf(c);
			CDBProvider p = c.GetProvider();
			EnsureTable(p, t);
			IComponentData data = c.UnderlyingDataStore;
			Dictionary<string, FieldInfo> fields = Fields(data);
			string key = KeyColumn(t);
			SetAudit(c, fields, "MODBY", "MODDTTM");
			List<string> sets = new List<string>();
			List<DBParameter> ps = new List<DBParameter>();
			foreach (SchemaColumn col in t.Columns)
			{
				FieldInfo f;
				if (string.Equals(col.Name, key, StringComparison.OrdinalIgnoreCase) || !fields.TryGetValue(col.Name, out f)) continue;
				ps.Add(new DBParameter("@p" + ps.Count, ToDb(data, f, col), ParameterDirection.Input));
				sets.Add(col.Name + " = " + ps[ps.Count - 1].Name);
			}
			ps.Add(new DBParameter("@k", fields[key].GetValue(data), ParameterDirection.Input));
			int n = p.Execute("UPDATE " + t.FullName + " SET " + string.Join(", ", sets) + " WHERE " + key + " = @k", ps, null);
			if (n == 0) return new Result(2052, ResultSeverity.Error, "No " + t.CommonID + " row with key " + ps[ps.Count - 1].Value + " to update");
			data.ClearFlags();
			return Result.Success;
		}

		public static Result Delete(Component c)
		{
			SchemaTable t = TableOf(c);
			CDBProvider p = c.GetProvider();
			EnsureTable(p, t);
			string key = KeyColumn(t);
			p.Execute("DELETE FROM " + t.FullName + " WHERE " + key + " = @k", new List<DBParameter> { new DBParameter("@k", c.GetDataValue(key), ParameterDirection.Input) }, null);
			c.IsLoaded = false;
			return Result.Success;
		}

		private static void SetAudit(Component c, Dictionary<string, FieldInfo> fields, string byCol, string dateCol)
		{
			IComponentData data = c.UnderlyingDataStore;
			FieldInfo f;
			if (fields.TryGetValue(byCol, out f) && f.FieldType == typeof(string))
			{
				f.SetValue(data, c.UserInfo != null ? c.UserInfo.UserName : "system");
				data.SetNotNull(byCol);
			}
			if (fields.TryGetValue(dateCol, out f) && f.FieldType == typeof(DateTime))
			{
				f.SetValue(data, DateTime.Now);
				data.SetNotNull(dateCol);
			}
		}

		/// <summary>Checks that a child's row exists: an empty key or the null record needs no row.</summary>
		public static Result CheckInDatabase(Component c)
		{
			SchemaTable t = c.GetTheSchemaTable();
			if (t == null) return Result.Success;
			object kv = c.GetDataValue(KeyColumn(t));
			if (Component.IsEmptyValue(kv) || (kv is string && ((string)kv).Trim().Length == 0) || (kv is int && (int)kv == 1)) return Result.Success;
			if (c.IsLoaded) return Result.Success;
			Result r = c.LoadByKey();
			if (r.IsNoDataFound) return new Result(2053, ResultSeverity.Error, t.CommonID + " " + kv + " is not in the database");
			return r;
		}

		#endregion

		#region Collections

		/// <summary>The collection's filter: the non-null columns of its filter record.</summary>
		private static Query CollectionQuery(ComponentCollection coll, DBOperativeCollection where)
		{
			SchemaTable t = TableOf(coll);
			Query q = new Query(t);
			IComponentData data = coll.UnderlyingDataStore;
			if (data != null)
			{
				Dictionary<string, FieldInfo> fields = Fields(data);
				foreach (SchemaColumn col in t.Columns)
				{
					FieldInfo f;
					if (fields.TryGetValue(col.Name, out f) && !data.IsNull(col.Name))
						q.AddCondition("t0." + col.Name + " = ", f.GetValue(data));
				}
			}
			q.AddWhere(where);
			return q;
		}

		/// <summary>True when some filter column of the collection is set.</summary>
		public static bool HasFilter(ComponentCollection coll)
		{
			IComponentData data = coll.UnderlyingDataStore;
			SchemaTable t = coll.GetTheSchemaTable();
			return data != null && t != null && t.Columns.Cast<SchemaColumn>().Any(c => !data.IsNull(c.Name));
		}

		/// <summary>Copies a collection's filter columns into a new child.</summary>
		public static void CopyFilter(ComponentCollection coll, IComponent child)
		{
			IComponentData data = coll.UnderlyingDataStore;
			Component c = child as Component;
			if (data == null || c == null || c.UnderlyingDataStore == null) return;
			Dictionary<string, FieldInfo> from = Fields(data), to = Fields(c.UnderlyingDataStore);
			foreach (KeyValuePair<string, FieldInfo> kv in from)
			{
				FieldInfo f;
				if (!data.IsNull(kv.Key) && to.TryGetValue(kv.Key, out f))
					child.SetDataValue(f.Name, kv.Value.GetValue(data));
			}
		}

		public static Result LoadCollection(ComponentCollection coll, DBOperativeCollection where, DBOperativeCollection orderBy)
		{
			coll.Clear();
			try
			{
				Query q = CollectionQuery(coll, where);
				foreach (KeyValuePair<string, OrderByDirection> o in coll.OrderBy)
					q.AddOrder(o.Key, o.Value);
				if (orderBy != null)
					foreach (IDOperativeByCommonID o in orderBy.OfType<IDOperativeByCommonID>())
						q.AddOrder(o.CommonID, o.Direction);
				// Without an order, rows come in key order, as SQL Server's clustered primary key gives them.
				if (q.OrderSql.Length == 0 && KeyColumn(q.Table) != null) q.AddOrder(KeyColumn(q.Table), OrderByDirection.Ascending);
				string sql = "SELECT DISTINCT t0.*" + q.OrderColumns + " FROM " + q.FromSql + " WHERE " + q.WhereSql + q.OrderSql;
				if (coll.MaxRecords > 0) sql += " LIMIT " + coll.MaxRecords;
				if (coll.StartRecord > 1) sql += " OFFSET " + (coll.StartRecord - 1);
				CDBProvider p = coll.GetProvider();
				EnsureTable(p, q.Table);
				DataSet ds = new DataSet();
				p.Execute(sql, q.Parameters, ds);
				foreach (DataRow row in ds.Tables[0].Rows)
				{
					Component child = (Component)ServerApplication.NewComponent(coll.ChildTypeName, coll, coll.UserInfo);
					Fill(child, row);
					coll.Items.Add(child);
				}
				return coll.Count == 0 ? NoData() : Result.Success;
			}
			catch (Exception ex) { return new Result(2050, ResultSeverity.Error, ex); }
		}

		public static Result Count(ComponentCollection coll, out int count)
		{
			count = 0;
			try
			{
				Query q = CollectionQuery(coll, null);
				CDBProvider p = coll.GetProvider();
				EnsureTable(p, q.Table);
				DataSet ds = new DataSet();
				p.Execute("SELECT COUNT(*) FROM (SELECT DISTINCT t0.* FROM " + q.FromSql + " WHERE " + q.WhereSql + ") x", q.Parameters, ds);
				count = Convert.ToInt32(ds.Tables[0].Rows[0][0]);
				return Result.Success;
			}
			catch (Exception ex) { return new Result(2050, ResultSeverity.Error, ex); }
		}

		/// <summary>MAX or MIN of the selected column over the rows that meet the criteria; DBNull when none.</summary>
		public static object SelectAggregate(CDBProvider p, SchemaTable t, string fn, DBOperativeCollection select, DBOperativeCollection where)
		{
			Query q = new Query(t);
			q.AddWhere(where);
			string col = q.Column(((IDOperativeByCommonID)select[0]).CommonID);
			EnsureTable(p, t);
			DataSet ds = new DataSet();
			p.Execute("SELECT " + fn + "(" + col + ") FROM " + q.FromSql + " WHERE " + q.WhereSql, q.Parameters, ds);
			return ds.Tables[0].Rows[0][0];
		}

		#endregion

		/// <summary>Builds the FROM, WHERE and ORDER BY of a query on one table (alias t0) and the tables linked to it.</summary>
		private class Query
		{
			public readonly SchemaTable Table;
			public readonly List<DBParameter> Parameters = new List<DBParameter>();
			private readonly List<string> m_Where = new List<string>();
			private readonly List<string> m_Order = new List<string>();
			private readonly List<string> m_OrderCols = new List<string>();
			private readonly Dictionary<string, string> m_Aliases = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			private readonly StringBuilder m_From = new StringBuilder();
			private readonly string m_Prefix;

			public Query(SchemaTable table, string prefix = "")
			{
				Table = table;
				m_Prefix = prefix;
				m_Aliases[table.CommonID] = prefix + "t0";
				m_From.Append(table.FullName).Append(' ').Append(prefix).Append("t0");
			}

			public string FromSql { get { return m_From.ToString(); } }
			public string WhereSql { get { return m_Where.Count == 0 ? "TRUE" : string.Join(" AND ", m_Where); } }
			public string OrderSql { get { return m_Order.Count == 0 ? "" : " ORDER BY " + string.Join(", ", m_Order); } }
			public string OrderColumns { get { return m_OrderCols.Count == 0 ? "" : ", " + string.Join(", ", m_OrderCols); } }

			/// <summary>The aliased column of a CommonID path: "Table.Property[.ParentKey]" or, on this table, "Property".</summary>
			public string Column(string commonIdPath)
			{
				string[] parts = commonIdPath.Split('.');
				SchemaTable t = Table;
				string prop = parts[0];
				if (parts.Length > 1)
				{
					t = FindTable(parts[0]);
					if (t == null) throw new InvalidOperationException("No table " + parts[0]);
					prop = parts[1];
				}
				SchemaColumn col = t.Columns.Cast<SchemaColumn>().FirstOrDefault(c => string.Equals(c.CommonID, prop, StringComparison.OrdinalIgnoreCase))
					?? t.Columns[prop];
				if (col == null) throw new InvalidOperationException("No column " + commonIdPath);
				string alias;
				if (!m_Aliases.TryGetValue(t.CommonID, out alias))
					throw new InvalidOperationException(t.CommonID + " is not linked to " + Table.CommonID);
				return alias + "." + col.Name;
			}

			public void AddCondition(string lhs, object value)
			{
				string name = "@" + m_Prefix + "w" + Parameters.Count;
				Parameters.Add(new DBParameter(name, value ?? DBNull.Value, ParameterDirection.Input));
				m_Where.Add(lhs + name);
			}

			public void AddOrder(string commonId, OrderByDirection dir)
			{
				string col = Column(commonId);
				// NULL sorts first ascending and last descending, as in SQL Server.
				m_Order.Add(col + (dir == OrderByDirection.Descending ? " DESC NULLS LAST" : " ASC NULLS FIRST"));
				if (!col.StartsWith(m_Prefix + "t0.")) m_OrderCols.Add(col);
			}

			public void AddWhere(DBOperativeCollection where)
			{
				if (where == null) return;
				// Links first, so that criteria on a linked table find its alias.
				foreach (IDOperativeByCommonID op in where.OfType<IDOperativeByCommonID>().Where(o => o.Operator == ComparisonOperator.IsLinkedTo))
				{
					SchemaTable other = FindTable(op.LinkedCommonID.Split('.')[0]);
					string alias = m_Prefix + "t" + m_Aliases.Count;
					m_Aliases[other.CommonID] = alias;
					m_From.Append(" JOIN ").Append(other.FullName).Append(' ').Append(alias);
					m_From.Append(" ON ").Append(Column(op.LinkedCommonID)).Append(" = ").Append(Column(op.CommonID));
				}
				foreach (object o in where)
				{
					IDOperativeByCommonID op = o as IDOperativeByCommonID;
					if (op != null)
					{
						if (op.Operator == ComparisonOperator.IsLinkedTo || !op.HasValue) continue;
						string col = Column(op.CommonID);
						switch (op.Operator)
						{
							case ComparisonOperator.Is:
								m_Where.Add(col + " IS " + (string.Equals(Convert.ToString(op.Value), "null", StringComparison.OrdinalIgnoreCase) ? "NULL" : "NOT NULL"));
								break;
							case ComparisonOperator.In:
								DBSubQuery sub = (DBSubQuery)op.Value;
								IDOperativeByCommonID sel = (IDOperativeByCommonID)sub.Select[0];
								Query sq = new Query(FindTable(sel.CommonID.Split('.')[0]), m_Prefix + "s" + m_Where.Count);
								sq.Parameters.AddRange(Parameters);
								sq.AddWhere(sub.Where);
								Parameters.Clear();
								Parameters.AddRange(sq.Parameters);
								m_Where.Add(col + " IN (SELECT " + sq.Column(sel.CommonID) + " FROM " + sq.FromSql + " WHERE " + sq.WhereSql + ")");
								break;
							default:
								// The value "null", as with Is, stands for SQL NULL.
								if (string.Equals(op.Value as string, "null", StringComparison.OrdinalIgnoreCase) && (op.Operator == ComparisonOperator.Equal || op.Operator == ComparisonOperator.NotEqualTo))
									m_Where.Add(col + (op.Operator == ComparisonOperator.Equal ? " IS NULL" : " IS NOT NULL"));
								else
									AddCondition(col + Op(op.Operator), op.Value is Enum ? Convert.ToInt32(op.Value) : op.Value);
								break;
						}
						continue;
					}
					IDOpFreeForm ff = o as IDOpFreeForm;
					// Free-form SQL names the queried table by its own name (as the product's SQL does); here it is aliased.
					if (ff != null) { m_Where.Add("(" + System.Text.RegularExpressions.Regex.Replace(ff.Sql, @"(?<![\w.])" + Table.Name + @"\.", m_Prefix + "t0.", System.Text.RegularExpressions.RegexOptions.IgnoreCase) + ")"); continue; }
					IDOpExpression ex = o as IDOpExpression;
					if (ex != null) { AddExpression(ex); continue; }
				}
			}

			private static string Op(ComparisonOperator op)
			{
				switch (op)
				{
					case ComparisonOperator.NotEqualTo: return " <> ";
					case ComparisonOperator.LessThan: return " < ";
					case ComparisonOperator.LessThanOrEqual: return " <= ";
					case ComparisonOperator.GreaterThan: return " > ";
					case ComparisonOperator.GreaterThanOrEqual: return " >= ";
					default: return " = ";
				}
			}

			/// <summary>x => x.Prop[.ParentKey] == value, joined with &amp;&amp;.</summary>
			private void AddExpression(IDOpExpression ex)
			{
				string table = ex.ComponentInterface.Name.Substring(1);
				AddBinary(table, ex.Expression.Body);
			}

			private void AddBinary(string table, Expression e)
			{
				BinaryExpression b = (BinaryExpression)e;
				if (b.NodeType == ExpressionType.AndAlso) { AddBinary(table, b.Left); AddBinary(table, b.Right); return; }
				List<string> path = new List<string>();
				Expression m = b.Left;
				while (m is UnaryExpression) m = ((UnaryExpression)m).Operand;
				while (m is MemberExpression) { path.Insert(0, ((MemberExpression)m).Member.Name); m = ((MemberExpression)m).Expression; }
				object value = Expression.Lambda(Expression.Convert(b.Right, typeof(object))).Compile().DynamicInvoke();
				ComparisonOperator op = b.NodeType == ExpressionType.NotEqual ? ComparisonOperator.NotEqualTo
					: b.NodeType == ExpressionType.LessThan ? ComparisonOperator.LessThan
					: b.NodeType == ExpressionType.LessThanOrEqual ? ComparisonOperator.LessThanOrEqual
					: b.NodeType == ExpressionType.GreaterThan ? ComparisonOperator.GreaterThan
					: b.NodeType == ExpressionType.GreaterThanOrEqual ? ComparisonOperator.GreaterThanOrEqual : ComparisonOperator.Equal;
				AddCondition(Column(table + "." + string.Join(".", path)) + Op(op), value);
			}
		}
	}
}
