/*
 * Turns touch events on a RecyclerView row into either a click or a horizontal swipe that reveals
 * the row's edit action buttons. On every event, OnTouch first sets each action button's
 * visibility from the bound edit action command. On Down it records the start point and prepares a
 * VelocityTracker. On Move it marks a swipe once horizontal travel passes the touch slop. On Up or
 * Cancel it either reports a click to the adapter or hands the distance and velocity to the view
 * holder, with the fields carrying this gesture state from one event to the next.
 */
using System;
using System.Windows.Input;

using Intersoft.Crosslight.Android.v7.Controls;
using Android.Widget;
using Android.Views;
using Android.Graphics;
using Android.Content;

namespace Intersoft.Crosslight.Android.v7
{
	public class RecyclerViewSwipeTouchListener : Java.Lang.Object, View.IOnTouchListener
	{
		#region Fields
		private RecyclerViewAdapter adapter;

		private float editingViewTranslationX;
		private bool fromActionButton;
		private bool isSwiping;
		private RecyclerView recyclerView;
		private int slop;
		private VelocityTracker velocityTracker;
		private RecyclerViewHolder viewHolder;

		private IRecyclerViewFragment recyclerViewFragment;
		#endregion Fields 

		#region Constructors
		/// <summary>
		/// Sets only the slop, so ViewHolder, RecyclerView and Adapter must be assigned through the
		/// properties before the first event, since OnTouch reads RecyclerView on every call.
		/// </summary>
		public RecyclerViewSwipeTouchListener (Context context)
		{
			var vc = ViewConfiguration.Get (context);
			Slop = vc.ScaledTouchSlop;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RecyclerViewSwipeTouchListener"/> class.
		/// </summary>
		/// <param name="viewHolder">The view holder.</param>
		protected RecyclerViewSwipeTouchListener (RecyclerViewHolder viewHolder, RecyclerView recyclerView, RecyclerViewAdapter adapter)
		{
			this.ViewHolder = viewHolder;
			this.RecyclerView = recyclerView;
			this.Adapter = adapter;

			var vc = ViewConfiguration.Get (viewHolder.ItemView.Context);
			Slop = vc.ScaledTouchSlop;
		}

		protected RecyclerViewSwipeTouchListener(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			: base(handle, transfer)
		{
		}
		#endregion Constructors
        
		#region Properties
		internal RecyclerViewAdapter Adapter {
			get { return adapter; }
			set { adapter = value; }
		}

		internal RecyclerView RecyclerView {
			get { return recyclerView; }
			set { recyclerView = value; }
		}

		/// <summary>
		/// Gets or sets the slop.
		/// </summary>
		/// <value>The slop.</value>
		protected int Slop {
			get { return slop; }
			set { slop = value; }
		}

		/// <summary>
		/// Gets or sets the view holder.
		/// </summary>
		/// <value>The view holder.</value>
		public RecyclerViewHolder ViewHolder {
			get { return viewHolder; }
			set { viewHolder = value; }
		}

		/// <value>The position of the initial touch event on the screen.</value>
		private PointF InitialPosition
		{
			get { return initialPosition; }
			set { initialPosition = value; }
		}

		private PointF initialPosition;

		/// <summary>
		/// Variable that holds the editing view position before starting an action button swipe.
		/// </summary>
		private float EditingViewTranslationX
		{
			get { return editingViewTranslationX; }
			set { editingViewTranslationX = value; }
		}

		internal bool FromActionButton
		{
			get { return fromActionButton; }
			set { fromActionButton = value; }
		}

		internal bool IsSwiping
		{
			get { return isSwiping; }
			set { isSwiping = value; }
		}

		/// <summary>
		/// Gets or sets the velocity tracker.
		/// </summary>
		/// <value>The velocity tracker.</value>
		private VelocityTracker VelocityTracker
		{
			get { return velocityTracker; }
			set { velocityTracker = value; }
		}

		public IRecyclerViewFragment RecyclerViewFragment {
			get { return recyclerViewFragment; }
			set { recyclerViewFragment = value; }
		}

		#endregion Properties
        
		#region Methods
		/// <summary>
		/// Drops the references to the holder, adapter, list and fragment before the base releases
		/// the Java peer.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			ViewHolder = null;
			Adapter = null;
			RecyclerView = null;

			RecyclerViewFragment = null;

			base.Dispose (disposing);
		}

		/// <summary>
		/// Handles the touch event of the item view.
		/// </summary>
		/// <param name="view">The view.</param>
		/// <param name="action">The action.</param>
		/// <returns></returns>
		protected internal virtual bool OnTouch (View view, MotionEvent action)
		{
			int pointerIndex = action.ActionIndex;

			int pointerId = action.GetPointerId(pointerIndex);

			bool swipeAllowed = true;

			// With a command present, a swipe is allowed only if at least one button's CanExecute
			// returns true. For example, with two buttons where only the second can execute, the
			// first is hidden and swipeAllowed ends true. With no buttons it stays false.
			var deleteCommand = RecyclerView.GetPropertyValue (BindableProperties.EditActionCommandProperty) as ICommand;
			if (deleteCommand != null && ViewHolder != null) {

				swipeAllowed = false;

				foreach (ActionButton actionButton in ViewHolder.ActionButtons) {
					EditingParameter parameter = new EditingParameter {
						Action = EditAction.CustomEdit,
						CustomAction = actionButton.EditAction.Name,
						Item = ViewHolder.Item
					};
					
					if (!deleteCommand.CanExecute (parameter)) {
						actionButton.Visibility = ViewStates.Gone;
					}
					else {
						swipeAllowed = true;
						// With DisableSwipe set, swipeAllowed ends false whatever CanExecute
						// returns, though executable buttons are still shown.
						if (Adapter.DisableSwipe) swipeAllowed = false;
						actionButton.Visibility = ViewStates.Visible;
					}
				}
			}
			else if (ViewHolder != null) {
				// Without a command every button is allowed.
				foreach (ActionButton actionButton in ViewHolder.ActionButtons)
					actionButton.Visibility = ViewStates.Visible;
			}

			if (action.Action == MotionEventActions.Down)
			{
				bool usingSwipeLayout = false;
				// A custom swipe layout (a positive ItemSwipeLayoutId) skips both the adapter
				// reset and the snap back below.
				if (RecyclerViewFragment != null && RecyclerViewFragment.ItemSwipeLayoutId > 0) {
					usingSwipeLayout = true;
				}

				if (RecyclerView.EditingOptions.HasFlag (EditingOptions.Delete))
				{
					var adapter = RecyclerView.GetAdapter () as RecyclerViewAdapter;

					if (adapter != null && !usingSwipeLayout)
					{
						adapter.ResetSwipe (ViewHolder);
					}

					// Start point for the deltas computed on Move and Up.
					this.initialPosition = new PointF (action.GetX (), action.GetY ());

					if (FromActionButton)
					{
						// Baseline for the editing view's translation, so later deltas can add how
						// far that view has moved since the touch began on an action button.
						EditingViewTranslationX = ViewHolder.EditingView.TranslationX;
					}

					// Reuses the tracker between gestures; if clearing it throws, a new one is
					// obtained instead.
					try
					{
						if (VelocityTracker == null)
						{
							VelocityTracker = VelocityTracker.Obtain ();
						}
						else
						{
							VelocityTracker.Clear ();
						}
					}
					catch
					{
						VelocityTracker = VelocityTracker.Obtain ();
					}

					VelocityTracker.AddMovement (action);

					// Snaps an open row back to its content view at the start of a new gesture,
					// passing 300 to SwipeTo.
					if (!usingSwipeLayout && ViewHolder.State != RecyclerViewHolder.ContentState.ContentView)
						ViewHolder.SwipeTo (RecyclerViewHolder.ContentState.ContentView, 300);
				}
			}
			else if (action.Action == MotionEventActions.Up ||
					 action.Action == MotionEventActions.Cancel)
			{
				// A release with no swipe counts as a click. A Cancel never does, so a Cancel
				// falls through to the settle branch below even when no swipe started.
				if (!IsSwiping && action.Action != MotionEventActions.Cancel)
				{
					var adapter = RecyclerView.GetAdapter () as RecyclerViewAdapter;

					if (adapter != null)
						adapter.OnItemClick(view, null);
				}
			
				else if (RecyclerView.EditingOptions.HasFlag (EditingOptions.Delete))
				{
					// Relies on the tracker created by a Down with Delete enabled. Units of 1000
					// give velocities in pixels per second.
					VelocityTracker.AddMovement (action);
					VelocityTracker.ComputeCurrentVelocity (1000);

					// In contextual mode the gesture ends here without the row being settled.
					if (Adapter != null && Adapter.ContextualMode) {
						return false;
					}

					PointF currentPosition = new PointF (action.GetX (), action.GetY ());
					float deltaX = currentPosition.X - InitialPosition.X;

					// Example: touching down at x 200 and releasing at x 120 gives a deltaX of
					// -80. If the editing view moved from -150 to -170 meanwhile, deltaX becomes
					// -100.
					if (FromActionButton)
						deltaX += ViewHolder.EditingView.TranslationX - EditingViewTranslationX;

					float velocityX = VelocityTracker.GetXVelocity (pointerId);
					float velocityY = VelocityTracker.GetYVelocity (pointerId);
				
					if (swipeAllowed) {
						// The holder decides where the row settles from the distance, both
						// velocities and the list's fling bounds.
						ViewHolder.Swipe (deltaX, velocityX, velocityY,
                                    (float)RecyclerView.MinFlingVelocity, (float)RecyclerView.MaxFlingVelocity);
					}

					IsSwiping = false;
				}
			}
			else if (action.Action == MotionEventActions.Move &&
					 RecyclerView.EditingOptions.HasFlag (EditingOptions.Delete))
			{
				VelocityTracker.AddMovement (action);
				VelocityTracker.ComputeCurrentVelocity (1000);

				if (Adapter != null && Adapter.ContextualMode) {
					return false;
				}

				PointF currentPosition = new PointF (action.GetX (), action.GetY ());
				float deltaY = currentPosition.Y - InitialPosition.Y;
				float deltaX = currentPosition.X - InitialPosition.X;

				if (FromActionButton)
					deltaX += ViewHolder.EditingView.TranslationX - EditingViewTranslationX;

				float absDeltaX = Math.Abs (deltaX);
				float absDeltaY = Math.Abs (deltaY);

				// Example with a slop of 16: a move of 20 across and 10 down starts a swipe, while
				// 20 across and 25 down does not. IsSwiping is set even when swipes are not
				// allowed, which suppresses the click on release.
				if (absDeltaX >= Slop && absDeltaX > absDeltaY)
				{
					IsSwiping = true;

					if (swipeAllowed) {
						ViewHolder.Swipe (deltaX);
					}
				}
			}

			// Returning false leaves the event unconsumed, so the view's own touch handling still
			// runs.
			return false;

		}

		/// <summary>
		/// Forwards the Java listener callback to the virtual overload so subclasses can override
		/// it.
		/// </summary>
		bool global::Android.Views.View.IOnTouchListener.OnTouch(global::Android.Views.View view, global::Android.Views.MotionEvent action)
		{
			return OnTouch (view, action);
		}
		#endregion Methods 
	}
}
