/*
 * Default layout ids for form widgets in this package. Each property set in the constructor points
 * a base setting at this package's resource, and builders create a new instance for every widget
 * they make.
 */
using Android.Content;
using Intersoft.Crosslight.Android.Views;
using Intersoft.Crosslight.Forms;

namespace Intersoft.Crosslight.Android.v7.FormBuilders
{
    public class WidgetSettings : Intersoft.Crosslight.Android.Views.WidgetSettings
    {
        public WidgetSettings()
        {
            DetailOnlyLayout = Resource.Layout.form_detail_only_layout;
            EditTextLayout = Resource.Layout.form_edit_text_widget;
            LeftDetailLayout = Resource.Layout.form_left_detail_layout;
            RightDetailLayout = Resource.Layout.form_right_detail_layout;
            RowDetailLayout = Resource.Layout.form_row_detail_layout;
            TextLayout = Resource.Layout.form_text_widget;
            SeparatorLayoutId = Resource.Layout.form_separator_layout;
        }
    }
}
