/*
 * Feeds an Android list widget from a view model's item collection, which can be split into groups
 * that each show a header row followed by their items. The constructor picks the source
 * collection, copies it into a list snapshot (mTargetObject) and subscribes to collection, data
 * and property change events. Each of those events replaces or refreshes the snapshot and asks the
 * widget to redraw, unless the scroll view reports a batch update. The indexer, GetItemAt and
 * GetItemIndex map flat positions to items, headers and index paths. GetView uses them to inflate
 * or recycle row views, fill them through cached view holders, attach item bindings and run an
 * entry animation. Cached group data, section labels and header positions are rebuilt lazily after
 * NotifyDataSetChanged clears them, and Dispose undoes the subscriptions and attachments.
 */
#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Input;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Views.Animations;
using Android.Graphics;
using Android.Support.V4.App;

#endregion

namespace Intersoft.Crosslight.Android
{
    /// <summary>
    /// Implements IListAccessor for position and index path lookups, ISupportViewModel to expose
    /// the bound view model, and ISectionIndexer so fast scrolling can jump between groups by
    /// title.
    /// </summary>
    public class ObservableListAdapter : BaseAdapter, IListAccessor, ISupportViewModel, ISectionIndexer
    {
        #region Private Fields

        /// <summary>
        /// Shared by all adapter instances; it guards the writes to lookup made while group data is
        /// rebuilt and the reads made when fast scrolling asks for a section position.
        /// </summary>
        private static readonly object lockObj = new object();
        /// <summary>
        /// Duration in milliseconds of the entry animation, recomputed from the scroll speed for
        /// each animated row.
        /// </summary>
        private long animDuration = 1000;
        private ViewTemplateSelector cellTemplateSelector;
        private ImageSettings defaultImageSettings;
        private readonly bool enableAnimations;
        private readonly Context context;
        private readonly global::Android.Support.V4.App.Fragment fragment;
        /// <summary>
        /// Maximum number of leading characters kept from a group title when it becomes a
        /// fast-scroll section label.
        /// </summary>
        private readonly int fastScrollLetters;
        private readonly int itemLayoutId;
        private readonly int groupLayoutId;
        /// <summary>
        /// Screen height in pixels, used as the starting vertical offset of animated rows; it stays
        /// 0 when no window manager is available.
        /// </summary>
        private readonly int screenHeight;
        private readonly BasicImageLoaderSettings imageLoaderSettings;
        private readonly IInterpolator interpolator;
        private readonly int ScrollSpeedFast = 0;
        /// <summary>
        /// Maps each group header object to its flat position; it is filled when GroupItems is
        /// rebuilt and read by GetPositionForSection.
        /// </summary>
        private readonly Dictionary<object, int> lookup;
        /// <summary>
        /// Cached fast-scroll section labels; GetSections appends to it and NotifyDataSetChanged
        /// empties it.
        /// </summary>
        private readonly List<Java.Lang.Object> sections;
        private ItemBindingDescription itemBindingDescription;
        /// <summary>
        /// Group list taken from the view model; null means either not yet built or not grouped,
        /// and NotifyDataSetChanged resets it to force a rebuild.
        /// </summary>
        private IList<IGroupItem> mGroupItems;
        private bool mEnableGrouping = true;
        private ImageLoader mLoader;
        /// <summary>
        /// The collection as supplied, kept so its change notification can be unsubscribed and a
        /// fresh snapshot taken from it.
        /// </summary>
        private IEnumerable mSourceObject;
        /// <summary>
        /// Highest position animated so far; only rows beyond it animate, so scrolling back up does
        /// not replay the effect.
        /// </summary>
        private int mprevPosition = -1;
        /// <summary>
        /// List snapshot of mSourceObject that every flat-mode count and lookup reads.
        /// </summary>
        private IEnumerable mTargetObject;
        private double mtempSpeed = 0;
        private IListViewModel viewModel;
        /// <summary>
        /// Views attached through an item binding adapter; they are not attached a second time and
        /// are detached on Dispose.
        /// </summary>
        private List<object> boundItems;
        /// <summary>
        /// One holder per row view, caching its child views so each name lookup happens once per
        /// recycled view.
        /// </summary>
        private Dictionary<View, ListItemViewHolder> _cachedViewHolders;
        private ScrollSpeedListener mscrollSpeedListener;
        /// <summary>
        /// Layout ids of the cell templates, in the selector's dictionary order; view type n uses
        /// the layout at index n - 1.
        /// </summary>
        private List<int> mviewLayoutIds;

        #endregion

        #region Public Properties

        /// <summary>
        /// Supplies the scroll speed that sets the entry animation's duration.
        /// </summary>
        private ScrollSpeedListener scrollSpeedListener
        {
            get { return mscrollSpeedListener; }
            set { mscrollSpeedListener = value; }
        }

        /// <summary>
        /// In grouped mode each group adds one header row plus its items, so groups of 2 and 3
        /// items give a count of 7. Otherwise the count comes straight from IList or ICollection,
        /// and other sequences are enumerated.
        /// </summary>
        public override int Count
        {
            get
            {
                if (IsGrouped)
                    return GroupItems.Sum(o => o.Items.Count + 1);

                if (mTargetObject is IList)
                    return ((IList)mTargetObject).Count;
                if (mTargetObject is ICollection)
                    return ((ICollection)mTargetObject).Count;

                return mTargetObject != null ? mTargetObject.OfType<object>().Count() : 0;
            }
        }

        /// <summary>
        /// Read on every grouped check, so a change applies at the next count or lookup without
        /// clearing the cached group data.
        /// </summary>
        public bool EnableGrouping
        {
            get { return mEnableGrouping; }
            set { mEnableGrouping = value; }
        }

