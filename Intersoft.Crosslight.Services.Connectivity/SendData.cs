/*
 * One queued item for a PeripheralDevice's QueueData, holding untyped Data, Tag and Task values.
 * Task is a plain object, not a System.Threading.Tasks.Task, so callers must cast it.
 */
namespace Intersoft.Crosslight.Services.Connectivity
{
    public class SendData
    {
        #region fields

        #endregion

        #region properties

        private object _Data;
        public object Data { get { return _Data; } set { _Data = value; } }
        private object _Tag;
        public object Tag { get { return _Tag; } set { _Tag = value; } }
        private object _Task;
        public object Task { get { return _Task; } set { _Task = value; } }

        #endregion

        #region constructors

        #endregion
    }
}
