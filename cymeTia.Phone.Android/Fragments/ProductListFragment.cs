/*
 * Shows the product catalogue as a searchable recycler view that switches between list and grid
 * spans. It also drives collection tabs or a category bar item, swaps the product panel with
 * modifier and bundle panels, and tints a connection status button. Initialize adds bar items,
 * subscribes to the shared AppViewModel and creates the image loader, and OnCreateView then finds
 * the status buttons in the custom toolbar. OnViewHolderCreated stores each row's views under
 * string keys, and OnBindViewHolder fills them from the Product item, trimming the image cache
 * when heap use runs high. Property names raised by the view models act as commands for layout,
 * tabs and panels, and Dispose undoes the subscription and the tab listener.
 */
namespace cymeTia.Phone.Android.Fragments;

using global::Android.App;
using global::Android.Support.V4.App;
using global::Android.Views;
using Intersoft.Crosslight.Android.v7;
using Resource = cymeTia.Phone.Android.Resource;
using Intersoft.AppFramework;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Linq;
using Intersoft.Crosslight;
using Intersoft.Crosslight.ViewModels;
using Intersoft.Crosslight.Android;
using global::Android.OS;
using global::Android.Widget;
using cyleTec.ViewModels;
using cyleTec;
using global::Android.Support.V7.Widget;
using global::Android.Util;
using global::Android.Graphics.Drawables;
using global::Android.Graphics;
using global::Android.Support.V7.App;
using iSeller = cyleTec;
using global::Android.Content.Res;

[ImportBinding(typeof(iSeller.Core.BindingProviders.ProductListBindingProvider))]
public class ProductListFragment : SearchableRecyclerViewFragment<ProductListViewModel>
{
    public ProductListFragment()
    {
    }

    /// <summary>
    /// Used when the Android runtime wraps an existing Java object; the handle and its ownership
    /// pass straight to the base class.
    /// </summary>
    public ProductListFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    /// <summary>
    /// Gets the flag that determines whether the action bar's up button is visible or not.
    /// </summary>
    protected internal override bool ShowActionBarUpButton
    {
        // Returns false, so the up button stays hidden unless OnViewInitialized enables it in
        // reservation toolbar mode.
        get { return false; }
    }

    public AppViewModel AppViewModel
    {
        // Resolved from the container on each access rather than stored; Initialize subscribes and
        // Dispose unsubscribes through this property.
        get { return Intersoft.AppFramework.Container.Current.Resolve<AppViewModel>(); }
    }

    /// <summary>
    /// Span count last applied by SetLayoutTypeCore: 1 for list, or 2, 3 or 5 for the grid views;
    /// it stays 0 until a layout signal arrives.
    /// </summary>
    public int ColumnSize
    {
        get;
        set;
    }

    protected override int ContentLayoutId
    {
        get { return Resource.Layout.productlist; }
    }

    /// <summary>
    /// Search text box found in OnViewCreated; HideKeyboard needs its window token, the Focus
    /// signal focuses it, and Dispose clears it.
    /// </summary>
    public EditText EditText
    {
        get;
        set;
    }

    /// <summary>
    /// Created in Initialize and shared by every row; CheckMemory and PurgeMemory trim its image
    /// cache, and Dispose disposes it.
    /// </summary>
    Intersoft.Crosslight.Android.v7.Services.ImageLoader ProductImageLoader
    {
        get;
        set;
    }

    Intersoft.Crosslight.ImageLoaderSettings ProductImageLoaderSettings
    {
        get;
        set;
    }

    /// <summary>
    /// Copied in OnCreate from the searchable fragment flag; while true, HideKeyboard does nothing.
    /// </summary>
    public bool IsSearchResult
    {
        get;
        set;
    }

    protected override int ItemLayoutId
    {
        get { return Resource.Layout.productrow; }
    }

    /// <summary>
    /// Menu item taken by position in OnPrepareOptionsMenu; its title shows the active collection
    /// name.
    /// </summary>
    public IMenuItem CollectionMenuBar
    {
        get;
        set;
    }

    /// <summary>
    /// Menu item whose icon offers the other layout: the grid icon while in list view, the list
    /// icon otherwise.
    /// </summary>
    public IMenuItem ViewMenuBar
    {
        get;
        set;
    }

    OrderViewModel OrderViewModel
    {
        get { return Intersoft.AppFramework.Container.Current.Resolve<OrderViewModel>(); }
    }

    /// <summary>
    /// Found in the custom toolbar layout in OnCreateView; the connection signals tint
    /// StatusImageButton's background.
    /// </summary>
    Button StatusButton
    {
        get;
        set;
    }

    Button StatusImageButton
    {
        get;
        set;
    }

    /// <summary>
    /// True from the start of PurgeMemory until the background garbage collection returns, so
    /// CheckMemory starts no second purge in between.
    /// </summary>
    bool IsTrimming
    {
        get;
        set;
    }

    /// <summary>
    /// Set just before a tab is selected from code; the tab listener then clears it and skips
    /// UpdateCollection, so a selection made by code does not feed back into the view model.
    /// </summary>
    public bool DontTriggerTabListerner
    {
        get;
        set;
    }

