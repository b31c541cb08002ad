/*
 * Sets up an Android application in the framework's ServiceProvider. InitializeServices builds an
 * ApplicationContext around the host, registers it through an ApplicationService, and maps
 * platform service interfaces to their Android implementations. InitializeComponents depends on
 * that step having run, because it fetches IFormBuilderService and IPresenterService from
 * ServiceProvider to register widget builders and presenters. Before that, it pairs view types
 * with binding adapters and installs a log service that hands out EmptyLogger instances.
 * InitializeApplication reads the context back through IApplicationService to record device
 * information, so it also needs the service registration to come first.
 */
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android.Services;
using Intersoft.Crosslight.Mobile;

namespace Intersoft.Crosslight.Android
{
	/// <summary>
	/// Default IApplicationInitializer for Android, holding no state of its own; everything it sets
	/// up goes into the static ServiceProvider and BindingManager.
	/// </summary>
	public class DefaultAppInitializer : IApplicationInitializer
	{
		/// <summary>
		/// Explicit interface member that returns null; the IApplicationService this class actually
		/// uses is the one InitializeServices creates and registers directly.
		/// </summary>
		IApplicationService IApplicationInitializer.GetApplicationService(IApplicationContext context)
		{
			return null;
		}

		public void InitializeApplication(IApplicationHost appHost)
		{
			// Works only once InitializeServices has registered the ApplicationService built
			// around an ApplicationContext. The as-cast gives null for any other
			// IApplicationContext implementation, and the check below then skips SetDeviceInfo
			// instead of throwing.
			ApplicationContext context = ServiceProvider.GetService<IApplicationService>().GetContext() as ApplicationContext;
			if (context != null)
				context.SetDeviceInfo();
		}

