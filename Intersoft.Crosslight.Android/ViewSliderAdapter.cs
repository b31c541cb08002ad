/*
 * Builds ViewPager pages from an item list, inflating one layout per page and binding item values
 * into it. Binding is done either directly from an ItemBindingDescription or by handing the page's
 * view holder to a Fragment or Context that implements IItemViewModelBinder. A change to the view
 * model's items path swaps the list and calls NotifyDataSetChanged, so every page is rebuilt.
 * Destroyed pages are stacked and reused by GetView. Live pages are tracked, so a view-model data
 * change can rebind them by the position kept in their Tag.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using System.Collections.Specialized;
using System.ComponentModel;
using Android.Support.V4.App;
using Android.Views;
using Android.Support.V4.View;
using Android.Widget;
using Object = Java.Lang.Object;

namespace Intersoft.Crosslight.Android
{
    public class ViewSliderAdapter : PagerAdapter
    {
        private LayoutInflater viewInflater;
        /// <summary>
        /// Pages the pager currently holds; they are rebound on view-model data changes and
        /// disposed with the adapter.
        /// </summary>
        private List<View> allItemViews;
        /// <summary>
        /// Pages the pager destroyed; GetView pops from here before inflating a new view.
        /// </summary>
        private Stack<View> recycledItemViews;
        /// <summary>
        /// Per-view cache of the subviews ApplyBinding found, keyed by the page's root view.
        /// </summary>
        private Dictionary<View, ListItemViewHolder> holders;
        /// <summary>
        /// One loader shared by every page's image.
        /// </summary>
        private ImageLoader imageLoader;
        /// <summary>
        /// Views successfully attached through item binding adapters; Dispose detaches them.
        /// </summary>
        private List<object> boundIntersoftObjects;

        protected Context Context { get; private set; }
        protected Fragment Fragment { get; private set; }
        /// <summary>
        /// The inflater is fetched from the context's system service on first use and then reused.
        /// </summary>
        protected LayoutInflater LayoutInflater
        {
            get
            {
                if (viewInflater == null)
                {
                    viewInflater = Context.GetSystemService(Context.LayoutInflaterService) as LayoutInflater;
                }

                return viewInflater;
            }
        }
        /// <summary>
        /// Set by the constructor and OnItemsChanged; assigning it directly does not move the
        /// collection-changed subscription.
        /// </summary>
        public IEnumerable Items { get; set; }

        public override int Count
        {
            get
            {
                // OfType<object> skips null entries, so a list [a, null, b] counts 2, and
                // InstantiateItem's index 1 is b because it filters the same way.
                return Items != null ? Items.OfType<object>().Count() : 0;
            }
        }

        int ItemLayoutId { get; set; }
        IListViewModel ListViewModel { get; set; }
        ItemBindingDescription ItemBindingDescription { get; set; }
        List<object> BoundIntersoftObjects
        {
            get
            {
                if (boundIntersoftObjects == null)
                {
                    boundIntersoftObjects = new List<object>();
                }
                return boundIntersoftObjects;
            }
        }
        List<View> AllItemViews
        {
            get
            {
                if (allItemViews == null)
                {
                    allItemViews = new List<View>();
                }
                return allItemViews;
            }
        }
        Stack<View> ReusableItemViews
        {
            get
            {
                if (recycledItemViews == null)
                {
                    recycledItemViews = new Stack<View>();
                }
                return recycledItemViews;
            }
        }
        Dictionary<View, ListItemViewHolder> ItemViewHolders
        {
            get
            {
                if (holders == null)
                {
                    holders = new Dictionary<View, ListItemViewHolder>();
                }
                return holders;
            }
        }

        ImageLoader ImageLoader
        {
            get
            {
                if (imageLoader == null)
                {
                    imageLoader = new ImageLoader();
                }
                return imageLoader;
            }
        }
        BasicImageLoaderSettings ImageLoaderSettings { get; set; }

        public ViewSliderAdapter(Context context, AdapterOptions adapterOptions)
        {
            Context = context;

            ItemLayoutId = adapterOptions.ItemLayoutId;
            ListViewModel = adapterOptions.ListViewModel;
            ItemBindingDescription = adapterOptions.ItemBindingDescription;
            ImageLoaderSettings = adapterOptions.ImageLoaderSettings;

            // DefaultItems take precedence; only without them is the list read from the view model
            // at ItemsMemberPath, and with neither source Items stays null and Count is 0.
            if (adapterOptions.DefaultItems != null)
            {
                Items = adapterOptions.DefaultItems;
            }
            else if (adapterOptions.ListViewModel != null && adapterOptions.ItemBindingDescription != null)
            {
                Items = adapterOptions.ListViewModel.GetPropertyPathValue<IEnumerable>(
                    adapterOptions.ItemBindingDescription.ItemsMemberPath);
            }

            // Dispose and OnItemsChanged remove this handler again.
            var observableCollection = Items as INotifyCollectionChanged;
            if (observableCollection != null)
            {
                observableCollection.CollectionChanged += OnCollectionChanged;
            }
            // The PropertyChanged cast below is unchecked, so ListViewModel must implement
            // INotifyPropertyChanged; the DataChanged subscription is made only if
            // IDataChangeTracker is present.
            if (ListViewModel != null)
            {
                var vmChangeTracker = ListViewModel as IDataChangeTracker;
                if (vmChangeTracker != null)
                {
                    vmChangeTracker.DataChanged += OnViewModelDataChanged;
                }
                ((INotifyPropertyChanged)ListViewModel).PropertyChanged += OnViewModelPropertyChanged;
            }
        }

        /// <summary>
        /// The fragment's Activity becomes the Context, and the fragment itself becomes the view
        /// context GetViewContext returns.
        /// </summary>
        public ViewSliderAdapter(Fragment fragment, AdapterOptions adapterOptions)
            : this(fragment.Activity, adapterOptions)
        {
            this.Fragment = fragment;
        }

        /// <summary>
        /// Used when the runtime wraps an existing Java instance; it reads no options and
        /// subscribes to nothing.
        /// </summary>
        protected ViewSliderAdapter(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public override int GetItemPosition(Object @object)
        {
            // The pager asks only after NotifyDataSetChanged, when the items were replaced, so no
            // page keeps its place and each is built again from the new items.
            return PositionNone;
        }

        public override bool IsViewFromObject(View view, Object @object)
        {
            // A page's key object is its item view itself, as returned by InstantiateItem.
            return view == @object;
        }

        public override Object InstantiateItem(ViewGroup container, int position)
        {
            if (Items != null)
            {
                // ElementAtOrDefault walks the list up to position and yields null past the end;
                // in that case no page is added and null is returned.
                var item = Items.OfType<object>().ElementAtOrDefault(position);
                if (item != null)
                {
                    var itemView = GetView(position, item);

                    if (itemView != null)
                    {
                        container.AddView(itemView);
                    }

                    return itemView;
                }
            }

            return null;
        }

        /// <summary>
        /// Only a View page object is handled; any other object is ignored.
        /// </summary>
        public override void DestroyItem(ViewGroup container, int position, Object @object)
        {
            var view = @object as View;
            if (view != null)
            {
                var holder = GetViewHolder(view);
                // Only image views the holder cached during ApplyBinding are cleared here.
                if (holder != null && holder.Views != null && holder.Views.Count > 0)
                {
                    // clean up images to help reduce memory pressure
                    foreach (var subview in holder.Views.Values.ToList())
                    {
                        var imageView = subview as ImageView;
                        if (imageView != null)
                        {
                            imageView.SetImageDrawable(null);
                            // A full collection runs after each cleared image, so a page with
                            // three image views triggers three collections.
                            GC.Collect();
                        }
                    }
                }

                container.RemoveView(view);

                // Leaving the live list stops OnViewModelDataChanged from rebinding the view; its
                // holder stays in ItemViewHolders for when GetView reuses it.
                AllItemViews.Remove(view);
                ReusableItemViews.Push(view);
            }
        }

        /// <summary>
        /// A null item gives no view. A reused view keeps the subview lookups its holder cached for
        /// earlier items.
        /// </summary>
        public virtual View GetView(int position, object item)
        {
            if (item != null)
            {
                View view = null;

                if (ReusableItemViews.Count > 0)
                {
                    view = ReusableItemViews.Pop();
                }
                if (view == null)
                {
                    // Inflated with no parent and not attached; InstantiateItem adds it to the
                    // container.
                    view = LayoutInflater.Inflate(ItemLayoutId, null, false);
                }

                // Tag the view to give us the effective position
                view.Tag = position;

                ApplyBinding(view, position, item);

                // It stays tracked as live until DestroyItem moves it to the recycle stack.
                AllItemViews.Add(view);

                return view;
            }

            return null;
        }

        /// <summary>
        /// Subviews are looked up once per root view and cached in its holder, so later calls with
        /// a reused view only set values.
        /// </summary>
        protected virtual void ApplyBinding(View view, int position, object item)
        {
            var holder = GetViewHolder(view);
            // When the view context is an IItemViewModelBinder, views are still found and cached
            // below, but each direct value assignment is skipped and PerformBinding fills the
            // holder instead.
            var viewContext = GetViewContext() as IItemViewModelBinder;

            if (ItemBindingDescription != null)
            {
#pragma warning disable 612
                if (!string.IsNullOrEmpty(ItemBindingDescription.DisplayMemberPath))
                {
                    if (holder.DisplayTextView == null)
                    {
                        // Lookup order: the root view itself if it is a TextView (cached as Item),
                        // the platform Text1 id, then views named Text1 and TextLabel.
                        var viewName = "Item";

                        var textView = view as TextView;
                        if (textView == null)
                        {
                            viewName = "Text1";
                            textView = view.FindViewById<TextView>(global::Android.Resource.Id.Text1);
                            if (textView == null)
                            {
                                textView = view.FindName<TextView>(viewName);
                                if (textView == null)
                                {
                                    viewName = "TextLabel";
                                    textView = view.FindName<TextView>(viewName);
                                }
                            }
                        }

                        if (textView != null)
                        {
                            holder.Views.Add(viewName, textView);
                            holder.DisplayTextView = textView;
                        }
                    }
#pragma warning restore 612

                    if (viewContext == null && holder.DisplayTextView != null)
                    {
                        holder.DisplayTextView.Text = item.GetPropertyPathValue<string>(ItemBindingDescription.DisplayMemberPath);
                    }
                }

                // The detail view is found by the platform Text2 id, then by the names Text2 and
                // DetailTextLabel.
                if (!string.IsNullOrEmpty(ItemBindingDescription.DetailMemberPath))
                {
                    if (holder.DetailTextView == null)
                    {
                        var viewName = "Text2";
                        var textView = view.FindViewById<TextView>(global::Android.Resource.Id.Text2);
                        if (textView == null)
                        {
                            textView = view.FindName<TextView>(viewName);
                            if (textView == null)
                            {
                                viewName = "DetailTextLabel";
                                textView = view.FindName<TextView>(viewName);
                            }
                        }
                        if (textView != null)
                        {
                            holder.Views.Add(viewName, textView);
                            holder.DetailTextView = textView;
                        }
                    }

                    if (viewContext == null && holder.DetailTextView != null)
                    {
                        holder.DetailTextView.Text = item.GetPropertyPathValue<string>(ItemBindingDescription.DetailMemberPath);
                    }
                }

                // The image view is found only by name, Icon first and then ImageView.
                if (!string.IsNullOrEmpty(ItemBindingDescription.ImageMemberPath))
                {
                    if (holder.ImageView == null)
                    {
                        var viewName = "Icon";
                        var imageView = view.FindName<ImageView>(viewName);
                        if (imageView == null)
                        {
                            viewName = "ImageView";
                            imageView = view.FindName<ImageView>(viewName);
                        }
                        if (imageView != null)
                        {
                            holder.Views.Add(viewName, imageView);
                            holder.ImageView = imageView;
                        }
                    }

                    if (viewContext == null && holder.ImageView != null)
                    {
                        // The image is requested from the shared loader rather than set here.
                        LoadImageAsync(holder.ImageView, item);
                    }
                }

                if (ItemBindingDescription.ItemBindings != null &&
                    ItemBindingDescription.ItemBindings.Count > 0)
                {
#pragma warning disable 618
                    var context = GetViewContext() as ISupportItemBinding;
#pragma warning restore 618
                    var objectsToBind = new Dictionary<object, List<BindingContext>>();
                    foreach (var binding in ItemBindingDescription.ItemBindings)
                    {
                        // Each target is looked up by name once and cached even when not found, so
                        // a missing view is stored as null and skipped on every later bind.
                        if (!holder.Views.ContainsKey(binding.TargetName))
                        {
                            var targetView = view.FindName(binding.TargetName) as View;
                            holder.Views.Add(binding.TargetName, targetView);
                        }

                        if (viewContext == null)
                        {
                            var targetView = holder.Views[binding.TargetName];
                            if (targetView != null)
                            {
                                object source = null;
                                // ViewModelBindingContext bindings read from the list view model;
                                // all other bindings read from the current item.
                                if (binding is ViewModelBindingContext)
                                {
                                    source = ListViewModel;
                                }
                                else
                                {
                                    source = item;
                                }
                                var value = binding.GetEffectiveValue(source);
                                targetView.SetPropertyValue(binding.Property, value);
                                ViewExtensions.SetBindingSource(targetView, binding.Property, source);

                                if (context != null)
                                {
                                    var targetType = targetView.GetType();
                                    // Only targets whose runtime type has a registered item
                                    // binding adapter, and which are not yet attached, are
                                    // collected, grouped per target view.
                                    if (!BoundIntersoftObjects.Contains(targetView) &&
                                        context.ItemBindingAdapters.ContainsKey(targetType))
                                    {
                                        List<BindingContext> itemBindings = null;
                                        // For one target, a later binding to the same Property
                                        // replaces the earlier one, so each property appears once
                                        // in the list given to Attach.
                                        if (objectsToBind.ContainsKey(targetView))
                                        {
                                            itemBindings = objectsToBind[targetView];
                                            var result = itemBindings.FirstOrDefault(p => p.Property == binding.Property);
                                            if (result != null)
                                            {
                                                itemBindings.Remove(result);
                                            }
                                        }
                                        else
                                        {
                                            itemBindings = new List<BindingContext>();
                                            objectsToBind[targetView] = itemBindings;
                                        }

                                        itemBindings.Add(binding);
                                    }
                                }
                            }
                        }
                    }

                    // objectsToBind is filled only when context was not null, so the context
                    // indexer below is reached only with a context.
                    if (viewContext == null)
                    {
                        foreach (var pair in objectsToBind)
                        {
                            var target = pair.Key;
                            var itemBindingContexts = pair.Value;

#pragma warning disable 618
                            var itemBindingAdapter = context.ItemBindingAdapters[target.GetType()];
#pragma warning restore 618
                            // Each target is attached once with all its collected bindings.
                            // Recording success keeps the target from being collected again and
                            // lets Dispose detach it.
                            if (itemBindingAdapter.Attach(target, ListViewModel, item, itemBindingContexts))
                            {
                                boundIntersoftObjects.Add(target);
                            }
                        }
                    }
                }

                // The binder runs after the lookups above, so the holder already holds every
                // subview found.
                if (viewContext != null)
                {
                    viewContext.PerformBinding(holder, ListViewModel, item);
                }
            }
            else
            {
#pragma warning disable 612
                // Without a binding description, the item's ToString() is shown in the display
                // text view (none for a null item), which is found in the same order as above.
                if (holder.DisplayTextView == null)
                {
                    var viewName = "Item";

                    var textView = view as TextView;
                    if (textView == null)
                    {
                        viewName = "Text1";
                        textView = view.FindViewById<TextView>(global::Android.Resource.Id.Text1);
                        if (textView == null)
                        {
                            textView = view.FindName<TextView>(viewName);
                            if (textView == null)
                            {
                                viewName = "TextLabel";
                                textView = view.FindName<TextView>(viewName);
                            }
                        }
                    }

                    if (textView != null)
                    {
                        holder.Views.Add(viewName, textView);
                        holder.DisplayTextView = textView;
                    }
                }

                if (viewContext != null)
                {
                    viewContext.PerformBinding(holder, ListViewModel, item);
                }
                else if (holder.DisplayTextView != null)
                {
                    holder.DisplayTextView.Text = item != null ? item.ToString() : null;
                }
#pragma warning restore 612
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Base disposal runs first; the managed cleanup below runs only on explicit disposal,
            // not from a finalizer.
            base.Dispose(disposing);

            if (!disposing)
            {
                return;
            }

            var allViews = allItemViews;
            if (allViews != null)
            {
                foreach (var view in allViews)
                {
                    view.Dispose();
                }
                allItemViews.Clear();
                allItemViews = null;
            }

            // Recycled views are not in the live list, so both collections are disposed
            // separately.
            if (recycledItemViews != null)
            {
                foreach (var view in recycledItemViews)
                {
                    view.Dispose();
                }
                recycledItemViews.Clear();
                recycledItemViews = null;
            }

            var objectsBoundToIntersoftObjects = boundIntersoftObjects;
            if (objectsBoundToIntersoftObjects != null && objectsBoundToIntersoftObjects.Count > 0)
            {
                var context = GetViewContext() as ISupportItemBinding;
                if (context != null)
                {
                    var dico = context.ItemBindingAdapters;
                    foreach (var @object in objectsBoundToIntersoftObjects)
                    {
                        // Adapters are looked up by the object's runtime type, the same key used
                        // when it was attached.
                        var adapter = dico[@object.GetType()];
                        adapter.Detach(@object);
                    }
                    objectsBoundToIntersoftObjects.Clear();
                }
            }

            // This mirrors the constructor's subscriptions, unhooking whichever list Items holds
            // now, which OnItemsChanged kept subscribed.
            var observableCollection = Items as INotifyCollectionChanged;
            if (observableCollection != null)
            {
                observableCollection.CollectionChanged -= OnCollectionChanged;
            }
            if (ListViewModel != null)
            {
                var vmChangeTracker = ListViewModel as IDataChangeTracker;
                if (vmChangeTracker != null)
                {
                    vmChangeTracker.DataChanged -= OnViewModelDataChanged;
                }
                ((INotifyPropertyChanged)ListViewModel).PropertyChanged -= OnViewModelPropertyChanged;
            }

            Items = null;
        }

        /// <summary>
        /// A set fragment wins outright, so ApplyBinding and Dispose look for binder interfaces
        /// only on it, not on its Activity.
        /// </summary>
        private object GetViewContext()
        {
            if (this.Fragment != null)
            {
                return this.Fragment;
            }

            return Context;
        }

        /// <summary>
        /// An empty holder is created the first time a view is seen; the code here never removes
        /// holders, so recycled views keep theirs.
        /// </summary>
        private ListItemViewHolder GetViewHolder(View view)
        {
            if (!ItemViewHolders.ContainsKey(view))
            {
                ItemViewHolders.Add(view, new ListItemViewHolder());
            }

            return ItemViewHolders[view];
        }

        /// <summary>
        /// Settings are built fresh for each call from the configured values, so one item's
        /// ModifiedDate never carries over to the next.
        /// </summary>
        private void LoadImageAsync(ImageView imageView, object item)
        {
            object @object = item.GetPropertyPathValue(ItemBindingDescription.ImageMemberPath);
            var ph = ItemBindingDescription.ImagePlaceholder;

            var loaderSettings = new ImageLoaderSettings();
            if (ImageLoaderSettings != null)
            {
                loaderSettings.AnimateOnLoad = ImageLoaderSettings.AnimateOnLoad;
                loaderSettings.CacheExpirationPolicy = ImageLoaderSettings.CacheExpirationPolicy;
                loaderSettings.CacheToDisk = ImageLoaderSettings.CacheToDisk;
                loaderSettings.CacheToMemory = ImageLoaderSettings.CacheToMemory;
            }
            if (!string.IsNullOrEmpty(ItemBindingDescription.ImageModifiedDateMemberPath))
            {
                // The as-cast leaves ModifiedDate null when the value is not a DateTime.
                loaderSettings.ModifiedDate = item.GetPropertyPathValue(ItemBindingDescription.ImageModifiedDateMemberPath) as System.Nullable<DateTime>;
            }

            // The shared loader's mode is set again before each load.
            ImageLoader.ImageLoadingMode = ImageLoadingMode.SingleView;
            ImageLoader.LoadAsync(imageView, @object, ph, loaderSettings);
        }

        /// <summary>
        /// The old list is unhooked before the new one is hooked and stored. NotifyDataSetChanged
        /// then makes the pager call GetItemPosition, which returns PositionNone for every page.
        /// </summary>
        private void OnItemsChanged(IEnumerable oldItems, IEnumerable newItems)
        {
            var observableCollection = oldItems as INotifyCollectionChanged;
            if (observableCollection != null)
            {
                observableCollection.CollectionChanged -= OnCollectionChanged;
            }
            if (newItems is INotifyCollectionChanged)
            {
                ((INotifyCollectionChanged)newItems).CollectionChanged += OnCollectionChanged;
            }
            this.Items = newItems;

            this.ExecuteNotifyDataSetChanged();
        }

        /// <summary>
        /// Every live page is rebound in place without being rebuilt; recycled views are rebound
        /// only when GetView reuses them.
        /// </summary>
        private void OnViewModelDataChanged(object sender, DataChangedEventArgs e)
        {
#pragma warning disable 612
            foreach (var view in AllItemViews)
            {
                // The Tag set in GetView holds the index the page was built for.
                var position = (int)view.Tag;
                // Items are re-read from ListViewModel.Items rather than Items; Skip and
                // FirstOrDefault give null when the position is past the end.
                var item = ListViewModel.Items.OfType<object>().Skip(position).FirstOrDefault();

                ApplyBinding(view, position, item);
            }
#pragma warning restore 612
        }

        private void OnViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a change to the items path replaces the data source; other property changes are
            // ignored, as is every change when no binding description names that path.
            if (ItemBindingDescription != null && e.PropertyName == ItemBindingDescription.ItemsMemberPath)
            {
                OnItemsChanged(Items, ListViewModel.GetPropertyPathValue<IEnumerable>(ItemBindingDescription.ItemsMemberPath));
            }
        }

        private void ExecuteNotifyDataSetChanged()
        {
            this.NotifyDataSetChanged();
        }

        /// <summary>
        /// Because this handler does nothing, adding to or removing from an observable list does
        /// not refresh pages; only a new list through OnItemsChanged, or a view-model data change,
        /// does.
        /// </summary>
        private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // in this implementation we ignore the delta of each change
        }
    }
}
