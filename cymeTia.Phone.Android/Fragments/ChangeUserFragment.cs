/*
 * Sets up a Crosslight grid view fragment for ChangeUserViewModel, with its bindings imported from
 * ChangeUserBindingProvider. The three layout properties give the base class the resource ids for
 * its content, header and item layouts. Initialize runs the base setup first and then replaces its
 * defaults with this screen's grid, selection, padding, toolbar and image options.
 */
namespace cymeTia.Phone.Android.Fragments
{
    using System;

    using global::Android.OS;
    using global::Android.Widget;

    using Intersoft.Crosslight;
    using Intersoft.Crosslight.Android;
    using Intersoft.Crosslight.Android.v7;
    using Resource = cymeTia.Phone.Android.Resource;
    using Intersoft.Crosslight.Android.v7.ComponentModels;

    using cyleTec;
    using cyleTec.ViewModels;

    /// <summary>
    /// Represents change user view.
    /// </summary>
    [ImportBindingAttribute(typeof(ChangeUserBindingProvider))]
    public class ChangeUserFragment : Intersoft.Crosslight.Android.v7.GridViewFragment<ChangeUserViewModel>
    {
        #region Constructors

        /// <summary>
        /// Instantiates a new instance of ChangeUserFragment.
        /// </summary> 
        public ChangeUserFragment()
        {
            
        }

        /// <summary>
        /// Instantiates a new instance of ChangeUserFragment.
        /// </summary>
        public ChangeUserFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            
        }

        #endregion

        protected override int ContentLayoutId
        {
            get
            {
                return Resource.Layout.ChangeUserFragment;
            }
        }

        protected override int HeaderLayoutId
        {
            get
            {
                return Resource.Layout.ChangeUserViewHeaderLayout;
            }
        }

        protected override int ItemLayoutId
        {
            get
            {
                return Resource.Layout.ChangeUserItemLayout;
            }
        }

        protected override void Initialize()
        {
            // The base call runs first so the assignments below override its defaults instead of
            // being overwritten by them.
            base.Initialize();

            this.Orientation = 0;
            this.RowSize = 2;
            // Single interaction lets the user pick one item at a time.
            this.InteractionMode = ListViewInteraction.Single;
            this.EditingOptions = EditingOptions.Gallery;
            this.Appearance.Padding = new Thickness(0);

            // The toolbar is hidden, so this screen shows no toolbar actions.
            this.ToolbarSettings.IsVisible = false;

            this.ImageSettings.CornerRadius = 300f;
            // Loaded images are also cached on disk, not only in memory.
            this.ImageLoaderSettings.CacheToDisk = true;
        }
    }
}
