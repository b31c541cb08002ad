namespace Intersoft.Crosslight.Android
{
    using global::Android.Content;
    using System;

    using Containers = Intersoft.Crosslight.Containers;

    #region Android.Content namespace extension methods

    /// <summary>
    /// Provides various extension methods to facilitate the location service within the application.
    /// </summary>
    public static class ContextWrapperExtensions
    {
        #region Instance Methods

        /// <summary>
        /// Starts the location provider service.
        /// </summary>
        public static void StartLocationService(this ContextWrapper context)
        {
            // Does nothing when no location provider settings are registered in the container.
            var intent = GetLocationServiceIntent(context);
            if (intent != null)
                context.StartService(intent);
        }

        /// <summary>
        /// Stops the location provider service.
        /// </summary>
        public static void StopLocationService(this ContextWrapper context)
        {
            var intent = GetLocationServiceIntent(context);
            if (intent != null)
                context.StopService(intent);
        }

        /// <summary>
        /// The intent targets the service type from the registered settings and uses the
        /// application context, so it does not depend on an activity. Start and stop build the same
        /// intent, so they address the same service.
        /// </summary>
        static Intent GetLocationServiceIntent(ContextWrapper context)
        {
            var setting = Containers.IocContainer.Current.Resolve<ILocationProviderSettings>();
            if (setting != null)
                return new Intent(context.ApplicationContext, setting.Type);

            return null;
        }

        #endregion
    }

    #endregion
}
