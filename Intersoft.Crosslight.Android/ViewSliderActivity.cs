/*
 * Hosts a ViewPager that pages through the view model's Items. InitializeView finds the pager and
 * optional page indicator, then OnViewCreated builds the adapter and moves to the selected item.
 * In circular mode the adapter is wrapped and positions map to a virtual index. Page changes and
 * the view model's SelectedItem are synced both ways, with a flag that blocks the echo. When
 * AutoSlide is on, one delayed runnable on a shared Handler is rescheduled after each page change,
 * Items reset or touch release, and is cancelled on touch down and on disposal.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Support.V4.View;
using Android.Util;
using Android.Views;
using Android.Widget;
using Intersoft.Crosslight.Android.Controls;

namespace Intersoft.Crosslight.Android
{
    public abstract class ViewSliderActivity<TViewModel> : Activity<TViewModel>, ISupportItemBinding
        where TViewModel : class, IListViewModel
    {
        /// <summary>
        /// Backing field for ViewPagerHandler; it stays null until the first slide is scheduled or
        /// cancelled.
        /// </summary>
        private Handler handler;

        /// <summary>
        /// Backing field for ItemBindingAdapters, keyed by view type and created on first access.
        /// </summary>
        private Dictionary<Type, IItemBindingAdapter> itemBindingAdapters;

        private ViewPager viewSlider;

        private PagerAdapter pagerAdapter;

        private IPageIndicator pageIndicator;

        private FrameLayout pageIndicatorContainer;

        public static int CircularTransitionDelay = 300;

        private Handler ViewPagerHandler
        {
            get
            {
                if (this.handler == null)
                {
                    // The parameterless Handler binds to the current thread's Looper, so the first
                    // access must happen on the UI thread for posted slides to run there.
                    this.handler = new Handler();
                }
                return this.handler;
            }
        }

        /// <summary>
        /// The single pending auto-slide callback. ExecuteSlide replaces it and CancelSlide removes
        /// it from the handler, so at most one slide is queued through this field.
        /// </summary>
        private Java.Lang.Runnable slideRunnable;

        /// <summary>
        /// True only while OnViewSliderItemSelected writes SelectedItem. This lets
        /// OnViewModelPropertyChanged skip re-positioning the pager for a change the pager itself
        /// caused.
        /// </summary>
        private bool selectedItemChanged;

        /// <summary>
        /// Set once a touch has moved more than 35 pixels from its down point. A release then does
        /// not count as a tap.
        /// </summary>
        private bool isClicked;

        /// <summary>
        /// Raw screen coordinates of the last touch-down, used to measure how far the finger moved.
        /// </summary>
        private float downX;

        private float downY;

        #region .ctor

        /// <summary>
        /// Initializes a new instance of the ViewSliderActivity class.
        /// </summary>
        protected ViewSliderActivity()
        {
            Initialize();
        }

        /// <summary>
        /// Initializes a new instance of the ViewSliderActivity class.
        /// </summary>
        /// <param name="viewModel">The view model.</param>
        protected ViewSliderActivity(TViewModel viewModel)
            : base(viewModel)
        {
            Initialize();
        }

        protected ViewSliderActivity(IntPtr intPtr, global::Android.Runtime.JniHandleOwnership jniHandleOwnership)
            : base(intPtr, jniHandleOwnership)
        {
            Initialize();
        }

        #endregion

        protected virtual void Initialize()
        {
        }

        public Dictionary<Type, IItemBindingAdapter> ItemBindingAdapters
        {
            get
            {
                if (this.itemBindingAdapters == null)
                {
                    this.itemBindingAdapters = new Dictionary<Type, IItemBindingAdapter>();
                }
                return this.itemBindingAdapters;
            }
        }

        public void RegisterItemBindingAdapter<TView, TAdapter>()
            where TView : class
            where TAdapter : class, IItemBindingAdapter
        {
            // When no entry matches, FirstOrDefault on a dictionary returns a default pair whose
            // Key is null, so the null check below means "nothing registered yet".
            KeyValuePair<Type, IItemBindingAdapter> existingValue = ItemBindingAdapters.FirstOrDefault(o => (o.Key == typeof(TView)));

            if (existingValue.Key != null)
            {
                // Removing first lets a second registration for the same view type replace the
                // adapter, instead of making Add throw on a duplicate key.
                ItemBindingAdapters.Remove(existingValue.Key);
            }

            // Activator.CreateInstance<TAdapter> needs a public parameterless constructor and
            // throws if TAdapter lacks one.
            ItemBindingAdapters.Add(typeof(TView), Activator.CreateInstance<TAdapter>());
        }

        protected override void OnViewModelDisposed()
        {
            // A view model that supports cancellation is told to cancel its pending work before
            // the base disposal runs.
            ISupportCancellation supportCancellation = ViewModel as ISupportCancellation;
 
            if (supportCancellation != null)
            {
                supportCancellation.Cancel();
            }

            base.OnViewModelDisposed();
        }

        protected override void OnViewDisposed()
        {
            base.OnViewDisposed();

            // The pending slide is removed first, so the handler cannot later call SetCurrentItem
            // on a pager that is being torn down.
            CancelSlide();

            if (ViewSlider != null)
            {
                ViewSlider.Touch -= OnViewSliderTouch;
                ViewSlider.PageSelected -= OnViewSliderItemSelected;
                
                // The disposed flag is what the slide runnable in ExecuteSlide checks, so a
                // callback that still fires becomes a no-op.
                UIProperties.SetIsDisposed(ViewSlider, true);

                if (ViewSlider.Adapter != null)
                {
                    ViewSlider.Adapter.Dispose();
                }

                ViewSlider.Dispose();
            }

            if (this.pagerAdapter != null)
            {
                this.pagerAdapter.Dispose();
            }
        }

        protected override int ContentLayoutId
        {
            get
            {
                return Resource.Layout.viewslider;
            }
        }

        protected virtual int ViewSliderItemLayoutId
        {
            get
            {
                return Resource.Layout.simpleimageitem;
            }
        }

        protected virtual int ViewSliderId
        {
            get
            {
                return Resource.Id.ViewSlider;
            }
        }

        protected virtual BasicImageLoaderSettings ImageLoaderSettings
        {
            get
            {
                return null;
            }
        }

        public ViewPager ViewSlider
        {
            get
            {
                return this.viewSlider;
            }
            private set
            {
                this.viewSlider = value;
            }
        }

        public IPageIndicator PageIndicator
        {
            get
            {
                return this.pageIndicator;
            }
            set
            {
                this.pageIndicator = value;
            }
        }
        /// <summary>
        /// None, the default, inflates no indicator, because PageIndicatorLayout and
        /// PageIndicatorId below both return 0.
        /// </summary>
        protected virtual SliderIndicatorMode IndicatorMode
        {
            get
            {
                return SliderIndicatorMode.None;
            }
        }

        protected int PageIndicatorLayout
        {
            get
            {
                return 0;
            }
        }

        protected int PageIndicatorId
        {
            get
            {
                return 0;
            }
        }

        protected virtual int IndicatorContainerId
        {
            get
            {
                return 0;
            }
        }

        public FrameLayout PageIndicatorContainer
        {
            get
            {
                return this.pageIndicatorContainer;
            }
            set
            {
                this.pageIndicatorContainer = value;
            }
        }

        private PagerAdapter ListAdapter
        {
            get
            {
                return this.pagerAdapter;
            }
            set
            {
                this.pagerAdapter = value;
            }
        }

        private bool IsCangedByViewPager
        {
            get
            {
                return this.selectedItemChanged;
            }
            set
            {
                this.selectedItemChanged = value;
            }
        }

        private bool IsClicked
        {
            get
            {
                return this.isClicked;
            }
            set
            {
                this.isClicked = value;
            }
        }

        private float LastDownX
        {
            get
            {
                return this.downX;
            }
            set
            {
                this.downX = value;
            }
        }

        private float LastDownY
        {
            get
            {
                return this.downY;
            }
            set
            {
                this.downY = value;
            }
        }

        /// <summary>
        /// Milliseconds between automatic page changes. The first slide after creation or an Items
        /// reset waits this plus 1000.
        /// </summary>
        protected virtual int AutoSlideInterval
        {
            get
            {
                return 2000;
            }
        }

        protected virtual bool AutoSlide
        {
            get
            {
                return false;
            }
        }

        protected virtual SlideDirection AutoSlideDirection
        {
            get
            {
                return SlideDirection.Left;
            }
        }

        /// <summary>
        /// When true, the pager uses CircularViewSliderAdapter and positions are virtual indexes;
        /// GetRealIndex and GetVirtualIndex convert between them.
        /// </summary>
        protected virtual bool IsCircular
        {
            get
            {
                return false;
            }
        }

        protected override void InitializeView()
        {
            base.InitializeView();

            ViewPager viewSlider = FindViewById<ViewPager>(ViewSliderId);

            var layoutElement = FindViewById<FrameLayout>(Resource.Id.PageIndicatorContainer);

            // The base values of 0 mean "no indicator". Bullet and Strip override them with
            // built-in layouts, and nothing is inflated unless the layout id ends up positive.
            var indicatorLayout = PageIndicatorLayout;
            var indicatorId = PageIndicatorId;

            if (IndicatorMode == SliderIndicatorMode.Bullet)
            {
                indicatorLayout = Resource.Layout.bulletpageindicator;
                indicatorId = Resource.Id.BulletPageIndicator;
            }
            else if (IndicatorMode == SliderIndicatorMode.Strip)
            {
                indicatorLayout = Resource.Layout.strippageindicator;
                indicatorId = Resource.Id.StripPageIndicator;
            }

            PageIndicatorContainer = layoutElement;

            if (PageIndicatorContainer != null && indicatorLayout > 0)
            {
                var view = LayoutInflater.Inflate(indicatorLayout, null, false);
                if (view != null)
                {
                    if (indicatorId > 0)
                    {
                        // PageIndicator stays null if the inflated view has no child with that id
                        // or the child does not implement IPageIndicator; the view is still added
                        // to the container.
                        PageIndicator = view.FindViewById(indicatorId) as IPageIndicator;
                    }

                    PageIndicatorContainer.AddView(view);
                }
            }

            // The indicator is set up before this check, so a missing pager still throws after an
            // indicator may have been added.
            ViewSlider = viewSlider;

            if (ViewSlider != null)
            {
                ViewSlider.Touch += OnViewSliderTouch;
                ViewSlider.PageSelected += OnViewSliderItemSelected;

                return;
            }

            throw new Exception("Cannot find ViewSlider with Id '" + ViewSliderId + "'");
        }

        protected override void OnViewCreated()
        {
            base.OnViewCreated();

            // InitializeViewSlider needs ViewSlider, which InitializeView assigns, so it must run
            // after the base has created the view.
            InitializeViewSlider();

            var autoSlide = AutoSlide;

            if (autoSlide)
            {
                var items = ((IListViewModel)ViewModel).Items as System.Collections.IList;

                if (items != null && items.Count > 0)
                {
                    var selectedItem = ((IListViewModel)ViewModel).SelectedItem;

                    var index = 0;

                    if (selectedItem != null)
                    {
                        index = items.IndexOf(selectedItem);
                    }

                    // IndexOf returns -1 when SelectedItem is not in Items, so the slideshow then
                    // starts from the first item.
                    if (index < 0)
                    {
                        index = 0;
                    }

                    if (IsCircular)
                    {
                        index = GetVirtualIndex(index);
                    }

                    var autoSlideIndex = 0;
                    var itemsEnd = 0;

                    if (IsCircular)
                    {
                        itemsEnd = Int32.MaxValue;
                    }
                    else
                    {
                        itemsEnd = items.Count;
                    }

                    // Left moves forward and Right moves back. For example, with 5 items, not
                    // circular, Left from index 4 gives 5, which equals itemsEnd and wraps to 0;
                    // Right from 0 gives -1, which wraps to 4.
                    if (AutoSlideDirection == SlideDirection.Left)
                    {
                        autoSlideIndex = index + 1;
                    }
                    else
                    {
                        autoSlideIndex = index - 1;
                    }

                    if (autoSlideIndex == -1)
                    {
                        autoSlideIndex = itemsEnd - 1;
                    }
                    else if (autoSlideIndex == itemsEnd)
                    {
                        autoSlideIndex = 0;
                    }

                    // The first slide waits an extra second beyond AutoSlideInterval, so the
                    // initial page stays visible a little longer.
                    ExecuteSlide(autoSlideIndex, AutoSlideInterval + 1000);
                }
            }
        }

        private void InitializeViewSlider()
        {
            var itemsSourceBinding = ViewSlider.GetBindingContext(BindableProperties.ItemsSourceProperty);

            // The item template binding is used when present, and the separate member-path
            // properties only fill fields it leaves empty.
            var itemBindingDescription = ViewSlider.GetPropertyValue<ItemBindingDescription>(BindableProperties.ItemTemplateBindingProperty) ?? new ItemBindingDescription();

            if (itemsSourceBinding != null)
            {
                // The path of the ItemsSource binding overrides any items path in the template.
                // "Items" is used only when neither gives one.
                itemBindingDescription.ItemsMemberPath = itemsSourceBinding.Binding.Path;
            }

            if (string.IsNullOrEmpty(itemBindingDescription.DisplayMemberPath))
            {
                itemBindingDescription.DisplayMemberPath = ViewSlider.GetPropertyValue<string>(BindableProperties.DisplayMemberPathProperty);
            }

            if (string.IsNullOrEmpty(itemBindingDescription.DetailMemberPath))
            {
                itemBindingDescription.DetailMemberPath = ViewSlider.GetPropertyValue<string>(BindableProperties.DetailMemberPathProperty);
            }

            if (string.IsNullOrEmpty(itemBindingDescription.ImageMemberPath))
            {
                itemBindingDescription.ImageMemberPath = ViewSlider.GetPropertyValue<string>(BindableProperties.ImageMemberPathProperty);
            }

            if (string.IsNullOrEmpty(itemBindingDescription.ItemsMemberPath))
            {
                itemBindingDescription.ItemsMemberPath = "Items";
            }

            var adapterOptions = new AdapterOptions()
            {
                ItemBindingDescription = itemBindingDescription,
                ItemLayoutId = ViewSliderItemLayoutId,
                ListViewModel = ViewModel,
                ImageLoaderSettings = ImageLoaderSettings
            };

            var adapter = new ViewSliderAdapter(this, adapterOptions);

            if (IsCircular)
            {
                // The circular adapter wraps the plain adapter, so item views are still built by
                // ViewSliderAdapter.
                ListAdapter = new CircularViewSliderAdapter(adapter);
            }
            else
            {
                ListAdapter = adapter;
            }
                
            ViewSlider.Adapter = ListAdapter;

            if (PageIndicator != null)
            {
                var items = GetItems();

                if (items != null && items.Count() > 0)
                {
                    var selectedItem = ((IListViewModel)ViewModel).SelectedItem;

                    var index = 0;

                    if (selectedItem != null)
                    {
                        index = items.IndexOf(selectedItem);
                    }

                    if (index < 0)
                    {
                        index = 0;
                    }

                    // The indicator gets the real index, while the pager itself may later be moved
                    // to a virtual index by InvalidateCurrentItem. It gets -1 when there are no
                    // items.
                    PageIndicator.SetViewPager(ViewSlider, index);
                }
                else
                {
                    PageIndicator.SetViewPager(ViewSlider, -1);
                }
            }

            // Moves the pager to the view model's current SelectedItem once the adapter is
            // attached.
            InvalidateCurrentItem();
        }

        private void OnViewSliderItemSelected(object sender, ViewPager.PageSelectedEventArgs e)
        {
            if (this.ViewModel != null)
            {
                var items = GetItems();

                object selectedItem = null;
                
                if (items != null)
                {
                    var itemsCount = items.Count();
                    if (itemsCount > 0)
                    {
                        var selectedIndex = e.Position;
                        if (IsCircular)
                        {
                            // Converts the virtual position back to a real item index. For
                            // example, with 4 items, position 1073741821 gives 1.
                            selectedIndex = selectedIndex % itemsCount;
                        }
                        // SelectedItem is set to null when there are no items.
                        selectedItem = items.ElementAtOrDefault(selectedIndex);
                    }
                }

                // The flag makes the SelectedItem notification raised by the assignment below skip
                // InvalidateCurrentItem, so the pager is not moved again by its own selection.
                this.IsCangedByViewPager = true;

                ((IListViewModel)ViewModel).SelectedItem = selectedItem;

                this.IsCangedByViewPager = false;
            }
            
            var autoSlide = AutoSlide;

            if (autoSlide)
            {
                var autoSlideIndex = 0;
                var itemsEnd = 0;

                if (IsCircular)
                {
                    itemsEnd = Int32.MaxValue;
                }
                else
                {
                    itemsEnd = GetItemsCount();
                }

                if (AutoSlideDirection == SlideDirection.Left)
                {
                    // The next target is computed from the page just selected, so each completed
                    // slide schedules the next one and the slideshow keeps going.
                    autoSlideIndex = e.Position + 1;
                }
                else
                {
                    autoSlideIndex = e.Position - 1;
                }

                if (autoSlideIndex == -1)
                {
                    autoSlideIndex = itemsEnd - 1;
                }
                else if (autoSlideIndex == itemsEnd)
                {
                    autoSlideIndex = 0;
                }

                ExecuteSlide(autoSlideIndex, AutoSlideInterval);
            }
        }

        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            // Items and SelectedItem are compared as literal property names, so only notifications
            // that carry exactly these names react here.
            if (e.PropertyName == "Items")
            {
                var pageIndicator = PageIndicator;
 
                if (pageIndicator != null)
                {
                    // The indicator must recount pages when the item collection is replaced.
                    pageIndicator.NotifyDataSetChanged();
                }

                var autoSlide = AutoSlide;

                if (autoSlide)
                {
                    var items = ((IListViewModel)ViewModel).Items as System.Collections.IList;

                    if (items != null && items.Count > 0)
                    {
                        var selectedItem = ((IListViewModel)ViewModel).SelectedItem;

                        var index = 0;

                        if (selectedItem != null)
                        {
                            index = items.IndexOf(selectedItem);
                        }

                        if (index < 0)
                        {
                            index = 0;
                        }

                        if (IsCircular)
                        {
                            index = GetVirtualIndex(index);
                        }

                        var autoSlideIndex = 0;
                        var itemsEnd = 0;

                        if (IsCircular)
                        {
                            itemsEnd = Int32.MaxValue;
                        }
                        else
                        {
                            itemsEnd = items.Count;
                        }

                        if (AutoSlideDirection == SlideDirection.Left)
                        {
                            autoSlideIndex = index + 1;
                        }
                        else
                        {
                            autoSlideIndex = index - 1;
                        }

                        if (autoSlideIndex == -1)
                        {
                            autoSlideIndex = itemsEnd - 1;
                        }
                        else if (autoSlideIndex == itemsEnd)
                        {
                            autoSlideIndex = 0;
                        }

                        // A new collection restarts the slideshow from the selected item, with the
                        // same extra second of delay used at creation.
                        ExecuteSlide(autoSlideIndex, AutoSlideInterval + 1000);
                    }
                }
            }
            else if (e.PropertyName == "SelectedItem")
            {
                // Selections that came from the pager are already shown; only changes from
                // elsewhere move the pager.
                if (this.IsCangedByViewPager)
                {
                    return;
                }

                InvalidateCurrentItem();
            }
        }

        private void ExecuteSlide(int index, int slideInterval)
        {
            // The pager is captured in a local, so the runnable checks the disposed flag of the
            // pager that was current when the slide was scheduled.
            var viewSlider = ViewSlider;
            var slideToIndex = index;

            // Cancelling before posting keeps one pending slide; each call restarts the countdown
            // instead of adding a parallel timer.
            CancelSlide();

            this.slideRunnable = new Java.Lang.Runnable(() =>
            {
                if (!UIProperties.GetIsDisposed(viewSlider))
                {
                    // Passing true makes the page change animate; the resulting PageSelected event
                    // schedules the next slide.
                    viewSlider.SetCurrentItem(slideToIndex, true);
                }
            });

            this.ViewPagerHandler.PostDelayed(this.slideRunnable, slideInterval);
        }

        private void CancelSlide()
        {
            if (this.slideRunnable != null)
            {
                // The runnable reference is kept after removal, so calling CancelSlide again is
                // harmless.
                this.ViewPagerHandler.RemoveCallbacks(this.slideRunnable);
            }
        }
        
        private void InvalidateCurrentItem()
        {
            var items = GetItems();

            IEnumerable<object> currentItems = items;
            
            if (currentItems != null)
            {
                int itemCount = currentItems.Count();
                if (itemCount > 0)
                {
                    var selectedItem = ((IListViewModel)ViewModel).SelectedItem;

                    var index = 0;

                    if (currentItems != null && selectedItem != null)
                    {
                        // IndexOf returns -1 for an item not in the list, which the next check
                        // turns into 0.
                        index = currentItems.IndexOf(selectedItem);
                    }

                    if (index < 0)
                    {
                        index = 0;
                    }

                    if (IsCircular)
                    {
                        // In circular mode the pager is moved near the middle of its virtual
                        // range, so it can scroll in both directions from there.
                        index = GetVirtualIndex(index);
                    }

                    if (ViewSlider != null)
                    {
                        ViewSlider.SetCurrentItem(index, true);
                    }
                }
            }
        }

        /// <summary>
        /// Returns a lazy OfType sequence, so each Count, IndexOf or ElementAtOrDefault call on it
        /// walks the collection again. Returns null when there is no view model or Items is null.
        /// </summary>
        private IEnumerable<object> GetItems()
        {
            var viewModel = ViewModel;
            if (viewModel != null)
            {
                if (ViewModel.Items != null)
                {
                    return ViewModel.Items.OfType<object>();
                }
            }

            return null;
        }

        private int GetRealIndex(int index)
        {
            var itemsCount = GetItemsCount();

            // Modulo maps a virtual position onto the item list. With 4 items, position 1073741823
            // gives 3.
            return index % itemsCount;
        }

        private int GetVirtualIndex(int index)
        {
            // Picks the largest multiple of the item count not above half of Int32.MaxValue. With
            // 4 items: 2147483647 / 4 = 536870911, / 2 = 268435455, times 4 = 1073741820, so real
            // index 1 becomes 1073741821, which maps back to 1 under modulo 4.
            var startPosition = GetItemsCount() * (Int32.MaxValue / GetItemsCount() / 2);
            
            return index + startPosition;
        }

        private int GetItemsCount()
        {
            int count = 0;

            // A collection that is not an IList counts as 0 here, even though GetItems can still
            // enumerate it.
            var items = ViewModel.Items as System.Collections.IList;

            if (items != null)
            {
                count = items.Count;
            }

            return count;
        }

        private void OnClick(int selectedIndex)
        {
            object selectedItem = null;

            var items = GetItems();

            if (items != null)
            {
                // selectedIndex is a real index; the touch handler reduces circular positions
                // before calling here.
                selectedItem = items.ElementAtOrDefault(selectedIndex);
            }

            var detailNavigationTarget = ViewSlider.GetPropertyValue<NavigationTarget>(BindableProperties.DetailNavigationTargetProperty);

            if (detailNavigationTarget != null)
            {
                // The bound target is cloned, so setting the selected item as its data does not
                // change the shared value stored on the pager.
                detailNavigationTarget = detailNavigationTarget.Clone();

                detailNavigationTarget.Parameter.Data = selectedItem;

                var success = true;
                var viewContextType = ApplicationManager.FindViewContextType(detailNavigationTarget, typeof(global::Android.App.Activity), false);

                if (viewContextType == null)
                {
                    success = false;
                }

                if (success)
                {
                    // The fragment flag is added only when an Activity-based view context type is
                    // found for the target; the navigation below is requested either way.
                    detailNavigationTarget.Parameter.AddPlatformFlag(Constants.FragmentNavigationFlag, true);
                }

                var navigable = this.ViewModel as INavigable;

                if (navigable != null)
                {
                    // Navigation happens only when the view model implements INavigable.
                    navigable.NavigationService.Navigate(detailNavigationTarget);
                }
            }

            // The selected command runs after any navigation, receiving the same item, which is
            // null when the index is out of range.
            var selectedCommand = ViewSlider.GetPropertyValue<ICommand>(BindableProperties.SelectedCommandProperty);
 
            if (selectedCommand != null)
            {
                if (selectedCommand.CanExecute(selectedItem))
                {
                    selectedCommand.Execute(selectedItem);
                }
            }
        }

        private void OnViewSliderTouch(object sender, View.TouchEventArgs e)
        {
            var autoSlide = AutoSlide;

            if (autoSlide)
            {
                switch (e.Event.Action)
                {
                    // Touching the pager stops the pending slide, so it does not move the page
                    // under the user's finger.
                    case MotionEventActions.Down:
                        {
                            CancelSlide();
                            break;
                        }
                    case MotionEventActions.Up:
                        {
                            var itemsEnd = 0;

                            if (IsCircular)
                            {
                                itemsEnd = Int32.MaxValue;
                            }
                            else
                            {
                                itemsEnd = GetItemsCount();
                            }

                            int autoSlideIndex;

                            if (AutoSlideDirection == SlideDirection.Left)
                            {
                                // After release the countdown restarts from the page now shown,
                                // with the same wrap rules used in OnViewCreated.
                                autoSlideIndex = ViewSlider.CurrentItem + 1;
                            }
                            else
                            {
                                autoSlideIndex = ViewSlider.CurrentItem - 1;
                            }

                            if (autoSlideIndex == -1)
                            {
                                autoSlideIndex = itemsEnd - 1;
                            }
                            else if (autoSlideIndex == itemsEnd)
                            {
                                autoSlideIndex = 0;
                            }

                            ExecuteSlide(autoSlideIndex, AutoSlideInterval);
                            break;
                        }
                }
            }

            if (e.Event.Action == MotionEventActions.Down)
            {
                this.IsClicked = false;
                this.LastDownX = e.Event.RawX;
                this.LastDownY = e.Event.RawY;
            }

            if (e.Event.Action == MotionEventActions.Move)
            {
                // A move of more than 35 raw pixels on either axis from the down point marks the
                // gesture as a swipe rather than a tap.
                if ((Math.Abs(e.Event.RawX - this.LastDownX) > 35) || (Math.Abs(e.Event.RawY - this.LastDownY) > 35))
                {
                    this.IsClicked = true;
                }
            }

            if (e.Event.Action == MotionEventActions.Up)
            {
                if (!this.IsClicked)
                {
                    // On release without such a move, the current page counts as tapped, and
                    // circular positions are reduced to a real index before OnClick.
                    var itemsCount = GetItemsCount();
                    var selectedIndex = ViewSlider.CurrentItem;

                    if (IsCircular && itemsCount > 0)
                    {
                        selectedIndex = selectedIndex % itemsCount;
                    }

                    OnClick(selectedIndex);
                }

                this.IsClicked = false;
            }

            // Leaving the event unhandled lets the ViewPager still process the touch for swiping.
            e.Handled = false;
        }
    }
}