        /// <summary>
        /// Built on first use from an IGroupedSource view model. After storing the group list it
        /// walks every flat position and records each group header (view type 0) with its position
        /// in lookup; for groups of 2 and 3 items the headers map to 0 and 3. mGroupItems is stored
        /// before the walk because Count and the indexer call back into this property.
        /// </summary>
        private IList<IGroupItem> GroupItems
        {
            get
            {
                if (mGroupItems == null)
                {
                    if (viewModel is IGroupedSource)
                    {
                        var groupeditems = ((IGroupedSource)viewModel).GroupItems;
                        if (groupeditems != null)
                        {
                            // The groups are copied into a new list, so later changes to the view
                            // model's group collection are not seen until NotifyDataSetChanged
                            // clears this cache.
                            mGroupItems = groupeditems.OfType<IGroupItem>().ToList();

                            for (int position = 0; position < Count; position++)
                            {
                                bool isItem = GetItemViewType(position) == 0;
                                if (isItem)
                                {
                                    lock (lockObj)
                                    {
                                        var o = this[position];
                                        if (!lookup.ContainsKey(o))
                                            lookup.Add(o, position);
                                    }
                                }
                            }
                        }
                    }
                }

                return mGroupItems;
            }
        }

        /// <summary>
        /// Grouping applies only when group data exists and EnableGrouping is true; with
        /// EnableGrouping off, even a grouped view model shows the flat snapshot.
        /// </summary>
        private bool IsGrouped
        {
            get { return GroupItems != null && EnableGrouping; }
        }

        /// <summary>
        /// Must cover GetItemViewType's range: 0 for headers plus one type per template when a
        /// selector is set, 0 and 1 for grouped data, or a single type otherwise.
        /// </summary>
        public override int ViewTypeCount
        {
            get
            {
                if (cellTemplateSelector != null)
                    return cellTemplateSelector.CellTemplates.Count + 1;

                if (IsGrouped)
                    return 2;

                return 1;
            }
        }

        /// <summary>
        /// Group headers are not selectable, so a grouped list reports that some rows are disabled.
        /// </summary>
        public override bool AreAllItemsEnabled()
        {
            return !IsGrouped;
        }

        protected ItemBindingDescription BindingDescription
        {
            get { return itemBindingDescription; }
        }

        private List<object> AttachedListeners
        {
            get
            {
                if (boundItems == null)
                    boundItems = new List<object>();

                return boundItems;
            }
        }

        private ImageLoader imgLoader
        {
            get
            {
                if (mLoader == null)
                    mLoader = new ImageLoader(defaultImageSettings);
                return mLoader;
            }
        }

        #endregion

        #region Protected Override Methods

        /// <summary>
        /// Teardown reverses the setup. Detail button clicks are unhooked from each cached holder,
        /// and each attached target is detached through the adapter registered for its runtime
        /// type. The collection, data and property subscriptions are then removed before the
        /// references are dropped. Bound targets are detached only when the view context supports
        /// item binding.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_cachedViewHolders != null)
                {
                    foreach (var kp in _cachedViewHolders)
                    {
                        var cachedDetailButton = kp.Value.DetailButton;
                        if (cachedDetailButton != null)
                            cachedDetailButton.Click -= DetailButton_Click;
                    }

                    _cachedViewHolders.Clear();
                }

                if (boundItems != null && boundItems.Count > 0)
                {
                    var context = GetViewContext();
                    var supportItemBinding = context as ISupportItemBinding;
                    
                    if(supportItemBinding != null)
                    {
                        Dictionary<Type, IItemBindingAdapter> itemBindingAdapters = supportItemBinding.ItemBindingAdapters;

                        // The adapter is looked up by the target's exact type, the same key that
                        // was used when it was attached in GetView.
                        foreach (var obj in boundItems)
                            itemBindingAdapters[obj.GetType()].Detach(obj);

                        boundItems.Clear();
                    }
                }
                
                var sourceChanged = mSourceObject as INotifyCollectionChanged;

                if (sourceChanged != null)
                    sourceChanged.CollectionChanged -= OnCollectionChanged;

                if (viewModel is IDataChangeTracker)
                    ((IDataChangeTracker)viewModel).DataChanged -= OnViewModelDataChanged;

                if (viewModel != null)
                    viewModel.PropertyChanged -= OnViewModelPropertyChanged;

                mSourceObject = null;
                mTargetObject = null;

                viewModel = null;
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Reads the flat snapshot by skipping position items, then wraps the result, which is null
        /// past the end, in an ObjectWrapper for Java callers.
        /// </summary>
        public override Java.Lang.Object GetItem(int position)
        {
            object selected = mTargetObject.OfType<object>().Skip(position).FirstOrDefault();
            
            return new ObjectWrapper(selected);
        }

