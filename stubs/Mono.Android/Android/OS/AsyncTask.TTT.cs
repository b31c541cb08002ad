// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using System.Linq;

namespace Android.OS
{
    public abstract partial class AsyncTask<TParams, TProgress, TResult> : AsyncTask
    {
        sealed class Box : global::Java.Lang.Object { public object Value; }

        public AsyncTask() { }
        protected AsyncTask(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        protected abstract TResult RunInBackground(params TParams[] @params);
        protected virtual void OnPostExecute(TResult result) { }

        protected override global::Java.Lang.Object DoInBackground(params global::Java.Lang.Object[] @params)
            => new Box { Value = RunInBackground(@params.Select(p => (TParams)((Box)p).Value).ToArray()) };
        protected override void OnPostExecute(global::Java.Lang.Object result) => OnPostExecute(result is Box b ? (TResult)b.Value : default);

        public AsyncTask<TParams, TProgress, TResult> Execute(params TParams[] @params)
        {
            base.Execute((@params ?? new TParams[0]).Select(p => (global::Java.Lang.Object)new Box { Value = p }).ToArray());
            return this;
        }

        public TResult GetResult() => WaitResult() is Box b ? (TResult)b.Value : default;
    }
}
