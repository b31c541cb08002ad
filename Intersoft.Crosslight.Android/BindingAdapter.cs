using System;
using Android.Text;
using Android.Views;
using Android.Widget;

namespace Intersoft.Crosslight.Android
{
    /// <summary>
    /// Represents a binding adapter implementation for Android platform.
    /// </summary>
    /// <remarks>
    /// <para>
    /// <see cref="BindingAdapter"/> is designed to handle basic updates between Android native controls and the associated data in the binding source
    /// such as displaying validation errors of an Android native control.
    /// </para>
    /// <para>
    /// Additional functionalities can be supported in a particular native control binding adapter by deriving from this class and overriding
    /// the corresponding methods appropriate for that specific type of control.
    /// </para>
    /// </remarks>
    public sealed class BindingAdapter : BindingAdapterBase<global::Android.Views.View>
    {
        /// <summary>
        /// Represents a value that is an equivalent of platform default.
        /// </summary>
        public static object UnspecifiedValue = "[#Intersoft.Crosslight.Android.BindingAdapter.UnspecifiedValue#]";

        /// <summary>
        /// Triggers updating of the specified binding source property of the object to match the existing
        /// value in the native control.
        /// </summary>
        /// <param name="sender">The object to be updated which corresponds to the source of the specified binding property.</param>
        /// <param name="property">The binding property to be updated with the corresponding value in the native control being bound.</param>
        public static void UpdateSource(object sender, BindableProperty property)
        {
            // Pulls the native control's current value into the binding source property.
            BindingAdapterBase<global::Android.Views.View>.UpdateSource(sender, property);
        }

        /// <summary>
        /// Triggers updating of the specified binding source property of the object to match the given value.
        /// </summary>
        /// <param name="sender">The object to be updated which corresponds to the source of the specified binding property.</param>
        /// <param name="property">The binding property to be updated with the given value.</param>
        public static void UpdateSource(object sender, BindableProperty property, object value)
        {
            BindingAdapterBase<global::Android.Views.View>.UpdateSource(sender, property, value);
        }

        /// <summary>
        /// Runs the action through the view service, which decides whether a switch to the UI
        /// thread is needed. If no view service is registered, the action runs at once on the
        /// calling thread.
        /// </summary>
        public static void RunOnUIThread(Action action)
        {
            IViewService service = ServiceProvider.GetService<IViewService>();

            if (service != null)
                service.RunOnUIThreadIfNeeded(action);
            else
                action();
        }
    }
}