        /// <summary>
        /// The position itself serves as the row id.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        /// <summary>
        /// Returns 0 for a group header. When the selector's callback yields a known key, it
        /// returns 1 plus that template's index in viewLayoutIds; otherwise it returns 1. With a
        /// selector set, the first template and the fallback share type 1, so both inflate
        /// viewLayoutIds[0] in GetView.
        /// </summary>
        public override int GetItemViewType(int position)
        {
            IGroupItem groupItem;
            object item = this[position];
            if ((groupItem = (item as IGroupItem)) != null)
            {
                return 0;
            }

            if (cellTemplateSelector != null)
            {
                if (cellTemplateSelector.CellTemplates != null)
                {
                    // The callback receives the flat position and the item, and returns the key
                    // that is looked up in CellTemplates.
                    var templateKey = cellTemplateSelector.CallBack(position, item);

                    if (cellTemplateSelector.CellTemplates.ContainsKey(templateKey))
                        return viewLayoutIds.IndexOf(cellTemplateSelector.CellTemplates[templateKey]) + 1;
                }
            }

            return 1;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Sums the row counts of sections 0 through section inclusive, adding one row per header
        /// when includeHeader is set; a negative section yields 0. For groups of 2 and 3 items,
        /// section 0 gives 3 with headers and section 1 gives 7.
        /// </summary>
        private int GetItemsCountForSection(int section, bool includeHeader)
        {
            if (section < 0)
                return 0;

            int sum = 0;
            for (int i = 0; i <= section; i++)
            {
                IGroupItem gItem = GroupItems[i];
                if (gItem == null)
                    continue;

                sum += gItem.Items.Count + (includeHeader ? 1 : 0);
            }
            return sum;
        }

        /// <summary>
        /// Walks the groups, adding each header plus its items, and returns the first section whose
        /// last row is at or after position. For groups of 2 and 3 items, positions 0 to 2 give 0
        /// and positions 3 to 6 give 1. Positions past the end, and ungrouped data, also give 0.
        /// </summary>
        private int GetSection(int position)
        {
            int section = 0;
            int count = 0;

            if (GroupItems != null)
            {
                foreach (IGroupItem item in GroupItems)
                {
                    count += item.Items.Count + 1;
                    if (position <= count - 1)
                        return section;

                    section++;
                }
            }

            return 0;
        }

        private Dictionary<View, ListItemViewHolder> CachedViewHolders
        {
            get
            {
                if (_cachedViewHolders == null)
                    _cachedViewHolders = new Dictionary<View, ListItemViewHolder>();
                return _cachedViewHolders;
            }
        }

        /// <summary>
        /// Creates a holder the first time a view is seen and returns that same holder whenever the
        /// view is recycled.
        /// </summary>
        private ListItemViewHolder GetViewHolder(View view)
        {
            if (!CachedViewHolders.ContainsKey(view))
            {
                var holder = new ListItemViewHolder();
                CachedViewHolders.Add(view, holder);
            }

            return CachedViewHolders[view];
        }

        /// <summary>
        /// Fills one row. It picks the view type, discards a recycled view whose Tag marks the
        /// other kind, inflates a header or item layout when needed, fills the row through the
        /// cached holder, and may then animate it. A null item returns the given view unchanged.
        /// The Tag values Group and Item are the only record of which kind a view was built for.
        /// </summary>
        public virtual View GetView(int position, View view, ViewGroup parent, int layoutResourceId)
        {
            object model = this[position];
            if (model == null)
                return view;

            var itemViewType = GetItemViewType(position);

            bool isGroupItem = false;
            // Header status is honoured only in grouped mode; with grouping off, every row is
            // built as an item.
            if (IsGrouped)
                isGroupItem = itemViewType == 0;

            bool convertViewIsNull = view == null;
            var groupItem = model as IGroupItem;

            if (!convertViewIsNull)
            {
                // A recycled item view can't be reused for a group header, and vice versa
                if (isGroupItem && view.Tag != null && view.Tag.ToString() == "Item")
                    convertViewIsNull = true;

                if (!isGroupItem && view.Tag != null && view.Tag.ToString() == "Group")
                    convertViewIsNull = true;
            }

            // We have either a new view, or one that needs to be replaced
            if (convertViewIsNull)
            {
                if (isGroupItem)
                {
                    // Without a group layout, a plain LinearLayout holding a TextView with the
                    // platform Text1 id is built so the header title still has a target.
                    if (groupLayoutId > 0)
                    {
                        view = ((Activity)context).LayoutInflater.Inflate(groupLayoutId, null);
                    }
                    else
                    {
                        var linearLayout = new LinearLayout(context);
                        var textView = new TextView(context) {Id = global::Android.Resource.Id.Text1};
                        linearLayout.AddView(textView);
                        view = linearLayout;
                    }

                    view.Tag = "Group";
                }
                else
                {
                    if (cellTemplateSelector != null)
                    {
                        // Template view types start at 1, so the layout index is one less than the
                        // type.
                        view = ((Activity)context).LayoutInflater.Inflate(viewLayoutIds[itemViewType - 1], null);
                    }
                    else
                    {
                        view = ((Activity)context).LayoutInflater.Inflate(layoutResourceId, null);
                    }

                    view.Tag = "Item";
                }
            }
            else
            {
                // We have a good, re-usable view

                var imageLoaderContext = view.GetPropertyValue<IImageLoaderContext>(BindableProperties.ImageLoaderContextProperty);
                // The image loader context stored on a recycled view belongs to its previous item,
                // so it is cleared before the view is refilled.
                if (imageLoaderContext != null)
                {
                    view.SetPropertyValue(BindableProperties.ImageLoaderContextProperty, null);
                }
            }

            var holder = GetViewHolder(view);

            // Header rows show the group title in the Text1 child, then apply any group bindings.
            // View model bindings use the view model as their source; all other bindings use the
            // group.
            if (isGroupItem)
            {
                if (holder.GroupTextView == null)
                {
                    var groupText = view.FindName<TextView>("Text1");

                    if (groupText != null)
                    {
                        holder.Views.Add("Text1", groupText);
                        holder.GroupTextView = groupText;
                    }
                }

                if (holder.GroupTextView != null)
                    holder.GroupTextView.Text = groupItem.Title;

                if (itemBindingDescription != null && itemBindingDescription.GroupBindings != null && itemBindingDescription.GroupBindings.Count > 0)
                {
                    foreach (var pair in itemBindingDescription.GroupBindings)
                    {
                        View targetChild;

                        // A missing child is cached as null, so the name lookup is not repeated on
                        // later binds of this view.
                        if (!holder.Views.ContainsKey(pair.TargetName))
                        {
                            targetChild = (view.FindName(pair.TargetName) as View);
                            holder.Views.Add(pair.TargetName, targetChild);
                        }

                        targetChild = holder.Views[pair.TargetName];

                        if (targetChild != null)
                        {
                            object source = null;
                            if (pair is ViewModelBindingContext)
                                source = viewModel;
                            else
                                source = groupItem;

                            var targetValue = pair.GetEffectiveValue(source);

                            targetChild.SetPropertyValue(pair.Property, targetValue);
                            targetChild.SetBindingSource(pair.Property, source);
                        }

                    }
                }
            }
            else
            {
                // regular item
                var itemViewModelBinder = GetViewContext() as IItemViewModelBinder;

                // When the view context implements IItemViewModelBinder, the text, detail, image
                // and binding targets are still located and cached in the holder, but the binder's
                // PerformBinding assigns their values instead of this code.
                if (itemBindingDescription != null)
                {
                    if (!string.IsNullOrEmpty(itemBindingDescription.DisplayMemberPath))
                    {
                        // The display text view is searched in this order: the row view itself if
                        // it is a TextView, the platform Text1 id, then children named Text1 and
                        // TextLabel. The token is the key under which the view is cached.
                        if (holder.DisplayTextView == null)
                        {
                            var token = "Item";
                            var cachedDisplayText = view as TextView;

                            if (cachedDisplayText == null)
                            {
                                token = "Text1";
                                cachedDisplayText = view.FindViewById<TextView>(global::Android.Resource.Id.Text1);

                                if (cachedDisplayText == null)
                                {
                                    cachedDisplayText = view.FindName<TextView>(token);
                                    if (cachedDisplayText == null)
                                    {
                                        token = "TextLabel";
                                        cachedDisplayText = view.FindName<TextView>(token);
                                    }
                                }
                            }

                            if (cachedDisplayText != null)
                            {
                                holder.Views.Add(token, cachedDisplayText);
                                holder.DisplayTextView = cachedDisplayText;
                            }
                        }

                        if (itemViewModelBinder == null)
                        {
                            if (holder.DisplayTextView != null)
                                holder.DisplayTextView.Text = model.GetPropertyPathValue<string>(itemBindingDescription.DisplayMemberPath);
                        }
                    }

                    if (!string.IsNullOrEmpty(itemBindingDescription.DetailMemberPath))
                    {
                        // Detail text is searched by the platform Text2 id, then by the names
                        // Text2 and DetailTextLabel.
                        if (holder.DetailTextView == null)
                        {
                            var token = "Text2";
                            var cachedDetailText = view.FindViewById<TextView>(global::Android.Resource.Id.Text2);

                            if (cachedDetailText == null)
                            {
                                cachedDetailText = view.FindName<TextView>(token);

                                if (cachedDetailText == null)
                                {
                                    token = "DetailTextLabel";
                                    cachedDetailText = view.FindName<TextView>(token);
                                }
                            }

                            if (cachedDetailText != null)
                            {
                                holder.Views.Add(token, cachedDetailText);
                                holder.DetailTextView = cachedDetailText;
                            }
                        }

                        if (itemViewModelBinder == null)
                        {
                            if (holder.DetailTextView != null)
                                holder.DetailTextView.Text = model.GetPropertyPathValue<string>(itemBindingDescription.DetailMemberPath);
                        }
                    }
                    
                    if (!string.IsNullOrEmpty(itemBindingDescription.ImageMemberPath))
                    {
                        // Image views are searched by the names Icon and then ImageView.
                        if (holder.ImageView == null)
                        {
                            var token = "Icon";
                            var cachedImageView = view.FindName<ImageView>(token);

                            if (cachedImageView == null)
                            {
                                token = "ImageView";
                                cachedImageView = view.FindName<ImageView>(token);
                            }

                            if (cachedImageView != null)
                            {
                                holder.Views.Add(token, cachedImageView);
                                holder.ImageView = cachedImageView;
                            }
                        }

                        if (itemViewModelBinder == null)
                        {
                            if (holder.ImageView != null)
                                LoadImageAsync(holder.ImageView, model);
                        }
                    }

                    // The detail button is wired only when the list widget has a Command. The
                    // click handler is added once per button, but the Tag is refreshed on every
                    // bind because the recycled view may now show a different item.
                    var listView = GetViewContext() as IListView;
                    if (listView != null && listView.ListView != null)
                    {
                        var command = listView.ListView.GetPropertyValue(BindableProperties.CommandProperty) as ICommand;
                        if (command != null)
                        {
                            if (holder.DetailButton == null)
                            {
                                var token = "DetailButton";
                                var cachedDetailButton = view.FindName<ImageButton>(token);
                                if (cachedDetailButton != null)
                                {
                                    holder.Views.Add(token, cachedDetailButton);
                                    holder.DetailButton = cachedDetailButton;
                                    cachedDetailButton.Click += DetailButton_Click;
                                }
                            }

                            if (holder.DetailButton != null)
                                holder.DetailButton.Tag = new ObjectWrapper(model);
                        }
                    }

                    // Each binding's target child is found once and cached. Its value is set from
                    // the view model for view model bindings and from the row's item otherwise.
                    // Targets that are not yet attached and whose type has a registered item
                    // binding adapter are gathered per target, then attached together afterwards.
                    if (itemBindingDescription.ItemBindings != null && itemBindingDescription.ItemBindings.Count > 0)
                    {
                        var supportItemBinding = GetViewContext() as ISupportItemBinding;
                        var itemBindings = new Dictionary<object, List<BindingContext>>();

                        foreach (var binding in itemBindingDescription.ItemBindings)
                        {
                            if (!holder.Views.ContainsKey(binding.TargetName))
                            {
                                var cachedTarget = view.FindName(binding.TargetName) as View;
                                holder.Views.Add(binding.TargetName, cachedTarget);
                            }

                            if (itemViewModelBinder == null)
                            {
                                var cachedTarget = holder.Views[binding.TargetName];
                                if (cachedTarget != null)
                                {
                                    object source = null;
                                    if (binding is ViewModelBindingContext)
                                        source = viewModel;
                                    else
                                        source = model;

                                    var targetValue = binding.GetEffectiveValue(source);

                                    cachedTarget.SetPropertyValue(binding.Property, targetValue);
                                    cachedTarget.SetBindingSource(binding.Property, source);
                                    
                                    if (supportItemBinding != null)
                                    {
                                        Type cachedTargetType = cachedTarget.GetType();

                                        bool isBound = AttachedListeners.Contains(cachedTarget);

                                        if (!isBound && supportItemBinding.ItemBindingAdapters.ContainsKey(cachedTargetType))
                                        {
                                            List<BindingContext> bindings = null;
                                            if (itemBindings.ContainsKey(cachedTarget))
                                            {
                                                bindings = itemBindings[cachedTarget];
                                                // A later binding for the same property replaces the
                                                // earlier one, so each property is passed at most
                                                // once per target.
                                                var b = bindings.FirstOrDefault(p => p.Property == binding.Property);
                                                if (b != null)
                                                    bindings.Remove(b);
                                            }
                                            else
                                            {
                                                bindings = new List<BindingContext>();
                                                itemBindings[cachedTarget] = bindings;
                                            }

                                            bindings.Add(binding);
                                        }
                                    }
                                }
                            }
                        }

                        if (itemViewModelBinder == null)
                        {
                            foreach (var pair in itemBindings)
                            {
                                var target = pair.Key;
                                var bindings = pair.Value;

                                // Targets reach this loop only when supportItemBinding is not null
                                // and has an adapter for their type, because only then were they
                                // added above.
                                var supportedListener = supportItemBinding.ItemBindingAdapters[target.GetType()];
                                // Attach receives the view model, the row's item and the gathered
                                // bindings. A successful attach is recorded so that later binds
                                // skip the target and Dispose can detach it.
                                var binded = supportedListener.Attach(target, viewModel, model, bindings);
                                if (binded)
                                    boundItems.Add(target);
                            }
                        }
                    }
                    
                    if (itemViewModelBinder != null)
                    {
                        itemViewModelBinder.PerformBinding(holder, viewModel, model);
                    }
                }
                else
                {
                    // Without a binding description, the row shows the item's ToString in the
                    // display text view, found by the same search order.
                    if (holder.DisplayTextView == null)
                    {
                        var token = "Item";
                        var cachedDisplayText = view as TextView;

                        if (cachedDisplayText == null)
                        {
                            token = "Text1";
                            cachedDisplayText = view.FindViewById<TextView>(global::Android.Resource.Id.Text1);

                            if (cachedDisplayText == null)
                            {
                                cachedDisplayText = view.FindName<TextView>(token);
                                if (cachedDisplayText == null)
                                {
                                    token = "TextLabel";
                                    cachedDisplayText = view.FindName<TextView>(token);
                                }
                            }
                        }

                        if (cachedDisplayText != null)
                        {
                            holder.Views.Add(token, cachedDisplayText);
                            holder.DisplayTextView = cachedDisplayText;
                        }
                    }

                    if (itemViewModelBinder == null)
                    {
                        if (holder.DisplayTextView != null)
                            holder.DisplayTextView.Text = model.ToString();
                    }
                    else
                    {
                        itemViewModelBinder.PerformBinding(holder, viewModel, model);
                    }

                }

            }

            // The animation plays only for positions past the highest one already animated, so it
            // runs as new rows appear while scrolling down.
            if (enableAnimations && position > mprevPosition)
            {
                mprevPosition = position;

                mtempSpeed = scrollSpeedListener.GetSpeed();

                // The duration is 15000 divided by the scroll speed. 1000 ms is used when the
                // speed truncates to 0, and 1000 ms is also the upper bound. A speed of 30 gives
                // 500 ms; a speed of 10 gives 1500, which is capped to 1000.
                animDuration = (int)mtempSpeed == 0 ? 1000 : (long)((1 / mtempSpeed) * 15000);
                if (animDuration > 1000)
                {
                    animDuration = 1000;
                }

                //Ease In Animation

                var inAnim = view;

                // The row starts one screen height below its place, tilted 45 degrees on the X
                // axis and shrunk. It then animates back to its normal position, angle and scale
                // along a decelerating curve.
                inAnim.TranslationX = 0;
                inAnim.TranslationY = screenHeight;
                inAnim.RotationX = 45;

                inAnim.ScaleX = 0.7f;
                inAnim.ScaleY = 0.55f;

                inAnim.Animate().RotationX(0).RotationY(0).TranslationX(0).TranslationY(0)
                                .SetDuration(animDuration).ScaleX(1).ScaleY(1).SetInterpolator(interpolator).SetStartDelay(0)
                                .Start();
            }

            return view;
        }

        /// <summary>
        /// Runs the list widget's Command with the item wrapped in the button's Tag, or with null
        /// when no wrapper is present, and only if CanExecute allows it. The command is read afresh
        /// on each click.
        /// </summary>
        void DetailButton_Click(object sender, EventArgs e)
        {
            var btn = sender as ImageButton;
            if (btn == null)
                return;

            object dataContext = null;
            var tagWrapper = btn.Tag as ObjectWrapper;
            if (tagWrapper != null)
                dataContext = tagWrapper.Object;

            var listView = GetViewContext() as IListView;

            if (listView != null && listView.ListView != null)
            {
                var command = listView.ListView.GetPropertyValue(BindableProperties.CommandProperty) as ICommand;
                if (command != null)
                {
                    if (command.CanExecute(dataContext))
                        command.Execute(dataContext);
                }
            }
        }

        /// <summary>
        /// Builds fresh loader settings for each call, copying the animation and caching options
        /// from imageLoaderSettings when they are given. It also adds the item's modified date when
        /// a date path is set; a value at that path that is not a DateTime leaves the date null.
        /// The shared loader is created on first use from defaultImageSettings.
        /// </summary>
        private void LoadImageAsync(ImageView imageView, object item)
        {
            var imgUrl = item.GetPropertyPathValue(itemBindingDescription.ImageMemberPath);
            var phUrl = itemBindingDescription.ImagePlaceholder;

            var imgSettings = new ImageLoaderSettings();

            if (imageLoaderSettings != null)
            {
                imgSettings.AnimateOnLoad = imageLoaderSettings.AnimateOnLoad;
                imgSettings.CacheExpirationPolicy = imageLoaderSettings.CacheExpirationPolicy;
                imgSettings.CacheToDisk = imageLoaderSettings.CacheToDisk;
                imgSettings.CacheToMemory = imageLoaderSettings.CacheToMemory;
            }

            if (!string.IsNullOrEmpty(itemBindingDescription.ImageModifiedDateMemberPath))
                imgSettings.ModifiedDate = item.GetPropertyPathValue(itemBindingDescription.ImageModifiedDateMemberPath) as DateTime?;
            
            imgLoader.LoadAsync(imageView, imgUrl, phUrl, imgSettings);
        }

        /// <summary>
        /// Regular rows use the item layout given in the options.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            return GetView(position, convertView, parent, itemLayoutId);
        }

