/*
 * Wraps the support-library RecyclerView as a Crosslight view whose bindable settings (layouts,
 * choice modes, selectors, image options) live in a ControlContext property bag, keyed by Property
 * objects that the static constructor registers. Every constructor runs the same Initialize
 * sequence, which sets a linear layout manager, attaches the scroll listener and passes the XML
 * attributes to the bag. After binding, OnComponentInitialized turns InteractionMode,
 * ChoiceInputMode and EditingOptions into an Android ChoiceMode and hands the adapter to the
 * owning fragment. On its first attached layout the view hooks an ancestor SwipeRefreshLayout so
 * that pull-to-refresh reaches the list view model, and Dispose releases the listeners, adapter
 * and bag.
 */
using Android.Content;
using Android.Support.V4.App;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using Android.Widget;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.Controls;
using Intersoft.Crosslight.Android.v7.ComponentModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using ItemBindingDescription = Intersoft.Crosslight.ItemBindingDescription;
using ListViewInteraction = Intersoft.Crosslight.Android.ListViewInteraction;
using Fragment = Android.Support.V4.App.Fragment;
using View = Android.Views.View;
using Android.Graphics;

namespace Intersoft.Crosslight.Android.v7.Controls
{
    using EditAction = Intersoft.Crosslight.Android.v7.ComponentModels.EditAction;

    public class RecyclerView : global::Android.Support.V7.Widget.RecyclerView, IView, INotifyPropertyChanged, global::Android.Support.V4.Widget.SwipeRefreshLayout.IOnRefreshListener
    {
        /// <summary>
        /// Keys into the ControlContext property bag. Each is created and registered once in the
        /// static constructor, and the wrapper properties below read and write values through
        /// GetValue and SetValue with these keys.
        /// </summary>
        public static Property CellTemplateSelectorProperty;
        public static Property ChoiceInputModeProperty;
        public static Property ChoiceModeProperty;
        public static Property ContextualToolbarSettingsProperty;
        public static Property EditActionsProperty;
        public static Property GroupItemLayoutIdProperty;
        public static Property ImageLoaderSettingsProperty;
        public static Property ImageSettingsProperty;
        public static Property InteractionModeProperty;
        public static Property ItemEditingLayoutIdProperty;
        public static Property ItemLayoutIdProperty;
        public static Property ItemSwipeLayoutIdProperty;
        public static Property RipplePlaceHolderLayoutIdProperty;
        public static Property ItemPlaceHolderLayoutIdProperty; 
        public static Property ProgressBarIdProperty;
        public static Property ProgressBarLayoutIdProperty;

        public static Property SelectorSettingsProperty;

        bool autoSelectFirstItem;

        /// <summary>
        /// AutoSelectFirstItem, EnableReselect, EditingOptions, Orientation and the Show* flags are
        /// kept in plain fields rather than registered Property keys, so GetValue and SetValue
        /// never reach them.
        /// </summary>
        public bool AutoSelectFirstItem
        {
            get { return autoSelectFirstItem; }
            set { autoSelectFirstItem = value; }
        }

        bool enableReselect;

        public bool EnableReselect
        {
            get { return enableReselect; }
            set { enableReselect = value; }
        }

        public ViewTemplateSelector CellTemplateSelector
        {
            get { return (ViewTemplateSelector)GetValue(CellTemplateSelectorProperty); }
            set { SetValue(CellTemplateSelectorProperty, value); }
        }
       
        /// <summary>
        /// Registered as int and cast back to the enum here. The stored number must match an enum
        /// member for the comparisons in OnComponentInitialized to match.
        /// </summary>
        public ChoiceInputMode ChoiceInputMode
        {
            get { return (ChoiceInputMode)GetValue(ChoiceInputModeProperty); }
            set { SetValue(ChoiceInputModeProperty, value); }
        }

        /// <summary>
        /// OnComponentInitialized writes this from the interaction and choice-input settings, so a
        /// value set earlier can be overwritten there.
        /// </summary>
        public ChoiceMode ChoiceMode
        {
            get { return (ChoiceMode)GetValue(ChoiceModeProperty); }
            set { SetValue(ChoiceModeProperty, value); }
        }

