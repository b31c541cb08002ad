using Intersoft.Crosslight;

namespace cyleTec
{
    /// <summary>
    /// Binds the payment group tiles (PaymentTypeGroupFragment) to PaymentTypeGroupViewModel.
    /// </summary>
    public class PaymentTypeGroupBindingProvider : BindingProvider
    {
        public PaymentTypeGroupBindingProvider()
        {
            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, new ItemBindingDescription { DisplayMemberPath = "Name" }, true);
        }
    }
}
