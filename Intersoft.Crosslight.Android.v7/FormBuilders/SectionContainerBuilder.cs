/*
 * Builds the section container view for a form section and chooses the constructor by host type. A
 * support Fragment host is passed as-is; any other host is cast to an Android Context.
 */
using Android.Support.V4.App;
using Intersoft.Crosslight.Android.ViewBuilders;
using Intersoft.Crosslight.Forms;

namespace Intersoft.Crosslight.Android.v7.FormBuilders
{
    public class SectionContainerBuilder : Crosslight.Android.ViewBuilders.SectionContainerBuilder
    {
        public override IContainerView Build(object viewHost, ComponentDefinitionBase definition)
        {
            // A host that is neither a Fragment nor a Context makes the cast throw
            // InvalidCastException. The definition must likewise be a SectionDefinition.
            Fragment fragment = viewHost as Fragment;
            if (fragment == null)
                return new SectionContainerView((global::Android.Content.Context)viewHost, (SectionDefinition)definition);
            else
                return new SectionContainerView(fragment, (SectionDefinition)definition);
        }
    }
}
