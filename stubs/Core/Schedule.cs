// Stand-in for the batch manager's schedule component (Welririx.Core.BatchProcessing.Schedule): the row a
// scheduled run belongs to, with its task's type, XML condition and run settings.
using System;
using System.Runtime.Serialization;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Siblings;

namespace Welririx.Core.BatchProcessing
{
	public interface IScheduleBase : IComponent, IReadOnlyComponent
	{
		int ScheduleKey { get; set; }
	}

	public interface ISchedule : IScheduleBase { }

	[Serializable]
	public class Schedule : Component, ISchedule
	{
		private readonly ScheduleData m_Data = new ScheduleData();
		private static SchemaTable s_Table;

		public Schedule() { m_sTableName = "SCHEDULE"; KeyColumns.Add(new DBRef(m_sTableName, "SCHEDULEKEY")); }
		public Schedule(SerializationInfo info, StreamingContext context) : this() { }

		public override IComponentData UnderlyingDataStore { get { return m_Data; } }

		public int ScheduleKey
		{
			get { return m_Data.SCHEDULEKEY; }
			set { if (m_Data.SCHEDULEKEY != value) IsLoaded = false; SiblingFields.Set(m_Data, "SCHEDULEKEY", value); }
		}
		public string TaskType { get { return (string)GetDataValue("TASKTYPE"); } set { SiblingFields.Set(m_Data, "TASKTYPE", value); } }
		public string Condition { get { return (string)GetDataValue("CONDITION"); } set { SiblingFields.Set(m_Data, "CONDITION", value); } }
		public string RunNumber { get { return (string)GetDataValue("RUNNUMBER"); } set { SiblingFields.Set(m_Data, "RUNNUMBER", value); } }
		public short ThreadCount { get { return (short)GetDataValue("THREADCOUNT"); } set { SiblingFields.Set(m_Data, "THREADCOUNT", value); } }
		public int BatchSize { get { return (int)GetDataValue("BATCHSIZE"); } set { SiblingFields.Set(m_Data, "BATCHSIZE", value); } }

		public override object GetDataValue(string name) { if (CanAutoLoad(name)) LoadByKey(); return SiblingFields.Get(m_Data, name) ?? base.GetDataValue(name); }
		public override Result SetDataValue(string name, object value) { return SiblingFields.Set(m_Data, name, value) ? Result.Success : base.SetDataValue(name, value); }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Table ?? (s_Table = SiblingSchema.Table("Core_BatchProcessing", "Core.BatchProcessing", "SCHEDULE", "Schedule", typeof(Schedule).FullName, true)
				.Column("SCHEDULEKEY", "ScheduleKey", "I", 0, true)
				.Column("TASKTYPE", "TaskType", "V", 10)
				.Column("CONDITION", "Condition", "L")
				.Column("RUNNUMBER", "RunNumber", "V", 30)
				.Column("THREADCOUNT", "ThreadCount", "S")
				.Column("BATCHSIZE", "BatchSize", "I"));
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return GetSchemaTable(out oTable); }

		[Serializable]
		public class ScheduleData : SiblingData<ScheduleData>
		{
			public int SCHEDULEKEY, BATCHSIZE;
			public string TASKTYPE = NullDefault.StringDefault, CONDITION = NullDefault.StringDefault, RUNNUMBER = NullDefault.StringDefault;
			public short THREADCOUNT;
			public ScheduleData() : base("SCHEDULEKEY", "TASKTYPE", "CONDITION", "RUNNUMBER", "THREADCOUNT", "BATCHSIZE") { }
		}
	}
}
