/*
 * An Android compound control that shows an integer in a text box between decrease and increase
 * buttons, and steps that integer within a minimum and maximum. InitializeView inflates the
 * layout, finds the three child views and sets defaults (range 0 to 100, value 0, step 1).
 * OnViewCreated then hooks the click handlers, and Dispose unhooks them. A button click computes a
 * clamped new value and assigns Value, which updates the text box and raises ValueChanged only on
 * a real change, before the button's own click event fires. Layout attributes arrive through
 * ApplyAttribute, which clamps the value and forces the step to at least 1.
 */
#region Using Directives

using System.Windows.Input;
using Android.Widget;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;

using Resource = Intersoft.Crosslight.Android.Resource;

#endregion

namespace Intersoft.Crosslight.Android
{
    public class NumericStepper : CompoundControl
    {
        #region ValueChangedEventArgs Class

        public class ValueChangedEventArgs : global::System.EventArgs
        {
            public int OldValue { get; private set; }
            public int NewValue { get; private set; }
            public ValueChangedEventArgs(int oldValue, int newValue)
            {
                OldValue = oldValue;
                NewValue = newValue;
            }
        }

        #endregion

        #region Events

        public event global::System.EventHandler<NumericStepper.ValueChangedEventArgs> ValueChanged;
        public event global::System.EventHandler DecreaseButtonClick;
        public event global::System.EventHandler IncreaseButtonClick;

        #endregion

        #region Properties

        private int _Value;

        public TextView NumericBox { get; set; }
        public View DecreaseButton { get; set; }
        public View IncreaseButton { get; set; }

        /// <summary>
        /// The setter acts only when the new value differs, so assigning the same value neither
        /// rewrites the text nor raises ValueChanged. It does not clamp, so code can set a value
        /// outside MinValue and MaxValue.
        /// </summary>
        public int Value
        {
            get { return _Value ; }
            set
            {
                if (_Value != value)
                {
                    int oldVal = _Value;

                    _Value = value;

                    OnValueChanged(oldVal, value);
                }
            }
        }

        /// <summary>
        /// Only the layout attribute is forced to at least 1. A step of 0 set from code makes both
        /// buttons leave Value unchanged.
        /// </summary>
        public int Step { get; set; }

        public int MinValue { get; set; }

        public int MaxValue { get; set; }

        /// <summary>
        /// Returns null and ignores assignments while NumericBox is null, that is, before
        /// InitializeView has found it in the layout.
        /// </summary>
        public ColorStateList TextColors
        {
            get
            {
                return this.NumericBox != null ? this.NumericBox.TextColors : null;
            }
            set
            {
                if (this.NumericBox != null)
                    this.NumericBox.SetTextColor(value);
            }
        }

        public global::Android.Graphics.Typeface Typeface
        {
            get
            {
                return this.NumericBox != null ? this.NumericBox.Typeface : null;
            }
            set
            {
                // The assigned typeface is always applied with Normal style.
                if (this.NumericBox != null)
                    this.NumericBox.SetTypeface(value, global::Android.Graphics.TypefaceStyle.Normal);
            }
        }

        #endregion

        #region Constructors

        public NumericStepper(Context context)
            : base(context)
        {
        }

