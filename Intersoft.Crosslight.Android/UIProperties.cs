/*
 * Declares bindable properties registered through BindableProperty.Register by name and type,
 * three public and six internal, whose values are attached to arbitrary objects and read or
 * written with GetPropertyValue and SetPropertyValue. Typed accessors wrap two of the internal
 * ones.
 */
using Android.Content;

namespace Intersoft.Crosslight.Android
{
    /// <summary>
    /// A static class that defines a set of attached properties for UI components.
    /// </summary>
	public static class UIProperties
    {
        /// <summary>
        /// Defines the HasStaticView property.
        /// </summary>
        public static readonly BindableProperty HasStaticViewProperty = BindableProperty.Register("HasStaticView", typeof(bool));
        
        /// <summary>
        /// Defines the IsActivityRestarting property.
        /// </summary>
		public static readonly BindableProperty IsActivityRestartingProperty = BindableProperty.Register("IsActivityRestarting", typeof(bool));

        /// <summary>
        /// Defines the RuntimeStyles property.
        /// </summary>
        public static readonly BindableProperty RuntimeStylesProperty = BindableProperty.Register("RuntimeStyles", typeof(RuntimeStyles));

        /// <summary>
        /// The default of false means an object that was never marked reads as not disposed through
        /// GetIsDisposed.
        /// </summary>
        internal static readonly BindableProperty IsDisposedProperty = BindableProperty.Register("IsDisposed", typeof(bool), defaultValue: false);
        internal static readonly BindableProperty BindingSourcesProperty = BindableProperty.Register("BindingSources", typeof(object), defaultValue: null);
        internal static readonly BindableProperty AsyncLoaderProperty = BindableProperty.Register("AsyncLoader", typeof(object), defaultValue: null);
        internal static readonly BindableProperty DelayBindingProperty = BindableProperty.Register("DelayBinding", typeof(bool), defaultValue: null);
        internal static readonly BindableProperty MultipleSelectionObserverProperty = BindableProperty.Register("MultipleSelectionObserver", typeof(IMultipleSelectionObserver));
        internal static readonly BindableProperty ImageSettingsProperty = BindableProperty.Register("ImageSettings", typeof(ImageSettings), defaultValue: null);

        /// <summary>
        /// An extension on any object that reads the flag written by SetIsDisposed.
        /// </summary>
        internal static bool GetIsDisposed(this object obj)
        {
            return obj.GetPropertyValue<bool>(UIProperties.IsDisposedProperty);
        }

        internal static void SetIsDisposed(this object obj, bool value)
        {
            obj.SetPropertyValue(UIProperties.IsDisposedProperty, value);
        }

        /// <summary>
        /// Unlike the IsDisposed accessors, these are plain static methods rather than extensions,
        /// so they are called as UIProperties.GetMultipleSelectionObserver(obj).
        /// </summary>
        internal static IMultipleSelectionObserver GetMultipleSelectionObserver(object obj)
        {
            return obj.GetPropertyValue<IMultipleSelectionObserver>(UIProperties.MultipleSelectionObserverProperty);
        }

        internal static void SetMultipleSelectionObserver(object obj, IMultipleSelectionObserver value)
        {
            obj.SetPropertyValue(UIProperties.MultipleSelectionObserverProperty, value);
        }
    }
}
