// Stand-in for the maker's framework (Welririx.Core): the application server's entry points, the signed-in
// user, attributes and constants the generated code names.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core
{
	/// <summary>Generator version constants named in attributes.</summary>
	public static class Constants
	{
		public const string GENERATOR_RULE_VERSION = "8.4.0.0";
		public const string GENERATOR_BUILD_VERSION = "8.4.0.0";
	}

	/// <summary>A copyable object: the copy holds copies of the plain serializable objects in its fields (components stay shared).</summary>
	[Serializable]
	public abstract class CloneBase : ICloneable
	{
		public virtual object Clone()
		{
			object copy = MemberwiseClone();
			MethodInfo shallow = typeof(object).GetMethod("MemberwiseClone", BindingFlags.NonPublic | BindingFlags.Instance);
			foreach (FieldInfo f in GetType().GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
			{
				object v = f.GetValue(this);
				if (v != null && !(v is string) && !(v is IComponent) && v.GetType().IsClass && v.GetType().IsSerializable)
					f.SetValue(copy, v is CloneBase ? ((CloneBase)v).Clone() : shallow.Invoke(v, null));
			}
			return copy;
		}
	}

	/// <summary>Yes/no flag values stored as text.</summary>
	public static class YorN
	{
		public const string Yes = "Y";
		public const string No = "N";
	}

	/// <summary>The application server: creates components by type name and runs configured event handlers.</summary>
	public static class ServerApplication
	{
		private static readonly Dictionary<string, Type> s_Types = new Dictionary<string, Type>();

		/// <summary>Finds a component class by its full name (its moniker) in the loaded assemblies.</summary>
		public static Type FindType(string typeName)
		{
			lock (s_Types)
			{
				Type t;
				if (s_Types.TryGetValue(typeName, out t)) return t;
				t = Assemblies().Select(a => a.GetType(typeName, false)).FirstOrDefault(x => x != null);
				if (t == null) throw new TypeLoadException("No component class " + typeName);
				s_Types[typeName] = t;
				return t;
			}
		}

		/// <summary>The product's assemblies, those beside the program loaded first, as the server loads its modules.</summary>
		public static IEnumerable<Assembly> Assemblies()
		{
			foreach (string f in System.IO.Directory.GetFiles(AppContext.BaseDirectory, "Welririx*.dll"))
			{
				AssemblyName n = AssemblyName.GetAssemblyName(f);
				if (!AppDomain.CurrentDomain.GetAssemblies().Any(a => AssemblyName.ReferenceMatchesDefinition(a.GetName(), n)))
					Assembly.Load(n);
			}
			return AppDomain.CurrentDomain.GetAssemblies().Where(a => a.GetName().Name.StartsWith("Welririx"));
		}

		public static object NewComponent(string typeName, IAccessUser user) { return NewComponent(typeName, null, user); }

		public static object NewComponent(string typeName, IComponent parent, IAccessUser user)
		{
			object o = Activator.CreateInstance(FindType(typeName));
			Component c = o as Component;
			if (c != null)
			{
				c.UserInfo = user;
				c.Parent = parent;
			}
			return o;
		}

		/// <summary>Creates the component of a type; for an interface IX the class X beside it.</summary>
		public static T NewComponent<T>(IAccessUser user)
		{
			Type t = typeof(T);
			string name = t.IsInterface ? t.Namespace + "." + t.Name.Substring(1) : t.FullName;
			return (T)NewComponent(name, null, user);
		}

		public static T NewComponent<T>() { return NewComponent<T>(null); }

		/// <summary>Runs the event handler with the given key: its class is created by name and invoked.</summary>
		public static Result InvokeSpecificEvent(int handlerKey, IAccessUser user, ref object result, object[] args)
		{
			EventHandler handler = new EventHandler();
			handler.UserInfo = user;
			handler.HandlerKey = handlerKey;
			Result r = handler.LoadByKey();
			if (!r.IsSuccess || r.IsNoDataFound)
				return new Result(2040, ResultSeverity.Error, "No event handler " + handlerKey);
			ISpecificEventHandler code = (ISpecificEventHandler)Activator.CreateInstance(FindType(handler.HandlerClass));
			return code.Invoke(user, ref result, args);
		}

		/// <summary>Writes a line to the server log.</summary>
		public static void LogEntry(string message) { Console.Error.WriteLine(message); }

		public static ConfigContext ConfigContext { get; } = new ConfigContext();
		public static SysConfig SysConfig { get; } = new SysConfig();
	}
}

namespace Welririx.Core.AccessControl
{
	/// <summary>The signed-in user.</summary>
	public interface IAccessUser
	{
		string UserName { get; }
		ComponentBatchFlags BatchFlags { get; set; }
		CDBProvider GetProvider();
		CDBProvider UsersDefaultProvider { get; }
		Welririx.Resources.IEmployee Employee { get; }
	}

	/// <summary>A user signed in to the stand-in: every user works through the one database provider.</summary>
	public class AccessUser : IAccessUser
	{
		public AccessUser(string userName) { UserName = userName; }
		public string UserName { get; private set; }
		public ComponentBatchFlags BatchFlags { get; set; }
		public CDBProvider GetProvider() { return CDBProvider.Default; }
		public CDBProvider UsersDefaultProvider { get { return CDBProvider.Default; } }

		/// <summary>The employee record of the user, by the user name as its ID.</summary>
		public Welririx.Resources.IEmployee Employee
		{
			get
			{
				Welririx.Resources.Employee e = new Welririx.Resources.Employee();
				e.UserInfo = this;
				e.EmployeeID = UserName;
				return e;
			}
		}
	}
}

namespace Welririx.Core.Attributes
{
	/// <summary>Holds the visibility levels; the attribute is ClientVisibilityAttribute.</summary>
	public class ClientVisibility
	{
		public enum VisibilityLevel
		{
			Private, Protected, Internal, InternalOnly, Hidden, HIDDEN, None, NONE, DoNotExpose, DoNotSend,
			DoNotPassToClient, ComponentOnly, Management, PACKAGED, Visible, VisibleToAll, VisibleToClient,
			NotVisible, Public, Developer, Undocumented, Client, ExtendedInfoAccess, Secured, FullAccess,
			ReadOnly, Application, ClientVisibility_None
		}
	}

	[AttributeUsage(AttributeTargets.All)]
	public class ClientVisibilityAttribute : Attribute
	{
		public ClientVisibilityAttribute(ClientVisibility.VisibilityLevel level) { Level = level; }
		public ClientVisibility.VisibilityLevel Level { get; private set; }
	}

	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public class CodeGenMethodAttribute : Attribute
	{
		public CodeGenMethodAttribute(string name) { Name = name; }
		public string Name { get; private set; }
	}
}
