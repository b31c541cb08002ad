using System.Linq;
using Intersoft.Crosslight.Data.EntityModel;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// A row of a pending-records list: the record, shown by its kind and key.
    /// </summary>
    public class PendingChangeRow
    {
        public PendingChangeRow(object record)
        {
            this.Record = record;
        }

        public object Record { get; private set; }

        public string Name
        {
            get
            {
                var entity = this.Record as EntityBase;
                var key = entity != null ? string.Join(", ", entity.GetKeyValues().Select(o => o != null ? o.ToString() : "")) : null;
                return this.Record.GetType().Name + (string.IsNullOrEmpty(key) ? "" : " " + key);
            }
        }

        public override string ToString()
        {
            return this.Name;
        }
    }
}
