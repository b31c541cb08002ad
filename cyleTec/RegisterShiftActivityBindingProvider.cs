using Intersoft.Crosslight;

namespace cyleTec
{
    /// <summary>
    /// Binds the shift's cash movements (RegisterShiftActivityFragment) to
    /// RegisterShiftActivityViewModel: each row shows the movement and its amount.
    /// </summary>
    public class RegisterShiftActivityBindingProvider : BindingProvider
    {
        public RegisterShiftActivityBindingProvider()
        {
            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, new ItemBindingDescription { DisplayMemberPath = "Description", ItemBindings = { new BindingContext("DetailTextLabel", BindableProperties.TextProperty, new BindingDescription("Amount") { StringFormat = "{0:C}" }) } }, true);
        }
    }
}