        /// <summary>
        /// Group headers are disabled so they cannot be selected or clicked; every other row is
        /// enabled.
        /// </summary>
        public override bool IsEnabled(int position)
        {
            object o = this[position];

            var groupItem = (o as IGroupItem);
            return (groupItem == null);
        }

        /// <summary>
        /// Cached group data, section labels and header positions are dropped before the redraw, so
        /// the next read of GroupItems rebuilds them from the view model. The base notification is
        /// posted to the UI thread, and any exception it throws is swallowed.
        /// </summary>
        public override void NotifyDataSetChanged()
        {
            mGroupItems = null;

            if (sections.Count > 0)
                sections.Clear();

            if (lookup.Count > 0)
                lookup.Clear();

            ServiceProvider.GetService<IViewService>().RunOnUIThread(() =>
                {
                    try
                    {
                        base.NotifyDataSetChanged();
                    }
                    catch { }
                });
        }

        /// <summary>
        /// Asks the scroll view of the fragment, or of the context when there is no fragment,
        /// whether a batch update is in progress; if no scroll view is found, the answer is false.
        /// </summary>
        private bool IsBatchUpdating()
        {
            var scrollService = fragment as IScrollView;
            if (scrollService == null)
                scrollService = context as IScrollView;

            var scrollWidget = scrollService != null ? scrollService.ScrollView : null;

            if(scrollWidget != null)
                return scrollWidget.GetPropertyValue<bool>(BindableProperties.IsBatchUpdatingProperty);

            return false;
        }

