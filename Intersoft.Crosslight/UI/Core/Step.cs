namespace Intersoft.Crosslight.UI.Core
{
    /// <summary>
    /// A step of a route: what to do, how far, and how.
    /// </summary>
    public class Step
    {
        /// <summary>Gets or sets the distance in meters.</summary>
        public double Distance { get; set; }

        /// <summary>Gets or sets the instructions as plain text.</summary>
        public string Instructions { get; set; }

        public TravelMode TravelMode { get; set; }
    }
}
