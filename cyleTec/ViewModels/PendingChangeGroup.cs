using System.Collections.Generic;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The pending changes of one kind of record (orders, customers...): not yet uploaded.
    /// </summary>
    public class PendingChangeGroup
    {
        public PendingChangeGroup(string name, List<object> items)
        {
            this.Name = name;
            this.Items = items ?? new List<object>();
        }

        public string Name { get; private set; }

        public List<object> Items { get; private set; }

        public string CountText
        {
            get { return this.Items.Count.ToString(); }
        }

        public override string ToString()
        {
            return this.Name;
        }
    }
}