		public void InitializeComponents(IApplicationHost appHost)
		{
            // ViewBindingAdapter goes through the default-adapter call, apart from the per-type
            // pairs below that tie each view type to its own adapter.
            BindingManager.AddDefaultBindingAdapter<ViewBindingAdapter>();
            BindingManager.AddBindingAdapter<global::Android.Widget.Button, ButtonBindingAdapter>();
            BindingManager.AddBindingAdapter<global::Android.Widget.CheckBox, CheckBoxBindingAdapter>();
            BindingManager.AddBindingAdapter<global::Android.Widget.DatePicker, DatePickerBindingAdapter>();
            // The custom DateTimePickerWidget gets an adapter from the BindingAdapters namespace,
            // separate from the DatePickerBindingAdapter used for Android's DatePicker.
            BindingManager.AddBindingAdapter<Views.DateTimePickerWidget, BindingAdapters.DateTimePickerBindingAdapter>();
            BindingManager.AddBindingAdapter<global::Android.Widget.EditText, EditTextBindingAdapter>();
            BindingManager.AddBindingAdapter<global::Android.Widget.ImageButton, ImageButtonBindingAdapter>();
            BindingManager.AddBindingAdapter<global::Android.Widget.ImageView, ImageViewBindingAdapter>();
            BindingManager.AddBindingAdapter<global::Android.Widget.ListView, ListViewBindingAdapter>();
            BindingManager.AddBindingAdapter<global::Android.Widget.GridView, GridViewBindingAdapter>();
            BindingManager.AddBindingAdapter<global::Android.Widget.SeekBar, SeekBarBindingAdapter>();
            BindingManager.AddBindingAdapter<Views.SelectionWidget, SelectionWidgetBindingAdapter>();
            BindingManager.AddBindingAdapter<global::Android.Widget.Spinner, SpinnerBindingAdapter>();
            BindingManager.AddBindingAdapter<global::Android.Widget.Switch, SwitchBindingAdapter>();
            // Button, CheckBox, EditText, Switch, RadioButton and ToggleButton derive from
            // Android's TextView, yet each is given its own entry alongside this one.
            BindingManager.AddBindingAdapter<global::Android.Widget.TextView, TextViewBindingAdapter>();
            BindingManager.AddBindingAdapter<global::Android.Widget.TimePicker, TimePickerBindingAdapter>();
            BindingManager.AddBindingAdapter<global::Android.Widget.RadioButton, RadioButtonBindingAdapter>();
            BindingManager.AddBindingAdapter<global::Android.Widget.RadioGroup, RadioGroupBindingAdapter>();
            BindingManager.AddBindingAdapter<global::Android.Widget.ToggleButton, ToggleButtonBindingAdapter>();
            BindingManager.AddBindingAdapter<ToggleImageButton, ToggleImageButtonBindingAdapter>();
            BindingManager.AddBindingAdapter<RoundedButton, RoundedButtonBindingAdapter>();
            BindingManager.AddBindingAdapter<MessageInputView, MessageInputViewBindingAdapter>();
            BindingManager.AddBindingAdapter<NumericStepper, NumericStepperBindingAdapter>();
			BindingManager.AddBindingAdapter<NonScrollableListView, NonScrollableListViewBindingAdapter>();
            // Controls.ListView is the framework's own list control, qualified to keep it apart
            // from the Android ListView mapped earlier, and it gets a different adapter.
            BindingManager.AddBindingAdapter<Controls.ListView, AdvancedListViewBindingAdapter>();
            BindingManager.AddBindingAdapter<RoundedImageView, RoundedImageViewBindingAdapter>();
            // These two adapters are keyed by a type-name string rather than a generic view type
            // parameter.
            BindingManager.AddBindingAdapter<ActionBarBindingAdapter>("ActionBarInvoker");
            BindingManager.AddBindingAdapter<MenuItemBindingAdapter>("IMenuItemInvoker");

            // Throughout this block, each call looks up IFormBuilderService afresh and relies on
            // InitializeServices having added it; the container, section and component builders
            // are registered ahead of the widget builders.
            ServiceProvider.GetService<IFormBuilderService>().Register<ViewBuilders.FormContainerBuilder>();
            ServiceProvider.GetService<IFormBuilderService>().Register<ViewBuilders.SectionContainerBuilder>();
            ServiceProvider.GetService<IFormBuilderService>().Register<ViewBuilders.ComponentViewBuilder>();
            ServiceProvider.GetService<IFormBuilderService>().Register<ViewBuilders.ButtonWidgetBuilder>();
            ServiceProvider.GetService<IFormBuilderService>().Register<ViewBuilders.CheckBoxWidgetBuilder>();
            ServiceProvider.GetService<IFormBuilderService>().Register<ViewBuilders.ChildNavigationWidgetBuilder>();
            ServiceProvider.GetService<IFormBuilderService>().Register<ViewBuilders.DatePickerWidgetBuilder>();
            ServiceProvider.GetService<IFormBuilderService>().Register<ViewBuilders.DateTimePickerWidgetBuilder>();
            ServiceProvider.GetService<IFormBuilderService>().Register<ViewBuilders.ImageWidgetBuilder>();
            ServiceProvider.GetService<IFormBuilderService>().Register<ViewBuilders.RadioButtonWidgetBuilder>();
            ServiceProvider.GetService<IFormBuilderService>().Register<ViewBuilders.SeekBarWidgetBuilder>();
            ServiceProvider.GetService<IFormBuilderService>().Register<ViewBuilders.SelectionWidgetBuilder>();
            ServiceProvider.GetService<IFormBuilderService>().Register<ViewBuilders.SpinnerWidgetBuilder>();
            ServiceProvider.GetService<IFormBuilderService>().Register<ViewBuilders.SwitchWidgetBuilder>();
            ServiceProvider.GetService<IFormBuilderService>().Register<ViewBuilders.TimePickerWidgetBuilder>();
            ServiceProvider.GetService<IFormBuilderService>().Register<ViewBuilders.RadioGroupWidgetBuilder>();
            ServiceProvider.GetService<IFormBuilderService>().Register<ViewBuilders.ListViewWidgetBuilder>();
            ServiceProvider.GetService<IFormBuilderService>().Register<ViewBuilders.HyperlinkWidgetBuilder>();
            ServiceProvider.GetService<IFormBuilderService>().Register<ViewBuilders.NumericStepperWidgetBuilder>();

            // Pairs each presenter interface with its Android implementation; the presenter
            // service comes from InitializeServices.
            ServiceProvider.GetService<IPresenterService>().Register<IActionPresenter, ActionPresenter>();
            ServiceProvider.GetService<IPresenterService>().Register<IActivityPresenter, ActivityPresenter>();
            ServiceProvider.GetService<IPresenterService>().Register<IMessagePresenter, MessagePresenter>();
            ServiceProvider.GetService<IPresenterService>().Register<IToastPresenter, ToastPresenter>();
            ServiceProvider.GetService<IPresenterService>().Register<IDialogPresenter, DialogPresenter>();

            // The log service is added here, not in InitializeServices, so this line has to stay
            // ahead of the three lookups that follow.
            ServiceProvider.AddService<ILogService, LogService>();
            ServiceProvider.GetService<ILogService>().Register<EmptyLogger>();
            // Each factory ignores its outer argument o. By category, the category value s becomes
            // the EmptyLogger's name. By type, s is a Type and its FullName is used, so a logger
            // requested for a type named Foo in namespace App is created as new
            // EmptyLogger("App.Foo").
            ServiceProvider.GetService<ILogService>().RegisterByCategory(o => s => new EmptyLogger(s));
            ServiceProvider.GetService<ILogService>().RegisterByType(o => s => new EmptyLogger(s.FullName));
        }

