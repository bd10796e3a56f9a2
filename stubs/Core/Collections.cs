// Stand-in for the maker's framework (Welririx.Core.Business): collection components. A collection holds
// a filter record (the child's data class: its non-null columns filter the rows) and the loaded children.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	/// <summary>What every collection component offers to its callers.</summary>
	public interface IComponentCollection : IComponent, IReadOnlyComponent, IEnumerable
	{
		int Count { get; }
		IComponent this[int index] { get; }
		Result Add(IComponent item);
		Result Add(params IComponent[] items);
		Result Load(DBOperativeCollection where, bool clearFirst);
		Result Load(DBOperativeCollection select, DBOperativeCollection where, DBOperativeCollection orderBy);
		Result SetOrderBy(params object[] columnAndDirectionPairs);
		void Sort(Comparison<IComponent> comparison);
		bool AutoPage { get; set; }
		int MaxRecords { get; set; }
		int StartRecord { get; set; }
		Pager Pager { get; }
		IComponent NewChild();
		Result GetDatabaseCount(out int count);
	}

	/// <summary>Paging of a collection's load: MaxRecords rows from StartRecord (0 = all).</summary>
	[Serializable]
	public class Pager
	{
		public bool AutoPage { get; set; }
		public int MaxRecords { get; set; }
		public int StartRecord { get; set; }
	}

	/// <summary>The base of every collection component.</summary>
	[Serializable]
	public abstract class ComponentCollection : Component, IComponentCollection
	{
		private readonly List<IComponent> m_Items = new List<IComponent>();
		private readonly Pager m_Pager = new Pager();
		private readonly List<KeyValuePair<string, OrderByDirection>> m_OrderBy = new List<KeyValuePair<string, OrderByDirection>>();

		protected ComponentCollection() { }
		protected ComponentCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>Full type name of the child component.</summary>
		protected virtual string ChildMoniker { get { return null; } }
		public string ChildTypeName { get { return ChildMoniker; } }
		public bool IsDataLoaded { get; set; }

		public int Count { get { EnsureLoaded(); return m_Items.Count; } }
		public IComponent this[int index] { get { EnsureLoaded(); return m_Items[index]; } }
		public IEnumerator GetEnumerator() { EnsureLoaded(); return m_Items.ToArray().GetEnumerator(); }
		internal List<IComponent> Items { get { return m_Items; } }

		/// <summary>A collection whose filter a parent set loads its rows when first read.</summary>
		private void EnsureLoaded()
		{
			if (IsDataLoaded || m_AutoLoading || !ComponentStore.HasFilter(this)) return;
			m_AutoLoading = true;
			try { Load(); }
			finally { m_AutoLoading = false; IsDataLoaded = true; }
		}
		private bool m_AutoLoading;
		internal List<KeyValuePair<string, OrderByDirection>> OrderBy { get { return m_OrderBy; } }

		public Result Add(IComponent item) { EnsureLoaded(); m_Items.Add(item); return Result.Success; }
		public Result Add(params IComponent[] items) { EnsureLoaded(); m_Items.AddRange(items); return Result.Success; }
		public void Clear() { m_Items.Clear(); }

		public bool AutoPage { get { return m_Pager.AutoPage; } set { m_Pager.AutoPage = value; } }
		public int MaxRecords { get { return m_Pager.MaxRecords; } set { m_Pager.MaxRecords = value; } }
		public int StartRecord { get { return m_Pager.StartRecord; } set { m_Pager.StartRecord = value; } }
		public Pager Pager { get { return m_Pager; } }

		/// <summary>Sets the load order: property CommonIDs (with or without the table prefix), each followed by its direction.</summary>
		public Result SetOrderBy(params object[] columnAndDirectionPairs)
		{
			m_OrderBy.Clear();
			for (int i = 0; i < columnAndDirectionPairs.Length; i++)
			{
				OrderByDirection dir = OrderByDirection.Ascending;
				if (i + 1 < columnAndDirectionPairs.Length && columnAndDirectionPairs[i + 1] is OrderByDirection)
					dir = (OrderByDirection)columnAndDirectionPairs[i + 1];
				m_OrderBy.Add(new KeyValuePair<string, OrderByDirection>(Convert.ToString(columnAndDirectionPairs[i]), dir));
				if (i + 1 < columnAndDirectionPairs.Length && columnAndDirectionPairs[i + 1] is OrderByDirection) i++;
			}
			// Rows already loaded by a parent's filter are read again in the new order when next read.
			if (IsDataLoaded && ComponentStore.HasFilter(this)) IsDataLoaded = false;
			return Result.Success;
		}

		public void Sort(Comparison<IComponent> comparison) { m_Items.Sort(comparison); }

		/// <summary>A new child of this collection's type, with this collection's filter columns set.</summary>
		public IComponent NewChild()
		{
			IComponent child = (IComponent)ServerApplication.NewComponent(ChildMoniker, this, UserInfo);
			ComponentStore.CopyFilter(this, child);
			return child;
		}

		public override Result Load() { return Load(null, null, null); }
		public override Result Load(DBOperativeCollection where) { return Load(null, where, null); }
		public Result Load(DBOperativeCollection where, bool clearFirst) { return Load(null, where, null); }
		public override Result Load(DBOperativeCollection select, DBOperativeCollection where) { return Load(select, where, null); }
		public Result Load(DBOperativeCollection select, DBOperativeCollection where, DBOperativeCollection orderBy)
		{
			IsDataLoaded = true;
			Result r = ComponentStore.LoadCollection(this, where, orderBy);
			return r;
		}

		public Result GetDatabaseCount(out int count) { return ComponentStore.Count(this, out count); }

		/// <summary>Deletes every loaded child.</summary>
		public override Result Delete()
		{
			Result r = Result.Success;
			foreach (IComponent c in m_Items)
				r = r.Add(c.Delete());
			if (r.IsSuccess) m_Items.Clear();
			return r;
		}

		/// <summary>Saves every loaded child.</summary>
		public override Result Update()
		{
			Result r = Result.Success;
			foreach (IComponent c in m_Items)
				r = r.Add(c.Update());
			return r;
		}

		protected void BeginErrorHandling() { }
		protected void EndErrorHandling() { }
	}

	/// <summary>A component of a link table.</summary>
	[Serializable]
	public abstract class LinkComponent : Component
	{
		protected LinkComponent() { }
		protected LinkComponent(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	/// <summary>A collection of link components.</summary>
	[Serializable]
	public abstract class LinkComponentCollection : ComponentCollection
	{
		protected LinkComponentCollection() { }
		protected LinkComponentCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}
}

namespace Welririx.Core
{
	/// <summary>Logging switch of the framework; info logging is off.</summary>
	public static class LogUtil
	{
		public static bool IsInfoLoggingEnabled { get { return false; } }
		public static void LogInfo(string type, string method, string message, Result result) { }
	}
}
