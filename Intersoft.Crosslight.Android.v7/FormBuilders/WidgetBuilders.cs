/*
 * Factory overrides that make each base Crosslight widget builder produce a widget type from this
 * v7 namespace. Every Build follows the same path. A host that is a Fragment goes to the widget's
 * fragment constructor, and any other host is cast to Context. The new widget receives the form
 * property plus a WidgetSettings created just for it, so no settings object is shared between
 * widgets.
 */
using Android.Content;
using Android.Support.V4.App;
using Intersoft.Crosslight.Android.Views;
using IOC = Intersoft.Crosslight.Forms;
using IRC = Intersoft.Crosslight;

namespace Intersoft.Crosslight.Android.v7.FormBuilders
{
	public class ButtonWidgetBuilder : Intersoft.Crosslight.Android.ViewBuilders.ButtonWidgetBuilder
	{
        public override IRC.IComponentView Build(object viewHost, IOC.PropertyDefinition property)
		{
		    var fragment = viewHost as Fragment;

		    // Fragment hosts take priority. A host that is neither a Fragment nor a Context fails
		    // the cast with InvalidCastException before any widget is made.
		    return fragment == null ? new FormBuilders.ButtonWidget((Context)viewHost, property, new WidgetSettings()) : 
                new FormBuilders.ButtonWidget(fragment, property, new WidgetSettings());
		}
	}

	public class CheckBoxWidgetBuilder : Intersoft.Crosslight.Android.ViewBuilders.CheckBoxWidgetBuilder
	{
        public override IRC.IComponentView Build(object viewHost, IOC.PropertyDefinition property)
		{
		    var fragment = viewHost as Fragment;

		    // Produces the v7 CheckBoxWidget, whose editor is inflated from the v7 checkbox layout
		    // rather than built by the base widget.
		    return fragment == null ? new FormBuilders.CheckBoxWidget((Context)viewHost, property, new WidgetSettings()) : 
                new FormBuilders.CheckBoxWidget(fragment, property, new WidgetSettings());
		}
	}

	public class ChildNavigationWidgetBuilder : Intersoft.Crosslight.Android.ViewBuilders.ChildNavigationWidgetBuilder
	{
        public override IRC.IComponentView Build(object viewHost, IOC.PropertyDefinition property)
		{
		    var fragment = viewHost as Fragment;

		    // Produces the v7 ChildNavigationWidget, which inflates the v7 navigation layout as
		    // its editor.
		    return fragment == null ? new FormBuilders.ChildNavigationWidget((Context)viewHost, property, new WidgetSettings()) : 
                new FormBuilders.ChildNavigationWidget(fragment, property, new WidgetSettings());
		}
	}

    public class DatePickerWidgetBuilder : Intersoft.Crosslight.Android.ViewBuilders.DatePickerWidgetBuilder
    {
        public override IRC.IComponentView Build(object viewHost, IOC.PropertyDefinition property)
        {
            var fragment = viewHost as Fragment;

            // Produces the v7 DatePickerWidget. Its ApplyBinding later sizes the named date text
            // view inside the editor it inflates.
            return fragment == null ? new FormBuilders.DatePickerWidget((Context)viewHost, property, new WidgetSettings()) : 
                new FormBuilders.DatePickerWidget(fragment, property, new WidgetSettings());
        }
    }

	public class HyperlinkWidgetBuilder : Intersoft.Crosslight.Android.ViewBuilders.HyperlinkWidgetBuilder
	{
        public override IRC.IComponentView Build(object viewHost, IOC.PropertyDefinition property)
		{
		    var fragment = viewHost as Fragment;

		    // Produces the v7 HyperlinkWidget, backed by the v7 hyperlink layout.
		    return fragment == null ? new FormBuilders.HyperlinkWidget((Context)viewHost, property, new WidgetSettings()) : 
                new FormBuilders.HyperlinkWidget(fragment, property, new WidgetSettings());
		}
	}

	public class ImageWidgetBuilder : Intersoft.Crosslight.Android.ViewBuilders.ImageWidgetBuilder
	{
        public override IRC.IComponentView Build(object viewHost, IOC.PropertyDefinition property)
		{
		    var fragment = viewHost as Fragment;

		    // The product is ImagePickerWidget, not a type named after this builder. It falls back
		    // to a bare image view when an EditableAttribute disallows editing.
		    return fragment == null ? new FormBuilders.ImagePickerWidget((Context)viewHost, property, new WidgetSettings()) : 
                new FormBuilders.ImagePickerWidget(fragment, property, new WidgetSettings());
		}
	}

