/*
 * Converts a PhoneDataKind to the Android PhoneType used by the platform contacts provider.
 */
using Android.OS;
using Android.App;
using Android.Provider;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Contacts;

namespace Intersoft.Crosslight.Android
{
	/// <summary>
	/// Contains a collection of extension methods for the 
	/// <see cref="PhoneDataKind" />
	/// enum.
	/// </summary>
	internal static class PhoneDataKindExtensions
	{
		internal static PhoneType ToPhoneType(this PhoneDataKind phoneKind)
		{
			switch (phoneKind)
			{
				case PhoneDataKind.Home:
					return PhoneType.Home;
					
				case PhoneDataKind.Work:
					return PhoneType.Work;
					
				case PhoneDataKind.Mobile:
					return PhoneType.Mobile;
					
				case PhoneDataKind.FaxHome:
					return PhoneType.HomeFax;
					
				case PhoneDataKind.FaxWork:
					return PhoneType.WorkFax;
					
				// Both pager kinds map to the single Pager type, so a work pager cannot be told
				// apart after conversion.
				case PhoneDataKind.Pager:
				case PhoneDataKind.WorkPager:
					return PhoneType.Pager;
					
				// Any kind not listed above becomes Other.
				default:
					return PhoneType.Other;
			}
		}
	}
}
