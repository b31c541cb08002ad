/*
 * Adapts a bindable item source for an Android RecyclerView, either as a flat list or, when the
 * view model exposes grouped items and grouping is enabled, as one header row followed by that
 * group's item rows. Row creation picks a holder by view type: -1 is a loading progress bar, 0 is
 * a group header, and 1 or more is an item row built from the item layout or a cell template.
 * Binding lets the fragment handle a row first, then fills text, images, detail buttons and
 * declared bindings, and then paints selection state. Selection lives in SelectedItem,
 * SelectedIndex and SelectedItems, whose setters push values back to the control and repaint
 * attached rows. Collection and view model change events become row notifications, which are
 * queued as pending events while the control is batch updating and replayed by BatchUpdate.
 * Contextual (multi-select) mode, swipe editing and the attached-holder list share state across
 * these paths.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V7.Widget;
using Android.Text.Method;
using Android.Text.Util;
using Android.Views;
using Android.Widget;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;
using Intersoft.Crosslight.Android.v7.ComponentModels;
using Intersoft.Crosslight.ViewModels;
using Android.Support.V7.Widget.Helper;
using Android.Animation;
using Android.Graphics.Drawables.Shapes;
using Android.Support.V7.Graphics.Drawable;
using Fragment = Android.Support.V4.App.Fragment;

namespace Intersoft.Crosslight.Android.v7
{
	/// <summary>
	/// A custom Android Recycler View adapter class.
	/// </summary>
    public class RecyclerViewAdapter : global::Android.Support.V7.Widget.RecyclerView.Adapter, IRecyclerViewAdapter, IMultipleSelectionAdapter, ISelectionAdapter, IListAdapter, IViewModelAdapter, ISupportBatchUpdate
    {
        /// <summary>
        /// Names searched for in a row layout when a view is not found by resource id; several also
        /// serve as keys in a holder's Views dictionary, which binding, transition naming and
        /// shared-element lookup all walk.
        /// </summary>
        private const string RowDetailButtonKey = "DetailButton";
        private const string RowDetailTextLabelKey = "DetailTextLabel";
        private const string RowGroupSeparatorKey = "GroupSeparator";
        private const string RowItemSeparatorKey = "ItemSeparator";
        private const string RowIconKey = "Icon";
        private const string RowImageViewKey = "ImageView";
        private const string RowProgressBarKey = "ProgressBar";
        private const string RowText1Key = "Text1";
        private const string RowText2Key = "Text2";
        private const string RowTextLabelKey = "TextLabel";

        /// <summary>
        /// A row notification recorded while the control reports IsBatchUpdating, kept with the
        /// item and flat position it was computed for, and replayed later in insertion order by
        /// ISupportBatchUpdate.BatchUpdate.
        /// </summary>
        internal class PendingEvent
        {
            /// <summary>
            /// On replay ItemAdded maps to NotifyItemInserted, ItemRemoved to NotifyRemoveItem and
            /// ItemChanged to the item-aware NotifyItemChanged overload.
            /// </summary>
            internal enum PendingEventType
            {
                ItemAdded,
                ItemChanged,
                ItemRemoved
            }

            PendingEvent.PendingEventType @event;
            object item;
            int position;

            public PendingEvent(PendingEventType eventType, object item, int positon)
            {
                this.Event = eventType;
                this.Item = item;
                this.Position = positon;
            }

            internal PendingEventType Event { get { return this.@event; } set { this.@event = value; } }
            internal object Item { get { return this.item; } set { this.item = value; } }
            internal int Position { get { return this.position; } set { this.position = value; } }
        }

        /// <summary>
        /// Views already handed to an item binding adapter; BindItemsBinding checks this list so
        /// each such view is attached at most once, even when its holder is rebound to other items.
        /// </summary>
        List<object> instantiatedViews;

        /// <summary>
        /// Lazily built check-all icons (this one and star) read by CheckedIcon and UncheckedIcon;
        /// they stay null while the contextual toolbar settings give no positive icon id.
        /// </summary>
        Drawable checkMark;
        bool contextualMode;
        /// <summary>
        /// Holders currently attached to the window, kept by OnViewAttachedToWindow and
        /// OnViewDetachedFromWindow; position lookups, swipe reset, navigation and selection
        /// repaint work only on these.
        /// </summary>
        List<RecyclerViewHolder> currentViewHolders;
        /// <summary>
        /// Cached copy of the view model's group list; null means not yet read or not grouped, and
        /// it is rebuilt only when the view model raises "GroupItems".
        /// </summary>
        IList<IGroupItem> groupedSource;
        ImageLoader imageLoader;
        bool isAllItemChecked;
        IEnumerable items;
        /// <summary>
        /// Backing list for PendingEvents, filled while batch updating and emptied by BatchUpdate.
        /// </summary>
        List<PendingEvent> pendingEvents;
		int selectedIndex;
        object selectedItem;
        IList selectedItems;
        Drawable star;
        /// <summary>
        /// Every holder created or seen attached since the last full refresh; selectors are shown
        /// and hidden on these, Dispose releases them, and NotifyDataChanged and Initialize empty
        /// the list.
        /// </summary>
        List<RecyclerViewHolder> viewHolders;
        bool disableSwipe;
        ContextualListActionDelegate actionMode;
        RecyclerViewAdapterOptions adapterOptions;
        /// <summary>
        /// Layout ids taken from the cell template selector; a template's view type is its index in
        /// this list plus one, so the list order must stay fixed once rows exist.
        /// </summary>
        List<int> cellTemplates;
        IMenuItem checkAllMenuItem;
        bool enableGrouping = true;
        Fragment fragment;
        bool isShowingDetails;
        /// <summary>
        /// Set when a long press turns on contextual mode, so the click Android delivers after that
        /// press is swallowed once by OnItemClick instead of toggling or navigating.
        /// </summary>
        bool handleLongClick;
        /// <summary>
        /// Backing for IsResetEditingLater: marks a ResetEditing that was refused during an item
        /// refresh, to be rerun after the next holder attaches.
        /// </summary>
        bool resetEditing;

        /// <summary>
        /// Initializes a new instance of the <see cref="RecyclerViewAdapter"/> class.
        /// </summary>
        /// <param name="fragment">The parent fragment.</param>
        /// <param name="options">The adapter options.</param>
        public RecyclerViewAdapter(Fragment fragment, RecyclerViewAdapterOptions options)
        {
            // Both must be set before Initialize, because RecyclerView, ViewModel and
            // ItemBindingDescription are all read through AdapterOptions and Initialize
            // dereferences the control.
            this.Fragment = fragment;
            this.AdapterOptions = options;

            Initialize();

            // The handlers added here are removed in Dispose; Dispose must read ViewModel before
            // clearing AdapterOptions, since ViewModel comes from the options.
            if (this.ViewModel != null)
            {
                var changeTracker = this.ViewModel as IDataChangeTracker;
				if (changeTracker != null)
					changeTracker.DataChanged += OnViewModelDataChanged;
                this.ViewModel.PropertyChanged += OnViewModelPropertyChanged;
            }

			// The list follows the selector's dictionary enumeration order. For templates {"A":
			// 10, "B": 20} it becomes [10, 20]; an item whose callback returns "B" gets view type
			// 2 and CreateItemViewHolder inflates CellTemplates[1], layout 20.
			if (this.RecyclerView.CellTemplateSelector != null) 
			{
				CellTemplates = new List<int> ();
			
				foreach (var pair in this.RecyclerView.CellTemplateSelector.CellTemplates) 
				{
					CellTemplates.Add (pair.Value);
				}
			}
        }

		/// <summary>
		/// Constructor used by the Android runtime when it wraps an existing Java adapter; it
		/// leaves options, fragment and every list unset.
		/// </summary>
		protected RecyclerViewAdapter(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

        internal bool DisableSwipe { get { return this.disableSwipe; } set { this.disableSwipe = value; } }

        internal ContextualListActionDelegate ActionMode { get { return actionMode; } set { actionMode = value; } }

		/// <summary>
		/// Gets or sets the associated adapter options.
		/// </summary>
		internal RecyclerViewAdapterOptions AdapterOptions
		{
			get { return this.adapterOptions; }
			set { this.adapterOptions = value; }
		}

        /// <summary>
        /// Created on first use so Dispose and BindItemsBinding can read it without a null check.
        /// </summary>
        List<object> InstantiatedViews
        {
            get
            {
                if (this.instantiatedViews == null)
                {
                    this.instantiatedViews = new List<object>();
                }
                return this.instantiatedViews;
            }
        }

        List<int> CellTemplates { get { return this.cellTemplates; } set { this.cellTemplates = value; } }

        internal IMenuItem CheckAllMenuItem { get { return checkAllMenuItem; } set { checkAllMenuItem = value; } }

        /// <summary>
        /// Built once, on first read after the toolbar settings carry a positive CheckedIconId,
        /// tinted with the settings' item color; it needs the fragment to be attached to an
        /// activity at that moment.
        /// </summary>
        internal Drawable CheckedIcon
		{
			get
			{
                if (checkMark == null)
                {
                    if (RecyclerView.ContextualToolbarSettings != null && RecyclerView.ContextualToolbarSettings.CheckedIconId > 0)
                    {
                        checkMark = ContextExtensions.GetCheckMarkDrawable(this.Fragment.Activity, RecyclerView.ContextualToolbarSettings.CheckedIconId, RecyclerView.ContextualToolbarSettings.ItemColor);
                    }
                }
                return checkMark;
			}
		}

        /// <summary>
        /// Effective choice mode. In the master pane of a master-detail parent outside contextual
        /// mode it reports Single whatever the control says, so a tap selects one row for the
        /// detail pane; everywhere else it is the control's own ChoiceMode.
        /// </summary>
        ChoiceMode ChoiceMode
        {
            get
            {
                if (this.Fragment != null)
                {
                    if (this.IsMasterFragment())
                    {
                        if (!ContextualMode)
                            return ChoiceMode.Single;
                        return RecyclerView.ChoiceMode;
                    }
                    else
                        return RecyclerView.ChoiceMode;
                }
                return RecyclerView.ChoiceMode;
            }
        }

		/// <summary>
		/// Gets or sets a value that determines whether the fragment is hosted as contextual menu or not.
		/// </summary>
        internal bool ContextualMode
		{
			get
			{
				return this.contextualMode;
			}
			set
			{
				this.contextualMode = value;
				var fragment = this.Fragment as IRecyclerViewFragment;
				if (fragment != null)
					fragment.IsSelectorVisible = value;
			}
		}

		public List<RecyclerViewHolder> CurrentViewHolders
		{
			get
			{
                if (this.currentViewHolders == null)
                {
                    this.currentViewHolders = new List<RecyclerViewHolder>();
                }
                return this.currentViewHolders;
			}
		}

		/// <summary>
		/// Gets or sets a value that determines whether this instance has grouping enabled.
		/// </summary>
		public bool EnableGrouping
		{
            get
            {
                return this.enableGrouping;
            }
            set
            {
                this.enableGrouping = value;
            }
        }

        internal Fragment Fragment { get { return this.fragment; } set { this.fragment = value; } }

        /// <summary>
        /// Read lazily: the first access with an IGroupedSource view model copies its GroupItems,
        /// keeping only IGroupItem entries, and updates their index paths. While the view model has
        /// no groups this stays null and the cast is retried on every access.
        /// </summary>
        IList<IGroupItem> GroupedSource
        {
            get
            {
                if (this.groupedSource != null)
                    return this.groupedSource;

                var groupedSource = this.ViewModel as IGroupedSource;
                if (groupedSource != null && groupedSource.GroupItems != null)
                {
                    this.groupedSource = groupedSource.GroupItems.OfType<IGroupItem>().ToList();
                    UpdateIndexPath();
                }
                return this.groupedSource;
            }
        }

        /// <summary>
        /// Drives all position arithmetic: when true, flat positions count one header row per group
        /// plus that group's items.
        /// </summary>
        bool GroupedSourceEnabled { get { return this.GroupedSource != null && this.EnableGrouping; } }

        /// <summary>
        /// Gets or sets a value that determines whether this instance have all items checked.
        /// </summary>
        internal bool IsAllItemChecked 
		{ 
			get
			{
                return this.isAllItemChecked;
			}
            set
            {
                if (this.isAllItemChecked != value)
                {
                    bool oldValue = this.isAllItemChecked;
                    this.isAllItemChecked = value;

                    OnIsAllCheckedChanged(oldValue, value);
                }
            }
		}

		/// <summary>
		/// Gets or sets the image loader component.
		/// </summary>
		internal ImageLoader ImageLoader
		{
			get
			{
				if (this.imageLoader == null)
					this.imageLoader = new ImageLoader(this.RecyclerView.ImageSettings) { IsListLoader = true };
				return this.imageLoader;
			}
			set
			{
				this.imageLoader = value;
			}
        }

        /// <summary>
        /// True when any attached row has its content view shifted left (negative TranslationX).
        /// Navigation, item clicks and entering contextual mode are refused while this holds.
        /// </summary>
        internal bool IsSelectorShown()
        {
            foreach (var vh in this.CurrentViewHolders)
            {
                if (vh.ContentView != null && vh.ContentView.TranslationX < 0)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Becomes true after BindItem first runs its auto-select check, so the first-item auto
        /// click in a master-detail host happens at most once per adapter.
        /// </summary>
        bool IsShowingDetails
        {
            get { return this.isShowingDetails; }
            set
            {
                this.isShowingDetails = value;
            }
        }

        /// <summary>
        /// Set by ResetEditing when it is called during a pending item refresh;
        /// OnViewAttachedToWindow then reruns ResetEditing after a short delay and clears the flag.
        /// </summary>
        bool IsResetEditingLater
        {
            get { return this.resetEditing; }
            set { this.resetEditing = value; }
        }

        /// <summary>
        /// While true, changing IsAllItemChecked only swaps the check-all icon and leaves
        /// SelectedItems alone; SynchronizeCheckAllState raises it around its write.
        /// </summary>
        internal bool IsSynchronizingIsAllItemChecked { get; set; }

        /// <summary>
        /// Raised by SelectAll so the CollectionChanged raised by each Add does not repaint every
        /// row; one repaint follows at the end.
        /// </summary>
        bool IsSelectingAll { get; set; }

        public object this[int position]
        {
            get
            {
                // Groups [A: 2 items, B: 3 items] give rows 0 = header A, 1-2 = A's items, 3 =
                // header B, 4-6 = B's items. For position 5, GetSection returns 1, rows before
                // section 1 are 3, so row = 2; row 0 would be header B, so the item is B's row
                // index 1.
                if (this.GroupedSourceEnabled)
                {
                    var section = GetSection(position);
                    var groupItems = GetItemsCountForSection(section - 1, true);

                    var row = position - groupItems;
                    if (row < 0)
                        row = position;

                    if (row == 0)
                    {
                        return GroupedSource[section];
                    }
                    return this.GetItemAt(IndexPath.FromRowSection(row - 1, section));
                }
                // Flat mode: the position is the index into Items; out-of-range positions yield
                // null through GetItemAt.
                return this.GetItemAt(IndexPath.FromIndex(position));
            }
        }

        /// <summary>
        /// Null when options are missing or after Dispose; the member-path binders dereference it,
        /// so they run only from BindItem, which checks the options' description first.
        /// </summary>
        public ItemBindingDescription ItemBindingDescription 
		{ 
			get 
			{
				if (this.AdapterOptions != null)
					return this.AdapterOptions.ItemBindingDescription;
				return null;
			}
		}

		/// <summary>
		/// Gets the number of items in the data source.
		/// </summary>
		/// <returns>The number of the items in the data source.</returns>
        public override int ItemCount
        {
            get
            {
                // Each group adds its item count plus one header row: groups of 2 and 3 items give
                // 3 + 4 = 7 rows.
                if (this.GroupedSourceEnabled)
                {
                    return this.GroupedSource.Sum(o => (o.Items.Count) + 1);
                }
                else if (this.Items is IList)
                {
                    return (this.Items as IList).Count;
                }
                return 0;
            }
        }

        /// <summary>
        /// Set when a row removal is notified; the next detach then regenerates transition names
        /// for every attached row, because layout positions have shifted.
        /// </summary>
        bool IsItemBindingEventCalled { get; set; }

        internal List<PendingEvent> PendingEvents
        {
            get
            {
                if (this.pendingEvents == null)
                {
                    this.pendingEvents = new List<PendingEvent>();
                }

                return this.pendingEvents;
            }
        }

        /// <summary>
        /// True from an item-change refresh being posted until the next OnBindViewHolder finishes;
        /// ResetEditing called inside that window is deferred through IsResetEditingLater.
        /// </summary>
        bool IsResetEditing { get; set; }

        /// <summary>
        /// Null once Dispose has cleared the options; OnSelectedItemChanged returns early in that
        /// case.
        /// </summary>
        public Controls.RecyclerView RecyclerView
        {
            get 
			{
				if (this.AdapterOptions != null)
					return this.AdapterOptions.RecyclerView;
				return null;
			}
        }

		/// <summary>
		/// Gets the drawable selector icon.
		/// </summary>
		internal Drawable UncheckedIcon
		{
			get
			{
				if (star == null)
                {
                    if (RecyclerView.ContextualToolbarSettings != null && RecyclerView.ContextualToolbarSettings.UncheckedIconId > 0)
                    {
                        star = ContextExtensions.GetCheckMarkDrawable(this.Fragment.Activity, RecyclerView.ContextualToolbarSettings.UncheckedIconId, RecyclerView.ContextualToolbarSettings.ItemColor);
                    }
                }
                return star;
			}
		}

		/// <summary>
		/// Gets a list of view holders.
		/// </summary>
		/// <value>The list of view holders.</value>
		List<RecyclerViewHolder> ViewHolders
		{
			get
			{
				if (this.viewHolders == null)
				{
					this.viewHolders = new List<RecyclerViewHolder>();
				}
				return this.viewHolders;
			}
		}

        /// <summary>
        /// Runs only when the control has a Command bound. The image button is looked up once per
        /// holder by name (id 0 matches no resource), cached, and its Click handler attached once;
        /// each bind restamps its Tag with the current item so OnDetailButtonClick passes the row
        /// shown now.
        /// </summary>
        void BindDetailButtonMemberPath(RecyclerViewHolder viewHolder, object item)
        {
            var command = this.RecyclerView.GetPropertyValue(BindableProperties.CommandProperty) as ICommand;
            if (command != null)
            {
                var imgButton = viewHolder.DetailButton;
                if (imgButton == null)
                {
                    string key;
                    imgButton = viewHolder.ItemView.FindItemView<ImageButton>(0, out key, RecyclerViewAdapter.RowDetailButtonKey);
                    if (imgButton != null)
                    {
                        viewHolder.Views.Add(key, imgButton);
                        viewHolder.DetailButton = imgButton;
                        imgButton.Click += OnDetailButtonClick;
                    } 
                }
                if (viewHolder.DetailButton != null)
                    viewHolder.DetailButton.Tag = new ObjectWrapper(item);
            }
        }

        void BindDetailMemberPath(RecyclerViewHolder viewHolder, object item, int position)
        {
            // Nothing is done without a detail member path; the holder's detail view is then never
            // looked up.
            if (string.IsNullOrEmpty(this.ItemBindingDescription.DetailMemberPath))
                return;

            // Found by the platform text2 id or by the Text2 or DetailTextLabel name, then cached
            // on the holder so later binds skip the search.
            var textView = viewHolder.DetailTextView;
            if (textView == null)
            {
                string key;
				textView = viewHolder.ItemView.FindItemView<TextView>(global::Android.Resource.Id.Text2, out key, RecyclerViewAdapter.RowText2Key, RecyclerViewAdapter.RowDetailTextLabelKey);
                if (textView != null)
                {
                    viewHolder.Views.Add(key, textView);
                    viewHolder.DetailTextView = textView;
                }
            }
            // A hidden detail view keeps its old text; only a visible one gets the member path
            // value, read as a string, plus a transition name for this position.
            if (viewHolder.DetailTextView != null && viewHolder.DetailTextView.IsVisible())
            {
                viewHolder.DetailTextView.Text = item.GetPropertyPathValue<string>(this.ItemBindingDescription.DetailMemberPath);
                GenerateTransitionName(viewHolder.DetailTextView, position);
            }
        }

        /// <summary>
        /// Same pattern as the detail path but for the text1 view or the Text1 or TextLabel name,
        /// and it gives the DisplayTextView that selection painting may treat as a CheckedTextView.
        /// </summary>
        void BindDisplayMemberPath(RecyclerViewHolder viewHolder, object item, int position)
        {
            if (string.IsNullOrEmpty(this.ItemBindingDescription.DisplayMemberPath))
				return;

			var textView = viewHolder.DisplayTextView;
			if (textView == null)
			{
				string key = "Item";
				textView = viewHolder.DisplayTextView ?? viewHolder.ItemView.FindItemView<TextView>(global::Android.Resource.Id.Text1, out key, RecyclerViewAdapter.RowText1Key, RecyclerViewAdapter.RowTextLabelKey);
				if (textView != null)
				{
					// The key may already be registered, for example by an item binding targeting
					// the same name, and Dictionary.Add would throw on a duplicate key.
					if (!viewHolder.Views.ContainsKey(key))
                        viewHolder.Views.Add(key, textView);
					viewHolder.DisplayTextView = textView;
				}
			}
			if (viewHolder.DisplayTextView != null && viewHolder.DisplayTextView.IsVisible())
			{
				viewHolder.DisplayTextView.Text = item.GetPropertyPathValue<string>(this.ItemBindingDescription.DisplayMemberPath);
                GenerateTransitionName(viewHolder.DisplayTextView, position);
			}
        }

        /// <summary>
        /// Binds a header row: separator, title text, then any declared group bindings. The
        /// separator is looked up by name once and cached; it is hidden on flat position 0 so the
        /// list does not open with a divider, and hidden on every header when ShowGroupSeparator is
        /// off.
        /// </summary>
        void BindGroupHeader(RecyclerViewHolder viewHolder, object item, int position)
		{
			var separator = viewHolder.GroupSeparator;
			if (separator == null)
			{
				separator = viewHolder.ItemView.FindName<ViewGroup>(RecyclerViewAdapter.RowGroupSeparatorKey);
                if (separator != null)
                {
                    viewHolder.Views.Add(RecyclerViewAdapter.RowGroupSeparatorKey, separator);
					viewHolder.GroupSeparator = separator;
				}
			}
			if (viewHolder.GroupSeparator != null)
			{
				if (this.RecyclerView.ShowGroupSeparator)
				{
					viewHolder.GroupSeparator.Visibility = position == 0 ? ViewStates.Gone : ViewStates.Visible;
				}
				else
				{
					viewHolder.GroupSeparator.Visibility = ViewStates.Gone;
				}
			}

            // The header's own item view is used when it is a TextView, as a GroupItemLayoutId
            // layout may be; the default header from CreateGroupHeaderViewHolder is a LinearLayout
            // whose text1 child is found here by id.
            if (viewHolder.GroupTextView == null)
            {
                string key = "Item";
                var textView = (viewHolder.ItemView as TextView) ?? viewHolder.ItemView.FindItemView<TextView>(global::Android.Resource.Id.Text1, out key, RecyclerViewAdapter.RowText1Key, RecyclerViewAdapter.RowTextLabelKey);
                if (textView != null)
                {
                    viewHolder.Views.Add(RecyclerViewAdapter.RowText1Key, textView);
                    viewHolder.GroupTextView = textView;
                }
            }
			if (viewHolder.GroupTextView != null)
			{
				var group = item as IGroupItem;
				if (group != null)
				{
					viewHolder.GroupTextView.Text = group.Title;
					// With no title, or headers switched off, the text is hidden and the
					// separator's bottom margin copies its top margin to keep its spacing even; a
					// shown title sets the bottom margin to 0 so the title sits right under the
					// separator.
					if (string.IsNullOrEmpty(group.Title) || !this.RecyclerView.ShowGroupHeader)
					{
						viewHolder.GroupTextView.Visibility = ViewStates.Gone;
                        if (viewHolder.GroupSeparator != null)
                        {
                            var lp = viewHolder.GroupSeparator.LayoutParameters as ViewGroup.MarginLayoutParams;
                            if (lp != null)
                                lp.BottomMargin = lp.TopMargin;
                        }
					}
					else
					{
						viewHolder.GroupTextView.Visibility = ViewStates.Visible;
						if (viewHolder.GroupSeparator != null)
						{
							var lp = viewHolder.GroupSeparator.LayoutParameters as ViewGroup.MarginLayoutParams;
							if (lp != null)
								lp.BottomMargin = 0;
						}
					}
				}

                this.GenerateTransitionName(viewHolder.GroupTextView, position);
			}

			// bind group bindings

			if (this.ItemBindingDescription != null && this.ItemBindingDescription.GroupBindings != null && this.ItemBindingDescription.GroupBindings.Count > 0)
			{
				foreach (var context in this.ItemBindingDescription.GroupBindings)
				{
					// Each target is looked up by name once and cached even when not found, so a
					// missing name is stored as null and not searched for again.
					if (!viewHolder.Views.ContainsKey(context.TargetName))
					{
						View view = viewHolder.ItemView.FindName(context.TargetName) as View;
						viewHolder.Views.Add(context.TargetName, view);
					}

					var viewControl = viewHolder.Views[context.TargetName];
					if (viewControl != null && viewControl.IsVisible())
					{
						object dataSource;

						// A ViewModelBindingContext reads from the adapter's view model; any other
						// context reads from the group item itself.
						if (context is ViewModelBindingContext)
							dataSource = ViewModel;
						else
							dataSource = item;

						var value = context.GetEffectiveValue(dataSource);

						viewControl.SetPropertyValue(context.Property, value);
						viewControl.SetBindingSource(context.Property, dataSource);

						this.GenerateTransitionName(viewControl, position);
					}
				}
			}
        }

        /// <summary>
        /// Binds the row image. The ImageView is found by the Icon, icon or ImageView name and
        /// cached; on API 21+ it first gets the name "transition" + (position - 1), which
        /// GenerateTransitionName replaces when the view's id is a shared element id.
        /// </summary>
        void BindImageMemberPath(RecyclerViewHolder viewHolder, object item, int position)
		{
			var imageView = viewHolder.ImageView;
			if (imageView == null)
			{
				string key;
                imageView = viewHolder.ItemView.FindItemView<ImageView>(0, out key, RecyclerViewAdapter.RowIconKey, "icon", RecyclerViewAdapter.RowImageViewKey);
				if (imageView != null)
                {
                    viewHolder.Views.Add(key, imageView);
                    viewHolder.ImageView = imageView;
					if (this.Fragment.Activity.IsApiLevel21())
                        viewHolder.ImageView.TransitionName = "transition" + (position - 1);
                }
            }
			if (viewHolder.ImageView != null && viewHolder.ImageView.IsVisible()) 
			{
				// With an image member path the image loads asynchronously; without one the image
				// view is hidden for this row.
				if (!string.IsNullOrEmpty(this.ItemBindingDescription.ImageMemberPath))
				{
					this.LoadImageAsync(viewHolder.ImageView, item);
                    GenerateTransitionName(viewHolder.ImageView, position);
				}
				else
				{
					viewHolder.ImageView.Visibility = ViewStates.Gone;
                }
			}
		}

		/// <summary>
		/// Binds an item row in a fixed order: separator, selector visibility, declared item
		/// bindings, then display, detail, image and detail button paths. Because the member paths
		/// run after the item bindings, they overwrite text set by an item binding on the same
		/// view.
		/// </summary>
		void BindItem(RecyclerViewHolder viewHolder, object item, int position)
		{
			var separator = viewHolder.ItemSeparator;
			if (separator == null)
			{
				separator = viewHolder.ItemView.FindName<ViewGroup>(RecyclerViewAdapter.RowItemSeparatorKey);
				if (separator != null)
				{
                    viewHolder.Views.Add(RecyclerViewAdapter.RowItemSeparatorKey, separator);
					viewHolder.ItemSeparator = separator;
				}
			}
			if (viewHolder.ItemSeparator != null)
			{
				if (this.RecyclerView.ShowSeparator)
				{
					// Position 0 hides the separator so the first row has no divider above it.
					viewHolder.ItemSeparator.Visibility = position == 0 ? ViewStates.Gone : ViewStates.Visible;
				}
				else
				{
					viewHolder.ItemSeparator.Visibility = ViewStates.Gone;
				}
			}

			// In MultipleModal mode the selector follows the contextual flag on every bind, so
			// recycled rows match the current mode.
			if (RecyclerView.ChoiceMode == ChoiceMode.MultipleModal)
			{
				if (this.ContextualMode)
				{
					viewHolder.ShowSelector(false, 300);
				}
				else
				{
					viewHolder.HideSelector(false, 300);
				}
			}

			if (this.AdapterOptions.ItemBindingDescription != null)
			{
				this.BindItemsBinding(viewHolder, item, position);

                BindDisplayMemberPath(viewHolder, item, position);
                BindDetailMemberPath(viewHolder, item, position);
                BindImageMemberPath(viewHolder, item, position);
                BindDetailButtonMemberPath(viewHolder, item);
			}
			// Auto-selects the first data row in a master-detail host. The first row in grouped
			// mode is a header, so its first child item is compared instead. A match simulates a
			// click on this row; the ItemView Tag was set to the holder before binding, which
			// OnItemClick relies on. The flag is set after this first check whether or not it
			// matched.
			if (this.Fragment != null && this.Fragment.ParentFragment is IMasterDetailFragment && RecyclerView.AutoSelectFirstItem && !this.IsShowingDetails)
            {
                var itemToCompare = this[0];
                if (this[0] is IGroupItem)
                    itemToCompare = (this[0] as IGroupItem).Items[0];

                if (itemToCompare == item)
                {
                    OnItemClick(viewHolder.ItemView, null);
                }

                this.IsShowingDetails = true;
			}
        }

		/// <summary>
		/// Clears binding sources on every view registered in the holder: first the properties
		/// named by item bindings aimed at that view, then all sources on it. Nothing happens when
		/// the description declares no item bindings.
		/// </summary>
		void ClearItemBinding(RecyclerViewHolder viewHolder)
		{
			if (this.ItemBindingDescription != null && this.ItemBindingDescription.ItemBindings != null && this.ItemBindingDescription.ItemBindings.Count > 0)
			{
                foreach (var pair in viewHolder.Views)
                {
                    foreach (var context in this.ItemBindingDescription.ItemBindings)
                    {
                        if (pair.Key == context.TargetName)
                        {
                            pair.Value.ClearBindingSource(context.Property);
                        }
                    }
                    pair.Value.ClearBindingSource();
                }
			}
        }

        /// <summary>
        /// Applies the declared item bindings. The selector is registered under "Selector" so a
        /// binding can target it. When the fragment implements IItemViewModelBinder, views are only
        /// looked up here and no value is set. Otherwise each found view that is visible, or whose
        /// binding drives IsVisible so it can be shown again, gets its value and binding source.
        /// </summary>
        void BindItemsBinding(RecyclerViewHolder viewHolder, object item, int position)
        {
            if (this.ItemBindingDescription.ItemBindings != null)
            {
                var count = this.ItemBindingDescription.ItemBindings.Count;
                if (count <= 0)
                    return;

                if (viewHolder.Selector != null)
                {
                    if (!viewHolder.Views.ContainsKey("Selector"))
                        viewHolder.Views.Add("Selector", viewHolder.Selector);
                }

                var viewContext = this.GetViewContext() as ISupportItemBinding;
                var itemBinder = this.GetViewContext() as IItemViewModelBinder;
                var bindingList = new Dictionary<object, List<BindingContext>>();

                foreach (var context in this.ItemBindingDescription.ItemBindings)
                {
                    // Only views that are found are cached, so a name missing from this layout is
                    // searched for again on every bind.
                    if (!viewHolder.Views.ContainsKey(context.TargetName))
                    {
                        View view = viewHolder.ItemView.FindName(context.TargetName) as View;
                        if (view != null)
                        {
							if (!viewHolder.Views.ContainsKey(context.TargetName))
                            	viewHolder.Views.Add(context.TargetName, view);
                        }
                    }

                    if (itemBinder == null && viewHolder.Views.ContainsKey(context.TargetName))
                    {
                        var viewControl = viewHolder.Views[context.TargetName];
                        if (viewControl != null)
                        {
                            if (viewControl.IsVisible() || context.Property == BindableProperties.IsVisibleProperty)
                            {
                                this.GenerateTransitionName(viewControl, position);

                                object dataSource;
                                if (context is ViewModelBindingContext)
                                    dataSource = ViewModel;
                                else
                                    dataSource = item;

                                var value = context.GetEffectiveValue(dataSource);

                                viewControl.SetPropertyValue(context.Property, value);
                                viewControl.SetBindingSource(context.Property, dataSource);

                                // The selector also receives the same value as IsSelectorVisible,
                                // keeping its visibility in step with the bound value.
                                if (viewControl == viewHolder.Selector)
                                    viewControl.SetPropertyValue("IsSelectorVisible", value);

                                // Views whose type has an item binding adapter on the fragment are
                                // collected with their bindings, one per property (a later binding
                                // for the same property replaces the earlier one), to be attached
                                // in a single call below.
                                if (viewContext != null)
                                {
                                    var viewType = viewControl.GetType();
                                    if (!this.InstantiatedViews.Contains(viewControl) &&
                                        viewContext.ItemBindingAdapters.ContainsKey(viewType))
                                    {
                                        List<BindingContext> bindings;
                                        if (bindingList.ContainsKey(viewControl))
                                        {
                                            bindings = bindingList[viewControl];
                                            var existing = bindings.FirstOrDefault(p => p.Property == context.Property);
                                            if (existing != null)
                                                bindings.Remove(existing);
                                        }
                                        else
                                        {
                                            bindings = new List<BindingContext>();
                                            bindingList[viewControl] = bindings;
                                        }
                                        bindings.Add(context);
                                    }
                                }
                            }
                        }
                    }
                }

                // if there is no IItemViewModelBinder, we will attach binding directly
                if (itemBinder == null)
                {
                    if (viewContext != null)
                    {
                        foreach (var pair in bindingList)
                        {
                            var viewControl = pair.Key;
                            var list = pair.Value;
                            // A view is remembered only when Attach returns true, so a refused
                            // attach is retried on the next bind.
                            if (viewContext.ItemBindingAdapters[viewControl.GetType()].Attach(viewControl, this.ViewModel, item, list))
                            {
                                this.InstantiatedViews.Add(viewControl);
                            }
                        }
                    }
                }
            }
            
        }

		/// <summary>
		/// Uses the control's GroupItemLayoutId when it is positive; otherwise builds a
		/// LinearLayout holding one TextView with the platform text1 id, which BindGroupHeader then
		/// finds by id.
		/// </summary>
		RecyclerViewHolder CreateGroupHeaderViewHolder(ViewGroup parent)
		{
            if (RecyclerView != null && RecyclerView.GroupItemLayoutId > 0)
				return new RecyclerViewHolder(LayoutInflater.From(parent.Context).Inflate(RecyclerView.GroupItemLayoutId, parent, false));

            var viewHolderLayout = new LinearLayout(this.Fragment.Activity);
			var textView = new TextView(this.Fragment.Activity) { Id = global::Android.Resource.Id.Text1 };
            viewHolderLayout.AddView(textView);
            return new RecyclerViewHolder(viewHolderLayout);
		}

		/// <summary>
		/// Builds an item row as nested layers: the selection placeholder frame holds the ripple
		/// frame, which holds the editing view first and the item placeholder (selector plus
		/// content) after it. A FrameLayout draws later children on top, so the content covers the
		/// editing view until a swipe moves it.
		/// </summary>
		RecyclerViewHolder CreateItemViewHolder(ViewGroup parent, int viewType)
		{
            var viewHolderLayout = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.recycler_view_selection_placeholder, parent, false) as FrameLayout;
			var frameLayout = LayoutInflater.From(parent.Context).Inflate(RecyclerView.RipplePlaceHolderLayoutId, parent, false) as FrameLayout;
			var itemPlaceHolder = LayoutInflater.From(parent.Context).Inflate(RecyclerView.ItemPlaceHolderLayoutId, parent, false) as ViewGroup;

            // In a grid fragment with Orientation 0, both wrapper frames wrap their content width
            // instead of keeping the inflated width.
            if (RecyclerView.Fragment is IGridViewFragment && RecyclerView.Orientation == 0)
            {
                frameLayout.LayoutParameters.Width = RelativeLayout.LayoutParams.WrapContent;
                viewHolderLayout.LayoutParameters.Width = RelativeLayout.LayoutParams.WrapContent;
            }

            // Enabled copies the control's Enabled value once, when the holder is created;
            // rebinding does not update it.
            var viewHolder = new RecyclerViewHolder(viewHolderLayout)
            {
                ItemView =
                {
					Enabled = this.RecyclerView.Enabled
                }
            };

			// Each holder gets its own swipe listener tied to this adapter; OnViewAttachedToWindow
			// builds one for any holder that arrives without it.
			var fragment = this.Fragment as IRecyclerViewFragment;
			if (fragment != null)
			{
				var swipeTouch = fragment.InitializeSwipeTouchListener();
				swipeTouch.ViewHolder = viewHolder;
				swipeTouch.RecyclerView = this.RecyclerView;
				swipeTouch.Adapter = this;
				swipeTouch.RecyclerViewFragment = fragment;
				viewHolder.SwipeTouchListener = swipeTouch;
			}

            // The default item layout is inflated first and replaced when a cell template selector
            // exists; view type 1 uses CellTemplates[0].
            var viewHolderItem = LayoutInflater.From(parent.Context).Inflate(RecyclerView.ItemLayoutId, parent, false);
            if (this.RecyclerView.CellTemplateSelector != null && this.RecyclerView.CellTemplateSelector.CellTemplates != null)
            {
                viewHolderItem = LayoutInflater.From(parent.Context).Inflate(CellTemplates[viewType - 1], parent, false);
            }
            if (viewHolderItem != null)
            {
                // An optional CheckedTextView with the SelectionView id becomes the check target
                // that InvalidateSelectionState uses before falling back to text or background.
                var selectionView = viewHolderItem.FindViewById<CheckedTextView>(Resource.Id.SelectionView);
                if (selectionView != null)
                {
                    viewHolder.SelectionView = selectionView;
                }
            }
            // we need to store margin values before we proceed to modify the margin of the item layout
            var marginLeft = 0;
            var marginRight = 0;
            var marginTop = 0;
            var marginBottom = 0;

            var viewHolderItemLP = viewHolderItem.LayoutParameters as ViewGroup.MarginLayoutParams;
            if (viewHolderItemLP != null)
            {
                marginLeft = viewHolderItemLP.LeftMargin;
                marginRight = viewHolderItemLP.RightMargin;
                marginTop = viewHolderItemLP.TopMargin;
                marginBottom = viewHolderItemLP.BottomMargin;
            }

            ImageView selector = null;
            if (itemPlaceHolder != null)
            {
                selector = itemPlaceHolder.FindViewById<ImageView>(Resource.Id.check_view);
                if (selector != null)
                {
                    // With selector settings the icon is tinted with the configured color, or the
                    // theme accent when none is set, only if EnableColorFilter is on; with no
                    // settings the drawable stays null and the selector shows no image.
                    Drawable d = null;
                    if (RecyclerView.SelectorSettings != null)
                    {
                        if (RecyclerView.SelectorSettings.EnableColorFilter)
                            d = ContextExtensions.GetCheckMarkDrawable(RecyclerView.Context, RecyclerView.SelectorSettings.IconId, RecyclerView.SelectorSettings.Color ?? ContextExtensions.GetAccentColor(RecyclerView.Context));
                        else
                            d = ContextExtensions.GetCheckMarkDrawable(RecyclerView.Context, RecyclerView.SelectorSettings.IconId);
                    }
                    selector.SetImageDrawable(d);
                    selector.SetScaleType(ImageView.ScaleType.Center);
                    selector.Visibility = ViewStates.Gone;

                    // In a list the selector is padded by the item's left margin and parked by its
                    // left margin: a margin of -Width (for example -48 for a 48 px selector)
                    // pushes it off the left edge, 0 shows it inline. MultipleModal outside
                    // contextual mode and any single or no-choice mode hide it; Multiple shows it.
                    if (!(this.Fragment is IGridViewFragment))
                    {
                        selector.SetPadding(marginLeft, 0, 0, 0);
                        var lp = selector.LayoutParameters as ViewGroup.MarginLayoutParams;
                        if (lp != null)
                        {
                            if (RecyclerView.ChoiceMode == ChoiceMode.MultipleModal)
                            {
                                if (!this.ContextualMode)
                                    lp.LeftMargin = -lp.Width;
                                else
                                    lp.LeftMargin = 0;
                            }
                            else if (RecyclerView.ChoiceMode == ChoiceMode.Multiple)
                            {
                                lp.LeftMargin = 0;
                            }
                            else
                            {
                                lp.LeftMargin = -lp.Width;
                            }
                        }
                    }
                    else
                    {
                        // In a grid the selector stays in place but transparent and gone, and on
                        // API 21+ is raised by elevation to draw over the cell; IsGridView tells
                        // the holder to use this style.
                        selector.Visibility = ViewStates.Gone;
                        selector.Alpha = 0;
                        if (this.Fragment.Activity.IsApiLevel21())
                        {
                            selector.Elevation = 100f;
                        }
                        viewHolder.IsGridView = true;
                    }
                }
            }

			View viewEditing = null;
            // Lists always get an editing layer when one is configured; grids get one only when a
            // swipe layout id is set. An editing layout id wins over edit actions, which win over
            // the swipe layout.
            if (!(this.Fragment is IGridViewFragment) || RecyclerView.ItemSwipeLayoutId > 0)
            {
				if (RecyclerView.ItemEditingLayoutId > 0)
				{
					viewEditing = LayoutInflater.From(parent.Context).Inflate(RecyclerView.ItemEditingLayoutId, parent, false);         
					if (frameLayout != null)
						frameLayout.AddView(viewEditing);
                    // Shifted right by the parent's width at creation time, so the editing view
                    // starts off screen until a swipe slides it in.
                    viewEditing.TranslationX = parent.Width;
				}
                else if (RecyclerView.EditActions != null && RecyclerView.EditActions.Count > 0)
                {
                    // Builds one button per edit action in a horizontal row, with top and bottom
                    // padding equal to the item's margins so the buttons match the content's
                    // height.
                    var viewEditingLayout = new LinearLayout(parent.Context)
                    {
                        LayoutParameters = new ViewGroup.MarginLayoutParams(RelativeLayout.LayoutParams.WrapContent, RelativeLayout.LayoutParams.FillParent),
                        Orientation = Orientation.Horizontal,
                    };
                    viewEditingLayout.SetPadding(0, marginTop, 0, marginBottom);

                    foreach (ComponentModels.EditAction action in RecyclerView.EditActions)
                    {
                        var innerLayout = new LinearLayout(parent.Context)
                        {
                            LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, FrameLayout.LayoutParams.FillParent),
                            Orientation = Orientation.Vertical
                        };

                        ActionButton actionButton = new ActionButton(parent.Context)
                        {
                            LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, FrameLayout.LayoutParams.FillParent),
                            Text = action.Name,
                            TransformationMethod = null,
                            ViewHolder = viewHolder,
                            RecyclerView = this.RecyclerView,
                            EditAction = action
                        };

                        // The holder keeps its buttons so the touch and swipe logic can show those
                        // a row allows.
                        viewHolder.ActionButtons.Add(actionButton);

                        actionButton.SetTextColor(Color.White);
                        actionButton.SetBackgroundColor(action.Color);
                        // The buttons start hidden: a touch shows those the row allows (all, when no
                        // edit action command is bound).
                        actionButton.Visibility = ViewStates.Gone;
                        innerLayout.AddView(actionButton);
                        viewEditingLayout.AddView(innerLayout);
                    }
                    viewEditing = viewEditingLayout;
                    if (frameLayout != null)
                        frameLayout.AddView(viewEditing);
                    viewEditing.TranslationX = parent.Width;
                }
                else if (RecyclerView.ItemSwipeLayoutId > 0)
                {
                    // Swipe-layout variant: the inflated layout spans the row and starts
                    // invisible; its starting offset cannot be known until the content has been
                    // measured, so _LayoutChange sets it after the content's first layout.
                    var viewEditingLayout = new LinearLayout(parent.Context)
                    {
                        LayoutParameters = new ViewGroup.MarginLayoutParams(ViewGroup.LayoutParams.FillParent, RelativeLayout.LayoutParams.FillParent),
                        Orientation = Orientation.Horizontal,
                    };

                    viewEditingLayout.SetPadding(0, marginTop, 0, marginBottom);

                    View innerLayout = LayoutInflater.From(parent.Context).Inflate(RecyclerView.ItemSwipeLayoutId, viewEditingLayout, false);
                    viewEditingLayout.AddView(innerLayout);
                    viewEditing = viewEditingLayout;
					viewEditing.Visibility = ViewStates.Invisible;
                    if (frameLayout != null)
                        frameLayout.AddView(viewEditing);

                    var layoutChangeListener = new _LayoutChange { EditingView = viewEditing, ViewHolder = viewHolder };
					viewHolderItem.AddOnLayoutChangeListener(layoutChangeListener);
                }
            }

			viewHolder.ItemView.SetOnTouchListener(viewHolder.SwipeTouchListener);

            if (itemPlaceHolder != null)
            {
                // Before API 21 there is no elevation, so a grid cell's content goes in at index 0
                // to be drawn beneath the selector; otherwise it is appended.
                if (this.Fragment is IGridViewFragment && !this.Fragment.Context.IsApiLevel21())
                    itemPlaceHolder.AddView(viewHolderItem, 0);
                else
                    itemPlaceHolder.AddView(viewHolderItem);
            }

            viewHolderItemLP = viewHolderItem.LayoutParameters as ViewGroup.MarginLayoutParams;
            if (viewHolderItemLP != null)
                viewHolderItemLP.SetMargins(marginLeft, marginTop, marginRight, marginBottom);

            if (frameLayout != null)
                frameLayout.AddView(itemPlaceHolder);
            if (viewHolderLayout != null)
                viewHolderLayout.AddView(frameLayout);

            viewHolder.Selector = selector;
            // The selector is marked visible as a bindable property value; its actual visibility
            // is driven by ShowSelector, HideSelector and bindings.
            if (viewHolder.Selector != null)
                viewHolder.Selector.SetPropertyValue("IsSelectorVisible", true);
            // ContentView and EditingView are the two layers the swipe code moves; IsSelectorShown
            // tests ContentView's translation.
            viewHolder.ContentView = viewHolderItem;
            viewHolder.EditingView = viewEditing;
            // For IGridFragment hosts the selector is raised above its siblings in the placeholder
            // so it draws over the content.
            if (this.Fragment is IGridFragment && selector != null)
            {
                selector.BringToFront();
            }
            return viewHolder;
		}

        /// <summary>
        /// The control's progress layout and progress bar id are used when non-zero; otherwise the
        /// built-in list progress layout and id. The found bar is registered under the ProgressBar
        /// key at most once.
        /// </summary>
        ProgressBarViewHolder CreateProgressBarViewHolder(ViewGroup parent)
		{
			var layout = 0;
			var progressBarId = 0;
			if (this.RecyclerView != null)
			{
				layout = this.RecyclerView.ProgressBarLayoutId;
				if (layout == 0)
					layout = Resource.Layout.listviewprogressbarlayout;

				progressBarId = this.RecyclerView.ProgressBarId;
				if (progressBarId == 0)
					progressBarId = Resource.Id.listViewProgressbar;
			}

			var itemView = LayoutInflater.From(parent.Context).Inflate(layout, parent, false);
			var viewHolder = new ProgressBarViewHolder(itemView)
			{
				ProgressBar = itemView.FindViewById<ProgressBar>(progressBarId)
			};

			if (viewHolder.ProgressBar != null && !viewHolder.Views.ContainsKey(RecyclerViewAdapter.RowProgressBarKey))
				viewHolder.Views.Add(RecyclerViewAdapter.RowProgressBarKey, viewHolder.ProgressBar);
			return viewHolder;
        }

        protected override void Dispose(bool disposing)
        {
            // The base adapter is disposed first; managed cleanup below runs only for an explicit
            // Dispose.
            base.Dispose(disposing);

            if (disposing)
			{
                this.InstantiatedViews.Clear();

                // Detail button handlers and bindings are released on every known holder before
                // the holders themselves are disposed.
                foreach (var viewHolder in this.ViewHolders)
                {
                    var button = viewHolder.DetailButton;
                    if (button != null)
                    {
                        button.Click -= OnDetailButtonClick;
                    }
                    this.ClearItemBinding(viewHolder);
                    viewHolder.Dispose();
                }
                this.ViewHolders.Clear();

                // Long-click handlers were added per attach, so only currently attached holders
                // still carry one.
                foreach (var viewHolder in this.CurrentViewHolders)
                {
                    if (viewHolder.ItemView != null)
                        viewHolder.ItemView.LongClick -= OnItemLongClick;
                }
                this.CurrentViewHolders.Clear();

                // The view model events are removed while AdapterOptions still exists, since
                // ViewModel is read through it.
                if (this.ViewModel != null)
                    this.ViewModel.PropertyChanged -= OnViewModelPropertyChanged;

                var dataChangeTracker = this.ViewModel as IDataChangeTracker;
                if (dataChangeTracker != null)
                    dataChangeTracker.DataChanged -= OnViewModelDataChanged;

                var notifyCollectionEvents = this.Items as INotifyCollectionChanged;
                if (notifyCollectionEvents != null)
                    notifyCollectionEvents.CollectionChanged -= OnItemsCollectionChanged;

                var notifyCollectionEvents2 = this.SelectedItems as INotifyCollectionChanged;
                if (notifyCollectionEvents2 != null)
                    notifyCollectionEvents2.CollectionChanged -= OnSelectedItemsChanged;

                this.ActionMode = null;
                this.CheckAllMenuItem = null;

                // Setting Items to null through the setter also detaches the collection change
                // handler.
                this.Items = null;

                if (this.ImageLoader != null)
                {
                    this.ImageLoader.Dispose();
                    this.ImageLoader = null;
                }

                if (this.AdapterOptions != null)
                {
                    this.AdapterOptions.RecyclerView = null;
                    this.AdapterOptions.CellTemplateSelector = null;
                    this.AdapterOptions.DefaultItems = null;
                    this.AdapterOptions.ImageLoaderSettings = null;
                    this.AdapterOptions.ItemBindingDescription = null;
                    this.AdapterOptions.ListViewModel = null;
                }
                // With the options gone, RecyclerView reads as null, so the SelectedItem setter
                // below returns early in OnSelectedItemChanged instead of writing to the control.
                this.AdapterOptions = null;

                this.SelectedItem = null;
                this.SelectedItems = null;

                this.Fragment = null;
			}
        }

        /// <summary>
        /// On API 21+ gives a view a transition name when its id is in the fragment's
        /// SourceSharedElementIds, built from the row position and the id's index in that list:
        /// with ids [X, Y], a view with id Y at position 4 becomes "transition.4.1". Navigate later
        /// collects these names as shared elements.
        /// </summary>
        void GenerateTransitionName(View view, int position)
        {
            if (this.Fragment != null && this.Fragment.Activity.IsApiLevel21())
            {
                var fragment = this.Fragment as IFragment;
                if (fragment != null)
                {
                    var index = 0;
                    foreach (var id in fragment.SourceSharedElementIds)
                    {
                        if (view.Id == id)
                        {
                            view.TransitionName = string.Format("transition.{0}.{1}", position, index);
                        }
                        index++;
                    }
                }
            }
        }

        /// <summary>
        /// Grouped mode indexes section and row directly with no range checks. Flat mode returns
        /// null for a negative row or a row past an IList's end, and enumerates any other source up
        /// to the row.
        /// </summary>
        public object GetItemAt(IndexPath indexPath)
        {
            if (this.GroupedSourceEnabled)
            {
                if (this.GroupedSource != null)
                {
                    IndexPath index = indexPath;
                    return this.GroupedSource[index.Section].Items[index.Row];
                }
            }
            else if (this.Items != null)
            {
                if (indexPath.Row < 0)
                {
                    return null;
                }
                else if (this.Items is IList && indexPath.Row >= (this.Items as IList).Count)
                {
                    return null;
                }
                else if (this.Items is IList)
                {
                    return (this.Items as IList)[indexPath.Row];
                }
                else
                {
                    return this.Items.OfType<object>().ElementAtOrDefault(indexPath.Row);
                }
            }
            return null;
        }

		/// <summary>
		/// Convenience overload that drops the found flag; a result of 0 then cannot be told apart
		/// from not found.
		/// </summary>
		int GetItemPosition(object itemToFind, bool isDeleting = false)
		{
			bool isFound = false;
			return this.GetItemPosition(out isFound, itemToFind, isDeleting);
		}

        /// <summary>
        /// Finds an item among attached holders only and returns its layout position. A list
        /// argument (not a group) matches the first holder showing any of its elements, a group
        /// matches by Title, anything else by reference; with isDeleting the matched holder is
        /// marked PendingDelete. Holders already pending deletion seen before the match are
        /// subtracted, since those rows are on their way out.
        /// </summary>
        int GetItemPosition(out bool isFound, object itemToFind, bool isDeleting = false)
        {
			isFound = false;

            int position = 0;
            int deletedCount = 0;
            if (itemToFind != null)
            {
                foreach (var viewHolder in this.CurrentViewHolders)
                {
                    var found = true;

                    if (viewHolder.PendingDelete)
                    {
                        deletedCount++;
                    }

                    if ((itemToFind is IList) && !(itemToFind is IGroupItem))
                    {
                        foreach (var item in itemToFind as IList)
                        {
                            if (viewHolder.Item == item)
                            {
                                if (isDeleting)
                                    viewHolder.PendingDelete = true;

                                position = viewHolder.LayoutPosition;
								isFound = true;
                                found = false;
                                break;
                            }
                        }
                        if (found)
                            continue;
                        break;
                    }
                    else if (itemToFind is IGroupItem)
                    {
                        var itemViewHolder = viewHolder.Item as IGroupItem;
                        var itemToBeCompared = itemToFind as IGroupItem;
                        if (itemViewHolder != null && itemViewHolder.Title == itemToBeCompared.Title)
                        {
                            if (isDeleting)
                                viewHolder.PendingDelete = true;

                            position = viewHolder.LayoutPosition;
							isFound = true;
                            break;
                        }
                    }

                    else if (viewHolder.Item == itemToFind)
                    {
                        position = viewHolder.LayoutPosition;
						isFound = true;
                        break;
					}
                }
            }
            // Position 0, the result for both the first row and no match, is returned unadjusted;
            // otherwise, for example, a match at layout position 5 after one pending-delete holder
            // yields 4.
            if (position == 0)
                return position;
            return position - deletedCount;
        }

        /// <summary>
        /// View type rules: -1 for the last position when the host is an IRecyclerViewFragment and
        /// the view model has incremental loading enabled with more items, so that row is built as
        /// a progress bar holder; 0 for group headers; a cell template's index plus one when the
        /// selector's callback returns a known key; otherwise 1.
        /// </summary>
        public override int GetItemViewType(int position)
        {
			var item = this[position];

			var fragment = this.Fragment as IRecyclerViewFragment;
			if (fragment != null)
			{
                var viewModel = this.ViewModel as ISupportIncrementalLoading;
                if (viewModel != null && viewModel.EnableIncrementalLoading)
                {
                    if (position == this.ItemCount - 1)
                    {
                        if (viewModel.HasMoreItems)
                            return -1;
                    }
                }
            }
            if (item is IGroupItem)
                return 0;

            if (this.RecyclerView != null)
            {
                if (this.RecyclerView.CellTemplateSelector != null && this.RecyclerView.CellTemplateSelector.CellTemplates != null)
                {
                    string viewTemplate = this.RecyclerView.CellTemplateSelector.CallBack (position, item);
                    if (this.RecyclerView.CellTemplateSelector.CellTemplates.ContainsKey(viewTemplate))
                        return CellTemplates.IndexOf (this.RecyclerView.CellTemplateSelector.CellTemplates [viewTemplate]) + 1;
                }
            }
            return 1;
        }

		/// <summary>
		/// Rows in sections 0 through section, counting headers when asked: with groups of 2 and 3
		/// items, section 0 gives 3 and section 1 gives 7; a negative section gives 0, which lets
		/// the indexer handle section 0.
		/// </summary>
		int GetItemsCountForSection(int section, bool includeHeader)
		{
			var groupedSourceStartSection = 0;
			if (section < groupedSourceStartSection)
				return 0;
			
			var count = 0;
			for (var i = groupedSourceStartSection; i <= section; i++)
			{
				var groupItem = this.GroupedSource[i];
				if (groupItem != null)
				{
					count += groupItem.Items.Count + (includeHeader ? 1 : 0);
				}
			}

			return count;
		}

		/// <summary>
		/// Walks the groups, adding each one's items plus its header, until the position falls
		/// inside: with groups of 2 and 3 items, positions 0-2 are section 0 and 3-6 section 1. A
		/// position past the end, or no groups, gives 0.
		/// </summary>
		int GetSection(int position)
		{
			int section = 0;
			int count = 0;
			if (this.GroupedSource != null)
			{
				foreach (IGroupItem groupItem in this.GroupedSource)
				{
					count += (groupItem.Items.Count) + 1;
					if (position < count)
					{
						return section;
					}
					else
					{
						section++;
						continue;
					}
				}
			}
			return 0;
        }

        /// <summary>
        /// The view context is the hosting fragment; BindItemsBinding probes it for
        /// ISupportItemBinding and IItemViewModelBinder.
        /// </summary>
        object GetViewContext()
        {
            if (this.Fragment != null)
                return this.Fragment;
            return null;
        }

        /// <summary>
        /// Hides the selector on every known holder and, when this is the master pane of a
        /// master-detail parent, removes the detail pane's overlay, the reverse of ShowSelectors.
        /// </summary>
        internal void HideSelectors()  
		{
            foreach (var viewHolder in this.ViewHolders)
            {
                viewHolder.HideSelector(true, 300);
            }

            var masterDetailFragment = this.Fragment.ParentFragment as IMasterDetailFragment;
            if (masterDetailFragment != null && masterDetailFragment.MasterFragment == this.Fragment)
            {
                var fragmentCompat = masterDetailFragment.DetailFragment as IFragmentCompat;
                if (fragmentCompat != null)
                {
                    fragmentCompat.HideOverlay();
                }
            }
        }

		/// <summary>
		/// Loads state from the control: in search mode items come from the view model's
		/// FilterItems, otherwise from ItemsSource, and setting Items subscribes to its changes.
		/// The selected index, item and items are then applied through their setters, which
		/// repaint, and both holder lists are emptied.
		/// </summary>
		internal void Initialize()
		{
            if (!this.RecyclerView.IsSearchResult)
            {
                this.Items = this.RecyclerView.GetPropertyValue(BindableProperties.ItemsSourceProperty) as IEnumerable;
            }
            else
            {
                this.InvalidateItemsFromSearchResult();
            }

            var viewModelSelectedIndex = this.RecyclerView.GetPropertyValue(BindableProperties.SelectedIndexProperty);
            // The stored value is unboxed as an int, so the control's SelectedIndex property must
            // hold an int whenever it is not null.
            if (viewModelSelectedIndex != null)
                this.SelectedIndex = (int)viewModelSelectedIndex;
            this.SelectedItem = this.RecyclerView.GetPropertyValue(BindableProperties.SelectedItemProperty);
            this.SelectedItems = this.RecyclerView.GetPropertyValue(BindableProperties.SelectedItemsProperty) as IList;

            this.CurrentViewHolders.Clear();
            this.ViewHolders.Clear();
		}

        internal void InvalidateEmptyView()
        {
            var fragment = this.Fragment as IRecyclerViewFragment;
            if (fragment != null)
                fragment.InvalidateEmptyView();
        }

		/// <summary>
		/// Only an IFilteredSource view model supplies search results; otherwise Items is left as
		/// it was.
		/// </summary>
		internal void InvalidateItemsFromSearchResult()
		{
			var viewModel = this.ViewModel as IFilteredSource;
			if (viewModel != null)
            {
                this.Items = viewModel.FilterItems;
            }
		}

		/// <summary>
		/// Validates the current selected item.
		/// </summary>
		/// <param name="selectedViewHolder">The view holder of the selected item.</param>
		private void InvalidateSelection (RecyclerViewHolder selectedViewHolder)
		{
            if (RecyclerView.ChoiceMode != ChoiceMode.None || IsMasterFragment())
            {
                if (!(selectedViewHolder.Item is IGroupItem)) 
                {
                    if (RecyclerView.ChoiceMode == ChoiceMode.Single || this.ChoiceMode == global::Android.Widget.ChoiceMode.Single)
                    {
                        if (this.SelectedItem != selectedViewHolder.Item)
                        {
                            this.SelectedItem = selectedViewHolder.Item;
                        }
                        else
                        {
                            if (this.RecyclerView.EnableReselect)
                                this.OnSelectedItemChanged(this.SelectedItem);
                        }
                    }
                    else
                    {
                        if (this.SelectedItems != null)
                        {
                            if (this.SelectedItems.Contains(selectedViewHolder.Item))
                            {
                                this.SelectedItems.Remove(selectedViewHolder.Item);

                                // After a removal SelectedItem becomes the last remaining selected
                                // item; when none remain it keeps its previous value.
                                if (this.SelectedItems.Count > 0)
                                {
                                    this.SelectedItem = this.SelectedItems[this.SelectedItems.Count - 1];
                                }
                            }
                            else
                            {
                                // SelectedItem is set before the Add, so OnSelectedItemChanged
                                // runs while the item is not yet in the list; the Add then raises
                                // CollectionChanged, which repaints again.
                                this.SelectedItem = selectedViewHolder.Item;
                                this.SelectedItems.Add(this.SelectedItem);
                            }
                        }
                    }
                }                          
            }
        }

        /// <summary>
        /// Repaints every attached row, skipped while SelectAll is adding; in contextual mode the
        /// check-all state is recomputed first so the menu icon matches.
        /// </summary>
        internal void InvalidateSelectionState()
        {
			if (this.IsSelectingAll)
				return;

            if (this.ContextualMode)
                this.SynchronizeCheckAllState();

            foreach (var viewHolder in this.CurrentViewHolders)
            {
				this.InvalidateSelectionState(viewHolder);
            }
        }

        /// <summary>
        /// Paints one row. The fragment can turn painting off. Single mode compares the row with
        /// SelectedItem, multiple modes test membership in SelectedItems. A CardView content gets a
        /// tinted card, else a SelectionView or a CheckedTextView display view is checked, else the
        /// row background is tinted or made transparent.
        /// </summary>
        void InvalidateSelectionState(RecyclerViewHolder viewHolder)
        {
            var fragment = this.Fragment as IRecyclerViewFragment;
            if (fragment != null)
            {
                if (fragment.DisableSelectionState)
                    return;
            }
            if (RecyclerView.ChoiceMode == ChoiceMode.Single || this.ChoiceMode == ChoiceMode.Single)
			{
                bool isTargetedItem = this.SelectedItem == viewHolder.Item;
                var hasBackground = false;
                if (viewHolder.ContentView != null)
                {
                    var cardView = viewHolder.ContentView as CardView;
                    if (cardView != null)
                    {
                        hasBackground = true;
                        if (isTargetedItem)
                        {
                            Color color = ContextExtensions.GetSelectionBackground(this.RecyclerView.Context);
                            cardView.SetCardBackgroundColor((int)color);
                        }
                        else
                            cardView.SetCardBackgroundColor((int)Color.White);
                    }
                }

                if (!hasBackground)
                {
                    var selectionView = viewHolder.SelectionView;
                    if (selectionView != null)
                    {
                        selectionView.Checked = isTargetedItem;
                    }
                    else
                    {
                        var selectionView2 = viewHolder.DisplayTextView as CheckedTextView;
                        if (selectionView2 != null)
                        {
                            selectionView2.Checked = isTargetedItem;
                        }
                        else
                        {
                            viewHolder.ItemView.SetBackground(isTargetedItem ? new ColorDrawable(ContextExtensions.GetSelectionBackground(this.RecyclerView.Context)) : new ColorDrawable(Color.Transparent));
                        }
                    }
                }
			}
			else if (RecyclerView.ChoiceMode == ChoiceMode.Multiple || RecyclerView.ChoiceMode == ChoiceMode.MultipleModal)
			{
				if (this.SelectedItems == null)
					return;

				var containsItem = this.SelectedItems.IndexOf(viewHolder.Item) >= 0;
				var hasSelector = viewHolder.Selector != null;
				// In contextual mode with a selector, the selector's image state carries the check
				// and the row background is cleared so no tint doubles it.
				if (this.ContextualMode && hasSelector)
				{
					viewHolder.Selector.SetImageState(containsItem ? new[] { global::Android.Resource.Attribute.StateChecked } : new int[] { }, true);
                    viewHolder.ItemView.SetBackground(new ColorDrawable(Color.Transparent));
                }
                else
                {
                    var selected = false;
                    if (viewHolder.ContentView != null)
                    {
                        var cardView = viewHolder.ContentView as CardView;
                        if (cardView != null)
                        {
                            selected = true;
                            cardView.SetCardBackgroundColor(containsItem ? (int)ContextExtensions.GetSelectionBackground(this.RecyclerView.Context) : (int)Color.White);
                        }
                    }
                    
                    if (!selected)
                    {
                        var selectionView = viewHolder.SelectionView;
                        if (selectionView != null)
                        {
                            selectionView.Checked = containsItem;
                        }
                        else
                        {
                            var selectionView2 = viewHolder.DisplayTextView as CheckedTextView;
                            if (selectionView2 != null)
                            {
                                selectionView2.Checked = containsItem;
                            }
                            else
                            {
                                viewHolder.ItemView.SetBackground(containsItem ? new ColorDrawable(ContextExtensions.GetSelectionBackground(this.RecyclerView.Context)) : new ColorDrawable(Color.Transparent));
                            }
                        }
                    }
                }
			}
		}

		/// <summary>
		/// Regenerates transition names for every registered view of every attached row from its
		/// current layout position, after removals have shifted rows.
		/// </summary>
		void InvalidateTransitionName()
		{
			foreach (var viewHolder in CurrentViewHolders)
			{
				foreach (var pair in viewHolder.Views)
				{
					GenerateTransitionName (pair.Value, viewHolder.LayoutPosition);
				}
			}
		}

		/// <summary>
		/// Read from the control's IsBatchUpdating property; while it is true, collection changes
		/// are queued rather than notified.
		/// </summary>
		bool IsBatchUpdating()
		{
			return RecyclerView.GetPropertyValue<bool> (BindableProperties.IsBatchUpdatingProperty);
		}

        /// <summary>
        /// True only when the parent is a master-detail fragment set to cache its detail view
        /// model.
        /// </summary>
        bool IsCacheDetailViewModel()
        {
			var fragment = this.Fragment.ParentFragment as IMasterDetailFragment;
			if (fragment != null)
            {
				if (fragment.CacheDetailViewModel)
				{
					return true;
				}
			}
			return false;
        }

        /// <summary>
        /// True when the parent is a master-detail fragment whose master is this fragment; Fragment
        /// must not be null.
        /// </summary>
        bool IsMasterFragment ()
		{
			var fragment = this.Fragment.ParentFragment as IMasterDetailFragment;
			if (fragment != null)
			{
				if (fragment.MasterFragment == this.Fragment)
				{
					return true;
				}
			}
			return false;
		}

        /// <summary>
        /// Reads the row's image source through the image member path and hands it to the public
        /// overload.
        /// </summary>
        void LoadImageAsync(ImageView imageView, object item)
        {
            object imageSource = item.GetPropertyPathValue(this.AdapterOptions.ItemBindingDescription.ImageMemberPath);
            LoadImageAsync(imageView, item, imageSource);
        }

        /// <summary>
        /// A fresh settings object takes the animation and cache options from the control's loader
        /// settings when present; the modified date, when its path is set, must be a DateTime,
        /// since any other value becomes null. The placeholder comes from the item binding
        /// description.
        /// </summary>
        public void LoadImageAsync(ImageView imageView, object item, object imageSource)
        {
            var placeHolder = this.AdapterOptions.ItemBindingDescription.ImagePlaceholder;
            var settings = new ImageLoaderSettings();
            if (this.RecyclerView.ImageLoaderSettings != null)
            {
                settings.AnimateOnLoad = this.RecyclerView.ImageLoaderSettings.AnimateOnLoad;
                settings.CacheExpirationPolicy = this.RecyclerView.ImageLoaderSettings.CacheExpirationPolicy;
                settings.CacheToDisk = this.RecyclerView.ImageLoaderSettings.CacheToDisk;
                settings.CacheToMemory = this.RecyclerView.ImageLoaderSettings.CacheToMemory;
            }
            if (!string.IsNullOrEmpty(this.AdapterOptions.ItemBindingDescription.ImageModifiedDateMemberPath))
            {
                settings.ModifiedDate = item.GetPropertyPathValue(this.AdapterOptions.ItemBindingDescription.ImageModifiedDateMemberPath) as DateTime?;
            }
            this.ImageLoader.LoadAsync(imageView, imageSource, placeHolder, settings);
        }

    	/// <summary>
    	/// Navigates to an item's row. It is refused while a row's content is shifted unless
    	/// forced, refused in contextual mode or when the interaction mode is not Locked, and does
    	/// nothing when no attached row showing content holds the item.
    	/// </summary>
    	void Navigate(object item, bool force = false)
        {
            if (IsSelectorShown() && !force)
                return;

            var method = RecyclerView.InteractionMode;

            if (ContextualMode || method != ListViewInteraction.Locked)
                return;

            var currentViewHolder = default(RecyclerViewHolder);
            foreach (var holder in CurrentViewHolders)
            {
                if (holder.Item == item)
                {
                    if (holder.State == RecyclerViewHolder.ContentState.ContentView)
                    {
                        currentViewHolder = holder;
                        break;
                    }
                }
            }
            if (currentViewHolder != null)
                Navigate(currentViewHolder);
        }

        void Navigate(RecyclerViewHolder viewHolder)
        {
			this.Navigate(viewHolder, viewHolder.Item);
        }

		/// <summary>
		/// Builds and sends the navigation for a row. Host kind: with a parent fragment the row
		/// counts as split and also master-detail when the parent is IMasterDetailFragment; without
		/// one, a drawer side fragment counts as drawer, and an IFragmentActivity host as split.
		/// Afterwards the selected command, or a NavigationItem's own command, runs.
		/// </summary>
		void Navigate(RecyclerViewHolder viewHolder, object item)
		{
			var isMasterDetail = false;
			var isDrawer = false;
			var isSplitted = false;
			if (this.Fragment.ParentFragment != null)
			{
				isMasterDetail = this.Fragment.ParentFragment is IMasterDetailFragment;
				isSplitted = true;
			}
			else
			{
				var activity = this.Fragment.Activity as IDrawerActivity;
				if (activity != null)
				{
					isDrawer = activity.LeftFragment == Fragment || activity.RightFragment == Fragment;
				}
				if (this.Fragment.Activity is IFragmentActivity)
				{
					isSplitted = true;
				}
			}

			NavigationTarget target = null;
            var alterNavigation = false;

            // The item's own target, through NavigateMemberPath, wins; otherwise the control's
            // detail target is used.
            var itemBindingDescription = RecyclerView.GetPropertyValue<ItemBindingDescription>(BindableProperties.ItemTemplateBindingProperty);
            if (itemBindingDescription != null && !string.IsNullOrEmpty(itemBindingDescription.NavigateMemberPath))
            {
                target = item.GetPropertyPathValue<NavigationTarget>(itemBindingDescription.NavigateMemberPath);
            }

            if (target == null)
            {
                target = RecyclerView.GetPropertyValue<NavigationTarget>(BindableProperties.DetailNavigationTargetProperty);
                alterNavigation = true;
            }

            if (target != null)
			{
                if (alterNavigation)
                {
                    // The shared detail target is cloned before its Data is set to the item, so
                    // the control's target is not changed by each tap.
                    target = target.Clone();
					target.Parameter.Data = item;
				}
				
				if (target.Parameter.NavigationTargetKind == NavigationTargetKind.Self)
				{
					target.Parameter.AddPlatformFlag(Constants.SelfNavigationFlag, true);
				}

				if (isDrawer)
				{
					target.Parameter.AddPlatformFlag(Constants.DrawerNavigationFLag, true);
					target.Parameter.AddPlatformFlag(Constants.ClearNavigationStackFlag, true);
					target.Parameter.AddPlatformFlag(Constants.DoNotAddToNavigationStackFlag, true);
				}
                else if (isMasterDetail && target.Parameter.NavigationTargetKind != NavigationTargetKind.Self)
				{
					target.Parameter.AddPlatformFlag(Constants.DoNotAddToNavigationStackFlag, true);
				}

				// The fragment navigation flag is kept only when the target resolves to no
				// Fragment view context but does resolve to an Activity one.
				if (isSplitted)
                {
                    if (ApplicationManager.FindViewContextType(target, typeof(Fragment), false) != null)
                        isSplitted = false;
                    if (isSplitted && ApplicationManager.FindViewContextType(target, typeof(Activity), false) == null)
                        isSplitted = false;
                    if (isSplitted)
                        target.Parameter.AddPlatformFlag(Constants.FragmentNavigationFlag, true);
                    if (isMasterDetail)
                    {
						target.Parameter.AddPlatformFlag(Constants.MasterDetailNavigationFlag, true);
						target.Parameter.AddPlatformFlag(Constants.MasterDetailNavigationFlagV7, true);
                    }

				    var sharedElements = new Dictionary<View, String>();
                    if (this.Fragment.Activity.IsApiLevel21() && viewHolder != null)
                    {
                        var _fragment = this.Fragment as IFragment;
                        if (_fragment != null)
                        {
                            foreach (var id in _fragment.SourceSharedElementIds)
                            {
                                // When no registered view has the id, FirstOrDefault yields a
                                // default pair whose Value is null, and the id is skipped.
                                var pair = viewHolder.Views.FirstOrDefault(o => o.Value.Id == id);
                                var view = pair.Value;
                                if (view != null)
                                {
                                    sharedElements.Add(view, view.TransitionName);
                                }
                            }
                        }
                        if (sharedElements.Count > 0)
                        {
                            target.Parameter.AddPlatformFlag(Constants.SharedElementsFlag, sharedElements);
                            target.Parameter.AddPlatformFlag(Constants.ItemPositionFlag, viewHolder.AdapterPosition);
                        }
				    }
				}

                var navigableViewModel = this.ViewModel as INavigable;
                if (navigableViewModel != null)
                {
                    navigableViewModel.NavigationService.Navigate(target);
                }
            }

			var templateCommand = RecyclerView.GetPropertyValue<ICommand> (BindableProperties.SelectedCommandProperty);
			if (templateCommand != null)
			{
				if (templateCommand.CanExecute(item))
					templateCommand.Execute(item);
			}
            else 
			{
				var navigationItem = item as NavigationItem;
				if (navigationItem != null && navigationItem.Command != null)
				{
					if (navigationItem.Command.CanExecute(item))
						navigationItem.Command.Execute(item);
				}
				return;
			}
        }

		/// <summary>
		/// Refreshes one row after a data change. A row in an edit action records the change for
		/// later. A row showing its content and not being swiped marks IsResetEditing and posts the
		/// refresh to the UI thread. A row in any other state, such as swiped open, is left alone.
		/// An item with no attached row is refreshed at once. Exceptions from these calls are
		/// swallowed.
		/// </summary>
		void NotifyItemChanged(object item, int position)
		{
            try
            {
                var viewHolder = CurrentViewHolders.FirstOrDefault(o => o.Item == item);
                if (viewHolder != null)
                {
                    if (viewHolder.IsEditAction)
                    {
                        viewHolder.HasDataChangedDuringEditAction = true;
                        viewHolder.DataChangedPosition = position;
                    } 
                    else if (viewHolder.State == RecyclerViewHolder.ContentState.ContentView && viewHolder.SwipeTouchListener != null && !viewHolder.SwipeTouchListener.IsSwiping)
                    {
                        // we will need to reset the editing state of this item later since it is affecting the layout 
                        this.IsResetEditing = true;
                        ServiceProvider.GetService<IViewService>().RunOnUIThread(() =>
                        {
                            try
                            {
                                NotifyItemChanged(position);
                            }
                            catch
                            {
                            }
                        });
                    }
                }
                else
                {
                    NotifyItemChanged(position);
                }
            }
            catch 
            {
            }
		}

        /// <summary>
        /// Flags the next detach to regenerate transition names, since every row after the removed
        /// one changes position.
        /// </summary>
        void NotifyRemoveItem(int position)
        {
            IsItemBindingEventCalled = true;
            NotifyItemRemoved(position);
        }

        /// <summary>
        /// Binds the row, then paints its selection state; holders that are not RecyclerViewHolder
        /// are ignored.
        /// </summary>
        public override void OnBindViewHolder(global::Android.Support.V7.Widget.RecyclerView.ViewHolder viewHolder, int position)
		{
			var holder = viewHolder as RecyclerViewHolder;
			if (holder != null)
			{
				OnBindViewHolder(holder, position);
				InvalidateSelectionState(holder);
			}
        }

        void OnBindViewHolder(RecyclerViewHolder viewHolder, int position)
		{
            var fragment = this.Fragment as IRecyclerViewFragment;

            // Cleared because this holder now shows a live row, whatever it held before.
            viewHolder.PendingDelete = false;

            var item = this[position];
            var itemViewType = GetItemViewType(position);
            // A holder reused for another row is closed: the actions opened stay with their row.
            if (viewHolder.Item != item)
                viewHolder.SwipeTo(RecyclerViewHolder.ContentState.ContentView, 0);
            viewHolder.Item = item;
            // The Tag must be set before binding: BindItem's auto-select click and OnItemClick
            // both read the holder from it.
            viewHolder.ItemView.Tag = viewHolder;

            var handled = false;
            // The fragment gets first chance at the row; setting Handled skips the built-in header
            // and item binding.
            if (fragment != null)
            {
                var @event = new OnBindViewHolderEventArgs(viewHolder, itemViewType);
                fragment.OnBindViewHolder(@event);
                handled = @event.Handled;
            }

            if (!handled)
            {
                if (itemViewType == 0)
                    this.BindGroupHeader(viewHolder, item, position);	// we are binding group header
                else
                    this.BindItem(viewHolder, item, position);
            }
            // Ends the window opened by an item-change refresh, so a later ResetEditing runs right
            // away.
            this.IsResetEditing = false;
        }

        /// <summary>
        /// Creates a holder for the view type chosen by GetItemViewType: -1 progress bar, 0 group
        /// header, anything else an item row using CellTemplates[viewType - 1] when templates
        /// exist. Each holder is recorded in ViewHolders and announced to an IRecyclerViewFragment
        /// host.
        /// </summary>
        public override global::Android.Support.V7.Widget.RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
		{

            global::Android.Support.V7.Widget.RecyclerView.ViewHolder viewHolder;
			switch (viewType)
			{
				case -1:
				    viewHolder = CreateProgressBarViewHolder(parent);
				    break;
			    case 0:
				    viewHolder = CreateGroupHeaderViewHolder(parent);
				    break;
			    default:
				    viewHolder = CreateItemViewHolder(parent, viewType);
				    break;
			}

		    if (viewHolder != null)
				ViewHolders.Add(viewHolder as RecyclerViewHolder);
			
            if (this.Fragment != null && this.Fragment is IRecyclerViewFragment)
                (this.Fragment as IRecyclerViewFragment).OnViewHolderCreated(viewHolder as RecyclerViewHolder);
			
            return viewHolder;
		}

        /// <summary>
        /// Runs the control's bound Command with the item stamped in the button's Tag by the latest
        /// bind, or null when no wrapper is present.
        /// </summary>
        void OnDetailButtonClick(object sender, EventArgs e)
        {
            // detail command
            var sendingButton = sender as ImageButton;
            if (sendingButton != null)
            {
                object parameter = null;
                var wrapper = sendingButton.Tag as ObjectWrapper;
                if (wrapper != null)
                    parameter = wrapper.Object;
                var detailCommand = RecyclerView.GetPropertyValue(BindableProperties.CommandProperty) as ICommand;
                if (detailCommand != null)
                {
                    if (detailCommand.CanExecute(parameter))
                        detailCommand.Execute(parameter);
                }
            }
        }

        /// <summary>
        /// Checking all selects every item and unchecking clears SelectedItems and SelectedItem,
        /// unless the change only synchronizes the icon. The check-all menu icon is updated in
        /// every case.
        /// </summary>
        void OnIsAllCheckedChanged(bool oldValue, bool newValue)
		{
            var recyclerView = this.RecyclerView;
            if (recyclerView != null && !this.IsSynchronizingIsAllItemChecked)
            {
                if (newValue)
                {
                    this.SelectAll();
                }
                else
                {
                    if (this.SelectedItems != null)
                    {
                        this.SelectedItems.Clear();
                        this.SelectedItem = null;
                    }

                    this.InvalidateSelectionState();
                }
            }

            if (this.CheckAllMenuItem != null)
            {
                var drawable = newValue ? this.CheckedIcon : this.UncheckedIcon;
                this.CheckAllMenuItem.SetIcon(drawable);
            }
        }

		/// <summary>
		/// Handles a row tap. The tap after a long press that opened contextual mode is swallowed
		/// once. Taps are ignored on headers, on rows not showing content, and while a row is
		/// shifted. Contextual mode, Hover and ChoiceInput only change selection; Locked also
		/// navigates.
		/// </summary>
		internal void OnItemClick(object sender, EventArgs e)
		{
			if (handleLongClick)
			{
				handleLongClick = false;
				return;
			}

            var viewHolder = ((View)sender).Tag as RecyclerViewHolder;
			if (viewHolder != null && viewHolder.State == RecyclerViewHolder.ContentState.ContentView && !this.IsSelectorShown() && !(viewHolder.Item is IGroupItem))
			{

                var interactionMode = RecyclerView.InteractionMode;
                if (this.ContextualMode || interactionMode == ListViewInteraction.Hover || interactionMode == ListViewInteraction.ChoiceInput)
                {
                    this.InvalidateSelection(viewHolder);
                } 
                else if (this.ContextualMode || interactionMode == ListViewInteraction.Locked)
                {
                    var existingItem = this.SelectedItem;
                    // In single choice, tapping the already selected row does nothing more, unless
                    // its NavigationItem asks for a Refresh navigation or the control's choice
                    // mode is None.
                    if (this.ChoiceMode == ChoiceMode.Single)
                    {
                        this.InvalidateSelection(viewHolder);

                        var isNavigating = false;
                        var navigationItem = viewHolder.Item as NavigationItem;
                        if (navigationItem != null && navigationItem.Target != null && navigationItem.Target.Parameter != null)
                        {
                            isNavigating = navigationItem.Target.Parameter.NavigationMode == NavigationMode.Refresh;
                        }

                        if (!isNavigating && existingItem == this.SelectedItem && this.RecyclerView.ChoiceMode != ChoiceMode.None)
                            return;
                    }

                    // In a master pane, selection changes navigate through OnSelectedItemChanged,
                    // so the tap navigates here only for the first-item auto-select before details
                    // are showing.
                    if (this.IsMasterFragment())
                    {
                        if (!RecyclerView.AutoSelectFirstItem || this.IsShowingDetails)
                        {
                            return;
                        }
                    }
                    Navigate(viewHolder);
                }
			}
		}

        /// <summary>
        /// Enters contextual (multi-select) mode, from a long press when a holder is given or from
        /// code with null. A holder in its editing state or mid-swipe refuses. Default mode needs
        /// no row shifted, MultipleModal when a holder is given, and no header; it shows the
        /// contextual menu and the selectors itself. Other modes start a system action mode
        /// instead.
        /// </summary>
        internal void EnableContextualMode(RecyclerViewHolder viewHolder = null)
        {
            if (viewHolder != null)
            {
				if (viewHolder.State == RecyclerViewHolder.ContentState.EditingView)
					return;

				if (viewHolder.SwipeTouchListener != null && viewHolder.SwipeTouchListener.IsSwiping)
					return;
            }

            if (!this.ContextualMode)
			{
                if (this.RecyclerView.ContextualToolbarSettings.Mode == global::Intersoft.Crosslight.Android.v7.ContextualMode.Default)
                {
                    if (!IsSelectorShown() && (viewHolder == null || this.RecyclerView.ChoiceMode == ChoiceMode.MultipleModal)
                        && !(viewHolder != null && viewHolder.Item is IGroupItem))
					{
						if (viewHolder != null)
						{
							// Only a long press sets the swallow flag, because only a long press
							// is followed by a click.
							handleLongClick = true;
						}
						this.RecyclerView.SetPropertyValue(BindableProperties.IsEditingProperty, true);
                        // ContextualMode is set before repainting so rows take the selector-based
                        // painting path.
                        this.ContextualMode = true;
                        this.InvalidateSelectionState();

                        if (viewHolder != null)
                        {                     
                            // SelectedItems must be non-null here; the pressed item is added once.
                            if (!this.SelectedItems.Contains(viewHolder.Item))
                                this.SelectedItems.Add(viewHolder.Item);
                        }

						var fragmentCompat = this.Fragment as IFragmentCompat;
                        if (fragmentCompat != null)
						{
	                        fragmentCompat.ShowContextualOptionsMenu(false);
	                    }
                        this.ShowSelectors();
                    }
                        
                }
                else
                {
                    if (!IsSelectorShown() && (viewHolder == null || this.RecyclerView.ChoiceMode == ChoiceMode.MultipleModal)
						&& !(viewHolder != null && viewHolder.Item is IGroupItem))
                    {
						handleLongClick = true;
						if (viewHolder != null)
						{
							this.SelectedItems.Add(viewHolder.Item);
						}

						this.ContextualMode = true;

                        this.Fragment.Activity.StartActionMode(new ContextualListActionDelegate(this.Fragment as IViewContext, this.AdapterOptions.RecyclerView.ContextualToolbarSettings, this.AdapterOptions.RecyclerView));
                    }
                }
            }

		}

		/// <summary>
		/// The sender may be null, as from PostInitialize, which enters contextual mode with no
		/// pressed row.
		/// </summary>
		void OnItemLongClick(object sender, View.LongClickEventArgs e)
		{
			RecyclerViewHolder viewHolder = null;
			if (sender != null)
				viewHolder = ((View) sender).Tag as RecyclerViewHolder;
			this.EnableContextualMode(viewHolder);
        }

        /// <summary>
        /// Turns source changes into row notifications after refreshing the empty view and group
        /// index paths. Add and Remove notify one row per event; Reset refreshes everything; other
        /// actions notify nothing.
        /// </summary>
        void OnItemsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            this.InvalidateEmptyView();
            this.UpdateIndexPath();

            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    {
                        var position = e.NewStartingIndex;
                        var newItems = e.NewItems;
                        // In grouped mode the flat position is found by scanning rows for the
                        // first element of the SyncRoot of NewItems when that is a list; without a
                        // match the event's own index is kept.
                        if (this.GroupedSourceEnabled)
                        {
                            if (newItems.SyncRoot is IList)
                            {
                                var list = (newItems.SyncRoot as IList);
                                for (var i = 0; i < this.ItemCount; i++)
                                {
                                    var item = this[i];
                                    if (item == list[0])
                                    {
                                        position = i;
                                        break;
                                    }
                                }
                            }
                        }

                        // While batch updating only the first new item and the position are
                        // queued, and the method returns before notifying.
                        if (IsBatchUpdating())
                        {
                            var pendingEvent = new PendingEvent(PendingEvent.PendingEventType.ItemAdded, newItems [0], position);
                            PendingEvents.Add(pendingEvent);
                            return;
                        }

                        NotifyItemInserted(position);
                        break;
                    }

                case NotifyCollectionChangedAction.Remove:
                    {
                        var position = e.OldStartingIndex;

                        // In grouped mode the position comes from the attached row showing one of
                        // the removed items, which is also marked for deletion; an off-screen item
                        // yields position 0.
                        if (this.GroupedSourceEnabled)
                        {
                            var viewHolderItems = (e.OldItems.SyncRoot as IList);
                            position = this.GetItemPosition(viewHolderItems, true);
                        }

                        if (IsBatchUpdating())
                        {
                            var pendingEvent = new PendingEvent (PendingEvent.PendingEventType.ItemRemoved, e.OldItems[0], position);
                            PendingEvents.Add (pendingEvent);
                            return;
                        }

                        NotifyRemoveItem(position);

                        break;
                    }
                case NotifyCollectionChangedAction.Reset:
                    {
                        NotifyDataChanged();
                        break;
                    }
            }
        }

        /// <summary>
        /// Pushes the index to the control and derives SelectedItem: a negative index clears it, an
        /// index past the end leaves it unchanged. The SelectedItem setter recomputes SelectedIndex
        /// as the same value, so that setter stops the loop.
        /// </summary>
        void OnSelectedIndexChanged(int selectedIndex)
        {
            this.RecyclerView.SetPropertyValue(BindableProperties.SelectedIndexProperty, selectedIndex);

            if (selectedIndex < 0)
            {
                this.SelectedItem = null;
            }
            else if (this.Items != null)
            {
                if (selectedIndex < this.Items.OfType<object>().Count())
                {
                    this.SelectedItem = this.Items.OfType<object>().ElementAt(selectedIndex);
                }
            }
            this.InvalidateSelectionState();
        }

        /// <summary>
        /// Pushes the item and its index to the control and repaints. In a master pane outside
        /// contextual mode it then updates the detail pane: a cached detail view model is told of
        /// the master's selection through Navigated; otherwise a selected item is navigated to with
        /// force, and a cleared selection shows the empty detail.
        /// </summary>
        void OnSelectedItemChanged (object selectedItem)
		{
			if (this.RecyclerView == null)
				return;

			this.RecyclerView.SetPropertyValue(BindableProperties.SelectedItemProperty, selectedItem);
			if (this.Items != null)
				this.SelectedIndex = this.Items.OfType<object>().IndexOf(selectedItem);
        
			this.InvalidateSelectionState();

            var fragment = this.Fragment as IFragmentCompat;
            if (fragment == null || fragment.IsDestroyingView || !this.IsMasterFragment() || this.ContextualMode)
                return;

            var masterDetailFragment = this.Fragment.ParentFragment as IMasterDetailFragment;
            if (masterDetailFragment != null && IsCacheDetailViewModel() && masterDetailFragment.DetailFragment != null && masterDetailFragment.MasterFragment != null)
            {
                var detailViewModel = (masterDetailFragment.DetailFragment as ISupportViewModel).ViewModel as ViewModelBase;
                var masterViewModel = (masterDetailFragment.MasterFragment as ISupportViewModel).ViewModel as IListViewModel;
                if (detailViewModel != null)
                {
                    var param = new NavigatedParameter();
                    if (masterViewModel != null)
                    {
                        param.NavigationMode = default(NavigationMode);
                        param.Sender = masterViewModel;
                        if (masterViewModel.SelectedItem != null)
                            param.Data = masterViewModel.SelectedItem;
                    }
                    detailViewModel.Navigated(param);
                }
                return;
            }

            if (selectedItem != null)
            {
                this.Navigate(selectedItem, true);
                return;
            }

            var detailFragmentCompat = this.Fragment.ParentFragment as IMasterDetailFragmentCompat;
            if (detailFragmentCompat != null)
                detailFragmentCompat.NavigateEmptyDetail();
        }

        /// <summary>
        /// Restores a contextual state requested on the control: default mode replays a long press
        /// with no row, other modes start the system action mode. The check-all state is
        /// synchronized and the request flag cleared, so this runs once.
        /// </summary>
        internal void PostInitialize()
        {
            this.InvalidateEmptyView();

            if (RecyclerView.IsSelectorVisible)
            {
                if (this.RecyclerView.ContextualToolbarSettings.Mode == global::Intersoft.Crosslight.Android.v7.ContextualMode.Default)
                {
                    this.OnItemLongClick(null, null);
                }
                else
                {
                    this.ContextualMode = true;
                    this.Fragment.Activity.StartActionMode(new ContextualListActionDelegate(this.Fragment as IViewContext, this.AdapterOptions.RecyclerView.ContextualToolbarSettings, this.AdapterOptions.RecyclerView));
                }

                this.SynchronizeCheckAllState();
                RecyclerView.IsSelectorVisible = false;
            }
        }

        /// <summary>
        /// Leaves contextual mode. A master pane keeps a selection, choosing the first data item
        /// (the first group's first item when grouped) if none is set; other panes clear it.
        /// Selected items are then cleared, selectors hidden and the options menu rebuilt.
        /// </summary>
        internal void ResetContextualAction()
        {
            this.ContextualMode = false;

            if (this.IsMasterFragment())
            {
                if (this.SelectedItem == null && this.Items != null && this.Items.OfType<object>().Any())
                {
                    this.SelectedItem = this.GroupedSourceEnabled ? this.GroupedSource[0].Items[0] : this.Items.OfType<object>().First();
                }
            }
            else
            {
                this.SelectedItem = null;
                this.InvalidateSelectionState();
            }

            if (this.SelectedItems != null)
                this.SelectedItems.Clear();

            this.HideSelectors();
            this.ActionMode = null;

            var fragmentCompat = this.Fragment as IFragmentCompat;
            if (fragmentCompat != null)
            {
                fragmentCompat.IsContextualMenu = false;
                this.Fragment.Activity.InvalidateOptionsMenu();
            }
        }

        /// <summary>
        /// Ends contextual mode and closes swiped rows; during a pending item refresh it is
        /// deferred until the next attach. An active system action mode is finished through its
        /// delegate, otherwise contextual state is reset here.
        /// </summary>
        internal void ResetEditing()
        {
            if (this.IsResetEditing)
            {
                this.IsResetEditingLater = true;
                return;
            }

            if (this.ContextualMode)
            {
                if (this.ActionMode != null)
                {
                    if (this.ActionMode.ActionMode != null)
                        this.ActionMode.ActionMode.Finish();
                }
                else
                {
                    this.ResetContextualAction();
                }
            }

            this.ResetSwipe();
        }

        /// <summary>
        /// Closes every attached row except the given one, animating each back to its content
        /// state.
        /// </summary>
        internal void ResetSwipe(RecyclerViewHolder currentViewHolder = null)
        {
            foreach (var viewHolder in this.CurrentViewHolders)
            {
                if (viewHolder == null)
                    continue;

                if (currentViewHolder != null && viewHolder == currentViewHolder)
                    continue;

                // A row whose buttons a touch showed is open too, though it was never swiped.
                viewHolder.SwipeTo(RecyclerViewHolder.ContentState.ContentView, 300);
            }
        }

        /// <summary>
        /// Shows the selector on every known holder and, when this is the master pane of a
        /// master-detail parent, shows an overlay on the detail pane.
        /// </summary>
        internal void ShowSelectors()
        {
            foreach (var viewHolder in this.ViewHolders)
            {
                viewHolder.ShowSelector(true, 300);
            }

            var masterDetailFragment = this.Fragment.ParentFragment as IMasterDetailFragment;
            if (masterDetailFragment != null && masterDetailFragment.MasterFragment == this.Fragment)
            {
                var fragmentCompat = masterDetailFragment.DetailFragment as IFragmentCompat;
                if (fragmentCompat != null)
                {
                    fragmentCompat.ShowOverlay();
                }
            }
        }

        /// <summary>
        /// All items count as checked when none is missing from SelectedItems: items [a, b, c] with
        /// [a, c] selected leave b, so false; an empty source gives true. The guard flag keeps this
        /// refresh from changing the selection.
        /// </summary>
        internal void SynchronizeCheckAllState()
        {
            if (this.RecyclerView != null && this.Items != null && this.SelectedItems != null)
            {
                this.IsSynchronizingIsAllItemChecked = true;
                this.IsAllItemChecked = !this.Items.OfType<object>().Except(this.SelectedItems.OfType<object>()).Any();
                this.IsSynchronizingIsAllItemChecked = false;
            }
        }

        /// <summary>
        /// Refreshes group index paths after the group list or its contents change; does nothing in
        /// flat mode.
        /// </summary>
        void UpdateIndexPath()
        {
            if (this.GroupedSourceEnabled && this.GroupedSource != null)
                this.GroupedSource.UpdateIndexPath();
        }

        /// <summary>
        /// A full refresh runs only when some item is a LocalizableNavigationItem, so its displayed
        /// text is bound again.
        /// </summary>
        internal void ValidateResource()
        {
            var hasLocalizableItem = false;
            if (this.Items != null)
            {
                foreach (var item in this.Items)
                {
                    if (item is LocalizableNavigationItem)
                    {
                        hasLocalizableItem = true;
                        break;
                    }
                }
            }

            if (hasLocalizableItem)
                NotifyDataChanged();
        }

        /// <summary>
        /// Replays queued notifications in the order they were recorded, each using the position
        /// computed when it was queued, then empties the queue.
        /// </summary>
        void ISupportBatchUpdate.BatchUpdate()
        {
            foreach (var pendingEvent in this.PendingEvents)
            {
                if (pendingEvent.Event == PendingEvent.PendingEventType.ItemAdded)
                    NotifyItemInserted(pendingEvent.Position);

                if (pendingEvent.Event == PendingEvent.PendingEventType.ItemRemoved)
                    NotifyRemoveItem(pendingEvent.Position);

                if (pendingEvent.Event == PendingEvent.PendingEventType.ItemChanged)
                    NotifyItemChanged(pendingEvent.Item, pendingEvent.Position);
            }
            this.PendingEvents.Clear();
        }

        /// <summary>
        /// Moves the CollectionChanged subscription from the old source to the new one; assigning
        /// the same reference does nothing, and no row notification is sent, which callers handle.
        /// </summary>
        public IEnumerable Items
        {
            get { return this.items; }
            set
            {
                if (this.items != value)
                {
                    var oldCollection = this.items as INotifyCollectionChanged;
                    if (oldCollection != null)
                        oldCollection.CollectionChanged -= OnItemsCollectionChanged;

                    this.items = value;

                    var newCollection = this.items as INotifyCollectionChanged;
                    if (newCollection != null)
                        newCollection.CollectionChanged += OnItemsCollectionChanged;
                }
            }
        }

        /// <summary>
        /// Ignored in search mode, where rows come from the view model's filter results; otherwise
        /// the new source is taken and all rows rebound.
        /// </summary>
        void IListAdapter.OnItemsSourceChanged(IEnumerable itemsSource)
        {
            if (this.RecyclerView.IsSearchResult)
                return;

            this.Items = itemsSource;
            NotifyDataChanged();
            this.InvalidateEmptyView();
        }

        void ISelectionAdapter.OnSelectedIndexChanged(int selectedIndex)
        {
            this.SelectedIndex = selectedIndex;
        }

        void ISelectionAdapter.OnSelectedItemChanged(object selectedItem)
        {
            this.SelectedItem = selectedItem;
        }

        void IMultipleSelectionAdapter.OnSelectedItemsChanged(IEnumerable selectedItems)
        {
            this.SelectedItems = selectedItems as IList;
        }

        /// <summary>
        /// Fills the existing selection list with every item, replacing its contents; nothing
        /// happens without a list. The guard flag keeps each Add from repainting all rows, and one
        /// repaint follows.
        /// </summary>
        public void SelectAll()
        {
            var selectedItems = this.SelectedItems;
            if (selectedItems != null)
            {
                this.IsSelectingAll = true;
                selectedItems.Clear();

                if (this.Items != null)
                {
                    foreach (var item in this.Items)
                    {
                        selectedItems.Add(item);
                    }
                }

                this.IsSelectingAll = false;
                this.InvalidateSelectionState();
            }
        }

        /// <summary>
        /// The setter reacts only to a new value, and OnSelectedIndexChanged then pushes it to the
        /// control and derives SelectedItem.
        /// </summary>
        public int SelectedIndex
        {
            get { return this.selectedIndex; }
            set
            {
                if (this.selectedIndex != value)
                {
                    this.selectedIndex = value;
                    OnSelectedIndexChanged(value);
                }
            }
        }

        /// <summary>
        /// Compared by reference, so an equal but distinct object, or a newly boxed value, still
        /// counts as a change.
        /// </summary>
        public object SelectedItem
        {
            get { return this.selectedItem; }
            set
            {
                if (this.selectedItem != value)
                {
                    this.selectedItem = value;
                    OnSelectedItemChanged(value);
                }
            }
        }

        /// <summary>
        /// Moves the CollectionChanged subscription to the new list and repaints; rows follow later
        /// changes to the list through OnSelectedItemsChanged.
        /// </summary>
        public IList SelectedItems
        {
            get { return this.selectedItems; }
            set
            {
                if (this.selectedItems != value)
                {
                    var oldCollection = this.selectedItems as INotifyCollectionChanged;
                    if (oldCollection != null)
                        oldCollection.CollectionChanged -= OnSelectedItemsChanged;

                    this.selectedItems = value;

                    var newCollection = this.selectedItems as INotifyCollectionChanged;
                    if (newCollection != null)
                        newCollection.CollectionChanged += OnSelectedItemsChanged;

                    this.InvalidateSelectionState();
                }
            }
        }

        /// <summary>
        /// Null once Dispose has cleared the options.
        /// </summary>
        public IViewModel ViewModel
        {
            get
            {
                if (this.AdapterOptions != null)
                    return this.AdapterOptions.ListViewModel;
                return null;
            }
        }

        /// <summary>
        /// Forgets all known holders after clearing their swipe listeners, then rebinds every row;
        /// holders attached afterward are registered again by OnViewAttachedToWindow, which also
        /// builds a swipe listener for any holder without one.
        /// </summary>
        protected void NotifyDataChanged()
        {
            if (this.ViewHolders.Any())
            {
                foreach (var viewHolder in this.ViewHolders)
                {
                    viewHolder.ClearSwipeListener();
                }
                this.ViewHolders.Clear();
            }
            NotifyDataSetChanged();
        }

        /// <summary>
        /// When SelectedItem is no longer among the items its index is negative and it is cleared;
        /// rows are repainted in every case.
        /// </summary>
        void OnSelectedItemsChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.Items != null)
			{
                var index = this.Items.OfType<object>().IndexOf(this.SelectedItem);
                var count = 0;
                if (index < count)
                {
                    this.SelectedItem = null;
                }
			}
            this.InvalidateSelectionState();
        }

        /// <summary>
        /// Registers an attached holder: it joins CurrentViewHolders and ViewHolders, gains a
        /// long-click handler (removed again on detach, so one per attachment), and a swipe
        /// listener when it has none. A deferred ResetEditing is posted here with a short delay.
        /// </summary>
        public override void OnViewAttachedToWindow(Java.Lang.Object holder)
        {
            var viewHolder = holder as RecyclerViewHolder;
            if (viewHolder != null)
            {
                var exists = this.CurrentViewHolders.Contains(viewHolder);
                if (!exists)
                    this.CurrentViewHolders.Add(viewHolder);

                viewHolder.ItemView.LongClick += OnItemLongClick;
                if (viewHolder.SwipeTouchListener == null && this.Fragment is IRecyclerViewFragment)
                {
                    var fragment = this.Fragment as IRecyclerViewFragment;
                    var swipeTouch = fragment.InitializeSwipeTouchListener();
                    swipeTouch.ViewHolder = viewHolder;
                    swipeTouch.RecyclerView = this.RecyclerView;
                    swipeTouch.Adapter = this;
                    swipeTouch.RecyclerViewFragment = fragment;
                    viewHolder.SwipeTouchListener = swipeTouch;
                    viewHolder.ItemView.SetOnTouchListener(viewHolder.SwipeTouchListener);
                    viewHolder.ItemView.Tag = viewHolder;
                }
                if (!this.ViewHolders.Contains(viewHolder))
                {
                    this.ViewHolders.Add(viewHolder);
                }
            }
            if (this.IsResetEditingLater)
            {
                ServiceProvider.GetService<IViewService>().RunOnUIThread(delegate ()
                {
                    ResetEditing();
                    this.IsResetEditingLater = false;
                }, 10);
            }
            base.OnViewAttachedToWindow(holder);
        }

        /// <summary>
        /// Unregisters a detached holder and releases its bindings and long-click handler; after a
        /// removal, transition names of the remaining rows are rebuilt once.
        /// </summary>
        public override void OnViewDetachedFromWindow(Java.Lang.Object holder)
        {
            var viewHolder = holder as RecyclerViewHolder;
            this.CurrentViewHolders.Remove(viewHolder);
            if (viewHolder != null)
            {
                ClearItemBinding(viewHolder);
                viewHolder.ItemView.LongClick -= OnItemLongClick;
            }
            if (this.IsItemBindingEventCalled)
            {
                InvalidateTransitionName();
                this.IsItemBindingEventCalled = false;
            }
            base.OnViewDetachedFromWindow(holder);
        }

		/// <summary>
		/// Only items shown in an attached row are refreshed; other rows are bound from current
		/// data when they next appear.
		/// </summary>
		void OnViewModelDataChanged (object sender, DataChangedEventArgs e)
		{
			if (this.Items != null)
            {
				bool isFound;
				var position = this.GetItemPosition(out isFound, e.Item);
				if (isFound)
				{
					NotifyItemChanged(e.Item, position);
				}
            }
		}

        /// <summary>
        /// Reacts to three view model properties: "ReloadDataSource" and "FilterItems" rebind every
        /// row, and "GroupItems" recopies the groups.
        /// </summary>
        void OnViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ReloadDataSource")
            {
                NotifyDataChanged();
                return;
            }
            if (e.PropertyName == "GroupItems")
            {
                var groupedSource = this.AdapterOptions.ListViewModel as IGroupedSource;
                if (groupedSource != null)
                {
                    if (groupedSource.GroupItems != null)
                    {
                        var oldValue = this.groupedSource;
                        this.groupedSource = groupedSource.GroupItems.OfType<IGroupItem>().ToList();
                        UpdateIndexPath();

                        if (oldValue != null)
                        {
                            // When the group count changes, old groups whose Title no longer
                            // appears are removed at their on-screen position and that position is
                            // then refreshed, or both are queued while batch updating. Old [A, B,
                            // C] and new [A, C] affect only B; new groups are not notified here.
                            if (oldValue.Count != this.groupedSource.Count)
                            {
                                var newGroupItems = new List<IGroupItem>();
                                foreach (var gi1 in oldValue)
                                {
                                    var found = true;
                                    foreach (var gi2 in this.groupedSource)
                                    {
                                        if (gi1.Title == gi2.Title)
                                        {
                                            found = false;
                                        }
                                    }
                                    if (found)
                                        newGroupItems.Add(gi1);
                                }
                                foreach (var groupItem in newGroupItems)
                                {
                                    var position = this.GetItemPosition(groupItem, true);
                                    if (IsBatchUpdating())
                                    {
                                        var pendingEvent = new PendingEvent(PendingEvent.PendingEventType.ItemRemoved, groupItem, position);
                                        PendingEvents.Add(pendingEvent);
                                    }
                                    else
                                    {
                                        NotifyRemoveItem(position);
                                    }
                                    if (IsBatchUpdating())
                                    {
                                        var pendingEvent = new PendingEvent(PendingEvent.PendingEventType.ItemChanged, groupItem, position);
                                        PendingEvents.Add(pendingEvent);
                                    }
                                    else
                                    {
                                        ServiceProvider.GetService<IViewService>().RunOnUIThread(() => NotifyItemChanged(position), 0);
                                    }
                                }
                            }
                        }
                    }
                }
                return;
            }
            if (e.PropertyName == "FilterItems")
            {
                NotifyDataChanged();
                return;
            }
        }

		/// <summary>
		/// One-shot layout listener: after the content's first layout it removes itself, places the
		/// swipe view just past the content's right edge and records that offset on the holder.
		/// Width 1000 with 16 px left and right margins gives 1032. Both references are then
		/// dropped.
		/// </summary>
		class _LayoutChange : Java.Lang.Object, global::Android.Views.View.IOnLayoutChangeListener
		{
			View editingView;
			RecyclerViewHolder viewHolder;

			internal View EditingView { get { return editingView; } set { editingView = value; } }
			internal RecyclerViewHolder ViewHolder { get { return this.viewHolder; } set { this.viewHolder = value; } }

			public void OnLayoutChange(View v, int left, int top, int right, int bottom, int oldLeft, int oldTop, int oldRight, int oldBottom)
			{
				v.RemoveOnLayoutChangeListener(this);
				var lpItem = v.LayoutParameters as ViewGroup.MarginLayoutParams;
				float newTranslationX = v.Width;

                if (lpItem != null)
                    newTranslationX += lpItem.LeftMargin + lpItem.RightMargin;
				EditingView.TranslationX = newTranslationX;
				ViewHolder.EditingViewOriginalX = newTranslationX;

				EditingView = null;
				ViewHolder = null;
			}
		}
    }
}