	public class ListViewWidgetBuilder : Intersoft.Crosslight.Android.ViewBuilders.ListViewWidgetBuilder
	{
        public override IRC.IComponentView Build(object viewHost, IOC.PropertyDefinition property)
		{
		    var fragment = viewHost as Fragment;

		    // Returns this namespace's ListViewWidget, built through the same fragment-or-context
		    // choice with its own settings.
		    return fragment == null ? new FormBuilders.ListViewWidget((Context)viewHost, property, new WidgetSettings()) : 
                new FormBuilders.ListViewWidget(fragment, property, new WidgetSettings());
		}
	}

    public class NumericStepperWidgetBuilder : Intersoft.Crosslight.Android.ViewBuilders.NumericStepperWidgetBuilder
    {
        public override IRC.IComponentView Build(object viewHost, IOC.PropertyDefinition property)
        {
            var fragment = viewHost as Fragment;

            // Returns this namespace's NumericStepperWidget, with the host dispatch and fresh
            // settings used by every builder here.
            return fragment == null ? new FormBuilders.NumericStepperWidget((Context)viewHost, property, new WidgetSettings()) : 
                new FormBuilders.NumericStepperWidget(fragment, property, new WidgetSettings());
        }
    }
    
	public class RadioButtonWidgetBuilder : Intersoft.Crosslight.Android.ViewBuilders.RadioButtonWidgetBuilder
	{
        public override IRC.IComponentView Build(object viewHost, IOC.PropertyDefinition property)
		{
		    var fragment = viewHost as Fragment;

		    // Returns this namespace's RadioButtonWidget, built from the fragment when there is
		    // one and otherwise from the context.
		    return fragment == null ? new FormBuilders.RadioButtonWidget((Context)viewHost, property, new WidgetSettings()) : 
                new FormBuilders.RadioButtonWidget(fragment, property, new WidgetSettings());
		}
	}

	public class RadioGroupWidgetBuilder : Intersoft.Crosslight.Android.ViewBuilders.RadioGroupWidgetBuilder
	{
        public override IRC.IComponentView Build(object viewHost, IOC.PropertyDefinition property)
		{
		    var fragment = viewHost as Fragment;

		    // Returns this namespace's RadioGroupWidget, following the same fragment-or-context
		    // dispatch.
		    return fragment == null ? new FormBuilders.RadioGroupWidget((Context)viewHost, property, new WidgetSettings()) : 
                new FormBuilders.RadioGroupWidget(fragment, property, new WidgetSettings());
		}
	}

    public class SeekBarWidgetBuilder : Intersoft.Crosslight.Android.ViewBuilders.SeekBarWidgetBuilder
    {
        public override IRC.IComponentView Build(object viewHost, IOC.PropertyDefinition property)
        {
            var fragment = viewHost as Fragment;

            // Returns this namespace's SeekBarWidget, built with the property and a new
            // WidgetSettings.
            return fragment == null ? new FormBuilders.SeekBarWidget((Context)viewHost, property, new WidgetSettings()) : 
                new FormBuilders.SeekBarWidget(fragment, property, new WidgetSettings());
        }
    }

	public class SpinnerWidgetBuilder : Intersoft.Crosslight.Android.ViewBuilders.SpinnerWidgetBuilder
	{
        public override IRC.IComponentView Build(object viewHost, IOC.PropertyDefinition property)
		{
		    var fragment = viewHost as Fragment;

		    // Returns this namespace's SpinnerWidget, using the shared fragment-or-context
		    // pattern.
		    return fragment == null ? new FormBuilders.SpinnerWidget((Context)viewHost, property, new WidgetSettings()) : 
                new FormBuilders.SpinnerWidget(fragment, property, new WidgetSettings());
		}
	}

    public class SwitchWidgetBuilder : Intersoft.Crosslight.Android.ViewBuilders.SwitchWidgetBuilder
    {
        public override IRC.IComponentView Build(object viewHost, IOC.PropertyDefinition property)
        {
            var fragment = viewHost as Fragment;

            // Returns this namespace's SwitchWidget, again preferring the fragment constructor
            // when the host is a Fragment.
            return fragment == null ? new FormBuilders.SwitchWidget((Context)viewHost, property, new WidgetSettings()) : 
                new FormBuilders.SwitchWidget(fragment, property, new WidgetSettings());
        }
    }

    public class TimePickerWidgetBuilder : Intersoft.Crosslight.Android.ViewBuilders.TimePickerWidgetBuilder
    {
        public override IRC.IComponentView Build(object viewHost, IOC.PropertyDefinition property)
        {
            var fragment = viewHost as Fragment;

            // Returns this namespace's TimePickerWidget, the last of the builders, with the same
            // dispatch and its own settings object.
            return fragment == null ? new FormBuilders.TimePickerWidget((Context)viewHost, property, new WidgetSettings()) : 
                new FormBuilders.TimePickerWidget(fragment, property, new WidgetSettings());
        }
    }
}
