using System.Threading.Tasks;

namespace Intersoft.Crosslight
{
    /// <summary>
    /// Provides async method extensions for basic Crosslight services.
    /// </summary>
    public static class IMessagePresenterExtensions
    {
        /// <summary>
        /// Presents a message dialog to the user asynchronously.
        /// </summary>
        /// <param name="presenter">The Crosslight message presenter.</param>
        /// <param name="message">The message to present to the user.</param>
        /// <param name="title">The header text of the message.</param>
        /// <param name="buttons">The button(s) that will be presented.</param>
        public static Task<int> ShowAsync(this IMessagePresenter presenter, string message, string title, string[] buttons)
        {
            // The task completes only when the presenter invokes the callback; if it never does,
            // awaiting callers wait forever.
            var source = new TaskCompletionSource<int>();
            presenter.Show(message, title, buttons, (index) =>
                {
                    // TrySetResult rather than SetResult, so a callback invoked more than once is
                    // ignored instead of throwing.
                    source.TrySetResult(index);
                }
            );
            // The returned task carries the zero-based index of the button the user pressed, as
            // reported by the presenter.
            return source.Task;
        }
    }

    /// <summary>
    /// Provides async method extensions for classes that implement the Intersoft.Crosslight.INavigationService 
    /// interface.
    /// </summary>
    public static class INavigationServiceExtensions
    {
        /// <summary>
        /// Navigates to the specified view-model asynchronously.
        /// </summary>
        /// <typeparam name="TViewModel">The type of the view-model.</typeparam>
        /// <param name="service">The Crosslight navigation service.</param>
        public static Task<NavigationResult> NavigateAsync<TViewModel>(this INavigationService service) where TViewModel : class, IViewModel
        {
            // Defaults to a new navigation with EnsureNavigationContext set; callers needing
            // another mode use the overload taking a parameter.
            return NavigateAsync<TViewModel>(service,
                new NavigationParameter(NavigationMode.New) { EnsureNavigationContext = true }
            );
        }

        /// <summary>
        /// Navigates to the specified view-model asynchronously.
        /// </summary>
        /// <typeparam name="TViewModel">The type of the view-model.</typeparam>
        /// <param name="service">The Crosslight navigation service.</param>
        /// <param name="parameter">The navigation parameters.</param>
        public static Task<NavigationResult> NavigateAsync<TViewModel>(this INavigationService service, NavigationParameter parameter) where TViewModel : class, IViewModel
        {
            var source = new TaskCompletionSource<NavigationResult>();
            // The result arrives through the callback, so the task stays pending until navigation
            // finishes or the service reports back.
            service.Navigate<TViewModel>(parameter, (navigationResult) =>
                {
                    // TrySetResult tolerates a second callback without raising an exception.
                    source.TrySetResult(navigationResult);
                }
            );
            return source.Task;
        }

        /// <summary>
        /// Navigates to the specified navigation target asynchronously.
        /// </summary>
        /// <param name="service">The Crosslight navigation service.</param>
        /// <param name="target">The Navigation target.</param>
        public static Task<NavigationResult> NavigateAsync(this INavigationService service, NavigationTarget target)
        {
            var source = new TaskCompletionSource<NavigationResult>();
            // Same pattern as the generic overload, but navigates by target instead of by
            // view-model type.
            service.Navigate(target, (navigationResult) =>
                {
                    source.TrySetResult(navigationResult);
                }
            );
            return source.Task;
        }
    }
}
