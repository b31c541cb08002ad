using Android.App;
using Android.Content;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.UI.Core;

namespace Intersoft.Crosslight.UI.Android.v7
{
    /// <summary>
    /// Represents a presenter that presents informative data about processes being performed by the application.
    /// </summary>
    public class BannerPresenter : PresenterBase, IBannerPresenter
    {
        private object owner;
        private object Owner
        {
            get
            {
                return this.owner;
            }
            set
            {
                this.owner = value;
            }
        }

        private ISupportBannerPresenter fragment;
        private ISupportBannerPresenter Fragment
        {
            get
            {
                return this.fragment;
            }
            set
            {
                this.fragment = value;
            }
        }

        #region IBannerPresenterBase Members

        /// <summary>
        /// Sets the owner of this instance.
        /// </summary>
        /// <param name="owner">The owner.</param>
        public void SetOwner(object owner)
        {
            this.Owner = owner;
        }

        /// <summary>
        /// Shows the banner with the specified message.
        /// </summary>
        /// <param name="message">The message.</param>
        public void Show(string message)
        {
            this.Show(new BannerPresenterOptions(), message);
        }

        /// <summary>
        /// Shows the banner with the specified options and message.
        /// </summary>
        /// <param name="options">The options.</param>
        /// <param name="message">The message.</param>
        public void Show(BannerPresenterOptions options, string message)
        {
            if (this.Owner == null)
            {
                return;
            }
            // The fragment is looked up again on every call, so the banner goes to whichever
            // fragment currently belongs to the owner's view model.
            this.Fragment = AndroidUtility.DispatchFragment(this.Owner as IViewModel) as ISupportBannerPresenter;
            // Nothing is shown when the owner is not a view model or its fragment cannot show
            // banners.
            if (!(this.Fragment != null))
            {
                return;
            }
            // Information maps to the success banner and Alert to the warning banner; every other
            // state, including any added later, shows the error banner.
            switch (options.State)
            {
                case BannerPresenterState.Information:
                    this.Fragment.ShowSuccessBanner(message, options.AnimationDuration);
                    break;
                case BannerPresenterState.Alert:
                    this.Fragment.ShowWarningBanner(message, options.AnimationDuration);
                    break;
                default:
                    this.Fragment.ShowErrorBanner(message, options.AnimationDuration);
                    break;
            }
        }

        /// <summary>
        /// Hides the banner.
        /// </summary>
        /// <param name="options">The options.</param>
        public void Hide(BannerPresenterOptions options)
        {
            // Unlike Show, a null owner is not checked here and is left to DispatchFragment.
            this.Fragment = AndroidUtility.DispatchFragment(this.Owner as IViewModel) as ISupportBannerPresenter;
            if (this.Fragment != null)
            {
                this.Fragment.Hide(options.AnimationDuration);
            }
        }

        #endregion
    }
}
