/*
 * Two-way binds a SeekBar's progress to the Value property. Initialize subscribes to
 * ProgressChanged and Uninitialize removes that handler, so both must be called on the same
 * context instance for a given widget. The handler pushes progress to the source, and SetValue
 * writes converted integers back to the bar on the UI thread.
 */
using System;
using System.Windows;
using Android.Widget;

namespace Intersoft.Crosslight.Android.BindingAdapters
{
    internal class SeekBarBindingAdapterContext : ViewBindingAdapterContext
    {
        public override void Initialize(object obj)
        {
            base.Initialize(obj);

            if (obj is SeekBar)
            {
                var widget = (obj as SeekBar);

                widget.ProgressChanged += OnProgressChanged;
            }
        }

        public override object GetValue(object obj, BindableProperty property)
        {
            if (obj is SeekBar && property == BindableProperties.ValueProperty)
            {
                var widget = (obj as SeekBar);

                return widget.Progress;
            }

            return base.GetValue(obj, property);
        }

        public override bool SetValue(object obj, BindableProperty property, object value)
        {
            if (obj is SeekBar && property == BindableProperties.ValueProperty)
            {
                var widget = (obj as SeekBar);

                int propertyValue = 0;

                // Convert.ChangeType rounds doubles to the nearest even integer, so 2.5 becomes 2
                // and 3.5 becomes 4. A null value leaves 0, and values that cannot convert throw.
                if (value != null)
                    propertyValue = (int)Convert.ChangeType(value, typeof(int));

                BindingAdapter.RunOnUIThread(() =>
                {
                    widget.Progress = propertyValue;
                });

                return true;
            }

            return base.SetValue(obj, property, value);
        }

        public override void Uninitialize(object obj)
        {
            if (obj is SeekBar)
            {
                var widget = (obj as SeekBar);

                widget.ProgressChanged -= OnProgressChanged;
            }

            base.Uninitialize(obj);
        }

        void OnProgressChanged(object sender, SeekBar.ProgressChangedEventArgs e)
        {
            // The handler does not check e.FromUser, so changes made from code, including those
            // made by SetValue, also reach the source.
            if (sender is SeekBar)
            {
                var widget = sender as SeekBar;

                BindingAdapter.UpdateSource(widget, BindableProperties.ValueProperty);
            }            
        }
    }
}
