using Intersoft.Crosslight;

namespace cyleTec
{
    /// <summary>
    /// Binds the shift summary (RegisterShiftDetailFragment) to RegisterShiftDetailViewModel: the
    /// figures (caption and amount) and the adjustment and close buttons.
    /// </summary>
    public class RegisterShiftDetailBindingProvider : BindingProvider
    {
        public RegisterShiftDetailBindingProvider()
        {
            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, new ItemBindingDescription { DisplayMemberPath = "Caption", ItemBindings = { new BindingContext("DetailTextLabel", BindableProperties.TextProperty, new BindingDescription("Amount") { StringFormat = "{0:C}" }) } }, true);
            AddBinding("AdjustmentButton", BindableProperties.CommandProperty, "AdjustmentCommand");
            AddBinding("CloseShiftButton", BindableProperties.CommandProperty, "CloseShiftCommand");
        }
    }
}
