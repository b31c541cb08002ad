using System;

namespace Intersoft.Crosslight.Android
{
    /// <summary>
    /// Represents the necessary information for the dialog service fulfilling the generic navigation requests
    /// </summary>
    public class DialogData
    {
        /// <summary>
        /// Every field starts as its default (null or false) and is only set through the matching
        /// property; no member here validates or copies a value.
        /// </summary>
        private IContentPresenter _contentPresenter;
        private IFragment _dialogFragment;
        private IViewModel _dialogVM;
        private IContentPresenterSettings _dialogSettings;
        private DialogOptions _dialogOptions;
        /// <summary>
        /// Kept so the result can be routed back to whoever asked for the dialog; this class only
        /// stores it.
        /// </summary>
        private INavigable _sender;
        private NavigationTarget _navigationTarget;
        /// <summary>
        /// May be null; any caller invoking it on dismissal has to test for that, as no default is
        /// assigned here.
        /// </summary>
        private Action<DialogResult> _dismissCallback;
        /// <summary>
        /// Plain flag with no guard; nothing in this class stops a second dismissal, so whoever
        /// reads DismissCallback must check and set it.
        /// </summary>
        private bool _dismissed;

        /// <summary>
        /// The content presenter which will be presenting the dialog Fragment
        /// </summary>
        public IContentPresenter ContentPresenter
        {
            get { return _contentPresenter; }
            set { _contentPresenter = value; }
        }

        /// <summary>
        /// The dialog Fragment which will be presented
        /// </summary>
        public IFragment DialogFragment
        {
            get { return _dialogFragment; }
            set { _dialogFragment = value; }
        }

        /// <summary>
        /// The dialog view model
        /// </summary>
        public IViewModel DialogViewModel
        {
            get { return _dialogVM; }
            set { _dialogVM = value; }
        }

        /// <summary>
        /// The dialog settings
        /// </summary>
        public IContentPresenterSettings DialogSettings
        {
            get { return _dialogSettings; }
            set { _dialogSettings = value; }
        }

        /// <summary>
        /// The dialog options
        /// </summary>
        public DialogOptions DialogOptions
        {
            get { return _dialogOptions; }
            set { _dialogOptions = value; }
        }

        /// <summary>
        /// The object which requested the dialog Fragment
        /// </summary>
        public INavigable Sender
        {
            get { return _sender; }
            set { _sender = value; }
        }

        /// <summary>
        /// Gets or sets the target of navigation for the dialog.
        /// </summary>
        public NavigationTarget NavigationTarget
        {
            get { return _navigationTarget; }
            set { _navigationTarget = value; }
        }

        /// <summary>
        /// The delegate triggered when the dialog is dismissed
        /// </summary>
        public Action<DialogResult> DismissCallback
        {
            get { return _dismissCallback; }
            set { _dismissCallback = value; }
        }

        /// <summary>
        /// Indicates whether the dialog has been dismissed
        /// </summary>
        public bool IsDismissed
        {
            get { return _dismissed; }
            set { _dismissed = value; }
        }
    }
}
