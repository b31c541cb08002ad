using System.Collections.ObjectModel;

namespace Intersoft.Crosslight.UI.Core
{
    /// <summary>
    /// A route between two places, as a map shows it.
    /// </summary>
    public class Route
    {
        public string Summary { get; set; }

        /// <summary>Gets or sets the duration in seconds.</summary>
        public double Duration { get; set; }

        /// <summary>Gets or sets the distance in meters.</summary>
        public double Distance { get; set; }

        public ObservableCollection<Step> Steps { get; set; }
    }
}
