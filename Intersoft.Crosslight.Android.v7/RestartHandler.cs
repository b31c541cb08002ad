/*
 * Subscribes to the app-domain, Android runtime and task scheduler exception events for as long as
 * the instance lives. When it is constructed with false, it marks exceptions from the last two
 * events as handled or observed so they do not end the process. Dispose removes all three
 * subscriptions; until then, the static events keep this instance reachable.
 */
#region

using System;
using System.Threading.Tasks;
using Android.Runtime;

#endregion

namespace Intersoft.Crosslight.Android.v7
{
   #region RestartHandler
   internal class RestartHandler : IDisposable
   {
      #region Fields
      private bool _isServiceAvailable;
      #endregion
      #region Constructors
      public RestartHandler (bool isServiceAvailable)
      {
         IsServiceAvailable = isServiceAvailable;

         AppDomain.CurrentDomain.UnhandledException += HandleUnhandledException;
         AndroidEnvironment.UnhandledExceptionRaiser += HandleUnhandledException;
         TaskScheduler.UnobservedTaskException += HandleUnobservedTaskException;
      }
      #endregion

      #region Properties
      private bool IsServiceAvailable {
         get { return _isServiceAvailable; }
         set { _isServiceAvailable = value; }
      }
      #endregion

      #region Private Methods
      void HandleUnhandledException (object sender, UnhandledExceptionEventArgs e) {}

      void HandleUnhandledException (object sender, RaiseThrowableEventArgs e)
      {
         try
         {
            var ex = e.Exception;

            // When the service is available, the exception is left unhandled and the runtime's
            // normal path runs. Any error raised inside this check is swallowed, so the handler
            // itself never throws back into the raiser.
            if ( ex != null && !IsServiceAvailable )
               e.Handled = true;
         }
         catch
         {
            // ignored
         }
      }

      void HandleUnobservedTaskException (object sender, UnobservedTaskExceptionEventArgs e)
      {
         try
         {
            // SetObserved stops the task exception from being escalated when the faulted task is
            // finalized.
            if ( e.Exception != null && !IsServiceAvailable )
               e.SetObserved ();
         }
         catch
         {
            // ignored
         }
      }
      #endregion
      #region Public Methods
      public void Dispose ()
      {
         AppDomain.CurrentDomain.UnhandledException -= HandleUnhandledException;
         AndroidEnvironment.UnhandledExceptionRaiser -= HandleUnhandledException;
         TaskScheduler.UnobservedTaskException -= HandleUnobservedTaskException;
      }
      #endregion
   }
   #endregion
}
