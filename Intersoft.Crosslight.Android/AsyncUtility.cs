using System;
using Android.Runtime;
using System.Collections.Generic;
using Android.OS;
using System.Threading;

namespace Intersoft.Crosslight.Android
{
    /// <summary>
    /// Defines the base AsyncUtility class
    /// </summary>
    public static class AsyncUtility
    {
        /// <summary>
        /// Holds a managed reference to each running task until it finishes or is cancelled;
        /// entries are removed in OnPostExecute and OnCancelled.
        /// </summary>
        static HashSet<object> _runningTasks = new HashSet<object>();

        /// <summary>
        /// Executes the an async task
        /// </summary>
        /// <typeparam name="TParam">The type of the pre-input object of the chain</typeparam>
        /// <typeparam name="TResult">The type of the post-input object of the chain</typeparam>
        /// <param name="data">The data object - the result is assigned to the data object</param>
        /// <param name="doBackground">The delegate to execute</param>
        public static void Execute<TParam, TResult>(TParam data, Func<TParam, TResult> doBackground)
            where TParam : class where TResult : class
        {
            Execute(data, doBackground, null, null, null);
        }

        /// <summary>
        /// Executes the an async task
        /// </summary>
        /// <typeparam name="TParam">The type of the pre-input object of the chain</typeparam>
        /// <typeparam name="TResult">The type of the post-input object of the chain</typeparam>
        /// <param name="data">The data object - the result is assigned to the data object</param>
        /// <param name="doBackground">The delegate to execute</param>
        /// <param name="onExecuted">The delegate to invoke when the task is executed</param>
        /// <param name="onCancelled">The delegate to invoke when the task execution is cancelled earlier than executed</param>
        /// <param name="cancellationToken">The Cancellation token to track the cancellation status of the task</param>
        public static void Execute<TParam, TResult>(TParam data, Func<TParam, TResult> doBackground,
       Action<TParam, TResult> onExecuted, Action<TParam, TResult> onCancelled, CancellationTokenSource cancellationToken)
            where TParam : class where TResult : class
        {
            // Bundles the callbacks into a Java object because AsyncTask passes its arguments and
            // result as Java objects.
            var input = new AsyncArgs<TParam, TResult>()
            {
                Data = data,
                DoInBackground = doBackground,
                OnExecuted = onExecuted,
                OnCancelled = onCancelled
            };

            var AsyncTask = new CAsyncTask<TParam, TResult>(cancellationToken);
            // Not synchronized; this relies on Execute and the completion callbacks all running on
            // the UI thread.
            _runningTasks.Add(AsyncTask);
            AsyncTask.Execute(input);
        }

        private class AsyncArgs<T0, T1> : Java.Lang.Object
            where T0 : class
            where T1 : class
        {
            public T0 Data { get; set; }
            public Func<T0, T1> DoInBackground { get; set; }
            public Action<T0, T1> OnExecuted { get; set; }
            public Action<T0, T1> OnCancelled { get; set; }
            public T1 Result { get; set; }
        }

        private class CAsyncTask<TParam, TResult> : AsyncTask
            where TParam : class
            where TResult : class
        {
            public CAsyncTask(CancellationTokenSource cancellationToken)
            {
                CancellationToken = cancellationToken;
            }

            private CancellationTokenSource CancellationToken { get; set; }

            /// <summary>
            /// Runs on a background thread; the result is written back into the same args object,
            /// which is then returned to OnPostExecute.
            /// </summary>
            protected override Java.Lang.Object DoInBackground(params Java.Lang.Object[] @params)
            {
                AsyncArgs<TParam, TResult> args = @params[0] as AsyncArgs<TParam, TResult>;
                if (args != null && args.DoInBackground != null)
                    args.Result = args.DoInBackground(args.Data);
                return args;
            }

            protected override void OnPostExecute(Java.Lang.Object result)
            {
                base.OnPostExecute(result);

                var args = result as AsyncArgs<TParam, TResult>;

                // A requested cancellation on the token turns a completed run into a cancelled
                // one: OnCancelled is called instead of OnExecuted, with the computed Result.
                bool executed = true;
                if (CancellationToken != null && CancellationToken.IsCancellationRequested)
                    executed = false;

                if (executed)
                {
                    if (args != null && args.OnExecuted != null)
                        args.OnExecuted(args.Data, args.Result);
                }
                else if (args.OnCancelled != null)
                    args.OnCancelled(args.Data, args.Result);

                AsyncUtility._runningTasks.Remove(this);
            }

            /// <summary>
            /// Called by AsyncTask when the task itself is cancelled; receives whatever
            /// DoInBackground returned.
            /// </summary>
            protected override void OnCancelled(Java.Lang.Object result)
            {
                base.OnCancelled(result);

                var args = result as AsyncArgs<TParam, TResult>;
                if (args != null && args.OnCancelled != null)
                    args.OnCancelled(args.Data, args.Result);

                AsyncUtility._runningTasks.Remove(this);
            }
        }
    }
}
