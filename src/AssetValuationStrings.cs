using System;
using System.Collections.Generic;
using System.Globalization;
using System.Resources;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.AssetValuation
{
	/// <summary>
	/// The module's message texts. They are kept in AssetValuationStrings.resx, beside this file,
	/// which is embedded in the assembly; a text is looked up by its key in the current UI culture.
	/// </summary>
	public class AssetValuationStrings
	{
		/// <summary>
		/// The one instance, shared by every AssetValuationFunctions.
		/// </summary>
		public static readonly AssetValuationStrings Default = new AssetValuationStrings();

		internal static readonly ResourceManager Resources = new ResourceManager(typeof(AssetValuationStrings).FullName, typeof(AssetValuationStrings).Assembly);

		/// <summary>
		/// Loads the text of a message, fills in its parameters ({0}, {1}, ...) and puts it into
		/// <paramref name="message"/> as well as returning it. A key that has no text gives the key
		/// itself.
		/// </summary>
		/// <param name="message">Set to the message.</param>
		/// <param name="component">The component the message is about.</param>
		/// <param name="key">The key of the text.</param>
		/// <param name="parameters">The values for the text's placeholders.</param>
		public string LoadLocalString(ref string message, IComponent component, string key, params string[] parameters)
		{
			string text = Resources.GetString(key, CultureInfo.CurrentUICulture);
			if (text == null)
			{
				text = key;
			}
			else if (parameters != null && parameters.Length > 0)
			{
				text = string.Format(text, parameters);
			}
			message = text;
			return text;
		}
	}

	/// <summary>
	/// Reads the module's message texts by key.
	/// </summary>
	public static class LStrings
	{
		/// <summary>
		/// Returns the text of <paramref name="key"/> in <paramref name="culture"/> (null: the current
		/// UI culture). A key that has no text throws, so that callers fall back to their own
		/// English text.
		/// </summary>
		public static string GetString(CultureInfo culture, string key)
		{
			string text = AssetValuationStrings.Resources.GetString(key, culture ?? CultureInfo.CurrentUICulture);
			if (text == null)
			{
				throw new KeyNotFoundException("No message text for the key " + key + ".");
			}
			return text;
		}
	}
}
