/*
 * Form component that shows a signature pad and two-way binds its image to a view-model property.
 * CreateEditor inflates the signaturePadWidget layout as the editor. ApplyBinding then sizes that
 * editor from an optional SignaturePadAttribute, builds a binding path, and registers the binding
 * with the view context.
 */
using Android.Content;
using Android.Support.V4.App;
using Android.Views;
using Intersoft.Crosslight.Android.Views;
using Intersoft.Crosslight.Forms;
using Intersoft.Crosslight.UI.Core;

namespace Intersoft.Crosslight.UI.Android
{
    public class SignaturePadWidget : FormComponentBase
    {
        #region "Constructors"

        public SignaturePadWidget (Context context, PropertyDefinition property, WidgetSettings widgetSettings = null)
            : base(context, property, widgetSettings)
        {}

        public SignaturePadWidget(Fragment fragment, PropertyDefinition property, WidgetSettings widgetSettings = null)
            : base(fragment, property, widgetSettings)
        {}

        #endregion
		
        #region "FormComponent contracts"
		
        public override void ApplyBinding()
        {
            base.ApplyBinding();

            // The editor is whatever CreateEditor inflated; the code assumes it is a
            // SignaturePadView.
            SignaturePadView signaturePadView = Editor as SignaturePadView;
            SignaturePadAttribute signaturePad = GetAttribute<SignaturePadAttribute>();

            if (signaturePad != null)
            {
                // Only positive sizes are applied; zero or negative leaves the inflated layout
                // size as it is.
                if (signaturePad.Height > 0)
                {
                    signaturePadView.LayoutParameters.Height = (int)signaturePad.Height;
                }

                if (signaturePad.Width > 0)
                {
                    signaturePadView.LayoutParameters.Width = (int)signaturePad.Width;
                }

                // Target size goes to the view itself, apart from its on-screen layout size.
                if (signaturePad.TargetWidth > 0)
                {
                    signaturePadView.TargetWidth = signaturePad.TargetWidth;
                }

                if (signaturePad.TargetHeight > 0)
                {
                    signaturePadView.TargetHeight = signaturePad.TargetHeight;
                }
            }

            // A non-empty path on BindingAttribute wins; otherwise the property's own path is
            // used.
            string path = "";
            BindingAttribute binding = GetAttribute<BindingAttribute>();
            if (binding != null && !string.IsNullOrEmpty (binding.Path))
            {
                path = binding.Path;
            }
            else
            {
                path = Property.PropertyPath;
            }

            if (!string.IsNullOrEmpty (path))
            {
                // Paths are resolved under Item on the view model, e.g. "Signature" becomes
                // "Item.Signature".
                path = "Item."+path;

                // TwoWay lets strokes drawn on the pad write back to the bound property as well as
                // show its value.
                BindingContext bindingContext = signaturePadView.SetBinding(BindableProperties.ImageSourceProperty,
                    new BindingDescription(path, ViewModel, BindingMode.TwoWay));

                // Registering under this view's context ties the binding's lifetime to that
                // context.
                BindingManager.Register(this.GetViewContext(), bindingContext);
            }

            // Assigned last so the exposed View is the one already sized and bound.
            View = signaturePadView;
        }

        protected override View CreateEditor()
        {
            return InflateLayout(Resource.Layout.signaturePadWidget);
        }

        #endregion
    }
}
