// Stand-in for the product's batch manager (Welririx.Core.BatchManager): the scheduler's entry that runs a
// batch process class by name with a task, and the generator that runs generation tasks on a worker.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Xml.Serialization;
using Welririx.Core.AccessControl;
using Welririx.Core.BatchManager.BatchTasks;
using Welririx.Core.BatchProcessing;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core.BatchManager.BatchTasks
{
	/// <summary>A batch process the scheduler runs.</summary>
	public interface IBatchProcess
	{
		Result Run(IWelririxBatchTask task);
		Result Halt(IWelririxBatchTask task);
		Result TimeExpired(IWelririxBatchTask task);
	}

	/// <summary>What the scheduler hands a batch process: the user and the schedule with its task.</summary>
	public interface IWelririxBatchTask
	{
		IAccessUser User { get; }
		BatchSchedule Schedule { get; }
	}

	/// <summary>The schedule a run belongs to: its row (the Schedule component) and its task.</summary>
	public class BatchSchedule
	{
		private readonly IAccessUser m_User;
		public BatchSchedule(IAccessUser user, int scheduleKey, ScheduleTask task) { m_User = user; ScheduleKey = scheduleKey; Task = task; }
		public int ScheduleKey { get; private set; }
		public ScheduleTask Task { get; private set; }
		public CDBProvider GetProvider() { return m_User != null ? m_User.GetProvider() : CDBProvider.Default; }
	}

	/// <summary>The task of a schedule: its type, its XML condition and its run settings.</summary>
	public class ScheduleTask
	{
		private readonly Schedule m_Row;
		public ScheduleTask(Schedule row) { m_Row = row; }
		public string TaskType { get { return m_Row.TaskType; } set { m_Row.TaskType = value; } }
		public string Condition { get { return m_Row.Condition; } set { m_Row.Condition = value; } }
		public string RunNumber { get { return m_Row.RunNumber; } set { m_Row.RunNumber = value; } }
		public short GetThreadCount() { return m_Row.ThreadCount; }
		public int GetBatchSize() { return m_Row.BatchSize; }
		/// <summary>The condition's XML read as a T.</summary>
		public T GetCondition<T>()
		{
			using (StringReader r = new StringReader(Condition))
				return (T)new XmlSerializer(typeof(T)).Deserialize(r);
		}
		public Result Update() { return m_Row.Update(); }
	}

	public class WelririxBatchTask : IWelririxBatchTask
	{
		public WelririxBatchTask(IAccessUser user, Schedule row) { User = user; Schedule = new BatchSchedule(user, row.ScheduleKey, new ScheduleTask(row)); }
		public IAccessUser User { get; private set; }
		public BatchSchedule Schedule { get; private set; }
	}

	/// <summary>
	/// The scheduler's entry: saves the schedule row with its task, creates the process class by name
	/// through the application server and runs it.
	/// </summary>
	public static class BatchManager
	{
		public static IWelririxBatchTask Schedule(IAccessUser user, string taskType, string condition, short threadCount = 1, int batchSize = 0)
		{
			Schedule row = (Schedule)ServerApplication.NewComponent(typeof(Schedule).FullName, user);
			row.TaskType = taskType;
			row.Condition = condition;
			row.ThreadCount = threadCount;
			row.BatchSize = batchSize;
			row.Add().Assert();
			return new WelririxBatchTask(user, row);
		}

		public static Result Run(string processClass, IWelririxBatchTask task)
		{
			return ((IBatchProcess)ServerApplication.NewComponent(processClass, task.User)).Run(task);
		}

		public static Result Halt(string processClass, IWelririxBatchTask task)
		{
			return ((IBatchProcess)ServerApplication.NewComponent(processClass, task.User)).Halt(task);
		}

		public static Result TimeExpired(string processClass, IWelririxBatchTask task)
		{
			return ((IBatchProcess)ServerApplication.NewComponent(processClass, task.User)).TimeExpired(task);
		}
	}

	/// <summary>A unit of work a generator runs.</summary>
	public interface IBatchTask
	{
		void Invoke();
	}

	public class BatchTaskEventArgs : EventArgs
	{
		public BatchTaskEventArgs(IBatchTask task) { Task = task; }
		public IBatchTask Task { get; private set; }
	}

	public class WorkerEventArgs : EventArgs
	{
		public WorkerEventArgs(IBatchTask task) { Task = task; }
		public IBatchTask Task { get; private set; }
	}
}

namespace Welririx.Core.BatchManager.Generation
{
	using Welririx.Core.BatchManager.BatchTasks;
	using Welririx.Core.BatchManager.Generation.Context;

	public enum GeneratorStage
	{
		GenerateObjects
	}

	/// <summary>A task that works in a generation context.</summary>
	public class WelririxContextTask : IBatchTask
	{
		public WelririxContextTask() { LastInvocationResult = Result.Success; }
		public WelririxContextTask(object context) : this() { Context = context; }
		public object Context { get; set; }
		public bool IsHalting { get; set; }
		public Result LastInvocationResult { get; set; }
		public virtual void Invoke() { }
	}

	/// <summary>
	/// Runs generation tasks: asks for tasks until none are left and runs each on a worker thread,
	/// one at a time; a task whose result failed is reported through OnTaskError.
	/// </summary>
	public class WelririxGenerator<TContext> where TContext : class
	{
		private volatile bool m_Stopped;

		public WelririxGenerator(short numberOfWorkers) { LastInvocationResult = Result.Success; }

		public TContext DefaultContext { get; set; }
		public Result LastInvocationResult { get; protected set; }

		/// <summary>A context for a new task: the default context, shared.</summary>
		public TContext CreateContext() { return DefaultContext; }

		public void Stop() { m_Stopped = true; }

		public virtual void Generate()
		{
			List<IBatchTask> tasks;
			while (!m_Stopped && (tasks = GetTasksToEnqueue(GeneratorStage.GenerateObjects)) != null)
			{
				foreach (IBatchTask task in tasks)
				{
					if (m_Stopped) break;
					Exception error = null;
					Thread worker = new Thread(() => { try { task.Invoke(); } catch (Exception ex) { error = ex; } });
					worker.Start();
					worker.Join();
					WelririxContextTask ct = task as WelririxContextTask;
					if (error != null && ct != null)
						ct.LastInvocationResult += new Result(this, 2060, ResultSeverity.Error, error);
					if (ct != null)
						LastInvocationResult += ct.LastInvocationResult;
					if (ct != null && ct.LastInvocationResult.HasFailed)
						OnTaskError(this, new BatchTaskEventArgs(task));
					OnAfterTaskInvoked(this, new WorkerEventArgs(task));
				}
			}
		}

		protected virtual List<IBatchTask> GetTasksToEnqueue(GeneratorStage stage) { return null; }
		protected virtual void OnTaskError(object source, BatchTaskEventArgs e) { }
		protected virtual void OnAfterTaskInvoked(object source, WorkerEventArgs e) { }
	}
}

namespace Welririx.Core.BatchManager.Generation.Context
{
	/// <summary>The context every task of a generation shares: the user.</summary>
	public class DefaultGenerationContext<T>
	{
		public DefaultGenerationContext(IAccessUser user) { User = user; }
		public IAccessUser User { get; private set; }
	}
}
