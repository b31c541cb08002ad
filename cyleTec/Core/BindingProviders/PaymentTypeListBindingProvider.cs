using Intersoft.Crosslight;

namespace cyleTec.Core.BindingProviders
{
    /// <summary>
    /// Binds the payment type lists (payment types of a group, credit and debit cards, other
    /// payment types, the card payment providers) to their view models.
    /// </summary>
    public class PaymentTypeListBindingProvider : BindingProvider
    {
        public PaymentTypeListBindingProvider()
        {
            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.SelectedCommandProperty, "SelectCommand");
            AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, new ItemBindingDescription { DisplayMemberPath = "Name" }, true);
        }
    }
}
