/*
 * A generic fragment that shows a view model's items in a RecyclerView, with an optional header,
 * footer, empty-state view and swipe-to-refresh. Initialize sets defaults and registers one item
 * binding adapter per widget type. InitializeView then finds the content layout's views and copies
 * the fragment's settings onto the list control through InitializeRecylerView. An adapter assigned
 * through IRecyclerViewFragment.Adapter is kept in CurrentAdapter and reattached whenever the view
 * is rebuilt; OnDestroyView keeps it only when IsNavigating was set. View-model property changes
 * end refresh state and switch the adapter to search results, and the options-menu callbacks add
 * and remove a check-all item on the toolbar while in contextual mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Intersoft.Crosslight.Android.Infrastructure;
using Intersoft.Crosslight.Android.v7.ComponentModels;
using MenuItemClickEventArgs = Android.Support.V7.Widget.ActionMenuView.MenuItemClickEventArgs;
using RecyclerViewAdapterBase = Android.Support.V7.Widget.RecyclerView.Adapter;

namespace Intersoft.Crosslight.Android.v7
{
    using EditAction = Intersoft.Crosslight.Android.v7.ComponentModels.EditAction;

    /// <summary>
    /// TViewModel must be a reference type implementing IListViewModel. Most settings here are
    /// plain properties that InitializeRecylerView copies onto the list control once, so changing
    /// them later does not reach an existing control. The animation flags and CellTemplateSelector
    /// are the exceptions: their setters act on the live RecyclerView or its adapter.
    /// </summary>
    public class RecyclerViewFragment<TViewModel> : Fragment<TViewModel>, IRecyclerViewFragment, IViewModelObject, ISupportItemBinding
        where TViewModel : class, IListViewModel
    {
        #region Fields
        private ViewTemplateSelector cellTemplateSelector;
        /// <summary>
        /// Backing list for EditActions, created lazily by its getter.
        /// </summary>
        private List<EditAction> editActions;
        /// <summary>
        /// The three animation flags start false until Initialize assigns them; their setters and
        /// InitializeView turn them into animator durations.
        /// </summary>
        private bool enableAddAnimation;
        private bool enableDeleteAnimation;
        private bool enableUpdateAnimation;
        /// <summary>
        /// Backing map for ItemBindingAdapters, keyed by the exact view Type and created on first
        /// access.
        /// </summary>
        private Dictionary<Type, IItemBindingAdapter> itemBindingAdapters;
        /// <summary>
        /// Holds a transition only on API 21 or later, because the setter ignores assignments on
        /// older levels.
        /// </summary>
        private Java.Lang.Object enterTransition;
        #endregion

        #region Constructors

        public RecyclerViewFragment()
        {
        }

        public RecyclerViewFragment(IntPtr intPtr, JniHandleOwnership handleOwnership)
            : base(intPtr, handleOwnership)
        {
        }

        public RecyclerViewFragment(TViewModel viewModel)
            : base(viewModel)
        {
        }
        #endregion

        #region Properties

        public bool UseIndependentToolbar { get; set; }

        /// <summary>
        /// The getter returns null when NoTransition() is true, and otherwise returns an explicitly
        /// set transition. Failing that, on API 21+ it builds a new Fade on every call, which is
        /// not cached. Below API 21 the field is always null, because the setter stores nothing
        /// there, so the getter returns null.
        /// </summary>
        public override Java.Lang.Object EnterTransition
        {
            get
            {
                if (this.NoTransition())
                    return null;

                if (this.enterTransition != null)
                    return this.enterTransition;

                if (ContextExtensions.IsApiLevel21(this.Activity))
                    return new global::Android.Transitions.Fade();

                return this.enterTransition;
            }
            set
            {
                if (ContextExtensions.IsApiLevel21(this.Activity))
                    this.enterTransition = value;
            }
        }

        /// <summary>
        /// Set only through the IRecyclerViewFragment.Adapter setter. It survives a view rebuild
        /// during navigation and is cleared on any other OnDestroyView.
        /// </summary>
        private RecyclerViewAdapterBase CurrentAdapter { get; set; }

        public bool DisableSelectionState { get; set; }

        public bool AutoSelectFirstItem { get; set; }

        public CellStyle CellStyle { get; set; }

        /// <summary>
        /// Assigning the same reference does nothing. A new selector makes the attached adapter
        /// rebind every item through NotifyDataSetChanged. The selector reaches the list control
        /// itself only in InitializeRecylerView.
        /// </summary>
        public virtual ViewTemplateSelector CellTemplateSelector
        {
            get { return this.cellTemplateSelector; }
            set
            {
                if (this.cellTemplateSelector != value)
                {
                    this.cellTemplateSelector = value;
                    if (this.RecyclerView != null)
                    {
                        RecyclerViewAdapterBase adapter = this.RecyclerView.GetAdapter();
                        if (adapter != null)
                            adapter.NotifyDataSetChanged();
                    }
                }
            }
        }

        public virtual ChoiceInputMode ChoiceInputMode { get; set; }

        protected override int ContentLayoutId
        {
            get { return Resource.Layout.recycler_view_fragment; }
        }

        /// <summary>
        /// The getter never returns null: assigning null makes the next read create a fresh empty
        /// list.
        /// </summary>
        public virtual List<EditAction> EditActions
        {
            get
            {
                if (this.editActions == null)
                    this.editActions = new List<EditAction>();
                return this.editActions;
            }
            set { this.editActions = value; }
        }

        public virtual EditingOptions EditingOptions { get; set; }

        public View EmptyView { get; private set; }

        public ViewGroup EmptyViewContainer { get; private set; }

        protected virtual int EmptyViewContainerId
        {
            get { return Resource.Id.empty_view_container; }
        }

        /// <summary>
        /// A value of 0 or less makes InitializeEmptyViewContainer skip inflating the empty view.
        /// </summary>
        protected virtual int EmptyViewLayoutId
        {
            get { return Resource.Layout.empty_recycler_view_fragment; }
        }

        /// <summary>
        /// Only an actual change of value does anything. If a RecyclerView with an item animator
        /// exists, true sets AddDuration to 120 ms and false sets it to 0. Before the view exists
        /// only the flag is stored, and InitializeView applies it later.
        /// </summary>
        public bool EnableAddAnimation
        {
            get { return this.enableAddAnimation; }
            set
            {
                if (this.enableAddAnimation != value)
                {
                    this.enableAddAnimation = value;
                    if (this.RecyclerView != null && this.RecyclerView.GetItemAnimator() != null)
                    {
                        if (this.enableAddAnimation)
                            this.RecyclerView.GetItemAnimator().AddDuration = 120;
                        else
                            this.RecyclerView.GetItemAnimator().AddDuration = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as EnableAddAnimation, applied to RemoveDuration: 120 ms when enabled, 0
        /// when disabled.
        /// </summary>
        public bool EnableDeleteAnimation
        {
            get { return this.enableDeleteAnimation; }
            set
            {
                if (this.enableDeleteAnimation != value)
                {
                    this.enableDeleteAnimation = value;
                    if (this.RecyclerView != null && this.RecyclerView.GetItemAnimator() != null)
                    {
                        if (this.enableDeleteAnimation)
                            this.RecyclerView.GetItemAnimator().RemoveDuration = 120;
                        else
                            this.RecyclerView.GetItemAnimator().RemoveDuration = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern applied to ChangeDuration, with a longer 250 ms when enabled. Initialize
        /// sets this flag to false, so item updates are not animated by default.
        /// </summary>
        public bool EnableUpdateAnimation
        {
            get { return this.enableUpdateAnimation; }
            set
            {
                if (this.enableUpdateAnimation != value)
                {
                    this.enableUpdateAnimation = value;
                    if (this.RecyclerView != null && this.RecyclerView.GetItemAnimator() != null)
                    {
                        if (this.enableUpdateAnimation)
                            this.RecyclerView.GetItemAnimator().ChangeDuration = 250;
                        else
                            this.RecyclerView.GetItemAnimator().ChangeDuration = 0;
                    }
                }
            }
        }

        public ViewGroup FooterContainer { get; private set; }

        protected virtual int FooterContainerId
        {
            get { return Resource.Id.footer_container; }
        }

        /// <summary>
        /// The private setter is never called here, so the value stays 0 unless a subclass
        /// overrides the getter. At 0, InitializeFooterContainer adds no footer.
        /// </summary>
        protected virtual int FooterLayoutId { get; private set; }

        public View FooterView { get; private set; }

        protected virtual int GroupItemLayoutId
        {
            get { return Resource.Layout.list_group_item; }
        }

        public ViewGroup HeaderContainer { get; private set; }

        protected virtual int HeaderContainerId
        {
            get { return Resource.Id.header_container; }
        }

        /// <summary>
        /// Like FooterLayoutId, this stays 0 unless overridden, and at 0 no header is inflated.
        /// </summary>
        protected virtual int HeaderLayoutId { get; private set; }

        public View HeaderView { get; private set; }

        public virtual BasicImageLoaderSettings ImageLoaderSettings { get; internal set; }

        public virtual ImageSettings ImageSettings { get; internal set; }

        public virtual ListViewInteraction InteractionMode { get; set; }

        protected virtual int ItemEditingLayoutId { get; private set; }

        /// <summary>
        /// The layout is picked from CellStyle. For example, LeftDetail yields
        /// list_item_left_detail, and any style not tested here, including the default value, falls
        /// back to list_item_default.
        /// </summary>
        protected virtual int ItemLayoutId
        {
            get
            {
                if (this.CellStyle == CellStyle.LeftDetail)
                    return Resource.Layout.list_item_left_detail;
                if (this.CellStyle == CellStyle.RightDetail)
                    return Resource.Layout.list_item_right_detail;
                if (this.CellStyle == CellStyle.SubTitle)
                    return Resource.Layout.list_item_subtitle;
                if (this.CellStyle == CellStyle.NavigationDrawer)
                    return Resource.Layout.list_item_nav_drawer;
                return Resource.Layout.list_item_default;
            }
        }

        /// <summary>
        /// Defaults to 0. The value is passed to the list control and also exposed through
        /// IRecyclerViewFragment.ItemSwipeLayoutId.
        /// </summary>
        protected virtual int ItemSwipeLayoutId
        {
            get { return 0; }
        }

        protected virtual int RipplePlaceHolderLayoutId
        {
            get { return Resource.Layout.recycler_view_ripple_placeholder; }
        }

        protected virtual int ItemPlaceHolderLayoutId
        {
            get { return Resource.Layout.recycler_view_item_placeholder; }
        }

        protected virtual int ProgressBarId { get; private set; }

        protected virtual int ProgressBarLayoutId { get; private set; }

        protected virtual int RecyclerViewId
        {
            get { return Resource.Id.recycler_view; }
        }

        public virtual SelectorSettings SelectorSettings { get; internal set; }

        public bool ShowGroupHeader { get; set; }

        public bool ShowGroupSeparator { get; set; }

        public bool ShowSeparator { get; set; }

        public Controls.SwipeRefreshLayout SwipeRefreshLayout { get; private set; }

        public virtual int[] SwipeRefreshLayoutColorSchemes { get; set; }

        protected virtual int SwipeRefreshLayoutId
        {
            get { return Resource.Id.swipe_refresh; }
        }

        public int ItemClickDelay { get; set; }

        public Controls.RecyclerView RecyclerView { get; private set; }

        /// <summary>
        /// Created lazily, so RegisterItemBindingAdapter can run from Initialize before anything
        /// else touches the map.
        /// </summary>
        public Dictionary<Type, IItemBindingAdapter> ItemBindingAdapters
        {
            get
            {
                if (this.itemBindingAdapters == null)
                    this.itemBindingAdapters = new Dictionary<Type, IItemBindingAdapter>();
                return this.itemBindingAdapters;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// base.Initialize runs first, and the fragment defaults are applied after it. At this
        /// point enableUpdateAnimation is already false, so that assignment is a no-op. Add and
        /// delete go through their setters, which only touch the animator if a RecyclerView is
        /// already present.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();

            this.ItemClickDelay = 700;
            this.EditingOptions = EditingOptions.None;
            this.ImageSettings = new ImageSettings();
            this.ImageLoaderSettings = new BasicImageLoaderSettings();
            this.ContextualToolbarSettings = new ListContextualToolbarSettings();
            this.SelectorSettings = new SelectorSettings();

            // Each registration is keyed by the exact view type, so AppCompatButton and
            // NumericUpDown get their own entries beside Button and NumericStepper.
            this.RegisterItemBindingAdapter<Button, ItemButtonBindingAdapter>();
            this.RegisterItemBindingAdapter<AppCompatButton, ItemButtonBindingAdapter>();
            this.RegisterItemBindingAdapter<EditText, ItemEditTextBindingAdapter>();
            this.RegisterItemBindingAdapter<CheckBox, ItemCheckBoxBindingAdapter>();
            this.RegisterItemBindingAdapter<Spinner, ItemSpinnerBindingAdapter>();
            this.RegisterItemBindingAdapter<NumericStepper, ItemNumericStepperBindingAdapter>();
            this.RegisterItemBindingAdapter<Controls.NumericUpDown, ItemNumericStepperBindingAdapter>();

            // Red, green and blue are the default progress colours that
            // InitializeSwipeRefreshLayout hands to the refresh indicator.
            this.SwipeRefreshLayoutColorSchemes = new int[]
            {
                global::Android.Graphics.Color.Red.ToArgb(),
                global::Android.Graphics.Color.Green.ToArgb(),
                global::Android.Graphics.Color.Blue.ToArgb()
            };

            this.EnableUpdateAnimation = false;
            this.EnableAddAnimation = true;
            this.EnableDeleteAnimation = true;
            this.ShowGroupHeader = true;
            this.ShowGroupSeparator = true;
            // Top padding of 8 with no other sides.
            this.Appearance.Padding = new Thickness(0, 8, 0, 0);
        }

        /// <summary>
        /// Factory for the list adapter; override it to return a RecyclerViewAdapter subclass built
        /// from the same options.
        /// </summary>
        public virtual RecyclerViewAdapter InitializeAdapter(RecyclerViewAdapterOptions adapterOptions)
        {
            return new RecyclerViewAdapter(this, adapterOptions);
        }

        /// <summary>
        /// The context must be created before GetViewContext can return it. The v7 support context
        /// is then attached to that same instance.
        /// </summary>
        protected override void InitializeContext()
        {
            this.ContextInstance = new Context<RecyclerViewFragmentContext, CoreContext>(this);
            RecyclerViewFragmentContext context = this.GetViewContext<RecyclerViewFragmentContext>();
            context.SupportContext = new FragmentSupportContextV7(context);
        }

        protected virtual void InitializeEmptyView(View emptyView)
        {
        }

        /// <summary>
        /// The empty view is inflated with no parent and is not added to the container here.
        /// InvalidateEmptyView attaches or detaches it depending on whether the adapter has items.
        /// </summary>
        protected virtual void InitializeEmptyViewContainer(ViewGroup emptyListViewContainer)
        {
            if (this.EmptyViewLayoutId > 0)
            {
                LayoutInflater inflater = ContextExtensions.GetLayoutInflater(this.Activity);
                this.EmptyView = inflater.Inflate(this.EmptyViewLayoutId, null);
                this.InitializeEmptyView(this.EmptyView);
            }
        }

        /// <summary>
        /// The footer is inflated with a null root, so layout parameters declared on its XML root
        /// are not applied, and is then added to the container. The InitializeFooterView hook runs
        /// only after a successful inflate.
        /// </summary>
        protected virtual void InitializeFooterContainer(ViewGroup footerContainer)
        {
            if (this.FooterLayoutId > 0)
            {
                LayoutInflater inflater = ContextExtensions.GetLayoutInflater(this.Activity);
                this.FooterView = inflater.Inflate(this.FooterLayoutId, null);
                if (this.FooterView != null)
                {
                    footerContainer.AddView(this.FooterView);
                    this.InitializeFooterView(this.FooterView);
                }
            }
        }

        protected virtual void InitializeFooterView(View footerView)
        {
        }

        /// <summary>
        /// Same flow as the footer, using HeaderLayoutId, the header container and
        /// InitializeHeaderView.
        /// </summary>
        protected virtual void InitializeHeaderContainer(ViewGroup headerContainer)
        {
            if (this.HeaderLayoutId > 0)
            {
                LayoutInflater inflater = ContextExtensions.GetLayoutInflater(this.Activity);
                this.HeaderView = inflater.Inflate(this.HeaderLayoutId, null);
                if (this.HeaderView != null)
                {
                    headerContainer.AddView(this.HeaderView);
                    this.InitializeHeaderView(this.HeaderView);
                }
            }
        }

        protected virtual void InitializeHeaderView(View headerView)
        {
        }

        /// <summary>
        /// Copies the fragment's current settings onto the control. Later changes to most of these
        /// properties are therefore not propagated unless this runs again on a new view.
        /// ContextualToolbarSettings is cast with as, so settings of another type reach the control
        /// as null.
        /// </summary>
        protected virtual void InitializeRecylerView(Controls.RecyclerView recyclerView)
        {
            recyclerView.Fragment = this;
            recyclerView.EditingOptions = this.EditingOptions;
            recyclerView.CellTemplateSelector = this.CellTemplateSelector;
            recyclerView.ChoiceInputMode = this.ChoiceInputMode;
            recyclerView.ContextualToolbarSettings = this.ContextualToolbarSettings as ListContextualToolbarSettings;
            recyclerView.GroupItemLayoutId = this.GroupItemLayoutId;
            recyclerView.ImageSettings = this.ImageSettings;
            recyclerView.InteractionMode = this.InteractionMode;
            recyclerView.ItemLayoutId = this.ItemLayoutId;
            recyclerView.ItemSwipeLayoutId = this.ItemSwipeLayoutId;
            recyclerView.ProgressBarId = this.ProgressBarId;
            recyclerView.ProgressBarLayoutId = this.ProgressBarLayoutId;
            recyclerView.ItemEditingLayoutId = this.ItemEditingLayoutId;
            recyclerView.EditActions = this.EditActions;
            recyclerView.ImageLoaderSettings = this.ImageLoaderSettings;
            recyclerView.RipplePlaceHolderLayoutId = this.RipplePlaceHolderLayoutId;
            recyclerView.ItemPlaceHolderLayoutId = this.ItemPlaceHolderLayoutId;
            recyclerView.SelectorSettings = this.SelectorSettings;
            recyclerView.IsSelectorVisible = this.GetViewContext<RecyclerViewFragmentContext>().IsSelectorVisible;
            recyclerView.ShowGroupHeader = this.ShowGroupHeader;
            recyclerView.ShowGroupSeparator = this.ShowGroupSeparator;
            recyclerView.ShowSeparator = this.ShowSeparator;
            recyclerView.RecyclerViewFragment = this;

            // AutoSelectFirstItem is applied only on a first creation, so a rotation does not
            // override the selection the list already had.
            if (!this.GetViewContext<FragmentContext>().IsRotated)
                recyclerView.AutoSelectFirstItem = this.AutoSelectFirstItem;

            // Reattaches an adapter kept from an earlier view of this fragment (see OnDestroyView
            // and the IRecyclerViewFragment.Adapter setter).
            if (this.CurrentAdapter != null)
                recyclerView.SetAdapter(this.CurrentAdapter);
        }

        /// <summary>
        /// Applies SwipeRefreshLayoutColorSchemes as it stands at view creation; reassigning the
        /// array afterwards does not recolour an existing layout.
        /// </summary>
        protected virtual void InitializeSwipeRefreshLayout(Controls.SwipeRefreshLayout swipeRefreshLayout)
        {
            swipeRefreshLayout.SetColorSchemeColors(this.SwipeRefreshLayoutColorSchemes);
        }

        /// <summary>
        /// Factory that a subclass can override to supply its own swipe handling; this one is built
        /// from the fragment's Context.
        /// </summary>
        public virtual RecyclerViewSwipeTouchListener InitializeSwipeTouchListener()
        {
            return new RecyclerViewSwipeTouchListener(this.Context);
        }

        protected override void InitializeView()
        {
            // The list is configured before the header, footer and empty containers. Their setup
            // and the animator adjustments below depend on the views found here.
            base.InitializeView();

            // Each lookup returns null when the content layout lacks that id, and the matching
            // initialization step below is then skipped.
            this.RecyclerView = this.View.FindViewById<Controls.RecyclerView>(this.RecyclerViewId);
            this.EmptyViewContainer = this.View.FindViewById<ViewGroup>(this.EmptyViewContainerId);
            this.HeaderContainer = this.View.FindViewById<ViewGroup>(this.HeaderContainerId);
            this.FooterContainer = this.View.FindViewById<ViewGroup>(this.FooterContainerId);
            this.SwipeRefreshLayout = this.View.FindViewById<Controls.SwipeRefreshLayout>(this.SwipeRefreshLayoutId);

            if (this.RecyclerView != null)
                this.InitializeRecylerView(this.RecyclerView);

            if (this.EmptyViewContainer != null)
                this.InitializeEmptyViewContainer(this.EmptyViewContainer);

            if (this.HeaderContainer != null)
                this.InitializeHeaderContainer(this.HeaderContainer);

            if (this.FooterContainer != null)
                this.InitializeFooterContainer(this.FooterContainer);

            if (this.SwipeRefreshLayout != null)
                this.InitializeSwipeRefreshLayout(this.SwipeRefreshLayout);

            // Only disabled animations are forced to zero here; enabled ones keep the animator's
            // current durations.
            if (this.RecyclerView != null)
            {
                if (!this.EnableUpdateAnimation)
                    this.RecyclerView.GetItemAnimator().ChangeDuration = 0;

                if (!this.EnableAddAnimation)
                    this.RecyclerView.GetItemAnimator().AddDuration = 0;

                if (!this.EnableDeleteAnimation)
                    this.RecyclerView.GetItemAnimator().RemoveDuration = 0;
            }

            // Makes the list control addressable under the view identifier "TableView".
            this.RegisterViewIdentifier("TableView", this.RecyclerView);
        }

        /// <summary>
        /// Only a top-level fragment, one with no parent fragment, hosted by an activity
        /// implementing ISupportViewModel, links to the activity. When its view model is an
        /// IChildViewModel, that view model's parent becomes the activity's view model.
        /// </summary>
        protected override void InitializeViewModel()
        {
            base.InitializeViewModel();

            if (this.ParentFragment == null)
            {
                ISupportViewModel supportViewModel = this.Activity as ISupportViewModel;
                if (supportViewModel != null)
                {
                    IChildViewModel childViewModel = this.ViewModel as IChildViewModel;
                    if (childViewModel != null)
                        childViewModel.ParentViewModel = supportViewModel.ViewModel;
                }
            }
        }

        /// <summary>
        /// When navigating, the adapter is detached from the list before disposal but kept in
        /// CurrentAdapter, so InitializeRecylerView reattaches it to the next view. On any other
        /// destroy the list is disposed and CurrentAdapter is dropped, so a fresh adapter must be
        /// assigned.
        /// </summary>
        public override void OnDestroyView()
        {
            base.OnDestroyView();

            if (this.RecyclerView != null)
            {
                if (this.IsNavigating)
                {
                    this.RecyclerView.SetAdapter(null);
                    this.RecyclerView.Dispose();
                    this.RecyclerView = null;
                }
                else
                {
                    this.RecyclerView.Dispose();
                    this.CurrentAdapter = null;
                    this.RecyclerView = null;
                }
            }

            // IsNavigating is cleared on every destroy, so the adapter is kept only for the
            // navigation that set the flag.
            this.IsNavigating = false;
        }

        /// <summary>
        /// Runs only on a first creation inside an IDrawerActivity whose list adapter has items. It
        /// selects the first NavigationItem whose Target.Type equals the runtime type of the
        /// drawer's CenterViewModel. For example, if the centre view model is of type X, the first
        /// navigation item targeting X becomes SelectedItem and the loop stops.
        /// </summary>
        protected override void OnViewCreated()
        {
            base.OnViewCreated();

            if (this.GetViewContext<FragmentContext>().IsRotated)
                return;

            IDrawerActivity drawerActivity = this.Activity as IDrawerActivity;
            if (drawerActivity == null)
                return;

            RecyclerViewAdapter adapter = this.RecyclerView.GetAdapter() as RecyclerViewAdapter;
            if (adapter == null || adapter.Items == null)
                return;

            // The drawer activity is assumed to also implement ISupportViewModel and to hold an
            // IDrawerViewModel with a CenterViewModel set.
            IDrawerViewModel drawerViewModel = ((ISupportViewModel)drawerActivity).ViewModel as IDrawerViewModel;
            foreach (object item in adapter.Items)
            {
                NavigationItem navigationItem = item as NavigationItem;
                if (navigationItem != null && navigationItem.Target != null &&
                    navigationItem.Target.Type == drawerViewModel.CenterViewModel.GetType())
                {
                    adapter.SelectedItem = item;
                    return;
                }
            }
        }

        /// <summary>
        /// In contextual mode, setup runs only while the adapter has no CheckAllMenuItem. Because
        /// that item is created here, the click handler is subscribed once per contextual session
        /// rather than on every menu preparation. Leaving contextual mode clears the item,
        /// unsubscribes the handler, resets the left inset and empties the left menu.
        /// </summary>
        public override void OnPrepareOptionsMenu(IMenu menu)
        {
            if (this.IsContextualMenu)
            {
                RecyclerViewAdapter adapter = this.RecyclerView.GetAdapter() as RecyclerViewAdapter;
                if (adapter != null && adapter.CheckAllMenuItem == null)
                {
                    if (this.Toolbar != null)
                        this.Toolbar.LeftContainer.MenuItemClick += this.OnToolbarLeftContainerMenuItemClick;

                    ListContextualToolbarSettings settings = this.ContextualToolbarSettings as ListContextualToolbarSettings;
                    if (settings != null)
                    {
                        if (this.Toolbar != null)
                            this.Toolbar.SetContentInsetsAbsolute(ContextExtensions.ConvertDpToPixel(this.Activity, settings.CheckAllMargin), 0);

                        if (settings.CheckAllEnabled)
                        {
                            if (this.Toolbar != null)
                                adapter.CheckAllMenuItem = this.Toolbar.LeftContainer.Menu.Add(0, -1000, 0, "All");

                            if (adapter.CheckAllMenuItem != null)
                            {
                                // The icon reflects IsAllItemChecked at the moment the item is
                                // created.
                                adapter.CheckAllMenuItem.SetIcon(adapter.IsAllItemChecked ? adapter.CheckedIcon : adapter.UncheckedIcon);
                                adapter.CheckAllMenuItem.SetShowAsAction(ShowAsAction.Always);
                            }
                        }
                    }
                }
            }
            else if (this.RecyclerView != null)
            {
                RecyclerViewAdapter adapter = this.RecyclerView.GetAdapter() as RecyclerViewAdapter;
                if (adapter != null)
                    adapter.CheckAllMenuItem = null;

                if (this.Toolbar != null)
                {
                    this.Toolbar.LeftContainer.MenuItemClick -= this.OnToolbarLeftContainerMenuItemClick;
                    // Unlike the contextual branch, 32 is passed as is, in pixels.
                    this.Toolbar.SetContentInsetsAbsolute(32, 0);
                    this.Toolbar.LeftContainer.Menu.Clear();
                }
            }

            base.OnPrepareOptionsMenu(menu);
        }

        /// <summary>
        /// The base handler runs first and its result is returned unchanged. The match on the
        /// item's title text "Trash" is exact and case-sensitive; when it matches and
        /// CurrentAdapter is in contextual mode, contextual mode is ended.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            bool handled = base.OnOptionsItemSelected(item);

            if (item.TitleFormatted != null && item.TitleFormatted.ToString() == "Trash")
            {
                RecyclerViewAdapter adapter = this.CurrentAdapter as RecyclerViewAdapter;
                if (adapter != null && adapter.ContextualMode)
                    adapter.ResetContextualAction();
            }

            return handled;
        }

        /// <summary>
        /// Toggles IsAllItemChecked only when the clicked item's id equals the check-all item's id,
        /// so other items in the left container are ignored.
        /// </summary>
        private void OnToolbarLeftContainerMenuItemClick(object sender, MenuItemClickEventArgs e)
        {
            RecyclerViewAdapter adapter = this.RecyclerView.GetAdapter() as RecyclerViewAdapter;
            if (adapter != null && adapter.CheckAllMenuItem != null && e.Item.ItemId == adapter.CheckAllMenuItem.ItemId)
                adapter.IsAllItemChecked = !adapter.IsAllItemChecked;
        }

        /// <summary>
        /// The options menu is enabled only when check-all is on or a contextual menu id above 0 is
        /// set; otherwise this fragment's menu callbacks do not run.
        /// </summary>
        protected override void OnViewInitialized()
        {
            base.OnViewInitialized();

            ListContextualToolbarSettings settings = this.ContextualToolbarSettings as ListContextualToolbarSettings;
            if (settings != null && (settings.CheckAllEnabled || settings.MenuId > 0))
                this.HasOptionsMenu = true;
        }

        /// <summary>
        /// Uses CurrentAdapter rather than the control's attached adapter, so nothing happens if no
        /// adapter was assigned through the interface.
        /// </summary>
        protected override void OnViewModelResourcesChanged()
        {
            base.OnViewModelResourcesChanged();

            RecyclerViewAdapter adapter = this.CurrentAdapter as RecyclerViewAdapter;
            if (adapter != null)
                adapter.ValidateResource();
        }

        /// <summary>
        /// Refresh ends only when IsDataLoading changes while the list is refreshing and the view
        /// model is an ISupportRefresh that has refresh enabled and has stopped loading. Both the
        /// swipe indicator and the list's own flag are cleared. base.OnViewModelPropertyChanged
        /// runs after these adapter updates.
        /// </summary>
        protected override void OnViewModelPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IsDataLoading" && this.RecyclerView != null && this.RecyclerView.IsRefreshing)
            {
                ISupportRefresh refreshViewModel = this.ViewModel as ISupportRefresh;
                if (refreshViewModel != null && refreshViewModel.EnableRefresh && !refreshViewModel.IsDataLoading)
                {
                    if (this.SwipeRefreshLayout != null)
                        this.SwipeRefreshLayout.Refreshing = false;

                    this.RecyclerView.IsRefreshing = false;
                }
            }

            // Filtered results are shown ungrouped, so grouping is turned off before the items are
            // rebuilt from the search result.
            if (e.PropertyName == "FilterItems" && this.RecyclerView != null)
            {
                RecyclerViewAdapter adapter = this.RecyclerView.GetAdapter() as RecyclerViewAdapter;
                if (adapter != null)
                {
                    adapter.EnableGrouping = false;
                    adapter.InvalidateItemsFromSearchResult();
                }
            }

            base.OnViewModelPropertyChanged(e);
        }

        /// <summary>
        /// A lookup miss from FirstOrDefault yields a default pair whose Key is null, so an
        /// existing entry is removed only when one is found. A new adapter instance is created for
        /// each registration, so Button and AppCompatButton receive separate
        /// ItemButtonBindingAdapter objects. Activator.CreateInstance needs a public parameterless
        /// constructor on TAdapter.
        /// </summary>
        public void RegisterItemBindingAdapter<TView, TAdapter>()
            where TView : class
            where TAdapter : class, IItemBindingAdapter
        {
            KeyValuePair<Type, IItemBindingAdapter> existingAdapter = this.ItemBindingAdapters.FirstOrDefault(o => o.Key == typeof(TView));
            if (existingAdapter.Key != null)
                this.ItemBindingAdapters.Remove(existingAdapter.Key);

            this.ItemBindingAdapters.Add(typeof(TView), Activator.CreateInstance<TAdapter>());
        }

        /// <summary>
        /// Empty hook reached through IRecyclerViewFragment.OnViewHolderCreated; override it to
        /// adjust each new holder.
        /// </summary>
        protected virtual void OnViewHolderCreated(RecyclerViewHolder ViewHolder)
        {
        }

        /// <summary>
        /// Empty hook reached through IRecyclerViewFragment.OnBindViewHolder; override it for
        /// per-item binding work.
        /// </summary>
        protected virtual void OnBindViewHolder(OnBindViewHolderEventArgs eventArgs)
        {
        }
        #endregion

        #region IRecyclerViewFragment

        /// <summary>
        /// The setter only stores the adapter and does not attach it. Attachment happens in
        /// InitializeRecylerView, on the next view creation.
        /// </summary>
        RecyclerViewAdapterBase IRecyclerViewFragment.Adapter
        {
            get { return this.CurrentAdapter; }
            set { this.CurrentAdapter = value; }
        }

        /// <summary>
        /// Clears the multi-selection collection first, then the single SelectedItem.
        /// </summary>
        void IRecyclerViewFragment.ClearSelection()
        {
            RecyclerViewAdapter adapter = this.RecyclerView.GetAdapter() as RecyclerViewAdapter;
            if (adapter != null)
            {
                if (adapter.SelectedItems != null)
                    adapter.SelectedItems.Clear();

                adapter.SelectedItem = null;
            }
        }

        /// <summary>
        /// Acts only when the list, the empty container and the empty view all exist. With one or
        /// more items the empty view is removed. With an empty item collection it is removed and
        /// then re-added, so AddView never sees a view that already has a parent. For example, 0
        /// items shows the empty view, and 3 items hides it. A null Items, or an adapter that is
        /// not a RecyclerViewAdapter, also hides it.
        /// </summary>
        void IRecyclerViewFragment.InvalidateEmptyView()
        {
            if (this.RecyclerView != null && this.EmptyViewContainer != null && this.EmptyView != null)
            {
                RecyclerViewAdapter adapter = this.RecyclerView.GetAdapter() as RecyclerViewAdapter;
                if (adapter != null && adapter.Items != null && adapter.Items.OfType<object>().Count() > 0)
                {
                    ViewExtensions.RemoveFromParent(this.EmptyView);
                }
                else if (adapter != null && adapter.Items != null)
                {
                    ViewExtensions.RemoveFromParent(this.EmptyView);
                    this.EmptyViewContainer.AddView(this.EmptyView);
                }
                else
                {
                    ViewExtensions.RemoveFromParent(this.EmptyView);
                }
            }
        }

        /// <summary>
        /// Stored in the view context rather than in a field; InitializeRecylerView copies it onto
        /// the list control when the view is built.
        /// </summary>
        bool IRecyclerViewFragment.IsSelectorVisible
        {
            get { return this.GetViewContext<RecyclerViewFragmentContext>().IsSelectorVisible; }
            set { this.GetViewContext<RecyclerViewFragmentContext>().IsSelectorVisible = value; }
        }

        int IRecyclerViewFragment.ItemSwipeLayoutId
        {
            get { return this.ItemSwipeLayoutId; }
        }

        /// <summary>
        /// Forwards to the base ViewModelObject property.
        /// </summary>
        IViewModel IViewModelObject.ViewModelObject
        {
            get { return this.ViewModelObject; }
            set { this.ViewModelObject = value; }
        }

        void IRecyclerViewFragment.OnViewHolderCreated(RecyclerViewHolder viewHolder)
        {
            this.OnViewHolderCreated(viewHolder);
        }

        void IRecyclerViewFragment.OnBindViewHolder(OnBindViewHolderEventArgs eventArgs)
        {
            this.OnBindViewHolder(eventArgs);
        }
        #endregion
    }
}
