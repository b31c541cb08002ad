/*
 * Presents the note entry form for NoteInputViewModel as a pop-up that closes on an outside tap,
 * with no content layout or binding provider of its own and SeparatorCell as the separator layout.
 */
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;

using cyleTec.ViewModels;
using Android.Runtime;

namespace cymeTia.Phone.Android.Fragments
{
    public class NoteInputFragment : Intersoft.Crosslight.Android.v7.FormFragment<NoteInputViewModel>
    {
        public NoteInputFragment()
        {
            InitializePresenter();
        }

        /// <summary>
        /// Runtime constructor for re-created instances; it skips the parameterless one, so it must
        /// call InitializePresenter itself.
        /// </summary>
        public NoteInputFragment(System.IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        public override int SeparatorLayoutId
        {
            get
            {
                return Resource.Layout.SeparatorCell;
            }
        }

        /// <summary>
        /// Both constructors route here so re-created instances behave the same.
        /// </summary>
        private void InitializePresenter()
        {
            this.ConfigurePresenter(settings =>
            {
                settings.DismissOnTap = true;
            });
        }
    }
}
