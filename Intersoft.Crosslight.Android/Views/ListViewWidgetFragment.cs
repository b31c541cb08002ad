/*
 * Shows a bound collection as a list inside a form, working as the fragment that ListViewWidget
 * places into its container. The chosen constructor fixes plain, choice-input or navigation mode.
 * The widget then sets Items, ItemBindingDescription, the selection attributes and FormViewModel
 * before committing the fragment, and the base lifecycle reads them in InitializeViewModel,
 * InitializeView, InitializeListAdapter and OnViewCreated. Layout changes of the list are raised
 * through SizeChanged so the host can resize. The selection is pulled from the form when the view
 * is created and pushed back on SelectedItem or SelectedItems changes, while SetItemsInternal
 * replaces the shown items later.
 */
namespace Intersoft.Crosslight.Android.Views
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;

    using Intersoft.Crosslight;
    using Intersoft.Crosslight.Forms;

    using global::Android.App;
    using global::Android.Content;
    using global::Android.OS;
    using global::Android.Support.V4.App;
    using global::Android.Util;
    using global::Android.Views;
    using global::Android.Widget;

    [ImportBinding(typeof(ListViewWidgetBindingProvider))]
    public class ListViewWidgetFragment : ListFragment<ListViewWidgetViewModel>
    {
        /// <summary>
        /// Both modes are fixed by the constructor and exposed read-only through the
        /// InteractionMode and ChoiceInputMode overrides.
        /// </summary>
        private ListViewInteraction interactionMode;
        private ChoiceInputMode choiceInputMode;

        /// <summary>
        /// Backing delegate for SizeChanged, raised from ListView_LayoutChanged.
        /// </summary>
        private EventHandler<SizeChangedEventArgs> sizeChanged;

        private NavigationTarget detailNavigationTarget;

        /// <summary>
        /// Every constructor starts ItemHeight at 50, which stays in effect unless the theme lookup
        /// in InitializeView succeeds.
        /// </summary>
        public ListViewWidgetFragment()
        {
            this.interactionMode = ListViewInteraction.None;
            this.choiceInputMode = ChoiceInputMode.None;
            this.ItemHeight = 50;
        }

        public ListViewWidgetFragment(ChoiceInputMode choiceInputMode)
        {
            this.interactionMode = ListViewInteraction.ChoiceInput;
            this.choiceInputMode = choiceInputMode;
            this.ItemHeight = 50;
        }

        /// <summary>
        /// The target is handed to the list view model in InitializeViewModel.
        /// </summary>
        public ListViewWidgetFragment(NavigationTarget detailNavigationTarget)
        {
            this.interactionMode = ListViewInteraction.Navigation;
            this.choiceInputMode = ChoiceInputMode.None;
            this.detailNavigationTarget = detailNavigationTarget;
            this.ItemHeight = 50;
        }

        /// <summary>
        /// Add and remove read the current delegate, combine or remove the handler, and store the
        /// result only if the field is unchanged; otherwise they retry with the value found, so
        /// concurrent subscribers do not overwrite each other.
        /// </summary>
        public event EventHandler<SizeChangedEventArgs> SizeChanged
        {
            add
            {
                EventHandler<SizeChangedEventArgs> handler = this.sizeChanged;

                EventHandler<SizeChangedEventArgs> assumed;
                do
                {
                    assumed = handler;
                    handler = System.Threading.Interlocked.CompareExchange(ref this.sizeChanged, (EventHandler<SizeChangedEventArgs>)Delegate.Combine(assumed, value), assumed);
                } while (handler != assumed);
            }
            remove
            {
                EventHandler<SizeChangedEventArgs> handler = this.sizeChanged;

                EventHandler<SizeChangedEventArgs> assumed;
                do
                {
                    assumed = handler;
                    handler = System.Threading.Interlocked.CompareExchange(ref this.sizeChanged, (EventHandler<SizeChangedEventArgs>)Delegate.Remove(assumed, value), assumed);
                } while (handler != assumed);
            }
        }

        protected override int ContentLayoutId
        {
            get
            {
                return Resource.Layout.listviewwidgetlayout;
            }
        }

        /// <summary>
        /// The adapter's actual item layout is picked in InitializeListAdapter from which member
        /// paths are set.
        /// </summary>
        protected override int ListItemLayoutId
        {
            get
            {
                return Resource.Layout.tablecellsubtitlewithimage;
            }
        }

        public override ListViewInteraction InteractionMode
        {
            get
            {
                return this.interactionMode;
            }
        }

        public override ChoiceInputMode ChoiceInputMode
        {
            get
            {
                return this.choiceInputMode;
            }
        }

        private NavigationTarget DetailNavigationTarget
        {
            get
            {
                return this.detailNavigationTarget;
            }

            set
            {
                this.detailNavigationTarget = value;
            }
        }

        public ItemBindingDescription ItemBindingDescription { get; set; }

        /// <summary>
        /// Given to the adapter as DefaultItems when it is built; SetItemsInternal replaces them
        /// later.
        /// </summary>
        public IEnumerable<object> Items { get; set; }

        public IDetailViewModel FormViewModel { get; set; }

        public SelectedItemBindingAttribute SelectedItemBindingAttribute { get; set; }

        public SelectedItemsBindingAttribute SelectedItemsBindingAttribute { get; set; }

        /// <summary>
        /// Height in pixels passed to a NonScrollableListView.
        /// </summary>
        public int ItemHeight { get; set; }

        /// <summary>
        /// This copies the navigation target and form view model into the list view model; the
        /// widget sets these properties before committing the fragment, so they are in place by
        /// now.
        /// </summary>
        protected override void InitializeViewModel()
        {
            base.InitializeViewModel();

            if (this.ViewModel != null)
            {
                this.ViewModel.DetailNavigationTarget = DetailNavigationTarget;

                ViewModel.FormViewModel = FormViewModel;
            }
        }

        protected override void InitializeView()
        {
            base.InitializeView();

            // ChoiceInputMode maps directly to the list's ChoiceMode, and None or any other value
            // disables choice.
            switch (ChoiceInputMode)
            {
                case ChoiceInputMode.Multiple:
                    ListView.ChoiceMode = ChoiceMode.Multiple;
                    break;

                case ChoiceInputMode.Single:
                    ListView.ChoiceMode = ChoiceMode.Single;
                    break;

                default:
                    ListView.ChoiceMode = ChoiceMode.None;
                    break;
            }

            // Layout changes drive SizeChanged, which lets the host widget follow the list's
            // height.
            if (ListView != null)
                ListView.LayoutChange += ListView_LayoutChanged;

            // The theme's preferred list item height is resolved and converted to pixels with the
            // display metrics; any failure keeps the default of 50.
            try
            {
                var value = new TypedValue();
                this.Activity.Theme.ResolveAttribute(global::Android.Resource.Attribute.ListPreferredItemHeight, value, true);
                var metrics = new DisplayMetrics();
                this.Activity.WindowManager.DefaultDisplay.GetMetrics(metrics);
                this.ItemHeight = (int)value.GetDimension(metrics);
            }
            catch { }

            // Only a NonScrollableListView takes the item height; other list types ignore it.
            var list = (this.ListView as NonScrollableListView);
            if (list != null)
                list.ItemHeight = this.ItemHeight;

            this.RegisterViewIdentifier("ListView", this.ListView);
        }

        /// <summary>
        /// Empty paths in the description are filled from the ListView's bindable properties, and
        /// ItemsMemberPath defaults to "Items". When the widget supplied the description, that same
        /// object is changed in place.
        /// </summary>
        protected override void InitializeListAdapter()
        {
            ItemBindingDescription ibd = this.ItemBindingDescription;
            if (ibd == null)
                ibd = new ItemBindingDescription();

            if (string.IsNullOrEmpty(ibd.DisplayMemberPath))
                ibd.DisplayMemberPath = this.ListView.GetPropertyValue<string>(BindableProperties.DisplayMemberPathProperty);

            if (string.IsNullOrEmpty(ibd.DetailMemberPath))
                ibd.DetailMemberPath = this.ListView.GetPropertyValue<string>(BindableProperties.DetailMemberPathProperty);

            if (string.IsNullOrEmpty(ibd.ImageMemberPath))
                ibd.ImageMemberPath = this.ListView.GetPropertyValue<string>(BindableProperties.ImageMemberPathProperty);

            if (string.IsNullOrEmpty(ibd.ItemsMemberPath))
                ibd.ItemsMemberPath = "Items";

            AdapterOptions options = new AdapterOptions();
            options.ItemLayoutId = this.ListItemLayoutId;
            options.GroupLayoutId = this.GroupItemLayoutId;
            options.ItemBindingDescription = ibd;
            options.DefaultItems = this.Items;
            options.ListViewModel = this.ViewModel;
            options.ImageLoaderSettings = this.ImageLoaderSettings;
            options.FastScrollLetters = this.FastScrollLetters;
            options.AnimateOnNewItems = this.AnimateOnNewItems;

            // An image path selects the image layout; otherwise a detail path selects the two-line
            // layout, and neither selects the one-line layout.
            if (string.IsNullOrEmpty(ibd.ImageMemberPath))
                if (string.IsNullOrEmpty(ibd.DetailMemberPath))
                    options.ItemLayoutId = Resource.Layout.simplelistviewwidget1;
                else
                    options.ItemLayoutId = Resource.Layout.simplelistviewwidget2;
            else
                options.ItemLayoutId = Resource.Layout.simplelistviewwidgetimage;

            this.ListAdapter = new ObservableListAdapter(this, options);
        }

        /// <summary>
        /// The size comes from the new bounds; for example, top 40 and bottom 290 give height 250.
        /// </summary>
        private void ListView_LayoutChanged(object sender, View.LayoutChangeEventArgs e)
        {
            int width = e.Right - e.Left;
            int height = e.Bottom - e.Top;

            if (sizeChanged != null)
                sizeChanged(this, new SizeChangedEventArgs() { Width = width, Height = height });
        }

        /// <summary>
        /// The initial selection is read from the form view model, or from its Item when SourceType
        /// is Item, and then checked items are synchronized; a null source skips it.
        /// </summary>
        protected override void OnViewCreated()
        {
            base.OnViewCreated();

            if (this.SelectedItemBindingAttribute != null)
            {
                object source = FormViewModel;

                if (SelectedItemBindingAttribute.SourceType == BindingSourceType.Item)
                    source = FormViewModel.Item;

                if (source != null)
                {
                    ViewModel.SelectedItem = source.GetPropertyPathValue(SelectedItemBindingAttribute.Path);
                    SynchronizeCheckedItems();
                }
            }

            if (this.SelectedItemsBindingAttribute != null)
            {
                object source = this.FormViewModel;

                if (SelectedItemsBindingAttribute.SourceType == BindingSourceType.Item)
                    source = FormViewModel.Item;

                if (source != null)
                {
                    // A value that is not an IList becomes null here.
                    ViewModel.SelectedItems = source.GetPropertyPathValue(SelectedItemsBindingAttribute.Path) as IList;
                    SynchronizeCheckedItems();
                }
            }
        }

        /// <summary>
        /// Selection changes in the list view model are written back to the same path on the form
        /// view model or its item; a null source skips the write.
        /// </summary>
        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            if (e.PropertyName == "SelectedItem")
            {
                if (this.SelectedItemBindingAttribute != null)
                {
                    object source = FormViewModel;

                    if (SelectedItemBindingAttribute.SourceType == BindingSourceType.Item)
                        source = FormViewModel.Item;

                    if (source != null)
                        source.SetPropertyPathValue(SelectedItemBindingAttribute.Path, ViewModel.SelectedItem);
                }
            }
            else if (e.PropertyName == "SelectedItems")
            {
                if (SelectedItemsBindingAttribute != null)
                {
                    object source = FormViewModel;

                    if (SelectedItemsBindingAttribute.SourceType == BindingSourceType.Item)
                        source = FormViewModel.Item;

                    if (source != null)
                        source.SetPropertyPathValue(SelectedItemsBindingAttribute.Path, ViewModel.SelectedItems);
                }
            }
        }

        /// <summary>
        /// Before the adapter exists only Items is updated, and it is then used as DefaultItems
        /// when the adapter is built; otherwise the adapter is updated and checked items are
        /// synchronized.
        /// </summary>
        internal void SetItemsInternal(IEnumerable<object> items)
        {
            this.Items = items;

            ObservableListAdapter adapter = this.ListAdapter as ObservableListAdapter;
            if (adapter != null)
            {
                adapter.SetItems(items);
                SynchronizeCheckedItems();
            }
        }
    }
}
