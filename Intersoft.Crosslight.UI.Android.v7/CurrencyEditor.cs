/*
 * Turns an Android text box into a currency entry field that keeps its own typed string,
 * ValueString, rather than trusting the widget's text. Typed characters arrive through
 * OnTextChanged and hardware keys through OnKeyDown. Both become one KeyAction (digit, decimal or
 * delete), which edits ValueString. The result is parsed, clamped to MinValue and MaxValue,
 * rewritten to Text using Format, and stored in Value through the ControlContext property bag.
 * SuspendTextChanged is raised while the code writes Text itself, so those writes are not read
 * back as input, and the binding is pushed again when focus is lost.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

using Intersoft.Crosslight;
using Intersoft.Crosslight.Android.Controls;
using Intersoft.Crosslight.UI.Core;

namespace Intersoft.Crosslight.UI.Android.v7
{
    public partial class CurrencyEditor : EditText, IView, System.ComponentModel.INotifyPropertyChanged
    {
        public static Property ResetDefaultValueOnNumericInputProperty;
        public static Property FormatProperty;
        public static Property MaxValueProperty;
        public static Property MinValueProperty;
        public static Property ValueProperty;

        /// <summary>
        /// Strings removed from the text before parsing, alongside the culture's symbols and group
        /// separators; starts as an empty list in Initialize().
        /// </summary>
        public List<string> ConstantValues { get; set; }

        /// <summary>
        /// True only while InvalidateValue assigns a new Value, unless DisableDelayBinding is set;
        /// reset to false straight after the assignment.
        /// </summary>
        internal bool DelayBinding { get; set; }

        /// <summary>
        /// Most characters allowed after the decimal separator, as derived from Format by
        /// InvalidateDecimalDigits; a digit that would exceed it is rejected.
        /// </summary>
        internal int DecimalDigits { get; set; }

        internal bool DisableDelayBinding { get; set; }

        public bool ResetDefaultValueOnNumericInput
        {
            get { return (bool)GetValue(ResetDefaultValueOnNumericInputProperty); }
            set { SetValue(ResetDefaultValueOnNumericInputProperty, value); }
        }

        public string Format
        {
            get { return (string)GetValue(FormatProperty); }
            set { SetValue(FormatProperty, value); }
        }

        public decimal MaxValue
        {
            get { return (decimal)GetValue(MaxValueProperty); }
            set { SetValue(MaxValueProperty, value); }
        }

        public decimal MinValue
        {
            get { return (decimal)GetValue(MinValueProperty); }
            set { SetValue(MinValueProperty, value); }
        }

        /// <summary>
        /// Separators and symbols come from CurrentUICulture, the same culture used for formatting.
        /// ParseValue's decimal.Parse call passes no provider and so reads the current culture.
        /// </summary>
        private NumberFormatInfo NumberFormat
        {
            get { return CultureInfo.CurrentUICulture.NumberFormat; }
        }

        public decimal Value
        {
            get { return (decimal)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        /// <summary>
        /// The text the user has built up, which is the source for every parse. After a value
        /// without a decimal separator is formatted, it is replaced by the displayed text, so it
        /// can hold group separators that ParseValue strips again.
        /// </summary>
        internal string ValueString { get; set; }

        protected override void OnFocusChanged(bool gainFocus, FocusSearchDirection direction, Rect previouslyFocusedRect)
        {
            base.OnFocusChanged(gainFocus, direction, previouslyFocusedRect);

            // Leaving the field pushes the current Value to its binding, on top of any update made
            // while typing.
            if (!gainFocus)
                ControlContext.UpdateBinding(ValueProperty);
        }

        /// <summary>
        /// Counts every character after the first decimal separator found, trying the currency,
        /// number and percent separators in that order. "12.345" gives 3. A separator at index 0,
        /// no separator, or null or empty input gives 0.
        /// </summary>
        private int GetDecimalDigits(string valueString)
        {
            if (!(string.IsNullOrEmpty(valueString)))
            {
                var index = valueString.IndexOf(NumberFormat.CurrencyDecimalSeparator);

                if (index < 0)
                    index = valueString.IndexOf(NumberFormat.NumberDecimalSeparator);

                if (index < 0)
                    index = valueString.IndexOf(NumberFormat.PercentDecimalSeparator);

                if (index > 0)
                {
                    var count = 0;
                    var i = index + 1;

                    while (i < valueString.Length)
                    {
                        count++;
                        i++;
                    }

                    return count;
                }
            }

            return 0;
        }

        /// <summary>
        /// Classifies a key as digit (top row or numpad), decimal (comma, period or numpad comma)
        /// or delete (back, delete or forward delete). Any other key returns null, and the caller
        /// then ignores it.
        /// </summary>
        private KeyAction GetKeyAction(Keycode keyCode)
        {
            if ((keyCode >= Keycode.Num0 && keyCode <= Keycode.Num9) || 
                (keyCode >= Keycode.Numpad0 && keyCode <= Keycode.Numpad9))
                return new KeyAction 
                { 
                    KeyActionMode = KeyActionMode.Digit, 
                    KeyCode = keyCode
                };

            if (keyCode == Keycode.Comma || keyCode == Keycode.Period || keyCode == Keycode.NumpadComma)
                return new KeyAction 
                { 
                    KeyActionMode = KeyActionMode.Decimal, 
                    KeyCode = keyCode
                };

            if (keyCode == Keycode.Back || keyCode == Keycode.Del || keyCode == Keycode.ForwardDel)
                return new KeyAction 
                { 
                    KeyActionMode = KeyActionMode.Delete, 
                    KeyCode = keyCode
                };

            return null;
        }

        /// <summary>
        /// Runs after ControlContext has read the attributes, so Value and Format already hold
        /// their configured or default values here.
        /// </summary>
        private void Initialize()
        {
            Gravity = GravityFlags.CenterVertical | GravityFlags.Right;

            ConstantValues = new List<string>();

            // invalidateText forces Text to be rebuilt even though Value does not change.
            InvalidateValue(Value, true);

            InvalidateDecimalDigits();
            SetHintTextColor(new Color(0, 0, 0));
            // The hint shows zero in the current Format; it is visible whenever InvalidateValue
            // clears Text for a zero value.
            Hint = string.Format(CultureInfo.CurrentUICulture, "{0:" + Format + "}", 0);

            if (!string.IsNullOrEmpty(Text))
                SetSelection(Text.Length);
        }

        /// <summary>
        /// Format must not be null here. A standard specifier of one letter plus one digit, such as
        /// "N2", gives that digit. A custom pattern such as the default "#,##0.##" gives the count
        /// after the ".": 8 - 5 - 1 = 2. Any other format leaves DecimalDigits unchanged.
        /// </summary>
        private void InvalidateDecimalDigits()
        {
            var regex = new Regex("^[cdefgnprx][0-9]$");

            var lowerInvariantFormat = Format.ToLowerInvariant();

            if (regex.IsMatch(lowerInvariantFormat))
            {
                DecimalDigits = int.Parse(Format.Substring(1, 1));
                
                return;
            }

            // This pattern is matched against the original Format, not the lower-cased copy.
            regex = new Regex("^[#0,]+[.][#0]+$");

            if (regex.IsMatch(Format))
                DecimalDigits = Format.Length - Format.IndexOf(".") - 1;
        }

        internal bool SuspendTextChanged { get; set; }

        internal bool AlreadyHandleKeyDown { get; set; }

        /// <summary>
        /// Brings Text, ValueString and Value in line with value. SuspendTextChanged is held for
        /// the whole body so the Text writes here do not re-enter the key handling.
        /// </summary>
        private void InvalidateValue(decimal value, bool invalidateText = false)
        {
            // "0." is what the decimal key leaves after an empty field; returning here keeps that
            // text instead of letting it be formatted back to a zero value.
            if (ValueString == "0.")
                return;

            SuspendTextChanged = true;

            // Zero is shown as empty text, so the hint appears. ValueString is not touched on this
            // path.
            if (value == 0)
            {
                Text = null;

                if (Value != 0)
                    Value = 0;

                SuspendTextChanged = false;

                return;
            }

            if (Value != value || invalidateText)
            {
                // A value equal to a bound replaces the typed string with that bound formatted,
                // for example after clamping in OnKeyDown.
                if (value == MaxValue)
                    ValueString = string.Format(
                        CultureInfo.CurrentUICulture, "{0:" + Format + "}", MaxValue);

                if (value == MinValue)
                    ValueString = string.Format(
                        CultureInfo.CurrentUICulture, "{0:" + Format + "}", MinValue);

                // While the typed string already holds a decimal separator, it is shown as typed
                // rather than reformatted, so partial input such as "1.50" or "3." stays visible.
                if (!(string.IsNullOrEmpty(ValueString)) &&
                    (ValueString.Contains(NumberFormat.CurrencyDecimalSeparator) || 
                    ValueString.Contains(NumberFormat.NumberDecimalSeparator) || 
                    ValueString.Contains(NumberFormat.PercentDecimalSeparator)))
                {
                    if (!Text.Equals(ValueString))
                        Text = ValueString;
                }
                else
                {
                    // No separator typed yet: the value is formatted, then shortened from its end
                    // by the difference in fractional counts. With "N2" and typed "1234", under a
                    // culture using "," for groups and "." for decimals, "1,234.00" has 2 and
                    // "1234" has 0, so 2 characters are removed, giving "1,234.".
                    var valueStringTmp = string.Format(CultureInfo.CurrentUICulture, "{0:" + Format + "}", value);

                    if (!(string.IsNullOrEmpty(ValueString)))
                    {
                        var valueStringTmpDecimalDigits = GetDecimalDigits(valueStringTmp);
                        var valueStringDecimalDigits = GetDecimalDigits(ValueString);

                        if (valueStringTmpDecimalDigits > valueStringDecimalDigits)
                        {
                            var removeDigitsCount = (valueStringTmpDecimalDigits - valueStringDecimalDigits);
                            
                            valueStringTmp = valueStringTmp.Substring(0, valueStringTmp.Length - removeDigitsCount);
                        }
                        else
                        {
                            var removeDigitsCount = (valueStringDecimalDigits - valueStringTmpDecimalDigits);
                            
                            valueStringTmp = valueStringTmp.Substring(0, valueStringTmp.Length - removeDigitsCount);
                        }
                    }
                    
                    if (!Text.Equals(valueStringTmp))
                        Text = valueStringTmp;

                    // From here the formatted text, not the raw keystrokes, is the base for the
                    // next key.
                    ValueString = Text;
                }
            }
            else if (!Text.Equals(ValueString))
                Text = ValueString;

            // Move cursor to last
            SetSelection(Text.Length);

            // Value is assigned only when it actually changes. DelayBinding is true only for the
            // duration of that assignment.
            if (Value != value)
            {
                if (!DisableDelayBinding)
                {
                    // Delay binding
                    DelayBinding = true;
                }

                Value = value;

                DelayBinding = false;
            }

            SuspendTextChanged = false;
        }
        
        /// <summary>
        /// Turns soft-keyboard edits into key actions by comparing lengths. A net gain takes the
        /// new characters starting at start; a net loss of any size counts as one delete.
        /// </summary>
        protected override void OnTextChanged(Java.Lang.ICharSequence text, int start, int lengthBefore, int lengthAfter)
        {
            base.OnTextChanged(text, start, lengthBefore, lengthAfter);

            if (SuspendTextChanged)
                return;

            var length = (lengthAfter - lengthBefore);

            if (length > 0)
            {
                var key = text.SubSequence(start, start + length).ToString();
                // Only a single digit, "." or "," maps to a key. A longer inserted string, such as
                // a paste, gives null and is ignored.
                var keyCode = GetKeyCode(key);

                if (keyCode != null)
                    OnKeyDown(keyCode.Value);
            }
            else if (length < 0)
                OnKeyDown(Keycode.Del);
        }

        private Keycode? GetKeyCode(string key)
        {
            switch (key)
            {
                case "0":
                    return Keycode.Num0;
                case "1":
                    return Keycode.Num1;
                case "2":
                    return Keycode.Num2;
                case "3":
                    return Keycode.Num3;
                case "4":
                    return Keycode.Num4;
                case "5":
                    return Keycode.Num5;
                case "6":
                    return Keycode.Num6;
                case "7":
                    return Keycode.Num7;
                case "8":
                    return Keycode.Num8;
                case "9":
                    return Keycode.Num9;
                case ".":
                    return Keycode.Period;
                case ",":
                    return Keycode.Comma;
            }

            return null;
        }

        /// <summary>
        /// Handles the key through the private overload and returns false, so the key is reported
        /// as not handled.
        /// </summary>
        public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {
            OnKeyDown(keyCode);

            return false;
        }

        /// <summary>
        /// Applies one key to ValueString, then parses, clamps and redisplays. When a key is
        /// rejected, Text is restored to ValueString instead.
        /// </summary>
        private void OnKeyDown(Keycode keyCode)
        {
            bool needCancel = default(bool);

            var keyAction = GetKeyAction(keyCode);

            if (keyAction != null)
            {
                switch (keyAction.KeyActionMode)
                {
                    case KeyActionMode.Digit:
                        // KeyAction.ToString() supplies the digit character that is appended here.
                        var tmp = ValueString + keyAction;

                        // AlreadyHandleKeyDown is false until the first recognised key. With
                        // ResetDefaultValueOnNumericInput, which defaults to true, the first digit
                        // therefore replaces the shown value instead of extending it.
                        if (!AlreadyHandleKeyDown)
                        {
                            if (ResetDefaultValueOnNumericInput)
                                tmp = keyAction.ToString();
                        }

                        // A leading zero not followed by "." clears the input. Typing "0" yields
                        // "" and so the value 0, which stops whole numbers from starting with 0.
                        if (tmp.StartsWith("0"))
                        {
                            if (!tmp.StartsWith("0."))
                                tmp = "";
                        }

                        // With DecimalDigits 2, "1.25" plus "3" gives 3 fractional characters,
                        // which is more than 2, so the key is cancelled and ValueString stays
                        // "1.25".
                        if (GetDecimalDigits(tmp) <= DecimalDigits)
                            ValueString = tmp;
                        else
                            needCancel = true;

                        break;
                    case KeyActionMode.Delete:
                        // Removes the last character of ValueString whatever the cursor position;
                        // an empty string stays empty.
                        if (!string.IsNullOrEmpty(ValueString))
                            ValueString = ValueString.Substring(0, ValueString.Length - 1);

                        break;
                    case KeyActionMode.Decimal:
                        if (string.IsNullOrEmpty(ValueString))
                        {
                            // Text is written directly to "0."; appending the separator below then
                            // makes ValueString "0.", which InvalidateValue leaves alone.
                            Text = "0.";
                            ValueString = "0";
                        }
                        // A separator is appended only when none is present yet, so at most one
                        // remains. A "." is appended, whatever the culture separator is.
                        var withoutSeparators = ValueString.
                            Replace(NumberFormat.CurrencyDecimalSeparator, "").
                            Replace(NumberFormat.NumberDecimalSeparator, "").
                            Replace(NumberFormat.PercentDecimalSeparator, "");
                        if (withoutSeparators == ValueString)
                            ValueString += keyAction;
                        break;
                }

                if (!needCancel)
                {
                    try
                    {
                        if (!string.IsNullOrEmpty(ValueString))
                            InvalidateValue(ParseValue(ValueString));
                        else
                            InvalidateValue(0, true);

                        // Value is read back after InvalidateValue has stored the parsed number. A
                        // value above MaxValue or below MinValue is redrawn as that bound, which
                        // also replaces ValueString.
                        var value = Value;
                        if (value > MaxValue)
                            InvalidateValue(MaxValue, true);
                        else if (value < MinValue)
                            InvalidateValue(MinValue, true);
                    }
                    catch
                    {
                        // Any failure, such as a parse or overflow exception, shows MaxValue.
                        InvalidateValue(MaxValue, true);
                    }
                }
                else
                {
                    SuspendTextChanged = true;

                    Text = ValueString;
                    SuspendTextChanged = false;
                }

                // Set after every recognised key; nothing in this file sets it back to false.
                AlreadyHandleKeyDown = true;
            }
        }

        /// <summary>
        /// Strips the group separators, the currency and percent symbols, spaces and every
        /// ConstantValues entry, then parses what is left. "$1,234.50" becomes "1234.50" under a
        /// culture using those symbols. Empty input returns 0; otherwise decimal.Parse may throw,
        /// and OnKeyDown catches it.
        /// </summary>
        private decimal ParseValue(string valueString)
        {
            valueString = valueString.
                    Replace(NumberFormat.CurrencyGroupSeparator, "").
                    Replace(NumberFormat.NumberGroupSeparator, "").
                    Replace(NumberFormat.PercentGroupSeparator, "").
                    Replace(NumberFormat.CurrencySymbol, "").
                    Replace(NumberFormat.PercentSymbol, "").
                    Replace(" ", "");

            foreach (var ConstantValue in ConstantValues)
                valueString = valueString.Replace(ConstantValue, "");

            if (string.IsNullOrEmpty(valueString))
                return 0;

            return decimal.Parse(valueString);
        }
        
        /// <summary>
        /// Code-created and JNI-wrapped instances pass no attribute set or styleable, so every
        /// property starts at its registered default.
        /// </summary>
        public CurrencyEditor(Context context) : base(context)
        {
            Initialize(context);
        }

        public CurrencyEditor(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            Initialize(Context);
        }

        /// <summary>
        /// Layout-inflated instances read their attributes through the NumericEditText styleable.
        /// </summary>
        public CurrencyEditor(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize(context, attrs, Resource.Styleable.NumericEditText);
        }

        public CurrencyEditor(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            Initialize(context, attrs, Resource.Styleable.NumericEditText);
        }

        #region IView Members

        internal ControlContext ControlContext { get; set; }

        /// <summary>
        /// The property bag is released only on an explicit dispose, after the base widget has been
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
       
            if (disposing)
                ControlContext.DisposePropertyBag();
        }

        /// <summary>
        /// The order matters. ControlContext must exist before any GetValue or SetValue call, the
        /// attributes must be read before Initialize() uses Format and Value, and the two virtual
        /// hooks bracket this setup.
        /// </summary>
        private void Initialize(Context context, IAttributeSet attrs = null, int[] attributes = null, int defStyleAttr = 0, int defStyleRef = 0)
        {
            ControlContext = new ControlContext(this);

            OnViewInitializing();
            ControlContext.Initialize(context, attrs, attributes, defStyleAttr, defStyleRef);
            Initialize();
            OnViewCreated();
        }
        
        protected virtual void OnViewCreated()
        {
        }

        protected virtual void OnViewInitializing()
        {
        }
        
        public object GetValue(Property property)
        {
            return ControlContext.GetValue(property);
        }

        public void SetValue(Property property, object value)
        {
            // Every property write in this class goes through the shared ControlContext bag.
            ControlContext.SetValue(property, value, true);
        }

        void IView.MergeDrawableStates(int[] baseState, int[] additionalState)
        {
            MergeDrawableStates(baseState, additionalState);
        }

        /// <summary>
        /// Forwards property-change notifications from ControlContext to the overridable hook,
        /// which does nothing in this class.
        /// </summary>
        void IView.OnPropertyChanged(Property property, object oldValue, object newValue)
        {
            OnPropertyChanged(property, oldValue, newValue);
        }

        protected virtual void OnPropertyChanged(Property property, object oldValue, object newValue)
        {
        }
        #endregion

        #region INotifyPropertyChanged Members

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The handler is copied to a local first, so a subscriber removed between the null
            // check and the call cannot cause a null invocation.
            var handler = PropertyChanged;

            if (handler != null)
                handler(this, e);
        }

        public virtual void OnPropertyChanged(string propertyName)
        {
            OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        #endregion

        /// <summary>
        /// Registers defaults: reset-on-first-digit true, Format "#,##0.##", MaxValue
        /// decimal.MaxValue, MinValue 0 and Value 0. With MinValue at 0 and no minus key, negative
        /// values are clamped up to 0.
        /// </summary>
        static CurrencyEditor()
        {
            ResetDefaultValueOnNumericInputProperty = Metadata.Register(
                new Property(typeof(CurrencyEditor), "ResetDefaultValueOnNumericInput", typeof(bool), 
                    true, Resource.Styleable.NumericEditText_ResetDefaultValueOnNumericInput, 
                    PropertyTypes.Context, CurrencyEditorViewProperties.ResetDefaultValueOnNumericInputProperty, false, null));

            FormatProperty = Metadata.Register(
                new Property(typeof(CurrencyEditor), "Format", typeof(string), 
                    "#,##0.##", Resource.Styleable.NumericEditText_Format, 
                    PropertyTypes.Default, false, null));

            MaxValueProperty = Metadata.Register(
                new Property(typeof(CurrencyEditor), "MaxValue", typeof(decimal), 
                    decimal.MaxValue, Resource.Styleable.NumericEditText_MaxValue, 
                    PropertyTypes.Default | PropertyTypes.Context | PropertyTypes.Bindable, 
                    CurrencyEditorViewProperties.MaxValueProperty, false, null));

            MinValueProperty = Metadata.Register(
                new Property(typeof(CurrencyEditor), "MinValue", typeof(decimal), 
                    0m, Resource.Styleable.NumericEditText_MinValue, 
                    PropertyTypes.Default | PropertyTypes.Context | PropertyTypes.Bindable, 
                    CurrencyEditorViewProperties.MinValueProperty, false, null));

            ValueProperty = Metadata.Register(
                new Property(typeof(CurrencyEditor), "Value", typeof(decimal), 
                    0m, Resource.Styleable.NumericEditText_Value, 
                    PropertyTypes.Default | PropertyTypes.Context | PropertyTypes.Bindable, 
                    BindableProperties.ValueProperty, false, null));
        }

        /// <summary>
        /// Carries one classified key. ToString() gives the text that OnKeyDown appends to
        /// ValueString.
        /// </summary>
        internal class KeyAction
        {
            internal KeyActionMode KeyActionMode { get; set; }
            internal Keycode KeyCode { get; set; }

            public override string ToString()
            {
                // Both comma and period become ".", whatever the culture's decimal separator is.
                if (KeyActionMode == KeyActionMode.Decimal)
                    return ".";

                if (KeyActionMode == KeyActionMode.Digit)
                    switch (KeyCode)
                    {
                        case Keycode.Num0:
                        case Keycode.Numpad0:
                            return "0";
                        case Keycode.Num1:
                        case Keycode.Numpad1:
                            return "1";
                        case Keycode.Num2:
                        case Keycode.Numpad2:
                            return "2";
                        case Keycode.Num3:
                        case Keycode.Numpad3:
                            return "3";
                        case Keycode.Num4:
                        case Keycode.Numpad4:
                            return "4";
                        case Keycode.Num5:
                        case Keycode.Numpad5:
                            return "5";
                        case Keycode.Num6:
                        case Keycode.Numpad6:
                            return "6";
                        case Keycode.Num7:
                        case Keycode.Numpad7:
                            return "7";
                        case Keycode.Num8:
                        case Keycode.Numpad8:
                            return "8";
                        case Keycode.Num9:
                        case Keycode.Numpad9:
                            return "9";
                    }

                // Delete actions, and digit codes outside the cases above, give an empty string.
                return string.Empty;
            }
        }

        internal enum KeyActionMode
        {
            Digit = 0,
            Decimal = 1,
            Delete = 2
        }
    }
}
