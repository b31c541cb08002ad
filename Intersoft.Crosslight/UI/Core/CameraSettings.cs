namespace Intersoft.Crosslight.UI.Core
{
    /// <summary>
    /// Where the camera of a map looks: a rectangle (or, when none is given, the markers), a zoom level and a padding.
    /// </summary>
    public class CameraSettings
    {
        public CameraSettings()
        {
            this.ZoomLevel = -1;
        }

        /// <summary>Gets or sets the rectangle to show, or null to show all markers.</summary>
        public MapRectBounds Rect { get; set; }

        /// <summary>Gets or sets the zoom level from 0 (far) to 1 (near), or -1 to fit the rectangle.</summary>
        public double ZoomLevel { get; set; }

        /// <summary>Gets or sets the padding in pixels around a fitted rectangle.</summary>
        public int Padding { get; set; }

        public bool EnableAnimation { get; set; }
    }
}
