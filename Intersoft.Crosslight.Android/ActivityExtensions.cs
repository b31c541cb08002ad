/*
 * Answers whether an activity is a root view by checking its runtime type.
 */
namespace Intersoft.Crosslight.Android
{
	using global::Android.App;
	
	public static class ActivityExtensions
	{
        public static bool IsRootView(this Activity activity)
        {
			var type = activity.GetType();
			
			return type.IsRootView();
		}
	}
}