        /// <summary>
        /// Refreshes are skipped while a batch update is in progress; the IsBatchUpdating property
        /// change handled in OnViewModelPropertyChanged requests the refresh afterwards.
        /// </summary>
        private void ExecuteNotifyDataSetChanged()
        {
            if (!IsBatchUpdating())
                NotifyDataSetChanged();
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// On any change, the snapshot is rebuilt from mSourceObject and a refresh is requested on
        /// the UI thread, with errors swallowed. When a scroll widget exists, a refresh is also
        /// requested directly. In single choice mode, a removal moves the selection to a remaining
        /// item, and in master-detail layouts the detail pane is navigated again.
        /// </summary>
        private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            ServiceProvider.GetService<IViewService>().RunOnUIThread(() =>
                {
                    try
                    {
                        if (mSourceObject != null)
                            mTargetObject = mSourceObject.OfType<object>().ToList();
                        else
                            mTargetObject = null;

                        ExecuteNotifyDataSetChanged();
                    }
                    catch
                    {
                    }
                });

            var scrollService = fragment as IScrollView;
            if (scrollService == null)
                scrollService = context as IScrollView;

            var scrollWidget = scrollService != null ? scrollService.ScrollView : null;

            if(scrollWidget != null)
            {
                ExecuteNotifyDataSetChanged();
            }

            if (scrollWidget != null && scrollWidget.ChoiceMode == ChoiceMode.Single && e.Action == NotifyCollectionChangedAction.Remove)
            {
                // Here the widget's checked position is one higher than the adapter position, so
                // one is subtracted now and added back when checking. For a checked position of 4
                // and a source of 2 items, pos becomes 3, is clamped to 1, and position 2 is
                // checked.
                var pos = scrollWidget.CheckedItemPosition - 1;

                var items = mSourceObject.OfType<object>();
                if (!items.Any())
                    pos = -1;
                else if(items.Count() <= pos)
                    pos = items.Count() - 1;

                object model = null;
                if (pos > -1)
                {
                    model = this[pos];

                    // If the chosen row is a group header, its first item becomes the selection.
                    if (GetItemViewType(pos) == 0)
                        model = ((IGroupItem)model).Items[0];
                }

                // When no items are left, the selection is cleared to null.
                viewModel.SelectedItem = model;

                if (pos != -1)
                    scrollWidget.SetItemChecked(pos + 1, true);

                if (fragment != null && fragment.ParentFragment is IMasterDetailFragment)
                {
                    NavigationTarget detailNavTarget = null;
                    bool retainBinding = false;

                    var itemBindingDesc = scrollWidget.GetPropertyValue<ItemBindingDescription>(BindableProperties.ItemTemplateBindingProperty);
                    var navigable = viewModel as INavigable;

                    // The detail target comes from the selected item's NavigateMemberPath when one
                    // is set. Otherwise the widget's DetailNavigationTarget is cloned and given
                    // the selected item as data, leaving the instance stored on the widget
                    // unchanged.
                    if (itemBindingDesc != null && !string.IsNullOrEmpty(itemBindingDesc.NavigateMemberPath))
                        detailNavTarget = viewModel.SelectedItem.GetPropertyPathValue<NavigationTarget>(itemBindingDesc.NavigateMemberPath);

                    if (detailNavTarget == null)
                    {
                        detailNavTarget = scrollWidget.GetPropertyValue<NavigationTarget>(BindableProperties.DetailNavigationTargetProperty);
                        retainBinding = true;
                    }

                    if (detailNavTarget != null)
                    {
                        if (retainBinding)
                        {
                            detailNavTarget = detailNavTarget.Clone();
                            detailNavTarget.Parameter.Data = viewModel.SelectedItem;
                        }

                        detailNavTarget.Parameter.AddPlatformFlag(Constants.FragmentNavigationFlag, true);
                        detailNavTarget.Parameter.AddPlatformFlag(Constants.MasterDetailNavigationFlag, true);

                        if (navigable != null)
                            navigable.NavigationService.Navigate(detailNavTarget);
                    }
                }

                // Once the posted UI work runs, the checked row is set again if it has changed,
                // unless the widget was disposed in the meantime.
                ServiceProvider.GetService<IViewService>().RunOnUIThread(() =>
                {
                    bool disposed = UIProperties.GetIsDisposed(scrollWidget);
                    if (!disposed)
                    {
                        if (scrollWidget.CheckedItemPosition != pos + 1)
                            scrollWidget.SetItemChecked(pos + 1, true);
                    }
                });
            }
            else if (scrollWidget != null && scrollWidget.ChoiceMode == ChoiceMode.MultipleModal && e.Action == NotifyCollectionChangedAction.Remove &&
                     fragment != null && fragment.ParentFragment is IMasterDetailFragment)
            {
                // In multiple modal mode inside a master-detail fragment, removals navigate the
                // detail pane the same way. The one difference is that a cloned widget target
                // keeps its own data instead of receiving the selected item.
                NavigationTarget detailNavTarget = null;
                bool retainBinding = false;

                var itemBindingDesc = scrollWidget.GetPropertyValue<ItemBindingDescription>(BindableProperties.ItemTemplateBindingProperty);
                var navigable = viewModel as INavigable;

                if (itemBindingDesc != null && !string.IsNullOrEmpty(itemBindingDesc.NavigateMemberPath))
                    detailNavTarget = viewModel.SelectedItem.GetPropertyPathValue<NavigationTarget>(itemBindingDesc.NavigateMemberPath);

                if (detailNavTarget == null)
                {
                    detailNavTarget = scrollWidget.GetPropertyValue<NavigationTarget>(BindableProperties.DetailNavigationTargetProperty);
                    retainBinding = true;
                }

                if (detailNavTarget != null)
                {
                    if (retainBinding)
                        detailNavTarget = detailNavTarget.Clone();

                    detailNavTarget.Parameter.AddPlatformFlag(Constants.FragmentNavigationFlag, true);
                    detailNavTarget.Parameter.AddPlatformFlag(Constants.MasterDetailNavigationFlag, true);

                    if (navigable != null)
                        navigable.NavigationService.Navigate(detailNavTarget);
                }
            }
        }

