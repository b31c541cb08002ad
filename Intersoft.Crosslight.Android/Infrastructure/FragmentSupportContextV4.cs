using Intersoft.Crosslight.Android.v7;
using Android.Support.V4.App;

namespace Intersoft.Crosslight.Android.Infrastructure
{
    /// <summary>
    /// Provides methods to setup the UI of the host <see cref="Fragment" />.
    /// </summary>
    internal class FragmentSupportContextV4
    {
        /// <summary>
        /// Gets the <see cref="Fragment"/>.
        /// </summary>
        internal Fragment Fragment
        {
            get { return this.FragmentContext.Context as Fragment; }
        }

        private FragmentContext fragmentContext;
        /// <summary>
        /// Gets or sets the <see cref="FragmentContext"/>.
        /// </summary>
        internal FragmentContext FragmentContext
        {
            get { return this.fragmentContext; }
            set { this.fragmentContext = value; }
        }

        /// <summary>
        /// Gets the <see cref="IFragment"/>; otherwise null.
        /// </summary>
        internal IFragment IFragment
        {
            get { return this.FragmentContext.Context as IFragment; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FragmentSupportContextV4" /> class.
        /// </summary>
        /// <param name="fragmentContext">The fragment context owner.</param>
        public FragmentSupportContextV4(FragmentContext fragmentContext)
        {
            this.FragmentContext = fragmentContext;
        }

        /// <summary>
        /// Configures and initializes the UI.
        /// </summary>
        internal virtual void OnViewInitialized()
        {
            while (this.Fragment != null)
            {
                while (this.IFragment != null)
                {
                    // Components are registered first so the property sets processed at the end of
                    // this method can resolve the "ActionBar" alias.
                    RegisterComponents();

                    // Check if the UI should display a back button.
                    if (this.IFragment.ShowActionBarUpButton)
                    {
                        // An explicit up button replaces the drawer indicator; both use the home
                        // slot of the action bar.
                        IDrawerActivity drawerance = this.Fragment.Activity as IDrawerActivity;
                        if (null != drawerance)
                            drawerance.HideDrawerIndicator();
                        SetDisplayHomeAsUpEnabled(true);
                    }
                    else
                    {
                        bool isDrawerCompatible = true;

                        var masterFragment = this.Fragment.ParentFragment as IMasterDetailFragment;
                        // A detail fragment inside a master-detail parent leaves the drawer
                        // indicator and the up state unchanged.
                        if (masterFragment != null && masterFragment.DetailFragment == this.Fragment)
                            isDrawerCompatible = false;

                        if (isDrawerCompatible)
                        {
                            IDrawerActivity drawerance = this.Fragment.Activity as IDrawerActivity;
                            if (drawerance != null)
                            {
                                drawerance.ShowDrawerIndicator();
                                // Home-as-up is enabled so the home button responds and opens the
                                // drawer through its indicator.
                                SetDisplayHomeAsUpEnabled(true);
                            }
                            else
                            {
                                SetDisplayHomeAsUpEnabled(false);
                            }
                        }
                    }

                    // Allow the fragment to process the options menu

                    if (this.IFragment.MenuLayoutId > 0 || this.IFragment.ShowActionBarUpButton)
                        this.Fragment.HasOptionsMenu = true;
                    else
                    {
                        // With no menu layout and no up button, only the drawer activity's center
                        // fragment still gets an options menu, so drawer home taps reach
                        // OnOptionsItemSelected.
                        IDrawerActivity activity = this.Fragment.Activity as IDrawerActivity;
                        while (activity != null)
                        {
                            var instance = activity.CenterFragment as Fragment;

                            if (instance != this.Fragment)
                                break;

                            instance.HasOptionsMenu = true;
                            break;
                        }
                    }

                    SetTitle(this.IFragment.Title);

                    SetIcon(this.IFragment.IconId);

                    break;
                }
                break;
            }
            // Runs even when the fragment is missing or not an IFragment, so property sets are
            // always processed.
            this.FragmentContext.CoreContext.ProcessPropertySets();
        }

        /// <summary>
        /// Registers the components that need to be accessed through the property set.
        /// </summary>
        internal virtual void RegisterComponents()
        {
            // Add throws if "ActionBar" is already registered; OnDestroyView clears ViewAlias so
            // the next view can add it again.
            this.FragmentContext.CoreContext.ViewAlias.Add("ActionBar", this.Fragment.Activity.ActionBar);
        }

        /// <summary>
        /// Sets whether the home button of the action bar is displayed as an up button.
        /// </summary>		
        /// <param name="displayHomeAsUpEnabled">true to display the home button as an up button.</param>
        internal virtual void SetDisplayHomeAsUpEnabled(bool displayHomeAsUpEnabled)
        {
            while (this.Fragment != null)
            {
                if (this.Fragment.Activity != null && this.Fragment.Activity.ActionBar != null)
                    this.Fragment.Activity.ActionBar.SetDisplayHomeAsUpEnabled(displayHomeAsUpEnabled);
                break;
            }
        }

        /// <summary>
        /// Changes the action bar icon.
        /// </summary>
        /// <param name="iconId">The icon to set in the action bar.</param>		
        internal virtual void SetIcon(int iconId)
        {
            while (this.Fragment != null)
            {
                // Zero or a negative id keeps the current icon.
                if (this.Fragment.Activity != null && this.Fragment.Activity.ActionBar != null && iconId > 0)
                    this.Fragment.Activity.ActionBar.SetIcon(iconId);
                break;
            }
        }

        /// <summary>
        /// Changes the action bar title.
        /// </summary>
        /// <param name="title">The title to display in the action bar.</param>
        internal virtual void SetTitle(string title)
        {
            while (this.Fragment != null)
            {
                // A null or empty title keeps the current action bar title.
                if (string.IsNullOrEmpty(title))
                    break;

                if (this.Fragment.Activity != null && this.Fragment.Activity.ActionBar != null)
                    this.Fragment.Activity.ActionBar.Title = title;
                break;
            }
        }
    }
}
