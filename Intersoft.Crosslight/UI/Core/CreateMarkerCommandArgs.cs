using Intersoft.Crosslight.Mobile;

namespace Intersoft.Crosslight.UI.Core
{
    /// <summary>
    /// The place where a marker is to be made (a long press on a map).
    /// </summary>
    public class CreateMarkerCommandArgs
    {
        public LocationCoordinate Position { get; set; }
    }
}
