/*
 * Turns the callback-based IActionPresenter.Show calls into awaitable tasks that complete with the
 * index the presenter reports back.
 */
using System.Threading.Tasks;
using Intersoft.Crosslight;

namespace Intersoft.AppFramework
{
    public static class IActionPresenterExtensions
    {
        public static Task<int> ShowAsync(this IActionPresenter presenter, string title, string[] buttons)
        {
            var tcs = new TaskCompletionSource<int>();

            // The task stays pending until the presenter calls back, and a second callback would
            // make SetResult throw.
            presenter.Show(title, buttons, r => tcs.SetResult(r));

            return tcs.Task;
        }

        public static Task<int> ShowAsync(this IActionPresenter presenter, string title, string[] buttons, int highlightButtonIndex, int cancelButtonIndex)
        {
            var tcs = new TaskCompletionSource<int>();

            presenter.Show(title, buttons, highlightButtonIndex, cancelButtonIndex, r => tcs.SetResult(r));

            return tcs.Task;
        }
    }
}
