using Intersoft.Crosslight;
using System;
using System.Threading;

namespace Intersoft.AppFramework
{
    /// <summary>
    /// Provide extension methods for <see cref="IApplicationService"/> service.
    /// </summary>
    public static class IApplicationServiceExtensions
    {
        /// <summary>
        /// The service instance is not used. The period equals dueTime, so without disposal the
        /// timer would fire again each interval.
        /// </summary>
        public static TimerToken ExecuteTimeout(this IApplicationService service, Action<object> callback, TimeSpan dueTime, object state = null)
        {
            var token = new TimerToken(callback);
            // The timer is created stopped and only started once Timer is assigned, so Finish
            // always sees a non-null Timer even if dueTime is zero or very short.
            var t = new Timer(new TimerCallback(token.Finish), state, Timeout.Infinite, Timeout.Infinite);
            token.Timer = t;
            t.Change(dueTime, dueTime);

            return token; 
        }
    }

    /// <summary>
    /// Handle for a one-shot timer; disposing it before it fires cancels the callback.
    /// </summary>
    public class TimerToken : IDisposable
    {
        public TimerToken(Action<object> callback)
        {
            this.CallBack = callback;
        }

        public Action<object> CallBack { get; private set; }

        internal Timer Timer { get; set; }

        /// <summary>
        /// Disposes the timer before running the callback so the periodic timer fires only once;
        /// the callback runs on a thread-pool thread.
        /// </summary>
        public virtual void Finish(object state)
        {
            this.Timer.Dispose();

            this.CallBack(state);
        }

        public void Dispose()
        {
            this.Timer.Dispose();
        }
    }
}
