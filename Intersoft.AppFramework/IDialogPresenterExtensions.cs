/*
 * Wraps each callback-based IDialogPresenter.Show overload in a Task. A TaskCompletionSource is
 * created, its SetResult is handed to Show as the callback that receives the DialogResult, and its
 * Task is returned at once. The task completes with whatever DialogResult the presenter passes to
 * that callback. If the callback never runs, the task stays pending, and a second call of it would
 * make SetResult throw.
 */
using Intersoft.Crosslight;
using System.Threading.Tasks;

namespace Intersoft.AppFramework
{
    /// <summary>
    /// Provide extension methods for <see cref="IDialogPresenter"/> service.
    /// </summary>
    public static class IDialogPresenterExtensions
    {
        public static Task<DialogResult> ShowAsync<TViewModel>(this IDialogPresenter presenter) where TViewModel : class, IViewModel
        {
            var taskSource = new TaskCompletionSource<DialogResult>();
            // Continuations that captured no context may run synchronously on whichever thread the
            // presenter invokes this callback from.
            presenter.Show<TViewModel>(dialogResult => taskSource.SetResult(dialogResult));
            // Returned before the dialog closes; the caller awaits it to get the result.
            return taskSource.Task;
        }

        public static Task<DialogResult> ShowAsync<TViewModel>(this IDialogPresenter presenter, DialogOptions dialogOptions) where TViewModel : class, IViewModel
        {
            var taskSource = new TaskCompletionSource<DialogResult>();
            presenter.Show<TViewModel>(dialogOptions, dialogResult => taskSource.SetResult(dialogResult));
            return taskSource.Task;
        }

        public static Task<DialogResult> ShowAsync<TViewModel>(this IDialogPresenter presenter, NavigationParameter parameter,  DialogOptions dialogOptions) where TViewModel : class, IViewModel
        {
            var taskSource = new TaskCompletionSource<DialogResult>();
            presenter.Show<TViewModel>(parameter, dialogOptions, dialogResult => taskSource.SetResult(dialogResult));
            return taskSource.Task;
        }

        /// <summary>
        /// The only overload without a view model type parameter, so the target alone selects what
        /// is shown.
        /// </summary>
        public static Task<DialogResult> ShowAsync(this IDialogPresenter presenter, NavigationTarget target, DialogOptions dialogOptions)
        {
            var taskSource = new TaskCompletionSource<DialogResult>();
            presenter.Show(target, dialogOptions, dialogResult => taskSource.SetResult(dialogResult));
            return taskSource.Task;
        }

        public static Task<DialogResult> ShowAsync<TViewModel>(this IDialogPresenter presenter, string targetName, DialogOptions dialogOptions) where TViewModel : class, IViewModel
        {
            var taskSource = new TaskCompletionSource<DialogResult>();
            presenter.Show<TViewModel>(targetName, dialogOptions, dialogResult => taskSource.SetResult(dialogResult));
            return taskSource.Task;
        }
    }
}
