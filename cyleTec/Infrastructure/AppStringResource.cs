using System.Collections.Generic;
using Intersoft.Crosslight;

namespace cyleTec.Infrastructure
{
    /// <summary>
    /// The app's own texts (menu and swipe actions, cart footer captions), by key. An unknown
    /// key gives the key itself.
    /// </summary>
    public class AppStringResource : IObservableResource
    {
        private static readonly Dictionary<string, string> Strings = new Dictionary<string, string>
        {
            { "AddCustomer", "Add Customer" },
            { "AddNote", "Add Note" },
            { "AdditionalChargeText", "Additional Charge" },
            { "All", "All" },
            { "ApplyAdditionalCharge", "Apply {0} ({1})" },
            { "ChangeCustomer", "Change Customer" },
            { "Clear", "Clear" },
            { "ConnectAll", "Connect All" },
            { "DeleteCart", "Delete Cart" },
            { "DeleteCommand", "Delete" },
            { "Discount", "Discount" },
            { "Done", "Done" },
            { "EditNote", "Edit Note" },
            { "EditOrder", "Edit Order" },
            { "EnableDebugInfo", "Enable Debug Info" },
            { "Filter", "Filter" },
            { "Fire", "Fire" },
            { "Fulfill", "Fulfill" },
            { "FulfillOrder", "Fulfill Order" },
            { "Later", "Later" },
            { "Mail", "Mail" },
            { "Print", "Print" },
            { "PrintReceipt", "Print Receipt" },
            { "Promotion", "Promotion" },
            { "Refire", "Refire" },
            { "Refund", "Refund" },
            { "RemoveCustomer", "Remove Customer" },
            { "RetrieveCart", "Retrieve Cart" },
            { "Rounding", "Rounding" },
            { "SaveCart", "Save Cart" },
            { "ShowSyncStatus", "Show Sync Status" },
            { "Split", "Split" },
            { "Subtotal", "Subtotal" },
            { "Synchronize", "Synchronize" },
            { "Tax", "Tax" },
            { "Total", "Total" },
            { "Undo", "Undo" },
            { "Void", "Void" }
        };

        public string GetString(string key)
        {
            string value;

            if (key != null && Strings.TryGetValue(key, out value))
                return value;

            return key;
        }
    }
}
