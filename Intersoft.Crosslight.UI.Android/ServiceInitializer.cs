namespace Intersoft.Crosslight.UI.Android
{
    #region Using Directives

    using Intersoft.Crosslight.Android;


    #endregion

    /// <summary>
    /// Provides initialization support for the Crosslight Android UI library.
    /// Registers the binding adapters and form widget builders used by the library.
    /// </summary>
    public class ServiceInitializer : IServiceInitializer
    {
        /// <summary>
        /// Initializes the local services used by the Crosslight control library and framework.        
        /// </summary>
        public void InitializeServices (IApplicationHost host)
        {
			// Binding adapters
            BindingManager.AddBindingAdapter<Calendar, CalendarBindingAdapter>();
            BindingManager.AddBindingAdapter<MapView, MapBindingAdapter>();
            BindingManager.AddBindingAdapter<global::Android.Widget.AutoCompleteTextView, AutoCompleteBindingAdapter>();
            // The unqualified AutoCompleteTextView is a different type from the platform widget
            // registered above, so each one gets its own adapter.
            BindingManager.AddBindingAdapter<AutoCompleteTextView, AdvancedAutoCompleteBindingAdapter>();			
            
            // Form builder
            ServiceProvider.GetService<IFormBuilderService>().Register<SignaturePadWidgetBuilder>();
            // RatingBar and the signature pad each need both a binding adapter and a form widget builder.
            BindingManager.AddBindingAdapter<SignaturePadView, SignaturePadViewBindingAdapter>();
            BindingManager.AddBindingAdapter<global::Android.Widget.RatingBar, RatingBarBindingAdapter>();
            ServiceProvider.GetService<IFormBuilderService>().Register<RatingBarWidgetBuilder>();
        }
    }
}
