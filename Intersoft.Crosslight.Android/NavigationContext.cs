/*
 * Carries one navigation request: the navigable sender, its target, an optional fragment and a
 * force flag.
 */
namespace Intersoft.Crosslight.Android
{
    public class NavigationContext
    {
        private NavigationTarget navigationTarget;
        private INavigable sender;
        private IFragment fragment;
        private bool forceNavigate;

        internal NavigationTarget NavigationTarget
        {
            get { return navigationTarget; }
            set { navigationTarget = value; }
        }

        internal INavigable Sender
        {
            get { return sender; }
            set { sender = value; }
        }

        internal IFragment Fragment
        {
            get { return fragment; }
            set { fragment = value; }
        }

        internal bool ForceNavigate
        {
            get { return forceNavigate; }
            set { forceNavigate = value; }
        }

        /// <summary>
        /// Only sender and target are set here, so Fragment stays null and ForceNavigate false
        /// until code in this assembly assigns them through the internal setters.
        /// </summary>
        public NavigationContext(INavigable sender, NavigationTarget navigationTarget)
        {
            this.Sender = sender;
            this.NavigationTarget = navigationTarget;
        }
    }
}
