/*
 * Navigation view whose menu is built from a bindable ItemsSource of NavigationItem objects and
 * whose property values are kept in a ControlContext. Every constructor runs the private
 * Initialize, which creates the ControlContext before anything reads a property and then calls the
 * overridable hooks in a fixed order. InvalidateItems rebuilds the menu from ItemsSource and tags
 * each menu item with its NavigationItem; OnMenuItemClick reads that tag back to run the item's
 * command and then closes the owning button's menu. GetValue and SetValue route all property
 * storage through the ControlContext.
 */
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.Content;
using Android.Text;
using Android.Text.Method;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Support.Design.Widget;
using Intersoft.Crosslight.Android.Controls;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using Android.Views.InputMethods;
using Android.Media;
using Android.Support.V4.Widget;
using Android.Support.V7.App;
using Android.Support.V4.App;

namespace Intersoft.Crosslight.Android.v7.Controls
{
    public class NavigationView : global::Android.Support.Design.Widget.NavigationView, IMenuItemOnMenuItemClickListener, Intersoft.Crosslight.Android.Controls.IView, INotifyPropertyChanged
    {
        /// <summary>
        /// Button whose menu is closed after any item click; when it is null, clicks only run
        /// commands.
        /// </summary>
        FloatingActionButton owner;
        ControlContext controlContext;

        /// <summary>
        /// Raised by the OnPropertyChanged(string) overload; the Property-based overload does not
        /// raise it.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        public NavigationView(Context context) : base(context)
        {
            Initialize(context, null);
        }

        /// <summary>
        /// The Java-reference constructor runs the same ControlContext setup as the other
        /// constructors, so property access and Dispose have a context to work with.
        /// </summary>
        public NavigationView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            // No context argument is passed here, so the view's own Context is used.
            Initialize(Context, null);
        }

        public NavigationView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize(context, attrs);
        }

        public NavigationView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            Initialize(context, attrs);
        }

        /// <summary>
        /// Gets or sets the object that contains ItemsSource for the control.
        /// </summary>
        /// <returns>
        /// An enumerable object that contains the ItemsSource for the control.
        /// </returns>
        public System.Collections.IEnumerable ItemsSource
        {
            get { return (System.Collections.IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        internal FloatingActionButton Owner
        {
            get { return owner; }
            set { owner = value; }
        }

        internal ControlContext ControlContext
        {
            get { return controlContext; }
            set { controlContext = value; }
        }

        protected override void Dispose(bool disposing)
        {
            // Base dispose runs first; the property bag is released only when disposing is true,
            // not on the finalizer path.
            base.Dispose(disposing);

            if (disposing)
                ControlContext.DisposePropertyBag();
        }

        private void Initialize(Context context, IAttributeSet attrs)
        {
            // The ControlContext has to exist before the hooks below, since GetValue, SetValue and
            // ItemsSource all go through it.
            ControlContext = new ControlContext(this);

            Initialize();
            OnViewInitializing();
            // The ControlContext receives the context and XML attributes only after Initialize and
            // OnViewInitializing have run, and OnViewCreated runs last.
            ControlContext.Initialize(context, attrs, null, 0, 0);
            OnViewCreated();
        }

        protected virtual void Initialize()
        {
            // Adds an empty header that is hidden at once; a subclass overriding this method
            // replaces that step.
            var header = new LinearLayout(Context);
            AddHeaderView(header);
            header.Visibility = ViewStates.Gone;
        }

        public void InvalidateItems()
        {
            // A null ItemsSource leaves the current menu untouched rather than clearing it.
            if (ItemsSource != null)
            {
                // The menu is cleared first, so each call rebuilds the whole list and repeated
                // calls do not duplicate items.
                Menu.Clear();

                foreach (var item in ItemsSource)
                {
                    NavigationItem navigationItem = item as NavigationItem;
                    // Entries that are not NavigationItem are skipped and get no menu item.
                    if (navigationItem != null)
                    {
                        var menuItem = Menu.Add(navigationItem.Title);

                        if (!string.IsNullOrEmpty(navigationItem.Image))
                        {
                            // Only the bare file name is used as the drawable name: an Image of
                            // "icons/home.png" looks up the drawable resource "home".
                            string imageResourceId = System.IO.Path.GetFileNameWithoutExtension(navigationItem.Image);
                            var resourceId = AndroidUtility.GetResourceIdFromResourceString(Context, imageResourceId, "drawable");
                            menuItem.SetIcon(resourceId);
                        }

                        // Stores the source item on the menu item so OnMenuItemClick can find it
                        // again.
                        menuItem.SetPropertyValue("NavigationItem", navigationItem);
                        menuItem.SetShowAsAction(ShowAsAction.Always | ShowAsAction.WithText);
                        // This view handles every item's click itself.
                        menuItem.SetOnMenuItemClickListener(this);
                    }
                }
            }
        }

        public bool OnMenuItemClick(IMenuItem item)
        {
            var navigationItem = item.GetPropertyValue("NavigationItem") as NavigationItem;
            if (navigationItem != null)
            {
                var command = navigationItem.Command;
                if (command != null)
                {
                    // The command gets the NavigationItem as its parameter and runs only if
                    // CanExecute allows it.
                    if (command.CanExecute(navigationItem))
                        command.Execute(navigationItem);
                }
            }

            // The owner's menu is hidden after every click, even when the item has no command or
            // it could not execute.
            if (Owner != null)
                Owner.HideMenu();

            // Returning true marks the click as handled.
            return true;
        }

        /// <summary>
        /// Hook for subclasses, reached through the IView.OnPropertyChanged implementation; it does
        /// nothing here.
        /// </summary>
        protected virtual void OnPropertyChanged(Intersoft.Crosslight.Android.Controls.Property property, object oldValue, object newValue)
        {
        }

        private void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, e);
        }

        public virtual void OnPropertyChanged(string propertyName)
        {
            OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }

        protected virtual void OnViewCreated()
        {
        }

        protected virtual void OnViewInitializing()
        {
        }

        public object GetValue(Intersoft.Crosslight.Android.Controls.Property property)
        {
            return ControlContext.GetValue(property);
        }

        public void SetValue(Intersoft.Crosslight.Android.Controls.Property property, object value)
        {
            ControlContext.SetValue(property, value, true);
        }

        void Intersoft.Crosslight.Android.Controls.IView.MergeDrawableStates(int[] baseState, int[] additionalState)
        {
            // Exposes the static View.MergeDrawableStates through the IView interface.
            global::Android.Views.View.MergeDrawableStates(baseState, additionalState);
        }

        void Intersoft.Crosslight.Android.Controls.IView.OnPropertyChanged(Intersoft.Crosslight.Android.Controls.Property property, object oldValue, object newValue)
        {
            OnPropertyChanged(property, oldValue, newValue);
        }

        /// <summary>
        /// References the attached property that define the behaviors of ItemsSource of the NavigationView.
        /// </summary>
        public static Intersoft.Crosslight.Android.Controls.Property ItemsSourceProperty = Metadata.Register(new Intersoft.Crosslight.Android.Controls.Property(typeof(NavigationView), "ItemsSource", typeof(System.Collections.IEnumerable), PropertyTypes.Indirected, BindableProperties.ItemsSourceProperty));
    }
}
