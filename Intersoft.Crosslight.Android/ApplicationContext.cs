/*
 * Collects application facts on Android. The constructor records the host, the main type and its
 * assembly, parses the OS release into major and minor numbers, fills device name, model and
 * manufacturer from Build, and captures the UI culture once. Exported types build up through the
 * add methods and are read back as an array. Device.Kind is set only when SetDeviceInfo runs.
 * GetNativeContext prefers a context given to SetApplicationContext over the global application
 * context.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Telephony;
using Intersoft.Crosslight.Mobile;

namespace Intersoft.Crosslight.Android
{
	public class ApplicationContext : IApplicationContext, IAndroidApplicationContext
	{
		/// <summary>
		/// Created on the first AddExportedType call, so it stays null until a type has been added.
		/// </summary>
		private IList<Type> exportedTypes;
		private Context applicationContext;
		private object tag;
		private CultureInfo systemLanguage;

		public object Tag
		{
			get { return tag; }
			set { tag = value; }
		}

		public CultureInfo SystemLanguage
		{
			get { return systemLanguage; }
			private set { systemLanguage = value; }
		}

		public Type MainType
		{
			get;
			private set;
		}

		public Assembly MainAssembly
		{
			get;
			private set;
		}

		public DeviceInfo Device
		{
			get;
			private set;
		}

		public PlatformInfo Platform
		{
			get;
			private set;
		}

		public IViewModel RootViewModel
		{
			get;
			set;
		}

		public Type RootViewModelType
		{
			get;
			set;
		}

		public object Context
		{
			get;
			private set;
		}

		public ApplicationContext(Type mainType, IApplicationHost appHost)
		{
			Context = appHost;
			MainType = mainType;
			MainAssembly = mainType.Assembly;

			// Release "4.4.2" splits to {"4","4","2"}, giving major 4 and minor 4, while "11"
			// gives major 11 and minor 0.
			string[] version = Build.VERSION.Release.Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries);

			Platform = new PlatformInfo(OSKind.Android);
			Platform.MajorVersion = Int32.Parse(version[0]);
			Platform.MinorVersion = version.Length > 1 ? Int32.Parse(version[1]) : 0;

			Device = new DeviceInfo();
			Device.Name = GetDeviceName();
			Device.Model = Build.Model;
			Device.Manufacturer = Build.Manufacturer;

			SystemLanguage = CultureInfo.CurrentUICulture;
		}

		public void AddExportedType(Type type)
		{
			if (exportedTypes == null)
				exportedTypes = new List<Type>();

			// Duplicates are skipped, so each type appears once in ExportedTypes.
			if (!exportedTypes.Contains(type))
				exportedTypes.Add(type);
		}

		public void AddExportedTypes(Type[] types)
		{
			foreach (Type type in types)
				AddExportedType(type);
		}

		public IApplicationHost GetApplicationHost()
		{
			return Context as IApplicationHost;
		}

		public Type[] ExportedTypes
		{
			get
			{
				// Returns a new array copy, or null rather than an empty array when nothing was
				// added.
				if (exportedTypes != null)
					return exportedTypes.ToArray();

				return null;
			}
		}

		public bool IsTelephonyAvailable()
		{
			TelephonyManager manager = (TelephonyManager)global::Android.App.Application.Context.GetSystemService(global::Android.Content.Context.TelephonyService);
			return manager.PhoneType != PhoneType.None;
		}

		internal void SetApplicationContext(Context applicationContext)
		{
			this.applicationContext = applicationContext;
		}

		private string GetDeviceName()
		{
			string manufacturer = Build.Manufacturer;
			string model = Build.Model;

			// Avoids repeating the maker: manufacturer "Abc" with model "Abc 10" yields "Abc 10",
			// and with model "X2" yields "Abc X2". The match is case-sensitive.
			if (model.StartsWith(manufacturer))
				return model;

			return manufacturer + " " + model;
		}

		internal void SetDeviceInfo()
		{
			Device.Kind = AndroidUtility.GetDeviceKind();
		}

		public Context GetNativeContext()
		{
			return applicationContext ?? global::Android.App.Application.Context;
		}
	}
}
