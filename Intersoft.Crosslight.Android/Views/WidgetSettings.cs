/*
 * Holds the layout resource ids used for the parts of form widgets, filled with the default
 * layouts by the constructor; any property can be reassigned to use another layout.
 */
using Intersoft.Crosslight.Android;
namespace Intersoft.Crosslight.Android.Views
{
    public class WidgetSettings
    {
        /// <summary>
        /// Sets every property, so a new instance is complete without further setup.
        /// </summary>
        public WidgetSettings()
        {
            RowDetailLayout = Resource.Layout.formlayoutrowdetail;
            LeftDetailLayout = Resource.Layout.formlayoutleftdetail;
            RightDetailLayout = Resource.Layout.formlayoutrightdetail;
            DetailOnlyLayout = Resource.Layout.formlayoutdetailonly;
            EditTextLayout = Resource.Layout.edittextwidget;
            TextLayout = Resource.Layout.textwidget;
            SeparatorLayoutId = Resource.Layout.formseparator;        
        }


        public int DetailOnlyLayout { get; set; }
        
        public int EditTextLayout { get; set; }

        public int LeftDetailLayout { get; set; }

        public int RightDetailLayout { get; set; }

        public int RowDetailLayout { get; set; }

        public int SeparatorLayoutId { get; set; }
        
        public int TextLayout { get; set; }
    }
}