        /// <summary>
        /// Moves the change subscription from the old collection to the new one, replaces the
        /// source and its list snapshot, and requests a refresh; a null collection empties the
        /// list.
        /// </summary>
        private void OnItemsChanged(IEnumerable oldItems, IEnumerable newItems)
        {
            var oldChanged = oldItems as INotifyCollectionChanged;
            if (oldChanged != null)
                oldChanged.CollectionChanged -= OnCollectionChanged;

            var newChanged = newItems as INotifyCollectionChanged;
            if (newChanged != null)
                newChanged.CollectionChanged += OnCollectionChanged;

            mSourceObject = newItems;

            if (newItems != null)
                mTargetObject = newItems.OfType<object>().ToList();
            else
                mTargetObject = null;

            ExecuteNotifyDataSetChanged();

        }

        private void OnViewModelDataChanged(object sender, DataChangedEventArgs e)
        {
            ExecuteNotifyDataSetChanged();
        }

        /// <summary>
        /// A change to the property named by ItemsMemberPath swaps in the view model's new
        /// collection. ReloadDataSource and IsBatchUpdating only request a refresh, which is
        /// skipped while batching is still on.
        /// </summary>
        private void OnViewModelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (itemBindingDescription != null && e.PropertyName == itemBindingDescription.ItemsMemberPath)
            {
                var oldItems = this.mSourceObject;
                var newItems = viewModel.GetPropertyPathValue<IEnumerable>(itemBindingDescription.ItemsMemberPath);

                OnItemsChanged(oldItems, newItems);
            }

