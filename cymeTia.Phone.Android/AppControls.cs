/*
 * Custom Android views and Crosslight form plumbing for the phone app. AutoResizeTextView shrinks
 * its text one pixel at a time until it fits inside its parent's padded bounds, and remembers the
 * size it started from so that new text begins again at that size. CustomEditText reports that it
 * is not a text editor, and the list widget builder turns on separators.
 * ProductDetailViewWidgetBuilder creates a widget that inflates a layout, finds the
 * ProductDetailsView in it and binds that view's Value two-way to a view model path.
 * ProductDetailsViewBindingAdapter maps Value onto the view's Product and posts incoming products
 * to the UI thread.
 */
using System;

using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Util;
using Android.Locations;
using Android.Text;
using Android.Support.V7.Widget;
using Android.Graphics;

using Intersoft.Crosslight;
using Intersoft.Crosslight.Forms;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7.FormBuilders;
using Intersoft.Crosslight.Android.Views;
using Intersoft.Crosslight.Android.v7;

using Newtonsoft.Json;

using cyleTec;
using cyleTec.ViewModels;
using cyleTec.Barcode.Scanning.Service;
using cyleTec.Barcode.Scanning;
using cyleTec.DomainModels.Commerce;
using cyleTec.Converters;
using Intersoft.Crosslight.Android.ViewBuilders;
using Android.Graphics.Drawables;
using Android.Graphics.Drawables.Shapes;
using Android.Support.V7.App;
using Android.Support.Design.Widget;
using Android.Support.V4.App;

namespace cymeTia.Phone.Android
{
    /// <summary>
    /// Size changes and text changes set NeedResize. The next layout pass then calls ResizeText,
    /// which shrinks the text and clears the flag.
    /// </summary>
    public class AutoResizeTextView : TextView
    {
        /// <summary>
        /// This is the pixel size to restore when the text changes. It stays 0 until the first
        /// completed ResizeText records the starting size.
        /// </summary>
        private int mDefaultTextSize;
        /// <summary>
        /// This is the floor for shrinking. The loop stops only after the size drops below it, so
        /// with the floor at 4 the final size can be 3.
        /// </summary>
        private int mMinTextSize;
        /// <summary>
        /// When set, OnLayout resizes even if the layout bounds did not change.
        /// </summary>
        private bool needResize;

        public AutoResizeTextView(Context context)
            : base(context)
        {
            Initiallize();
        }

        public AutoResizeTextView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            Initiallize();
        }

        public AutoResizeTextView(Context context, IAttributeSet attrs, int defStyleAttr)
            : base(context, attrs, defStyleAttr)
        {
            Initiallize();
        }

