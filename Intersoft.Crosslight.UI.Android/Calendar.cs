namespace Intersoft.Crosslight.UI.Android
{
	#region Using Directives


	using global::Android.Content;
	using global::Android.Graphics;
	using global::Android.Widget;
	using global::Android.Views;
	using global::Android.Views.Animations;

	using Intersoft.Crosslight.UI;
	#endregion
    
}
