// Stand-in for the batch manager's schedule component (Welririx.Core.BatchProcessing.Schedule): the row a
// scheduled run belongs to, with its task's type, XML condition and run settings.
using System;
using System.Runtime.Serialization;
using Welririx.Core.Business;
using Welririx.Core.Data;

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

		public Schedule() { m_sTableName = "SCHEDULE"; KeyColumns.Add(new DBRef(m_sTableName, "SCHEDULEKEY")); SetDefaultValues(); }
		public Schedule(SerializationInfo info, StreamingContext context) : this() { }

		public override IComponentData UnderlyingDataStore { get { return m_Data; } }

		public int ScheduleKey { get { return m_Data.SCHEDULEKEY; } set { m_Data.SCHEDULEKEY = value; Set("SCHEDULEKEY", value); IsLoaded = false; } }
		public string TaskType { get { Load("TASKTYPE"); return m_Data.TASKTYPE; } set { m_Data.TASKTYPE = value; Set("TASKTYPE", value); } }
		public string Condition { get { Load("CONDITION"); return m_Data.CONDITION; } set { m_Data.CONDITION = value; Set("CONDITION", value); } }
		public string RunNumber { get { Load("RUNNUMBER"); return m_Data.RUNNUMBER; } set { m_Data.RUNNUMBER = value; Set("RUNNUMBER", value); } }
		public short ThreadCount { get { Load("THREADCOUNT"); return m_Data.THREADCOUNT; } set { m_Data.THREADCOUNT = value; Set("THREADCOUNT", value); } }
		public int BatchSize { get { Load("BATCHSIZE"); return m_Data.BATCHSIZE; } set { m_Data.BATCHSIZE = value; Set("BATCHSIZE", value); } }

		private void Load(string column) { if (CanAutoLoad(column)) LoadByKey(); }
		private void Set(string column, object value) { m_Data.SetDirty(column); if (IsEmptyValue(value)) m_Data.SetNull(column); else m_Data.SetNotNull(column); }

		public override object GetDataValue(string name)
		{
			switch (name.ToUpper())
			{
				case "SCHEDULEKEY": return m_Data.SCHEDULEKEY;
				case "TASKTYPE": return TaskType;
				case "CONDITION": return Condition;
				case "RUNNUMBER": return RunNumber;
				case "THREADCOUNT": return ThreadCount;
				case "BATCHSIZE": return BatchSize;
				default: return base.GetDataValue(name);
			}
		}

		public override Result SetDataValue(string name, object value)
		{
			if (name.ToUpper() == "SCHEDULEKEY") { ScheduleKey = Convert.ToInt32(value); return Result.Success; }
			return base.SetDataValue(name, value);
		}

		public override void SetDefaultValues()
		{
			m_Data.SCHEDULEKEY = NullDefault.IntDefault;
			m_Data.TASKTYPE = m_Data.CONDITION = m_Data.RUNNUMBER = NullDefault.StringDefault;
			m_Data.THREADCOUNT = NullDefault.ShortDefault;
			m_Data.BATCHSIZE = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (s_Table == null)
			{
				SchemaTable t = new SchemaTable { Name = "SCHEDULE", Owner = "Core_BatchProcessing", CommonID = "Schedule", ProductFamily = "Core.BatchProcessing", Moniker = typeof(Schedule).FullName, HasNullRec = true };
				t.Columns.Add("SCHEDULEKEY", new SchemaColumn { Name = "SCHEDULEKEY", CommonID = "ScheduleKey", DataType = "I", Key = "PRIMARY", ParentObject = t });
				t.Columns.Add("TASKTYPE", new SchemaColumn { Name = "TASKTYPE", CommonID = "TaskType", DataType = "V", Length = 10, ParentObject = t });
				t.Columns.Add("CONDITION", new SchemaColumn { Name = "CONDITION", CommonID = "Condition", DataType = "L", ParentObject = t });
				t.Columns.Add("RUNNUMBER", new SchemaColumn { Name = "RUNNUMBER", CommonID = "RunNumber", DataType = "V", Length = 30, ParentObject = t });
				t.Columns.Add("THREADCOUNT", new SchemaColumn { Name = "THREADCOUNT", CommonID = "ThreadCount", DataType = "S", ParentObject = t });
				t.Columns.Add("BATCHSIZE", new SchemaColumn { Name = "BATCHSIZE", CommonID = "BatchSize", DataType = "I", ParentObject = t });
				t.PrimaryKeyColl.Add("SCHEDULEKEY");
				s_Table = t;
			}
			oTable = s_Table;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return GetSchemaTable(out oTable); }

		[Serializable]
		public class ScheduleData : ComponentData<ScheduleData>
		{
			private static readonly string[] Names = { "SCHEDULEKEY", "TASKTYPE", "CONDITION", "RUNNUMBER", "THREADCOUNT", "BATCHSIZE" };
			public int SCHEDULEKEY, BATCHSIZE;
			public string TASKTYPE, CONDITION, RUNNUMBER;
			public short THREADCOUNT;
			public ScheduleData() : base(6) { }
			public override int GetColumnIndex(string name) { return Array.IndexOf(Names, name.ToUpper()); }
			protected override void Copy(ScheduleData from, ScheduleData to) { }
		}
	}
}
