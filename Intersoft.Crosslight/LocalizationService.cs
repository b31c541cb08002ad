namespace Intersoft.Crosslight
{
	using System;
	using System.Collections.Generic;
	using System.Globalization;
	using System.IO;
	using System.Linq;
	using System.Reflection;
	using System.Text;
	using System.Xml.Linq;

	/// <summary>
	/// Gives the strings of the application's values resources: the <c>values/*.xml</c> files
	/// embedded in the application's assemblies, each <c>&lt;string name="key"&gt;text&lt;/string&gt;</c>,
	/// with the files of the current UI language (<c>values-xx/</c>) going before them.
	/// </summary>
	public class LocalizationService : ILocalizationService
	{
		private readonly object syncRoot = new object();
		private StringResource resource;

		public IObservableResource GetResource()
		{
			lock (syncRoot)
			{
				if (resource == null || !Equals(resource.Culture, CultureInfo.CurrentUICulture))
					resource = new StringResource(CultureInfo.CurrentUICulture, Load(CultureInfo.CurrentUICulture));

				return resource;
			}
		}

		private static Dictionary<string, string> Load(CultureInfo culture)
		{
			Dictionary<string, string> strings = new Dictionary<string, string>(StringComparer.Ordinal);
			string[] folders = { "values/", "values-" + culture.TwoLetterISOLanguageName + "/", "values-" + culture.Name.Replace("-", "-r") + "/" };

			List<Assembly> assemblies = AppDomain.CurrentDomain.GetAssemblies().Where(o => !o.IsDynamic).ToList();

			// Later folders are more specific, so their strings replace the default ones.
			foreach (string folder in folders.Distinct())
			{
				foreach (Assembly assembly in assemblies)
				{
					foreach (string name in assembly.GetManifestResourceNames().Where(o => IsValuesFile(o, folder)))
					{
						using (Stream stream = assembly.GetManifestResourceStream(name))
						{
							if (stream == null)
								continue;

							foreach (XElement element in XDocument.Load(stream).Root.Elements("string"))
							{
								XAttribute key = element.Attribute("name");
								if (key != null)
									strings[key.Value] = Unescape(element.Value);
							}
						}
					}
				}
			}

			return strings;
		}

		private static bool IsValuesFile(string resourceName, string folder)
		{
			string name = resourceName.Replace('\\', '/');
			int index = name.IndexOf(folder, StringComparison.Ordinal);

			return (index == 0 || (index > 0 && name[index - 1] == '/'))
				&& name.EndsWith(".xml", StringComparison.OrdinalIgnoreCase)
				&& name.IndexOf('/', index + folder.Length) < 0;
		}

		/// <summary>
		/// Resolves the escapes of Android string values: \n, \t, \', \" and \\.
		/// </summary>
		private static string Unescape(string value)
		{
			if (value.IndexOf('\\') < 0)
				return value;

			StringBuilder builder = new StringBuilder(value.Length);
			for (int i = 0; i < value.Length; i++)
			{
				char c = value[i];
				if (c == '\\' && i + 1 < value.Length)
				{
					char next = value[++i];
					builder.Append(next == 'n' ? '\n' : next == 't' ? '\t' : next);
				}
				else
				{
					builder.Append(c);
				}
			}

			return builder.ToString();
		}

		/// <summary>
		/// The strings of one UI language.
		/// </summary>
		private sealed class StringResource : IObservableResource
		{
			private readonly Dictionary<string, string> strings;

			public StringResource(CultureInfo culture, Dictionary<string, string> strings)
			{
				this.Culture = culture;
				this.strings = strings;
			}

			public CultureInfo Culture { get; private set; }

			public string GetString(string key)
			{
				string value;
				if (key != null && strings.TryGetValue(key, out value))
					return value;

				return null;
			}
		}
	}
}