        public ListContextualToolbarSettings ContextualToolbarSettings
        {
            get { return (ListContextualToolbarSettings)GetValue(ContextualToolbarSettingsProperty); }
            set { SetValue(ContextualToolbarSettingsProperty, value); }
        }

        public List<EditAction> EditActions
        {
            get { return (List<EditAction>)GetValue(EditActionsProperty); }
            set { SetValue(EditActionsProperty, value); }
        }

        EditingOptions editingOptions;
        /// <summary>
        /// OnComponentInitialized reads these flags: only MultipleSelection together with
        /// AllowEditing enables the modal multiple choice mode.
        /// </summary>
        public EditingOptions EditingOptions
        {
            get { return editingOptions; }
            set { editingOptions = value; }
        }

        public int GroupItemLayoutId
        {
            get { return (int)GetValue(GroupItemLayoutIdProperty); }
            set { SetValue(GroupItemLayoutIdProperty, value); }
        }

        public BasicImageLoaderSettings ImageLoaderSettings
        {
            get { return (BasicImageLoaderSettings)GetValue(ImageLoaderSettingsProperty); }
            set { SetValue(ImageLoaderSettingsProperty, value); }
        }

        public ImageSettings ImageSettings
        {
            get { return (ImageSettings)GetValue(ImageSettingsProperty); }
            set { SetValue(ImageSettingsProperty, value); }
        }

        /// <summary>
        /// Defaults to ListViewInteraction.None when nothing sets it.
        /// </summary>
        public ListViewInteraction InteractionMode
        {
            get { return (ListViewInteraction)GetValue(InteractionModeProperty); }
            set { SetValue(InteractionModeProperty, value); }
        }

        bool isRendered;

        /// <summary>
        /// Stays false until an OnLayout pass finds the view attached to a parent, so the
        /// swipe-refresh hookup is retried on each layout until then.
        /// </summary>
        bool IsRendered
        {
            get { return isRendered; }
            set { isRendered = value; }
        }

        /// <summary>
        /// OnRefresh sets this to true to block a second refresh and never clears it itself.
        /// </summary>
        internal bool IsRefreshing
        {
            get { return isRefreshing; }
            set { isRefreshing = value; }
        }

        internal bool IsSearchResult
        {
            get { return isSearchResult; }
            set { isSearchResult = value; }
        }

        internal bool IsSelectorVisible
        {
            get { return isSelectorVisible; }
            set { isSelectorVisible = value; }
        }

        public int ItemEditingLayoutId
        {
            get { return (int)GetValue(ItemEditingLayoutIdProperty); }
            set { SetValue(ItemEditingLayoutIdProperty, value); }
        }

        public int ItemSwipeLayoutId
        {
            get { return (int)GetValue(ItemSwipeLayoutIdProperty); }
            set { SetValue(ItemSwipeLayoutIdProperty, value); }
        }

        public int ItemLayoutId
        {
            get { return (int)GetValue(ItemLayoutIdProperty); }
            set { SetValue(ItemLayoutIdProperty, value); }
        }

        public int RipplePlaceHolderLayoutId
        {
            get { return (int)GetValue(RipplePlaceHolderLayoutIdProperty); }
            set { SetValue(RipplePlaceHolderLayoutIdProperty, value); }
        }
        
        public int ItemPlaceHolderLayoutId
        {
            get { return (int)GetValue(ItemPlaceHolderLayoutIdProperty); }
            set { SetValue(ItemPlaceHolderLayoutIdProperty, value); }
        }
        
        public int ProgressBarId
        {
            get { return (int)GetValue(ProgressBarIdProperty); }
            set { SetValue(ProgressBarIdProperty, value); }
        }

        public int ProgressBarLayoutId
        {
            get { return (int)GetValue(ProgressBarLayoutIdProperty); }
            set { SetValue(ProgressBarLayoutIdProperty, value); }
        }

        int orientation;
        public int Orientation
        {
            get { return orientation; }
            set { orientation = value; }
        }

