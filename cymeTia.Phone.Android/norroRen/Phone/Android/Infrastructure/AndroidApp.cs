/*
 * Application class that hooks process-wide error handling when it is built and removes those
 * hooks in Dispose. Exceptions raised through the Android environment are logged as fatal, shown
 * in a FatalErrorViewModel dialog over the active activity, and marked handled. Unobserved task
 * exceptions are logged and marked observed. A FatalEvent published through the default
 * EventAggregator finishes the active activity's task affinity.
 */
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.Runtime;
		
using Intersoft.AppFramework;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Logging;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;

using Android.Support.V7.Widget.Helper;
using cyleTec.Barcode.Scanning;
using cyleTec.Barcode.Scanning.Service;
using cyleTec.ViewModels;

namespace norroRen.Phone.Android.Infrastructure
{
	[global::Android.App.Application(Debuggable = false)]
    public class AndroidApp : AndroidApplication
	{
		public AndroidApp(IntPtr intPtr, JniHandleOwnership jniHandleOwnership)
			: base(intPtr, jniHandleOwnership)
		{
			// Each of these three subscriptions has a matching removal in Dispose(true).
			AppDomain.CurrentDomain.UnhandledException += HandleUnhandledException;
			AndroidEnvironment.UnhandledExceptionRaiser += HandleUnhandledException;
			TaskScheduler.UnobservedTaskException += HandleUnobservedTaskException;

			// Any FatalEvent carrying an Exception is routed to OnTriggerKill.
			EventAggregator.Default.Subscribe<cyleTec.FatalEvent, Exception>(OnTriggerKill);
		}

		private cyleTec.ViewModels.AppViewModel AppViewModel
		{
			get
			{
				// The view model is resolved from the container on each access, so the handlers
				// use whatever AppViewModel is registered when the error occurs.
				return Container.Current.Resolve<cyleTec.ViewModels.AppViewModel>();
			}
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				AppDomain.CurrentDomain.UnhandledException -= HandleUnhandledException;
				AndroidEnvironment.UnhandledExceptionRaiser -= HandleUnhandledException;
				TaskScheduler.UnobservedTaskException -= HandleUnobservedTaskException;
			}

			base.Dispose(disposing);
		}

		private void HandleUnhandledException(object sender, UnhandledExceptionEventArgs e)
		{
		}

		/// <summary>
		/// The exception's full text, message and stack trace are logged before the dialog is
		/// shown. Handled is set last, so if logging or the dialog throws, the empty catch swallows
		/// that error and the exception stays unhandled.
		/// </summary>
		private void HandleUnhandledException(object sender, RaiseThrowableEventArgs e)
		{
			try
			{
				var exc = e.Exception;
				if (exc != null)
				{
					Dictionary<string, object> data = new Dictionary<string, object>()
					{
						{ "Exception", exc.ToString() },
						{ "Message", exc.Message },
						{ "StackTrace", exc.StackTrace }
					};

					AppViewModel.Logger.Fatal(string.Format("Fatal Error : {0}", exc.Message), data);

					ShowFatalDialog(e.Exception);

					e.Handled = true;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// This logs the same way as the Android handler but shows no dialog. If logging throws,
		/// SetObserved is skipped.
		/// </summary>
		private void HandleUnobservedTaskException(object sender, UnobservedTaskExceptionEventArgs e)
		{
			try
			{
				var exc = e.Exception;
				if (exc != null)
				{
					Dictionary<string, object> data = new Dictionary<string, object>()
					{
						{ "Exception", (exc).ToString() },
						{ "Message", exc.Message },
						{ "StackTrace", exc.StackTrace }
					};

					AppViewModel.Logger.Fatal(string.Format("Fatal Error : {0}", exc.Message), data);

					e.SetObserved();
				}
			}
			catch
			{
			}
		}

		private void OnTriggerKill(Exception exception)
		{
			// FinishAffinity finishes the active activity and the activities below it in its task
			// that share its affinity.
			GetActiveActivity().FinishAffinity();
		}

		/// <summary>
		/// The exception is passed as navigation data to FatalErrorViewModel, and the dialog's
		/// buttons are hidden. ViewModelObject is read without a check, so the active activity must
		/// be an AppCompatActivityBase.
		/// </summary>
		private void ShowFatalDialog(Exception exception)
		{
			var presenter = ServiceProvider.GetService<IPresenterService>().GetPresenter<IDialogPresenter>() as Intersoft.Crosslight.Android.v7.DialogPresenter;

			var nav = new NavigationParameter();
			nav.Data = exception;

			var navTarget = new NavigationTarget(typeof(FatalErrorViewModel), nav);
			var dialogOptions = new DialogOptions() { HideButtons = true };

			var activity = GetActiveActivity() as AppCompatActivityBase;

			presenter.SetOwner(activity.ViewModelObject);
			presenter.Show(activity, navTarget, dialogOptions, null);
		}

	}
}
