using System;
using System.Collections.Generic;
using Android.Animation;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Intersoft.Crosslight.Android.v7
{
    /// <summary>
    /// Provides a <see cref="RecyclerView"/> implementation of the <see cref="ViewHolderBase"/> class for holding the views of an item.
    /// </summary>
    public class RecyclerViewHolder : ViewHolderBase
    {
        private global::Android.Views.View editingView;
        private global::Android.Views.View contentView;
        private int dataChangedPosition;
        private global::Android.Widget.ImageButton detailButton;
        private global::Android.Widget.TextView detailTextView;
        private global::Android.Widget.TextView displayTextView;
        private global::Android.Widget.CheckedTextView selectionView;
        private float editingViewDisplayX;
        private float editingViewOriginalX;
        private global::Android.Views.ViewGroup groupSeparator;
        private global::Android.Views.ViewGroup itemSeparator;
        private global::Android.Widget.TextView groupTextView;
        private bool hasDataChangedDuringEditAction;
        private global::Android.Widget.ImageView imageView;
        private bool isAnimatingHideSelector;
        private bool isAnimatingShowSelector;
        private bool isEditAction;
        private bool isGridView;
        private bool pendingDelete;
        private global::Android.Widget.ImageView selector;
        private bool isSelectorVisible;
        private ContentState state;
        private RecyclerViewSwipeTouchListener swipeTouchListener;
        private List<ActionButton> actionButtons;

        /// <summary>
        /// Releases view references so the holder keeps no views alive after disposal. The editing
        /// view is hidden first, while it is still reachable, so a recycled row does not show a
        /// half-open action strip.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (EditingView != null)
                {
                    EditingView.Visibility = ViewStates.Invisible;
                }

                ActionButtons.Clear();

                ContentView = null;

                DetailButton = null;
                DetailTextView = null;
                DisplayTextView = null;
                SelectionView = null;
                EditingView = null;
                GroupSeparator = null;
                ItemSeparator = null;
                GroupTextView = null;
                ImageView = null;
                Selector = null;

                // Runs after the fields are cleared, but it reaches the item view through
                // ItemView, which is still set, so the touch listener and tag are still detached
                // from it.
                ClearSwipeListener();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Disposes the swipe listener and detaches it from the item view. Safe to call repeatedly;
        /// after the first call the listener is null and only the tag and touch listener reset runs
        /// again.
        /// </summary>
        public void ClearSwipeListener()
        {
            if (SwipeTouchListener != null)
            {
                SwipeTouchListener.Dispose();
            }

            if (ItemView != null)
            {
                ItemView.Tag = null;
                ItemView.SetOnTouchListener(null);
            }
            SwipeTouchListener = null;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RecyclerViewHolder"/> class with the specified recycler view item content view.
        /// </summary>
        /// <param name="view">The recycler view item content view associated with the current instance.</param>
        public RecyclerViewHolder(global::Android.Views.View view)
            : base(view)
        {
            // A new holder always starts closed, so the first drag must move left (negative delta)
            // to open the editing view.
            State = ContentState.ContentView;

            ActionButtons = new List<ActionButton>();
        }

        protected RecyclerViewHolder(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Defines the content state of the recycler view holder.
        /// </summary>
        public enum ContentState
        {
            /// <summary>
            /// Represents the original content view state.
            /// </summary>
            ContentView = 0,

            /// <summary>
            /// Represents the user swipe state.
            /// </summary>
            EditingView = 1
        }

        /// <summary>
        /// Gets or sets the content view of the <see cref="RecyclerView"/> item.
        /// </summary>
        /// <value>The content view associated with the current instance.</value>
        public global::Android.Views.View ContentView { get { return contentView; } set { contentView = value; } }

        /// <summary>
        /// Gets or sets the position for the last data changed event which issued the DataSetChanged event.
        /// </summary>
        /// <value>The current position of the last data changed event.</value>
        internal int DataChangedPosition { get { return dataChangedPosition; } set { dataChangedPosition = value; } }

        /// <summary>
        /// Gets or sets the recycler view item detail button.
        /// </summary>
        /// <value>The recycler view item detail button for the current instance.</value>
        public global::Android.Widget.ImageButton DetailButton { get { return detailButton; } set { detailButton = value; } }

        /// <summary>
        /// Gets or sets the recycler view item detail button label.
        /// </summary>
        /// <value>The recycler view item detail button label for the current instance.</value>
        public global::Android.Widget.TextView DetailTextView { get { return detailTextView; } set { detailTextView = value; } }

        /// <summary>
        /// Gets or sets the recycler view item label.
        /// </summary>
        /// <value>The recycler view item label for the current instance.</value>
        public global::Android.Widget.TextView DisplayTextView { get { return displayTextView; } set { displayTextView = value; } }

        /// <summary>
        /// Gets or sets the recycler view item selection label.
        /// </summary>
        /// <value>The recycler view item selection label for the current instance.</value>
        public global::Android.Widget.CheckedTextView SelectionView { get { return selectionView; } set { selectionView = value; } }

        /// <summary>
        /// Gets or sets the editing content view of the <see cref="RecyclerView"/> item.
        /// </summary>
        /// <value>
        /// The editing content view associated with the current instance.
        /// </value>
        public global::Android.Views.View EditingView
        {
            get
            {
                return editingView;
            }
            set
            {
                // The original X is captured at assignment time from the view's current
                // translation. Every snap-back returns the editing view to this value, so assign
                // the view before it has been moved.
                editingView = value;

                EditingViewOriginalX = (editingView != null) ? editingView.TranslationX : 0f;
            }
        }

        internal float EditingViewDisplayX { get { return editingViewDisplayX; } set { editingViewDisplayX = value; } }

        internal float EditingViewOriginalX { get { return editingViewOriginalX; } set { editingViewOriginalX = value; } }

        /// <summary>
        /// Gets or sets the recycler view item group separator view.
        /// </summary>
        /// <value>The recycler view item group separator view for the current instance.</value>
        internal global::Android.Views.ViewGroup GroupSeparator { get { return groupSeparator; } set { groupSeparator = value; } }

        /// <summary>
        /// Gets or sets the recycler view item separator view.
        /// </summary>
        /// <value>The recycler view item separator view for the current instance.</value>
        internal global::Android.Views.ViewGroup ItemSeparator { get { return itemSeparator; } set { itemSeparator = value; } }

        /// <summary>
        /// Gets or sets the recycler view item group separator label.
        /// </summary>
        /// <value>The recycler view item group separator label for the current instance.</value>
        public global::Android.Widget.TextView GroupTextView { get { return groupTextView; } set { groupTextView = value; } }

        internal bool HasDataChangedDuringEditAction { get { return hasDataChangedDuringEditAction; } set { hasDataChangedDuringEditAction = value; } }

        /// <summary>
        /// Gets or sets the recycler view item image view.
        /// </summary>
        /// <value>The recycler view item image view for the current instance.</value>
        public global::Android.Widget.ImageView ImageView { get { return imageView; } set { imageView = value; } }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="RecyclerViewHolder"/> is animating hide selector.
        /// </summary>
        /// <value><c>true</c> if is animating hide selector; otherwise, <c>false</c>.</value>
        internal bool IsAnimatingHideSelector { get { return isAnimatingHideSelector; } set { isAnimatingHideSelector = value; } }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="RecyclerViewHolder"/> is animating show selector.
        /// </summary>
        /// <value><c>true</c> if is animating show selector; otherwise, <c>false</c>.</value>
        internal bool IsAnimatingShowSelector { get { return isAnimatingShowSelector; } set { isAnimatingShowSelector = value; } }

        internal bool IsEditAction { get { return isEditAction; } set { isEditAction = value; } }

        internal bool IsGridView { get { return isGridView; } set { isGridView = value; } }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="RecyclerViewHolder"/> is pending delete.
        /// </summary>
        /// <value><c>true</c> if is pending delete; otherwise, <c>false</c>.</value>
        internal bool PendingDelete { get { return pendingDelete; } set { pendingDelete = value; } }

        /// <summary>
        /// Gets or sets the recycler view item selector view.
        /// </summary>
        /// <value>The recycler view item selector view for the current instance.</value>
        public global::Android.Widget.ImageView Selector { get { return selector; } set { selector = value; } }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="RecyclerViewHolder"/> is selector visible.
        /// </summary>
        /// <value><c>true</c> if is selector visible; otherwise, <c>false</c>.</value>
        private bool IsSelectorVisible { get { return isSelectorVisible; } set { isSelectorVisible = value; } }

        /// <summary>
        /// Gets or sets the state of the <see cref="RecyclerView"/> item content.
        /// </summary>
        /// <value>The current state of the content associated with the current instance.</value>
        public ContentState State { get { return state; } set { state = value; } }

        /// <summary>
        /// Gets or sets the touch listener used to handle swipe actions in the current instance.
        /// </summary>
        /// <value>The swipe touch listener in the current instance.</value>
        internal RecyclerViewSwipeTouchListener SwipeTouchListener { get { return swipeTouchListener; } set { swipeTouchListener = value; } }

        internal List<ActionButton> ActionButtons { get { return actionButtons; } set { actionButtons = value; } }

        /// <summary>
        /// Animates the row back to whichever state it was already in. An open row (EditingView)
        /// returns to fully open, and a closed row returns to its original position. The parent may
        /// intercept touches again afterwards, so the list can scroll.
        /// </summary>
        private void CancelSwipe()
        {
            if (ContentView != null)
            {
                if (EditingView != null)
                {
                    if (State == ContentState.EditingView)
                    {
                        Swipe(ContentView, -EditingView.Width);
                        // Parks the editing view flush with the right edge of the item. For
                        // example, with an item width of 400 and an editing width of 120, it sits
                        // at 280.
                        Swipe(EditingView, base.ItemView.Width - EditingView.Width);
                        base.ItemView.Parent.RequestDisallowInterceptTouchEvent(false);
                        return;
                    }
                    switch (State)
                    {
                    case ContentState.ContentView:
                        Swipe(ContentView, 0);
                        Swipe(EditingView, EditingViewOriginalX);
                        base.ItemView.Parent.RequestDisallowInterceptTouchEvent(false);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Hides the selector and records that it should be hidden. If a Show call arrives while
        /// the hide animation is running, the end handler sees IsSelectorVisible and immediately
        /// re-shows it without animation, so the last request wins.
        /// </summary>
        internal void HideSelector(bool animate = true, int duration = 300)
        {
            // Set before the null check, so the requested visibility is recorded even when there
            // is no selector view.
            IsSelectorVisible = false;

            if (Selector == null)
            {
                return;
            }

            if (animate)
            {
                IsAnimatingHideSelector = true;
            }
            else
            {
                // A non-animated call still runs the animator with a zero duration, so the end
                // handler, and its state checks, always run.
                duration = 0;
            }

            if (IsGridView)
            {
                // Grid cells fade the selector out from its current alpha. List rows instead slide
                // it off to the left by its own width.
                var animator = ValueAnimator.OfFloat(Selector.Alpha, 0.0f);
                animator.SetDuration(duration);
                animator.Update += (sender, e) =>
                {
                    var value = (float)e.Animation.AnimatedValue;
                    Selector.Alpha = value;
                };
                animator.AnimationEnd += (sender, e) =>
               {
                   IsAnimatingHideSelector = false;
                   if (Selector != null)
                   {
                       Selector.Visibility = ViewStates.Gone;
                   }

                   if (IsSelectorVisible)
                   {
                       ShowSelector(false);
                   }
               };
                animator.Start();
            }
            else
            {
                // Animates from 0 to the width and applies it as a negative left margin. For
                // example, a width of 48 moves the margin from 0 to -48, pushing the selector
                // fully out of view.
                var animator = ValueAnimator.OfInt(0, Selector.LayoutParameters.Width);
                animator.SetDuration(duration);
                animator.Update += (sender, e) =>
                {
                    var value = (int)e.Animation.AnimatedValue;
                    var layoutParameters = Selector.LayoutParameters as global::Android.Views.ViewGroup.MarginLayoutParams;
                    if (layoutParameters != null)
                    {
                        layoutParameters.LeftMargin = -value;
                        Selector.RequestLayout();
                    }
                };
                animator.AnimationEnd += (sender, e) =>
                {
                    IsAnimatingHideSelector = false;
                    if (IsSelectorVisible)
                    {
                        ShowSelector(false);
                    }
                };
                animator.Start();
            }
        }

        /// <summary>
        /// Shows the selector and records the request. If a Hide arrives mid-animation in list
        /// mode, the end handler hides it again without animation.
        /// </summary>
        internal void ShowSelector(bool animate = true, int duration = 300)
        {
            IsSelectorVisible = true;

            if (Selector == null)
            {
                return;
            }

            // Reads a dynamic "IsSelectorVisible" property from the selector view. It is cast
            // straight to bool, so the view must expose that property with a boolean value.
            bool isSelectorVisible = (bool)Selector.GetPropertyValue("IsSelectorVisible");
            if (isSelectorVisible)
            {
                Selector.Visibility = ViewStates.Visible;
            }

            // A show animation already in progress is not restarted. Only the flags and the
            // visibility above are updated.
            if (IsAnimatingShowSelector)
            {
                return;
            }

            if (animate)
            {
                IsAnimatingShowSelector = true;
            }
            else
            {
                duration = 0;
            }

            if (IsGridView)
            {
                // In grid mode, nothing fades in unless the selector view itself reports that it
                // is visible.
                if (!isSelectorVisible)
                {
                    IsAnimatingShowSelector = false;
                    return;
                }

                var animator = ValueAnimator.OfFloat(Selector.Alpha, 1.0f);
                animator.SetDuration(duration);
                animator.Update += (sender, e) =>
                {
                    var value = (float)e.Animation.AnimatedValue;
                    Selector.Alpha = value;
                };
                animator.AnimationEnd += (sender, e) =>
               {
                   IsAnimatingShowSelector = false;
               };
                animator.Start();
            }
            else
            {
                // The reverse of the list-mode hide: the margin goes from minus the width back to
                // 0, sliding the selector in.
                var animator = ValueAnimator.OfInt(Selector.LayoutParameters.Width, 0);
                animator.SetDuration(duration);
                animator.Update += (sender, e) =>
                {
                    var value = (int)e.Animation.AnimatedValue;
                    var layoutParameters = Selector.LayoutParameters as global::Android.Views.ViewGroup.MarginLayoutParams;
                    if (layoutParameters != null)
                    {
                        layoutParameters.LeftMargin = -value;
                        Selector.RequestLayout();
                    }
                };
                animator.AnimationEnd += (sender, e) =>
                {
                    IsAnimatingShowSelector = false;
                    if (!IsSelectorVisible)
                    {
                        HideSelector(false);
                    }
                };
                animator.Start();
            }
        }

        /// <summary>
        /// Follows the finger during a drag. Drags in the direction that would push past the
        /// current state are ignored: rightward when closed, leftward when open.
        /// </summary>
        internal void Swipe(float delta)
        {
            if (ContentView != null)
            {
                if (EditingView != null)
                {
                    if (State == ContentState.EditingView && delta < 0f)
                    {
                        return;
                    }
                    if (State == ContentState.ContentView && delta > 0f)
                    {
                        return;
                    }

                    // Stops the parent list from taking over the gesture while the row is being
                    // dragged horizontally.
                    base.ItemView.Parent.RequestDisallowInterceptTouchEvent(true);

                    switch (State)
                    {
                    case ContentState.ContentView:
                        // Clamped so the content moves no further left than the editing view's
                        // width. For example, with a width of 120, a delta of -200 is limited to
                        // -120.
                        ContentView.TranslationX = Math.Max(delta, -EditingView.Width);
                        EditingView.TranslationX = Math.Max(delta, -EditingView.Width) + EditingViewOriginalX;
                        break;
                    case ContentState.EditingView:
                        // When open, the content starts from its open offset and moves right with
                        // the delta, but never past 0.
                        ContentView.TranslationX = Math.Min(0f, delta - (base.ItemView.Width - EditingViewDisplayX));
                        EditingView.TranslationX = Math.Min(EditingViewOriginalX, delta + (base.ItemView.Width - EditingView.Width));
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Decides at the end of a gesture whether to complete the swipe or snap back. A drag past
        /// half the editing width always completes. Otherwise, a fling within the velocity range
        /// completes, provided its direction matches the drag direction.
        /// </summary>
        internal void Swipe(float delta, float velocityX, float velocityY, float minFlingVelocity, float maxFlingVelocity)
        {
            if (ContentView != null)
            {
                if (EditingView != null)
                {
                    if (State == ContentState.EditingView)
                    {
                        // In the open state, velocityY is forced to -1 as a marker, so the
                        // vertical-dominance check below is skipped and only the horizontal fling
                        // speed counts.
                        velocityY = -1f;
                    }
                    var absDelta = Math.Abs(delta);
                    var absVelocityX = Math.Abs(velocityX);
                    var absVelocityY = Math.Abs(velocityY);
                    var shouldComplete = false;
                    var isSwipeRight = false;
                    // Integer division: an editing width of 121 gives a threshold of 60.
                    if (absDelta > (EditingView.Width / 2))
                    {
                        shouldComplete = true;
                        isSwipeRight = delta > 0f;
                    }
                    else if (velocityY == -1f)
                    {
                        if (minFlingVelocity <= absVelocityX && absVelocityX <= maxFlingVelocity)
                        {
                            shouldComplete = (velocityX < 0f) == (delta < 0f);
                            isSwipeRight = velocityX > 0f;
                        }
                    }
                    else if (minFlingVelocity <= absVelocityX && absVelocityX <= maxFlingVelocity && absVelocityY < absVelocityX && absVelocityY < absVelocityX)
                    {
                        shouldComplete = (velocityX < 0f) == (delta < 0f);
                        isSwipeRight = velocityX > 0f;
                    }

                    if (shouldComplete)
                    {
                        switch (State)
                        {
                        case ContentState.ContentView:
                            if (!isSwipeRight)
                            {
                                SwipeTo(ContentState.EditingView);
                            }
                            else
                            {
                                // Completing in the direction that already matches the state just
                                // snaps back.
                                CancelSwipe();
                            }
                            break;
                        case ContentState.EditingView:
                            if (isSwipeRight)
                            {
                                SwipeTo(ContentState.ContentView);
                            }
                            else
                            {
                                CancelSwipe();
                            }
                            break;
                        }
                    }
                    else
                    {
                        CancelSwipe();
                    }
                }
            }
        }

        /// <summary>
        /// Animation is posted to the UI thread through the view service, so this may be called
        /// from any thread. It requires that service to be registered.
        /// </summary>
        public void Swipe(global::Android.Views.View view, float translationX, int duration = 300)
        {
            Intersoft.Crosslight.IViewService viewService = Intersoft.Crosslight.ServiceProvider.GetService<Intersoft.Crosslight.IViewService>();
            viewService.RunOnUIThread(() =>
            view.Animate().TranslationX(translationX).SetDuration(duration).Start());
        }

        /// <summary>
        /// Animates to the given state and records it. The state is only changed when both the
        /// content view and the editing view exist.
        /// </summary>
        public void SwipeTo(ContentState state, int duration = 300)
        {
            if (ContentView != null)
            {
                if (EditingView != null)
                {
                    switch (state)
                    {
                    case ContentState.EditingView:
                        // The open position is the original X moved left by the editing view's
                        // width. For example, an original X of 400 and a width of 120 give 280.
                        // This is stored so later drags from the open state can start from it.
                        EditingViewDisplayX = EditingViewOriginalX - EditingView.Width;
                        Swipe(ContentView, -EditingView.Width, duration);
                        Swipe(EditingView, EditingViewDisplayX, duration);
                        if (base.ItemView != null && base.ItemView.Parent != null)
                        {
                            base.ItemView.Parent.RequestDisallowInterceptTouchEvent(false);
                        }
                        break;
                    case ContentState.ContentView:
                        bool shouldHideDelayed = false;
                        if (SwipeTouchListener != null && SwipeTouchListener.RecyclerViewFragment != null && SwipeTouchListener.RecyclerViewFragment.ItemSwipeLayoutId > 0)
                        {
                            shouldHideDelayed = true;
                        }
                        if (shouldHideDelayed)
                        {
                            // When a custom swipe layout is used, the editing view is hidden only
                            // after the close animation's duration, so it stays visible while
                            // sliding away.
                            Intersoft.Crosslight.IViewServiceExtensions.RunOnUIThread(Intersoft.Crosslight.ServiceProvider.GetService<Intersoft.Crosslight.IViewService>(), () => EditingView.Visibility = ViewStates.Invisible, duration);
                        }
                        else if (ActionButtons.Count > 0)
                        {
                            // The buttons hide again once closed, as they were made; the next touch
                            // shows those the item then allows.
                            var buttons = ActionButtons.ToArray();
                            Intersoft.Crosslight.IViewServiceExtensions.RunOnUIThread(Intersoft.Crosslight.ServiceProvider.GetService<Intersoft.Crosslight.IViewService>(), () => { foreach (var button in buttons) button.Visibility = ViewStates.Gone; }, duration);
                        }
                        Swipe(ContentView, 0, duration);
                        Swipe(EditingView, EditingViewOriginalX, duration);
                        if (base.ItemView != null && base.ItemView.Parent != null)
                        {
                            base.ItemView.Parent.RequestDisallowInterceptTouchEvent(false);
                        }
                        break;
                    }

                    State = state;
                }
            }
        }

        /// <summary>
        /// Appends the label text, when there is a label, to aid identification in logs.
        /// </summary>
        public override string ToString()
        {
            if (DisplayTextView != null)
            {
                return base.ToString() + " '" + DisplayTextView.Text + "'";
            }

            return base.ToString();
        }
    }
}
