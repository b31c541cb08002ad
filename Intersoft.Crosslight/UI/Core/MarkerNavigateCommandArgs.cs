namespace Intersoft.Crosslight.UI.Core
{
    /// <summary>
    /// The item of the marker whose callout asks to navigate.
    /// </summary>
    public class MarkerNavigateCommandArgs
    {
        public MarkerNavigateCommandArgs(object item)
        {
            this.Item = item;
        }

        public object Item { get; private set; }
    }
}