		public void InitializeServices(IApplicationHost appHost)
		{
			// The context records both the host's runtime type and the host instance itself.
			ApplicationContext context = new ApplicationContext(appHost.GetType(), appHost);
            ApplicationService contextService = new ApplicationService(context);

			// Registered as an instance rather than as a type pair, so later lookups return this
			// contextService, whose context InitializeApplication casts back to
			// ApplicationContext.
			ServiceProvider.AddService<IApplicationService>(contextService);
            // From here on, services are registered as interface-to-implementation type pairs. The
            // Services and Crosslight.Services prefixes pick between classes that share a name.
            ServiceProvider.AddService<IViewService, Services.ViewService>();
            ServiceProvider.AddService<INavigationService, NavigationService>();
            ServiceProvider.AddService<IFormBuilderService, FormBuilderService>();
            ServiceProvider.AddService<Crosslight.Services.IPresenterService, Crosslight.Services.PresenterService>();
            ServiceProvider.AddService<Crosslight.Services.IMobileService, Crosslight.Services.MobileService>();
            ServiceProvider.AddService<Crosslight.Services.IHashCryptographicService, HashCryptographicService>();
            ServiceProvider.AddService<Crosslight.Services.IActivatorService, Crosslight.Services.ActivatorService>();
            ServiceProvider.AddService<IAccountStoreService, AccountStoreService>();
            ServiceProvider.AddService<IBrowserService, MobileServices.BrowserService>();
            ServiceProvider.AddService<ICameraService, MobileServices.CameraService>();
            ServiceProvider.AddService<IContactService, MobileServices.ContactService>();
            // Reachability is served by the ConnectivityService class, whose name differs from the
            // interface it fills.
            ServiceProvider.AddService<IReachabilityService, MobileServices.ConnectivityService>();
            ServiceProvider.AddService<ILocationService, MobileServices.LocationService>();
            ServiceProvider.AddService<IMailService, MobileServices.MailService>();
            ServiceProvider.AddService<IMapService, MobileServices.MapService>();
			ServiceProvider.AddService<IMediaLibraryService, MobileServices.MediaLibraryService>();
            ServiceProvider.AddService<IMediaService, MobileServices.MediaService>();
            ServiceProvider.AddService<IMessagingService, MobileServices.MessagingService>();
			ServiceProvider.AddService<INotificationService, MobileServices.NotificationService>();
            ServiceProvider.AddService<ISocialService, MobileServices.SocialService>();
            ServiceProvider.AddService<ITelephonyService, MobileServices.TelephonyService>();
            ServiceProvider.AddService<ILocalStorageService, MobileServices.LocalStorageService>();
            ServiceProvider.AddService<Crosslight.Services.ITypeResolverService, Crosslight.Services.DefaultTypeResolverService>();
			// Sync is the last service added, and no component registration in this class refers
			// to it.
			ServiceProvider.AddService<ISyncService, Services.SyncService>();
		}
	}
}