        IRecyclerViewFragment recyclerViewFragment;

        /// <summary>
        /// The hosting fragment: OnComponentInitialized gives it the adapter and compares it with a
        /// drawer activity's side fragments, and Dispose clears it.
        /// </summary>
        internal IRecyclerViewFragment RecyclerViewFragment
        {
            get { return recyclerViewFragment; }
            set { recyclerViewFragment = value; }
        }

        RecyclerViewScrollListener scrollListener;

        RecyclerViewScrollListener ScrollListener
        {
            get { return scrollListener; }
            set { scrollListener = value; }
        }

        public SelectorSettings SelectorSettings
        {
            get { return (SelectorSettings)GetValue(SelectorSettingsProperty); }
            set { SetValue(SelectorSettingsProperty, value); }
        }

        public bool ShowGroupHeader
        {
            get { return showGroupHeader; }
            set { showGroupHeader = value; }
        }

        public bool ShowGroupSeparator
        {
            get { return showGroupSeparator; }
            set { showGroupSeparator = value; }
        }

        public bool ShowSeparator
        {
            get { return showSeparator; }
            set { showSeparator = value; }
        }

        protected virtual void Initialize()
        {
            // Goes through the overload below with refreshAdapter false, so only the base layout
            // manager changes and no adapter is built here.
            SetLayoutManager(new LinearLayoutManager (Context));
            // This listener drives swipe reset and incremental loading; Dispose removes this same
            // instance.
            ScrollListener = new RecyclerViewScrollListener (this);
            AddOnScrollListener (ScrollListener);
            // Group headers and group separators start on, while plain item separators keep the
            // field default of false.
            ShowGroupHeader = true;
            ShowGroupSeparator = true;
        }

        bool showGroupHeader;
        bool showGroupSeparator;
        
        bool showSeparator;

        Fragment fragment;

        internal Fragment Fragment
        {
            get { return fragment; }
            set { fragment = value; }
        }

        /// <summary>
        /// With refreshAdapter false only the base layout manager changes. With true, a new
        /// RecyclerViewAdapter is built from the current ItemsSource binding and its view model and
        /// replaces the current adapter.
        /// </summary>
        public void SetLayoutManager(LayoutManager layout, bool refreshAdapter = false)
        {
            base.SetLayoutManager (layout);
            if (refreshAdapter)
            {
                // Read before SetAdapter replaces it, so its image loader can still be copied and
                // the old adapter disposed.
                var oldAdapter = GetAdapter() as RecyclerViewAdapter;
 
                var newAdapter = new RecyclerViewAdapter(this.GetFragment() as Fragment, new RecyclerViewAdapterOptions
                {
                    RecyclerView = this,
                    ItemBindingDescription = GetItemBindingDescription (this),
                    ListViewModel = GetViewModel(this)
                });
                if (oldAdapter != null)
                {
                    // Copied before Dispose so the new adapter keeps the old adapter's image
                    // loader.
                    newAdapter.ImageLoader = oldAdapter.ImageLoader;
                    oldAdapter.Dispose();
                }
                SetAdapter(newAdapter);
                // PostInitialize runs only after SetAdapter has attached the adapter to this view.
                newAdapter.PostInitialize();
            }
        }

        /// <summary>
        /// Finds the list view model behind the ItemsSource binding and returns null when that
        /// property has no binding. The loop body returns on its first pass. With path "Items" the
        /// binding's own view model is cast to IListViewModel; with "Catalog.Items" the text before
        /// the first dot, "Catalog", is read as a property of that view model and used instead.
        /// </summary>
        IListViewModel GetViewModel(RecyclerView view)
        {
            var bindingContext = view.GetBindingContext(BindableProperties.ItemsSourceProperty);
            while (bindingContext != null)
            {
                var viewModel = bindingContext.ViewContext.ViewModel as IListViewModel;

                int index = bindingContext.Binding.Path.IndexOf('.');
                if (index != -1)
                {
                    var propertyName = bindingContext.Binding.Path.Substring(0, index);
                    viewModel = bindingContext.ViewContext.ViewModel.GetPropertyPathValue<IListViewModel>(propertyName);
                }

                return viewModel;
            }

            return null;
        }
       

