using System.Linq;
using cyleTec.ViewModels;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Forms;
using Xunit;

namespace cymeTia.Tests
{
    // A form built from a view model's form metadata (its save refused without the reason: OrderTests).
    public class FormsTests
    {
        [Fact]
        public void FormIsBuiltFromTheViewModelsMetadataWithAnEditorForEachField()
        {
            Device.Run(() =>
            {
                var form = FormDefinition.CreateFrom(FormDefinition.GetMetadataType(typeof(VoidViewModel)));
                var reason = form.GetProperties().Single();

                Assert.Equal("Reason", reason.PropertyName);
                Assert.Equal("Reason", reason.Caption);
                Assert.Equal(EditorType.MultiLineString, reason.EditorType);
                // the platform's form builder (registered by the framework's initializer) has an editor for it
                var builders = (Intersoft.Crosslight.Android.FormBuilderService)ServiceProvider.GetService<IFormBuilderService>();
                Assert.NotNull(builders.GetViewBuilder(form));
                Assert.NotNull(builders.GetViewBuilder(reason));
            });
        }

        // A section with its fields after its images gets the container with an image slot and a controls slot.
        [Fact]
        public void ASectionWithItsFieldsAfterItsImagesHasItsImageAndControlsSlots()
        {
            var section = new SectionDefinition(new FormDefinition(), typeof(VoidViewModel),
                new System.Attribute[] { new SectionAttribute { Style = SectionLayoutStyle.ImageWithFieldsLast } });

            Device.SignInScreen();
            var slots = Device.Run(() =>
            {
                var view = new Intersoft.Crosslight.Android.v7.FormBuilders.SectionContainerView(Android.App.ActivityThread.TopActivity, section);
                return view.ContainerLayout.GetElement<Android.Views.ViewGroup>("ImagePlaceholder") != null
                    && view.ContainerLayout.GetElement<Android.Views.ViewGroup>("ControlsPlaceholder") != null;
            });

            Assert.True(slots);
        }

        // The product details form editor (editor "ProductDetailView").
        [Fact]
        public void AProductWithoutADescriptionShowsItsDetails()
        {
            Device.SignInScreen();
            var name = Device.Run(() =>
            {
                var view = new cymeTia.Phone.Android.ProductDetailsView(Android.App.ActivityThread.TopActivity);
                view.ApplyProduct(new cyleTec.DomainModels.Commerce.Product { SKU = "CR-01", ProductHeader = new cyleTec.DomainModels.Commerce.ProductHeader { Name = "Croissant", Description = null } });
                return view.ProductNameLabel.Text + "|" + view.ProductDescriptionLabel.Text;
            });

            Assert.Equal("Croissant|", name);
        }

        sealed class VoidPage : Intersoft.Crosslight.Android.Fragment<VoidViewModel>
        {
            protected override int ContentLayoutId => Intersoft.Crosslight.Android.Resource.Layout.form;
        }

        sealed class Reasons
        {
            [ListView(InteractionMode = ListViewInteractionMode.Navigate), Binding("Items", SourceType = BindingSourceType.ViewModel)]
            public System.Collections.Generic.List<string> Items { get; set; }
        }

        sealed class VoidLines
        {
            [ListView]
            public System.Collections.Generic.List<string> Lines { get; set; }
        }

        // Builds the list widget of FORM's one property on a page of the sign-in screen (put in the page's view when
        // SHOWN), then removes the page; tells whether the widget has its editor.
        static bool ListBuilt(System.Type form, bool shown)
        {
            var screen = (Android.Support.V4.App.FragmentActivity)Device.SignInScreen();
            return Device.Run(() =>
            {
                var page = new VoidPage();
                screen.SupportFragmentManager.BeginTransaction().Add(page, "void").CommitNow();
                var property = FormDefinition.CreateFrom(form).GetProperties().Single();
                var widget = new Intersoft.Crosslight.Android.Views.ListViewWidget(page, property);
                if (shown) ((Android.Views.ViewGroup)page.View).AddView(widget);
                screen.SupportFragmentManager.BeginTransaction().Remove(page).CommitNow();
                return widget.Editor != null;
            });
        }

        // The void's input tells no one of its changes; a list of its lines is built all the same.
        [Fact]
        public void AListOnAnItemThatTellsNoChangesIsBuilt()
        {
            Assert.True(ListBuilt(typeof(VoidLines), shown: true));
        }

        // A list that navigates but names no target is built, and no list page is placed for it.
        [Fact]
        public void AListThatNavigatesWithoutATargetIsBuilt()
        {
            Assert.True(ListBuilt(typeof(Reasons), shown: false));
        }
    }
}
