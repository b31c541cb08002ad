/*
 * Registers this platform layer's services at startup. It maps control types to their binding
 * adapters and adds the form container, section, component and widget builders to the form builder
 * service. It also binds presenter interfaces to their implementations and registers the dialog
 * builder. The host argument is not read.
 */
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;
using Intersoft.Crosslight.Android.v7.Controls;

using Android.Graphics.Drawables;

namespace Intersoft.Crosslight.Android.v7
{
    public class ServiceInitializer : IServiceInitializer
    {
        /// <summary>
        /// Virtual so a subclass can add or replace registrations; an override that skips the base
        /// call loses all of them.
        /// </summary>
        public virtual void InitializeServices(IApplicationHost host)
        {            
            // Each call pairs a control type with the adapter class that handles its bindings;
            // these controls resolve to the v7 Controls namespace through the usings.
            BindingManager.AddBindingAdapter<CollapsingToolbarLayout, CollapsingToolbarLayoutBindingAdapter>();
            BindingManager.AddBindingAdapter<FloatingActionButton, FloatingActionButtonBindingAdapter>();
            BindingManager.AddBindingAdapter<RecyclerView, RecyclerViewBindingAdapter>();
            BindingManager.AddBindingAdapter<SegmentedGroup, SegmentedGroupBindingAdapter>();
            // global:: is needed because, inside Intersoft.Crosslight.Android.v7, a bare Android
            // would resolve to Intersoft.Crosslight.Android instead of the platform namespace.
            BindingManager.AddBindingAdapter<global::Android.Support.V7.Widget.AppCompatCheckBox, AppCompatCheckBoxBindingAdapter>();

			// The service is fetched once into a local here, but the later lines fetch it again on
			// every call. Either way, each builder type is registered with whatever instance
			// GetService returns at that moment.
			var formBuilderService = ServiceProvider.GetService<IFormBuilderService>();
			formBuilderService.Register<FormBuilders.FormContainerBuilder>();
			ServiceProvider.GetService<IFormBuilderService>().Register<FormBuilders.SectionContainerBuilder>();
            ServiceProvider.GetService<IFormBuilderService>().Register<FormBuilders.ComponentViewBuilder>();

            // UI Related Register is Here
            ServiceProvider.GetService<IFormBuilderService>().Register<FormBuilders.ButtonWidgetBuilder>();
            ServiceProvider.GetService<IFormBuilderService>().Register<FormBuilders.CheckBoxWidgetBuilder>();
            ServiceProvider.GetService<IFormBuilderService>().Register<FormBuilders.ChildNavigationWidgetBuilder>();
            ServiceProvider.GetService<IFormBuilderService>().Register<FormBuilders.DatePickerWidgetBuilder>();
            ServiceProvider.GetService<IFormBuilderService>().Register<FormBuilders.DateTimePickerWidgetBuilder>();
            ServiceProvider.GetService<IFormBuilderService>().Register<FormBuilders.ImageWidgetBuilder>();
            ServiceProvider.GetService<IFormBuilderService>().Register<FormBuilders.RadioButtonWidgetBuilder>();
            ServiceProvider.GetService<IFormBuilderService>().Register<FormBuilders.SeekBarWidgetBuilder>();
            ServiceProvider.GetService<IFormBuilderService>().Register<FormBuilders.SelectionWidgetBuilder>();
            ServiceProvider.GetService<IFormBuilderService>().Register<FormBuilders.SpinnerWidgetBuilder>();
            ServiceProvider.GetService<IFormBuilderService>().Register<FormBuilders.SwitchWidgetBuilder>();
            ServiceProvider.GetService<IFormBuilderService>().Register<FormBuilders.TimePickerWidgetBuilder>();
            ServiceProvider.GetService<IFormBuilderService>().Register<FormBuilders.RadioGroupWidgetBuilder>();
            ServiceProvider.GetService<IFormBuilderService>().Register<FormBuilders.ListViewWidgetBuilder>();
            ServiceProvider.GetService<IFormBuilderService>().Register<FormBuilders.HyperlinkWidgetBuilder>();
            ServiceProvider.GetService<IFormBuilderService>().Register<FormBuilders.NumericStepperWidgetBuilder>();
            ServiceProvider.GetService<IFormBuilderService>().Register<FormBuilders.SegmentedWidgetBuilder>();
            // Presenters are registered against interfaces, so code that asks for IDialogPresenter
            // and the other presenter interfaces receives these v7 implementations.
            ServiceProvider.GetService<IPresenterService>().Register<IActionToastPresenter, ActionToastPresenter>();
            ServiceProvider.GetService<IPresenterService>().Register<IDialogPresenter, DialogPresenter>();
            ServiceProvider.GetService<IPresenterService>().Register<IActivityPresenter, ActivityPresenter>();

            // The partial qualification selects the v7 DialogBuilder; a bare name could also match
            // a type in another imported Crosslight namespace.
            DialogBuilderManager.RegisterBuilder<Crosslight.Android.v7.DialogBuilder>();
        }
    }
}
