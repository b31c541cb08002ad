namespace cymeTia.Phone.Android.Infrastructure
{
    using Intersoft.Crosslight;
    using Intersoft.Crosslight.Android;
    using Intersoft.Crosslight.RestClient;
    using Intersoft.Crosslight.Services.Connectivity.Peripheral;
    using Intersoft.Crosslight.Services.Connectivity.Peripheral.NanoHttpd.Android;

    using cyleTec;
    using cyleTec.Infrastructure;
    using cyleTec.ViewModels;

    /// <summary>
    /// Represents the entry point of the application.
    /// </summary>
    public sealed class AppInitializer : IApplicationInitializer
    {
        /// <summary>
        /// Gets an object that provides the application-specific implementation for application-wide features.
        /// </summary>
        /// <param name="context">An object that provides information about the run-time context in which the operations are being performed</param>
        /// <returns>An object that provides application-specific implementation for application-wide features</returns>
        public IApplicationService GetApplicationService(IApplicationContext context)
        {
            // Supplies the shared application service that drives the app's view models.
            return new ExpressAppService(context);
        }

        /// <summary>
        /// Enables an application initializer to perform initialization tasks right after service and component initialization.
        /// </summary>
        /// <param name="appHost">An object that provides the host-specific implementation for application-specific global operations</param>
        public void InitializeApplication(IApplicationHost appHost)
        {
            // Registering the custom builder lets forms use this subclass, with its bound maximum,
            // for numeric up-down inputs.
            ServiceProvider.GetService<IFormBuilderService>().Register<NumericUpDownWidgetBuilder>();
            ServiceProvider.GetService<IFormBuilderService>().Register<ListViewWidgetBuilder>();

            // The socket service must be registered before it is fetched below, or the cast would
            // yield null.
            ServiceProvider.AddService<ISocketService, NanoHttpdSocketService>();

            // Peripherals look up this adapter by the "DefaultSocket" name, so the key must match
            // what they request.
            Intersoft.Crosslight.Services.Connectivity.Peripheral.Android.PeripheralService.RegisterAdapter<Intersoft.Crosslight.Services.Connectivity.Peripheral.IPeripheralAdapter, NanoHttpdSocketAdapter>("DefaultSocket");

            // The as-cast yields null if another ISocketService implementation is registered, and
            // the next line would then throw.
            var socket = (ServiceProvider.GetService<ISocketService>() as NanoHttpdSocketService);

            // Lets incoming socket payloads be resolved to the app's own entity types.
            socket.TypeResolver = new CyleTecEntityTypeResolver();

            // Connection timeout in milliseconds, 7000 being seven seconds.
            socket.ConnectTimeout = 7000;

            // Caps concurrent server threads handling peripheral connections at 50.
            socket.MaxServerThreads = 50;
        }

        /// <summary>
        /// Enables an application initializer to perform initialization tasks for application-wide components.
        /// </summary>
        /// <param name="appHost">An object that provides the host-specific implementation for application-specific global operations</param>
        public void InitializeComponents(IApplicationHost appHost)
        {
        }

        /// <summary>
        /// Enables an application initializer to perform initialization tasks for application-wide services.
        /// </summary>
        /// <param name="appHost">An object that provides the host-specific implementation for application-specific global operations</param>
        public void InitializeServices(IApplicationHost appHost)
        {
            // Services
            AndroidApplication.PreserveAssembly(typeof(Intersoft.Crosslight.Services.Connectivity.Android.ServiceInitializer).Assembly);
            // Preserving each service assembly keeps the linker from stripping initializers that
            // are only reached by reflection.
            AndroidApplication.PreserveAssembly(typeof(Intersoft.Crosslight.Services.Connectivity.Peripheral.Android.ServiceInitializer).Assembly);
            AndroidApplication.PreserveAssembly(typeof(Intersoft.Crosslight.Services.PushNotification.Android.ServiceInitializer).Assembly);
            AndroidApplication.PreserveAssembly(typeof(Intersoft.Crosslight.Services.Social.Android.ServiceInitializer).Assembly);
            AndroidApplication.PreserveAssembly(typeof(Intersoft.Crosslight.Services.Payment.Android.ServiceInitializer).Assembly);
            AndroidApplication.PreserveAssembly(typeof(Intersoft.Crosslight.Logging.Android.ServiceInitializer).Assembly);
            AndroidApplication.PreserveAssembly(typeof(Intersoft.Crosslight.Services.Connectivity.Peripheral.NanoHttpd.Android.ServiceInitializer).Assembly);

            // Components
            BindingManager.AddBindingAdapter<ProductDetailsView, ProductDetailsViewBindingAdapter>();

            // The numeric builder is registered here and again in InitializeApplication; both
            // registrations target the same builder type.
            ServiceProvider.GetService<IFormBuilderService>().Register<ProductDetailViewWidgetBuilder>();
            ServiceProvider.GetService<IFormBuilderService>().Register<NumericUpDownWidgetBuilder>();
        }
    }
}
