/*
 * Provides a RadioGroup of SegmentedButton children whose bindable properties (CornerRadius,
 * ItemsSource, SelectedItem, SelectedIndex) live in a ControlContext property bag. The context and
 * designer constructors run one sequence: create the ControlContext, hook CheckedChange, call
 * OnViewInitializing, let the context read attributes, then create a LayoutSelector from
 * CornerRadius. SetItems rebuilds one button per item, and InvalidateChildren styles every button
 * and overlaps neighbouring borders. Selection runs both ways: a user check goes through
 * OnCheckedChanged into SelectedIndex, and a SelectedIndex change goes through OnPropertyChanged
 * into SetSelectedIndex. IsSelectionSuspended keeps the first path from feeding back into the
 * second. Saved state is wrapped in a bundle by the ControlContext, and on restore the button for
 * the restored SelectedIndex is checked again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;

using Android.Content;
using Android.Content.Res;
using Android.Views;
using Android.Widget;
using Android.Util;
using Android.OS;
using Android.Graphics;
using Android.Runtime;

using Intersoft.Crosslight.Android.Controls;
using Orientation = Android.Widget.Orientation;

namespace Intersoft.Crosslight.Android.v7.Controls
{
    public class SegmentedGroup : RadioGroup, IView, System.ComponentModel.INotifyPropertyChanged
    {
		#region Fields (3) 

        private ControlContext controlContext;
        private LayoutSelector layoutSelector;
        /// <summary>
        /// True only while OnCheckedChanged writes SelectedIndex, so OnPropertyChanged does not
        /// check a button again in response.
        /// </summary>
        private bool isSelectionSuspended;

		#endregion Fields 

		#region Events (1) 

        public event PropertyChangedEventHandler PropertyChanged;

		#endregion Events 

		#region Properties (12) 

        /// <summary>
        /// Read once, in OnViewCreated, to build the LayoutSelector, so a later change does not
        /// alter the radii that the existing selector hands out.
        /// </summary>
        public int CornerRadius
        {
            get
            {
                return (int)GetValue(CornerRadiusProperty);
            }
            set
            {
                SetValue(CornerRadiusProperty, value);
            }
        }

        public System.Collections.IEnumerable ItemsSource
        {
            get
            {
                return (System.Collections.IEnumerable)GetValue(ItemsSourceProperty);
            }
            set
            {
                SetValue(ItemsSourceProperty, value);
            }
        }

        /// <summary>
        /// OnPropertyChanged in this class does not react to SelectedItem; SetSelectedItem is what
        /// checks the matching button.
        /// </summary>
        public object SelectedItem
        {
            get
            {
                return GetValue(SelectedItemProperty);
            }
            set
            {
                SetValue(SelectedItemProperty, value);
            }
        }

        public int SelectedIndex
        {
            get
            {
                return (int)GetValue(SelectedIndexProperty);
            }
            set
            {
                SetValue(SelectedIndexProperty, value);
            }
        }

        public override bool Enabled
        {
            get
            {
                return base.Enabled;
            }
            set
            {
                // Returning early on an unchanged value skips the loop over children.
                if (base.Enabled == value)
                {
                    return;
                }

                base.Enabled = value;

                int children = base.ChildCount;

                for (int index = 0; index < children; index++)
                {
                    // Only SegmentedButton children follow the group's enabled state; any other
                    // child is left as is.
                    SegmentedButton child = GetChildAt(index) as SegmentedButton;

                    if (child != null)
                    {
                        child.Enabled = value;
                    }
                }
            }
        }

        internal ControlContext ControlContext
        {
            get
            {
                return controlContext;
            }
            set
            {
                controlContext = value;
            }
        }

        internal LayoutSelector LayoutSelector
        {
            get
            {
                return layoutSelector;
            }
            set
            {
                layoutSelector = value;
            }
        }

        internal bool IsSelectionSuspended
        {
            get
            {
                return isSelectionSuspended;
            }
            set
            {
                isSelectionSuspended = value;
            }
        }

        public static Property CornerRadiusProperty =
            Metadata.Register(new Property(typeof(SegmentedGroup), "CornerRadius", typeof(int), 8, Resource.Styleable.SegmentedGroup_cornerRadius, PropertyTypes.AffectsMeasure));

        public static Property ItemsSourceProperty =
            Metadata.Register(new Property(typeof(SegmentedGroup), "ItemsSource", typeof(System.Collections.IEnumerable), PropertyTypes.Bindable, BindableProperties.ItemsSourceProperty));

        public static Property SelectedItemProperty =
            Metadata.Register(new Property(typeof(SegmentedGroup), "SelectedItem", typeof(object), PropertyTypes.Bindable, BindableProperties.SelectedItemProperty));

        public static Property SelectedIndexProperty =
            Metadata.Register(new Property(typeof(SegmentedGroup), "SelectedIndex", typeof(int), PropertyTypes.Bindable, BindableProperties.SelectedIndexProperty));

		#endregion Properties 

		#region Constructors (3) 

        public SegmentedGroup(Context context)
            : base(context)
        {
            this.Initialize(context, null);
        }

        public SegmentedGroup(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            // This constructor only hooks CheckedChange; it creates neither the ControlContext nor
            // the LayoutSelector.
            this.Initialize();
        }

        public SegmentedGroup(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            // Passes the SegmentedGroup styleable so ControlContext.Initialize can read this
            // control's XML attributes, such as cornerRadius.
            this.Initialize(context, attrs, Resource.Styleable.SegmentedGroup);
        }

		#endregion Constructors 

		#region Methods (22) 

		// Protected Methods (8) 

        protected override void Dispose(bool disposing)
        {
            // Unhooking before base.Dispose stops a late checked-change event from reaching a
            // group whose property bag is being disposed.
            base.CheckedChange -= OnCheckedChanged;

            if (disposing && this.ControlContext != null)
            {
                this.ControlContext.DisposePropertyBag();
            }

            base.Dispose(disposing);
        }

        protected virtual void Initialize()
        {
            base.CheckedChange += OnCheckedChanged;
        }

        protected virtual void OnViewInitializing()
        {
        }

        protected virtual void OnPropertyChanged(Property property, object oldValue, object newValue)
        {
            if (property == SelectedIndexProperty)
            {
                // While suspended, the change came from the user's own check, which RadioGroup has
                // already applied.
                if (!IsSelectionSuspended)
                {
                    SetSelectedIndex((int)newValue);
                }
            }
        }

        protected virtual void OnViewCreated()
        {
            // Runs after ControlContext.Initialize, so CornerRadius already holds any value from
            // XML attributes.
            this.LayoutSelector = new LayoutSelector(this, this.CornerRadius);
        }

        protected override void OnFinishInflate()
        {
            base.OnFinishInflate();
            // Children declared in the layout XML exist only after inflation, so this is the first
            // point at which they can be styled.
            InvalidateChildren();
        }

        protected override IParcelable OnSaveInstanceState()
        {
            // The ControlContext wraps the base state; OnRestoreInstanceState expects the base
            // state under the "instanceState" key of that bundle.
            return ControlContext.CreateBundle(base.OnSaveInstanceState());
        }

        protected override void OnRestoreInstanceState(IParcelable state)
        {
            if (state is Bundle)
            {
                Bundle bundle = (Bundle)state;

                IParcelable baseState = bundle.GetParcelable("instanceState") as IParcelable;

                // Puts the saved property values back into the ControlContext before the base
                // state is restored.
                ControlContext.GetParcelable(bundle);

                state = baseState;
            }

            base.OnRestoreInstanceState(state);

            // Checks the button for the restored SelectedIndex, or clears the check if that index
            // has no SegmentedButton.
            SetSelectedIndex(this.SelectedIndex);
        }

		// Private Methods (4) 

        private void Initialize(Context context, IAttributeSet attrs, int[] attributes = null, int defStyleAttr = 0, int defStyleRef = 0)
        {
            // The order matters: the ControlContext must exist before anything reads properties,
            // and OnViewCreated needs the attribute values that ControlContext.Initialize loads.
            this.ControlContext = new ControlContext(this);

            this.Initialize();

            this.OnViewInitializing();

            this.ControlContext.Initialize(context, attrs, attributes, defStyleAttr, defStyleRef);

            this.OnViewCreated();
        }

        private void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            PropertyChangedEventHandler handler = PropertyChanged;

            if (handler != null)
            {
                handler(this, e);
            }
        }

        private void InvalidateChildren()
        {
            // Needs the LayoutSelector, which is only created by the context and attribute
            // constructors.
            int borderWidth = LayoutSelector.GetBorderWidth(this);

            int children = ChildCount;

            for (int index = 0; index < children; index++)
            {
                SegmentedButton child = GetChildAt(index) as SegmentedButton;

                if (child == null)
                {
                    continue;
                }

                child.Enabled = Enabled;
                // The button gets its corner radii and colours from the shared LayoutSelector,
                // based on its index in the group.
                child.InvalidateView(LayoutSelector);

                // Every button but the last gets a negative end margin equal to the border width,
                // so each border overlaps the next one; with a 2-pixel border in a horizontal row,
                // buttons 0 and 1 get a right margin of -2.
                if (index != (children - 1))
                {
                    LinearLayout.LayoutParams orgParams = (global::Android.Widget.LinearLayout.LayoutParams)child.LayoutParameters;

                    // The new params copy only width, height and weight; any other layout settings
                    // of the child are replaced.
                    RadioGroup.LayoutParams newParams =
                        new RadioGroup.LayoutParams(orgParams.Width, orgParams.Height, orgParams.Weight);

                    if (Orientation == Orientation.Horizontal)
                    {
                        newParams.SetMargins(0, 0, -borderWidth, 0);
                    }
                    else
                    {
                        newParams.SetMargins(0, 0, 0, -borderWidth);
                    }

                    child.LayoutParameters = newParams;
                }
            }
        }

        private void OnCheckedChanged(object sender, CheckedChangeEventArgs e)
        {
            int index = -1;

            // If no SegmentedButton is found for the checked id, the index stays -1, which clears
            // SelectedIndex.
            SegmentedButton radioButton = FindViewById(e.CheckedId) as SegmentedButton;

            if (radioButton != null)
            {
                index = IndexOfChild(radioButton);
            }

            // The flag is raised around the write so that the SelectedIndex change is not pushed
            // back into SetSelectedIndex.
            IsSelectionSuspended = true;

            SelectedIndex = index;

            IsSelectionSuspended = false;
        }

		// Public Methods (10) 

        public object GetValue(Property property)
        {
            return ControlContext.GetValue(property);
        }

        void IView.OnPropertyChanged(string propertyName)
        {
            this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }

        void IView.OnPropertyChanged(Property property, object oldValue, object newValue)
        {
            this.OnPropertyChanged(property, oldValue, newValue);
        }

        public void SetValue(Property property, object value)
        {
            ControlContext.SetValue(property, value, true);
        }

        void IView.MergeDrawableStates(int[] baseState, int[] additional)
        {
            View.MergeDrawableStates(baseState, additional);
        }

        internal void SetItems(IEnumerable items)
        {
            ItemBindingDescription bindingDescription = GetItemBindingDescription();

            // Old buttons are removed first, so a null items list leaves the group empty and skips
            // InvalidateChildren.
            RemoveAllViews();

            if (items != null)
            {
                // -2 and -1 are Android's wrap_content and match_parent, so buttons are
                // wrap_content wide and match_parent high by default, and match_parent wide in a
                // vertical group.
                int width = -2;
                int height = -1;
                int weight = 0;

                if (this.Orientation == Orientation.Vertical)
                {
                    width = -1;
                }

                // When a horizontal group is not wrap_content wide, buttons get width 0 and weight 1
                // and share the width equally. The group's LayoutParameters must already be set.
                if (this.Orientation == Orientation.Horizontal && this.LayoutParameters.Width != -2)
                {
                    width = 0;
                    weight = 1;
                }

                foreach (object item in items)
                {
                    SegmentedButton segmentedButton = new SegmentedButton(Context);

                    segmentedButton.LayoutParameters = new RadioGroup.LayoutParams(width, height, weight);
                    segmentedButton.Gravity = GravityFlags.Center;
                    segmentedButton.Ellipsize = global::Android.Text.TextUtils.TruncateAt.End;
                    segmentedButton.SetSingleLine(true);

                    // Text is only set when a display path was found; otherwise the button stays
                    // blank.
                    if (!string.IsNullOrEmpty(bindingDescription.DisplayMemberPath))
                    {
                        string display = item.GetPropertyPathValue<string>(bindingDescription.DisplayMemberPath);

                        segmentedButton.Text = display;
                    }

                    this.AddView(segmentedButton);
                }

                // Styling runs after all buttons are added, because each button's corners depend
                // on the final child count.
                InvalidateChildren();
            }
        }

        internal void SetSelectedItem(object item)
        {
            SegmentedButton newButton = null;

            if (ItemsSource != null && item != null)
            {
                // Child order matches ItemsSource order because SetItems adds one button per item
                // in sequence, so the item's position is also its button's index.
                int newIndex = ItemsSource.OfType<Object>().IndexOf(item);

                if (newIndex >= 0)
                {
                    newButton = GetChildAt(newIndex) as SegmentedButton;
                }
            }

            if (newButton != null)
            {
                // Checking the button fires CheckedChange, and OnCheckedChanged then updates
                // SelectedIndex.
                newButton.Checked = true;
                return;
            }

            // A null item, a null ItemsSource or an item not in the source clears the check.
            ClearCheck();
        }

        internal void SetSelectedIndex(int index)
        {
            SegmentedButton newButton = null;

            // Any index outside 0 to ChildCount - 1, including -1, falls through to ClearCheck.
            if (index >= 0 && index < ChildCount)
            {
                newButton = GetChildAt(index) as SegmentedButton;
            }

            if (newButton != null)
            {
                newButton.Checked = true; 
                return;
            }

            ClearCheck();
        }

        internal object GetItem(int index)
        {
            object retValue = null;

            // A negative index returns null; other indexes are looked up by position in
            // ItemsSource.
            if (index >= 0)
            {
                retValue = ItemsSource.OfType<Object>().ElementAt(index);
            }

            return retValue;
        }

        private ItemBindingDescription GetItemBindingDescription()
        {
            // Paths from the item template binding win; each empty path is filled from its own
            // bindable property.
            ItemBindingDescription description = this.GetPropertyValue<ItemBindingDescription>(BindableProperties.ItemTemplateBindingProperty);

            if (string.IsNullOrEmpty(description.DisplayMemberPath))
            {
                description.DisplayMemberPath = this.GetPropertyValue<string>(BindableProperties.DisplayMemberPathProperty);
            }

            if (string.IsNullOrEmpty(description.ImageMemberPath))
            {
                description.ImageMemberPath = this.GetPropertyValue<string>(BindableProperties.ImageMemberPathProperty);
            }

            if (string.IsNullOrEmpty(description.ValueMemberPath))
            {
                description.ValueMemberPath = this.GetPropertyValue<string>(BindableProperties.ValueMemberPathProperty);
            }

            return description;
        }

		#endregion Methods 
    }
}
