// Stand-in for the maker's framework: configuration. The settings come from one plain file,
// Welririx.settings.xml, that ships with the module and is copied beside the program.
using System;
using System.IO;
using System.Xml.Linq;
using Welririx.Core.ConfigurationNew.Derived.AssetManagement;

namespace Welririx.Core
{
	/// <summary>Reads Welririx.settings.xml from the program's folder.</summary>
	internal static class Settings
	{
		/// <summary>The file as it is now: read at each use, so that a changed setting takes effect without a restart.</summary>
		public static XElement Root
		{
			get { return XElement.Load(Path.Combine(AppContext.BaseDirectory, "Welririx.settings.xml")); }
		}

		public static int Int(string element, string attribute)
		{
			XElement e = Root;
			foreach (string name in element.Split('/'))
				e = e.Element(name) ?? throw new InvalidOperationException("Welririx.settings.xml has no " + element);
			return int.Parse((string)e.Attribute(attribute) ?? throw new InvalidOperationException("Welririx.settings.xml has no " + element + "/@" + attribute));
		}
	}

	/// <summary>System settings.</summary>
	public class SysConfig
	{
		public int MaxBatchUpdateLimit { get { return Settings.Int("SysConfig", "MaxBatchUpdateLimit"); } }
	}

	/// <summary>Per-product configuration sections.</summary>
	public class ConfigContext
	{
		public object GetConfig(string section)
		{
			if (section == "AssetManagement")
				return new AssetManagementConfig();
			throw new ArgumentException("No configuration section " + section);
		}
	}
}

namespace Welririx.Core.ConfigurationNew.Derived.AssetManagement
{
	/// <summary>The AssetManagement configuration section.</summary>
	public class AssetManagementConfig
	{
		public AssetValuationConfig AssetValuation { get; } = new AssetValuationConfig();
	}

	public class AssetValuationConfig
	{
		public int RollbackBatchSize { get { return Settings.Int("AssetManagement/AssetValuation", "RollbackBatchSize"); } }
	}
}
