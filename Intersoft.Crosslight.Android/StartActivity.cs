/*
 * Provides an abstract launch activity that bootstraps a Crosslight application and then navigates
 * to its root view model. Each constructor runs the platform initializers before OnCreate.
 * OnCreate notifies the application service and records the launch intent. Once the view exists,
 * an optional notification payload is captured and StartApplication runs, either at once or after
 * SplashScreenLatency. StartApplication starts a background license check, runs the saved
 * initializers on the UI thread, starts the application service and navigates to the root view
 * model.
 */
namespace Intersoft.Crosslight.Android
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using global::Android.App;
    using global::Android.Content;
    using global::Android.OS;
    using global::Android.Runtime;
    using Intersoft.Crosslight.ViewModels;

    /// <summary>
	/// An Android Activity that provides the main splash screen of the Crosslight application.
	/// </summary>
    public abstract class StartActivity : Intersoft.Crosslight.Android.Activity<EmptyViewModel>, IApplicationHost
    {
        /// <summary>
        /// Set from the intent's "NotificationData" extra only when the activity was started with
        /// "InitiatedByNotification" true. It is never cleared here.
        /// </summary>
        internal static string NotificationJson { get; set; }
        
        /// <summary>
        /// Initializers returned at construction, consumed once in StartApplication and then
        /// nulled.
        /// </summary>
        private IApplicationInitializer appInitializer;
        private IApplicationInitializer baseAppInitializer;

        /// <summary>
        /// Reports the Android application context as the application instance, not this activity.
        /// </summary>
        object IApplicationHost.ApplicationInstance
        {
            get { return this.ApplicationContext; }
        }
        Type IApplicationHost.ApplicationType
        {
            get { return this.GetType(); }
        }
        /// <summary>
        /// Returns a list snapshot of the assemblies loaded in the current AppDomain at call time.
        /// </summary>
        IEnumerable<Assembly> IApplicationHost.GetLoadedAssemblies()
        {
            return AppDomain.CurrentDomain.GetAssemblies().ToList();
        }

        /// <summary>
        /// A number representing the latency of the Splash Screen before the application loads.
        /// </summary>
        protected virtual int SplashScreenLatency
        {
            get
            {
                // Passed as the delay argument to RunOnBackgroundThread. Overriding it to return 0
                // or less makes StartApplication run directly in OnViewCreated.
                return 1000;
            }
        }

        /// <summary>
        /// Initializes a new instance of the StartActivity class.
        /// </summary>
        protected StartActivity() : base()
        {
            // Every constructor calls Initialize, so initialization happens when the activity
            // object is created, before OnCreate.
            Initialize();
        }
        /// <summary>
        /// Initializes a new instance of the StartActivity class with the specified content layout.
        /// </summary>
        /// <param name="contentLayoutId">The identifier of the content layout.</param>
        protected StartActivity(int contentLayoutId) : base(contentLayoutId)
        {
            Initialize();
        }

        /// <summary>
        /// Initializes a new instance of the StartActivity class with the specified handle and handle ownership.
        /// </summary>
        /// <param name="intPtr">The handle of the underlying object.</param>
        /// <param name="handleOwnership">The ownership of the handle.</param>
        protected StartActivity(IntPtr intPtr, JniHandleOwnership handleOwnership) : base(intPtr, handleOwnership)
        {
            Initialize();
        }

        /// <summary>
        /// Occurs when the Activity is being created
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        
            // The application service is activated after the base activity setup, and only if one
            // is registered.
            IApplicationService service = ServiceProvider.GetService<IApplicationService>();
            if (service != null)
                service.OnActivate();
         
            AndroidApplication app = this.Application as AndroidApplication;
            // The launch intent is recorded only when the Application object is an
            // AndroidApplication.
            if (app != null)
                app.LaunchIntent = this.Intent;
        }

        private void Initialize()
        {
            PlatformInitializer initializer = new PlatformInitializer();
            baseAppInitializer = initializer.RunFrameworkInitializer(this);
            // Initializers run in this order: framework, app, external, then form builder. Only
            // the framework and app initializers are kept for StartApplication.
            appInitializer = initializer.RunAppInitializer(this);
            initializer.RunExternalInitializer(this);
            initializer.RunFormBuilderInitializer(this);
        }

        /// <summary>
        /// Occurs when the View has been created
        /// </summary>
        protected override void OnViewCreated()
        {
            base.OnViewCreated();

            // Missing extras default to false, so a normal launch leaves NotificationJson
            // untouched.
            bool isInitiatedByNotification = this.Intent.GetBooleanExtra("InitiatedByNotification", false);
            if (isInitiatedByNotification)
                NotificationJson = this.Intent.GetStringExtra("NotificationData");

            if (SplashScreenLatency <= 0)
            {
                StartApplication();
                return;
            }

            this.GetService<IViewService>()
                .RunOnBackgroundThread(
                    StartApplication,
                    SplashScreenLatency);
        }

        private void StartApplication()
        {
            // If the context is not an ApplicationContext, setting the Android application context
            // is skipped.
            ApplicationContext appContext = ServiceProvider.GetService<IApplicationService>().GetContext() as ApplicationContext;
            if (appContext != null)
                appContext.SetApplicationContext(global::Android.App.Application.Context);

            // The rest of startup is marshalled to the UI thread because it calls initializers and
            // starts navigation.
            this.GetService<IViewService>()
                .RunOnUIThreadIfNeeded(() =>
                {
                    IApplicationService appService = this.GetService<IApplicationService>();
                    StartParameter param = new StartParameter();

                    // The license check runs on a background thread and does not hold up startup.
                    // Its callback shows a toast on the UI thread.
                    this.GetService<IViewService>()
                        .RunOnBackgroundThread(() =>
                        {
                            ApplicationLicensing.ValidateLicense(this, () =>
                            {
                                this.GetService<IViewService>()
                                    .RunOnUIThread(() =>
                                    {
                                        IToastPresenter toastPresenter = this.GetService<IPresenterService>()
                                            .GetPresenter<IToastPresenter>();
                                        toastPresenter.SetOwner(this);
                                        toastPresenter.Show("Powered by Intersoft Crosslight", "Evaluation Mode");
                                    });
                            });
                        });

                    // The framework initializer runs before the app initializer, and both run
                    // before the application service is started.
                    if (baseAppInitializer != null)
                        baseAppInitializer.InitializeApplication(this);

                    if (appInitializer != null)
                        appInitializer.InitializeApplication(this);

                    appService.OnStart(param);

                    // The root view model type is read after OnStart. Startup throws if it is
                    // missing or if no view context is registered for it.
                    Type rootModelType = appService.GetContext().RootViewModelType;
                    if (rootModelType != null)
                    {
                        Type rootViewContext = ApplicationManager.FindViewContextType(new NavigationTarget(rootModelType));
                        if (rootViewContext != null)
                        {
                            NavigationTarget target = new NavigationTarget(rootModelType);
                            // The root, clear-top and new-task flags are added to the navigation
                            // parameters for the root view model.
                            target.Parameter.AddPlatformFlag(Constants.IsRootFlag, true);
                            target.Parameter.AddPlatformFlag(Constants.ClearTopFlag, true);
                            target.Parameter.AddPlatformFlag(Constants.NewTaskFlag, true);
                            ((ViewModelBase)ViewModel).NavigationService.Navigate(target);

                        }
                        else
                            throw new Exception(String.Format("Unable to find the view context from ViewModel type '{0}'", rootModelType));
                    }
                    else
                        throw new Exception(String.Format("Cannot resolve RootViewModel type."));

                    // Clearing the initializers releases them once startup has finished.
                    this.appInitializer = null;
                    this.baseAppInitializer = null;
                });
        }
    }
}
