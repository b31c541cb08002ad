using System.Collections;
using Intersoft.Crosslight;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The orders of one day in the order list, under the day as its header.
    /// </summary>
    public class OrderGroup : IGroupItem
    {
        public OrderGroup(string title, IList items)
        {
            this.Title = title;
            this.Items = items;
        }

        public string Title { get; private set; }

        public IList Items { get; private set; }
    }
}
