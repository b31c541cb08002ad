/*
 * Adds form cleanup and command helpers to a fragment context whose context implements IForm.
 * Disposing the fragment runs the base cleanup first. It then disposes each property view and the
 * form view, and finally clears the form reference. The cancel and save helpers look up a command
 * by property path on the fragment's view model.
 */
using System.Windows.Input;

using Android.App;
using Android.OS;
using Android.Util;
using Android.Content;

using Intersoft.Crosslight;
using Intersoft.Crosslight.Forms;


namespace Intersoft.Crosslight.Android.Infrastructure
{
    class FormFragmentContext : FragmentContext
    {
        #region Fields

        private bool isCloseNavigationHandled = false;

        #endregion

        #region Properties

        internal IForm IForm
        {
            get { return Context as IForm; }
        }

        internal bool IsCloseNavigationHandled
        {
            get { return isCloseNavigationHandled; }
            set { isCloseNavigationHandled = value; }
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Disposes the form related items
        /// </summary>
        internal override void DisposeFragment()
        {
            base.DisposeFragment();

            if (IForm != null)
            {
                if (IForm.Form != null)
                {
                    PropertyDefinition[] properties = IForm.Form.GetProperties();

                    //Ensure that the content is disposed correctly by manually disposing the property views.
                    foreach (PropertyDefinition definition in properties)
                    {
                        // Each view is set to null after it is disposed, so the definition no
                        // longer holds a disposed view.
                        if (definition.View != null)
                        {
                            definition.View.Dispose();
                            definition.View = null;
                        }
                    }

                    if (IForm.Form.View != null)
                    {
                        IForm.Form.View.Dispose();
                    }

                    // Form is cleared only after its views are disposed, because those views are
                    // reached through the form.
                    IForm.Form = null;
                }
            }
        }

        /// <summary>
        /// This only forwards to the base; form views are released in DisposeFragment, not here.
        /// </summary>
        internal override void OnDestroyView()
        {
            base.OnDestroyView();
        }

        #endregion

        /// <summary>
        /// Cancels the form
        /// </summary>
        private void CancelForm(object parameter)
        {
            if (IFragment != null)
            {
                if (IForm != null)
                {
                    // The command path comes from the form's CancelCommand. The same parameter
                    // goes to both CanExecute and Execute, and the command runs only when
                    // CanExecute returns true.
                    ICommand command = ((ISupportViewModel)IFragment).ViewModel.GetPropertyPathValue<ICommand>(IForm.Form.CancelCommand);
                    if (command != null && command.CanExecute(parameter))
                        command.Execute(parameter);
                }
            }
        }

        /// <summary>
        /// Saves the form if possible
        /// </summary>
        private void SaveForm(object parameter)
        {
            if (IFragment != null)
            {
                if (IForm != null)
                {
                    // This uses the same lookup as CancelForm, but through the SaveCommand path.
                    ICommand command = ((ISupportViewModel)IFragment).ViewModel.GetPropertyPathValue<ICommand>(IForm.Form.SaveCommand);
                    if (command != null && command.CanExecute(parameter))
                        command.Execute(parameter);
                }
            }
        }
    }
}
