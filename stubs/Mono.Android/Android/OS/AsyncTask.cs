// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// Execute runs OnPreExecute at once, DoInBackground on a worker thread, then OnPostExecute (or OnCancelled)
// on the UI thread.
using System;
using System.Threading.Tasks;

namespace Android.OS
{
    public abstract partial class AsyncTask : global::Java.Lang.Object
    {
        volatile bool cancelled;
        Task<global::Java.Lang.Object> work;

        public AsyncTask() { }
        protected AsyncTask(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public bool IsCancelled => cancelled;

        protected abstract global::Java.Lang.Object DoInBackground(params global::Java.Lang.Object[] @params);
        protected virtual void OnPreExecute() { }
        protected virtual void OnPostExecute(global::Java.Lang.Object result) { }
        protected virtual void OnCancelled() { }
        protected virtual void OnCancelled(global::Java.Lang.Object result) => OnCancelled();

        public AsyncTask Execute(params global::Java.Lang.Object[] @params)
        {
            if (work != null) throw new InvalidOperationException("Cannot execute task: the task is already running.");
            OnPreExecute();
            var handler = new Handler(Looper.MainLooper);
            work = Task.Run(() => DoInBackground(@params));
            work.ContinueWith(t =>
            {
                var result = t.Status == TaskStatus.RanToCompletion ? t.Result : null;
                handler.Post(() => { if (cancelled) OnCancelled(result); else OnPostExecute(result); });
                if (t.IsFaulted) handler.Post(() => throw t.Exception.InnerException);
            });
            return this;
        }

        public bool Cancel(bool mayInterruptIfRunning)
        {
            if (cancelled || (work != null && work.IsCompleted)) return false;
            cancelled = true;
            return true;
        }

        internal global::Java.Lang.Object WaitResult() { work?.Wait(); return work?.Result; }
    }
}
