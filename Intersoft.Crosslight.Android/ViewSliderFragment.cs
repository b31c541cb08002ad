/*
 * Shows a view model's item list as swipeable pages in a ViewPager and keeps the pager's current
 * page and the view model's SelectedItem in step in both directions. InitializeView finds the
 * pager, inflates an optional page indicator and hooks the touch and page-selected events.
 * OnViewCreated then builds the adapter, which is wrapped for endless paging in circular mode, and
 * may schedule the first automatic slide. Each slide, touch release or Items change re-posts one
 * delayed runnable on a shared Handler. A tap without a drag navigates to a detail target or runs
 * a bound command. Disposal cancels the pending slide before releasing the pager and adapter.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;
using System.Linq;

using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Content;
using Android.Runtime;
using Android.Support.V4.View;

using Gesture = Android.Support.V4.View.GestureDetectorCompat;
using GestureDetector = Android.Support.V4.View.GestureDetectorCompat;
using ViewPager = Android.Support.V4.View.ViewPager;
using PagerAdapter = Android.Support.V4.View.PagerAdapter;
using Fragment = Android.Support.V4.App.Fragment;
using Intersoft.Crosslight.Android.Controls;

namespace Intersoft.Crosslight.Android
{
    public abstract class ViewSliderFragment<TViewModel> : Fragment<TViewModel>, ISupportItemBinding
        where TViewModel : class, IListViewModel
    {
        public static int CircularTransitionDelay = 300;

        /// <summary>
        /// Created on first use by SlideHandler; posts the delayed automatic-slide runnables.
        /// </summary>
        private Handler m_handler;
        private ViewPager m_viewSlider;
        private PagerAdapter m_pagerAdapter;
        private IPageIndicator m_pageIndicator;
        private FrameLayout m_pageIndicatorContainer;
        /// <summary>
        /// Holds only the most recently posted slide, which is the one CancelSlide can remove.
        /// </summary>
        private Java.Lang.Runnable m_runnable;
        /// <summary>
        /// True only while this fragment writes SelectedItem itself, so the resulting SelectedItem
        /// notification does not move the pager back again.
        /// </summary>
        private bool m_ignorePropertyChange = false;
        /// <summary>
        /// Set once the pointer has moved more than 35 raw pixels since Down; a release without it
        /// counts as a tap.
        /// </summary>
        private bool m_itemSwipeScroll;
        /// <summary>
        /// Raw screen X recorded at Down, the origin for the swipe threshold.
        /// </summary>
        private float m_originalX;
        private float m_originalY;
        /// <summary>
        /// Adapters keyed by view type, created on first access by ItemBindingAdapters and filled
        /// by RegisterItemBindingAdapter.
        /// </summary>
        private Dictionary<Type, IItemBindingAdapter> m_itemBindingAdapters;

        /// <summary>
        /// Cancels work on the view model when it supports cancellation, before the base class
        /// handles the disposal.
        /// </summary>
        protected override void OnViewModelDisposed()
        {
            (ViewModel as ISupportCancellation)?.Cancel();

            base.OnViewModelDisposed();
        }

        /// <summary>
        /// Runs the base disposal first, then stops any pending slide so its runnable cannot touch
        /// a pager that is being released.
        /// </summary>
        protected override void OnViewDisposed()
        {
            base.OnViewDisposed();

            CancelSlide();

            ViewPager viewSlider = ViewSlider;

            if (viewSlider != null)
            {
                // Unhooks the handlers added in InitializeView so no touch or page event reaches
                // this fragment after disposal.
                viewSlider.Touch -= OnViewSliderTouch;
                viewSlider.PageSelected -= OnViewSliderItemSelected;

                // Marks the pager disposed; a slide runnable checks this flag before calling
                // SetCurrentItem.
                UIProperties.SetIsDisposed(ViewSlider, true);

                if (ViewSlider.Adapter != null)
                    ViewSlider.Adapter.Dispose();

                ViewSlider.Dispose();
            }

            if (SliderAdapter != null)
            {
                SliderAdapter.Dispose();
            }
        }

        /// <summary>
        /// Null until InitializeView runs; InitializeView throws if the layout has no pager with
        /// ViewSliderId.
        /// </summary>
        public ViewPager ViewSlider
        {
            get { return m_viewSlider; }
            private set { m_viewSlider = value; }
        }

        /// <summary>
        /// Either the plain ViewSliderAdapter or, in circular mode, the CircularViewSliderAdapter
        /// wrapping it.
        /// </summary>
        private PagerAdapter SliderAdapter
        {
            get { return m_pagerAdapter; }
            set { m_pagerAdapter = value; }
        }
        
        /// <summary>
        /// This layout must contain a ViewPager with the id from ViewSliderId and may contain a
        /// PageIndicatorContainer frame.
        /// </summary>
        protected override int ContentLayoutId
        {
            get { return Resource.Layout.viewslider; }
        }

        /// <summary>
        /// Passed to the adapter as options.ItemLayoutId, so each page is inflated from this
        /// layout.
        /// </summary>
        protected virtual int ViewSliderItemLayoutId
        {
            get { return Resource.Layout.simpleimageitem; }
        }

        protected virtual int ViewSliderId
        {
            get { return Resource.Id.ViewSlider; }
        }

        /// <summary>
        /// Passed unchanged to the adapter options; null by default.
        /// </summary>
        protected virtual BasicImageLoaderSettings ImageLoaderSettings
        {
            get { return null; }
        }

        /// <summary>
        /// Bullet and Strip select a built-in indicator layout. With None, PageIndicatorLayout and
        /// PageIndicatorId apply, and both are 0, so no indicator is inflated.
        /// </summary>
        protected virtual SliderIndicatorMode IndicatorMode
        {
            get { return SliderIndicatorMode.None; }
        }

        protected virtual int IndicatorContainerId
        {
            get { return 0; }
        }

        /// <summary>
        /// Specifies the time interval in milliseconds between the automatic item slide.
        /// </summary>
        protected virtual int AutoSlideInterval
        {
            // The first slide after the view is created or after Items changes waits this value
            // plus 1000, so 4000 ms by default.
            get { return 3000; }
        }

        /// <summary>
        /// Specifies if the item slide will be executed automatically after <see cref="AutoSlideInterval"/> milliseconds.
        /// </summary>
        protected virtual bool AutoSlide
        {
            // When true, every page selection, touch release and Items change re-schedules the
            // next slide.
            get { return false; }
        }

        /// <summary>
        /// Specifies the direction of the automatic item slide.
        /// </summary>
        protected virtual SlideDirection AutoSlideDirection
        {
            // Left moves to the next index (+1); any other value moves to the previous index (-1).
            get { return SlideDirection.Left; }
        }

        /// <summary>
        /// When true, the adapter is wrapped and real indexes are shifted into the middle of the
        /// int range by GetVirtualIndex, so pages can be swiped without reaching an end.
        /// </summary>
        protected virtual bool IsCircular
        {
            get { return false; }
        }

        /// <summary>
        /// Set in InitializeView when the inflated indicator view implements IPageIndicator; bound
        /// to the pager in InitializeViewSlider.
        /// </summary>
        public IPageIndicator PageIndicator
        {
            get { return m_pageIndicator; }
            set { m_pageIndicator = value; }
        }

        /// <summary>
        /// Default indicator layout used when IndicatorMode is None; 0 means none is inflated.
        /// </summary>
        protected int PageIndicatorLayout
        {
            get { return 0; }
        }

        protected int PageIndicatorId
        {
            get { return 0; }
        }

        /// <summary>
        /// Looked up by Resource.Id.PageIndicatorContainer; when it is absent, no indicator is
        /// created.
        /// </summary>
        public FrameLayout PageIndicatorContainer
        {
            get { return m_pageIndicatorContainer; }
            set { m_pageIndicatorContainer = value; }
        }

        /// <summary>
        /// The parameterless Handler constructor binds to the looper of the thread that first reads
        /// this property.
        /// </summary>
        private Handler SlideHandler
        {
            get
            {
                return m_handler ?? (m_handler = new Handler());
            }
        }

        private Java.Lang.Runnable SlideRunnable
        {
            get { return m_runnable; }
            set { m_runnable = value; }
        }

        private bool IgnorePropertyChange
        {
            get { return m_ignorePropertyChange; }
            set { m_ignorePropertyChange = value; }
        }

        private bool IsSwiping
        {
            get { return m_itemSwipeScroll; }
            set { m_itemSwipeScroll = value; }
        }

        private float TouchStartX
        {
            get { return m_originalX; }
            set { m_originalX = value; }
        }

        private float TouchStartY
        {
            get { return m_originalY; }
            set { m_originalY = value; }
        }

        /// <summary>
        /// Every constructor calls Initialize. An override therefore runs before the body of a
        /// derived constructor, so fields that the derived constructor assigns are not yet set.
        /// </summary>
        protected ViewSliderFragment()
        {
            Initialize();
        }

        /// <summary>
        /// Used by the Xamarin runtime when it wraps an existing Java instance.
        /// </summary>
        protected ViewSliderFragment(IntPtr intPtr, JniHandleOwnership handleOwnership)
            : base(intPtr, handleOwnership)
        {
            Initialize();
        }

        protected ViewSliderFragment(TViewModel viewModel)
            : base(viewModel)
        {
            Initialize();
        }

        protected virtual void Initialize()
        {
        }

        /// <summary>
        /// Replaces any adapter already registered for TView with a new TAdapter, created through
        /// its parameterless constructor.
        /// </summary>
        public void RegisterItemBindingAdapter<TView, TAdapter>()
            where TView : class
            where TAdapter : class, IItemBindingAdapter
        {
            // A dictionary yields a default KeyValuePair with a null Key when nothing matches, so
            // the Key test below detects a missing entry.
            var registeredBindingAdapter = ItemBindingAdapters.FirstOrDefault(o => o.Key == typeof(TView));

            if (registeredBindingAdapter.Key != null)
                ItemBindingAdapters.Remove(registeredBindingAdapter.Key);

            // The earlier removal keeps Add from throwing on a duplicate key when TView was
            // already registered.
            ItemBindingAdapters.Add(typeof(TView), Activator.CreateInstance<TAdapter>());
        }

        protected override void InitializeView()
        {
            base.InitializeView();

            ViewSlider = View.FindViewById<ViewPager>(ViewSliderId);
            // The container is optional; without it, the indicator steps below are skipped.
            PageIndicatorContainer = View.FindViewById<FrameLayout>(Resource.Id.PageIndicatorContainer);

            if (PageIndicatorContainer != null)
            {
                int indicatorLayoutId = PageIndicatorLayout;
                int indicatorId = PageIndicatorId;

                // Bullet and Strip override the default layout and id with built-in indicator
                // resources.
                if (IndicatorMode == SliderIndicatorMode.Bullet)
                {
                    indicatorLayoutId = Resource.Layout.bulletpageindicator;
                    indicatorId = Resource.Id.BulletPageIndicator;
                }
                else if (IndicatorMode == SliderIndicatorMode.Strip)
                {
                    indicatorLayoutId = Resource.Layout.strippageindicator;
                    indicatorId = Resource.Id.StripPageIndicator;
                }

                if (indicatorLayoutId > 0)
                {
                    // Inflated with no root and not attached, then added to the container
                    // explicitly below.
                    View indicatorView = this.LayoutInflater.Inflate(indicatorLayoutId, null, false);
                    if (indicatorView != null)
                    {
                        // The id lookup runs only for a positive id. If the found view does not
                        // implement IPageIndicator, PageIndicator stays null while the inflated
                        // view is still added.
                        if (indicatorId > 0)
                            PageIndicator = indicatorView.FindViewById(indicatorId) as IPageIndicator;

                        PageIndicatorContainer.AddView(indicatorView);
                    }
                }
            }

            // Thrown only after any indicator has been added, because the pager is checked after
            // the indicator setup.
            if (this.ViewSlider == null)
                throw new Exception("Cannot find ViewSlider with Id '" + ViewSliderId + "'");

            // Both handlers are removed again in OnViewDisposed.
            ViewSlider.Touch += OnViewSliderTouch;
            ViewSlider.PageSelected += OnViewSliderItemSelected;
        }

        /// <summary>
        /// The adapter is built before the first automatic slide is scheduled, so the delayed
        /// SetCurrentItem has pages to move to.
        /// </summary>
        protected override void OnViewCreated()
        {
            base.OnViewCreated();

            InitializeViewSlider();

            if (AutoSlide)
            {
                // Only an IList gives the count and IndexOf needed here; any other Items type
                // schedules no slide.
                IList itemsList = ViewModel.Items as IList;
                if (itemsList != null && itemsList.Count > 0)
                {
                    object selectedItem = ViewModel.SelectedItem;

                    int selectedIndex = 0;

                    if (selectedItem != null)
                        selectedIndex = itemsList.IndexOf(selectedItem);
                    // IndexOf returns -1 for an item not in the list, and that case falls back to
                    // the first page.
                    if (selectedIndex < 0)
                        selectedIndex = 0;

                    if (IsCircular)
                        selectedIndex = GetVirtualIndex(selectedIndex);

                    int nextIndex = 0;

                    int itemsCount = 0;
                    // In circular mode the count is treated as int.MaxValue, so the wrap below
                    // practically never triggers and the index simply steps across virtual pages.
                    if (IsCircular)
                        itemsCount = int.MaxValue;
                    else
                        itemsCount = itemsList.Count;

                    if (AutoSlideDirection == SlideDirection.Left)
                        nextIndex = selectedIndex + 1;
                    else
                        nextIndex = selectedIndex - 1;

                    // Wraps at the ends in non-circular mode. With 5 items: Left from index 4
                    // gives 5, which equals the count, so the slide goes to 0. Right from index 0
                    // gives -1, so it goes to 4.
                    if (nextIndex == -1)
                    {
                        nextIndex = itemsCount - 1;
                    }
                    else if (nextIndex == itemsCount)
                    {
                        nextIndex = 0;
                    }

                    // Waits one second longer than the normal interval before the first automatic
                    // slide.
                    ExecuteSlide(nextIndex, AutoSlideInterval + 1000);
                }
            }
        }

        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            // A new Items value refreshes the indicator and restarts automatic sliding from the
            // selected item, using the same steps as OnViewCreated.
            if (e.PropertyName == "Items")
            {
                if (PageIndicator != null)
                {
                    PageIndicator.NotifyDataSetChanged();
                }

                if (AutoSlide)
                {
                    IList itemsList = ViewModel.Items as IList;
                    if (itemsList != null && itemsList.Count > 0)
                    {
                        object selectedItem = ViewModel.SelectedItem;

                        int selectedIndex = 0;

                        if (selectedItem != null)
                            selectedIndex = itemsList.IndexOf(selectedItem);
                        if (selectedIndex < 0)
                            selectedIndex = 0;

                        // As in OnViewCreated, the index is turned into a virtual index in circular
                        // mode, so the next slide stays in the middle range of the virtual pages.
                        if (IsCircular)
                            selectedIndex = GetVirtualIndex(selectedIndex);

                        int nextIndex = 0;

                        int itemsCount = 0;
                        if (IsCircular)
                            itemsCount = int.MaxValue;
                        else
                            itemsCount = itemsList.Count;

                        if (AutoSlideDirection == SlideDirection.Left)
                            nextIndex = selectedIndex + 1;
                        else
                            nextIndex = selectedIndex - 1;

                        if (nextIndex == -1)
                        {
                            nextIndex = itemsCount - 1;
                        }
                        else if (nextIndex == itemsCount)
                        {
                            nextIndex = 0;
                        }

                        // Replaces any slide already pending, since ExecuteSlide cancels it first.
                        ExecuteSlide(nextIndex, AutoSlideInterval + 1000);
                    }
                }
            }
            else if (e.PropertyName == "SelectedItem")
            {
                // Skipped when OnViewSliderItemSelected made the change, because the pager already
                // shows that item.
                if (!IgnorePropertyChange)
                {
                    InvalidateCurrentItem();
                }
            }
        }

        /// <summary>
        /// Builds the item binding description from the pager's bindings, creates the adapter and
        /// attaches it, binds the indicator, then shows the selected item.
        /// </summary>
        private void InitializeViewSlider()
        {
            // The path of the ItemsSource binding, when one exists, becomes the items member path.
            BindingContext context = ViewSlider.GetBindingContext(BindableProperties.ItemsSourceProperty);

            ItemBindingDescription itemBindingDescription = ViewSlider.GetPropertyValue<ItemBindingDescription>(BindableProperties.ItemTemplateBindingProperty);

            if (itemBindingDescription == null)
                itemBindingDescription = new ItemBindingDescription();

            if (context != null)
                itemBindingDescription.ItemsMemberPath = context.Binding.Path;

            // Values already in the item template take precedence; only empty paths are filled
            // from the pager's individual bindable properties.
            if (string.IsNullOrEmpty(itemBindingDescription.DisplayMemberPath))
                itemBindingDescription.DisplayMemberPath = ViewSlider.GetPropertyValue<string>(BindableProperties.DisplayMemberPathProperty);

            if (string.IsNullOrEmpty(itemBindingDescription.DetailMemberPath))
                itemBindingDescription.DetailMemberPath = ViewSlider.GetPropertyValue<string>(BindableProperties.DetailMemberPathProperty);

            if (string.IsNullOrEmpty(itemBindingDescription.ImageMemberPath))
                itemBindingDescription.ImageMemberPath = ViewSlider.GetPropertyValue<string>(BindableProperties.ImageMemberPathProperty);

            // Falls back to the view model's Items property when no binding named a path.
            if (string.IsNullOrEmpty(itemBindingDescription.ItemsMemberPath))
                itemBindingDescription.ItemsMemberPath = "Items";

            AdapterOptions options = new AdapterOptions();
            options.ItemBindingDescription = itemBindingDescription;
            options.ItemLayoutId = ViewSliderItemLayoutId;
            options.ListViewModel = (IListViewModel)ViewModel;
            options.ImageLoaderSettings = ImageLoaderSettings;

            ViewSliderAdapter adapter = new ViewSliderAdapter(this, options);

            // The circular wrapper takes the plain adapter, so item views are still produced by
            // ViewSliderAdapter.
            if (IsCircular)
                SliderAdapter = new CircularViewSliderAdapter(adapter);
            else
                SliderAdapter = adapter;

            ViewSlider.Adapter = SliderAdapter;

            if (PageIndicator != null)
            {
                var items = GetItems();

                if (items != null && items.Count() > 0)
                {
                    object selectedItem = ViewModel.SelectedItem;

                    int selectedIndex = 0;

                    if (selectedItem != null)
                        selectedIndex = items.IndexOf(selectedItem);
                    if (selectedIndex < 0)
                        selectedIndex = 0;

                    // The indicator receives the real index of the selected item, or 0 when no
                    // item is selected.
                    PageIndicator.SetViewPager(ViewSlider, selectedIndex);
                }
                else
                {
                    // -1 is passed when there are no items.
                    PageIndicator.SetViewPager(ViewSlider, -1);
                }
            }

            InvalidateCurrentItem();
        }

        /// <summary>
        /// Writes the item at the new page back to SelectedItem, then schedules the next automatic
        /// slide from this page.
        /// </summary>
        private void OnViewSliderItemSelected(object sender, ViewPager.PageSelectedEventArgs e)
        {
            object viewModel = ViewModel;

            if (viewModel != null)
            {
                var items = GetItems();

                object selectedItem = null;
                if (items != null)
                {
                    int itemsCount = items.Count();
                    
                    if (itemsCount > 0)
                    {
                        int index = e.Position;

                        // Maps a virtual position back to a real one. With 3 items, virtual
                        // position 1073741825 gives 1073741825 % 3 = 2.
                        if (IsCircular)
                            index = index % itemsCount;
                        
                        // Yields null for a position past the end of the list, which clears the
                        // selection.
                        selectedItem = items.ElementAtOrDefault(index);
                    }
                }

                // Raising the flag around the assignment stops the SelectedItem notification from
                // calling InvalidateCurrentItem.
                IgnorePropertyChange = true;
                ViewModel.SelectedItem = selectedItem;
                IgnorePropertyChange = false;
            }

            if (AutoSlide)
            {
                int itemsCount = 0;
                // e.Position is virtual in circular mode, so the count is treated as int.MaxValue
                // as in OnViewCreated.
                if (IsCircular)
                    itemsCount = int.MaxValue;
                else
                    itemsCount = GetItemsCount();

                int index = 0;

                if (AutoSlideDirection == SlideDirection.Left)
                    index = e.Position + 1;
                else
                    index = e.Position - 1;

                if (index == -1)
                {
                    index = itemsCount - 1;
                }
                else if (index == itemsCount)
                {
                    index = 0;
                }

                // SetCurrentItem in the posted runnable raises PageSelected again, which lands
                // back here and keeps the automatic slide going until CancelSlide or disposal.
                ExecuteSlide(index, AutoSlideInterval);
            }
        }

        /// <summary>
        /// Posts a single delayed move to index. Cancelling first keeps at most one slide pending,
        /// and the index is captured by the lambda.
        /// </summary>
        private void ExecuteSlide(int index, int slideInterval)
        {
            CancelSlide();

            SlideRunnable = new Java.Lang.Runnable(() =>                                               
            {
                // The disposal flag is checked when the runnable fires, since the pager may have
                // been released during the delay.
                if (!UIProperties.GetIsDisposed(this.ViewSlider))
                {
                    this.ViewSlider.SetCurrentItem(index, true);
                }
            });

            SlideHandler.PostDelayed(SlideRunnable, slideInterval);
        }

        /// <summary>
        /// Removes only the stored runnable from the Handler; the reference itself stays set.
        /// </summary>
        private void CancelSlide()
        {
            if (SlideRunnable != null)
                SlideHandler.RemoveCallbacks(SlideRunnable);
        }

        /// <summary>
        /// Moves the pager, with smooth scrolling, to the view model's selected item, or to the
        /// first item when none is selected. It does nothing when there are no items.
        /// </summary>
        private void InvalidateCurrentItem()
        {
            var items = GetItems();

            if (items != null)
            {
                int count = items.Count();
                int selectedIndex = 0;

                if (count > 0)
                {
                    object selectedItem = ViewModel.SelectedItem;

                    if ((items != null) && (selectedItem != null))
                        selectedIndex = items.IndexOf(selectedItem);
                    if (selectedIndex < 0)
                        selectedIndex = 0;

                    // Turns the real index into its virtual position so circular paging starts in
                    // the middle of the range.
                    if (IsCircular)
                        selectedIndex = GetVirtualIndex(selectedIndex);

                    if (ViewSlider != null)
                        ViewSlider.SetCurrentItem(selectedIndex, true);
                }
            }
        }

        /// <summary>
        /// Returns null when there is no view model or no Items. OfType skips null elements, so
        /// null entries are not counted in this sequence.
        /// </summary>
        private IEnumerable<object> GetItems()
        {
            object viewModel = ViewModel;

            if (viewModel != null)
            {
                if (ViewModel.Items != null)
                    return ViewModel.Items.OfType<object>();
            }

            return null;
        }

        private int GetRealIndex(int index)
        {
            int itemsCount = GetItemsCount();
            return index % itemsCount;
        }

        /// <summary>
        /// Shifts a real index to an equally numbered page near the middle of the int range. With 3
        /// items: int.MaxValue / 3 / 2 * 3 = 1073741823, so index 0 maps to 1073741823 and
        /// 1073741823 % 3 = 0. It needs a non-zero count, since the count is a divisor.
        /// </summary>
        private int GetVirtualIndex(int index)
        {
            int divider = GetItemsCount();
            int middle = int.MaxValue / divider / 2 * divider;

            return index + middle;
        }

        /// <summary>
        /// Returns 0 when Items is null or not an IList.
        /// </summary>
        private int GetItemsCount()
        {
            int count = 0;

            System.Collections.IList itemsList = ViewModel.Items as System.Collections.IList;
            if (itemsList != null)
                count = itemsList.Count;

            return count;
        }

        /// <summary>
        /// Handles a tap on the page at the real index selectedIndex. It first navigates to the
        /// detail target, if one is bound, and then runs the selected command, if one is bound,
        /// both with the same item.
        /// </summary>
        private void OnClick(int selectedIndex)
        {
            object selectedItem = null;

            var items = GetItems();
            if (items != null)
                selectedItem = items.ElementAtOrDefault(selectedIndex);

            // The bound target is cloned so that setting the tapped item as Data does not change
            // the shared instance for later taps.
            NavigationTarget detailTarget = ViewSlider.GetPropertyValue<NavigationTarget>(BindableProperties.DetailNavigationTargetProperty);

            if (detailTarget != null)
            {
                detailTarget = detailTarget.Clone();
                detailTarget.Parameter.Data = selectedItem;

                bool isValid = true;

                // The fragment navigation flag is added only when ApplicationManager finds a view
                // context type for the target.
                Type sourceType = ApplicationManager.FindViewContextType(detailTarget, typeof(global::Android.App.Activity), false);
                if (sourceType == null)
                    isValid = false;

                if (isValid)
                    detailTarget.Parameter.AddPlatformFlag(Constants.FragmentNavigationFlag, true);

                // Navigation happens only when the view model implements INavigable.
                INavigable navigableViewModel = ViewModel as INavigable;
                if (navigableViewModel != null)
                    navigableViewModel.NavigationService.Navigate(detailTarget);
            }

            ICommand itemSelectedCommand = ViewSlider.GetPropertyValue<ICommand>(BindableProperties.SelectedCommandProperty);

            if (itemSelectedCommand != null)
            {
                // The command receives the tapped item, which may be null, and runs only if
                // CanExecute allows it.
                if (itemSelectedCommand.CanExecute(selectedItem))
                    itemSelectedCommand.Execute(selectedItem);
            }
        }

        /// <summary>
        /// Pauses automatic sliding while a finger is down and resumes it from the current page on
        /// release. It also tells a tap from a swipe by how far the pointer moved.
        /// </summary>
        private void OnViewSliderTouch(object sender, View.TouchEventArgs e)
        {
            if (AutoSlide)
            {
                switch (e.Event.Action)
                {
                    case MotionEventActions.Down:
                        {
                            CancelSlide();
                            break;
                        }
                    case MotionEventActions.Up:
                        {
                            int itemsCount = 0;
                            if (IsCircular)
                                itemsCount = int.MaxValue;
                            else
                                itemsCount = GetItemsCount();

                            int index = 0;

                            if (AutoSlideDirection == SlideDirection.Left)
                                index = ViewSlider.CurrentItem + 1;
                            else
                                index = ViewSlider.CurrentItem - 1;

                            if (index == -1)
                            {
                                index = itemsCount - 1;
                            }
                            else if (index == itemsCount)
                            {
                                index = 0;
                            }

                            ExecuteSlide(index, AutoSlideInterval);
                            
                            break;                            
                        }
                }
            }

            if (e.Event.Action == MotionEventActions.Down)
            {
                IsSwiping = false;

                TouchStartX = e.Event.RawX;
                TouchStartY = e.Event.RawY;
            }

            if (e.Event.Action == MotionEventActions.Move)
            {
                // A movement of more than 35 raw pixels on either axis makes this a swipe. For
                // example, 40 px to the side is a swipe, while 20 px is still a tap.
                if ((Math.Abs(e.Event.RawX - TouchStartX) > 35) || (Math.Abs(e.Event.RawY - TouchStartY) > 35))
                {
                    IsSwiping = true;
                }
            }

            if (e.Event.Action == MotionEventActions.Up)
            {
                if (!IsSwiping)
                {
                    int itemsCount = GetItemsCount();

                    // The ViewSlider.CurrentItem always return the virtual index.
                    // We must convert it to a real index, so we can get the right item.
                    int index = ViewSlider.CurrentItem;

                    if (IsCircular)
                    {
                        if (itemsCount > 0)
                            index = index % itemsCount;
                    }

                    // A tap opens the item shown on the current page, mapped to its real index.
                    OnClick(index);
                }

                // Reset on every release so the next gesture starts as a tap.
                IsSwiping = false;
            }

            // Leaving the event unhandled lets the ViewPager still process the touch for its own
            // scrolling.
            e.Handled = false;
        }

        /// <summary>
        /// Created empty on first access; RegisterItemBindingAdapter adds or replaces entries in
        /// it.
        /// </summary>
        public Dictionary<Type, IItemBindingAdapter> ItemBindingAdapters
        {
            get
            {
                if (m_itemBindingAdapters == null)
                    m_itemBindingAdapters = new Dictionary<Type, IItemBindingAdapter>();

                return m_itemBindingAdapters;
            }
        }
    }
}
