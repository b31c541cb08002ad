using System.Linq;
using Android.App;
using cyleTec.ViewModels;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Forms;
using Xunit;

namespace cymeTia.Tests
{
    // Issue 5: a form built from a view model's form metadata, and its save refused while a required field is empty.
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

        [Fact]
        public void SaveIsRefusedWhileTheRequiredReasonIsEmpty()
        {
            // the screen its messages show on (the void form's own view, VoidFragment, is not in the build yet)
            var screen = Device.SignInScreen();
            var vm = new VoidViewModel();
            vm.MessagePresenter.SetOwner(screen);
            dynamic shown = null;
            Device.Run(() => vm.SaveCommand.Execute(null));
            Device.Run(() =>
            {
                // the framework's v7 layer (its initializer runs at start) shows messages in the support library's alert dialog
                shown = ActivityThread.ShowingDialogs.OfType<Android.Support.V7.App.AlertDialog>().LastOrDefault();
                shown?.Dismiss();
            });

            Assert.NotNull(shown);
            Assert.Equal("Enter the reason.", (string)shown.MessageText);
            Assert.Equal("Void", (string)shown.TitleText);
        }
    }
}
