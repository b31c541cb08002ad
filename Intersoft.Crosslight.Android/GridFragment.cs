/*
 * Hosts an Android GridView bound to a list view model. InitializeView picks the choice mode,
 * empty view and fast-scroll settings; OnViewCreated then builds an ObservableListAdapter and
 * copies the bound selection into the grid's checked rows. While a contextual action mode is open,
 * the multi-choice callbacks copy row checks into the bound SelectedItems list and recompute a
 * check-all flag, which sets the menu icon and can check or clear every row. Two private flags,
 * set around these calls, stop them from triggering each other. Navigation puts new fragments into
 * a master-detail pane or a child container, or hands them to the activity.
 */
#region using directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using ActionMode = Android.Views.ActionMode;
using Object = Java.Lang.Object;


#endregion

namespace Intersoft.Crosslight.Android
{
    public class GridFragment<TViewModel> : Fragment<TViewModel>, ISupportItemBinding, IGridView, IScrollView, IGridFragment, IFragment, AbsListView.IMultiChoiceModeListener, ActionMode.ICallback
        where TViewModel : class, IListViewModel
    {
        /// <summary>
        /// Created on first read by the ContextualActionBarSettings property; read directly nowhere
        /// else.
        /// </summary>
        private ContextualActionBarSettings contextualActionBarSettings;
        /// <summary>
        /// Backing value of IsAllItemChecked; write it through the property so that the change
        /// handler runs.
        /// </summary>
        private bool isAllItemChecked;
        private GridView gridView;
        /// <summary>
        /// Popup for the "more" action item. It is built once per action mode and reused, and
        /// OnDestroyActionMode unregisters it and sets it back to null.
        /// </summary>
        private PopupMenu popupMenu;
        /// <summary>
        /// Check-all menu item whose icon follows IsAllItemChecked. It stays null unless
        /// OnCreateActionMode inflated a contextual action bar layout.
        /// </summary>
        private IMenuItem isAllItemCheckedMenuItem;
        private IListAdapter listAdapter;
        /// <summary>
        /// Backing value of IsMultiChoiceModeActive.
        /// </summary>
        private bool suppressCheckAllSynchronization;
        /// <summary>
        /// Backing value of CanSynchronizeIsAllItemCheckedState.
        /// </summary>
        private bool suppressItemCheckSynchronization;
        /// <summary>
        /// Binding adapters keyed by view type. The ItemBindingAdapters property creates it on
        /// first use.
        /// </summary>
        private Dictionary<Type, IItemBindingAdapter> adapters;
        /// <summary>
        /// The open contextual action mode. It is finished when a new mode is created or when the
        /// view is destroyed.
        /// </summary>
        private ActionMode contextualActionMode;

        /// <summary>
        /// Clears the grid's disposed marker. The scroll, synchronization and item-check code tests
        /// this marker, so they act again after a stop.
        /// </summary>
        public override void OnStart()
        {
            UIProperties.SetIsDisposed(GridView, false);

            base.OnStart();
        }

        /// <summary>
        /// Marks the grid as disposed after the base stop. UI-thread scroll actions still queued,
        /// and the synchronization methods, then do nothing while the fragment is stopped.
        /// </summary>
        public override void OnStop()
        {
            base.OnStop();

            UIProperties.SetIsDisposed(GridView, true);
        }

        /// <summary>
        /// Finishing the action mode makes Android call OnDestroyActionMode. That releases the
        /// registered menus and resets the check-all state before the view is gone.
        /// </summary>
        public override void OnDestroyView()
        {
            base.OnDestroyView();

            if (contextualActionMode != null)
                contextualActionMode.Finish();
        }

        /// <summary>
        /// Cancels outstanding work on view models that support cancellation, then runs the base
        /// disposal.
        /// </summary>
        protected override void OnViewModelDisposed()
        {
            var viewModel = ViewModel as ISupportCancellation;

            if (viewModel != null)
                viewModel.Cancel();

            base.OnViewModelDisposed();
        }

        /// <summary>
        /// Relies on InitializeListAdapter having set the adapter during OnViewCreated. The
        /// reference is dropped after disposal.
        /// </summary>
        protected override void OnViewDisposed()
        {
            listAdapter.Dispose();
            listAdapter = null;
        }

        /// <summary>
        /// Gets or sets the grid view used by this <see cref="GridFragment"/>.
        /// The default value is null.
        /// </summary>
        public GridView GridView
        {
            get { return gridView; }
            private set { gridView = value; }
        }

        /// <summary>
        /// Second accessor for the same popupMenu field that OnActionItemClicked fills.
        /// </summary>
        private PopupMenu SelectAllPopupMenu
        {
            get { return popupMenu; }
            set { popupMenu = value; }
        }

        private IMenuItem SelectAllMenuItem
        {
            get { return isAllItemCheckedMenuItem; }
            set { isAllItemCheckedMenuItem = value; }
        }

        private IListAdapter ListAdapter
        {
            get { return listAdapter; }
            set { listAdapter = value; }
        }

        /// <summary>
        /// Gets a value indicating whether animation is used when new items are added.
        /// Default is false.
        /// </summary>
        protected virtual bool AnimateOnNewItems
        {
            get { return false; }
        }

        /// <summary>
        /// Gets the drawable resource Id of the background for the selected and the 
        /// unselected state.
        /// The default value is -1.
        /// </summary>
        protected virtual int BackgroundDrawableId
        {
            get { return -1; }
        }

        /// <summary>
        /// Gets the layout Id of the content view.
        /// </summary>
        protected override int ContentLayoutId
        {
            get { return Resource.Layout.gridcontent; }
        }

        /// <summary>
        /// Gets the Id of the GridView.
        /// </summary>
        protected virtual int GridViewId
        {
            get { return Resource.Id.GridView; }
        }

        /// <summary>
        /// Supplies the menu ids for the check-all and "more" items and the action bar layout id.
        /// With ActionBarLayoutId not above zero, no contextual action bar is shown.
        /// </summary>
        protected virtual ContextualActionBarSettings ContextualActionBarSettings
        {
            get 
            {
                if (contextualActionBarSettings == null)
                    contextualActionBarSettings = new ContextualActionBarSettings();

                return contextualActionBarSettings; 
            }
        }

        /// <summary>
        /// Gets the editing options for this fragment.
        /// Default is EditingOptions.Default.
        /// </summary>
        public virtual EditingOptions EditingOptions
        {
            get { return EditingOptions.Default; }
        }

        /// <summary>
        /// Gets the layout Id of the view shown when the grid is empty.
        /// Default is 0.
        /// </summary>
        protected virtual int EmptyListViewLayoutId
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets a value indicating whether the fast scroll bar is always visible.
        /// Default is false.
        /// </summary>
        protected virtual bool FastScrollAlwaysVisible
        {
            get { return false; }
        }

        /// <summary>
        /// Gets a value indicating whether fast scroll is used.
        /// Default is false.
        /// </summary>
        protected virtual bool FastScrollEnabled
        {
            get { return false; }
        }

        /// <summary>
        /// Gets the amount of letters displayed beside the fast scroll bar as overlay.
        /// </summary>
        protected virtual int FastScrollLetters
        {
            get { return 1; }
        }

        /// <summary>
        /// Gets the layout Id for the group item.
        /// </summary>
        protected virtual int GroupItemLayoutId
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the <see cref="BasicImageLoaderSettings"/>.
        /// </summary>
        protected virtual BasicImageLoaderSettings ImageLoaderSettings
        {
            get { return null; }
        }

        /// <summary>
        /// Gets the layout Id for the item.
        /// </summary>
        protected virtual int GridItemLayoutId
        {
            get { return Resource.Layout.simplegriditem; }
        }

        /// <summary>
        /// Icon given to the check-all menu item when IsAllItemChecked becomes true.
        /// </summary>
        protected virtual int CheckedIcon
        {
            get { return Resource.Drawable.btn_check_on_pressed_holo_dark; }
        }

        /// <summary>
        /// Icon given to the check-all menu item when IsAllItemChecked becomes false.
        /// </summary>
        protected virtual int UncheckedIcon
        {
            get { return Resource.Drawable.btn_check_off_focused_holo_dark; }
        }

        /// <summary>
        /// While true, a change to IsAllItemChecked only updates the menu icon and leaves row
        /// checks alone. Callbacks that recompute the flag set it around their write, so clearing
        /// the flag after one row is unchecked does not uncheck every other row.
        /// </summary>
        private bool IsMultiChoiceModeActive
        {
            get { return suppressCheckAllSynchronization; }
            set { suppressCheckAllSynchronization = value; }
        }

        /// <summary>
        /// The change handler runs only on a real transition. Setting true twice in a row calls
        /// OnIsAllItemCheckedChanged once, which ends the recursion that starts in
        /// SetAllItemChecked.
        /// </summary>
        private bool IsAllItemChecked
        {
            get { return isAllItemChecked; }
            set
            {
                if (isAllItemChecked != value)
                {
                    var old = isAllItemChecked;
                    isAllItemChecked = value;

                    OnIsAllItemCheckedChanged(old, value);
                }
            }
        }

        /// <summary>
        /// True while SetAllItemChecked is checking rows. OnItemCheckedStateChanged then still
        /// mirrors each row into SelectedItems but does not recompute the check-all flag once per
        /// row.
        /// </summary>
        private bool CanSynchronizeIsAllItemCheckedState
        {
            get { return suppressItemCheckSynchronization; }
            set { suppressItemCheckSynchronization = value; }
        }

        /// <summary>
        /// Constructor used by Mono but not meant to be called directly. You should never subclass any Fragment, always use the generic Fragment versions.
        /// </summary>
        protected GridFragment()
        {
            Initialize();
        }

        /// <summary>
        /// Create a new <see cref="Fragment"/>.
        /// </summary>
        protected GridFragment(TViewModel viewModel)
            : base(viewModel)
        {
            Initialize();
        }

        /// <summary>
        /// Constructor needed for Mono serialization. Internal implementation detail. Do not subclass, and do not call this constructor manually.
        /// </summary>
        protected GridFragment(IntPtr intPtr, global::Android.Runtime.JniHandleOwnership handleOwnership)
            : base(intPtr, handleOwnership)
        {
            Initialize();
        }

        /// <summary>
        /// Override to initialize needed variables with your values.
        /// </summary>
        protected virtual void Initialize()
        {

        }

        /// <summary>
        /// Replaces any adapter already registered for TView with a new TAdapter. FirstOrDefault
        /// returns a pair with a null Key when TView is absent, so only an existing entry is
        /// removed. Activator.CreateInstance(Type) needs a public parameterless constructor on
        /// TAdapter.
        /// </summary>
        public void RegisterItemBindingAdapter<TView, TAdapter>()
            where TView : class
            where TAdapter : class, IItemBindingAdapter
        {
            var adapterType = ItemBindingAdapters.FirstOrDefault(o => o.Key == typeof(TView));

            if (adapterType.Key != null)
                ItemBindingAdapters.Remove(adapterType.Key);

            ItemBindingAdapters.Add(typeof(TView), (IItemBindingAdapter)Activator.CreateInstance(typeof(TAdapter)));
        }

        /// <summary>
        /// Runs before OnViewCreated. It finds the grid by GridViewId, then chooses the choice
        /// mode. In ChoiceInput mode, Single maps to ChoiceMode.Single and Multiple maps to
        /// MultipleModal or Multiple. Standard interaction switches to MultipleModal only when
        /// editing allows multiple selection; otherwise the layout's choice mode is kept. After
        /// that it attaches the optional empty view, the background and the fast-scroll settings.
        /// </summary>
        protected override void InitializeView()
        {
            base.InitializeView();

            gridView = View.FindViewById<GridView>(GridViewId);


            // A missing grid is fatal, because every later step dereferences gridView.
            if (gridView == null)
                throw new Exception("Cannot find GridView with Id '" + GridViewId + "'");

            if (InteractionMode == ListViewInteraction.ChoiceInput)
            {
                if (ChoiceInputMode == Intersoft.Crosslight.Android.ChoiceInputMode.Single)
                {
                    gridView.ChoiceMode = ChoiceMode.Single;
                }
                else if (ChoiceInputMode == Intersoft.Crosslight.Android.ChoiceInputMode.Multiple)
                {
                    // Both flags are needed for MultipleModal, which opens the contextual action
                    // bar through this listener. For example, AllowMultipleSelection without
                    // AllowEditing gives plain Multiple, where rows are checked without an action
                    // mode.
                    if ((EditingOptions & EditingOptions.AllowMultipleSelection) == EditingOptions.AllowMultipleSelection &&
                        (EditingOptions & EditingOptions.AllowEditing) == EditingOptions.AllowEditing)
                    {
                        gridView.ChoiceMode = ChoiceMode.MultipleModal;
                    }
                    else
                    {
                        gridView.ChoiceMode = ChoiceMode.Multiple;
                    }

                    // The listener is set in both multiple branches, but Android calls its
                    // action-mode callbacks only in MultipleModal.
                    gridView.SetMultiChoiceModeListener(this);
                }
                else
                    gridView.ChoiceMode = ChoiceMode.None;
            }
            else if ((EditingOptions & EditingOptions.AllowMultipleSelection) == EditingOptions.AllowMultipleSelection &&
                     (EditingOptions & EditingOptions.AllowEditing) == EditingOptions.AllowEditing)
            {
                // Same rule as in the ChoiceInput branch: Standard interaction gets the contextual
                // multi-select bar only when both editing flags are set.
                gridView.ChoiceMode = ChoiceMode.MultipleModal;
                gridView.SetMultiChoiceModeListener(this);
            }

            // Inflated only when EmptyListViewLayoutId is positive; the default of 0 skips it. The
            // view is added to the grid's parent so that Android can show it in place of the grid
            // when the adapter is empty.
            var emptyListViewViewInflater = Activity.ApplicationContext.GetSystemService(Context.LayoutInflaterService) as LayoutInflater;

            if (emptyListViewViewInflater != null && EmptyListViewLayoutId > 0)
            {
                var emptyListView = emptyListViewViewInflater.Inflate(EmptyListViewLayoutId, null);

                if (emptyListView != null)
                {
                    var gridViewParent = gridView.Parent as ViewGroup;

                    if (gridViewParent != null)
                        gridViewParent.AddView(emptyListView);

                    gridView.EmptyView = emptyListView;
                }
            }

            // The default of -1 skips this, so the view keeps its layout background.
            if (BackgroundDrawableId > 0)
                View.SetBackgroundDrawable(base.Resources.GetDrawable(BackgroundDrawableId));

            gridView.FastScrollEnabled = FastScrollEnabled;
            gridView.FastScrollAlwaysVisible = FastScrollAlwaysVisible;

            // After a rotation the grid is flagged as restarting. OnCreateActionMode clears the
            // flag once the restored contextual bar is built.
            if (IsRotated)
                gridView.SetPropertyValue(UIProperties.IsActivityRestartingProperty, true);
        }

        /// <summary>
        /// The adapter has to exist before SynchronizeCheckedItems runs, because selected items are
        /// mapped to grid positions through it. Checked rows are copied from the bound selection
        /// only when the fragment was not rotated.
        /// </summary>
        protected override void OnViewCreated()
        {
            base.OnViewCreated();

            InitializeListAdapter();

            if (IsRotated == false)
                SynchronizeCheckedItems();
        }

        /// <summary>
        /// Starts from the grid's item template description, or an empty one, and fills each empty
        /// member path from the grid's bindable properties. For example, with no template and an
        /// ItemsSource binding path of "Products", ItemsMemberPath becomes "Products". With neither
        /// a template path nor an ItemsSource binding, it falls back to "Items".
        /// </summary>
        private void InitializeListAdapter()
        {
            var contextBinding = GridView.GetBindingContext(BindableProperties.ItemsSourceProperty);
            var description = GridView.GetPropertyValue<ItemBindingDescription>(BindableProperties.ItemTemplateBindingProperty);

            if (description == null)
                description = new ItemBindingDescription();

            // An ItemsSource binding overrides any ItemsMemberPath set in the template.
            if (contextBinding != null)
                description.ItemsMemberPath = contextBinding.Binding.Path;

            if (string.IsNullOrEmpty(description.DisplayMemberPath))
                description.DisplayMemberPath = GridView.GetPropertyValue<string>(BindableProperties.DisplayMemberPathProperty);

            if (string.IsNullOrEmpty(description.DetailMemberPath))
                description.DetailMemberPath = GridView.GetPropertyValue<string>(BindableProperties.DetailMemberPathProperty);

            if (string.IsNullOrEmpty(description.ImageMemberPath))
                description.ImageMemberPath = GridView.GetPropertyValue<string>(BindableProperties.ImageMemberPathProperty);

            if (string.IsNullOrEmpty(description.ItemsMemberPath))
                description.ItemsMemberPath = "Items";

            // The adapter reads items from the view model through the description built above. Its
            // layouts, image loading, fast-scroll letters and animation come from the virtual
            // properties, so subclasses change them by overriding those.
            ListAdapter = new ObservableListAdapter(this, new AdapterOptions
            {
                ItemBindingDescription = description,
                ItemLayoutId = GridItemLayoutId,
                GroupLayoutId = GroupItemLayoutId,
                ListViewModel = (IListViewModel)ViewModel,
                ImageLoaderSettings = ImageLoaderSettings,
                FastScrollLetters = FastScrollLetters,
                AnimateOnNewItems = AnimateOnNewItems,
            });

            gridView.Adapter = ListAdapter;
        }

        /// <summary>
        /// Checks or unchecks every position whose adapter view type is 1 and leaves other rows as
        /// they are. CanSynchronizeIsAllItemCheckedState is true during the loop, so each resulting
        /// OnItemCheckedStateChanged only mirrors the row into SelectedItems. One recomputation
        /// follows at the end. If the accessor is not an ObservableListAdapter, no row changes, but
        /// the flag is still recomputed.
        /// </summary>
        public void SetAllItemChecked(bool isChecked)
        {
            CanSynchronizeIsAllItemCheckedState = true;

            var accessor = (AbsListViewExtensions.GetListAccessor(GridView) as IListAccessor);

            if (accessor != null)
            {
                var adapter = accessor as ObservableListAdapter;

                if (adapter != null)
                {
                    for (var i = 0; i < adapter.Count; i++)
                    {
                        if (adapter.GetItemViewType(i) == 1)
                            gridView.SetItemChecked(i, isChecked);
                    }
                }
            }

            CanSynchronizeIsAllItemCheckedState = false;

            SynchronizeIsAllItemCheckedState();
        }

        /// <summary>
        /// Outside the item callbacks, the new value is pushed to the rows. For example, tapping
        /// check-all sets true and calls SetAllItemChecked(true). Its final recomputation writes
        /// true again, which causes no second change because the setter ignores equal values. The
        /// icon is updated in every case.
        /// </summary>
        private void OnIsAllItemCheckedChanged(bool oldValue, bool newValue)
        {
            if (!IsMultiChoiceModeActive)
            {
                if (newValue)
                    SetAllItemChecked(true);
                else
                    SetAllItemChecked(false);
            }

            if (isAllItemCheckedMenuItem != null)
            {
                if (newValue)
                    isAllItemCheckedMenuItem.SetIcon(CheckedIcon);
                else
                    isAllItemCheckedMenuItem.SetIcon(UncheckedIcon);
            }
        }

        /// <summary>
        /// Clears all grid checks and re-applies them from the bound SelectedItem or SelectedItems,
        /// under the same conditions InitializeView used to choose the choice mode. It does nothing
        /// when the grid is null or marked disposed.
        /// </summary>
        protected void SynchronizeCheckedItems()
        {
            var gv = GridView;

            if (gv != null && UIProperties.GetIsDisposed(gv) == false)
            {
                GridView.ClearChoices();

                if (InteractionMode == ListViewInteraction.ChoiceInput)
                {
                    if (ChoiceInputMode == Intersoft.Crosslight.Android.ChoiceInputMode.Single)
                        ApplySingleSelection();
                    else if (ChoiceInputMode == Intersoft.Crosslight.Android.ChoiceInputMode.Multiple)
                        ApplyMultipleSelection();
                }
                else if ((EditingOptions & EditingOptions.AllowMultipleSelection) == EditingOptions.AllowMultipleSelection &&
                         (EditingOptions & EditingOptions.AllowEditing) == EditingOptions.AllowEditing)
                    ApplyMultipleSelection();
            }
        }

        /// <summary>
        /// The loop body always ends at the break, so it runs at most once. A selected item that
        /// the adapter cannot find leaves the grid with no checked row, because checks were cleared
        /// just before.
        /// </summary>
        private void ApplySingleSelection()
        {
            var selectedItem = GridView.GetPropertyValue<object>(BindableProperties.SelectedItemProperty);

            while (selectedItem != null)
            {
                var adapter = AbsListViewExtensions.GetListAccessor(GridView) as ObservableListAdapter;

                if (adapter != null)
                {
                    // Maps the bound item to the adapter's ungrouped index, which is the position
                    // passed to SetItemChecked.
                    var indexPath = adapter.GetItemIndex(selectedItem);

                    if (indexPath != null)
                    {
                        var ungroupedIndex = indexPath.UngroupedIndex;
                        GridView.SetItemChecked(ungroupedIndex, true);
                    }
                }

                break;
            }
        }

        /// <summary>
        /// Checks the ungrouped position of each bound selected item that the adapter can locate
        /// and skips items it cannot find. Count() enumerates the sequence once more before the
        /// loop.
        /// </summary>
        private void ApplyMultipleSelection()
        {
            var selectedItems = GridView.GetPropertyValue<IEnumerable<object>>(BindableProperties.SelectedItemsProperty);

            if (selectedItems != null && selectedItems.Count() > 0)
            {
                var adapter = AbsListViewExtensions.GetListAccessor(GridView) as ObservableListAdapter;


                if (adapter != null)
                {
                    foreach (var item in selectedItems)
                    {
                        var indexPath = adapter.GetItemIndex(item);

                        if (indexPath != null)
                        {
                            var ungroupedIndex = indexPath.UngroupedIndex;
                            GridView.SetItemChecked(ungroupedIndex, true);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Back navigation is not handled by this fragment.
        /// </summary>
        void IFragment.NavigateBack(NavigationContext navigationContext, NavigationOptions navigationOptions)
        {
        }

        /// <summary>
        /// Resolves the view type for the target and creates it through its parameterless
        /// constructor. Detail targets go to the master pane of a master-detail parent, or are
        /// forwarded to a drawer or fragment activity with that activity's container id. Other
        /// targets replace a nested container, chosen from NestedFragments or, for self-navigation,
        /// from the parent view's id. Otherwise a detail view model is placed in the container
        /// given by the options. OnAttached is called only when this fragment committed the
        /// transaction itself, not when the activity took over.
        /// </summary>
        void IFragment.Navigate(INavigable sender, NavigationTarget navigationTarget, NavigationOptions navigationOptions)
        {
            if (navigationTarget != null)
            {
                bool isHandled = false;

                if (navigationTarget.Type != null)
                {
                    var viewType = ApplicationManager.FindViewContextType(navigationTarget, typeof(global::Android.App.Activity), false);

                    if (viewType != null)
                    {
                        var view = Activator.CreateInstance(viewType) as IFragment;

                        if (view != null)
                        {
                            if (navigationTarget.Parameter != null && navigationTarget.Parameter.NavigationTargetKind == NavigationTargetKind.Detail)
                            {
                                if (ParentFragment is IMasterDetailFragment)
                                {
                                    var masterDetailFragment = ParentFragment as Fragment;

                                    if (masterDetailFragment != null)
                                    {
                                        var transaction = masterDetailFragment.ChildFragmentManager.BeginTransaction();
                                        transaction.Replace(((IMasterDetailFragment)masterDetailFragment).MasterLayoutId, view as Fragment);
                                        transaction.SetCustomAnimations(Resource.Animation.transition_leftright, Resource.Animation.transition_rightleft);
                                        transaction.Commit();

                                        // The master fragment being replaced has its SelectedItem
                                        // cleared, so that returning to it does not show a stale
                                        // selection.
                                        var fragment = ((IMasterDetailFragment)masterDetailFragment).MasterFragment;

                                        if (fragment != null)
                                        {
                                            var listViewModel = ((ISupportViewModel)fragment).ViewModel as IListViewModel;

                                            if (listViewModel != null)
                                                listViewModel.SelectedItem = null;
                                        }

                                        ((IMasterDetailFragment)masterDetailFragment).MasterFragment = view;

                                        if (view is ISupportMasterDetail)
                                            ((ISupportMasterDetail)view).IsMasterFragment = true;

                                        // The context is pushed onto the parent's navigation stack
                                        // together with the new master and its view model, which
                                        // the master-detail parent keeps as state.
                                        var context = new NavigationContext(sender, navigationTarget);
                                        context.Fragment = view;
                                        ((IMasterDetailFragment)masterDetailFragment).ActiveChildListViewModel = ((ISupportViewModel)view).ViewModel;
                                        ((IMasterDetailFragment)masterDetailFragment).NavigationStack.Push(context);

                                        isHandled = true;
                                    }
                                }
                                else if (Activity is IDrawerActivity)
                                {
                                    var fragmentActivity = Activity as IFragmentActivity;

                                    navigationOptions.FragmentContainerId = Constants.DrawerActivityMainContainer;

                                    if (fragmentActivity != null)
                                        fragmentActivity.Navigate(sender, navigationTarget, navigationOptions);
                                }
                                else if (Activity is IFragmentActivity)
                                {
                                    var fragmentActivity = Activity as IFragmentActivity;

                                    navigationOptions.FragmentContainerId = Constants.FragmentActivityContainer;
                                    fragmentActivity.Navigate(sender, navigationTarget, navigationOptions);
                                }
                            }
                            else if (NestedFragments != null)
                            {
                                // Id 0 means the target type has no registered nested container.
                                var id = NestedFragments.ContainsKey(navigationTarget.Type) ? NestedFragments[navigationTarget.Type] : 0;

                                // For self-navigation with no registered container, the new
                                // fragment replaces this one inside its own parent view. It uses
                                // that parent's id, which must be positive to be used.
                                if (id <= 0 && navigationOptions != null &&
                                    navigationOptions.IsSelfNavigation &&
                                    View != null &&
                                    View.Parent != null)
                                {
                                    var view2 = View.Parent as global::Android.Views.View;

                                    if (view2 != null)
                                        id = view2.Id;
                                }

                                if (id > 0)
                                {
                                    FragmentTransaction transaction = ChildFragmentManager.BeginTransaction();
                                    transaction.Replace(id, view as Fragment);
                                    transaction.SetCustomAnimations(Resource.Animation.transition_leftright, Resource.Animation.transition_rightleft);
                                    transaction.Commit();

                                    isHandled = true;
                                }
                            }
                            else if (((ISupportViewModel)view).ViewModel is IDetailViewModel &&
                                     navigationOptions != null &&
                                     navigationOptions.FragmentContainerId > 0)
                            {
                                FragmentTransaction transaction = ChildFragmentManager.BeginTransaction();
                                transaction.Replace(navigationOptions.FragmentContainerId, view as Fragment);
                                transaction.Commit();

                                isHandled = true;
                            }


                            if (isHandled)
                                view.OnAttached(sender);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Standard by default, so the grid gets a choice mode only through the editing options.
        /// </summary>
        public virtual ListViewInteraction InteractionMode
        {
            get { return ListViewInteraction.Standard; }
        }

        /// <summary>
        /// Used only when InteractionMode is ChoiceInput.
        /// </summary>
        public virtual ChoiceInputMode ChoiceInputMode
        {
            get { return Intersoft.Crosslight.Android.ChoiceInputMode.Single; }
        }

        /// <summary>
        /// Exposes the grid to code that works with any scrollable list.
        /// </summary>
        AbsListView IScrollView.ScrollView
        {
            get { return GridView; }
        }

        /// <summary>
        /// Queues two smooth scrolls to position 0 on the UI thread: one through ScrollToPosition
        /// and one directly. Each is skipped if the grid is gone or marked disposed when it runs.
        /// </summary>
        public void ScrollToTop()
        {
            ScrollToPosition(0);

            ServiceProvider.GetService<IViewService>().RunOnUIThread(() =>
            {
                var gv = GridView;

                if (gv != null && UIProperties.GetIsDisposed(gv) == false)
                    gv.SmoothScrollToPosition(0);
            });
        }

        /// <summary>
        /// Scrolls to the adapter's last position, Count - 1. An empty adapter gives position -1.
        /// </summary>
        public void ScrollToBottom()
        {
            var gv = GridView;

            if (gv != null)
            {
                var adapter = gv.Adapter;

                if (adapter != null)
                    ScrollToPosition(adapter.Count - 1);
            }
        }

        /// <summary>
        /// The grid is read again when the queued action runs, so a stop between queueing and
        /// running turns it into a no-op.
        /// </summary>
        public void ScrollToPosition(int position)
        {
            ServiceProvider.GetService<IViewService>().RunOnUIThread(() =>
            {
                var gv = GridView;

                if (gv != null && UIProperties.GetIsDisposed(gv) == false)
                    gv.SmoothScrollToPosition(position);
            });
        }

        /// <summary>
        /// Created empty on first access. RegisterItemBindingAdapter fills it, one adapter per view
        /// type.
        /// </summary>
        public Dictionary<Type, IItemBindingAdapter> ItemBindingAdapters
        {
            get
            {
                if (adapters == null)
                    adapters = new Dictionary<Type, IItemBindingAdapter>();

                return adapters;
            }
        }

        /// <summary>
        /// Every clicked item is first passed to MenuCommandManager. Check-all then toggles
        /// IsAllItemChecked, and the "more" item shows a popup anchored to that item's action view.
        /// The loop body always ends at a break, so it runs once. The method always returns true,
        /// reporting the click as handled.
        /// </summary>
        public virtual bool OnActionItemClicked(ActionMode mode, IMenuItem menuItem)
        {
            while (true)
            {
                MenuCommandManager.ExecuteCommand(this, menuItem);

                if (menuItem.ItemId == ContextualActionBarSettings.MenuCheckAllId)
                {
                    IsAllItemChecked = !IsAllItemChecked;
                    break;
                }

                if (menuItem.ItemId == ContextualActionBarSettings.MenuMoreId)
                {
                    // If the action view cannot be found, no popup is shown.
                    var view = Activity.FindViewById(menuItem.ItemId);
                    if (view == null)
                        break;

                    // The popup is built and registered with MenuCommandManager only once per
                    // action mode; later taps show the same instance.
                    if (popupMenu == null)
                    {
                        popupMenu = new PopupMenu(Activity.ApplicationContext, view);
                        popupMenu.Inflate(ContextualActionBarSettings.PopupMenuLayoutId);

                        popupMenu.MenuItemClick += (sender, e) =>
                        {
                            MenuCommandManager.ExecuteCommand(this, e.Item);
                        };

                        MenuCommandManager.Register(this, popupMenu.Menu);
                    }

                    popupMenu.Show();
                }

                break;
            }

            return true;
        }

        private ActionMode ContextualActionMode
        {
            get { return contextualActionMode; }
            set { contextualActionMode = value; }
        }

        /// <summary>
        /// Finishes any previous mode so that only one is tracked. Without a positive
        /// ActionBarLayoutId it returns false, which makes Android cancel the action mode. After a
        /// rotation it clears the grid's restarting flag and recomputes the check-all state, so the
        /// icon matches the restored checks.
        /// </summary>
        public bool OnCreateActionMode(ActionMode mode, IMenu menu)
        {
            if (ContextualActionMode != null)
                ContextualActionMode.Finish();

            ContextualActionMode = mode;

            if (ContextualActionBarSettings.ActionBarLayoutId > 0)
            {
                Activity.MenuInflater.Inflate(ContextualActionBarSettings.ActionBarLayoutId, menu);

                MenuCommandManager.Register(this, menu);

                isAllItemCheckedMenuItem = menu.FindItem(ContextualActionBarSettings.MenuCheckAllId);

                if (IsRotated)
                {
                    if (GridView != null)
                        gridView.SetPropertyValue(UIProperties.IsActivityRestartingProperty, false);

                    // this call is necessary to restore the checked state after 
                    // manually changing the IsActivityRestarting property

                    SynchronizeIsAllItemCheckedState();
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Unregisters the action bar menu and the popup menu. It then resets IsAllItemChecked
        /// outside a callback, so if it was true every row is unchecked through
        /// SetAllItemChecked(false). The bound SelectedItems list is cleared unless the fragment is
        /// rotating, which keeps the selection across a rotation. The loop runs once.
        /// </summary>
        public void OnDestroyActionMode(ActionMode mode)
        {
            var menu = mode.Menu;

            while (true)
            {
                MenuCommandManager.Unregister(menu);

                IsAllItemChecked = false;

                if (SelectAllPopupMenu != null)
                {
                    MenuCommandManager.Unregister(SelectAllPopupMenu.Menu);
                    SelectAllPopupMenu = null;
                }

                if (IsRotating == false)
                {
                    var selectedItems = GridView.GetPropertyValue<IList>(BindableProperties.SelectedItemsProperty);

                    if (selectedItems != null && selectedItems.Count > 0)
                        selectedItems.Clear();
                }

                break;
            }
        }

        /// <summary>
        /// Keeps the mode alive only when there is a contextual action bar layout, the same rule
        /// OnCreateActionMode uses.
        /// </summary>
        public bool OnPrepareActionMode(ActionMode mode, IMenu menu)
        {
            return ContextualActionBarSettings.ActionBarLayoutId > 0;
        }

        /// <summary>
        /// Adds or removes the adapter item at this position in the bound SelectedItems, with no
        /// duplicates. During SetAllItemChecked it stops there. Checking a row recomputes the
        /// check-all flag. Unchecking a row clears the flag with IsMultiChoiceModeActive set, so
        /// only the icon changes. For example, with five rows all checked, unchecking one sets the
        /// icon to unchecked and leaves the other four checked.
        /// </summary>
        public void OnItemCheckedStateChanged(ActionMode mode, int position, long id, bool isChecked)
        {
            while (true)
            {
                var gv = GridView;

                if (gv != null && UIProperties.GetIsDisposed(gv) == false)
                {
                    var selectedItems = GridView.GetPropertyValue<IList>(BindableProperties.SelectedItemsProperty);
                    var adapter = AbsListViewExtensions.GetListAccessor(GridView) as ObservableListAdapter;

                    if (adapter != null && selectedItems != null)
                    {
                        if (position <= adapter.Count)
                        {
                            var o = adapter[position];

                            if (o != null)
                            {
                                if (isChecked)
                                {
                                    if (!selectedItems.Contains(o))
                                        selectedItems.Add(o);
                                }
                                else if (selectedItems.Contains(o))
                                    selectedItems.Remove(o);
                            }
                        }
                    }

                    if (CanSynchronizeIsAllItemCheckedState)
                        break;

                    if (isChecked)
                    {
                        SynchronizeIsAllItemCheckedState();

                        break;
                    }

                    IsMultiChoiceModeActive = true;

                    IsAllItemChecked = false;

                    IsMultiChoiceModeActive = false;

                    break;
                }

                break;
            }
        }

        /// <summary>
        /// Returns true unless some non-group adapter item is missing from SelectedItems. An empty
        /// adapter or a missing list therefore gives true. The flag is written with
        /// IsMultiChoiceModeActive set, so only the icon follows and no row checks change. The loop
        /// runs once and does nothing when the grid is null or disposed.
        /// </summary>
        private void SynchronizeIsAllItemCheckedState()
        {
            while (true)
            {
                var gv = GridView;

                if (gv != null && UIProperties.GetIsDisposed(gv) == false)
                {
                    var selectedItems = GridView.GetPropertyValue<IList>(BindableProperties.SelectedItemsProperty);
                    var adapter = AbsListViewExtensions.GetListAccessor(GridView) as ObservableListAdapter;
                    var allItemsAreChecked = true;

                    if (adapter != null && selectedItems != null)
                    {
                        for (int i = 0; i < adapter.Count; i++)
                        {
                            var o = adapter[i];

                            if (!(o is IGroupItem) && !selectedItems.Contains(o))
                            {
                                allItemsAreChecked = false;
                                break;
                            }
                        }
                    }

                    IsMultiChoiceModeActive = true;

                    IsAllItemChecked = allItemsAreChecked;

                    IsMultiChoiceModeActive = false;

                    break;
                }

                break;
            }
        }

        /// <summary>
        /// Explicit interface access to the fragment's own Arguments bundle, read and written
        /// through the base property.
        /// </summary>
        Bundle IFragment.Arguments
        {
            get
            {
                return base.Arguments;
            }
            set
            {
                base.Arguments = value;
            }
        }
    }
}
