using System;
using System.Collections;
using System.Windows.Input;

namespace Intersoft.Crosslight.UI.Core
{
    /// <summary>
    /// The bindable properties of a signature pad.
    /// </summary>
    public static class SignaturePadViewProperties
    {
        public static readonly BindableProperty StrokeColorProperty = BindableProperty.Register("StrokeColor", typeof(Intersoft.Crosslight.Drawing.Color));

        public static readonly BindableProperty StrokeWidthProperty = BindableProperty.Register("StrokeWidth", typeof(float));
    }
}
