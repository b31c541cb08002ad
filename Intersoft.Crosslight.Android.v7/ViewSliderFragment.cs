/*
 * Hosts an Android ViewPager that pages through a list view model's items, keeping the pager's
 * current page and the view model's SelectedItem in step in both directions. InitializeView finds
 * the pager and optional page indicator and hooks touch and page-selected events, then
 * OnViewCreated builds the adapter and, with AutoSlide on, posts the first delayed slide. Each
 * page change, item reset or touch release reschedules the next slide through one shared Handler
 * and a single pending runnable. In circular mode pages use large virtual positions that map back
 * to item indexes by modulo. A tap without movement runs the configured detail navigation and
 * selected command for the item under it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.Graphics.Drawable;
using Android.Support.V4.View;
using Android.Views;
using Android.Widget;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android.Controls;
using Exception = System.Exception;

namespace Intersoft.Crosslight.Android.v7
{
	/// <summary>
	/// Properties such as AutoSlide, IsCircular and IndicatorMode are read while the view is built
	/// and at each slide, so set them before the view is created.
	/// </summary>
	public class ViewSliderFragment<TViewModel> : Fragment<TViewModel>, ISupportItemBinding where TViewModel : class, IListViewModel
	{
		#region Member Variables

		private Handler autoSlideHandler;

		private bool autoSlide;
		private SlideDirection autoSlideDirection;

		private int autoSlideInterval;
		/// <summary>
		/// Holds the one slide that is currently posted, so CancelSlide can remove it before a new
		/// one is posted or the view goes away.
		/// </summary>
		private Java.Lang.IRunnable autoSlideRunner;

		private BasicImageLoaderSettings imageLoaderSettings;
		private SliderIndicatorMode indicatorMode;

        private bool isCircular;
        /// <summary>
        /// Set once a touch drags more than 35 pixels from its down point on either axis; a release
        /// without it counts as a tap.
        /// </summary>
        private bool moved;

        private float oldTouchValueX;
        private float oldTouchValueY;

		private IPageIndicator pageIndicator;
		private FrameLayout pageIndicatorContainer;
		/// <summary>
		/// True only while the page-selected handler writes SelectedItem, so the SelectedItem
		/// change it causes does not move the pager again.
		/// </summary>
		private bool selectionUpdating;
		private ViewPager viewSlider;
        private PagerAdapter sliderAdapter;
		private Dictionary<Type, IItemBindingAdapter> itemBindingAdapters;
		#endregion

		#region Constructors

		public ViewSliderFragment() {}

		public ViewSliderFragment(IntPtr intPtr, JniHandleOwnership handleOwnership)
			: base(intPtr, handleOwnership) {}

		public ViewSliderFragment(TViewModel viewModel)
			: base(viewModel) {}

		#endregion

		#region Properties

		public bool AutoSlide
		{
			get { return this.autoSlide; }
			set { this.autoSlide = value; }
		}
        
		public virtual SlideDirection AutoSlideDirection
		{
            get { return this.autoSlideDirection; }
			set { this.autoSlideDirection = value; }
		}

        /// <summary>
        /// Created on first use, so the handler is only built when a slide is scheduled or
        /// cancelled.
        /// </summary>
        private Handler AutoSlideHandler
        {
			get
			{
				if (this.autoSlideHandler == null)
					this.autoSlideHandler = new Handler();
					
				return this.autoSlideHandler;
			}
		}

		public int AutoSlideInterval
		{
			get { return this.autoSlideInterval; }
			set { this.autoSlideInterval = value; }
		}
        
		public static int CircularTransitionDelay = 300;

		/// <summary>
		/// Created lazily; RegisterItemBindingAdapter fills it with one adapter per view type.
		/// </summary>
		public Dictionary<Type, IItemBindingAdapter> ItemBindingAdapters
		{
			get
			{
				if (this.itemBindingAdapters == null)
					this.itemBindingAdapters = new Dictionary<Type, IItemBindingAdapter>();

				return this.itemBindingAdapters;
			}
		}

		private Java.Lang.IRunnable AutoSlideRunner 
		{
			get { return this.autoSlideRunner; }
			set { this.autoSlideRunner = value; }
		}

		protected override int ContentLayoutId
		{
			get { return Resource.Layout.viewslider; }
		}

		public BasicImageLoaderSettings ImageLoaderSettings
		{
			get { return this.imageLoaderSettings; }
			set { this.imageLoaderSettings = value; }
		}

		/// <summary>
		/// Returns 0 here, so derived fragments must override it to supply a container id.
		/// </summary>
		protected virtual int IndicatorContainerId
		{
			get { return 0; }
		}

		public SliderIndicatorMode IndicatorMode
		{
			get { return this.indicatorMode; }
			set { this.indicatorMode = value; }
		}

		public bool IsCircular {
            get { return this.isCircular; }
			set { this.isCircular = value; }
		}

        private bool Moved {
            get { return this.moved; }
            set { this.moved = value; }
        }

        private float OldTouchValueX {
            get { return this.oldTouchValueX; }
            set { this.oldTouchValueX = value; }
        }

        private float OldTouchValueY {
            get { return this.oldTouchValueY; }
            set { this.oldTouchValueY = value; }
        }

		public IPageIndicator PageIndicator
		{
			get { return this.pageIndicator; }
			private set { this.pageIndicator = value; }
		}

		public FrameLayout PageIndicatorContainer
		{
			get { return this.pageIndicatorContainer; }
			private set { this.pageIndicatorContainer = value; }
		}

		private bool SelectionUpdating
		{
			get { return selectionUpdating; }
			set { this.selectionUpdating = value; }
		}

		public ViewPager ViewSlider
		{
			get { return this.viewSlider; }
			private set { this.viewSlider = value; }
		}

        private PagerAdapter SliderAdapter
		{
            get { return this.sliderAdapter; }
			set { this.sliderAdapter = value; }
		}

		protected virtual int ViewSliderId
		{
			get { return Resource.Id.ViewSlider; }
		}

		protected virtual int ViewSliderItemLayoutId
		{
			get { return Resource.Layout.simpleimageitem; }
		}

		#endregion

		#region Methods

		/// <summary>
		/// Nothing to remove until ExecuteSlide has posted a runner.
		/// </summary>
		private void CancelSlide()
		{
			if (AutoSlideRunner != null)
				AutoSlideHandler.RemoveCallbacks(AutoSlideRunner);
		}
        
		/// <summary>
		/// Cancelling first keeps at most one slide pending, so a reschedule replaces the earlier
		/// one instead of stacking it.
		/// </summary>
		private void ExecuteSlide(int index, int slideInterval)
		{
			var targetIndex = index;
			CancelSlide();
			// The runner checks the disposed flag set in OnViewDisposed, so a slide that fires
			// after teardown does nothing.
			AutoSlideRunner = new Java.Lang.Runnable(() => {
				if (!ViewSlider.GetIsDisposed())
					ViewSlider.SetCurrentItem(targetIndex, true);
			});
			AutoSlideHandler.PostDelayed(AutoSlideRunner, slideInterval);
		}
		
		/// <summary>
		/// Returns null when there is no view model or no Items, so callers test for null before
		/// enumerating.
		/// </summary>
		private IEnumerable<object> GetItems()
		{
			var vm = this.ViewModel;
			if (vm != null && this.ViewModel.Items != null)
				return this.ViewModel.Items.OfType<object>();

			return null;
		}
        
		/// <summary>
		/// Items that do not implement IList count as 0 here, even when GetItems would enumerate
		/// them.
		/// </summary>
		private int GetItemsCount()
		{
			var items = this.ViewModel.Items as IList;
			return items != null ? items.Count : 0;
		}

		/// <summary>
		/// Moves an item index into the middle of the Int32 range so a circular pager can be swiped
		/// far in either direction.
		/// </summary>
		private int GetVirtualIndex(int index)
		{
			var count = this.GetItemsCount();
			// The start is a whole multiple of count, so position % count gives back the item
			// index; with 5 items: 2147483647/5 = 429496729, /2 = 214748364, *5 = 1073741820, and
			// index 2 becomes 1073741822, which is 2 again mod 5.
			var startIndex = ((Int32.MaxValue / count) / 2) * count;
			return index + startIndex;
		}
        
		/// <summary>
		/// Defaults are set here, before the view is built: no indicator, a 3000 ms slide interval
		/// and rightward sliding.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();

			this.ImageLoaderSettings = new Intersoft.Crosslight.BasicImageLoaderSettings();
			this.IndicatorMode = SliderIndicatorMode.None;
			this.AutoSlideInterval = 3000;
			this.AutoSlideDirection = SlideDirection.Right;
		}

		/// <summary>
		/// IndicatorMode is read here, so it must be set before the view is initialized for an
		/// indicator to appear.
		/// </summary>
		protected override void InitializeView()
		{
			base.InitializeView();

			this.ViewSlider = this.View.FindViewById<ViewPager>(this.ViewSliderId);
			this.PageIndicatorContainer = this.View.FindViewById<FrameLayout>(Resource.Id.PageIndicatorContainer);
			if (this.PageIndicatorContainer != null) 
			{
				var indicatorViewLayoutId = 0;
                var indicatorViewId = 0;

				// Only Bullet and Strip pick a layout; None leaves both ids at 0 and the container
				// stays empty.
				if ( this.IndicatorMode == SliderIndicatorMode.Bullet ) 
				{
                    indicatorViewLayoutId = Resource.Layout.bulletpageindicator;
                    indicatorViewId = Resource.Id.BulletPageIndicator;
				}
				else if ( this.IndicatorMode == SliderIndicatorMode.Strip ) 
				{
					indicatorViewLayoutId = Resource.Layout.strippageindicator;
					indicatorViewId = Resource.Id.StripPageIndicator;
				}

				// The indicator layout is added to the container even if no IPageIndicator is
				// found inside it.
				if (indicatorViewLayoutId > 0)
				{
                    var pageIndicatorLayoutView = this.Context.GetLayoutInflater().Inflate(indicatorViewLayoutId, null, false);
                    if (pageIndicatorLayoutView != null)
                    {
                        if (indicatorViewId > 0)
                        {
                            this.PageIndicator = pageIndicatorLayoutView.FindViewById(indicatorViewId) as IPageIndicator;
                        }

                        this.PageIndicatorContainer.AddView(pageIndicatorLayoutView);
                    }
                }
			}
			
			// A missing pager is fatal, because every later step uses ViewSlider without further
			// checks.
			if (this.ViewSlider != null)
			{
				this.ViewSlider.Touch += this.OnViewSliderTouch;
				this.ViewSlider.PageSelected += this.OnViewSliderItemSelected;
			}
			else
				throw new Exception("Cannot find ViewSlider with Id '" + this.ViewSliderId + "'");
		}
        
		/// <summary>
		/// Builds the item binding description from the pager's bindable properties, attaches the
		/// adapter and puts the indicator and pager on the selected item.
		/// </summary>
		private void InitializeViewSlider()
		{	
			var bindingContext = this.ViewSlider.GetBindingContext(BindableProperties.ItemsSourceProperty);
			var ibd = this.ViewSlider.GetPropertyValue<ItemBindingDescription>(BindableProperties.ItemTemplateBindingProperty);

			if (ibd == null)
				ibd = new ItemBindingDescription();

			if (bindingContext != null)
				ibd.ItemsMemberPath = bindingContext.Binding.Path;

			// Values already in the item template win; the pager's own member-path properties only
			// fill the empty ones.
			if (String.IsNullOrEmpty(ibd.DisplayMemberPath))
            	ibd.DisplayMemberPath = this.ViewSlider.GetPropertyValue<String>(BindableProperties.DisplayMemberPathProperty);

			if (String.IsNullOrEmpty(ibd.DetailMemberPath))
				ibd.DetailMemberPath = this.ViewSlider.GetPropertyValue<String>(BindableProperties.DetailMemberPathProperty);

			if (String.IsNullOrEmpty(ibd.ImageMemberPath))
                ibd.ImageMemberPath = this.ViewSlider.GetPropertyValue<String>(BindableProperties.ImageMemberPathProperty);

            // With no ItemsSource binding and no template path, items are read from the view
            // model's Items member.
            if (String.IsNullOrEmpty(ibd.ItemsMemberPath))
				ibd.ItemsMemberPath = "Items";

			var options = new AdapterOptions();
			options.ItemBindingDescription = ibd;
			options.ItemLayoutId = this.ViewSliderItemLayoutId;
			options.ListViewModel = this.ViewModel;
			options.ImageLoaderSettings = this.ImageLoaderSettings;
			
			var adapter = new ViewSliderAdapter(this, options);

			// The circular adapter wraps the plain one, which still builds each item view.
			if (this.IsCircular)
                this.SliderAdapter  = new CircularViewSliderAdapter(adapter);
			else
                this.SliderAdapter = adapter;

		    this.ViewSlider.Adapter = this.SliderAdapter;

			// The indicator starts on the selected item's index, on 0 if it is not found, or on -1
			// when there are no items.
			if ( this.PageIndicator != null ) 
			{

                var items = this.GetItems();
                if (items != null && items.Any())
				{
					var selectedItem = this.ViewModel.SelectedItem;
					var selectedIndex = -1;
					
					if (selectedItem != null)
					    selectedIndex = items.IndexOf(selectedItem);

					if (selectedIndex < 0)
						selectedIndex = 0;
					
					this.PageIndicator.SetViewPager(this.ViewSlider, selectedIndex);
				}
				else 
					this.PageIndicator.SetViewPager(this.ViewSlider, -1);
            }
            
            this.InvalidateCurrentItem();
		}

		/// <summary>
		/// Moves the pager to the view model's SelectedItem, or to the first page when it is null
		/// or not in the list; an empty list leaves the pager alone.
		/// </summary>
		private void InvalidateCurrentItem()
		{
		    var items = this.GetItems();
            if (items != null)
            {
                var enumerable = items as object[] ?? items.ToArray();
                if (enumerable.Any())
		        {
		            var selectedItem = this.ViewModel.SelectedItem;
		            var selectedIndex = -1;
		            if (selectedItem != null)
		                selectedIndex = enumerable.IndexOf(selectedItem);

		            if (selectedIndex < 0)
		                selectedIndex = 0;

		            // In circular mode the pager works in virtual positions, so the item index is
		            // mapped into the middle range first.
		            if (this.IsCircular)
		                selectedIndex = this.GetVirtualIndex(selectedIndex);

		            if (this.ViewSlider != null)
		                this.ViewSlider.SetCurrentItem(selectedIndex, true);
		        }
		    }
		}
        
		/// <summary>
		/// selectedIndex is an item index, not a pager position; an index past the end gives a null
		/// item, which is still passed to navigation and command.
		/// </summary>
		private void OnClick(int selectedIndex)
		{
			object selectedItem = null;
            var items = this.GetItems();
            if (items != null )
            {
                var enumerable = items as object[] ?? items.ToArray();
                selectedItem = enumerable.ElementAtOrDefault(selectedIndex);
            }
            
			var detailsNavigation = this.ViewSlider.GetPropertyValue<NavigationTarget>(BindableProperties.DetailNavigationTargetProperty);
			if (detailsNavigation != null)
			{
				// The clone is given the item as its data, so the navigation target stored on the
				// pager stays unchanged for later taps.
				detailsNavigation = detailsNavigation.Clone();
				detailsNavigation.Parameter.Data = selectedItem;

				// When a view context type is found for the target with Activity as the base type,
				// the navigation is flagged to open as a fragment.
				var viewContextType = ApplicationManager.FindViewContextType(detailsNavigation, typeof(global::Android.App.Activity), false);
				var isFragment = true;
				if (viewContextType == null)
					isFragment = false;

				if ( isFragment ) 
					detailsNavigation.Parameter.AddPlatformFlag(Constants.FragmentNavigationFlag, true);

				var viewModel = this.ViewModel as INavigable;
				if (viewModel != null)
					viewModel.NavigationService.Navigate(detailsNavigation);
			}

			// The selected command runs after any detail navigation, so both can fire for one tap.
			var selectedCommand = this.ViewSlider.GetPropertyValue<ICommand>(BindableProperties.SelectedCommandProperty);
			if (selectedCommand != null )
			{
				if (selectedCommand.CanExecute(selectedItem))
					selectedCommand.Execute(selectedItem);
			}
		}

		/// <summary>
		/// The adapter must be in place before the first slide, so InitializeViewSlider runs before
		/// any scheduling.
		/// </summary>
		protected override void OnViewCreated()
		{
			base.OnViewCreated();

			this.InitializeViewSlider();

			if (this.AutoSlide)
			{
				var items = this.ViewModel.Items as IList;
				if (items != null && items.Count > 0)
				{
					var selectedItem = this.ViewModel.SelectedItem;
					var selectedIndex = 0;
					if (selectedItem != null)
						selectedIndex = items.IndexOf(selectedItem);
					
					if (selectedIndex < 0)
						selectedIndex = 0;

					if (this.IsCircular)
						selectedIndex = this.GetVirtualIndex(selectedIndex);

					// The non-circular end wraps at the item count; with 4 items, going right from
					// index 3 gives 4, which becomes 0, and going left from 0 gives -1, which
					// becomes 3.
					int end;
					if (this.IsCircular)
						end = Int32.MaxValue;
					else end = items.Count;

					int index;
					if (this.AutoSlideDirection == SlideDirection.Right)
						index = selectedIndex + 1;
					else
						index = selectedIndex - 1;

					if (index == -1)
						index = end - 1;
					else if (index == end)
						index = 0;

					// The first slide waits one second longer than the normal interval: 4000 ms
					// with the default 3000.
					ExecuteSlide(index, this.AutoSlideInterval + 1000);
				}
			}
		}

		/// <summary>
		/// Cancelling first, then unhooking events and marking the pager disposed, keeps a pending
		/// slide or late event from reaching a pager that is being disposed.
		/// </summary>
		protected override void OnViewDisposed()
		{
			base.OnViewDisposed();

            this.CancelSlide();

            if (this.ViewSlider != null) 
            {
                this.ViewSlider.Touch -= this.OnViewSliderTouch;
                this.ViewSlider.PageSelected -= this.OnViewSliderItemSelected;
                this.ViewSlider.SetIsDisposed(true);

                if (this.ViewSlider.Adapter != null)
                    this.ViewSlider.Adapter.Dispose();

                this.ViewSlider.Dispose();
            }
            
			if ((this.SliderAdapter != null))
				this.SliderAdapter.Dispose();

			if ( this.PageIndicator != null )
				this.PageIndicator.Dispose();

			if ( this.PageIndicatorContainer != null )
				this.PageIndicatorContainer.RemoveAllViews();
		}

		/// <summary>
		/// The view model is cancelled before the base class disposes it.
		/// </summary>
		protected override void OnViewModelDisposed()
		{
			var cancellableVm = this.ViewModel as ISupportCancellation;
			if (cancellableVm != null)
				cancellableVm.Cancel();

			base.OnViewModelDisposed();
		}

		/// <summary>
		/// A new Items value refreshes the indicator and restarts auto slide from the selected
		/// item; a new SelectedItem moves the pager.
		/// </summary>
		protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
		{
			base.OnViewModelPropertyChanged(e);

			if (e.PropertyName == "Items")
			{
				// The indicator keeps its own page count, so it must be told the item list
				// changed.
				if (this.PageIndicator != null)
					this.PageIndicator.NotifyDataSetChanged();

				if (this.AutoSlide)
				{
					var items = this.ViewModel.Items as IList;
					if (items != null && items.Count > 0)
					{
						var selectedItem = this.ViewModel.SelectedItem;
						var selectedIndex = 0;
						if (selectedItem != null)
							selectedIndex = items.IndexOf(selectedItem);
						
						if (selectedIndex < 0)
							selectedIndex = 0;

						// As in the OnViewCreated path, selectedIndex is turned into a virtual
						// index in circular mode, so the slide stays in the middle range.
						if (this.IsCircular)
							selectedIndex = this.GetVirtualIndex(selectedIndex);

						int end;
						if (this.IsCircular)
							end = Int32.MaxValue;
						else end = items.Count;

						int index;
						if (this.AutoSlideDirection == SlideDirection.Right)
							index = selectedIndex + 1;
						else
							index = selectedIndex - 1;

						if (index == -1)
							index = end - 1;
						else if (index == end)
							index = 0;

						ExecuteSlide(index, this.AutoSlideInterval + 1000);
					}
				}
			}
			else if (e.PropertyName == "SelectedItem")
			{
				// This change came from the pager itself in OnViewSliderItemSelected, and moving
				// the pager again would echo it back.
				if (this.SelectionUpdating)
					return;

				this.InvalidateCurrentItem();
			}
		}

		/// <summary>
		/// Writes the item under the new page into SelectedItem, then schedules the next auto slide
		/// from that page.
		/// </summary>
		private void OnViewSliderItemSelected(object sender, ViewPager.PageSelectedEventArgs e)
		{
			if (this.ViewModel != null)
			{
				var items = 	this.GetItems();

				object selectedItem = null;
				if ( items != null)
				{
                    var enumerable = items as object[] ?? items.ToArray();
                    var length = enumerable.Count();
					if (length > 0)
					{
						var index = e.Position;
						// A virtual circular position maps back to an item by modulo, as in
						// GetVirtualIndex.
						if (this.IsCircular)
							index = index % length;

                        selectedItem = enumerable.ElementAtOrDefault(index);
					}
				}

				// The flag is raised only around the assignment, so SelectedItem changes made by
				// other code still move the pager.
				this.SelectionUpdating = true;
				this.ViewModel.SelectedItem = selectedItem;
				this.SelectionUpdating = false;
			}

            // The next slide is computed from the pager position, so in circular mode it stays in
            // virtual positions.
            if ((this.AutoSlide))
            {
                int end;
                if (this.IsCircular)
                    end = Int32.MaxValue;
                else end = this.GetItemsCount();

                int index;
                if (this.AutoSlideDirection == SlideDirection.Right)
                    index = e.Position + 1;
                else
                    index = e.Position - 1;

                if (index == -1)
                    index = end - 1;
                else if (index == end)
                    index = 0;

                // Later slides use the plain interval, without the extra second added to the first
                // one.
                this.ExecuteSlide(index, this.AutoSlideInterval);
            }
		}

		/// <summary>
		/// Pauses auto slide while a finger is down, restarts it on release, and treats a release
		/// with little movement as a tap on the current item.
		/// </summary>
		private void OnViewSliderTouch(object sender, View.TouchEventArgs e)
		{
			if (this.AutoSlide)
			{
				switch (e.Event.Action)
				{
					// Holding the pager stops the pending slide so it does not move under the
					// finger.
					case MotionEventActions.Down:
						this.CancelSlide();
						break;
					// On release the next slide is counted from the pager's current page, which a
					// swipe may have changed.
					case MotionEventActions.Up:
						int end;
						if (this.IsCircular)
							end = Int32.MaxValue;
						else end = this.GetItemsCount();

						int index;
						if (this.AutoSlideDirection == SlideDirection.Right)
							index = this.ViewSlider.CurrentItem + 1;
						else
							index = this.ViewSlider.CurrentItem - 1;

						if (index == -1)
							index = end - 1;
						else if (index == end)
							index = 0;

						this.ExecuteSlide(index, this.AutoSlideInterval);
						break;
				}
			}

            // RawX and RawY are screen coordinates, so the 35-pixel test is not affected by the
            // pager's own scrolling.
            if ( e.Event.Action == MotionEventActions.Down )
            {
                this.Moved = false;

                this.oldTouchValueX = e.Event.RawX;
                this.oldTouchValueY = e.Event.RawY;
            }

            if ( e.Event.Action == MotionEventActions.Move )
            {
                var moveX = e.Event.RawX;
                var moveY = e.Event.RawY;

                if ( Math.Abs(moveX - this.oldTouchValueX) > 35 ||
                    Math.Abs(moveY - this.oldTouchValueY) > 35 )
                {
                    this.Moved = true;
                }
            }

            if ( e.Event.Action == MotionEventActions.Up ) 
            {
                // Only a release with no drag over 35 pixels counts as a click.
                if (!this.Moved)
                {
                    var count = this.GetItemsCount();
                    var currentIndex = this.ViewSlider.CurrentItem;
                    // In circular mode the pager position is turned back into an item index before
                    // OnClick looks up the item.
                    if (this.IsCircular && count > 0)
                        currentIndex = currentIndex % count;

                    this.OnClick(currentIndex);
                }

                this.Moved = false;
            }

            // Leaving the event unhandled lets the ViewPager still process the touch for swiping.
            e.Handled = false;
		}

		/// <summary>
		/// TAdapter needs a public parameterless constructor, because Activator.CreateInstance
		/// builds it.
		/// </summary>
		public void RegisterItemBindingAdapter<TView, TAdapter>() where TView : class where TAdapter : class, IItemBindingAdapter
		{
			// Removing an existing entry first makes a second registration for the same view type
			// replace the adapter instead of making Add throw on a duplicate key.
			var existing = this.ItemBindingAdapters.FirstOrDefault(o => o.Key == typeof(TView));
			if (existing.Key != null)
				this.ItemBindingAdapters.Remove(existing.Key);

			this.ItemBindingAdapters.Add(typeof(TView), Activator.CreateInstance<TAdapter>());
		}
		#endregion
	}
}
