using System;
using Intersoft.Crosslight;

namespace cyleTec
{
    /// <summary>
    /// Published through the event aggregator with the exception that ended the app; the Android
    /// application closes every activity of its task when it receives it.
    /// </summary>
    public class FatalEvent : DelegateEvent<Exception>
    {
        public FatalEvent()
        {
        }
    }
}
