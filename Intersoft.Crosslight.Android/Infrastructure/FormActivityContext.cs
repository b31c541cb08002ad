/*
 * Adds back-button handling for an activity whose context implements IForm. When back is pressed,
 * the form's cancel command is looked up by property path on the host's view model and run if it
 * can execute. If the activity is the root view, its whole task is then moved to the background
 * with MoveTaskToBack(true), so the activity is not finished.
 */
using System.Windows.Input;

using Android.Content;
using Android.OS;
using Android.App;

using Intersoft.Crosslight;
using Intersoft.Crosslight.Forms;


namespace Intersoft.Crosslight.Android.Infrastructure
{
    class FormActivityContext : FragmentActivityContext
    {
        internal IForm IFormActivity
        {
            get { return Context as IForm; }
        }

        /// <summary>
        /// Handles the back pressed button on the host activity by
        /// cancelling the form
        /// </summary>
        internal override bool OnBackPressed()
        {
            if (Context != null)
            {
                if (IFormActivity != null)
                {
                    FormDefinition form = IFormActivity.Form;

                    if (form != null)
                    {
                        if (IFormActivity.Form.CancelCommand != null)
                        {
                            ICommand command = ((ISupportViewModel)Context).ViewModel.GetPropertyPathValue<ICommand>(IFormActivity.Form.CancelCommand);

                            if (command != null && command.CanExecute(null))
                                command.Execute(null);
                        }
                    }

                    if (Activity != null)
                    {
                        if (Activity.IsRootView())
                        {
                            Activity.MoveTaskToBack(true);
                        }
                    }

                    // The base back handler is never called, on any path. Returning true marks
                    // back as handled for every IForm host, even when there is no cancel command
                    // or it cannot execute.
                    return true;
                }
            }

            return false;
        }
    }
}
