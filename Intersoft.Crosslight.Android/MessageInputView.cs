/*
 * Builds a chat-style input bar from an inflated layout with left, center and right frames that
 * hold an optional image button, a message EditText and a send button. InitializeView inflates the
 * layout and captures the child views. OnViewCreated then applies the orientation-based height
 * cap, forwards the child events to this control's own TextChanged, LeftButtonClick and
 * RightButtonClick events, and matches the soft keyboard to the bound IsEditing property. The
 * text, hint, color and typeface properties pass straight through to the EditText and read as null
 * while it is absent.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Intersoft.Crosslight.Android;

namespace Intersoft.Crosslight.Android
{
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Reviewed.")]
    public class MessageInputView : CompoundControl
    {
        /// <summary>
        /// Height caps passed to EditText.SetMaxHeight; which one applies depends on the device
        /// orientation at the moment InvalidateMaxInputHeight runs.
        /// </summary>
        private int maxInputHeightPortrait = 300;
        private int maxInputHeightLandscape = 100;

        #region Public Properties
        FrameLayout centerFrame;
        private FrameLayout CenterFrame
        {
            get { return centerFrame; }
            set { centerFrame = value; }
        }
        EditText messageBox;
        public EditText MessageBox
        {
            get { return messageBox; }
            // Swaps the child hosted in CenterFrame, removing the old box before adding the new
            // one. While CenterFrame is null the whole assignment is skipped, so the field keeps
            // its previous value.
            private set
            {
                if (CenterFrame != null)
                {
                    if (messageBox != null)
                        CenterFrame.RemoveView(messageBox);
                    messageBox = value;
                    if (messageBox != null)
                        CenterFrame.AddView(messageBox);
                }
            }
        }
        FrameLayout leftFrame;
        private FrameLayout LeftFrame
        {
            get { return leftFrame; }
            set { leftFrame = value; }
        }
        FrameLayout rightFrame;
        private FrameLayout RightFrame
        {
            get { return rightFrame; }
            set { rightFrame = value; }
        }
        ImageButton leftButton;
        public ImageButton LeftButton
        {
            get { return leftButton; }
            // Before LeftFrame is found this does nothing, not even update the field; a null value
            // removes the current button and leaves the frame empty.
            private set
            {
                if (LeftFrame != null)
                {
                    if (leftButton != null)
                        LeftFrame.RemoveView(leftButton);
                    leftButton = value;
                    if (leftButton != null)
                        LeftFrame.AddView(leftButton);
                }
            }
        }
        Button rightButton;
        public Button RightButton
        {
            get { return rightButton; }
            // The assignment happens only once RightFrame has been found; otherwise the field
            // keeps its previous value.
            private set
            {
                if (RightFrame != null)
                {
                    if (rightButton != null)
                        LeftFrame.RemoveView(rightButton);
                    rightButton = value;
                    if (rightButton != null)
                        LeftFrame.AddView(rightButton);
                }
            }
        }
        public string Text
        {
            get { return MessageBox != null ? MessageBox.Text : null; }
            set
            {
                // Equal values are skipped because setting the EditText text fires its
                // TextChanged, which OnMessageBoxTextChanged re-raises as this control's
                // TextChanged.
                if (MessageBox != null && MessageBox.Text != value)
                    MessageBox.Text = value;
            }
        }
        public ColorStateList TextColors
        {
            get { return MessageBox != null ? MessageBox.TextColors : null; }
            set { if (MessageBox != null) MessageBox.SetTextColor(value); }
        }
        public global::Android.Graphics.Typeface Typeface
        {
            get { return MessageBox != null ? MessageBox.Typeface : null; }
            // The Normal style is always requested along with the new typeface.
            set { if (MessageBox != null) MessageBox.SetTypeface(value, global::Android.Graphics.TypefaceStyle.Normal); }
        }
        public string Hint
        {
            get { return MessageBox != null ? MessageBox.Hint : null; }
            set
            {
                if (MessageBox != null && MessageBox.Hint != value)
                    MessageBox.Hint = value;
            }
        }
        public ColorStateList HintTextColors
        {
            get { return MessageBox != null ? MessageBox.HintTextColors : null; }
            set { if (MessageBox != null) MessageBox.SetHintTextColor(value); }
        }
        public int MaxInputHeightPortrait
        {
            get { return maxInputHeightPortrait; }
            set
            {
                // Only a changed value re-applies the cap, and it takes effect at once only if the
                // device is currently in portrait.
                if (maxInputHeightPortrait != value)
                {
                    maxInputHeightPortrait = value;
                    InvalidateMaxInputHeight();
                }
            }
        }

        public int MaxInputHeightLandscape
        {
            get { return maxInputHeightLandscape; }
            set
            {
                if (maxInputHeightLandscape != value)
                {
                    maxInputHeightLandscape = value;
                    InvalidateMaxInputHeight();
                }
            }
        }
        public string SendCaption { get { return RightButton != null ? RightButton.Text : null; } set { if (RightButton != null) RightButton.Text = value; } }
        /// <summary>
        /// Read only by OnLayout, and only while IsEditing is true.
        /// </summary>
        bool autoScrollToBottom;
        public bool AutoScrollToBottom { get { return autoScrollToBottom; } set { autoScrollToBottom = value; } }
        #endregion

        public MessageInputView(Context context)
            : base(context)
        {
        }

        public MessageInputView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public MessageInputView(Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)
        {
        }

        protected MessageInputView(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        #region Public Events
        public event EventHandler<TextChangedEventArgs> TextChanged;
        public event EventHandler LeftButtonClick;
        public event EventHandler RightButtonClick;

        #endregion

        #region Protected Methods

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Reviewed.")]
        protected override void InitializeView()
        {
            base.InitializeView();

            // Inflated with attachToRoot false so that the AddView below is the one place the
            // layout root becomes a child of this control.
            var view = LayoutInflater.Inflate(Resource.Layout.messageinputviewlayout, this, false);
            AddView(view);

            CenterFrame = view.FindViewById<FrameLayout>(Resource.Id.center_frame);
            LeftFrame = view.FindViewById<FrameLayout>(Resource.Id.left_frame);
            RightFrame = view.FindViewById<FrameLayout>(Resource.Id.right_frame);
            // The backing fields are assigned directly because the property setters would remove
            // and re-add views the layout has already placed. LeftButton is not looked up here; it
            // comes only from SetLeftButton.
            messageBox = view.FindViewById<EditText>(Resource.Id.message_box);
            rightButton = view.FindViewById<Button>(Resource.Id.right_button);
        }

        protected override void OnViewCreated()
        {
            base.OnViewCreated();

            // Runs after InitializeView has found MessageBox, since the cap has nothing to apply
            // to before that.
            InvalidateMaxInputHeight();

            if (MessageBox != null)
                MessageBox.TextChanged += OnMessageBoxTextChanged;

            // Only a LeftButton already set by SetLeftButton at this point gets its Click
            // forwarded.
            if (LeftButton != null)
                LeftButton.Click += OnLeftButtonClick;

            if (RightButton != null)
                RightButton.Click += OnRightButtonClick;

            // The keyboard is shown or hidden on the UI thread to match the current IsEditing
            // value; a second post made afterwards then sets IsEditing to true.
            ServiceProvider.GetService<IViewService>().RunOnUIThread(() =>
            {
                if (this.GetPropertyValue<bool>(BindableProperties.IsEditingProperty))
                    ShowVirtualKeyboard();
                else
                    HideVirtualKeyboard();
                ServiceProvider.GetService<IViewService>().RunOnUIThread(() => this.SetPropertyValue(BindableProperties.IsEditingProperty, true));
            });
        }

        protected override void OnLayout(bool changed, int left, int top, int right, int bottom)
        {
            base.OnLayout(changed, left, top, right, bottom);

            if (changed)
            {
                // Scrolling needs three things: the bounds changed, IsEditing is true and
                // AutoScrollToBottom is set. The list is scrolled only if the hosting Context
                // itself implements IListView.
                bool isEditing = Crosslight.ObjectExtensions.GetPropertyValue<bool>(this, BindableProperties.IsEditingProperty);

                if (isEditing)
                {
                    if (AutoScrollToBottom)
                    {
                        IListView listView = Context as IListView;

                        if (listView != null)
                            listView.ScrollToBottom();
                    }
                }
            }
        }

        /// <summary>
        /// Rotation changes which cap applies, so the height limit is chosen again for the new
        /// orientation.
        /// </summary>
        protected override void OnConfigurationChanged(Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);

            //Re-validating the maxheight.
            InvalidateMaxInputHeight();
        }
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            // On a managed dispose the Click handlers are detached so the buttons no longer hold
            // delegates pointing back at this control.
            if (disposing)
            {
                if (LeftButton != null)
                    LeftButton.Click -= OnLeftButtonClick;

                if (RightButton != null)
                    RightButton.Click -= OnRightButtonClick;
            }
        }
        #endregion

        /// <summary>
        /// imageName is reduced to its file name without extension before the drawable lookup, so
        /// "send" and "send.png" resolve to the same drawable. width defaults to WrapContent, and
        /// commandName is stored as the button's bindable Name property.
        /// </summary>
        public void SetLeftButton(string commandName, string imageName, int width = LayoutParams.WrapContent)
        {
            int id = AndroidUtility.GetResourceIdFromResourceString(Context, Path.GetFileNameWithoutExtension(imageName), "drawable");

            var imageButton = new ImageButton(Context);
            imageButton.SetImageResource(id);
            imageButton.LayoutParameters = new FrameLayout.LayoutParams(width, LayoutParams.WrapContent);
            imageButton.SetPropertyValue(BindableProperties.NameProperty, commandName);
            // Assigning through the property places the button in LeftFrame, replacing any earlier
            // one.
            LeftButton = imageButton;
        }

        public void HideVirtualKeyboard()
        {
            var inputManager = (InputMethodManager)Context.GetSystemService(global::Android.Content.Context.InputMethodService);
            if (inputManager != null)
                inputManager.HideSoftInputFromWindow(this.WindowToken, global::Android.Views.InputMethods.HideSoftInputFlags.None);
        }

        public void ShowVirtualKeyboard()
        {
            var inputManager = (InputMethodManager)Context.GetSystemService(global::Android.Content.Context.InputMethodService);
            if (inputManager != null)
                inputManager.ShowSoftInput(MessageBox ?? (View)this, global::Android.Views.InputMethods.ShowFlags.Forced);
        }


        #region Private Methods

        private void OnMessageBoxTextChanged(object sender, TextChangedEventArgs e)
        {
            // Re-raised with this control as sender so subscribers see the MessageInputView rather
            // than the inner EditText; the event args pass through unchanged.
            if (TextChanged != null)
                TextChanged(this, e);
        }
        private void OnLeftButtonClick(object sender, EventArgs e)
        {
            if (LeftButtonClick != null)
                LeftButtonClick(this, e);
        }
        private void OnRightButtonClick(object sender, EventArgs e)
        {
            if (RightButtonClick != null)
                RightButtonClick(this, e);
        }
        private void InvalidateMaxInputHeight()
        {
            if (MessageBox != null)
            {
                int maxHeight = 0;

                // The landscape cap is used only for Landscape, and every other orientation value
                // uses the portrait cap. With the defaults, a landscape device caps the box at 100
                // and a portrait one at 300.
                maxHeight = this.Resources.Configuration.Orientation == global::Android.Content.Res.Orientation.Landscape ? MaxInputHeightLandscape : MaxInputHeightPortrait;

                MessageBox.SetMaxHeight(maxHeight);
            }
        }

        #endregion

    }
}
