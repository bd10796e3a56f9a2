using System;
using Welririx.Core;
using Welririx.Core.AccessControl;

// The stand-in server has one database connection, as one application server process; the tests use it in turn.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Welririx.AssetManagement.AssetValuation.Tests
{
	/// <summary>What the host does for the tests: a signed-in user, and components made by name.</summary>
	internal static class Db
	{
		public static readonly IAccessUser User = new AccessUser("tester");

		public static T New<T>(string className)
		{
			return (T)ServerApplication.NewComponent("Welririx.AssetManagement.AssetValuation." + className, User);
		}

		/// <summary>A code no earlier run used, for key columns of limited length.</summary>
		public static string Code(string prefix)
		{
			return prefix + Guid.NewGuid().ToString("N").Substring(0, 6).ToUpper();
		}
	}
}
