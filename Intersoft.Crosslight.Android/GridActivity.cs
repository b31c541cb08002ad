/*
 * Shows the items of a list view model in a GridView, and keeps the grid's checked positions in
 * step with the bound SelectedItem or SelectedItems values. InitializeView finds the grid and
 * picks its choice mode. OnViewCreated builds an ObservableListAdapter from the grid's binding
 * properties and assigns it. OnPostCreate reapplies the bound selection as checks. In
 * multiple-modal mode the activity is its own multi-choice and action-mode listener: it registers
 * contextual menus with MenuCommandManager, adds and removes checked items in SelectedItems, and
 * keeps a check-all flag and its icon consistent. The IsSettingAllItemChecked and
 * IsChangeProgrammatically flags stop the check-all logic from calling back into itself.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Webkit;
using Android.Net;
using System.Windows.Input;
using Intersoft.Crosslight;

namespace Intersoft.Crosslight.Android
{
	public abstract class GridActivity<TViewModel> : Activity<TViewModel>, ISupportItemBinding, IGridView, IScrollView, AbsListView.IMultiChoiceModeListener, ActionMode.ICallback where TViewModel : class, IListViewModel
	{
		/// <summary>
		/// View type that the adapter reports for data rows. SetAllItemChecked checks only
		/// positions of this type, so other rows such as group headers stay unchecked.
		/// </summary>
		private const int DataItemViewType = 1;

		private ContextualActionBarSettings contextualActionBarSettings;
		/// <summary>
		/// Backing field for IsAllItemChecked, whose setter raises OnIsAllItemCheckedChanged only
		/// when the value actually changes.
		/// </summary>
		private bool isAllItemChecked;
		private GridView gridView;
		private PopupMenu morePopupMenu;
		private IMenuItem checkAllMenuItem;
		private IListAdapter listAdapter;
		/// <summary>
		/// Backs IsSettingAllItemChecked, not IsChangeProgrammatically.
		/// </summary>
		private bool isProgrammaticallyChanged;
		private bool isChangeProgrammatically;
		private Dictionary<Type, IItemBindingAdapter> itemBindingAdapters;

		protected override void OnPostCreate(Bundle savedInstanceState)
		{
			base.OnPostCreate(savedInstanceState);

			this.SynchronizeCheckedItems();
		}

		/// <summary>
		/// A view model that supports cancellation is cancelled before the base class disposes it.
		/// </summary>
		protected override void OnViewModelDisposed()
		{
			var viewModel = this.ViewModel as ISupportCancellation;

			if (viewModel != null)
				viewModel.Cancel();

			base.OnViewModelDisposed();
		}

		protected override void OnViewDisposed()
		{
			// The grid is marked disposed first, so queued scroll callbacks and checked-state
			// callbacks that test GetIsDisposed do nothing afterwards.
			base.OnViewDisposed();

			var gridView = this.GridView;

			if (gridView != null)
			{
				gridView.SetIsDisposed(true);

				if (gridView.Adapter != null)
					gridView.Adapter.Dispose();

				gridView.Dispose();
			}

			// The activity's own adapter reference, set in InitializeListAdapter, is disposed here
			// as well.
			var listAdapter = this.ListAdapter;

			if (listAdapter != null)
				listAdapter.Dispose();
		}

		public GridView GridView
		{
			get { return this.gridView; }
			private set { this.gridView = value; }
		}

		private PopupMenu MorePopupMenu
		{
			get { return this.morePopupMenu; }
			set { this.morePopupMenu = value; }
		}

		private IMenuItem CheckAllMenuItem
		{
			get { return this.checkAllMenuItem; }
			set { this.checkAllMenuItem = value; }
		}

		private IListAdapter ListAdapter
		{
			get { return this.listAdapter; }
			set { this.listAdapter = value; }
		}

		protected override int ContentLayoutId
		{
			get { return Resource.Layout.gridcontent; }
		}

		protected virtual int GridItemLayoutId
		{
			get { return Resource.Layout.simplegriditem; }
		}

		protected virtual int GridViewId
		{
			get { return Resource.Id.GridView; }
		}

		protected virtual int GroupItemLayoutId
		{
			// Passed to the adapter as GroupLayoutId; the default is 0.
			get { return 0; }
		}

		protected virtual BasicImageLoaderSettings ImageLoaderSettings 
		{ 
			get { return null; } 
		}

		protected virtual int EmptyListViewLayoutId
		{
			// InitializeView inflates an empty view only when this value is greater than zero.
			get { return 0; }
		}

		protected virtual bool FastScrollAlwaysVisible
		{
			get { return false; }
		}

		protected virtual bool FastScrollEnabled
		{
			get { return false; }
		}

		protected virtual int FastScrollLetters
		{
			get { return 1; }
		}

		protected virtual bool AnimateOnNewItems { get { return false; } }

		/// <summary>
		/// Created on first access unless a subclass overrides the property. The action-mode
		/// callbacks compare menu ids and layout ids against these settings.
		/// </summary>
		protected virtual ContextualActionBarSettings ContextualActionBarSettings 
		{ 
			get 
			{ 
				if (this.contextualActionBarSettings == null)
					this.contextualActionBarSettings = new ContextualActionBarSettings();
				
				return this.contextualActionBarSettings; 
			}
		}
		
		/// <summary>
		/// AllowEditing and AllowMultipleSelection must both be set for the grid to use
		/// MultipleModal choice mode.
		/// </summary>
		public virtual EditingOptions EditingOptions
		{
			get { return EditingOptions.Default; }
		}

		/// <summary>
		/// Icon shown on the check-all menu item while every data item is checked; UncheckedIcon is
		/// shown otherwise.
		/// </summary>
		protected virtual int CheckedIcon
		{
			get { return Resource.Drawable.btn_check_on_pressed_holo_dark; }
		}
		
		protected virtual int UncheckedIcon
		{
			get { return Resource.Drawable.btn_check_off_focused_holo_dark; }
		}
		
		private bool IsChangeProgrammatically
		{
			get { return this.isChangeProgrammatically; }
			set { this.isChangeProgrammatically = value; }
		}

		private bool IsAllItemChecked
		{
			get { return this.isAllItemChecked; }
			set 
			{
				if (this.isAllItemChecked != value)
				{
					var oldValue = this.isAllItemChecked;
					this.isAllItemChecked = value;
					this.OnIsAllItemCheckedChanged(oldValue, value);
				}
			}
		}

		/// <summary>
		/// True only while SetAllItemChecked loops over the items, so that each per-item checked
		/// callback skips recomputing the check-all state.
		/// </summary>
		private bool IsSettingAllItemChecked
		{
			get { return this.isProgrammaticallyChanged; }
			set { this.isProgrammaticallyChanged = value; }
		}

		/// <summary>
		/// Every constructor calls the virtual Initialize hook.
		/// </summary>
		protected GridActivity()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// Replaces any adapter already registered for TView. When no entry exists, FirstOrDefault
		/// returns a default pair whose Key is null. Activator.CreateInstance&lt;TAdapter&gt; needs
		/// TAdapter to have a public parameterless constructor.
		/// </summary>
		public void RegisterItemBindingAdapter<TView, TAdapter>()
			where TView : class
			where TAdapter : class, IItemBindingAdapter
		{
			var entry = this.ItemBindingAdapters.FirstOrDefault(o => o.Key == typeof(TView));
			
			if (entry.Key != null)
				this.ItemBindingAdapters.Remove(entry.Key);
			
			this.ItemBindingAdapters.Add(typeof(TView), Activator.CreateInstance<TAdapter>());
		}

		protected GridActivity(TViewModel viewModel)
			: base(viewModel)
		{
			this.Initialize();
		}

		protected GridActivity(IntPtr intPtr, JniHandleOwnership jniHandleOwnership)
			: base(intPtr, jniHandleOwnership)
		{
			this.Initialize();
		}

		protected virtual void Initialize()
		{
		}

		/// <summary>
		/// Throws if the layout has no view with GridViewId. Choice mode is set as follows:
		/// ChoiceInput with Single gives Single. ChoiceInput with Multiple gives MultipleModal when
		/// both editing flags are set, and Multiple otherwise. Any other ChoiceInput mode gives
		/// None. A non-ChoiceInput mode with both flags gives MultipleModal. In every remaining
		/// case the grid keeps its default choice mode.
		/// </summary>
		protected override void InitializeView()
		{
			base.InitializeView();

			var gridView = this.FindViewById<GridView>(this.GridViewId);

			if (gridView == null)
				throw new Exception("Cannot find GridView with Id '" + this.GridViewId + "'");

			this.GridView = gridView;

			if (this.InteractionMode == ListViewInteraction.ChoiceInput)
			{
				if (this.ChoiceInputMode == ChoiceInputMode.Single)
				{
					this.GridView.ChoiceMode = ChoiceMode.Single;
				}
				else if (this.ChoiceInputMode == ChoiceInputMode.Multiple)
				{
					if (this.EditingOptions.HasFlag(EditingOptions.AllowEditing) &&
						this.EditingOptions.HasFlag(EditingOptions.AllowMultipleSelection))
					{
						this.GridView.ChoiceMode = ChoiceMode.MultipleModal;
					}
					else
					{
						this.GridView.ChoiceMode = ChoiceMode.Multiple;
					}

					this.GridView.SetMultiChoiceModeListener(this);
				}
				else
				{
					this.GridView.ChoiceMode = ChoiceMode.None;
				}
			}
			else if (this.EditingOptions.HasFlag(EditingOptions.AllowMultipleSelection) && this.EditingOptions.HasFlag(EditingOptions.AllowEditing))
			{
				this.GridView.ChoiceMode = ChoiceMode.MultipleModal;
				this.GridView.SetMultiChoiceModeListener(this);
			}

			var inflater = this.ApplicationContext.GetSystemService(Context.LayoutInflaterService) as LayoutInflater;

			if (inflater != null && this.EmptyListViewLayoutId > 0)
			{
				// The inflated view has no parent at first. It is added to the grid's parent so it
				// is part of the layout, then set as EmptyView so the grid shows it whenever the
				// adapter has no items.
				var emptyView = inflater.Inflate(this.EmptyListViewLayoutId, null);

				if (emptyView != null)
				{
					var parent = this.GridView.Parent as ViewGroup;

					if (parent != null)
						parent.AddView(emptyView);

					this.GridView.EmptyView = emptyView;
				}
			}

			this.GridView.FastScrollEnabled = this.FastScrollEnabled;
			this.GridView.FastScrollAlwaysVisible = this.FastScrollAlwaysVisible;

			// The restarting flag is raised during a rotation and cleared again in OnViewCreated,
			// once the adapter has been rebuilt.
			if (this.IsRotated)
				this.GridView.SetPropertyValue(Intersoft.Crosslight.Android.UIProperties.IsActivityRestartingProperty, true);
		}
		
		protected override void OnViewCreated()
		{
			base.OnViewCreated();

			this.InitializeListAdapter();

			if (this.IsRotated)
			{
				if (this.GridView != null)
					this.GridView.SetPropertyValue(Intersoft.Crosslight.Android.UIProperties.IsActivityRestartingProperty, false);
			}
		}

		/// <summary>
		/// Builds the item template. ItemsMemberPath comes from the path of the ItemsSource
		/// binding; for example, a binding to "Products" gives "Products". When there is no such
		/// binding, it falls back to "Items". The display, detail and image paths are taken from
		/// the grid's own properties only when the template leaves them empty.
		/// </summary>
		private void InitializeListAdapter()
		{
			var itemsSource = this.GridView.GetBindingContext(BindableProperties.ItemsSourceProperty);
			
			var itemTemplate = this.GridView.GetPropertyValue<ItemBindingDescription>(BindableProperties.ItemTemplateBindingProperty) ?? new ItemBindingDescription();
	
			if (itemsSource != null)
				itemTemplate.ItemsMemberPath = itemsSource.Binding.Path;
	
			if (String.IsNullOrEmpty(itemTemplate.DisplayMemberPath))
				itemTemplate.DisplayMemberPath = this.GridView.GetPropertyValue<string>(BindableProperties.DisplayMemberPathProperty);
			
			if (String.IsNullOrEmpty(itemTemplate.DetailMemberPath))
				itemTemplate.DetailMemberPath = this.GridView.GetPropertyValue<string>(BindableProperties.DetailMemberPathProperty);

			if (String.IsNullOrEmpty(itemTemplate.ImageMemberPath))
				itemTemplate.ImageMemberPath = this.GridView.GetPropertyValue<string>(BindableProperties.ImageMemberPathProperty);
			
			if (String.IsNullOrEmpty(itemTemplate.ItemsMemberPath))
				itemTemplate.ItemsMemberPath = "Items";

			AdapterOptions adapterOptions;

			this.ListAdapter = new ObservableListAdapter(this, adapterOptions = new AdapterOptions()
			{
				ItemBindingDescription = itemTemplate,
				ItemLayoutId = this.GridItemLayoutId,
				GroupLayoutId = this.GroupItemLayoutId,
				ListViewModel = this.ViewModel,
				ImageLoaderSettings = this.ImageLoaderSettings,
				FastScrollLetters = FastScrollLetters,
				AnimateOnNewItems = AnimateOnNewItems
			});

			this.GridView.Adapter = this.ListAdapter;
		}

		/// <summary>
		/// Raising IsSettingAllItemChecked makes each SetItemChecked callback skip its own
		/// check-all update; the state is then recomputed once at the end. For example, with five
		/// rows of which one is a header, four calls are made.
		/// </summary>
		public void SetAllItemChecked(bool isChecked)
		{
			this.IsSettingAllItemChecked = true;
			var observableListAdapter = this.GridView.GetListAccessor() as ObservableListAdapter;

			if (observableListAdapter != null)
			{
				for (int i = 0; i < observableListAdapter.Count; i++)
				{
					if (observableListAdapter.GetItemViewType(i) == DataItemViewType)
						this.GridView.SetItemChecked(i, isChecked);
				}
			}

			this.IsSettingAllItemChecked = false;
			this.SynchronizeIsAllItemCheckedState();
		}

		/// <summary>
		/// A change that did not come from synchronization (for example, the check-all menu toggle)
		/// is applied to every data item. A programmatic change only updates the icon. Without this
		/// guard, unchecking a single item would set the flag to false and uncheck everything.
		/// </summary>
		private void OnIsAllItemCheckedChanged(bool oldValue, bool newValue)
		{
			if (!this.IsChangeProgrammatically)
			{
				if (newValue)
					this.SetAllItemChecked(true);
				else
					this.SetAllItemChecked(false);
			}

			if (this.CheckAllMenuItem != null)
			{
				if (newValue)
					this.CheckAllMenuItem.SetIcon(CheckedIcon);
				else
					this.CheckAllMenuItem.SetIcon(UncheckedIcon);
			}
		}

		/// <summary>
		/// Clears all checks, then reapplies them from the bound selection using the same mode
		/// rules as InitializeView. Does nothing once the grid is disposed.
		/// </summary>
		protected void SynchronizeCheckedItems()
		{
			var gridView = this.GridView;

			if (gridView != null)
			{
				if (gridView.GetIsDisposed())
					return;

				this.GridView.ClearChoices();

				if (this.InteractionMode == ListViewInteraction.ChoiceInput)
				{
					if (this.ChoiceInputMode == ChoiceInputMode.Single)
					{
						this.ApplySingleSelection();
					}
					else if (this.ChoiceInputMode == ChoiceInputMode.Multiple)
					{
						this.ApplyMultipleSelection();
					}
				}
				else if (this.EditingOptions.HasFlag(EditingOptions.AllowMultipleSelection) && this.EditingOptions.HasFlag(EditingOptions.AllowEditing))
				{
					this.ApplyMultipleSelection();
				}
			}
		}
		
		/// <summary>
		/// The loop runs at most once because of the break. The selected item is mapped to its
		/// ungrouped index so that the position matches the grid's flat row list.
		/// </summary>
		private void ApplySingleSelection()
		{
			var selectedItem = this.GridView.GetPropertyValue<object>(BindableProperties.SelectedItemProperty);

			while (selectedItem != null)
			{
				var observableListAdapter = this.GridView.GetListAccessor() as ObservableListAdapter;

				if (observableListAdapter != null)
				{
					var indexPath = observableListAdapter.GetItemIndex(selectedItem);

					if (indexPath != null)
					{
						var position = indexPath.UngroupedIndex;
						this.GridView.SetItemChecked(position, true);
					}
				}

				break;
			}
		}
		
		/// <summary>
		/// A null or empty selection leaves the grid with no checks. Items the adapter cannot
		/// locate are skipped.
		/// </summary>
		private void ApplyMultipleSelection()
		{
			var selectedItems = this.GridView.GetPropertyValue<IEnumerable<object>>(BindableProperties.SelectedItemsProperty);

			while (selectedItems != null && selectedItems.Count() > 0)
			{
				var observableListAdapter = this.GridView.GetListAccessor() as ObservableListAdapter;

				if (observableListAdapter != null)
				{
					foreach (var item in selectedItems)
					{
						var indexPath = observableListAdapter.GetItemIndex(item);

						if (indexPath != null)
						{
							var position = indexPath.UngroupedIndex;
							this.GridView.SetItemChecked(position, true);
						}
					}
				}

				break;
			}
		}

		public virtual ListViewInteraction InteractionMode
		{
			get { return ListViewInteraction.Standard; }
		}

		public virtual ChoiceInputMode ChoiceInputMode
		{
			get { return ChoiceInputMode.Single; }
		}

		AbsListView IScrollView.ScrollView
		{
			get { return this.GridView; }
		}

		public void ScrollToTop()
		{
			// ScrollToPosition and the block below each queue a smooth scroll to position 0 on the
			// UI thread, and each checks for disposal when it runs.
			this.ScrollToPosition(0);

            ServiceProvider.GetService<IViewService>().RunOnUIThread(() =>
            {
                var gridView = this.GridView;

                if (gridView != null)
                {
                    if (!gridView.GetIsDisposed())
                        gridView.SmoothScrollToPosition(0);
                }
            });
		}

		public void ScrollToBottom()
		{
			var gridView = this.GridView;
			
			if (gridView != null)
			{
				var adapter = gridView.Adapter;

				// The last index is Count - 1, so an empty adapter passes -1 to ScrollToPosition.
				if (adapter != null)
					this.ScrollToPosition(adapter.Count - 1);
			}
		}

		public void ScrollToPosition(int position)
		{
            // The scroll runs later on the UI thread, so disposal is checked at run time rather
            // than when the call is made.
            ServiceProvider.GetService<IViewService>().RunOnUIThread(() =>
            {
                var gridView = this.GridView;

                if (gridView != null)
                {
                    if (!gridView.GetIsDisposed())
                        gridView.SmoothScrollToPosition(position);
                }
            });
		}

		/// <summary>
		/// Created on first access and keyed by view type, as filled by RegisterItemBindingAdapter.
		/// </summary>
		public Dictionary<Type, IItemBindingAdapter> ItemBindingAdapters
		{
			get
			{
				if (this.itemBindingAdapters == null)
					this.itemBindingAdapters = new Dictionary<Type,IItemBindingAdapter>();
				
				return this.itemBindingAdapters;
			}
		}

		/// <summary>
		/// Every clicked item is first passed to MenuCommandManager. The check-all item then
		/// toggles IsAllItemChecked; because IsChangeProgrammatically is false here, this checks or
		/// unchecks all items. The "more" item looks up its action view by the item id and, only
		/// the first time, creates a popup anchored to that view and registers its menu. Returns
		/// true in every case.
		/// </summary>
		public virtual bool OnActionItemClicked(ActionMode mode, IMenuItem menuItem)
		{
			MenuCommandManager.ExecuteCommand(this, menuItem);

			if (menuItem.ItemId == this.ContextualActionBarSettings.MenuCheckAllId)
			{
				this.IsAllItemChecked = !this.IsAllItemChecked;
			}
			else if (menuItem.ItemId == this.ContextualActionBarSettings.MenuMoreId)
			{
				var view = this.FindViewById(menuItem.ItemId);

				if (view != null)
				{
					if (this.MorePopupMenu == null)
					{
						this.MorePopupMenu = new PopupMenu(this.ApplicationContext, view);
						this.MorePopupMenu.Inflate(this.ContextualActionBarSettings.PopupMenuLayoutId);
						this.MorePopupMenu.MenuItemClick += (sender, e) =>
						{
							MenuCommandManager.ExecuteCommand(this, e.Item);
						};
						MenuCommandManager.Register(this, this.MorePopupMenu.Menu);
					}

					this.MorePopupMenu.Show();
				}
			}

			return true;
		}

		/// <summary>
		/// Inflates the contextual menu only when a layout id is configured; returning false stops
		/// Android from starting the action mode. The check-all item is kept so its icon can be
		/// switched later.
		/// </summary>
		public bool OnCreateActionMode(ActionMode mode, IMenu menu)
		{
			if (this.ContextualActionBarSettings.ActionBarLayoutId > 0)
			{
				this.MenuInflater.Inflate(this.ContextualActionBarSettings.ActionBarLayoutId, menu);
				MenuCommandManager.Register(this, menu);
				this.CheckAllMenuItem = menu.FindItem(this.ContextualActionBarSettings.MenuCheckAllId);
				return true;
			}

			return false;
		}

		public void OnDestroyActionMode(ActionMode mode)
		{
			MenuCommandManager.Unregister(mode.Menu);

			// IsChangeProgrammatically is false here, so if the flag was true this unchecks all
			// items through SetAllItemChecked.
			this.IsAllItemChecked = false;

			if (this.MorePopupMenu != null)
			{
				MenuCommandManager.Unregister(this.MorePopupMenu.Menu);
				// Dropping the popup means the next action mode creates and registers a fresh one.
				this.MorePopupMenu = null;
			}

			var selectedItems = this.GridView.GetPropertyValue<IList>(BindableProperties.SelectedItemsProperty);

			if (selectedItems != null)
			{
				if (selectedItems.Count > 0)
					selectedItems.Clear();
			}
		}

		public bool OnPrepareActionMode(ActionMode mode, IMenu menu)
		{
			return this.ContextualActionBarSettings.ActionBarLayoutId > 0;
		}

		/// <summary>
		/// Maps the grid position to its adapter item and adds it to, or removes it from,
		/// SelectedItems without creating duplicates. Outside a bulk change, a check recomputes the
		/// check-all state, while an uncheck clears it under IsChangeProgrammatically so the other
		/// items keep their checks.
		/// </summary>
		public void OnItemCheckedStateChanged(ActionMode mode, int position, long id, bool isChecked)
		{
			var gridView = this.GridView;

			if (gridView != null)
			{
				if (!gridView.GetIsDisposed())
				{
					var selectedItems = this.GridView.GetPropertyValue<IList>(BindableProperties.SelectedItemsProperty);
					var observableListAdapter = this.GridView.GetListAccessor() as ObservableListAdapter;

					if (observableListAdapter != null && selectedItems != null && position <= observableListAdapter.Count)
					{
						var item = observableListAdapter[position];

						if (item != null)
						{
							if (isChecked)
							{
								if (!selectedItems.Contains(item))
									selectedItems.Add(item);
							}
							else
							{
								if (selectedItems.Contains(item))
									selectedItems.Remove(item);
							}
						}
					}

					if (!this.IsSettingAllItemChecked)
					{
						if (isChecked)
						{
							this.SynchronizeIsAllItemCheckedState();
						}
						else
						{
							this.IsChangeProgrammatically = true;
							this.IsAllItemChecked = false;
							this.IsChangeProgrammatically = false;
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets IsAllItemChecked to true only if every item that is not a group item is in
		/// SelectedItems. For example, three data items with two selected gives false. The result
		/// is also true when the adapter or the list is missing, or when there are no items. The
		/// flag is set under IsChangeProgrammatically, so only the icon changes.
		/// </summary>
		private void SynchronizeIsAllItemCheckedState()
		{
			var gridView = this.GridView;

			if (gridView != null)
			{
				if (!gridView.GetIsDisposed())
				{
					var selectedItems = this.GridView.GetPropertyValue<IList>(BindableProperties.SelectedItemsProperty);
					var observableListAdapter = this.GridView.GetListAccessor() as ObservableListAdapter;

					bool shouldBeAllChecked = true;

					if (observableListAdapter != null && selectedItems != null)
					{
						for (int i = 0; i < observableListAdapter.Count; i++)
						{
							var item = observableListAdapter[i];

							if (!(item is IGroupItem))
							{
								if (!selectedItems.Contains(item))
								{
									shouldBeAllChecked = false;
									break;
								}
							}
						}
					}

					this.IsChangeProgrammatically = true;
					this.IsAllItemChecked = shouldBeAllChecked;
					this.IsChangeProgrammatically = false;
				}
			}
		}
	}
}
