/*
 * A button shown as a swiped-open edit action in a recycler view row. A click runs the recycler
 * view's bound edit-action command with a custom EditingParameter for the row's item. Depending on
 * the result, it may swipe the row back to its content and refresh the adapter item that changed.
 * Touches are forwarded to the row's swipe touch listener first, so a drag that starts on the
 * button still swipes the row. When that listener reports a swipe, the following click is
 * swallowed. RecyclerView and ViewHolder are dereferenced without checks whenever EditAction is
 * set, so they must be assigned together with it.
 */
using System;
using System.Windows.Input;
using Android.Support.V7.Widget;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android.v7.ComponentModels;

namespace Intersoft.Crosslight.Android.v7
{
    public class ActionButton : global::Android.Widget.Button
    {
        #region Constructors

        public ActionButton(global::Android.Content.Context context)
            : base(context)
        {
            // Each constructor calls Initialize, so the click handler is attached whether the view
            // is built in code, inflated from a layout or wrapped around an existing Java handle.
            this.Initialize();
        }

        public ActionButton(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            this.Initialize();
        }
			
        public ActionButton(global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs)
            : base(context, attrs)
        {
            this.Initialize();
        }

        #endregion

        #region Properties

        internal ComponentModels.EditAction EditAction { get; set; }

        /// <summary>
        /// Set by OnTouchEvent from the swipe listener during a gesture, and cleared by the click
        /// it suppresses.
        /// </summary>
        bool swiping;
        private bool Swiping
        {
            get { return swiping; }
            set { swiping = value; }
        }

        internal v7.Controls.RecyclerView RecyclerView { get; set; }

        internal RecyclerViewHolder ViewHolder { get; set; }

        #endregion

        #region Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Removes the handler added in Initialize.
                this.Click -= this.OnClick;
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Virtual hook; an override that does not call the base leaves the button without its
        /// click handler.
        /// </summary>
        protected virtual void Initialize()
        {
            this.Click += this.OnClick;
        }

        void OnClick(object sender, EventArgs e)
        {
            // A click produced at the end of a swipe is consumed here without running the command.
            // The flag is reset so the next real click proceeds normally.
            if (Swiping)
            {
                Swiping = false;
                return;
            }

            var editAction = EditAction;

            if (editAction != null)
            {
                // The command comes from the recycler view's bound EditActionCommand property, not
                // from EditAction. A null or non-ICommand value makes the click do nothing.
                var command = RecyclerView.GetPropertyValue(BindableProperties.EditActionCommandProperty) as ICommand;

                if (command != null)
                {
                    // Raised before the command runs. It is lowered below only after a data change
                    // recorded during the action has been reported to the adapter.
                    ViewHolder.IsEditAction = true;

                    // Marks the action as Custom and carries the EditAction's Name and the row's
                    // item. The command may set ShouldEndEditing on this same object, which is
                    // read afterwards.
                    var commandParameter = new EditingParameter
                    {
                        Action = Intersoft.Crosslight.EditAction.Custom,
                        CustomAction = EditAction.Name,
                        Item = ViewHolder.Item,
                    };

                    if (command.CanExecute(commandParameter))
                        command.Execute(commandParameter);

                    // Slides the row back to its content view, passing a duration argument of 300.
                    if (commandParameter.ShouldEndEditing)
                        ViewHolder.SwipeTo(RecyclerViewHolder.ContentState.ContentView, 300);

                    if (ViewHolder.HasDataChangedDuringEditAction)
                    {
                        // When the row is also sliding closed, the adapter notification is posted
                        // through RunOnUIThread with the same 300 given to SwipeTo. Otherwise it
                        // runs immediately in the else branch.
                        if (commandParameter.ShouldEndEditing)
                        {
                            ServiceProvider.GetService<IViewService>().RunOnUIThread(() =>
                                {
                                    var adapter = RecyclerView.GetAdapter() as RecyclerViewAdapter;
                                    if (adapter != null) adapter.NotifyItemChanged(ViewHolder.DataChangedPosition);
                                    ViewHolder.IsEditAction = false;

                                    // Clears the change record (flag and position back to 0) so
                                    // the next edit action starts without a pending change.
                                    ViewHolder.HasDataChangedDuringEditAction = false;
                                    ViewHolder.DataChangedPosition = 0;
                                },
                                300);
                        }
                        else
                        {
                            var adapter = RecyclerView.GetAdapter() as RecyclerViewAdapter;
                            if (adapter != null) adapter.NotifyItemChanged(ViewHolder.DataChangedPosition);
                                ViewHolder.IsEditAction = false;
                        
                                ViewHolder.HasDataChangedDuringEditAction = false;
                                ViewHolder.DataChangedPosition = 0;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Every touch goes to the swipe listener with the row's ItemView as target, with
        /// FromActionButton true only during that call. Swiping is copied from IsSwiping on every
        /// event except Up and Cancel, so the value from the last move survives the lift and is
        /// seen by the Click that follows. The base handler still runs so clicks are generated.
        /// </summary>
        public override bool OnTouchEvent(global::Android.Views.MotionEvent e)
        {
            if (ViewHolder != null)
            {
                if (ViewHolder.SwipeTouchListener != null)
                {
                    ViewHolder.SwipeTouchListener.FromActionButton = true;

                    ViewHolder.SwipeTouchListener
                                          .OnTouch(ViewHolder.ItemView, e);

                    if (e.Action != global::Android.Views.MotionEventActions.Up &&
                        e.Action != global::Android.Views.MotionEventActions.Cancel)
                    {
                        Swiping = ViewHolder.SwipeTouchListener.IsSwiping;
                    }

                    ViewHolder.SwipeTouchListener.FromActionButton = false;
                }
            }

            return base.OnTouchEvent(e);
        }

        #endregion
    }
}
