// Stand-in for a framework-owned component the generated code links to: the EventHandler (Welririx.Core),
// its key and the class that handles the event. (The batch Schedule stand-in is stubs/Core/Schedule.cs.)
using System;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Siblings;

namespace Welririx.Core
{
	public interface IEventHandler : IComponent, IReadOnlyComponent
	{
		int HandlerKey { get; set; }
	}

	/// <summary>The code a configured event handler runs: ServerApplication.InvokeSpecificEvent creates it by class name.</summary>
	public interface ISpecificEventHandler
	{
		Result Invoke(Welririx.Core.AccessControl.IAccessUser user, ref object result, object[] args);
	}

	/// <summary>A configured event handler (e.g. a budget-number formula).</summary>
	[Serializable]
	public class EventHandler : Component, IEventHandler
	{
		private static SchemaTable s_Schema;
		private readonly EventHandlerData m_Data = new EventHandlerData();

		public EventHandler()
		{
			m_sTableName = "EVENTHANDLER";
			KeyColumns.Add(new DBRef(m_sTableName, "HANDLERKEY"));
		}

		public virtual int HandlerKey
		{
			get { return m_Data.HANDLERKEY; }
			set { if (m_Data.HANDLERKEY != value) { IsLoaded = false; NotifyParent(); } SiblingFields.Set(m_Data, "HANDLERKEY", value); }
		}

		/// <summary>Full name of the class that handles the event (an ISpecificEventHandler).</summary>
		public virtual string HandlerClass
		{
			get { if (CanAutoLoad("HANDLERCLASS")) LoadByKey(); return m_Data.HANDLERCLASS; }
			set { SiblingFields.Set(m_Data, "HANDLERCLASS", value); }
		}

		public override IComponentData UnderlyingDataStore { get { return m_Data; } }
		public override object GetDataValue(string name) { if (CanAutoLoad(name)) LoadByKey(); return SiblingFields.Get(m_Data, name) ?? base.GetDataValue(name); }
		public override Result SetDataValue(string name, object value) { return SiblingFields.Set(m_Data, name, value) ? Result.Success : base.SetDataValue(name, value); }

		public static Result GetSchemaTable(out SchemaTable table)
		{
			table = s_Schema ?? (s_Schema = SiblingSchema.Table("Core", "Core", "EVENTHANDLER", "EventHandler", "Welririx.Core.EventHandler", true)
				.Column("HANDLERKEY", "HandlerKey", "I", 0, true)
				.Column("HANDLERCLASS", "HandlerClass", "V", 200, false));
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable table) { return GetSchemaTable(out table); }

		[Serializable]
		public class EventHandlerData : SiblingData<EventHandlerData>
		{
			public int HANDLERKEY;
			public string HANDLERCLASS = NullDefault.StringDefault;
			public EventHandlerData() : base("HANDLERKEY", "HANDLERCLASS") { }
		}
	}
}
