/*
 * Provides an Android screen that shows a list view model in a ListView. It finds the ListView and
 * sets its choice mode from InteractionMode, ChoiceInputMode and EditingOptions, adds inflated
 * header, footer and empty views, and then installs an ObservableListAdapter built from the
 * ListView's binding properties. Row checks flow from the ListView through
 * OnItemCheckedStateChanged into the bound SelectedItems list, while the contextual action bar's
 * check-all item drives SetAllItemChecked; two flags stop these paths from re-triggering each
 * other. View models that support refresh get the ListView wrapped in a SwipeRefreshLayout, and
 * view models that support incremental loading get more data when the list is scrolled to its end,
 * with the footer showing progress. Because the header container sits at list position 0, adapter
 * index i maps to list position i + 1 throughout.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.Widget;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Java.Interop;
using AbsListView = Android.Widget.AbsListView;
using ListView = Android.Widget.ListView;

namespace Intersoft.Crosslight.Android
{
    /// <summary>
    /// TViewModel must implement IListViewModel, which supplies the Items and SelectedItem used
    /// here. Extra behavior switches on only when the view model also implements ISupportRefresh,
    /// ISupportIncrementalLoading or ISupportCancellation, tested with "as" casts at each use.
    /// </summary>
    public abstract class ListActivity<TViewModel>
        : Activity<TViewModel>, ISupportItemBinding, IListView, IScrollView, SwipeRefreshLayout.IOnRefreshListener, AbsListView.IMultiChoiceModeListener, ActionMode.ICallback
        where TViewModel : class, IListViewModel
    {
        ViewTemplateSelector cellTemplateSelector;
        ContextualActionBarSettings contextualActionBarSettings;
        /// <summary>
        /// Backing field for IsAllItemChecked; its setter reacts only to real changes.
        /// </summary>
        bool isAllItemChecked;
        
        ListView listView;
        ViewGroup listViewHeader;
        ViewGroup listViewFooter;
        View headerView;
        View footerView;
        View headerProgressView;
        View footerProgressView;

        PopupMenu contextualPopupMenu;
        IMenuItem contextualMenuCheckAll;

        IListAdapter listAdapter;

        /// <summary>
        /// Set while SetAllItemChecked checks rows in bulk, so each resulting
        /// OnItemCheckedStateChanged call skips recomputing the check-all state for every single
        /// row.
        /// </summary>
        bool isAllItemCheckedSyncRequested;
        /// <summary>
        /// Set while the check-all state is derived from individual rows, so
        /// OnIsAllItemCheckedChanged only updates the icon and does not push the derived value back
        /// onto every row.
        /// </summary>
        bool isContextualActionBarAllItemSelectionChanging;
        /// <summary>
        /// True from a pull-to-refresh request until the view model reports IsDataLoading false
        /// again; it also makes OnViewModelPropertyChanged skip the footer handling.
        /// </summary>
        bool isSwipeRefreshLayoutRefreshRequested;

        /// <summary>
        /// Maps a control type to the adapter that binds that kind of control inside list items;
        /// the dictionary holds at most one adapter per type.
        /// </summary>
        Dictionary<Type, IItemBindingAdapter> itemBindingAdapters;
        SwipeRefreshLayout swipeRefreshLayout;

        /// <summary>
        /// After a rotation the checked rows are rebuilt from the bound selection. Otherwise, in
        /// single choice input mode with AutoSelectFirstItem on and nothing selected, the first
        /// adapter entry of Normal view type becomes SelectedItem and its row is checked; group
        /// rows are skipped by the view type test.
        /// </summary>
        protected override void OnPostCreate(Bundle savedInstanceState)
        {
            base.OnPostCreate(savedInstanceState);

            if (IsRotated)
            {
                SynchronizeCheckedItems();
            }

            if (AutoSelectFirstItem &&
                InteractionMode == ListViewInteraction.ChoiceInput &&
                ChoiceInputMode == ChoiceInputMode.Single &&
                ViewModel != null &&
                ViewModel.SelectedItem == null &&
                !IsRotated)
            {
                ObservableListAdapter adapter = ListView.GetListAccessor() as ObservableListAdapter;
                if (adapter != null)
                {
                    for (int index = 0; index < adapter.Count; index++)
                    {
                        if (adapter.GetItemViewType(index) == ItemViewType.Normal)
                        {
                            ViewModel.SelectedItem = adapter[index];

                            // The +1 skips the header container at list position 0. For example,
                            // if index 0 is a group row and index 1 is the first Normal item, list
                            // position 2 is checked.
                            ListView.SetItemChecked(index + 1, true);
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Cancels any pending view model work before the base disposal runs.
        /// </summary>
        protected override void OnViewModelDisposed()
        {
            ISupportCancellation cancellableViewModel = ViewModel as ISupportCancellation;
            if (cancellableViewModel != null)
            {
                cancellableViewModel.Cancel();
            }

            base.OnViewModelDisposed();
        }

        protected override void OnViewDisposed()
        {
            base.OnViewDisposed();

            if (ListView != null)
            {
                // Flagging the ListView as disposed lets queued UI-thread scroll callbacks and the
                // checked-state handlers, which all test GetIsDisposed, skip it.
                UIProperties.SetIsDisposed(ListView, true);

                // Detaches the incremental-loading scroll handler attached in OnViewCreated.
                ListView.Scroll -= OnListViewScrolled;

                if (ListView.Adapter != null)
                    ListView.Adapter.Dispose();

                ListView.Dispose();
            }

            // ListAdapter is disposed through its own stored reference after the ListView's
            // adapter.
            if (ListAdapter != null)
                ListAdapter.Dispose();
        }

        /// <summary>
        /// Copied into the adapter options by InitializeListAdapter, so it has to be set before
        /// OnViewCreated; a later assignment does not reach the adapter that already exists.
        /// </summary>
        public ViewTemplateSelector CellTemplateSelector { get { return cellTemplateSelector; } set { cellTemplateSelector = value; } }

        public ListView ListView { get { return listView; } private set { listView = value; } }

        ViewGroup ListViewHeader { get { return listViewHeader; } set { listViewHeader = value; } }

        ViewGroup ListViewFooter { get { return listViewFooter; } set { listViewFooter = value; } }

        View HeaderView { get { return headerView; } set { headerView = value; } }

        View FooterView { get { return footerView; } set { footerView = value; } }

        View HeaderProgressView { get { return headerProgressView; } set { headerProgressView = value; } }

        View FooterProgressView { get { return footerProgressView; } set { footerProgressView = value; } }

        PopupMenu ContextualPopupMenu { get { return contextualPopupMenu; } set { contextualPopupMenu = value; } }

        IMenuItem ContextualMenuCheckAll { get { return contextualMenuCheckAll; } set { contextualMenuCheckAll = value; } }

        /// <summary>
        /// Passed into the adapter options; null by default.
        /// </summary>
        public virtual ImageSettings ImageSettings { get { return null; } }

        IListAdapter ListAdapter { get { return listAdapter; } set { listAdapter = value; } }

        /// <summary>
        /// Passed into the adapter options when the adapter is created.
        /// </summary>
        protected virtual bool AnimateOnNewItems { get { return false; } }

        /// <summary>
        /// The default content is the platform list layout, and ListViewId defaults to the platform
        /// list id so InitializeView can find the ListView inside it.
        /// </summary>
        protected override int ContentLayoutId { get { return global::Android.Resource.Layout.ListContent; } }

        /// <summary>
        /// Created on first use and cached; it supplies the action bar layout and the check-all and
        /// more menu ids that the ActionMode callbacks compare against.
        /// </summary>
        protected virtual ContextualActionBarSettings ContextualActionBarSettings
        {
            get { return contextualActionBarSettings ?? (contextualActionBarSettings = new ContextualActionBarSettings()); }            
        }

        public virtual EditingOptions EditingOptions { get { return EditingOptions.Default; } }

        /// <summary>
        /// Layout ids are only inflated when greater than 0, so the 0 and -1 defaults mean no view
        /// of that kind.
        /// </summary>
        protected virtual int EmptyListViewLayoutId { get { return 0; } }

        protected virtual bool FastScrollAlwaysVisible { get { return false; } }

        protected virtual bool FastScrollEnabled { get { return false; } }

        /// <summary>
        /// Passed unchanged into the adapter options.
        /// </summary>
        protected virtual int FastScrollLetters { get { return 1; } }

        protected virtual int FooterLayoutId { get { return -1; } }

        /// <summary>
        /// Defaults to the library's progress bar layout, shown in the footer while incremental
        /// data is loading.
        /// </summary>
        protected virtual int FooterProgressLayoutId { get { return Resource.Layout.listviewprogressbarlayout; } }

        protected virtual int GroupItemLayoutId { get { return 0; } }

        protected virtual int HeaderLayoutId { get { return -1; } }

        protected virtual int HeaderProgressLayoutId { get { return -1; } }

        protected virtual BasicImageLoaderSettings ImageLoaderSettings { get { return null; } }

        protected virtual int ListItemLayoutId { get { return global::Android.Resource.Layout.SimpleListItemActivated1; } }

        protected virtual int ListViewId { get { return global::Android.Resource.Id.List; } }

        /// <summary>
        /// Icons for the check-all contextual menu item, chosen by the value of IsAllItemChecked.
        /// </summary>
        protected virtual int CheckedIcon { get { return Resource.Drawable.btn_check_on_pressed_holo_dark; } }

        protected virtual int UncheckedIcon { get { return Resource.Drawable.btn_check_off_focused_holo_dark; } }

        bool IsSourceRefreshRequested { get { return isSwipeRefreshLayoutRefreshRequested; } set { isSwipeRefreshLayoutRefreshRequested = value; } }

        /// <summary>
        /// The setter calls OnIsAllItemCheckedChanged only when the value actually changes, so
        /// assigning the current value again does nothing.
        /// </summary>
        bool IsAllItemChecked { get { return isAllItemChecked; } set { bool oldValue = isAllItemChecked; if (isAllItemChecked != value) { isAllItemChecked = value; OnIsAllItemCheckedChanged(oldValue, value); } } }

        bool IsAllItemCheckedSyncRequested { get { return isAllItemCheckedSyncRequested; } set { isAllItemCheckedSyncRequested = value; } }

        bool IsContextualActionBarAllItemSelectionChanging { get { return isContextualActionBarAllItemSelectionChanging; } set { isContextualActionBarAllItemSelectionChanging = value; } }

        /// <summary>
        /// Every constructor, including the one taking a JNI handle, calls Initialize to register
        /// the default item binding adapters.
        /// </summary>
        protected ListActivity()
        {
            Initialize();
        }

        protected ListActivity(TViewModel viewModel)
            : base(viewModel)
        {
            Initialize();
        }

        protected ListActivity(IntPtr intPtr, JniHandleOwnership jniHandleOwnership)
            : base(intPtr, jniHandleOwnership)
        {
            Initialize();
        }

        /// <summary>
        /// Registers the adapters for Button, EditText, CheckBox and Spinner controls inside list
        /// items. An override can call RegisterItemBindingAdapter to add more; registering a
        /// control type again replaces its earlier adapter. It runs from the base constructor,
        /// before any derived constructor body.
        /// </summary>
        protected virtual void Initialize()
        {
            RegisterItemBindingAdapter<Button, ItemButtonBindingAdapter>();
            RegisterItemBindingAdapter<EditText, ItemEditTextBindingAdapter>();
            RegisterItemBindingAdapter<CheckBox, ItemCheckBoxBindingAdapter>();
            RegisterItemBindingAdapter<Spinner, ItemSpinnerBindingAdapter>();
        }

        /// <summary>
        /// The ListView has to be found before base.InitializeView runs; a missing id throws
        /// instead of continuing with no list.
        /// </summary>
        protected override void InitializeView()
        {
            ListView = FindViewById<ListView>(ListViewId);

            if (ListView == null)
                throw new Exception("Cannot find ListView with Id '" + ListViewId + "'");

            // Mapping: ChoiceInput with Single gives Single; ChoiceInput with Multiple gives
            // MultipleModal (contextual action bar) when EditingOptions has both AllowEditing and
            // AllowMultipleSelection, else plain Multiple; any other ChoiceInput mode gives None.
            // Outside ChoiceInput, only both editing flags together switch to MultipleModal, and
            // otherwise the ListView keeps the mode from its layout.
            if (InteractionMode == ListViewInteraction.ChoiceInput)
            {
                if (ChoiceInputMode == ChoiceInputMode.Single)
                {
                    ListView.ChoiceMode = ChoiceMode.Single;
                }
                else if (ChoiceInputMode == ChoiceInputMode.Multiple)
                {
                    if (this.EditingOptions.HasFlag(EditingOptions.AllowEditing) &&
                        this.EditingOptions.HasFlag(EditingOptions.AllowMultipleSelection))
                    {
                        ListView.ChoiceMode = ChoiceMode.MultipleModal;
                    }
                    else
                    {
                        ListView.ChoiceMode = ChoiceMode.Multiple;
                    }

                    // Registered for both multiple modes so that OnItemCheckedStateChanged keeps
                    // SelectedItems in step with the checked rows.
                    ListView.SetMultiChoiceModeListener(this);
                }
                else
                {
                    ListView.ChoiceMode = ChoiceMode.None;
                }
            }
            else if (this.EditingOptions.HasFlag(EditingOptions.AllowMultipleSelection))
            {
                if (this.EditingOptions.HasFlag(EditingOptions.AllowEditing))
                {
                    ListView.ChoiceMode = ChoiceMode.MultipleModal;
                    ListView.SetMultiChoiceModeListener(this);
                }
            }                        

            // Decorations are built only while the ListView has no adapter; InitializeListAdapter
            // sets the adapter later, in OnViewCreated.
            if (ListView != null && ListView.Adapter == null)
            {
                LayoutInflater layoutInflater = ApplicationContext.GetSystemService(Context.LayoutInflaterService) as LayoutInflater;
                if (layoutInflater != null)
                {
                    if (EmptyListViewLayoutId > 0)
                    {
                        // The empty view is attached to the ListView's parent and registered as
                        // the ListView's empty view; without a ViewGroup parent it is still
                        // registered but not attached.
                        View emptyView = layoutInflater.Inflate(EmptyListViewLayoutId, null);
                        if (emptyView != null)
                        {
                            ViewGroup parent = ListView.Parent as ViewGroup;
                            if (parent != null)
                            {
                                parent.AddView(emptyView);
                            }

                            ListView.EmptyView = emptyView;
                        }
                    }

                    // The header container is added whenever it inflates, even when no header
                    // layouts are configured, and it takes list position 0, which the +1 offsets
                    // elsewhere rely on.
                    ListViewHeader = layoutInflater.Inflate(Resource.Layout.listviewheaderlayout, null) as ViewGroup;
                    if (ListViewHeader != null)
                    {
                        if (HeaderLayoutId > 0)
                        {
                            HeaderView = layoutInflater.Inflate(HeaderLayoutId, null);
                            if (HeaderView != null)
                            {
                                ListViewHeader.AddView(HeaderView);
                            }
                        }

                        if (HeaderProgressLayoutId > 0)
                        {
                            HeaderProgressView = layoutInflater.Inflate(HeaderProgressLayoutId, null);
                            if (HeaderProgressView != null)
                            {
                                ListViewHeader.AddView(HeaderProgressView);
                                // The header progress view starts hidden.
                                HeaderProgressView.Visibility = ViewStates.Gone;
                            }
                        }
                         
                        ListView.AddHeaderView(ListViewHeader);
                    }

                    ListViewFooter = layoutInflater.Inflate(Resource.Layout.listviewfooterlayout, null) as ViewGroup;
                    if (ListViewFooter != null)
                    {
                        if (FooterLayoutId > 0)
                        {
                            FooterView = layoutInflater.Inflate(FooterLayoutId, null);
                            if (FooterView != null)
                            {
                                ListViewFooter.AddView(FooterView);

                                // The footer content stays visible only when the view model
                                // supports incremental loading and already has items;
                                // OnViewModelPropertyChanged toggles it later as loading state
                                // changes.
                                if (ViewModel is ISupportIncrementalLoading == false ||
                                    ViewModel.Items == null ||
                                    ViewModel.Items.Cast<object>().Any() == false)
                                {
                                    FooterView.Visibility = ViewStates.Gone;
                                }
                            }
                        }

                        if (FooterProgressLayoutId > 0)
                        {
                            FooterProgressView = layoutInflater.Inflate(FooterProgressLayoutId, null);
                            if (FooterProgressView != null)
                            {
                                ListViewFooter.AddView(FooterProgressView);
                                // The footer progress view starts hidden until IsDataLoading turns
                                // true while items are present.
                                FooterProgressView.Visibility = ViewStates.Gone;
                            }
                        }

                        ListView.AddFooterView(ListViewFooter);
                    }
                }
            }

            ListView.FastScrollEnabled = FastScrollEnabled;
            ListView.FastScrollAlwaysVisible = FastScrollAlwaysVisible;

            // After a rotation the ListView is marked as restarting; the mark is cleared at the
            // end of OnViewCreated, after the adapter has been created.
            if (IsRotated)
            {
                ListView.SetPropertyValue(UIProperties.IsActivityRestartingProperty, true);
            }

            base.InitializeView();
        }

        protected override void OnViewCreated()
        {
            base.OnViewCreated();

            // The adapter is created here, after InitializeView has already added the header and
            // footer containers.
            InitializeListAdapter();

            ISupportRefresh supportRefresh = ViewModel as ISupportRefresh;
            if (supportRefresh != null && supportRefresh.EnableRefresh)
            {
                // The ListView is detached from its parent, placed inside a new
                // SwipeRefreshLayout, and the layout is added at the end of the parent's children,
                // filling it. The parent is assumed to be a ViewGroup.
                ViewGroup parent = ListView.Parent as ViewGroup;
                int location = parent.IndexOfChild(ListView);
                if (location >= 0)
                {
                    parent.RemoveViewAt(location);
                }

                SwipeRefreshLayout layout = new SwipeRefreshLayout(this);
                layout.AddView(ListView);
                parent.AddView(layout, ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
                // Pull gestures call OnRefresh on this activity.
                layout.SetOnRefreshListener(this);

                layout.SetColorSchemeResources(global::Android.Resource.Color.HoloBlueBright, 
                                               global::Android.Resource.Color.HoloGreenLight, 
                                               global::Android.Resource.Color.HoloOrangeLight, 
                                               global::Android.Resource.Color.HoloRedLight);
                // Kept so that InvalidateSwipeRefreshLayout can enable or disable the layout and
                // OnViewModelPropertyChanged can stop its spinner.
                SwipeRefreshLayout = layout;
            }

            ISupportIncrementalLoading incrementalViewModel = ViewModel as ISupportIncrementalLoading;
            // The scroll handler is attached only if incremental loading is enabled at view
            // creation time.
            if (ListView != null && incrementalViewModel != null && incrementalViewModel.EnableIncrementalLoading)
            {                
                ListView.Scroll += OnListViewScrolled;                
            }

            if (IsRotated && ListView != null)
            {
                ListView.SetPropertyValue(UIProperties.IsActivityRestartingProperty, false);
            }
        }

        /// <summary>
        /// Loads the next page when the last row is on screen: FirstVisibleItem 10,
        /// VisibleItemCount 5 and TotalItemCount 15 give 15 == 15 and trigger a load, while 10 + 4
        /// against 15 does not. A first visible item of 0 never triggers, so a list that fits
        /// without scrolling does not load more by itself. A load already in progress or no more
        /// items also returns, so repeated scroll events don't start overlapping loads.
        /// </summary>
        void OnListViewScrolled(object sender, AbsListView.ScrollEventArgs e)
        {
            ISupportIncrementalLoading supportIncremental = ViewModel as ISupportIncrementalLoading;
            if (supportIncremental == null ||
                e.FirstVisibleItem == 0 ||
                e.FirstVisibleItem + e.VisibleItemCount != e.TotalItemCount ||
                !supportIncremental.EnableIncrementalLoading || 
                !supportIncremental.HasMoreItems ||
                supportIncremental.IsDataLoading)
                return;

            supportIncremental.LoadDataIncremental();
        }

        /// <summary>
        /// Builds the item binding description from the ListView's bound properties, filling only
        /// the paths that are still empty, then passes it together with this activity's layout and
        /// image settings to a new ObservableListAdapter.
        /// </summary>
        void InitializeListAdapter()
        {
            BindingContext itemsSourceBinding = ListView.GetBindingContext(BindableProperties.ItemsSourceProperty);
            ItemBindingDescription itemBindingDescription = ListView.GetPropertyValue<ItemBindingDescription>(BindableProperties.ItemTemplateBindingProperty);

            if (itemBindingDescription == null)
                itemBindingDescription = new ItemBindingDescription();

            if (itemsSourceBinding != null)
            {
                // When an ItemsSource binding exists, its path replaces any ItemsMemberPath that
                // came from the item template binding.
                itemBindingDescription.ItemsMemberPath = itemsSourceBinding.Binding.Path;
            }

            if (String.IsNullOrEmpty(itemBindingDescription.DisplayMemberPath))
                itemBindingDescription.DisplayMemberPath = ListView.GetPropertyValue<string>(BindableProperties.DisplayMemberPathProperty);

            if (String.IsNullOrEmpty(itemBindingDescription.DetailMemberPath))
                itemBindingDescription.DetailMemberPath = ListView.GetPropertyValue<string>(BindableProperties.DetailMemberPathProperty);

            if (String.IsNullOrEmpty(itemBindingDescription.ImageMemberPath))
                itemBindingDescription.ImageMemberPath = ListView.GetPropertyValue<string>(BindableProperties.ImageMemberPathProperty);

            // Falls back to "Items" when neither the binding nor the template gave a path.
            if (String.IsNullOrEmpty(itemBindingDescription.ItemsMemberPath))
                itemBindingDescription.ItemsMemberPath = "Items";

            AdapterOptions options = new AdapterOptions();
            options.ItemBindingDescription = itemBindingDescription;
            options.ItemLayoutId = ListItemLayoutId;
            options.GroupLayoutId = GroupItemLayoutId;
            options.ListViewModel = ViewModel;
            options.ImageLoaderSettings = this.ImageLoaderSettings;
            options.ImageSettings = this.ImageSettings;
            options.FastScrollLetters = FastScrollLetters;
            options.AnimateOnNewItems = AnimateOnNewItems;
            options.CellTemplateSelector = CellTemplateSelector;
            
            // Kept in ListAdapter so that OnViewDisposed can dispose it.
            ListAdapter = new ObservableListAdapter(this, options);
            ListView.Adapter = ListAdapter;
        }


        /// <summary>
        /// Reacts only to IsDataLoading. A pending pull-to-refresh consumes the change: once
        /// loading has finished the spinner stops and the request flag clears, and while loading
        /// continues nothing happens. The method returns in both cases, so the footers are not
        /// touched during a refresh.
        /// </summary>
        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            if (e.PropertyName == "IsDataLoading")
            {
                if (IsSourceRefreshRequested)
                {
                    ISupportRefresh supportRefresh = ViewModel as ISupportRefresh;
                    if (supportRefresh != null && supportRefresh.EnableRefresh && 
                        supportRefresh.IsDataLoading == false)
                    {
                        if (SwipeRefreshLayout != null)
                        {
                            SwipeRefreshLayout.Refreshing = false;
                        }

                        IsSourceRefreshRequested = false;
                    }

                    return;
                }

                // For incremental loading both footers are hidden first; then, if there are items,
                // progress shows while loading and the footer content shows once loading is done.
                // With no items both stay hidden.
                ISupportIncrementalLoading supportIncremental = ViewModel as ISupportIncrementalLoading;
                if (supportIncremental != null)
                {
                    if (ListView != null)
                    {
                        if (FooterView != null)
                            FooterView.Visibility = ViewStates.Gone;

                        if (FooterProgressView != null)
                            FooterProgressView.Visibility = ViewStates.Gone;
                    }

                    if (ViewModel.Items != null && ViewModel.Items.Cast<object>().Any())
                    {
                        if (supportIncremental.IsDataLoading)
                        {
                            MakeFooterVisible(FooterProgressView);
                        }
                        else
                        {
                            MakeFooterVisible(FooterView);
                        }
                    }

                    // Re-evaluates whether pull-to-refresh is allowed, since CanRefresh depends on
                    // the loading state.
                    InvalidateSwipeRefreshLayout();
                }                
            }
        }

        /// <summary>
        /// Checks or unchecks every Normal row, skipping group rows, with the sync flag set so the
        /// per-row callbacks leave the check-all state alone; afterwards that state is computed
        /// once from SelectedItems.
        /// </summary>
        public void SetAllItemChecked(bool isChecked)
        {
            IsAllItemCheckedSyncRequested = true;

            ObservableListAdapter adapter = ListView.GetListAccessor() as ObservableListAdapter;
            if (adapter != null)
            {
                for (int index = 0; index < adapter.Count; index++)
                {
                    if (adapter.GetItemViewType(index) == ItemViewType.Normal)
                    {
                        // The +1 skips the header container at list position 0.
                        ListView.SetItemChecked(index + 1, isChecked);
                    }
                }
            }

            IsAllItemCheckedSyncRequested = false;
            // This runs with IsContextualActionBarAllItemSelectionChanging set, so the change it
            // makes does not loop back into SetAllItemChecked.
            SynchronizeIsAllItemCheckedState();

            InvalidateSwipeRefreshLayout();
        }

        /// <summary>
        /// When the change comes from the user toggling check-all, every row follows the new value;
        /// when it is derived from the row states, the rows are left as they are. The menu icon is
        /// updated in both cases.
        /// </summary>
        void OnIsAllItemCheckedChanged(bool oldValue, bool newValue)
        {
            if (IsContextualActionBarAllItemSelectionChanging == false)
            {
                if (newValue)
                {
                    SetAllItemChecked(true);
                }
                else
                {
                    SetAllItemChecked(false);
                }
            }

            if (ContextualMenuCheckAll != null)
            {
                if (newValue)
                {
                    ContextualMenuCheckAll.SetIcon(CheckedIcon);
                }
                else
                {
                    ContextualMenuCheckAll.SetIcon(UncheckedIcon);
                }
            }
        }

        /// <summary>
        /// Clears all choices and re-checks the rows for the bound SelectedItem or SelectedItems,
        /// choosing single or multiple by the same rules as InitializeView; modes without checkable
        /// rows end up with no choices. Nothing happens once the ListView is marked disposed.
        /// </summary>
        protected void SynchronizeCheckedItems()
        {
            if (ListView != null && UIProperties.GetIsDisposed(ListView) == false)
            {
                ListView.ClearChoices();

                if (InteractionMode == ListViewInteraction.ChoiceInput)
                {
                    if (ChoiceInputMode == ChoiceInputMode.Single)
                    {
                        ApplySingleSelection();
                        return;
                    }
                    else if (ChoiceInputMode == ChoiceInputMode.Multiple)
                    {
                        ApplyMultipleSelection();
                        return;
                    }
                }

                if (this.EditingOptions.HasFlag(EditingOptions.AllowMultipleSelection))
                {
                    if (this.EditingOptions.HasFlag(EditingOptions.AllowEditing))
                    {
                        ApplyMultipleSelection();
                    }
                }
            }
        }

        /// <summary>
        /// The while loop runs at most once because of the break. A null selection or an item not
        /// found in the adapter leaves nothing checked; an item at ungrouped index 3 checks list
        /// position 4.
        /// </summary>
        void ApplySingleSelection()
        {
            object selectedItem = ListView.GetPropertyValue<object>(BindableProperties.SelectedItemProperty);

            while (selectedItem != null)
            {
                ObservableListAdapter adapter = ListView.GetListAccessor() as ObservableListAdapter;
                if (adapter != null)
                {
                    IndexPath indexPath = adapter.GetItemIndex(selectedItem);
                    if (indexPath != null)
                    {
                        int position = indexPath.UngroupedIndex + 1;

                        ListView.SetItemChecked(position, true);
                    }                    
                }

                break;
            }            
        }

        /// <summary>
        /// Checks the row of each selected item, skipping items with no index in the adapter. An
        /// empty selection or a missing adapter checks nothing.
        /// </summary>
        void ApplyMultipleSelection()
        {
            IEnumerable<object> selectedItems = ListView.GetPropertyValue<IEnumerable<object>>(BindableProperties.SelectedItemsProperty);
            while (selectedItems != null && selectedItems.Count() > 0)
            {
                ObservableListAdapter adapter = ListView.GetListAccessor() as ObservableListAdapter;

                if (adapter == null)
                    break;

                foreach (object item in selectedItems)
                {
                    IndexPath indexPath = adapter.GetItemIndex(item);
                    if (indexPath != null)
                    {
                        int position = indexPath.UngroupedIndex + 1;

                        ListView.SetItemChecked(position, true);
                    }
                }

                break;
            }
        }

        /// <summary>
        /// Shows the given footer view and hides the other one, so at most one of the content and
        /// progress footers is visible. Passing any other view, null included, changes nothing.
        /// </summary>
        void MakeFooterVisible(View view)
        {
            if (ListView != null)
            {
                if (FooterView != null && view == FooterView)
                {
                    FooterView.Visibility = ViewStates.Visible;
                    if (FooterProgressView != null)
                        FooterProgressView.Visibility = ViewStates.Gone;
                    return;
                }

                if (FooterProgressView != null && view == FooterProgressView)
                {
                    FooterProgressView.Visibility = ViewStates.Visible;
                    if (FooterView != null)
                        FooterView.Visibility = ViewStates.Gone;
                }
            }
        }

        /// <summary>
        /// Each call creates a new TAdapter through its public parameterless constructor, which
        /// Activator requires. An existing entry for TView is removed first, so Add cannot fail on
        /// a duplicate key.
        /// </summary>
        public void RegisterItemBindingAdapter<TView, TAdapter>() 
            where TView : class
            where TAdapter : class, IItemBindingAdapter
        {
            var toRemove = ItemBindingAdapters.FirstOrDefault(o => o.Key == typeof(TView));
            if (toRemove.Key != null)
            {
                ItemBindingAdapters.Remove(toRemove.Key);
            }

            ItemBindingAdapters.Add(typeof(TView), (IItemBindingAdapter) Activator.CreateInstance(typeof(TAdapter)));
        }

        #region IListView

        /// <summary>
        /// Defaults are standard interaction, single choice and no auto-selection; subclasses
        /// override these to turn on choice input.
        /// </summary>
        public virtual ListViewInteraction InteractionMode { get { return ListViewInteraction.Standard; } }

        public virtual ChoiceInputMode ChoiceInputMode { get { return ChoiceInputMode.Single; } }

        public virtual bool AutoSelectFirstItem { get { return false; } }

        #endregion

        #region IScrollView

        AbsListView IScrollView.ScrollView { get { return ListView; } }

        /// <summary>
        /// Queues two smooth scrolls to position 0 on the UI thread, one through ScrollToPosition
        /// and one directly; both skip a null or disposed ListView.
        /// </summary>
        public void ScrollToTop()
        {
            ScrollToPosition(0);

            ServiceProvider.GetService<IViewService>().RunOnUIThread(() =>
            {
                ListView listView = ListView;
                if (listView != null && UIProperties.GetIsDisposed(listView) == false)
                {
                    listView.SmoothScrollToPosition(0);
                }
            });
        }

        /// <summary>
        /// Targets the last position of the ListView's current adapter; an empty adapter passes -1,
        /// and no adapter does nothing.
        /// </summary>
        public void ScrollToBottom()
        {
            ListView listView = ListView;
            if (listView != null)
            {
                IListAdapter adapter = listView.Adapter;
                if (adapter != null)
                {
                    ScrollToPosition(adapter.Count - 1);
                }                
            }            
        }

        /// <summary>
        /// The scroll is queued through IViewService and may run after disposal, so the ListView is
        /// checked inside the callback rather than before queuing.
        /// </summary>
        public void ScrollToPosition(int position)
        {
            ServiceProvider.GetService<IViewService>().RunOnUIThread(() =>
            {
                ListView listView = ListView;
                if (listView != null && UIProperties.GetIsDisposed(listView) == false)
                {
                    listView.SmoothScrollToPosition(position);
                }
            });
        }

        #endregion

        #region ActionMode

        /// <summary>
        /// Every contextual item is first routed to MenuCommandManager. The check-all item then
        /// flips IsAllItemChecked, which checks or unchecks all rows; the more item opens a popup
        /// menu anchored to the view with the item's id, built and registered once and reused until
        /// the action mode ends. Always returns true, so the click counts as handled.
        /// </summary>
        public virtual bool OnActionItemClicked(ActionMode mode, IMenuItem menuItem)
        {
            MenuCommandManager.ExecuteCommand(this, menuItem);

            if (menuItem.ItemId == this.ContextualActionBarSettings.MenuCheckAllId)
            {
                IsAllItemChecked = !IsAllItemChecked;
            }
            else if (menuItem.ItemId == this.ContextualActionBarSettings.MenuMoreId)
            {
                View view = FindViewById(menuItem.ItemId);
                if (view != null)
                {
                    if (ContextualPopupMenu == null)
                    {
                        ContextualPopupMenu = new PopupMenu(this.ApplicationContext, view);
                        ContextualPopupMenu.Inflate(this.ContextualActionBarSettings.PopupMenuLayoutId);
                        ContextualPopupMenu.MenuItemClick += (sender, e) => 
                        { 
                            MenuCommandManager.ExecuteCommand(this, e.Item);
                        };

                        MenuCommandManager.Register(this, ContextualPopupMenu.Menu);
                    }

                    ContextualPopupMenu.Show();
                }
            }

            return true;
        }

        /// <summary>
        /// The contextual menu is inflated only when an action bar layout is configured; otherwise
        /// it returns false and the action mode does not start. The check-all item is kept for
        /// later icon updates.
        /// </summary>
        public bool OnCreateActionMode(ActionMode mode, IMenu menu)
        {
            if (this.ContextualActionBarSettings.ActionBarLayoutId > 0)
            {
                MenuInflater.Inflate(this.ContextualActionBarSettings.ActionBarLayoutId, menu);
                MenuCommandManager.Register(this, menu);

                ContextualMenuCheckAll = menu.FindItem(this.ContextualActionBarSettings.MenuCheckAllId);

                return true;
            }

            return false;
        }

        /// <summary>
        /// Unregisters the menus, sets IsAllItemChecked to false (which unchecks all rows if it was
        /// true), drops the popup so the next action mode builds a new one, and finally empties the
        /// bound SelectedItems.
        /// </summary>
        public void OnDestroyActionMode(ActionMode mode)
        {            
            IMenu menu = mode.Menu;
            MenuCommandManager.Unregister(menu);

            IsAllItemChecked = false;

            if (ContextualPopupMenu != null)
            {
                MenuCommandManager.Unregister(ContextualPopupMenu.Menu);
                ContextualPopupMenu = null;
            }

            IList selectedItems = ListView.GetPropertyValue<IList>(BindableProperties.SelectedItemsProperty);
            if (selectedItems != null && selectedItems.Count > 0)
            {
                selectedItems.Clear();
            }                
        }

        /// <summary>
        /// Keeps the action mode only while an action bar layout is configured.
        /// </summary>
        public bool OnPrepareActionMode(ActionMode mode, IMenu menu)
        {
            return this.ContextualActionBarSettings.ActionBarLayoutId > 0;
        }

        #endregion

        #region IMultiChoiceModeListener

        /// <summary>
        /// Maps a list position to an adapter index by subtracting the header row, then adds or
        /// removes that item in the bound SelectedItems without duplicating it; checking position 3
        /// adds adapter[2]. Positions beyond the adapter's count, such as the footer, are ignored.
        /// Unless a bulk SetAllItemChecked is running, checking a row recomputes the check-all
        /// state by scanning, while unchecking sets it false directly without a scan.
        /// </summary>
        public void OnItemCheckedStateChanged(ActionMode mode, int position, long id, bool isChecked)
        {
            ListView listView = ListView;

            if (listView != null && UIProperties.GetIsDisposed(ListView) == false)
            {
                IList selectedItems = ListView.GetPropertyValue<IList>(BindableProperties.SelectedItemsProperty);

                ObservableListAdapter adapter = ListView.GetListAccessor() as ObservableListAdapter;

                if (adapter != null && selectedItems != null)
                {
                    if (position <= adapter.Count)
                    {
                        object currentItem = adapter[position - 1];
                        if (currentItem != null)
                        {
                            if (isChecked)
                            {
                                if (selectedItems.Contains(currentItem) == false)
                                {
                                    selectedItems.Add(currentItem);
                                }
                            }
                            else
                            {
                                if (selectedItems.Contains(currentItem))
                                {
                                    selectedItems.Remove(currentItem);
                                }
                            }
                        }
                    }
                }

                if (IsAllItemCheckedSyncRequested == false)
                {
                    if (isChecked)
                    {
                        SynchronizeIsAllItemCheckedState();
                    }
                    else
                    {
                        // The changing flag makes OnIsAllItemCheckedChanged update only the icon,
                        // leaving the other checked rows as they are.
                        IsContextualActionBarAllItemSelectionChanging = true;
                        IsAllItemChecked = false;
                        IsContextualActionBarAllItemSelectionChanging = false;
                    }

                    // The selection changed, and CanRefresh disables pull-to-refresh while modal
                    // selections exist.
                    InvalidateSwipeRefreshLayout();
                }
            }
            
        }

        /// <summary>
        /// All-checked is true only if every non-group item is in SelectedItems; an empty adapter,
        /// or a missing adapter or selection list, yields true. With three items and two selected,
        /// the scan stops at the first unselected item and yields false.
        /// </summary>
        void SynchronizeIsAllItemCheckedState()
        {
            ListView listView = ListView;
            if (listView != null && UIProperties.GetIsDisposed(ListView) == false)
            {
                IList selectedItems = ListView.GetPropertyValue<IList>(BindableProperties.SelectedItemsProperty);
                ObservableListAdapter adapter = ListView.GetListAccessor() as ObservableListAdapter;

                bool allChecked = true;

                if (adapter != null && selectedItems != null)
                {
                    for (int index = 0; index < adapter.Count; index++)
                    {
                        object item = adapter[index];
                        if (item is IGroupItem || selectedItems.Contains(item))
                            continue;

                        allChecked = false;
                        break;
                    }
                }

                IsContextualActionBarAllItemSelectionChanging = true;
                IsAllItemChecked = allChecked;
                IsContextualActionBarAllItemSelectionChanging = false;
            }
        }

        #endregion

        #region ISupportItemBinding

        /// <summary>
        /// The dictionary is created on first access.
        /// </summary>
        public Dictionary<Type, IItemBindingAdapter> ItemBindingAdapters
        {
            get
            {
                if (itemBindingAdapters == null)
                {
                    itemBindingAdapters = new Dictionary<Type, IItemBindingAdapter>();
                }

                return itemBindingAdapters;
            }
        }

        #endregion

        #region SupportRefresh

        /// <summary>
        /// Set only when the view model enables refresh; otherwise it stays null, which the refresh
        /// helpers test for.
        /// </summary>
        public SwipeRefreshLayout SwipeRefreshLayout { get { return swipeRefreshLayout; } private set { swipeRefreshLayout = value; } }

        /// <summary>
        /// Ignored while a refresh is pending or the view model is already loading. Otherwise the
        /// request is recorded, so the next IsDataLoading change to false stops the spinner.
        /// </summary>
        public void OnRefresh()
        {
            if (IsSourceRefreshRequested == false)
            {
                ISupportRefresh supportRefresh = ViewModel as ISupportRefresh;
                if (supportRefresh != null && !supportRefresh.IsDataLoading)
                {
                    IsSourceRefreshRequested = true;
                    supportRefresh.RefreshData();
                }
            }
        }

        /// <summary>
        /// Enables the swipe gesture exactly when CanRefresh allows it; without a refresh layout
        /// nothing happens.
        /// </summary>
        protected void InvalidateSwipeRefreshLayout()
        {
            if (SwipeRefreshLayout != null)
            {
                SwipeRefreshLayout.Enabled = CanRefresh();
            }
        }

        /// <summary>
        /// Returns false while incremental loading is in progress and no refresh is pending, or
        /// while the modal multiple selection holds selected items; otherwise true. During a
        /// pending refresh the loading state is not checked.
        /// </summary>
        protected virtual bool CanRefresh()
        {
            if (!IsSourceRefreshRequested)
            {
                ISupportIncrementalLoading supportIncremental = ViewModel as ISupportIncrementalLoading;
                if (supportIncremental != null)
                {
                    if (supportIncremental.IsDataLoading)
                        return false;
                }
            }

            if (ListView != null && ListView.ChoiceMode == ChoiceMode.MultipleModal)
            {
                IList selectedItems = ListView.GetPropertyValue<IList>(BindableProperties.SelectedItemsProperty);
                if (selectedItems != null && selectedItems.Count > 0)
                    return false;                    
            }

            return true;
        }

        #endregion
    }
}
