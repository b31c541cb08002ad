using System;
using System.Collections;
using System.Windows.Input;

namespace Intersoft.Crosslight.UI.Core
{
    /// <summary>
    /// The bindable properties of a currency editor.
    /// </summary>
    public static class CurrencyEditorViewProperties
    {
        public static readonly BindableProperty MaxValueProperty = BindableProperty.Register("MaxValue", typeof(decimal));

        public static readonly BindableProperty MinValueProperty = BindableProperty.Register("MinValue", typeof(decimal));

        public static readonly BindableProperty ResetDefaultValueOnNumericInputProperty = BindableProperty.Register("ResetDefaultValueOnNumericInput", typeof(bool));

        public static readonly BindableProperty FormatProperty = BindableProperty.Register("Format", typeof(string));
    }
}
