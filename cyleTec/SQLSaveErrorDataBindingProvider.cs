using Intersoft.Crosslight;

namespace cyleTec
{
    /// <summary>
    /// Binds one save error (SQLSaveErrorDataDetailFragment) to SQLSaveErrorDataListViewModel: the
    /// lines of its text.
    /// </summary>
    public class SQLSaveErrorDataBindingProvider : BindingProvider
    {
        public SQLSaveErrorDataBindingProvider()
        {
            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding("MailButton", BindableProperties.CommandProperty, "MailCommand");
        }
    }
}
