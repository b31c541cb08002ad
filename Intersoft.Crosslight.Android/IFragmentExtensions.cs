namespace Intersoft.Crosslight.Android {
    
    
    /// <summary>
    /// Contains extension methods for the <see cref="IFragment"/> type.
    /// </summary>
    public static class IFragmentExtensions {
        
        /// <summary>
        /// Configures the dialog presenter settings.
        /// </summary>
        /// <param name="fragment">The target fragment.</param>
        /// <param name="settingsCallback">The callback used for storing the presenter settings.</param>
        public static void ConfigurePresenter(this IFragment fragment, System.Action<IContentPresenterSettings> settingsCallback) {
            // Only the settings callback is replaced; the presenter type registered before is
            // kept.
            fragment.DialogPresenterSettingsCallback = settingsCallback;
        }
        
        /// <summary>
        /// Registers a presenter for the current fragment using the specified callback.
        /// </summary>
        /// <typeparam name="TPresenter">The type of the presenter to register.</typeparam>
        /// <param name="fragment">The target fragment.</param>
        /// <param name="settingsCallback">The callback used for storing the presenter settings.</param>
        public static void RegisterPresenter<TPresenter>(this IFragment fragment, System.Action<IContentPresenterSettings> settingsCallback = null) where TPresenter : IContentPresenter {
            // The type and the callback are set together, so leaving the callback out clears any
            // callback set earlier.
            fragment.DialogPresenterType = typeof(TPresenter);
            fragment.DialogPresenterSettingsCallback = settingsCallback;
        }
    }
}
