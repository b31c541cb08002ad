/*
 * Registers this assembly's Android v7 additions with the framework's services when the host calls
 * InitializeServices: two form widget builders, the banner presenter and an image view binding
 * adapter.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Intersoft.Crosslight.UI.Core;
using Intersoft.Crosslight.UI.Android.v7.BindingAdapters;
using Intersoft.Crosslight.Android.v7.FormBuilders;
using Intersoft.Crosslight.Forms;
using Java.Lang;

namespace Intersoft.Crosslight.UI.Android.v7
{
    /// <summary>
    /// Represents the service initializer for the Intersoft.Crosslight.UI.Android.v7 assembly.
    /// </summary>
    public class ServiceInitializer : Intersoft.Crosslight.IServiceInitializer
    {
        /// <summary>
        /// Initializes services offered by the Intersoft.Crosslight.UI.Android.v7 assembly.
        /// </summary>
        /// <param name="host">The host.</param>
        public void InitializeServices(IApplicationHost host)
        {
            // SignaturePadWidgetBuilder handles properties whose editor identifier is
            // "SignaturePad".
            ServiceProvider.GetService<IFormBuilderService>().Register<SignaturePadWidgetBuilder>();
            ServiceProvider.GetService<IFormBuilderService>().Register<CurrencyEditorWidgetBuilder>();
            // Maps IBannerPresenter to BannerPresenter, so banner presenter requests get this
            // Android implementation.
            ServiceProvider.GetService<IPresenterService>().Register<IBannerPresenter, BannerPresenter>();
            // Uses CustomImageViewBindingAdapter for bindings on ImageView.
            BindingManager.AddBindingAdapter<ImageView, CustomImageViewBindingAdapter>();
        }
    }
}
