// Stand-in for the maker's framework (Welririx.Core.Business): the business-component model that the
// generated bases derive from. Components keep their row in a data object (one public field a column)
// with per-column dirty and null flags; the row is loaded and saved by ComponentStore.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Welririx.Core.AccessControl;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	/// <summary>What every business component offers to its callers.</summary>
	public interface IComponent
	{
		Result Add();
		Result Update();
		Result Delete();
		Result LoadByKey();
		Result Load();
		Result Load(DBOperativeCollection where);
		Result Load(DBOperativeCollection select, DBOperativeCollection where);
		Result CheckInDatabase();
		Result CheckRequiredIDs();
		bool IsEffective { get; }
		bool IsNullRec { get; }
		IAccessUser UserInfo { get; }
		ComponentBatchFlags BatchFlags { get; set; }
		Result BeginTransaction(string savePoint);
		Result CommitTransaction(string savePoint);
		Result RollBackTransaction(string savePoint);
		object GetDataValue(string name);
		Result SetDataValue(string name, object value);
		SchemaTable GetTheSchemaTable();
	}

	public interface IReadOnlyComponent { bool IsLoaded { get; } }
	public interface INonValidateComponent { }
	public interface ITransactable { }
	public interface ITransactableComponent { }
	public interface IStateManager { }

	/// <summary>A code-table component: its key is a code.</summary>
	public interface IComponentCode : IComponent
	{
		string Code { get; set; }
	}

	/// <summary>The data record of a component, with per-column flags.</summary>
	public interface IComponentData
	{
		void SetDirty(string column);
		void SetNull(string column);
		void SetNotNull(string column);
		bool IsDirty(string column);
		bool IsNull(string column);
		void ClearFlags();
	}

	public interface IOriginator<T> { }

	public static class ComponentBatchFlagsExtensions
	{
		/// <summary>The flags with another one added.</summary>
		public static ComponentBatchFlags Add(this ComponentBatchFlags flags, ComponentBatchFlags flag) { return flags | flag; }
	}
	public class ComponentDataMemento { }

	/// <summary>The "empty" value of each column type.</summary>
	public static class NullDefault
	{
		public static readonly string StringDefault = "";
		public static readonly int IntDefault = 0;
		public static readonly decimal DecimalDefault = 0m;
		public static readonly double DoubleDefault = 0d;
		public static readonly short ShortDefault = 0;
		public static readonly DateTime DateTimeDefault = DateTime.MinValue;
	}

	[Flags]
	public enum ComponentBatchFlags
	{
		None = 0,
		ManualComponent = 1,
		NoUserWarnings = 2,
		DoNotCreateFinacialsTransactions = 4,
		DoNotModifyAnyFinancialsValues = 8,
		DisableAllQualityChecks = 16,
		BatchMode = 32,
		BatchTransactOperative = 64,
		BatchUpload = 128,
		BatchOperation = 256,
		BatchProcessData = 512,
		CanSuppressResourcedErrors = 1024,
		CanSuppressKnownWorkManagementErrors = 2048,
		CanSuppressChildren = 4096,
		CanWriteToDB = 8192,
		CanSuppressEvents = 16384,
		CanSuppressModifiedBy = 32768,
		CanSuppressProvenance = 65536,
		CanSuppressActivityScheduling = 131072
	}

	/// <summary>Lifecycle step of a component. The generators name "a new row is being inserted" several ways; they share one value.</summary>
	public enum ComponentProcessStatus
	{
		None = 0,
		New = 1,
		Adding = New,
		ADDNEW = New,
		InsertBegun = New,
		AUTOGENERATE = New,
		Incomplete = New,
		Updating = 2,
		DeleteProcess = 3,
		ComponentProcessStatus_Remove = DeleteProcess
	}

	/// <summary>A component's data record: one public field a column, plus dirty and null flags per column.</summary>
	[Serializable]
	public abstract class ComponentData<T> : IComponentData, IOriginator<ComponentDataMemento> where T : ComponentData<T>
	{
		private readonly bool[] m_Dirty;
		private readonly bool[] m_Null;

		protected ComponentData(int columnCount)
		{
			m_Dirty = new bool[columnCount];
			m_Null = new bool[columnCount];
			for (int i = 0; i < columnCount; i++)
				m_Null[i] = true;
		}

		public abstract int GetColumnIndex(string name);
		protected abstract void Copy(T from, T to);

		public void SetDirty(string column) { int i = GetColumnIndex(column); if (i >= 0) m_Dirty[i] = true; }
		public void SetNull(string column) { int i = GetColumnIndex(column); if (i >= 0) m_Null[i] = true; }
		public void SetNotNull(string column) { int i = GetColumnIndex(column); if (i >= 0) m_Null[i] = false; }
		public bool IsDirty(string column) { int i = GetColumnIndex(column); return i >= 0 && m_Dirty[i]; }
		public bool IsNull(string column) { int i = GetColumnIndex(column); return i < 0 || m_Null[i]; }
		public void ClearFlags() { Array.Clear(m_Dirty, 0, m_Dirty.Length); }
	}

	/// <summary>The base of every business component.</summary>
	[Serializable]
	public abstract class Component : IComponent, IReadOnlyComponent, INonValidateComponent, ITransactable, ITransactableComponent, IStateManager, IDisposable, IXmlSerializable, INotifyPropertyChanged
	{
		/// <summary>Codes the framework adds.</summary>
		public enum ComponentMessages
		{
			NotEffective = 2029,
			AddFailed = 2031,
			UpdateFailed = 2032,
			DeleteFailed = 2033
		}

		protected string m_sTableName;
		private readonly Dictionary<string, IComponent> m_Children = new Dictionary<string, IComponent>();

		protected Component() { }
		protected Component(SerializationInfo info, StreamingContext context) { }

		public List<DBRef> KeyColumns { get; } = new List<DBRef>();
		public List<DBRef> IDColumns { get; } = new List<DBRef>();
		public List<DBParentLinkage> ParentLinkages { get; } = new List<DBParentLinkage>();
		public string TablesProductFamily { get; set; }
		public IAccessUser UserInfo { get; set; }
		public IComponent Parent { get; set; }
		public ComponentBatchFlags BatchFlags { get; set; }
		public ComponentProcessStatus ComponentStatus { get; protected set; }
		public bool IsValid { get; set; }
		private bool m_IsLoaded;
		/// <summary>Set when a load by key was tried, found or not, so that a read does not try again.</summary>
		internal bool LoadAttempted;
		public bool IsLoaded { get { return m_IsLoaded; } set { m_IsLoaded = value; LoadAttempted = value; } }
		public string MonikerName { get { return GetType().FullName; } }
		public string ShortIdentifier { get { return GetType().Name; } }
		protected string AddSavePoint { get { return "A_" + GetType().Name; } }
		protected string UpdateSavePoint { get { return "U_" + GetType().Name; } }
		protected string DeleteSavePoint { get { return "D_" + GetType().Name; } }
		public event PropertyChangedEventHandler PropertyChanged;

		public virtual string SystemLicense { get { return null; } }
		public virtual IComponentData UnderlyingDataStore { get { return null; } }
		public virtual bool IsEffective { get { return true; } }

		/// <summary>True for the null record (key 1) of a table that has one.</summary>
		public virtual bool IsNullRec
		{
			get
			{
				SchemaTable t = GetTheSchemaTable();
				if (t == null || !t.HasNullRec || KeyColumns.Count == 0) return false;
				object key = GetDataValue(KeyColumns[0].Column);
				return key is int && (int)key == 1;
			}
		}

		public virtual object GetDataValue(string name) { return null; }
		public virtual Result SetDataValue(string name, object value) { return SetCustomDataValue(name, value); }
		public virtual Result SetCustomDataValue(string name, object value)
		{
			return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, value == null ? "null" : value.GetType().FullName, Convert.ToString(value)));
		}

		public virtual void SetDefaultValues()
		{
			IsLoaded = false;
			IsValid = false;
			m_Children.Clear();
			if (UnderlyingDataStore != null)
				UnderlyingDataStore.ClearFlags();
		}

		protected virtual Result CheckAllRequired() { return Result.Success; }
		protected virtual Result CheckChildrenInDatabase() { return Result.Success; }
		protected virtual Result GetTheSchemaTable(out SchemaTable oTable) { oTable = null; return Result.Success; }
		public SchemaTable GetTheSchemaTable() { SchemaTable t; GetTheSchemaTable(out t); return t; }
		protected Result AppendParentClassColumnsToSchema(ref SchemaTable oTable) { return Result.Success; }

		/// <summary>Checks the required columns and that this component's children exist.</summary>
		public virtual Result CheckInDatabase() { return ComponentStore.CheckInDatabase(this); }
		public virtual Result CheckRequiredIDs() { return CheckAllRequired(); }

		public virtual Result Add() { return Save(AddSavePoint, AddInternal, 2031); }
		public virtual Result Update() { return Save(UpdateSavePoint, UpdateInternal, 2032); }
		public virtual Result Delete() { return Save(DeleteSavePoint, DeleteInternal, 2033); }

		private Result Save(string savePoint, Func<Result> work, long failCode)
		{
			Result oResult = BeginTransaction(savePoint);
			if (!oResult.IsSuccess) return oResult;
			try
			{
				oResult = work();
				oResult = oResult.IsSuccess ? CommitTransaction(savePoint) : oResult.Add(RollBackTransaction(savePoint));
			}
			catch (Exception ex)
			{
				oResult = oResult.Add(RollBackTransaction(savePoint));
				oResult = oResult.Add(new Result(failCode, ResultSeverity.Error, ex));
			}
			return oResult;
		}

		protected virtual Result AddInternal()
		{
			ComponentStatus = ComponentProcessStatus.New;
			try
			{
				ComponentStore.AssignKey(this);
				Result r = CheckAllRequired();
				r = r.Add(CheckChildrenInDatabase());
				if (r.IsSuccess) r = r.Add(ComponentStore.Insert(this));
				return r;
			}
			finally { ComponentStatus = ComponentProcessStatus.None; }
		}

		protected virtual Result UpdateInternal()
		{
			ComponentStatus = ComponentProcessStatus.Updating;
			try
			{
				Result r = CheckAllRequired();
				r = r.Add(CheckChildrenInDatabase());
				if (r.IsSuccess) r = r.Add(ComponentStore.Update(this));
				return r;
			}
			finally { ComponentStatus = ComponentProcessStatus.None; }
		}

		protected virtual Result DeleteInternal()
		{
			ComponentStatus = ComponentProcessStatus.DeleteProcess;
			try { return ComponentStore.Delete(this); }
			finally { ComponentStatus = ComponentProcessStatus.None; }
		}

		public virtual Result LoadByKey() { return ComponentStore.LoadByKey(this); }
		/// <summary>Reloads the row by its key.</summary>
		public virtual Result Load() { IsLoaded = false; return LoadByKey(); }
		public virtual Result Load(DBOperativeCollection where) { return Load(null, where); }
		public virtual Result Load(DBOperativeCollection select, DBOperativeCollection where) { return ComponentStore.LoadSingle(this, where); }

		public Result BeginTransaction(string savePoint) { return GetProvider().BeginTransaction(savePoint); }
		public Result CommitTransaction(string savePoint) { return GetProvider().Commit(savePoint); }
		public Result RollBackTransaction(string savePoint) { return GetProvider().Rollback(savePoint); }
		public CDBProvider GetProvider() { return UserInfo != null ? UserInfo.GetProvider() : CDBProvider.Default; }

		/// <summary>True when the key is set but the row is not loaded yet, so a read must load it first.</summary>
		protected bool CanAutoLoad(string column)
		{
			if (IsLoaded || LoadAttempted || ComponentStore.IsLoading(this) || ComponentStatus != ComponentProcessStatus.None || KeyColumns.Count == 0)
				return false;
			foreach (DBRef key in KeyColumns)
			{
				if (string.Equals(key.Column, column, StringComparison.OrdinalIgnoreCase))
					return false;
				if (IsEmptyValue(GetDataValue(key.Column)))
					return false;
			}
			// Values set on a component not yet saved are not overwritten by a load (e.g. a calculated row given a temporary key).
			SchemaTable t = GetTheSchemaTable();
			if (t != null && UnderlyingDataStore != null)
				foreach (SchemaColumn c in t.Columns)
					if (UnderlyingDataStore.IsDirty(c.Name) && !KeyColumns.Exists(k => string.Equals(k.Column, c.Name, StringComparison.OrdinalIgnoreCase)))
						return false;
			return true;
		}

		public static bool IsEmptyValue(object value)
		{
			if (value == null || value is DBNull) return true;
			if (value is string) return (string)value == NullDefault.StringDefault;
			if (value is int) return (int)value == NullDefault.IntDefault;
			if (value is decimal) return (decimal)value == NullDefault.DecimalDefault;
			if (value is DateTime) return (DateTime)value == NullDefault.DateTimeDefault;
			if (value is short) return (short)value == NullDefault.ShortDefault;
			if (value is double) return (double)value == NullDefault.DoubleDefault;
			return false;
		}

		public bool IsDirty(string column) { return UnderlyingDataStore != null && UnderlyingDataStore.IsDirty(column); }
		public bool IsNull(string column) { return UnderlyingDataStore == null || UnderlyingDataStore.IsNull(column); }

		protected void InternalOnPropertyChanged(string column, object newValue)
		{
			PropertyChangedEventHandler h = PropertyChanged;
			if (h != null) h(this, new PropertyChangedEventArgs(column));
		}

		/// <summary>
		/// A key changed: the cached children no longer belong to this row, and a parent that holds this
		/// component as a child re-reads that property, whose getter takes the child's key into its column.
		/// </summary>
		protected void NotifyParent()
		{
			m_Children.Clear();
			Component p = Parent as Component;
			if (p == null) return;
			foreach (KeyValuePair<string, IComponent> held in new List<KeyValuePair<string, IComponent>>(p.m_Children))
			{
				if (!ReferenceEquals(held.Value, this)) continue;
				foreach (PropertyInfo prop in p.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
					if (prop.Name == held.Key && prop.CanRead && prop.GetIndexParameters().Length == 0) { prop.GetValue(p); break; }
			}
		}

		/// <summary>Sets a public property by name.</summary>
		protected void SetProperty(string propertyName, object value)
		{
			PropertyInfo p = GetType().GetProperty(propertyName, BindingFlags.Public | BindingFlags.Instance);
			if (p == null || !p.CanWrite) return;
			Type t = p.PropertyType;
			if (value != null && t.IsEnum && !t.IsInstanceOfType(value))
				value = value is string ? Enum.Parse(t, (string)value, true) : Enum.ToObject(t, value);
			else if (value != null && !t.IsInstanceOfType(value) && value is IConvertible)
				value = Convert.ChangeType(value, t);
			p.SetValue(this, value);
		}

		/// <summary>
		/// Returns the child held for a property, creating it from its type name when there is none;
		/// the result's first code is 30 when it was created, so the caller pushes its key into it.
		/// </summary>
		protected Result GetChild(string childTypeName, string propertyName, ref IComponent child, bool autoCreate)
		{
			IComponent c;
			if (m_Children.TryGetValue(propertyName, out c))
			{
				child = c;
				return Result.Success;
			}
			if (!autoCreate)
			{
				child = null;
				return Result.Success;
			}
			child = (IComponent)ServerApplication.NewComponent(childTypeName, this, UserInfo);
			m_Children[propertyName] = child;
			return new Result((long)Result.ReturnCode.BusinessComponentCreated, ResultSeverity.Information, "Child created: " + propertyName);
		}

		protected Result GetChild(string childTypeName, string propertyName, out IComponent child)
		{
			child = null;
			return GetChild(childTypeName, propertyName, ref child, true);
		}

		protected Result GetChild(string childTypeName, string propertyName, out IComponent child, bool autoCreate, int unused = 0)
		{
			child = null;
			return GetChild(childTypeName, propertyName, ref child, autoCreate);
		}

		protected void SetChild(string childTypeName, string propertyName, IComponent child) { m_Children[propertyName] = child; }
		protected void RemoveChild(string childTypeName, string propertyName) { m_Children.Remove(propertyName); }
		internal void ClearChildren() { m_Children.Clear(); }

		protected string LoadLocalString(string key, params object[] args) { return FrameworkStrings.Format(key, args); }

		public void Dispose() { }
		public XmlSchema GetSchema() { return null; }
		public void ReadXml(XmlReader reader) { }
		public void WriteXml(XmlWriter writer) { }
	}

	/// <summary>The framework's own message texts.</summary>
	internal static class FrameworkStrings
	{
		private static readonly Dictionary<string, string> Texts = new Dictionary<string, string>
		{
			{ "Component_ErrorInvalidValue", "The value '{2}' is not valid for {0}; a {1} is expected." },
			{ "Component_ErrorRequired", "{0} is required for {1}." },
			{ "Component_ErrorInvalidRecord", "{0} does not refer to an existing record." },
			{ "Component_ErrorNotEffective", "{0} is not effective." }
		};

		public static string Format(string key, object[] args)
		{
			string text;
			if (!Texts.TryGetValue(key, out text))
				return key;
			object[] a = new object[4];
			if (args != null) Array.Copy(args, a, Math.Min(args.Length, 4));
			return string.Format(text, a);
		}
	}
}
