/*
 * Binds a RatingBar's rating to the Value property in both directions. Values coming from the
 * binding are parsed as a float and applied to the widget through the UI thread, while the
 * widget's change event pushes the rating back to the source only while the user is pressing it.
 * Attach and Detach pair the event subscription with the base class's binding setup.
 */
using Intersoft.Crosslight.Android;
using Android.Widget;

namespace Intersoft.Crosslight.UI.Android
{
    public class RatingBarBindingAdapter : ControlBindingAdapterBase<RatingBar>
    {
        public RatingBarBindingAdapter()
        {
            this.AddSupportedProperty(BindableProperties.ValueProperty, false, true);
        }

        public override void Attach(RatingBar obj, BindingContext context)
        {
            base.Attach(obj, context);

            obj.RatingBarChange += this.ValueChangedEvent;
        }

        public override void Detach(RatingBar obj, BindingContext context)
        {
            base.Detach(obj, context);

            obj.RatingBarChange -= this.ValueChangedEvent;
        }

        public override void SetValue(RatingBar view, BindableProperty property, object value)
        {
            // A null value is ignored, leaving the current rating unchanged.
            if (value != null)
            {
                bool updateSource = false;

                if (property == BindableProperties.ValueProperty)
                {
                    float fValue;

                    // The value's text is parsed with the current culture, so 3 or "3.5" both work
                    // where a period is the decimal mark.
                    if (float.TryParse(value.ToString(), out fValue))
                    {
                        updateSource = true;

                        if (view != null)
                            ServiceProvider.GetService<IViewService>().RunOnUIThread(() => { view.Rating = fValue; }, 200);
                        
                    }
                }

                // updateSource becomes true only after Value parses, so other properties and
                // unparseable input fall through to the base class.
                if (!updateSource)
                    base.SetValue(view, property, value);
            }
        }

        public override object GetValue(RatingBar obj, BindableProperty property)
        {
            if (property == BindableProperties.ValueProperty)
                return obj.Rating;

            return base.GetValue(obj, property);
        }

        private void ValueChangedEvent(object sender, RatingBar.RatingBarChangeEventArgs args)
        {
            var view = sender as RatingBar;
            // Checking Pressed keeps rating changes made in code, such as those from SetValue,
            // from being written back to the source.
            if (view != null && view.Pressed)
                UpdateSource(sender, BindableProperties.ValueProperty);
        }
    }
}
