using System;
using System.Collections;
using System.Windows.Input;

namespace Intersoft.Crosslight.UI.Core
{
    /// <summary>
    /// The bindable properties of a view that shows a barcode.
    /// </summary>
    public static class BarcodeRendererProperties
    {
        public static readonly BindableProperty DataProperty = BindableProperty.Register("Data", typeof(string));
    }
}
