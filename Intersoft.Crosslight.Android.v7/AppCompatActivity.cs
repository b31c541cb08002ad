/*
 * Binds an app-compat activity to a typed view model, which is stored untyped in the base's
 * ViewModelObject and read back through a cast. The default view model comes from TViewModel's
 * public parameterless constructor, and fragment setup is keyed by TViewModel.
 */
using Android.OS;
using Android.Runtime;

namespace Intersoft.Crosslight.Android.v7
{
	public class AppCompatActivity<TViewModel> : AppCompatActivityBase where TViewModel : class, IViewModel
	{
		public AppCompatActivity ()
		{
			Initialize();
		}
		public AppCompatActivity (TViewModel viewModel)
		{
			ViewModel = viewModel;
			Initialize();
		}
		protected AppCompatActivity (System.IntPtr intPtr, global::Android.Runtime.JniHandleOwnership handleOwnership) : base (intPtr, handleOwnership)
		{
		}
		public TViewModel ViewModel
		{
			get
			{
				return ViewModelObject as TViewModel;
			}
			private set
			{
				ViewModelObject = value;
			}
		}
		protected virtual TViewModel CreateViewModel ()
		{
			// Throws if TViewModel has no public parameterless constructor; override this method
			// to build the view model another way.
			return System.Activator.CreateInstance(typeof(TViewModel)) as TViewModel;
		}
		protected override void InitializeFragment ()
		{
			InitializeFragment(typeof(TViewModel));
		}
		protected override void InitializeViewModel ()
		{
			ViewModel = this.CreateViewModel();
		}
	}
}
