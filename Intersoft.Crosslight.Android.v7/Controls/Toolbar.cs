/*
 * Extends the Android support toolbar so that its icons and title text are tinted with one item
 * color, with an optional fade between colors. It also builds menu items from a bound collection
 * of NavigationItem objects and applies background, logo, title and scroll settings. The context
 * constructors create a ControlContext property store, set the defaults, add a left ActionMenuView
 * at index 0, and then run the initializing and created hooks. A change to ItemColor, whether set
 * directly, through ItemColorId or through ApplyToolbarSettings, passes through ResolveItemColor
 * to DisplayedItemColor, and each change of that value re-tints the children, as each layout pass
 * also does. ItemsSource lives in ControlContext, and the menu is rebuilt from it only when
 * InvalidateItems is called; clicks on those items come back through OnMenuItemClick.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Android.Content;
using Android.Support.Design.Widget;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Animation;
using Intersoft.Crosslight.Android.Controls;
using System.ComponentModel;
using Color = Android.Graphics.Color;
using Path = System.IO.Path;

namespace Intersoft.Crosslight.Android.v7.Controls
{
    public class Toolbar : global::Android.Support.V7.Widget.Toolbar, global::Android.Views.IMenuItemOnMenuItemClickListener, IView, INotifyPropertyChanged
    {
        /// <summary>
        /// Initialize later sets this to White, and because EnableItemAnimation is set to false
        /// first, that initial color is applied at once without a fade.
        /// </summary>
        private Color _itemColor = Color.Black;
        /// <summary>
        /// The requested color. The painted color is DisplayedItemColor, which trails this value
        /// while an animation runs.
        /// </summary>
        public Color ItemColor
        {
            get
            {
                return this._itemColor;
            }
            set
            {
                if (this._itemColor != value)
                {
                    var oldValue = this._itemColor;
                    this._itemColor = value;
                    this.ResolveItemColor(oldValue, value);
                }
            }
        }
        private Color _displayedItemColor;
        /// <summary>
        /// Each distinct assignment re-tints every child through InitializeView, so during a fade
        /// this runs once per animation frame.
        /// </summary>
        private Color DisplayedItemColor
        {
            get
            {
                return this._displayedItemColor;
            }
            set
            {
                if (this._displayedItemColor != value)
                {
                    this._displayedItemColor = value;
                    this.InitializeView();
                }
            }
        }
        private int _itemColorId = 0;
        /// <summary>
        /// Only positive ids are resolved, so setting 0 stores the id but leaves ItemColor as it
        /// is.
        /// </summary>
        public int ItemColorId
        {
            get
            {
                return this._itemColorId;
            }
            set
            {
                var oldValue = this._itemColorId;
                if (oldValue != value)
                {
                    this._itemColorId = value;
                    this.ResolveItemColorId();
                }
            }
        }
        /// <summary>
        /// Passed to ValueAnimator.SetDuration, so the value is in milliseconds. It applies only to
        /// the item color fade; background fades use the duration from ToolbarSettings.
        /// </summary>
        private long _animationDuration = 500;
        public long AnimationDuration
        {
            get
            {
                return this._animationDuration;
            }
            set
            {
                this._animationDuration = value;
            }
        }
        private bool _enableItemAnimation = false;
        public bool EnableItemAnimation
        {
            get
            {
                return this._enableItemAnimation;
            }
            set
            {
                this._enableItemAnimation = value;
            }
        }
        private bool _enableBackgroundAnimation = false;
        /// <summary>
        /// Initialize sets this to true, so the field default here only matters before Initialize
        /// runs.
        /// </summary>
        public bool EnableBackgroundAnimation
        {
            get
            {
                return this._enableBackgroundAnimation;
            }
            set
            {
                this._enableBackgroundAnimation = value;
            }
        }
        /// <summary>
        /// Setting this only stores the collection. InvalidateItems must be called to turn it into
        /// menu items.
        /// </summary>
        public IEnumerable ItemsSource
        {
            get
            {
                return (IEnumerable)this.GetValue(ItemsSourceProperty);
            }
            set
            {
                this.SetValue(ItemsSourceProperty, value);
            }
        }
        /// <summary>
        /// Holds a child taken out by DetachDummyView until AttachDummyView puts it back.
        /// </summary>
        internal View DummyView { get; set; }
        internal bool HasLogo { get; set; }
        internal bool IsContextual { get; set; }
        internal bool IsIndependent { get; set; }
        /// <summary>
        /// When set, its menu is hidden after every menu item click.
        /// </summary>
        internal FloatingActionButton Owner { get; set; }
        internal ActionMenuView LeftContainer { get; set; }
        /// <summary>
        /// Lazily filled cache used by FindTextView.
        /// </summary>
        internal TextView TextView { get; set; }
        public Toolbar(Context context) : base(context)
        {
            this.Initialize(context, null);
        }
        /// <summary>
        /// This JNI constructor runs only the parameterless Initialize, so no ControlContext is
        /// created and the initializing and created hooks do not run.
        /// </summary>
        public Toolbar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { this.Initialize(); }
        public Toolbar(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            this.Initialize(context, attrs);
        }
        public Toolbar(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            this.Initialize(context, attrs);
        }
        /// <summary>
        /// Order matters here: animation is turned off before ItemColor is assigned, so the first
        /// color goes straight to DisplayedItemColor. The left container is inserted at index 0 so
        /// it comes before the views the base toolbar adds.
        /// </summary>
        private void Initialize()
        {
            this.AnimationDuration = 500;
            this.EnableItemAnimation = false;
            this.EnableBackgroundAnimation = true;
            this.ItemColor = Color.White;
            LeftContainer = new ActionMenuView(Context)
            {
                LayoutParameters = new LayoutParams((int)GravityFlags.Start)
            };
            this.AddView(LeftContainer, 0);
        }
        /// <summary>
        /// Tints again after the base layout, so child views the base toolbar has added or replaced
        /// also get the current color.
        /// </summary>
        protected override void OnLayout(bool changed, int lValue, int tValue, int rValue, int bValue)
        {
            base.OnLayout(changed, lValue, tValue, rValue, bValue);
            this.InitializeView();
        }
        /// <summary>
        /// Re-adds the child at the end of the child list and clears the field, so a second call
        /// does nothing.
        /// </summary>
        internal void AttachDummyView()
        {
            if (DummyView != null)
            {
                this.AddView(DummyView);
                DummyView = null;
            }
        }
        /// <summary>
        /// When no matching child exists, DummyView becomes null and nothing is removed.
        /// </summary>
        internal void DetachDummyView()
        {
            var dummyView = this.FindDummyView();
            DummyView = dummyView;
            if (DummyView != null)
                this.RemoveView(DummyView);
        }
        /// <summary>
        /// This only has an effect when the Context is an AppCompatActivity; the title is cleared
        /// through its support action bar.
        /// </summary>
        internal void Reset()
        {
            var context = Context as AppCompatActivity;
            if (context != null)
                context.SupportActionBar.Title = "";
        }
        /// <summary>
        /// Compares the exact runtime type name, so subclasses such as TextView or ImageView never
        /// match. The first plain View found is returned.
        /// </summary>
        internal View FindDummyView()
        {
            for (int i = 0; i < this.ChildCount; i++)
            {
                var child = this.GetChildAt(i);
                if (child != null && child.GetType().Name == "View")
                    return child;
            }
            return null;
        }
        internal TextView FindTextView()
        {
            // The first descendant TextView found is cached, and later calls return that cached
            // view without searching again.
            return this.TextView = this.TextView ?? this.FindDescendantView<TextView>();
        }
        /// <summary>
        /// Only direct children are checked, and a child matches only when its drawable is the same
        /// object as Logo.
        /// </summary>
        internal void ShowLogo()
        {
            for (int i = 0; i < this.ChildCount; i++)
            {
                var imageView = this.GetChildAt(i) as ImageView;
                if (imageView != null && imageView.Drawable == this.Logo)
                    imageView.Visibility = ViewStates.Visible;
            }
        }
        internal void HideLogo()
        {
            for (int i = 0; i < this.ChildCount; i++)
            {
                var imageView = this.GetChildAt(i) as ImageView;
                if (imageView != null && imageView.Drawable == this.Logo)
                    imageView.Visibility = ViewStates.Gone;
            }
        }
        /// <summary>
        /// ItemColor is assigned before ItemColorId, so a positive id overrides the plain color.
        /// </summary>
        internal void ApplyToolbarSettings(ToolbarSettings toolbarSettings)
        {
            this.ItemColor = toolbarSettings.ItemColor.Value;
            this.ItemColorId = toolbarSettings.ItemColorId;
            // A collapsing toolbar with a parallax image gets a null background so the image stays
            // visible.
            var hasParallaxImage = toolbarSettings.Mode == ToolbarMode.Collapsing && toolbarSettings.CollapsingToolbarSettings.EnableParallaxImage;
            if (toolbarSettings.BackgroundColor != null && !hasParallaxImage)
            {
                var background = this.Background;
                // When there is no background yet, the fade starts from the theme's primary color,
                // or from the action mode background for a contextual toolbar.
                if (background == null)
                    background = !this.IsContextual ? new ColorDrawable(this.Context.GetPrimaryColor()) : new ColorDrawable(this.Context.GetActionModeBackground());
                if (this.EnableBackgroundAnimation)
                {
                    // The fade's target is BackgroundColor for a normal toolbar and
                    // ContextualBackgroundColor for a contextual one. The non-animated branch
                    // below always uses BackgroundColor.
                    if (!this.IsContextual)
                        this.AnimateBackground(new AnimationDrawable(background, new ColorDrawable(toolbarSettings.BackgroundColor.Value)), toolbarSettings.AnimationDuration);
                    else
                        this.AnimateBackground(new AnimationDrawable(background, new ColorDrawable(toolbarSettings.ContextualBackgroundColor.Value)), toolbarSettings.AnimationDuration);
                }
                else
                    this.SetBackground(new ColorDrawable(toolbarSettings.BackgroundColor.Value));
            }
            else
                this.SetBackground(null);
            // Scroll flags are applied only when the toolbar's layout parameters are
            // AppBarLayout.LayoutParams, that is, when it sits inside an AppBarLayout.
            if (toolbarSettings.Mode == ToolbarMode.Scroll && this.LayoutParameters is AppBarLayout.LayoutParams scrollLayoutParams)
            {
                scrollLayoutParams.ScrollFlags = toolbarSettings.ScrollFlags;
                if (toolbarSettings.ScrollInterpolator != null)
                    scrollLayoutParams.ScrollInterpolator = toolbarSettings.ScrollInterpolator;
            }
        }
        protected virtual void InitializeView()
        {
            // SrcIn keeps each drawable's alpha shape but replaces its colors, so each tinted icon
            // becomes a solid silhouette in the displayed color. One filter instance is shared by
            // all views.
            var colorFilter = new PorterDuffColorFilter(this.DisplayedItemColor, PorterDuff.Mode.SrcIn);
            for (int i = 0; i < this.ChildCount; i++)
            {
                var view = this.GetChildAt(i);
                this.InitializeView(view, colorFilter);
            }
            this.SetTitleTextColor((int)this.DisplayedItemColor);
            this.SetSubtitleTextColor((int)this.DisplayedItemColor);
        }
        /// <summary>
        /// Goes only one level down: direct ImageView children of a ViewGroup are tinted, but
        /// deeper descendants are not.
        /// </summary>
        protected virtual void InitializeView(View view, PorterDuffColorFilter colorFilter)
        {
            // ImageButton derives from ImageView, so its drawable is tinted again by the ImageView
            // branch below.
            var imageButton = view as ImageButton;
            if (imageButton != null)
            {
                // Resets opacity to full before tinting, in case an earlier state had faded the
                // drawable.
                imageButton.Drawable.SetAlpha(255);
                imageButton.Drawable.SetColorFilter(colorFilter);
            }
            var imageView = view as ImageView;
            if (imageView != null)
            {
                // The logo keeps its own colors and instead gets a 16dp right margin that
                // separates it from the title.
                if (imageView.Drawable != this.Logo)
                {
                    imageView.Drawable.SetAlpha(255);
                    imageView.Drawable.SetColorFilter(colorFilter);
                }
                else if (imageView.LayoutParameters is ViewGroup.MarginLayoutParams layoutParameters)
                    layoutParameters.RightMargin = this.Context.ConvertDpToPixel(16);
            }
            var parent = view as ViewGroup;
            if (parent == null)
                return;
            for (int i = 0; i < parent.ChildCount; i++)
            {
                var childImageView = parent.GetChildAt(i) as ImageView;
                if (childImageView != null)
                {
                    childImageView.Drawable.SetAlpha(255);
                    childImageView.Drawable.SetColorFilter(colorFilter);
                }
            }
        }
        /// <summary>
        /// A null ItemsSource leaves the current menu untouched. Otherwise the menu is cleared and
        /// rebuilt, and any entries that are not NavigationItem are skipped.
        /// </summary>
        public void InvalidateItems()
        {
            if (ItemsSource != null)
            {
                this.Menu.Clear();
                foreach (object item in ItemsSource)
                {
                    var navigationItem = item as NavigationItem;
                    if (navigationItem == null)
                        continue;
                    var menuItem = this.Menu.Add(navigationItem.Title);
                    if (!string.IsNullOrEmpty(navigationItem.Image))
                    {
                        // Only the file name is used, so "Images/add.png" is looked up as the
                        // drawable resource "add".
                        var iconName = Path.GetFileNameWithoutExtension(navigationItem.Image);
                        var iconId = AndroidUtility.GetResourceIdFromResourceString(Context, iconName, "drawable");
                        menuItem.SetIcon(iconId);
                    }
                    // The NavigationItem is attached to the menu item so OnMenuItemClick can
                    // recover it.
                    menuItem.SetPropertyValue("NavigationItem", navigationItem);
                    menuItem.SetShowAsAction(ShowAsAction.Always | ShowAsAction.WithText);
                    menuItem.SetOnMenuItemClickListener(this);
                }
            }
        }
        /// <summary>
        /// The command runs with the NavigationItem itself as its parameter, and only when
        /// CanExecute allows it. Returning true marks the click as handled, and the Owner's menu is
        /// hidden even when no item or command was found.
        /// </summary>
        public bool OnMenuItemClick(IMenuItem item)
        {
            var menuItem = item.GetPropertyValue("NavigationItem") as NavigationItem;
            if (menuItem != null)
                if (menuItem.Command != null)
                    if (menuItem.Command.CanExecute(menuItem))
                        menuItem.Command.Execute(menuItem);
            if (this.Owner != null)
                this.Owner.HideMenu();
            return true;
        }
        /// <summary>
        /// A view context that is not a fragment leaves the logo and HasLogo unchanged. Icon ids of
        /// 0 or below hide the logo.
        /// </summary>
        internal void SetLogo(IViewContext viewContext)
        {
            var fragment = viewContext as IFragment;
            if (fragment == null)
                return;
            if (fragment.IconId > 0)
            {
                this.HasLogo = true;
                base.SetLogo(fragment.IconId);
                this.ShowLogo();
                return;
            }
            this.HasLogo = false;
            this.HideLogo();
        }
        internal void SetTitle(string title)
        {
            var context = Context as AppCompatActivity;
            if (context != null)
                context.SupportActionBar.Title = title;
        }
        /// <summary>
        /// Unlike the string overload, this sets the toolbar's own Title. A view context that is
        /// not a fragment sets the title to an empty string, while a null title from the fragment
        /// leaves the current title in place.
        /// </summary>
        internal void SetTitle(IViewContext viewContext)
        {
            string title = string.Empty;
            var fragment = viewContext as IFragment;
            if (fragment != null)
                title = fragment.GetTitle();
            if (title != null)
                base.Title = title;
        }
        /// <summary>
        /// OfArgb interpolates all four channels, but each frame rebuilds the color with Color.Rgb,
        /// so colors shown during a fade are always opaque; the non-animated path copies ItemColor,
        /// alpha included. For example, a White to Black fade over 500 ms shows a mid gray near 250
        /// ms, and every frame re-tints the children.
        /// </summary>
        private void ResolveItemColor(Color oldValue, Color newValue)
        {
            if (this.EnableItemAnimation)
            {
                var animator = ValueAnimator.OfArgb((int)oldValue, (int)newValue);
                animator.SetDuration(this.AnimationDuration);
                animator.Update += (sender, e) =>
                {
                    var value = (int)e.Animation.AnimatedValue;
                    var r = Color.GetRedComponent(value);
                    var g = Color.GetGreenComponent(value);
                    var b = Color.GetBlueComponent(value);
                    this.DisplayedItemColor = Color.Rgb(r, g, b);
                };
                animator.Start();
            }
            else
                this.DisplayedItemColor = this.ItemColor;
        }
        /// <summary>
        /// The resource color is assigned through ItemColor, so it is shown, or faded in, only when
        /// it differs from the current value.
        /// </summary>
        private void ResolveItemColorId()
        {
            if (this.ItemColorId > 0 )
                this.ItemColor = this.Resources.GetColor(this.ItemColorId);
        }

        #region Implement IView
        /// <summary>
        /// Registers ItemsSource as a dependency property tied to the shared bindable ItemsSource
        /// definition, so bindings can reach it through GetValue and SetValue.
        /// </summary>
        public static Intersoft.Crosslight.Android.Controls.Property ItemsSourceProperty = Intersoft.Crosslight.Android.Controls.Metadata.Register(new Intersoft.Crosslight.Android.Controls.Property(typeof(Intersoft.Crosslight.Android.v7.Controls.Toolbar), "ItemsSource", typeof(IEnumerable), Intersoft.Crosslight.Android.Controls.PropertyTypes.DependencyProperty, Intersoft.Crosslight.BindableProperties.ItemsSourceProperty));

        internal ControlContext ControlContext { get; set; }

        /// <summary>
        /// The property bag is released only on explicit disposal, after the base view has been
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing && ControlContext != null)
                ControlContext.DisposePropertyBag();
        }

        /// <summary>
        /// Order: the property store is created first, so that defaults and hooks can use it. Then
        /// defaults are applied, then OnViewInitializing runs before ControlContext reads the
        /// attributes, and OnViewCreated runs last.
        /// </summary>
        private void Initialize(Context context, IAttributeSet attrs)
        {
            ControlContext = new ControlContext(this);
            this.Initialize();
            {
                this.OnViewInitializing();
                ControlContext.Initialize(context, attrs, null, 0, 0);
            }
            {
                this.OnViewCreated();
            }
        }

        /// <summary>
        /// Empty hook that subclasses can override; IView.OnPropertyChanged forwards every property
        /// change here.
        /// </summary>
        protected virtual void OnPropertyChanged(Intersoft.Crosslight.Android.Controls.Property property, object oldValue, object newValue)
        {
        }

        /// <summary>
        /// Raises PropertyChanged with this toolbar as sender, when there are subscribers.
        /// </summary>
        private void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, e);
        }

        protected virtual void OnViewCreated()
        {
        }

        protected virtual void OnViewInitializing()
        {
        }
        #endregion
        #region Implement IView's Interface
        /// <summary>
        /// Reads through ControlContext, which the JNI constructor does not create.
        /// </summary>
        public object GetValue(Intersoft.Crosslight.Android.Controls.Property property)
        {
            return ControlContext.GetValue(property);
        }

        /// <summary>
        /// Forwards to Android's static View.MergeDrawableStates helper.
        /// </summary>
        void IView.MergeDrawableStates(int[] baseState, int[] additionalState)
        {
            global::Android.Views.View.MergeDrawableStates(baseState, additionalState);
        }

        void IView.OnPropertyChanged(Intersoft.Crosslight.Android.Controls.Property property, object oldValue, object newValue)
        {
            OnPropertyChanged(property, oldValue, newValue);
        }

        public virtual void OnPropertyChanged(string propertyName)
        {
            OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Writes through ControlContext; the property's own change handling runs there.
        /// </summary>
        public void SetValue(Intersoft.Crosslight.Android.Controls.Property property, object value)
        {
            ControlContext.SetValue(property, value, true);
        }
        #endregion
    }
}
