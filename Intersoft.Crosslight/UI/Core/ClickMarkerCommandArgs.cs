namespace Intersoft.Crosslight.UI.Core
{
    /// <summary>
    /// The item of a tapped marker, and whether its callout is shown.
    /// </summary>
    public class ClickMarkerCommandArgs
    {
        public ClickMarkerCommandArgs(object item)
        {
            this.Item = item;
            this.CanShowCallout = true;
        }

        public object Item { get; private set; }

        public bool CanShowCallout { get; set; }
    }
}
