/*
 * Adapts SDK callbacks into an awaitable result. Each instance owns one TaskCompletionSource and
 * one Response, and the first completion wins because TrySetResult ignores later calls.
 */
using System;
using System.Threading.Tasks;
using Com.Jalrania.Android.Sdk;

namespace Intersoft.Crosslight.Services.Payment.Android
{
    public class JalraniaListenerBase<TResponse> : Java.Lang.Object where TResponse : JalraniaResponse, new()
    {
        internal JalraniaListenerBase()
        {
            TaskSource = new TaskCompletionSource<TResponse>();
            Response = new TResponse();
        }

        public TResponse Response { get; set; }

        public TaskCompletionSource<TResponse> TaskSource { get; set; }

        public void SetException(Exception ex)
        {
            try
            {
                // Completes the task normally, not as a faulted task, with a fresh response
                // carrying the exception, so awaiters must check Exception.
                TaskSource.TrySetResult(new TResponse { Exception = ex });
            }
            catch { }
        }

        public void SetResult()
        {
            try
            {
                TaskSource.TrySetResult(Response);
            }
            catch { }
        }
    }
}