        public AutoResizeTextView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes)
            : base(context, attrs, defStyleAttr, defStyleRes)
        {
            Initiallize();
        }

        public AutoResizeTextView(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            Initiallize();
        }

        public int DefaultTextSize
        {
            get
            {
                return mDefaultTextSize;
            }
            set
            {
                mDefaultTextSize = value;
            }
        }

        public int MinTextSize
        {
            get
            {
                return mMinTextSize;
            }
            set
            {
                mMinTextSize = value;
            }
        }

        public bool NeedResize
        {
            get
            {
                return needResize;
            }
            set
            {
                needResize = value;
            }
        }

        /// <summary>
        /// Every constructor calls this, including the JNI handle one, so each instance gets the
        /// same floor.
        /// </summary>
        public void Initiallize()
        {
            // Minimum textsize in pixels
            MinTextSize = 4;
        }
        
        protected override void OnLayout(bool changed, int left, int top, int right, int bottom)
        {
            if (changed || NeedResize)
            {
                this.ResizeText();
            }
            base.OnLayout(changed, left, top, right, bottom);
        }

        protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
            base.OnSizeChanged(w, h, oldw, oldh);
            // Only a real change in width or height marks the text for resizing. The work itself
            // is left to OnLayout.
            if (w != oldw || h != oldh)
            {
                NeedResize = true;
            }
        }

        protected override void OnTextChanged(Java.Lang.ICharSequence text, int start, int lengthBefore, int lengthAfter)
        {
            base.OnTextChanged(text, start, lengthBefore, lengthAfter);

            // Before new text is measured, the size goes back to the remembered default, so text
            // that once forced a shrink does not leave shorter text small. The DefaultTextSize > 0
            // check skips this until ResizeText has recorded a size.
            if(TextSize != DefaultTextSize && DefaultTextSize > 0)
            {
                this.SetTextSize(ComplexUnitType.Px, DefaultTextSize);
            }
            NeedResize = true;
        }

        /// <summary>
        /// The text is measured with the view's own Paint, and the size drops by one pixel per pass
        /// until the bounds fit the parent's size minus its padding and 4 more pixels. Example: a
        /// parent 200 px wide with 8 px padding on each side leaves 200 - (16 + 4) = 180 px, so
        /// text measuring 190 px shrinks until it measures 180 px or less. Height is checked the
        /// same way.
        /// </summary>
        public void ResizeText()
        {
            // Sizes come from the parent, so without a ViewGroup parent there is nothing to fit
            // against.
            var parent = Parent as ViewGroup;
            if (parent == null)
            {
                return;
            }

            int parentWidth = parent.Width;
            int parentHeight = parent.Height;

            char[] textChars = new char[Text.Length];
            for (int i = 0; i < Text.Length; i++)
            {
                textChars[i] = Text[i];
            }

            // Empty text, or a parent with zero width or height, returns before NeedResize is
            // cleared, so a later layout tries again.
            if (string.IsNullOrEmpty(Text) || parentWidth == 0 || parentHeight == 0)
            {
                return;
            }

            TextPaint paint = this.Paint;
            // Paint starts at the current size, and the loop lowers Paint.TextSize directly.
            // SetTextSize below then applies the final value to the view.
            paint.TextSize = TextSize;
            float originalTextSize = TextSize;

            Rect bounds = new Rect();
            paint.GetTextBounds(textChars, 0, textChars.Length, bounds);

            while (bounds.Width() > parentWidth - (parent.PaddingLeft + parent.PaddingRight + 4) ||
                bounds.Height() > parentHeight - (parent.PaddingTop + parent.PaddingBottom + 4))
            {
                TextPaint temp = paint;
                float adjustedTextSize = temp.TextSize;
                temp.TextSize -= 1;
                paint.GetTextBounds(textChars, 0, textChars.Length, bounds);

                if (paint.TextSize < MinTextSize)
                {
                    break;
                }
            }

            // Recorded after the loop from the size captured before this resize, so the
            // pre-shrink size is kept.
            if (DefaultTextSize == 0)
            {
                DefaultTextSize = (int)originalTextSize;
            }

            // The size is applied in raw pixels, the same unit as TextSize and DefaultTextSize.
            this.SetTextSize(ComplexUnitType.Px, paint.TextSize);

            NeedResize = false;
        }
    }
    
    /// <summary>
    /// The framework uses OnCheckIsTextEditor when deciding whether to show the soft input window
    /// automatically. Because this returns false, that automatic display does not happen for this
    /// view.
    /// </summary>
    public class CustomEditText : EditText
    {
        public CustomEditText(Context context)
            : base(context)
        {

        }

        public CustomEditText(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {

        }

        public CustomEditText(Context context, IAttributeSet attrs, int defStyleAttr)
            : base(context, attrs, defStyleAttr)
        {

        }

        public CustomEditText(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes)
            : base(context, attrs, defStyleAttr, defStyleRes)
        {

        }

        public CustomEditText(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public override bool OnCheckIsTextEditor()
        {
            return false;
        }
    }

    /// <summary>
    /// Every list widget this builder creates has separators shown. A Fragment host gets the
    /// fragment constructor, and any other host must be a Context.
    /// </summary>
    public class ListViewWidgetBuilder : Intersoft.Crosslight.Android.ViewBuilders.ListViewWidgetBuilder
    {
        public override IComponentView Build(Object viewHost, PropertyDefinition property)
        {
            var host = viewHost as global::Android.Support.V4.App.Fragment;
            if (host == null)
            {
                return new Intersoft.Crosslight.Android.v7.FormBuilders.ListViewWidget((Context)viewHost, property, new Intersoft.Crosslight.Android.v7.FormBuilders.WidgetSettings())
                {
                    ShowSeparator = true
                };
            }
            else
            {
                return new Intersoft.Crosslight.Android.v7.FormBuilders.ListViewWidget(host, property, new Intersoft.Crosslight.Android.v7.FormBuilders.WidgetSettings())
                {
                    ShowSeparator = true
                };
            }
        }
    }

    public class ProductDetailsViewWidget : FormComponentBase
    {
		public ProductDetailsViewWidget(Context context)
			: base(context)
		{
		}

		public ProductDetailsViewWidget(Context context, IAttributeSet attrs)
			: base(context, attrs)
		{
		}

		public ProductDetailsViewWidget(Context context, IAttributeSet attrs, int defStyle)
			: base(context, attrs, defStyle)
		{
		}

		public ProductDetailsViewWidget(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

        public ProductDetailsViewWidget(Context context, PropertyDefinition property, Intersoft.Crosslight.Android.Views.WidgetSettings widgetSettings = null)
                : base(context, property, widgetSettings)
        {
        }

		public ProductDetailsViewWidget(global::Android.Support.V4.App.Fragment fragment, PropertyDefinition property, Intersoft.Crosslight.Android.Views.WidgetSettings widgetSettings = null)
			: base(fragment, property, widgetSettings)
		{
		}

        /// <summary>
        /// After the base binding, this finds the ProductDetailsView in the editor, adjusts its
        /// layout parameters, binds its Value and sets it as this widget's View.
        /// </summary>
        public override void ApplyBinding()
        {
            base.ApplyBinding();

            View editor = Editor;
            if (editor != null)
            {
				// The steps below use this view without a null check, so the layout from
				// CreateEditor must contain a view named ProductDetailsView.
				var view = editor.FindName<ProductDetailsView>("ProductDetailsView");
				var displayMetrics = this.Resources.DisplayMetrics;

                // Determines the width and height of the control.
                LayoutAttribute layout = GetAttribute<LayoutAttribute>();
                if (layout != null)
                {
                    // Determines the height of the control.
                    if (layout.Height > 0)
                    {
                        // Any positive height requested in the layout attribute becomes
                        // wrap_content, not the given value.
                        view.LayoutParameters.Height = ViewGroup.LayoutParams.WrapContent;
                    }
                    // Determines the width of the control.
                    if (layout.Width > 0)
                    {
                        // Any positive width becomes match_parent.
                        view.LayoutParameters.Width = ViewGroup.LayoutParams.MatchParent;
                    }
                }

                // Determines the Path on which the binding will be applied.
                string path;
                // A BindingAttribute with a non-empty Path overrides the property's own
                // PropertyPath.
                BindingAttribute binding = GetAttribute<BindingAttribute>();
                if (binding != null && !string.IsNullOrEmpty(binding.Path))
                {
                    path = binding.Path;
                }
                else
                {
                    path = Property.PropertyPath;
                }

                // If a source path is defined, applies a binding over it.
                if (!string.IsNullOrEmpty(path))
                {
                    // TwoWay lets changes in the view flow back through the adapter's GetValue,
                    // which returns its Product. The binding context is registered with
                    // BindingManager under this widget's view context.
                    var bindingContext = view.SetBinding(BindableProperties.ValueProperty, new BindingDescription(path, ViewModel, BindingMode.TwoWay));
                    BindingManager.Register(GetViewContext(), bindingContext);
                }

                this.View = view;
            }
        }

        /// <summary>
        /// The layout is inflated by its numeric resource id, and ApplyBinding searches it for the
        /// ProductDetailsView.
        /// </summary>
        protected override View CreateEditor()
        {
			return InflateLayout(2130968796);
        }
    }
	
    public class ProductDetailsViewBindingAdapter : ControlBindingAdapterBase<ProductDetailsView>
    {
        public ProductDetailsViewBindingAdapter()
        {
            AddSupportedProperty(BindableProperties.ValueProperty, false, true);
        }

        public override object GetValue(ProductDetailsView obj, BindableProperty property)
        {
            if (property == BindableProperties.ValueProperty)
            {
                return obj.Product;
            }
            return base.GetValue(obj, property);
        }

        public override void SetValue(ProductDetailsView view, BindableProperty property, object value)
        {
            bool handled = false;

            // A null value returns at once, so binding null never clears the current Product and
            // never reaches the base adapter.
            if (value == null)
            {
                return;
            }

            if (property == BindableProperties.ValueProperty)
            {
                // A value that is not a Product becomes null through the as cast, and that null is
                // still assigned to Product.
                var product = value as Product;
				var viewService = ServiceProvider.GetService<IViewService>();
				// The assignment is posted through IViewService.RunOnUIThread, with 200 as the
				// second argument, instead of being set inline. Handled is set right away, so the
				// base adapter never receives Value.
				viewService.RunOnUIThread(() =>
				{
					view.Product = product;
				}, 200);
                handled = true;
            }
            if (!handled)
            {
                base.SetValue(view, property, value);
            }
        }
    }

	/// <summary>
	/// The editor identifier is ProductDetailView. A Fragment host gets the fragment constructor,
	/// and any other host is cast to Context.
	/// </summary>
	public class ProductDetailViewWidgetBuilder : Intersoft.Crosslight.Android.v7.FormBuilders.ComponentViewBuilder
	{
		public override string EditorIdentifier
		{
			get
			{
				return "ProductDetailView";
			}
		}

		public override IComponentView Build(object viewHost, PropertyDefinition property)
		{
			var host = viewHost as global::Android.Support.V4.App.Fragment;

			if (host != null)
			{
				return new ProductDetailsViewWidget(host, property);
			}
			return new ProductDetailsViewWidget((Context)viewHost, property);
		}
	}
}
