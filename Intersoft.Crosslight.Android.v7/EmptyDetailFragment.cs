using Android.OS;
using Android.Runtime;
using Intersoft.Crosslight.ViewModels;

namespace Intersoft.Crosslight.Android.v7
{
    /// <summary>
    /// <see cref="IDetailViewModel"/>
    /// </summary>
    public class EmptyDetailViewModel : ViewModelBase, IDetailViewModel
    {
        /// <summary>
        /// The item is only stored; this detail page shows nothing for it.
        /// </summary>
        object _item;

        /// <summary>
        /// <see cref="IDetailViewModel"/>
        /// </summary>
        public object Item
        {
            get { return _item; }
            set { _item = value; }
        }
    }

    /// <summary>
    /// <see cref="DetailFragment{EmptyDetailViewModel}"/>
    /// </summary>
    public class EmptyDetailFragment : DetailFragment<EmptyDetailViewModel>
    {
        #region Constructors

        /// <summary>
        /// Default constructor.
        /// </summary>
        public EmptyDetailFragment()
        { }

        /// <summary>
        /// Constructor.
        /// </summary>
        public EmptyDetailFragment(EmptyDetailViewModel viewModel)
            :base(viewModel)
        { }

        /// <summary>
        /// Constructor used internally by the runtime which allows inheritors to pass on the javaReference.
        /// </summary>
        protected EmptyDetailFragment(System.IntPtr intPtr, global::Android.Runtime.JniHandleOwnership handleOwnership)
            : base(intPtr, handleOwnership)
        { }

        #endregion
    }
}