        /// <summary>
        /// Takes the description from the ItemTemplateBinding property and changes it in place.
        /// ItemsMemberPath is first overwritten with the ItemsSource binding path and falls back to
        /// "Items" only when that path is empty. Empty display, detail or image member paths are
        /// filled from the view's own properties, and non-empty ones are kept. Returns null when no
        /// ItemTemplateBinding is set.
        /// </summary>
        ItemBindingDescription GetItemBindingDescription(RecyclerView view)
        {
            var bindingContext = view.GetBindingContext(BindableProperties.ItemsSourceProperty);

            var bindingDescription = view.GetPropertyValue<ItemBindingDescription>(BindableProperties.ItemTemplateBindingProperty);
            if (bindingDescription != null)
            {
                bindingDescription.ItemsMemberPath = bindingContext.Binding.Path;

                if (String.IsNullOrEmpty(bindingDescription.DisplayMemberPath))
                    bindingDescription.DisplayMemberPath = view.GetPropertyValue<string>(BindableProperties.DisplayMemberPathProperty);

                if (String.IsNullOrEmpty(bindingDescription.DetailMemberPath))
                    bindingDescription.DetailMemberPath = view.GetPropertyValue<string>(BindableProperties.DetailMemberPathProperty);

                if (String.IsNullOrEmpty(bindingDescription.ImageMemberPath))
                    bindingDescription.ImageMemberPath = view.GetPropertyValue<string>(BindableProperties.ImageMemberPathProperty);

                if (String.IsNullOrEmpty (bindingDescription.ItemsMemberPath))
                    bindingDescription.ItemsMemberPath = "Items";
            }

            return bindingDescription;
        }

        /// <summary>
        /// Chooses a ChoiceMode, then shares the adapter. Traced: Selectable with MultipleChoice
        /// and EditingOptions AllowEditing|MultipleSelection gives MultipleModal, and the same
        /// without AllowEditing gives Multiple. A non-selectable list gets MultipleModal only when
        /// editing allows multiple selection. Otherwise it gets Single when its fragment is a
        /// drawer's left or right fragment.
        /// </summary>
        internal void OnComponentInitialized()
        {
            // Needs both flags; MultipleSelection alone leaves this false.
            var allowMultipleSelection = EditingOptions != EditingOptions.None
                && EditingOptions.HasFlag(EditingOptions.MultipleSelection)
                && EditingOptions.HasFlag(EditingOptions.AllowEditing);

            if (InteractionMode == ListViewInteraction.Selectable)
            {
                if (ChoiceInputMode == ChoiceInputMode.SingleChoice)
                    ChoiceMode = global::Android.Widget.ChoiceMode.Single;
                else if (ChoiceInputMode == ChoiceInputMode.MultipleChoice)
                    ChoiceMode = allowMultipleSelection? global::Android.Widget.ChoiceMode.MultipleModal : global::Android.Widget.ChoiceMode.Multiple;
                else if (ChoiceInputMode == ChoiceInputMode.None)
                    ChoiceMode = global::Android.Widget.ChoiceMode.None;
            }
            else if (allowMultipleSelection)
            {
                ChoiceMode = global::Android.Widget.ChoiceMode.MultipleModal;
            }
            else
            {
                // Cast from the fragment interface so it can be compared with the drawer's side
                // fragments; a fragment that is not a support Fragment gives null and skips the
                // drawer case.
                var fragment = RecyclerViewFragment as Fragment;
                var drawerActivity = fragment != null ? fragment.Activity as IDrawerActivity : null;
                if (drawerActivity != null && (drawerActivity.LeftFragment == fragment || drawerActivity.RightFragment == fragment))
                    ChoiceMode = global::Android.Widget.ChoiceMode.Single;
                // a list whose tap selects (Hover: selection) holds one selected item, or several when its choice input is multiple
                else if (InteractionMode == ListViewInteraction.Hover)
                    ChoiceMode = ChoiceInputMode == ChoiceInputMode.Multiple ? global::Android.Widget.ChoiceMode.Multiple : global::Android.Widget.ChoiceMode.Single;
            }

            // Runs after every branch; the fragment receives whatever adapter is set at this
            // moment, which can be null if none has been assigned yet.
            if (RecyclerViewFragment != null)
            {
                RecyclerViewFragment.Adapter = GetAdapter();
            }
        }

