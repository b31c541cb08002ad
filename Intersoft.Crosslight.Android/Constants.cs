/*
 * Gathers the numeric codes and string keys shared across the Android layer, so code that writes a
 * value and code that reads it refer to the same name. The integers are request codes or layout
 * container IDs, and the strings are named keys. Callers that use the constant on both sides stay
 * in agreement even if its text changes.
 */
namespace Intersoft.Crosslight.Android
{
	internal static class Constants
	{
		/// <summary>
		/// Only these two are const, so their values are copied into callers at compile time; all
		/// the others are static fields read at run time.
		/// </summary>
		internal const int ModalInputAction =		 1100;
		internal const int DialogInputAction =	 1101;

		/// <summary>
		/// These are static fields without readonly, so any code in the assembly can reassign them,
		/// and every later reader then sees the new value.
		/// </summary>
		internal static string CallerFlag =				"Caller";
		/// <summary>
		/// The request codes run from 12943 to 12949 with no repeats. A new code should stay
		/// distinct from these and from 1100 and 1101.
		/// </summary>
		internal static int CameraIntentRequestCode =		12943;
		internal static string ClearNavigationStackFlag =	"ClearNavigationStack";
		internal static string ClearTopFlag =				"ClearTop";
		internal static int CropIntentRequestCode =			12946;
		/// <summary>
		/// Resource.Id values come from the app's generated resource class and are read when this
		/// class is first used.
		/// </summary>
		internal static int DetailFrameLayout =				Resource.Id.detailFrame;
		internal static string DoNotAddToNavigationStackFlag = "DoNotAddToNavigationStack";
		internal static int DrawerActivityMainContainer =	Resource.Id.maincontent_navdrawer;
		internal static int FragmentActivityContainer =		Resource.Id.fragmentActivityLayout;
		internal static string FragmentNavigationFlag =		"FragmentNavigation";
		internal static string IsModalInitiatorFlag =		"IsModalInitiator";
		internal static string IsModalNavigationFlag =		"IsModalNavigation";
		internal static string IsRootFlag =					"IsRoot";
		internal static string MasterDetailNavigationFlag = "MasterDetailNavigation";
        internal static string MasterDetailNavigationFlagV7 = "MasterDetailNavigationV7";
        internal static string DrawerNavigationFLag =		"DrawerNavigation";
        internal static string SharedElementsFlag = "SharedElements";
        internal static string ItemPositionFlag = "ItemPosition";
        internal static string FragmentType = "FragmentType";
		internal static int MasterFrameLayout =				Resource.Id.masterFrame;
		internal static int MediaPickerIntentRequestCode =	12945;
		internal static string ModalInstancesFlag =			"ModalInstances";
		internal static string ModalInstanceIdentifiersFlag =	"ModalInstanceIdentifiers";
		internal static string NewTaskFlag =				"NewTask";

		internal static string NotificationContentIntent =	"NotificationContentIntent";
		internal static string NotificationIdentifier =		"NotificationIdentifier";
		internal static string NotificationLargeIcon =		"NotificationLargeIcon";
		internal static string NotificationMessage =		"NotificationMessage";
		internal static string NotificationRepeatInterval =	"NotificationRepeatInterval";
		internal static string NotificationScheduledDate =	"NotificationScheduledDate";
		internal static string NotificationSmallIcon =		"NotificationSmallIcon";
		internal static string NotificationSound =			"NotificationSound";
		internal static string NotificationTitle =			"NotificationTitle";
		internal static string NotificationUserInfo =		"NotificationUserInfo";
		internal static string NotificationRequestCode =	"NotificationRequestCode";
		/// <summary>
		/// Unlike its neighbours, this key's text starts in lower case, so anything that matches it
		/// by text must use the same casing.
		/// </summary>
		internal static string RequestCode =				"requestCode";

		internal static string IsCancelled =				"IsCancelled";
		internal static string SelfNavigationFlag =			"SelfNavigation";
		internal static string ResultCallbackFlag =			"ResultCallback";
		internal static string SingleTopFlag =				"SingleTop";
		/// <summary>
		/// The only public member, so code outside this assembly can read it or change it.
		/// </summary>
		public static int ImagePickerIntentRequestCode =	12944;
		internal static int EmailIntentRequestCode =		12947;
		internal static int ContactPickerRequestCode =		12948;
		internal static int VideoCameraIntentRequestCode =	12949;
		internal static string IsDialogNavigationFlag =		"IsDialogNavigation";
		internal static string LeftDrawerNavigation =		"LeftDrawerNavigation";
        internal static string RightDrawerNavigation =      "RightDrawerNavigation";

        internal static string IsSearchResultFragment =     "IsSearchResultFragment";
        internal static string SearchQuery =                "SearchQuery";
    }
}