    /// <summary>
    /// Created in OnViewCreated only when collection tabs are shown; Dispose clears its references
    /// and disposes it.
    /// </summary>
    public CustomTabSelectedListener TabListener
    {
        get;
        set;
    }

    public global::Android.Support.Design.Widget.TabLayout TabLayout
    {
        get;
        set;
    }

    /// <summary>
    /// Child fragment for the modifier panel, kept in the Fragments map under the panel's layout
    /// id.
    /// </summary>
    ModifierListFragment ModifierListFragment
    {
        get;
        set;
    }

    LinearLayout ModifierLayout
    {
        get;
        set;
    }

    /// <summary>
    /// Child fragment for the bundle panel, kept in the Fragments map under the panel's layout id.
    /// </summary>
    BundleListFragment BundleListFragment
    {
        get;
        set;
    }

    LinearLayout BundleLayout
    {
        get;
        set;
    }

    /// <summary>
    /// Panel holding the product list; it is hidden while the modifier or bundle panel is shown.
    /// </summary>
    LinearLayout ContentLayout
    {
        get;
        set;
    }

    protected override void InitializeView()
    {
        base.InitializeView();

        // When this fragment is a search-result instance, the view model is told so before any
        // content shows; nothing happens if the cast fails or no view model exists yet.
        var searchable = this as Intersoft.Crosslight.Android.v7.ISearchableRecyclerViewFragment;
        if (searchable != null && ViewModel != null)
        {
            ViewModel.IsSearchResult = searchable.IsSearchResultFragment;
        }
        ContentLayout = View.FindViewById<LinearLayout>(Resource.Id.contentlayout);
        ModifierLayout = View.FindViewById<LinearLayout>(Resource.Id.modifierLayout);
        // Reuses the child fragment already registered for the modifier panel, so repeated
        // initialization adds no second one; a new fragment goes into Fragments only when the id
        // has no entry. An entry of another type leaves this property null.
        ModifierListFragment = Fragments.ContainsKey(Resource.Id.modifierLayout) ? Fragments[Resource.Id.modifierLayout] as ModifierListFragment : new ModifierListFragment();
        if (!Fragments.ContainsKey(Resource.Id.modifierLayout))
        {
            Fragments.Add(Resource.Id.modifierLayout, ModifierListFragment);
        }

        BundleLayout = View.FindViewById<LinearLayout>(Resource.Id.bundleLayout);
        // Same reuse-or-create step for the bundle panel.
        BundleListFragment = Fragments.ContainsKey(Resource.Id.bundleLayout) ? Fragments[Resource.Id.bundleLayout] as BundleListFragment : new BundleListFragment();
        if (!Fragments.ContainsKey(Resource.Id.bundleLayout))
        {
            Fragments.Add(Resource.Id.bundleLayout, BundleListFragment);
        }
    }

    /// <summary>
    /// Treats the AppViewModel's property names as commands. Each name is checked separately, and
    /// every view is null-checked, so signals that arrive before InitializeView or OnCreateView
    /// change nothing.
    /// </summary>
    private void AppViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        // Showing modifiers hides both the product list and the bundle panel, then rebuilds the
        // modifier items once the child fragment has a view model.
        if (e.PropertyName == "ShowModifier")
        {
            if (ModifierLayout != null)
            {
                ModifierLayout.Visibility = ViewStates.Visible;
            }

            if (ContentLayout != null)
            {
                ContentLayout.Visibility = ViewStates.Gone;
            }
            if (BundleLayout != null)
            {
                BundleLayout.Visibility = ViewStates.Gone;
            }

            if (ModifierListFragment != null && ModifierListFragment.ViewModel != null)
            {
                ModifierListFragment.ViewModel.GenerateItems();
            }
        }

        // Hiding modifiers restores the product list but leaves the bundle panel as it is.
        if (e.PropertyName == "HideModifier")
        {
            if (ModifierLayout != null)
            {
                ModifierLayout.Visibility = ViewStates.Gone;
            }

            if (ContentLayout != null)
            {
                ContentLayout.Visibility = ViewStates.Visible;
            }
        }

        // Mirrors ShowModifier: the bundle panel replaces the list and the modifier panel, and
        // bundle items are rebuilt.
        if (e.PropertyName == "ShowBundle")
        {
            if (BundleLayout != null)
            {
                BundleLayout.Visibility = ViewStates.Visible;
            }

            if (ContentLayout != null)
            {
                ContentLayout.Visibility = ViewStates.Gone;
            }
            if (ModifierLayout != null)
            {
                ModifierLayout.Visibility = ViewStates.Gone;
            }
            if (BundleListFragment != null && BundleListFragment.ViewModel != null)
            {
                BundleListFragment.ViewModel.GenerateItems();
            }
        }

        if (e.PropertyName == "HideBundle")
        {
            if (BundleLayout != null)
            {
                BundleLayout.Visibility = ViewStates.Gone;
            }

            if (ContentLayout != null)
            {
                ContentLayout.Visibility = ViewStates.Visible;
            }
        }

        if (e.PropertyName == "Focus")
        {
            if (EditText != null)
            {
                EditText.RequestFocus();
            }
        }

