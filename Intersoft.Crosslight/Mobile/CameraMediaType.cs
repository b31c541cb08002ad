using System;

namespace Intersoft.Crosslight.Mobile
{
    /// <summary>
    /// The kinds of media a picker offers.
    /// </summary>
    [Flags]
    public enum CameraMediaType
    {
        Default = 0,
        Image = 1,
        Video = 2
    }
}
