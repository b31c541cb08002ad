using System;
using System.Collections;
using System.Windows.Input;

namespace Intersoft.Crosslight.UI.Core
{
    /// <summary>
    /// The bindable properties of an auto-complete text view.
    /// </summary>
    public static class AutoCompleteProperties
    {
        public static readonly BindableProperty SearchTextProperty = BindableProperty.Register("SearchText", typeof(string));
    }
}
