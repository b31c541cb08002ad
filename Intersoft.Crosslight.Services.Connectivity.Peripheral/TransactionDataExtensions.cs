/*
 * Gives TransactionData typed get and set extension methods, each bound to one fixed string key.
 * Every getter calls GetValue with its key and a default, either an empty string for text entries
 * or false for flags, and returns what GetValue returns. Every setter passes its key and value to
 * SetValue. A value written by a setter is read back by the getter that uses the same key
 * constant.
 */
namespace Intersoft.Crosslight.Services.Connectivity.Peripheral
{
    /// <summary>
    /// Contains common keys for transaction data
    /// </summary>
    public static class TransactionDataExtensions
    {
        /// <summary>
        /// Changing any of these key strings makes the getters miss values that were stored under
        /// the previous string.
        /// </summary>
        public const string CommandKey = "command";
        public const string IsAccountSelectionKey = "is_account_selection";
        public const string IsDccKey = "is_dcc_key";
        public const string IsForeignCurrencyKey = "is_foreign_currency";
        /// <summary>
        /// Private, unlike the other keys, so code outside this class reaches the PIN entry only
        /// through GetPinKey and SetPinKey.
        /// </summary>
        private const string PinKey = "pin";
        public const string RequireSignatureKey = "require_signature";

        public static string GetCommand(this TransactionData transactionData)
        {
            return transactionData.GetValue(CommandKey, string.Empty);
        }

        public static bool GetIsAccountSelection(this TransactionData transactionData)
        {
            return transactionData.GetValue(IsAccountSelectionKey, false);
        }

        public static bool GetIsDcc(this TransactionData transactionData)
        {
            return transactionData.GetValue(IsDccKey, false);
        }

        public static bool GetIsForeignCurrency(this TransactionData transactionData)
        {
            return transactionData.GetValue(IsForeignCurrencyKey, false);
        }

        /// <summary>
        /// Returns the value stored under the pin key, passing an empty string as the default.
        /// </summary>
        public static string GetPinKey(this TransactionData transactionData)
        {
            return transactionData.GetValue(PinKey, string.Empty);
        }

        public static bool GetRequireSignature(this TransactionData transactionData)
        {
            return transactionData.GetValue(RequireSignatureKey, false);
        }

        /// <summary>
        /// The command is not checked here; whatever string is given, null included, goes to
        /// SetValue.
        /// </summary>
        public static void SetCommand(this TransactionData transactionData, string command)
        {
            transactionData.SetValue(CommandKey, command);
        }

        public static void SetIsAccountSelection(this TransactionData transactionData, bool isAccountSelection)
        {
            transactionData.SetValue(IsAccountSelectionKey, isAccountSelection);
        }

        public static void SetIsDcc(this TransactionData transactionData, bool isDcc)
        {
            transactionData.SetValue(IsDccKey, isDcc);
        }

        public static void SetIsForeignCurrency(this TransactionData transactionData, bool isForeignCurrency)
        {
            transactionData.SetValue(IsForeignCurrencyKey, isForeignCurrency);
        }

        public static void SetPinKey(this TransactionData transactionData, string pinKey)
        {
            transactionData.SetValue(PinKey, pinKey);
        }

        public static void SetRequireSignature(this TransactionData transactionData, bool requireSignature)
        {
            transactionData.SetValue(RequireSignatureKey, requireSignature);
        }
    }
}