        bool isRefreshing;
        bool isSearchResult;
        bool isSelectorVisible;

        /// <summary>
        /// The block below runs until a layout pass finds a parent, which sets IsRendered, so later
        /// layouts skip it.
        /// </summary>
        protected override void OnLayout(bool changed, int lValue, int tValue, int rValue, int bValue)
        {
            base.OnLayout(changed, lValue, tValue, rValue, bValue);

            if (!IsRendered)
            {
                // The nearest ancestor SwipeRefreshLayout is disabled first and enabled again only
                // when the adapter's view model implements ISupportRefresh with EnableRefresh
                // true. A missing adapter or view model leaves swipe disabled.
                var swipeLayout  = this.FindAncestorView<SwipeRefreshLayout>();
                if (swipeLayout != null)
                {
                    OwnerRefreshLayout = swipeLayout;
                    swipeLayout.Enabled = false;
                    // Registering this view as the listener routes the swipe gesture to OnRefresh.
                    swipeLayout.SetOnRefreshListener((global::Android.Support.V4.Widget.SwipeRefreshLayout.IOnRefreshListener) this);
                    var adapter = GetAdapter () as IViewModelAdapter;
                    if (adapter != null)
                    {
                        var rd = adapter.ViewModel as ISupportRefresh;
                        if (rd != null && rd.EnableRefresh)
                        {
                            swipeLayout.EnableSwipeToRefresh = true;
                            swipeLayout.Enabled = true;
                        }
                    } 
                }
                // Without a parent this stays false and the lookup repeats on the next layout.
                IsRendered = Parent != null;
            }
        }

    
        /// <summary>
        /// Kept so Dispose can unregister this view as the layout's refresh listener.
        /// </summary>
        SwipeRefreshLayout OwnerRefreshLayout { set; get; }

     
        /// <summary>
        /// Asks the view model to reload only when it implements ISupportRefresh, has refresh
        /// enabled and is not already loading. A call that arrives while IsRefreshing is true is
        /// ignored.
        /// </summary>
        public void OnRefresh()
        {
            if (IsRefreshing)
                return;

            var adapter = GetAdapter() as IViewModelAdapter;

            if (adapter != null)
            {
                var rd = adapter.ViewModel as ISupportRefresh;
                if (rd != null)
                {
                    if (!rd.EnableRefresh || rd.IsDataLoading)
                        return;
                    IsRefreshing = true;
                   rd.RefreshData();
                }
                    
            }
        }
       
        public RecyclerView(Context context)
            : base(context)
        {
            Initialize(context,null);
           
        }

        /// <summary>
        /// The JNI constructor runs the same setup with no attributes, so GetValue, SetValue and
        /// Dispose work on default property values.
        /// </summary>
        public RecyclerView(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            Initialize(Context, null);
        }

        public RecyclerView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            Initialize(context,attrs);
        }

        /// <summary>
        /// defStyleAttr goes only to the base view; Initialize receives just the attribute set.
        /// </summary>
        public RecyclerView(Context context, IAttributeSet attrs, int defStyleAttr)
            : base(context, attrs, defStyleAttr)
        {
            Initialize(context,attrs);
        }

        internal ControlContext ControlContext { get; set; }

        /// <summary>
        /// The adapter is fetched and disposed before SetAdapter(null) detaches it, and the refresh
        /// listener is removed first so a late swipe cannot reach a disposed view.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                var refresh = OwnerRefreshLayout;
                if (refresh != null)
                {
                    refresh.SetOnRefreshListener(null);
                }

                // Goes through the overload with refreshAdapter false, so no new adapter is built
                // during teardown.
                SetLayoutManager (null);
                RemoveOnScrollListener(ScrollListener);