        public NumericStepper(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public NumericStepper(Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)
        {
        }

        protected NumericStepper(System.IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
        #endregion

        protected override int[] AttributesResource { get { return Resource.Styleable.NumericStepper; } }
        
        protected override void ApplyAttribute(global::Android.Content.Res.TypedArray attrsInfo, int attrId)
        {
            if (attrId == Resource.Styleable.NumericStepper_android_value)
            {
                int? val = attrsInfo.GetInt(attrId, 0);

                if (val != null)
                {
                    // Clamps against whatever MinValue and MaxValue hold when this attribute is
                    // processed. For example, 150 with MaxValue 100 becomes 100.
                    if (val < MinValue)
                        val = MinValue;
                    else if (val > MaxValue)
                        val = MaxValue;
                    Value = val.Value;
                }
            }
            else if (attrId == Resource.Styleable.NumericStepper_minValue)
            {
                int? val = attrsInfo.GetInt(attrId, 0);

                if (val != null)
                    MinValue = val.Value;
            }
            else if (attrId == Resource.Styleable.NumericStepper_maxValue)
            {
                int? val = attrsInfo.GetInt(attrId, 100);

                if (val != null)
                    MaxValue = val.Value;
            }
            else if (attrId == Resource.Styleable.NumericStepper_step)
            {
                var iVal = attrsInfo.GetInt(attrId, 1);

                // A layout step below 1 becomes 1, so 0 and -3 both give a step of 1.
                if (iVal < 1)
                    iVal = 1;

                Step = iVal;
            }
            else
                base.ApplyAttribute(attrsInfo, attrId);
        }

        protected override void InitializeView()
        {
            base.InitializeView();

			// The view is inflated with attachToRoot false and then added explicitly by AddView,
			// so the inflated root becomes this control's child.
			View view = LayoutInflater.Inflate(Resource.Layout.numericstepperlayout, this, false);

			this.AddView(view);
			NumericBox = view.FindViewById<TextView>(Resource.Id.numeric_box);
            DecreaseButton = view.FindViewById(Resource.Id.decrease_button);
            IncreaseButton = view.FindViewById(Resource.Id.increase_button);

            this.MinValue = 0;
            this.MaxValue = 100;
            // If _Value is already 0, this assignment raises no change, so the text box text is
            // not set here.
            this.Value = 0;

            this.Step = 1;
        }

        protected override void OnViewCreated()
        {
            base.OnViewCreated();

            // Each handler is hooked only if its view was found, so a layout lacking one of the
            // ids leaves that part inert.
            if (DecreaseButton != null)
                DecreaseButton.Click += new global::System.EventHandler(OnDecreaseButtonClick);
            if (IncreaseButton != null)
                IncreaseButton.Click += new global::System.EventHandler(OnIncreaseButtonClick);
            if (NumericBox != null)
                NumericBox.Click += NumericBox_Click;
        }

		protected override void Dispose (bool disposing)
		{
			base.Dispose (disposing);

			if (disposing)
			{
                // Removing a newly created delegate still detaches the handler added in
                // OnViewCreated, because delegates compare equal by target and method.
                if (DecreaseButton != null)
                    DecreaseButton.Click -= new global::System.EventHandler(OnDecreaseButtonClick);
                if (IncreaseButton != null)
                    IncreaseButton.Click -= new global::System.EventHandler(OnIncreaseButtonClick);
                if (NumericBox != null)
                    NumericBox.Click -= NumericBox_Click;
			}
		}

        /// <summary>
        /// Runs the command bound to the text box through BindableProperties, passing the bound
        /// parameter, and only when CanExecute returns true for it.
        /// </summary>
        void NumericBox_Click(object sender, System.EventArgs e)
        {
            TextView view = this.NumericBox;

            if (view != null)
            {
                ICommand command = ((System.Windows.Input.ICommand)(view).GetPropertyValue(BindableProperties.CommandProperty));
                object commandParameter = (view).GetPropertyValue(BindableProperties.CommandParameterProperty);

                if (command != null && command.CanExecute(commandParameter))
                    command.Execute(commandParameter);
            }
        }

        private void OnDecreaseButtonClick(object sender, System.EventArgs e)
        {

            // Only the lower bound is enforced. With Value 3, Step 5 and MinValue 0, 3 - 5 = -2 is
            // clamped to 0.
            int val = Value - Step;

            if (val < MinValue)
                val = MinValue;

            Value = val;

			if (DecreaseButtonClick != null)
				DecreaseButtonClick(this, e);
        }

        private void OnIncreaseButtonClick(object sender, System.EventArgs e)
        {
			// With Value 98, Step 5 and MaxValue 100, 103 is clamped to 100. A click at the
			// maximum raises no ValueChanged, but IncreaseButtonClick still fires.
			int val = Value + Step;

			if (val > MaxValue)
				val = MaxValue;

			Value = val;

			if (IncreaseButtonClick != null)
				IncreaseButtonClick(this, e);
        }

        /// <summary>
        /// The text box is updated before ValueChanged handlers run, so the handlers see the
        /// displayed text already matching newValue.
        /// </summary>
        private void OnValueChanged(int oldValue, int newValue)
        {
            if (NumericBox != null)
                NumericBox.Text = newValue.ToString();

            if (ValueChanged != null)
                ValueChanged(this, new NumericStepper.ValueChangedEventArgs(oldValue, newValue));
        }
    }
}