        // Each connection state tints the status button's background with a SrcAtop colour filter
        // and sets the same drawable back; the background must be a GradientDrawable for the cast.
        if (e.PropertyName == "Connected")
        {
            if (StatusImageButton != null)
            {
                GradientDrawable background = (GradientDrawable)StatusImageButton.Background;
                background.SetColorFilter(Color.ParseColor("#FF00FF00"), PorterDuff.Mode.SrcAtop);
                StatusImageButton.SetBackgroundDrawable(background);
            }
        }

        // Same tint step with the colour for the connecting state.
        if (e.PropertyName == "Connecting")
        {
            if (StatusImageButton != null)
            {
                GradientDrawable background = (GradientDrawable)StatusImageButton.Background;
                background.SetColorFilter(Color.ParseColor("#FFFFFF00"), PorterDuff.Mode.SrcAtop);
                StatusImageButton.SetBackgroundDrawable(background);
            }
        }

        // Same tint step with the colour for no connection.
        if (e.PropertyName == "None")
        {
            if (StatusImageButton != null)
            {
                GradientDrawable background = (GradientDrawable)StatusImageButton.Background;
                background.SetColorFilter(Color.ParseColor("#FFFF0000"), PorterDuff.Mode.SrcAtop);
                StatusImageButton.SetBackgroundDrawable(background);
            }
        }
    }

	protected override void Dispose( bool disposing )
	{
        // Base disposal runs first; the fragment then releases its own resources and the
        // subscriptions made in Initialize and OnViewCreated.
        base.Dispose(disposing);

        EditText = null;

        if (ProductImageLoader != null)
        {
            ProductImageLoader.Dispose( );
        }
        // A new delegate over the same method still removes the earlier subscription, because
        // delegate equality compares target and method.
        AppViewModel.PropertyChanged -= new PropertyChangedEventHandler(AppViewModel_PropertyChanged);

        if (TabLayout != null)
        {
            TabLayout.SetOnTabSelectedListener(null);
        }

        if (TabListener != null)
        {
            // Clearing Fragment and ViewModel first means the Java listener object no longer holds
            // the fragment or its view model once it is disposed.
            TabListener.Fragment = null;
            TabListener.ViewModel = null;
            TabListener.Dispose();
        }
	}

    public void HideKeyboard()
    {
        // The search-result instance leaves the keyboard alone; otherwise the keyboard is hidden
        // for the window of EditText, which OnViewCreated must have set. The flag value 0 passes
        // no hide flags.
        if (!this.IsSearchResult)
        {
            if (this.Context != null)
            {
                var imm = (global::Android.Views.InputMethods.InputMethodManager)this.Context.GetSystemService(global::Android.Content.Context.InputMethodService);
                imm.HideSoftInputFromWindow(this.EditText.WindowToken, 0);
            }
        }
    }

    protected override void Initialize()
    {
        base.Initialize();

        // Search bar mode, check interaction with no choice input and no selection state, so
        // tapping a product does not leave a visible selection.
        this.SearchMode = Intersoft.Crosslight.Android.v7.SearchMode.SearchBar;
        this.InteractionMode = ListViewInteraction.Check;
        this.ChoiceInputMode = ChoiceInputMode.None;
        DisableSelectionState = true;

        var resource = Intersoft.Crosslight.ServiceProvider.GetService<Intersoft.Crosslight.ILocalizationService>().GetResource();

        // Bar items are added in this order; OnPrepareOptionsMenu reads menu items by index and
        // depends on it.
        AddBarItem(new Intersoft.Crosslight.Android.v7.BarItem("SearchButton", Intersoft.Crosslight.CommandItemType.Search));
        AddBarItem(new Intersoft.Crosslight.Android.v7.BarItem("ListButton", "List", Resource.Drawable.productgridview));
        AddBarItem(new Intersoft.Crosslight.Android.v7.BarItem("ClearButton", Intersoft.Crosslight.CommandItemType.Clear));

        // With collection tabs turned off, a category bar item titled with the localized "All"
        // string takes their place.
        if (!this.AppViewModel.CommerceAppSettings.GeneralSettings.ShowCollectionTab)
        {
            AddBarItem(new Intersoft.Crosslight.Android.v7.BarItem("CategoryButton", resource.GetString("All")));
        }

        // Paired with the removal in Dispose; the handler reacts to panel, focus and connection
        // signals.
        AppViewModel.PropertyChanged += new PropertyChangedEventHandler(AppViewModel_PropertyChanged);

        ProductImageLoader = new Intersoft.Crosslight.Android.v7.Services.ImageLoader();
        this.ProductImageLoaderSettings = new Intersoft.Crosslight.ImageLoaderSettings();

        // OnCreateView looks up the status buttons in this custom toolbar layout.
        this.ToolbarSettings.CustomLayoutId = Resource.Layout.customtoolbar;
    }

    public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
    {
        var view = base.OnCreateView(inflater, container, savedInstanceState);

        // The toolbar layout exists only after the base view is created, so the buttons are looked
        // up here rather than in Initialize.
        if (this.ToolbarSettings != null && this.ToolbarSettings.CustomToolbarLayout !=null)
        {
            this.StatusButton = this.ToolbarSettings.CustomToolbarLayout.FindViewById<Button>(Resource.Id.StatusButton);
            if (this.StatusButton != null)
            {
                // Registered under these names so bindings can refer to the buttons by identifier.
                this.RegisterViewIdentifier("StatusButton", this.StatusButton);
            }

            this.StatusImageButton = this.ToolbarSettings.CustomToolbarLayout.FindViewById<Button>(Resource.Id.status);
            if (this.StatusImageButton != null)
            {
                this.RegisterViewIdentifier("StatusImageButton", this.StatusImageButton);
            }
        }
        return view;
    }

    /// <summary>
    /// Fills a recycled row from its Product item. Each view is fetched by the key
    /// OnViewHolderCreated stored, so a row layout that lacks a view just skips that step, and both
    /// productrow and imagerow6 go through this code.
    /// </summary>
    protected override void OnBindViewHolder(OnBindViewHolderEventArgs eventArgs)
    {
        base.OnBindViewHolder(eventArgs);
        // Marked handled after the base call, since the code below sets all of the row's content
        // itself.
        eventArgs.Handled = true;

        var viewHolder = eventArgs.ViewHolder;
        if (viewHolder != null)
        {
            var productViewModel = viewHolder.Item as iSeller.DomainModels.Commerce.Product;
            if (productViewModel != null)
            {
                // The starting value is always replaced: products with a type colour use it, and
                // all others get light grey.
                string HexColor = "#00000000";
                if (productViewModel.ProductType != null && !string.IsNullOrEmpty(productViewModel.ProductType.Color))
                {
                    HexColor = productViewModel.ProductType.Color;
                }
                else
                {
                    //use light grey
                    HexColor = "#FFAEAEAE";
                }
                global::Android.Graphics.Color color = global::Android.Graphics.Color.Transparent;

                // A colour string FromHex cannot parse is ignored and the row keeps
                // Color.Transparent, so a bad product type colour never stops the bind. For
                // example, "#FFAEAEAE" becomes Argb(255, 174, 174, 174).
                try
                {
                    var c = Intersoft.Crosslight.Drawing.Color.FromHex(HexColor);
                    color = global::Android.Graphics.Color.Argb(c.A, c.R, c.G, c.B);
                }
                catch(Exception)
                {
                }

                if (viewHolder.Views.ContainsKey("displayText"))
                {
                    var displayText = viewHolder.Views["displayText"] as TextView;
                    if (displayText != null)
                    {
                        displayText.Text = productViewModel.ProductHeader != null ? productViewModel.ProductHeader.Name : string.Empty;
                    }
                }

                if (viewHolder.Views.ContainsKey("image"))
                {
                    var image = viewHolder.Views["image"] as ImageView;
                    if (image != null)
                    {
                        // Memory is checked before each image load so the shared cache can be
                        // trimmed when the heap fills up.
                        CheckMemory();

                        if (!string.IsNullOrEmpty(productViewModel.DefaultImage))
                        {
                            // Loaded asynchronously with the shared loader and settings; a product
                            // with an empty DefaultImage gets no load call.
                            this.ProductImageLoader.LoadAsync(image, productViewModel.DefaultImage, "", this.ProductImageLoaderSettings);
                        }
                    }
                }

                // Image and no-image variants of the row are toggled by the product's own
                // visibility flags. The stock indicators and name exist once in each variant,
                // hence the keys ending in 2.
                if (viewHolder.Views.ContainsKey("productWithImageLayout"))
                {
                    var productLayout = viewHolder.Views["productWithImageLayout"] as ViewGroup;
                    if (productLayout != null)
                    {
                        productLayout.Visibility = productViewModel.ProductWithImageVisible ? ViewStates.Visible : ViewStates.Gone;
                    }
                }

                if (viewHolder.Views.ContainsKey("outOfStockLayout"))
                {
                    var layout = viewHolder.Views["outOfStockLayout"] as ViewGroup;
                    if (layout != null)
                    {
                        layout.Visibility = productViewModel.IsOutOfStock ? ViewStates.Visible : ViewStates.Gone;
                    }
                }

                if (viewHolder.Views.ContainsKey("lowStockLayout"))
                {
                    var layout = viewHolder.Views["lowStockLayout"] as ViewGroup;
                    if (layout != null)
                    {
                        layout.Visibility = productViewModel.IsLowStock ? ViewStates.Visible : ViewStates.Gone;
                    }
                }

                if (viewHolder.Views.ContainsKey("productColorLayout"))
                {
                    var productColorLayout = viewHolder.Views["productColorLayout"] as ViewGroup;
                    if (productColorLayout != null)
                    {
                        // The colour strip uses the product type colour worked out above, or
                        // transparent when parsing failed.
                        productColorLayout.SetBackgroundColor(color);
                    }
                }

                if (viewHolder.Views.ContainsKey("productWithoutImageLayout"))
                {
                    var productLayout = viewHolder.Views["productWithoutImageLayout"] as ViewGroup;
                    if (productLayout != null)
                    {
                        productLayout.Visibility = productViewModel.ProductWithoutImageVisible ? ViewStates.Visible : ViewStates.Gone;
                        // The no-image variant shows the type colour as its whole background.
                        productLayout.SetBackgroundColor(color);
                    }
                }

                if (viewHolder.Views.ContainsKey("outOfStockLayout2"))
                {
                    var layout = viewHolder.Views["outOfStockLayout2"] as ViewGroup;
                    if (layout != null)
                    {
                        layout.Visibility = productViewModel.IsOutOfStock ? ViewStates.Visible : ViewStates.Gone;
                    }
                }

                if (viewHolder.Views.ContainsKey("lowStockLayout2"))
                {
                    var layout = viewHolder.Views["lowStockLayout2"] as ViewGroup;
                    if (layout != null)
                    {
                        layout.Visibility = productViewModel.IsLowStock ? ViewStates.Visible : ViewStates.Gone;
                    }
                }

                if (viewHolder.Views.ContainsKey("displayText2"))
                {
                    var displayText = viewHolder.Views["displayText2"] as TextView;
                    if (displayText != null)
                    {
                        displayText.Text = productViewModel.ProductHeader != null ? productViewModel.ProductHeader.Name : string.Empty;
                    }
                }

                if (viewHolder.Views.ContainsKey("indicatorLayout"))
                {
                    var layout = viewHolder.Views["indicatorLayout"] as ViewGroup;
                    if (layout != null)
                    {
                        // The indicator shows only when the setting is on and the product has
                        // choices; every other case hides it.
                        if (this.ViewModel.CommerceAppSettings.GeneralSettings.ShowIndicatorForVariantModifierCombo)
                        {
                            if (productViewModel.HaveChoice)
                            {
                                layout.Visibility = ViewStates.Visible;
                            }
                            else
                            {
                                layout.Visibility = ViewStates.Gone;
                            }
                        }
                        else
                        {
                            layout.Visibility = ViewStates.Gone;
                        }
                    }
                }
            }
        }
    }

    long GetAllocatedMemory(Java.Lang.Runtime runtime)
    {
        // Heap in use is the heap the Java runtime has claimed minus its free part; for example,
        // 40 MB total with 10 MB free gives 30 MB.
        return runtime.TotalMemory() - runtime.FreeMemory();
    }

    void CheckMemory()
    {
        try
        {
            Java.Lang.Runtime runtime = Java.Lang.Runtime.GetRuntime();
            var allocatedSpace = this.GetAllocatedMemory(runtime);
            var maximumSpace = runtime.MaxMemory();
            // Compares heap in use with the most the runtime may grow to. For example, 36 MB used
            // of 48 MB gives 0.75, which is above the limit, so a purge starts unless one is
            // already running.
            var ratio = (double)allocatedSpace / maximumSpace;

            double maximumLimitMemory = 0.7142857142857143; // 35MB/49MB = 0.71428571

            if (ratio > maximumLimitMemory && !this.IsTrimming)
            {
                PurgeMemory();
            }
        }
        catch
        {
        }
    }

    void PurgeMemory()
    {
        // The flag is set before trimming so binds that run meanwhile do not start another purge.
        IsTrimming = true;
        // A fifth of the cache entries, rounded down by the int cast: 12 entries give 2.4, so 2
        // are trimmed, and fewer than 5 entries give 0.
        int PurgeAmount = (int)(ProductImageLoader.ImageCaches.Keys.Count * 0.2);
        ProductImageLoader.TrimImageCaches(PurgeAmount);

        var viewService = Intersoft.Crosslight.ServiceProvider.GetService<Intersoft.Crosslight.IViewService>();
        // Garbage collection runs off the UI thread, and IsTrimming is cleared only after it
        // returns; if Collect throws, the flag stays set.
        viewService.RunOnBackgroundThread(() =>
        {
            try
            {
                System.GC.Collect();
                IsTrimming = false;
            }
            catch
            {
            }
        });
    }

    public override void OnCreate(Bundle savedInstanceState)
    {
        base.OnCreate(savedInstanceState);

        var searchable = this as Intersoft.Crosslight.Android.v7.ISearchableRecyclerViewFragment;
        // HideKeyboard reads this flag later.
        this.IsSearchResult = searchable.IsSearchResultFragment;
    }

    public override bool OnOptionsItemSelected(IMenuItem item)
    {
        return base.OnOptionsItemSelected(item);
    }

    public override void OnResume()
    {
        base.OnResume();

        // Makes this screen's view model the host each time the fragment comes back to the front.
        AppViewModel.HostViewModel = base.ViewModel;

        // A view model marked to close is closed as soon as the screen resumes.
        if (this.ViewModel.ShouldClose)
        {
            this.ViewModel.Close();
        }

        AppViewModel.UpdateDeviceConnectionStatus();

        // Collections load only when the tab layout exists and has no tabs yet, so resuming with
        // tabs already built does not reload them.
        if (this.ViewModel != null && TabLayout != null && TabLayout.TabCount == 0)
        {
            this.ViewModel.LoadCollection();
        }

        if (this.OrderViewModel != null && this.OrderViewModel.Items != null && this.OrderViewModel.Items.ToList().Count > 0)
        {
            // Returning from payment with items still in the order reopens the cart; the flag is
            // cleared first so later resumes do not reopen it.
            if (this.AppViewModel.BackFromPayment)
            {
                this.AppViewModel.BackFromPayment = false;
                this.ViewModel.ExecuteOpenCart(null);
            }
        }

        // Barcode input stays on only between OnResume and OnPause.
        this.ViewModel.BarcodeEnable = true;
    }

    public override void OnPause()
    {
        base.OnPause();

        this.ViewModel.BarcodeEnable = false;
    }

    public override void OnPrepareOptionsMenu(IMenu menu)
    {
        base.OnPrepareOptionsMenu(menu);

        if (this.ViewModel != null)
        {
            try
            {
                // Reads the view and collection menu items by position, in the order the bar items
                // are added in Initialize; the Clear item makes no menu item, so the collection
                // item is the third. If the menu has fewer items, GetItem throws, the
                // exception is swallowed, and the existing references are kept.
                this.ViewMenuBar = menu.GetItem(1);
                this.CollectionMenuBar = menu.GetItem(2);
            }
            catch
            {
            }

            // Reapplies the selected collection each time the menu is prepared and shows the
            // active collection's name as the collection item's title.
            if (this.ViewModel.SelectedCollection != null)
            {
                this.ViewModel.ProcessCollection(this.ViewModel.SelectedCollection);

                if (this.CollectionMenuBar != null)
                {
                    this.CollectionMenuBar.SetTitle(this.ViewModel.ActiveCollection);
                }
            }

            if (this.ViewModel.CommerceAppSettings.GeneralSettings != null && this.ViewModel.CommerceAppSettings.GeneralSettings.ProductView != null)
            {
                // The null check above makes .Value reachable only with a setting. List view
                // offers the grid icon, and any other view offers the list icon.
                switch (this.ViewModel.CommerceAppSettings.GeneralSettings.ProductView.Value)
                {
                    case iSeller.ProductView.List:
                        if (this.ViewMenuBar != null)
                        {
                            this.ViewMenuBar.SetIcon(Resource.Drawable.productgridview);
                        }
                        break;
                    default:
                        if (this.ViewMenuBar != null)
                        {
                            this.ViewMenuBar.SetIcon(Resource.Drawable.productlistview);
                        }
                        break;
                }
            }
        }
    }

    public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
    {
        base.OnCreateOptionsMenu(menu, inflater);
    }

    protected override void OnViewCreated()
    {
        // Runs after the view exists, so the text box, view setting and tab layout are set up
        // here.
        base.OnViewCreated();

        this.RecyclerView.EnableReselect = true;

        EditText = View.FindViewById<EditText>(Resource.Id.editText);
        // FindViewById returns null when the layout has no editText, and RequestFocus then throws,
        // so the layout must contain it.
        EditText.RequestFocus();

        // Loads the stored product view setting; the span itself is applied in
        // OnViewModelPropertyChanged on LoadLayout or UpdateLayout.
        ViewModel.LoadProductViewSetting();

        TabLayout = (global::Android.Support.Design.Widget.TabLayout)View.FindViewById(Resource.Id.categoryTab);
        if (TabLayout != null)
        {
            // Tabs get a listener that reports user selections to the view model; with collection
            // tabs off, the tab layout is hidden and the category bar item added in Initialize is
            // used instead.
            if (AppViewModel.CommerceAppSettings.GeneralSettings.ShowCollectionTab)
            {
                TabListener = new CustomTabSelectedListener();
                TabListener.Fragment = this;
                TabListener.ViewModel = this.ViewModel;
                TabLayout.SetOnTabSelectedListener(TabListener);
            }
            else
            {
                TabLayout.Visibility = ViewStates.Gone;
            }
        }
    }

    protected override void OnViewHolderCreated(RecyclerViewHolder viewHolder)
    {
        // Looks up every known view once per holder and stores the ones present under string keys,
        // which OnBindViewHolder uses instead of repeating FindViewById.
        base.OnViewHolderCreated(viewHolder);

        // check if the views exist (image, and displayText)
        var displayText = viewHolder.ItemView.FindViewById(Resource.Id.displayText) as TextView;
        var image = viewHolder.ItemView.FindViewById(Resource.Id.imageView) as ImageView;
        var productWithImageLayout = viewHolder.ItemView.FindViewById(Resource.Id.productWithImageLayout) as ViewGroup;
        var outOfStockLayout = viewHolder.ItemView.FindViewById(Resource.Id.outOfStockLayout) as ViewGroup;
        var lowStockLayout = viewHolder.ItemView.FindViewById(Resource.Id.lowStockLayout) as ViewGroup;
        var productColorLayout = viewHolder.ItemView.FindViewById(Resource.Id.productColorLayout) as ViewGroup;
        var productWithoutImageLayout = viewHolder.ItemView.FindViewById(Resource.Id.productWithoutImageLayout) as ViewGroup;
        var displayText2 = viewHolder.ItemView.FindViewById(Resource.Id.displayText2) as TextView;
        var outOfStockLayout2 = viewHolder.ItemView.FindViewById(Resource.Id.outOfStockLayout2) as ViewGroup;
        var lowStockLayout2 = viewHolder.ItemView.FindViewById(Resource.Id.lowStockLayout2) as ViewGroup;
        var indicatorLayout = viewHolder.ItemView.FindViewById(Resource.Id.indicatorLayout) as ViewGroup;

        if (indicatorLayout != null)
        {
            viewHolder.Views.Add("indicatorLayout", indicatorLayout);
        }

        // displayText is stored only when the row also has an image view, so its name text is set
        // only in layouts that have both.
        if (image != null && displayText != null)
        {
            viewHolder.Views.Add("displayText", displayText);
        }

        if (image != null)
        {
            viewHolder.Views.Add("image", image);
        }

        if (productWithImageLayout != null)
        {
            viewHolder.Views.Add("productWithImageLayout", productWithImageLayout);
        }

        if (outOfStockLayout != null)
        {
            viewHolder.Views.Add("outOfStockLayout", outOfStockLayout);
        }

        if (lowStockLayout != null)
        {
            viewHolder.Views.Add("lowStockLayout", lowStockLayout);
        }

        if (productColorLayout != null)
        {
            viewHolder.Views.Add("productColorLayout", productColorLayout);
        }

        if (productWithoutImageLayout != null)
        {
            viewHolder.Views.Add("productWithoutImageLayout", productWithoutImageLayout);
        }

        if (outOfStockLayout2 != null)
        {
            viewHolder.Views.Add("outOfStockLayout2", outOfStockLayout2);
        }

        if (lowStockLayout2 != null)
        {
            viewHolder.Views.Add("lowStockLayout2", lowStockLayout2);
        }

        if (displayText2 != null)
        {
            viewHolder.Views.Add("displayText2", displayText2);
        }
    }

    protected override void OnViewInitialized()
    {
        base.OnViewInitialized();

        // In reservation toolbar mode the home button is shown as an up arrow, overriding
        // ShowActionBarUpButton.
        if (this.OrderViewModel.ReservationToolbarMode)
        {
            var activity = this.Activity as AppCompatActivity;
            if (activity != null && activity.SupportActionBar != null)
            {
                activity.SupportActionBar.SetHomeButtonEnabled(true);
                activity.SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            }
        }
    }

    void GenerateTabItems()
    {
        // Rebuilds the tabs from CollectionList only when it is non-empty; an empty or null list
        // leaves the existing tabs in place.
        if (this.TabLayout != null && this.ViewModel != null && this.ViewModel.CollectionList != null && this.ViewModel.CollectionList.Count > 0)
        {
            this.TabLayout.RemoveAllTabs();

            global::Android.Support.Design.Widget.TabLayout.Tab selectedTab = null;

            foreach (var item in this.ViewModel.CollectionList)
            {
                var newTab = this.TabLayout.NewTab();
                newTab.SetText(item.Name);

                // Added with setSelected false, so no tab is selected while the tabs are being
                // built.
                this.TabLayout.AddTab(newTab, false);

                // Matching is by name; for example, with ActiveCollection "Drinks", the tab whose
                // text is "Drinks" becomes the one to select.
                if (this.ViewModel != null && this.ViewModel.ActiveCollection != null && item.Name.Equals(this.ViewModel.ActiveCollection))
                {
                    selectedTab = newTab;
                }
            }

            // When no tab matches ActiveCollection, the first tab is used.
            if (selectedTab == null)
            {
                selectedTab = this.TabLayout.GetTabAt(0);
            }

            if (selectedTab != null)
            {
                // The flag makes the listener skip UpdateCollection for this selection; the
                // selection itself is posted to the UI thread.
                this.DontTriggerTabListerner = true;

                var viewService = Intersoft.Crosslight.ServiceProvider.GetService<Intersoft.Crosslight.IViewService>();
                viewService.RunOnUIThread(() =>
                {
                    selectedTab.Select();
                });
            }
        }
    }

    protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
    {
        base.OnViewModelPropertyChanged(e);

        if (e.PropertyName == "UpdateTab")
        {
            this.GenerateTabItems();
        }

        if (e.PropertyName == "UpdateMenuBar")
        {
            // Refreshes the collection item's title after the view model changes the active
            // collection.
            if (this.CollectionMenuBar != null)
            {
                this.CollectionMenuBar.SetTitle(this.ViewModel.ActiveCollection);
            }
        }

        if (e.PropertyName == "UpdateCollectionTab")
        {
            // Finds the tab whose text equals ActiveCollection and selects it with the listener
            // muted; when none matches, nothing is selected and the flag stays unchanged.
            if (this.TabLayout != null && this.TabLayout.TabCount > 0)
            {
                for (int i = 0; i < this.TabLayout.TabCount; i++)
                {
                    var tab = this.TabLayout.GetTabAt(i);
                    if (tab.Text.Equals(this.ViewModel.ActiveCollection))
                    {
                        this.DontTriggerTabListerner = true;
                        tab.Select();
                        break;
                    }
                }
            }
        }

        if (e.PropertyName == "HideKeyboard")
        {
            this.HideKeyboard();
        }

        // LoadLayout applies the span at once; UpdateLayout waits 100 ms and also refreshes the
        // adapter. When general settings are missing, the layout stays as it is.
        if (e.PropertyName == "UpdateLayout" || e.PropertyName == "LoadLayout")
        {
            int delay = 0;
            if (e.PropertyName == "UpdateLayout")
            {
                delay = 100;
            }

            if (this.ViewModel.CommerceAppSettings.GeneralSettings == null)
            {
                return;
            }

            // Span per view: List 1, GridCatalog 2, Grid 3 and GridTablet 5; any other value only
            // resets the icon and keeps the current span.
            switch (this.ViewModel.CommerceAppSettings.GeneralSettings.ProductView)
            {
                case iSeller.ProductView.List:
                    this.SetLayoutType(1, delay);
                    if (this.ViewMenuBar != null)
                    {
                        this.ViewMenuBar.SetIcon(Resource.Drawable.productgridview);
                    }
                    break;
                case iSeller.ProductView.Grid:
                    this.SetLayoutType(3, delay);
                    if (this.ViewMenuBar != null)
                    {
                        this.ViewMenuBar.SetIcon(Resource.Drawable.productlistview);
                    }
                    break;
                case iSeller.ProductView.GridCatalog:
                    this.SetLayoutType(2, delay);
                    if (this.ViewMenuBar != null)
                    {
                        this.ViewMenuBar.SetIcon(Resource.Drawable.productlistview);
                    }
                    break;
                case iSeller.ProductView.GridTablet:
                    this.SetLayoutType(5, delay);
                    if (this.ViewMenuBar != null)
                    {
                        this.ViewMenuBar.SetIcon(Resource.Drawable.productlistview);
                    }
                    break;
                default:
                    if (this.ViewMenuBar != null)
                    {
                        this.ViewMenuBar.SetIcon(Resource.Drawable.productlistview);
                    }
                    break;
            }
        }
    }

    void SetLayoutType(int span, int delay = 0)
    {
        // A zero delay applies the layout at once without refreshing the adapter; any other delay
        // posts the change to the UI thread after that many milliseconds and refreshes the
        // adapter.
        if (delay == 0)
        {
            this.SetLayoutTypeCore(span, false);
        }
        else
        {
            this.GetService<IViewService>().RunOnUIThread(() =>
            {
                this.SetLayoutTypeCore(span, true);
            }, delay);
        }
    }

    void SetLayoutTypeCore(int span, bool refreshAdapter)
    {
        // ColumnSize is recorded even when RecyclerView is null.
        this.ColumnSize = span;

        if (this.RecyclerView != null)
        {
            // Span 1 uses the productrow layout, and any wider span uses imagerow6.
            this.RecyclerView.ItemLayoutId = span == 1 ? Resource.Layout.productrow : Resource.Layout.imagerow6;
            // Orientation 1 is vertical, and items are not reversed; for example, span 3 lays out
            // three products per row.
            var orientationLayoutManager = new global::Android.Support.V7.Widget.GridLayoutManager(this.Activity, span, 1, false);
            if (this.RecyclerView != null)
            {
                this.RecyclerView.SetLayoutManager(orientationLayoutManager, refreshAdapter);
                // Invalidating the collection makes the items bind again into the new row layout.
                this.ViewModel.InvalidateCollection();
            }
        }
    }

    public class CustomTabSelectedListener : Java.Lang.Object, global::Android.Support.Design.Widget.TabLayout.IOnTabSelectedListener
    {
        #region Properties

        public ProductListViewModel ViewModel
        {
            get; set;
        }

        public ProductListFragment Fragment
        {
            get;
            set;
        }

        #endregion Properties

        #region Methods

        public void OnTabReselected(global::Android.Support.Design.Widget.TabLayout.Tab tab)
        {
        }

        /// <summary>
        /// A user selection passes the tab's text to UpdateCollection. A selection made by code,
        /// with DontTriggerTabListerner set, only clears the flag. Without a fragment nothing
        /// happens.
        /// </summary>
        public void OnTabSelected(global::Android.Support.Design.Widget.TabLayout.Tab tab)
        {
            if (this.Fragment != null)
            {
                if (!this.Fragment.DontTriggerTabListerner)
                {
                    var tabText = tab.Text;
                    if (this.ViewModel != null)
                    {
                        this.ViewModel.UpdateCollection(tabText);
                    }
                }
                else
                {
                    this.Fragment.DontTriggerTabListerner = false;
                }
            }
        }

        public void OnTabUnselected(global::Android.Support.Design.Widget.TabLayout.Tab tab)
        {
        }

        #endregion Methods
    }

    #region Helper class

    /// <summary>
    /// Grid span size lookup class
    /// </summary>
    internal class GridSpanSizeLookup : global::Android.Support.V7.Widget.GridLayoutManager.SpanSizeLookup
    {
        /// <summary>
        /// Makes items of view type 0 take the full span and every other type one column; with span
        /// 3, a type 0 item fills its row while three other items share one row.
        /// </summary>
        internal GridSpanSizeLookup(global::Android.Support.V7.Widget.RecyclerView recyclerView, int span) {
            this.RecyclerView = recyclerView;
            this.Span = span;
        }

        global::Android.Support.V7.Widget.RecyclerView.Adapter Adapter
        {
            get
            {
                if (this.RecyclerView != null)
                {
                    // The adapter is read from the recycler view on each call rather than stored,
                    // so a replaced adapter is picked up.
                    return this.RecyclerView.GetAdapter();
                }
                return null;
            }
        }

        global::Android.Support.V7.Widget.RecyclerView RecyclerView
        {
            get;
            set;
        }

        int Span
        {
            get;
            set;
        }

        public override int GetSpanSize(int position)
        {
            if (this.Adapter.GetItemViewType(position) == 0)
            {
                return this.Span;
            }
            else
            {
                return 1;
            }
        }
    }

    #endregion Helper class
}
