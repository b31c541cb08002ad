using System.Collections;
using System.Windows.Input;

namespace Intersoft.Crosslight
{
    /// <summary>
    /// The bindable properties shared by the views of all platforms. Components with properties
    /// of their own declare them in subclasses.
    /// </summary>
    public class BindableProperties
    {
        public static readonly BindableProperty ValueProperty = BindableProperty.Register("Value", typeof(object));
        public static readonly BindableProperty CommandProperty = BindableProperty.Register("Command", typeof(ICommand));
        public static readonly BindableProperty TextProperty = BindableProperty.Register("Text", typeof(string));
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Register("ItemsSource", typeof(IEnumerable));
        public static readonly BindableProperty SelectedItemProperty = BindableProperty.Register("SelectedItem", typeof(object));
        public static readonly BindableProperty CommandParameterProperty = BindableProperty.Register("CommandParameter", typeof(object));
        public static readonly BindableProperty SelectedItemsProperty = BindableProperty.Register("SelectedItems", typeof(IList));
        public static readonly BindableProperty ItemTemplateBindingProperty = BindableProperty.Register("ItemTemplateBinding", typeof(ItemBindingDescription));
        public static readonly BindableProperty IsCheckedProperty = BindableProperty.Register("IsChecked", typeof(bool));
        public static readonly BindableProperty ImageLoaderContextProperty = BindableProperty.Register("ImageLoaderContext", typeof(object));
        public static readonly BindableProperty DisplayMemberPathProperty = BindableProperty.Register("DisplayMemberPath", typeof(string));
        public static readonly BindableProperty ImageMemberPathProperty = BindableProperty.Register("ImageMemberPath", typeof(string));
        public static readonly BindableProperty DetailMemberPathProperty = BindableProperty.Register("DetailMemberPath", typeof(string));
        public static readonly BindableProperty IsEnabledProperty = BindableProperty.Register("IsEnabled", typeof(bool), true);
        public static readonly BindableProperty DetailNavigationTargetProperty = BindableProperty.Register("DetailNavigationTarget", typeof(object));
        public static readonly BindableProperty IsComponentInitializedProperty = BindableProperty.Register("IsComponentInitialized", typeof(bool));
        public static readonly BindableProperty IsEditingProperty = BindableProperty.Register("IsEditing", typeof(bool));
        public static readonly BindableProperty PlaceholderProperty = BindableProperty.Register("Placeholder", typeof(string));
        public static readonly BindableProperty SelectedIndexProperty = BindableProperty.Register("SelectedIndex", typeof(int));
        public static readonly BindableProperty ImageProperty = BindableProperty.Register("Image", typeof(object));
        public static readonly BindableProperty ImageSourceProperty = BindableProperty.Register("ImageSource", typeof(object));
        public static readonly BindableProperty IsVisibleProperty = BindableProperty.Register("IsVisible", typeof(bool), true);
        public static readonly BindableProperty SelectedCommandProperty = BindableProperty.Register("SelectedCommand", typeof(ICommand));
        public static readonly BindableProperty StyleAttributesProperty = BindableProperty.Register("StyleAttributes", typeof(object));
        public static readonly BindableProperty IsBatchUpdatingProperty = BindableProperty.Register("IsBatchUpdating", typeof(bool));
        public static readonly BindableProperty DisableCommandAutoRequeryProperty = BindableProperty.Register("DisableCommandAutoRequery", typeof(bool));
        public static readonly BindableProperty ValueMemberPathProperty = BindableProperty.Register("ValueMemberPath", typeof(string));
        public static readonly BindableProperty EditActionCommandProperty = BindableProperty.Register("EditActionCommand", typeof(ICommand));
        public static readonly BindableProperty ImageLoaderSettingsProperty = BindableProperty.Register("ImageLoaderSettings", typeof(object));
        public static readonly BindableProperty ImagePlaceholderProperty = BindableProperty.Register("ImagePlaceholder", typeof(string));
        public static readonly BindableProperty OpacityProperty = BindableProperty.Register("Opacity", typeof(double), 1.0);
        public static readonly BindableProperty IsSelectedProperty = BindableProperty.Register("IsSelected", typeof(bool));
        public static readonly BindableProperty NameProperty = BindableProperty.Register("Name", typeof(string));
        public static readonly BindableProperty SelectedValueProperty = BindableProperty.Register("SelectedValue", typeof(object));
        public static readonly BindableProperty NextInputFocusProperty = BindableProperty.Register("NextInputFocus", typeof(string));

        protected BindableProperties()
        {
        }
    }
}
