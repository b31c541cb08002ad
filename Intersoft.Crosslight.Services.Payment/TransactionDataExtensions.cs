using System;
using System.Collections.Generic;
using Intersoft.Crosslight.Services.Connectivity.Peripheral;

namespace Intersoft.Crosslight.Services.Payment
{
    /// <summary>
    /// Extension methods for the <see cref="Intersoft.Crosslight.Services.Connectivity.Peripheral.TransactionData"/>  class.
    /// </summary>
    public static class TransactionDataExtensions
    {
        /// <summary>
        /// The key for the ReversalType flag in the <see cref="TransactionData"/>  class.
        /// </summary>
        public const string ReversalTypeKey = "reversal_type";

        /// <summary>
        /// The key for the declined data in the <see cref="TransactionData"/>  class.
        /// </summary>
        public const string DeclinedDataKey = "declined_data";

        /// <summary>
        /// The key for the approved data in the <see cref="TransactionData"/>  class.
        /// </summary>
        public const string ApprovedDataKey = "approved_data";

        /// <summary>
        /// The key for the online data in the <see cref="TransactionData"/>  class.
        /// </summary>
        public const string OnlineDataKey = "online_data";

        /// <summary>
        /// Gets the reversal type from the transaction.
        /// </summary>
        /// <param name="transactionData">The transaction data.</param>
        /// <returns>The reversal type. Default is <see cref="ReversalType.None"/></returns>
        public static ReversalType GetReversalType(this TransactionData transactionData)
        {
            // A transaction that never had a reversal type stored reads back as ReversalType.None,
            // so callers can treat "not set" and "no reversal" alike.
            return transactionData.GetValue(ReversalTypeKey, ReversalType.None);
        }

        /// <summary>
        /// Gets the declined data from the transaction.
        /// </summary>
        /// <param name="transactionData">The transaction data.</param>
        /// <returns>The dictionary of declined data of the transaction. Returns <see langword="null" /> if not present.</returns>
        public static IDictionary<string, string> GetDeclinedData(this TransactionData transactionData)
        {
            // The null default makes a missing entry read back as null rather than an empty
            // dictionary, so callers must check for null before reading keys.
            return transactionData.GetValue<IDictionary<string, string>>(DeclinedDataKey, null);
        }

        /// <summary>
        /// Gets approved data from the transaction.
        /// </summary>
        /// <param name="transactionData">The transaction data.</param>
        /// <returns>The dictionary of approved data of the transaction. Returns <see langword="null" /> if not present.</returns>
        public static IDictionary<string, string> GetApprovedData(this TransactionData transactionData)
        {
            // Approved data is kept under its own key, separate from declined and online data.
            // Setting one of the three leaves the other two as they were.
            return transactionData.GetValue<IDictionary<string, string>>(ApprovedDataKey, null);
        }

        /// <summary>
        /// Gets online data from the transaction.
        /// </summary>
        /// <param name="transactionData">The transaction data.</param>
        /// <returns>The dictionary of online data of the transaction. Returns <see langword="null" /> if not available.</returns>
        public static IDictionary<string, string> GetOnlineData(this TransactionData transactionData)
        {
            // Like the declined and approved getters, this returns null when no online data was
            // stored.
            return transactionData.GetValue<IDictionary<string, string>>(OnlineDataKey, null);
        }

        /// <summary>
        /// Sets the reversal type for the transaction.
        /// </summary>
        /// <param name="transactionData">The transaction data.</param>
        /// <param name="reversalType">Type of the reversal.</param>
        public static void SetReversalType(this TransactionData transactionData, ReversalType reversalType)
        {
            // The same ReversalTypeKey is read by GetReversalType, so renaming the constant would
            // orphan values already stored on a transaction.
            transactionData.SetValue(ReversalTypeKey, reversalType);
        }

        /// <summary>
        /// Sets the declined data for the transaction.
        /// </summary>
        /// <param name="transactionData">The transaction data.</param>
        /// <param name="declineData">The dictionary of decline data.</param>
        public static void SetDeclinedData(this TransactionData transactionData,
            IDictionary<string, string> declineData)
        {
            // The dictionary reference is handed to SetValue as is, and GetDeclinedData reads it
            // back under the same DeclinedDataKey.
            transactionData.SetValue(DeclinedDataKey, declineData);
        }

        /// <summary>
        /// Sets the approve data for the transaction.
        /// </summary>
        /// <param name="transactionData">The transaction data.</param>
        /// <param name="approvedData">The dictionary of approved data.</param>
        public static void SetApprovedData(this TransactionData transactionData,
            IDictionary<string, string> approvedData)
        {
            // Passing null stores null under ApprovedDataKey, which GetApprovedData returns just
            // as it does for a key that was never set.
            transactionData.SetValue(ApprovedDataKey, approvedData);
        }

        /// <summary>
        /// Sets the online data for the transaction.
        /// </summary>
        /// <param name="transactionData">The transaction data.</param>
        /// <param name="onlineData">The dictionary of online data.</param>
        public static void SetOnlineData(this TransactionData transactionData,
            IDictionary<string, string> onlineData)
        {
            // Setting online data again under OnlineDataKey goes through SetValue with the same
            // key, so each call targets the single slot that GetOnlineData reads.
            transactionData.SetValue(OnlineDataKey, onlineData);
        }
    }
}