            if (e.PropertyName == "ReloadDataSource")
            {
                ExecuteNotifyDataSetChanged();
            }

            if (e.PropertyName == "IsBatchUpdating")
            {
                ExecuteNotifyDataSetChanged();
            }
        }

        #endregion

        #region Private Helpers

        /// <summary>
        /// When a fragment is given, it takes precedence over the context as the object queried for
        /// binding, command and scroll support.
        /// </summary>
        private object GetViewContext()
        {
            if (fragment != null)
            {
                return fragment;
            }

            return context;
        }

        #endregion

        #region ObservableListAdapter

        /// <summary>
        /// Used by the Android runtime to wrap an existing Java instance; no fields are
        /// initialised.
        /// </summary>
        public ObservableListAdapter(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The options fix the layouts, templates, bindings, image settings and view model. Items
        /// come from DefaultItems when given; otherwise they are read from the view model at
        /// ItemsMemberPath, which defaults to Items. The event subscriptions made here are removed
        /// in Dispose.
        /// </summary>
        public ObservableListAdapter(Context context, AdapterOptions adapterOptions)
        {
            this.cellTemplateSelector = adapterOptions.CellTemplateSelector;
            this.defaultImageSettings = adapterOptions.ImageSettings;
            this.enableAnimations = adapterOptions.AnimateOnNewItems;
            this.context = context;
            this.itemLayoutId = adapterOptions.ItemLayoutId;
            this.groupLayoutId = adapterOptions.GroupLayoutId;
            this.viewModel = adapterOptions.ListViewModel;
            this.itemBindingDescription = adapterOptions.ItemBindingDescription;
            this.imageLoaderSettings = adapterOptions.ImageLoaderSettings;
            this.fastScrollLetters = adapterOptions.FastScrollLetters;
            this.sections = new List<Java.Lang.Object>();

            mprevPosition = -1;

            //Get Screen Height (Used for Animations)

            var wm = context.GetSystemService(Context.WindowService) as IWindowManager;
            // When no window manager is returned, screenHeight stays 0 and animated rows start
            // from their own place.
            if (wm != null)
            {
                var size = new Point();
                wm.DefaultDisplay.GetSize(size);
                screenHeight = size.Y;
            }

            scrollSpeedListener = new ScrollSpeedListener();
            interpolator = new DecelerateInterpolator();
            lookup = new Dictionary<object, int>();

            IEnumerable sourceObject = null;
            if (adapterOptions.DefaultItems != null)
            {
                sourceObject = adapterOptions.DefaultItems;
            }
            else if (adapterOptions.ListViewModel != null)
            {
                var itemsPath = "Items";
                var itemBindingDesc = adapterOptions.ItemBindingDescription;

                if (itemBindingDesc != null && !string.IsNullOrEmpty(itemBindingDesc.ItemsMemberPath))
                    itemsPath = itemBindingDesc.ItemsMemberPath;

                sourceObject = adapterOptions.ListViewModel.GetPropertyPathValue<IEnumerable>(itemsPath);
            }

            mSourceObject = sourceObject;

            var changed = mSourceObject as INotifyCollectionChanged;
            if (changed != null)
                changed.CollectionChanged += OnCollectionChanged;

            var viewModelAsDataTrack = viewModel as IDataChangeTracker;
            if (viewModelAsDataTrack != null)
                viewModelAsDataTrack.DataChanged += OnViewModelDataChanged;

            if (viewModel != null)
                viewModel.PropertyChanged += OnViewModelPropertyChanged;

            if (sourceObject != null)
            {
                mTargetObject = sourceObject.OfType<object>().ToList();
            }
            else
            {
                mTargetObject = null;
            }

            // Template layout ids are stored in the dictionary's enumeration order, the same order
            // that GetItemViewType indexes into.
            if (cellTemplateSelector != null)
            {
                viewLayoutIds = new List<int>();

                foreach (var pair in cellTemplateSelector.CellTemplates)
                {
                    viewLayoutIds.Add(pair.Value);
                }
            }
        }

        private List<int> viewLayoutIds
        {
            get { return this.mviewLayoutIds; }
            set { this.mviewLayoutIds = value; }
        }

        /// <summary>
        /// The chained constructor runs first with the fragment's activity as context, so the
        /// subscriptions exist before fragment is assigned. From then on, GetViewContext returns
        /// the fragment.
        /// </summary>
        public ObservableListAdapter(global::Android.Support.V4.App.Fragment fragment, AdapterOptions adapterOptions)
            : this(fragment.Activity, adapterOptions)
        {
            this.fragment = fragment;
        }
        #endregion

        #region IListAccessor and ISectionIndexer Members

        /// <summary>
        /// Flat mode reads the snapshot at position. Grouped mode finds the section and subtracts
        /// the rows of earlier sections, headers included. Offset 0 returns the header; any other
        /// offset returns the item at offset - 1. For groups of 2 and 3 items, position 5 lies in
        /// section 1 with offset 2 and yields that group's second item.
        /// </summary>
        public object this[int position]
        {
            get
            {
                if (!IsGrouped)
                {
                    return GetItemAt(IndexPath.FromIndex(position));
                }
                else
                {
                    int section = GetSection(position);
                    int itemsPrevious = GetItemsCountForSection(section - 1, true);
                    int offset = position - itemsPrevious < 0 ? position : position - itemsPrevious;
                    if (offset == 0)
                    {
                        return GroupItems[section];
                    }

                    return GetItemAt(IndexPath.FromRowSection(offset - 1, section));
                }
            }
        }

        /// <summary>
        /// Flat mode ignores the section and reads by row, returning null when the row is out of
        /// range or there is no snapshot. Grouped mode reads the item from the section's group by
        /// row.
        /// </summary>
        public object GetItemAt(IndexPath indexPath)
        {
            if (!IsGrouped)
            {
                if (mTargetObject is IList)
                {
                    if (indexPath.Row < ((IList)mTargetObject).Count && indexPath.Row >= 0)
                        return ((IList)mTargetObject)[indexPath.Row];

                    return null;
                }

                if (mTargetObject == null)
                    return null;

                var targetItems = mTargetObject.OfType<object>();
                return targetItems.ElementAtOrDefault(indexPath.Row);
            }

            return GroupItems[indexPath.Section].Items[indexPath.Row];
        }

        /// <summary>
        /// Flat mode returns the item's index in a copy of the snapshot, or -1 when the item is
        /// absent. A group header returns its index among the groups. A grouped item returns its
        /// row and section plus its flat position, which counts the items of earlier groups and one
        /// header for each section up to and including its own.
        /// </summary>
        public IndexPath GetItemIndex(object item)
        {
            if (!IsGrouped)
            {
                if (mTargetObject == null)
                    return null;

                List<object> listItems = mTargetObject.OfType<object>().ToList();
                return IndexPath.FromIndex(((IList)listItems).IndexOf(item));
            }

            // Check if the item is first level object
            if (item is IGroupItem)
                return IndexPath.FromIndex(GroupItems.IndexOf(item as IGroupItem));

            // Look for the item in the second level objects
            int section = 0;
            int index = 0;
            foreach (IGroupItem group in GroupItems)
            {
                // For an item at row 1 of section 1, after a group of 2 items, the flat position
                // is 1 + 2 + 1 + 1 = 5.
                if (group.Items.Contains(item))
                    return IndexPath.FromRowSection(group.Items.IndexOf(item), section, group.Items.IndexOf(item) + index + section + 1);


                // The whole group needs to be jumped over
                section++;
                index += group.Items.Count;
            }

            return null;
        }

        /// <summary>
        /// Replaces the source collection, moving the change subscription and refreshing just as an
        /// ItemsMemberPath property change would.
        /// </summary>
        public void SetItems(IEnumerable items)
        {
            OnItemsChanged(mSourceObject, items);
        }

        /// <summary>
        /// Returns the header's recorded flat position from lookup. The section number itself is
        /// returned instead when grouping is off, the section is out of range, or lookup has no
        /// entry for it.
        /// </summary>
        public int GetPositionForSection(int section)
        {
            if (IsGrouped)
            {
                if (section < GroupItems.Count)
                {
                    IGroupItem item = GroupItems[section];
                    if (item != null)
                    {
                        lock (lockObj)
                        {
                            if ((lookup != null) && (lookup.Count > 0))
                                if (lookup.ContainsKey(item))
                                    return lookup[item];
                        }
                    }
                }
            }

            return section;
        }

        public int GetSectionForPosition(int position)
        {
            return GetSection(position);
        }

        /// <summary>
        /// Labels are built only when group data has already been loaded, and are appended to the
        /// cached list, which NotifyDataSetChanged empties. With fastScrollLetters set to 1, the
        /// title Apples becomes A.
        /// </summary>
        public Java.Lang.Object[] GetSections()
        {
            if (mGroupItems != null)
            {
                foreach (IGroupItem gItem in GroupItems)
                {
                    if (!sections.Contains(gItem.Title))
                    {
                        // Titles of 3 or more characters are cut to at most fastScrollLetters
                        // characters. Shorter non-empty titles are
                        // used whole.
                        if (gItem.Title.Length >= 3)
                        {
                            sections.Add(gItem.Title.Substring(0, Math.Min(fastScrollLetters, gItem.Title.Length)));
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(gItem.Title))
                                sections.Add(gItem.Title);
                        }
                    }
                }
            }

            return sections.ToArray();
        }
        #endregion

        #region ISupportViewModel implementation

        /// <summary>
        /// Returns null after Dispose, because Dispose clears the view model reference.
        /// </summary>
        public IViewModel ViewModel
        {
            get
            {
                return viewModel;
            }
        }

        #endregion
    }
}
