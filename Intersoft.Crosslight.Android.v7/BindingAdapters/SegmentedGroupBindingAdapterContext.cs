/*
 * Keeps a segmented group's selection in step with its bindings in both directions. Attach
 * subscribes to the group's CheckedChange event and Detach unsubscribes, so the two calls must
 * come in pairs to avoid duplicate handlers. A checked button is mapped to its child index, and
 * the item at that index is written to SelectedItem. IsSelectionSuspended is raised around that
 * write so SetValue does not push the same item back into the group.
 */
using System.Collections;

using Android.Widget;

using Intersoft.Crosslight.Android.BindingAdapters;
using Intersoft.Crosslight.Android.v7.Controls;

using RootSegmentedGroup = Intersoft.Crosslight.Android.v7.Controls.SegmentedGroup;

namespace Intersoft.Crosslight.Android.v7.BindingAdapters
{
    internal class SegmentedGroupBindingAdapterContext : BindingAdapterContext
    {
        public override void Attach(object obj, Intersoft.Crosslight.BindingContext context)
        {
            if (obj is RootSegmentedGroup)
            {
                var view = obj as RootSegmentedGroup;
                view.CheckedChange += this.OnCheckedChanged;
            }

            base.Attach(obj, context);
        }

        public override bool SetValue(object obj, BindableProperty property, object value)
        {
            var view = obj as RootSegmentedGroup;
            if (view != null)
            {
                if (property == BindableProperties.ItemsSourceProperty)
                {
                    // Base SetValue runs first, then the buttons are rebuilt from the new items;
                    // its result is returned, so base is not called a second time.
                    var success = base.SetValue(obj, property, value);
                    view.SetItems(value as IEnumerable);
                    return success;
                }
                else if (property == BindableProperties.SelectedItemProperty &&
                         !view.IsSelectionSuspended)
                {
                    // After the group selects the item, control still falls through to base
                    // SetValue.
                    view.SetSelectedItem(value);
                }
            }
            return base.SetValue(obj, property, value);
        }

        public override void Detach(object obj, Intersoft.Crosslight.BindingContext context)
        {
            var view = obj as RootSegmentedGroup;
            if (view != null)
            {
                view.CheckedChange -= this.OnCheckedChanged;
            }

            base.Detach(obj, context);
        }

        private void OnCheckedChanged(object sender, RadioGroup.CheckedChangeEventArgs e)
        {
            var view = sender as RootSegmentedGroup;

            if (view != null)
            {
                // When the checked id does not resolve to a SegmentedButton, the index stays -1,
                // and GetItem(-1) decides what SelectedItem becomes.
                var index = -1;

                var button = view.FindViewById(e.CheckedId) as SegmentedButton;
                if (button != null)
                {
                    index = view.IndexOfChild(button);
                }

                view.IsSelectionSuspended = true;
                view.SelectedItem = view.GetItem(index);
                view.IsSelectionSuspended = false;
            }
        }
    }
}
