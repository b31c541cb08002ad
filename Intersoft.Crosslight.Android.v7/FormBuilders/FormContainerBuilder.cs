/*
 * Builds the form container view. It first resets AndroidUtility.FormListIndex to 0, so the list
 * widgets of each new form number their containers from zero. A Fragment host gets the fragment
 * constructor; any other host is cast to Context.
 */
using Android.Content;
using Intersoft.Crosslight.Android.ViewBuilders;
using Intersoft.Crosslight.Forms;
using Android.Support.V4.App;

namespace Intersoft.Crosslight.Android.v7.FormBuilders
{
    public class FormContainerBuilder : Intersoft.Crosslight.Android.ViewBuilders.FormContainerBuilder
    {
        public override IContainerView Build(object viewHost, ComponentDefinitionBase definition)
        {
            AndroidUtility.FormListIndex = 0;

            var hostFragment = viewHost as Fragment;

            if (hostFragment != null)
                return new FormContainerView(hostFragment, (FormDefinition)definition);

            return new FormContainerView((Context)viewHost, (FormDefinition)definition);
        }
    }
}