                var oldAdapter = GetAdapter() as RecyclerViewAdapter;
                if(oldAdapter != null)
                    oldAdapter.Dispose();
                // Every constructor creates ControlContext through Initialize, so it is set here.
                ControlContext.DisposePropertyBag();
                Fragment = null;
                RecyclerViewFragment = null;
                scrollListener = null;
                SetAdapter (null);
                this.RemoveFromParent();
            }
            base.Dispose(disposing);
        }

        void Initialize(Context context, IAttributeSet attrs)
        {
            // Created first because GetValue and SetValue go through it, and the overridable
            // Initialize and hooks below may call them.
            ControlContext = new ControlContext(this);

            // Order matters: layout manager and listeners, then OnViewInitializing, then the bag
            // receives the XML attributes, then OnViewCreated, so only OnViewCreated overrides run
            // after the attributes are passed in.
            this.Initialize();
            this.OnViewInitializing();
            ControlContext.Initialize(context, attrs);
            this.OnViewCreated();
        }

        /// <summary>
        /// Hook for property-bag changes, reached through IView.OnPropertyChanged; empty by
        /// default.
        /// </summary>
        protected virtual void OnPropertyChanged(Property property, object oldValue, object newValue)
        { }

        /// <summary>
        /// Copying the handler to a local keeps the null check and the call on the same delegate,
        /// even if the last subscriber leaves in between.
        /// </summary>
        void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, e);
        }

        protected virtual void OnViewCreated()
        { }

        protected virtual void OnViewInitializing()
        { }

        /// <summary>
        /// Retrieves the value (local, inherited or default) for a property.
        /// </summary>
        /// <param name="property">
        /// The data property to retrieve.
        /// </param>
        /// <returns>
        /// The property value.
        /// </returns>
        public object GetValue(Property property)
        {
            return ControlContext.GetValue(property);
        }

        void IView.MergeDrawableStates(int[] baseState, int[] additionalState)
        {
            // Forwards to Android's static View.MergeDrawableStates, which merges additionalState
            // into baseState.
            View.MergeDrawableStates(baseState, additionalState);
        }

        void IView.OnPropertyChanged(Property property, object oldValue, object newValue)
        {
            OnPropertyChanged(property, oldValue, newValue);
        }

        /// <summary>
        /// Raises PropertyChanged by name, separate from the Property-based hook above.
        /// </summary>
        public virtual void OnPropertyChanged(string propertyName)
        {
            OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Sets the local value of a property.
        /// </summary>
        /// <param name="property">
        /// The data property to set.
        /// </param>
        /// <param name="value">
        /// The new local value.
        /// </param>
        public void SetValue(Property property, object value)
        {
            ControlContext.SetValue(property, value, true);
        }
        /// <summary>
        /// Runs once before the type is first used and assigns every static Property key. Enum-like
        /// and layout settings are stored as int with a default of 0 or a resource id and a
        /// styleable index, so XML attributes can supply them; the object-valued settings are
        /// registered without a styleable index.
        /// </summary>
        static RecyclerView ()
        {
            CellTemplateSelectorProperty = Metadata.Register(new Property(typeof(RecyclerView), "CellTemplateSelector", typeof(ViewTemplateSelector), PropertyTypes.Default));
            ChoiceInputModeProperty = Metadata.Register(new Property(typeof(RecyclerView), "ChoiceInputMode", typeof(int), 0, Resource.Styleable.RecyclerView_ChoiceInputMode, PropertyTypes.EnumStyleOrBool, useDefaultValueWhenIncompatible: false));
            ChoiceModeProperty = Metadata.Register(new Property(typeof(RecyclerView), "ChoiceMode", typeof(int), 0, Resource.Styleable.RecyclerView_ChoiceMode, PropertyTypes.EnumStyleOrBool, useDefaultValueWhenIncompatible: false));
            ContextualToolbarSettingsProperty = Metadata.Register(new Property (typeof(RecyclerView), "ContextualToolbarSettings", typeof(ListContextualToolbarSettings), PropertyTypes.Default));
            EditActionsProperty = Metadata.Register(new Property(typeof(RecyclerView), "EditActions", typeof(List<EditAction>), PropertyTypes.Reference));
            GroupItemLayoutIdProperty = Metadata.Register(new Property(typeof(RecyclerView), "GroupItemLayoutId", typeof(int), 0, Resource.Styleable.ListView_GroupItemLayoutId, PropertyTypes.EnumStyleOrBool, useDefaultValueWhenIncompatible: false));
            ImageLoaderSettingsProperty = Metadata.Register(new Property(typeof (RecyclerView), "ImageLoaderSettings", typeof (BasicImageLoaderSettings), PropertyTypes.Default));
            ImageSettingsProperty = Metadata.Register(new Property (typeof (RecyclerView), "ImageSettings", typeof (ImageSettings), PropertyTypes.Default));
            // InteractionMode is the only key typed PropertyTypes.Enum; the other int keys use
            // EnumStyleOrBool, and several reuse ListView styleable entries.
            InteractionModeProperty = Metadata.Register(new Property (typeof (RecyclerView), "InteractionMode", typeof (int), (int)ListViewInteraction.None, Resource.Styleable.ListView_InteractionMode, PropertyTypes.Enum, useDefaultValueWhenIncompatible: false));
            ItemEditingLayoutIdProperty = Metadata.Register(new Property(typeof(RecyclerView), "ItemEditingLayoutId", typeof(int), 0, Resource.Styleable.RecyclerView_ItemEditingLayoutId, PropertyTypes.EnumStyleOrBool, useDefaultValueWhenIncompatible: false));
            ItemLayoutIdProperty = Metadata.Register(new Property(typeof(RecyclerView), "ItemLayoutId", typeof(int), 17367062, Resource.Styleable.ListView_ItemLayoutId, PropertyTypes.EnumStyleOrBool, useDefaultValueWhenIncompatible: false));
            ItemSwipeLayoutIdProperty = Metadata.Register(new Property(typeof(RecyclerView), "ItemSwipeLayoutId", typeof (System.Int32), 0, Resource.Styleable.RecyclerView_ItemSwipeLayoutId, PropertyTypes.EnumStyleOrBool, useDefaultValueWhenIncompatible: false));
            // Placeholder and progress-bar defaults point at resources in this library, so they
            // apply without any XML attribute.
            RipplePlaceHolderLayoutIdProperty = Metadata.Register(new Property(typeof(RecyclerView), "RipplePlaceHolderLayoutId", typeof (int), Resource.Layout.recycler_view_ripple_placeholder, Resource.Styleable.RecyclerView_RipplePlaceHolderLayoutId, PropertyTypes.EnumStyleOrBool, useDefaultValueWhenIncompatible: false));
            ItemPlaceHolderLayoutIdProperty = Metadata.Register(new Property(typeof (RecyclerView), "ItemPlaceHolderLayoutId", typeof (int), Resource.Layout.recycler_view_item_placeholder, Resource.Styleable.RecyclerView_ItemPlaceHolderLayoutId, PropertyTypes.EnumStyleOrBool, useDefaultValueWhenIncompatible: false));
            ProgressBarIdProperty = Metadata.Register(new Property(typeof(RecyclerView), "ProgressBarId", typeof(int), Resource.Id.listViewProgressbar, Resource.Styleable.ListView_ProgressBarId, PropertyTypes.EnumStyleOrBool, useDefaultValueWhenIncompatible: false));
            ProgressBarLayoutIdProperty = Metadata.Register(new Property(typeof(RecyclerView), "ProgressBarLayoutId", typeof(int), Resource.Layout.listviewprogressbarlayout, Resource.Styleable.ListView_ProgressBarLayoutId, PropertyTypes.EnumStyleOrBool, useDefaultValueWhenIncompatible: false));
            SelectorSettingsProperty = Metadata.Register (new Property (typeof (RecyclerView), "SelectorSettings", typeof (SelectorSettings), PropertyTypes.Default));
        }
    }
}
