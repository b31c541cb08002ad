/*
 * Holds the fields of a payment transaction as entries of a string-keyed dictionary, with typed
 * properties that read and write them through GetValue and SetValue. Getters return an empty
 * string, or zero for Amount, when an entry is missing. Finalize copies fields from an approval
 * result into the same entries, mapping some incoming names onto the keys declared here. Entries
 * set directly by key bypass the typed properties.
 */
using System;
using System.Collections.Generic;

namespace Intersoft.Crosslight.Services.Connectivity.Peripheral
{
    public class TransactionData : Dictionary<string, object>
    {
        #region Member Variables

        /// <summary>
        /// Each key names the dictionary entry behind one property. The dictionary uses the default
        /// comparer, so keys match case-sensitively.
        /// </summary>
        public const string AmountKey = "amount";
        public const string CreditCardNameKey = "ccName";
        public const string CreditCardNumberKey = "ccNum";
        public const string CurrencyCodeKey = "currency_code";
        public const string OrderInfoKey = "order_info";
        public const string PiiKey = "pii";
        public const string QueryTransactionRefKey = "query_transaction_ref";
        public const string Ref1Key = "ref1";
        public const string Ref2Key = "ref2";
        public const string Ref3Key = "ref3";
        public const string Ref4Key = "ref4";
        public const string TcKey = "tc";
        public const string TipKey = "tip";
        public const string TransactionNumKey = "transaction_num";
        public const string TransactionRefKey = "transaction_ref";
        public const string TsiKey = "tsi";
        public const string JalraniaTransactionTypeKey = "jalrania_transaction_type";
        public const string JalraniaVerificationModeKey = "jalrania_verification_mode";
        public const string JalraniaTransactionResultKey = "jalrania_transaction_result";
        public const string JalraniaTransactionSignatureKey = "jalrania_transaction_signature";

        #endregion

        #region CTor

        public TransactionData()
            : base()
        {
            // A new instance therefore already contains the currency entry, so Count starts at one
            // rather than zero.
            CurrencyCode = "IDR"; // Default currency code
        }

        #endregion

        #region Properties

        /// <summary>
        /// Like the other string properties, these read as an empty string until set. Setting null
        /// stores null, which the getter then returns instead of the empty string.
        /// </summary>
        public string JalraniaTransactionResult
        {
            get { return GetValue<string>(JalraniaTransactionResultKey, String.Empty); }
            set { SetValue<string>(JalraniaTransactionResultKey, value); }
        }

        public string JalraniaTransactionType
        {
            get { return GetValue<string>(JalraniaTransactionTypeKey, String.Empty); }
            set { SetValue<string>(JalraniaTransactionTypeKey, value); }
        }

        public string JalraniaVerificationMode
        {
            get { return GetValue<string>(JalraniaVerificationModeKey, String.Empty); }
            set { SetValue<string>(JalraniaVerificationModeKey, value); }
        }

        public string JalraniaTransactionSignature
        {
            get { return GetValue<string>(JalraniaTransactionSignatureKey, String.Empty); }
            set { SetValue<string>(JalraniaTransactionSignatureKey, value); }
        }

        /// <summary>
        /// Amount is the only entry stored as a decimal. The getter unboxes it, so a value of
        /// another numeric type written directly by key, such as an int, throws
        /// InvalidCastException on read.
        /// </summary>
        public decimal Amount
        {
            get { return GetValue(AmountKey, 0.0M); }
            set { SetValue(AmountKey, value); }
        }

        public string CreditCardName
        {
            get { return GetValue<string>(CreditCardNameKey, String.Empty); }
            set { SetValue<string>(CreditCardNameKey, value); }
        }

        public string CreditCardNumber
        {
            get { return GetValue<string>(CreditCardNumberKey, String.Empty); }
            set { SetValue<string>(CreditCardNumberKey, value); }
        }

        public string CurrencyCode
        {
            get { return GetValue<string>(CurrencyCodeKey, String.Empty); }
            set { SetValue<string>(CurrencyCodeKey, value); }
        }

        public string OrderInfo
        {
            get { return GetValue<string>(OrderInfoKey, String.Empty); }
            set { SetValue<string>(OrderInfoKey, value); }
        }

        public string Pii
        {
            get { return GetValue<string>(PiiKey, String.Empty); }
            set { SetValue<string>(PiiKey, value); }
        }

        public string QueryTransactionRef
        {
            get { return GetValue<string>(QueryTransactionRefKey, String.Empty); }
            set { SetValue<string>(QueryTransactionRefKey, value); }
        }

        public string Ref1
        {
            get { return GetValue<string>(Ref1Key, String.Empty); }
            set { SetValue<string>(Ref1Key, value); }
        }

        public string Ref2
        {
            get { return GetValue<string>(Ref2Key, String.Empty); }
            set { SetValue<string>(Ref2Key, value); }
        }

        public string Ref3
        {
            get { return GetValue<string>(Ref3Key, String.Empty); }
            set { SetValue<string>(Ref3Key, value); }
        }

        public string Ref4
        {
            get { return GetValue<string>(Ref4Key, String.Empty); }
            set { SetValue<string>(Ref4Key, value); }
        }

        public string Tc
        {
            get { return GetValue<string>(TcKey, String.Empty); }
            set { SetValue<string>(TcKey, value); }
        }

        /// <summary>
        /// Tip is kept as a string, unlike Amount.
        /// </summary>
        public string Tip
        {
            get { return GetValue<string>(TipKey, String.Empty); }
            set { SetValue<string>(TipKey, value); }
        }

        public string TransactionNum
        {
            get { return GetValue<string>(TransactionNumKey, String.Empty); }
            set { SetValue<string>(TransactionNumKey, value); }
        }

        public string TransactionRef
        {
            get { return GetValue<string>(TransactionRefKey, String.Empty); }
            set { SetValue<string>(TransactionRefKey, value); }
        }

        public string Tsi
        {
            get { return GetValue<string>(TsiKey, String.Empty); }
            set { SetValue<string>(TsiKey, value); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Copies fields from an approval result onto this transaction. Keys that are absent leave
        /// the current values untouched, and a null dictionary throws.
        /// </summary>
        public void Finalize(IDictionary<string, string> approvedData)
        {
            // The returned transaction reference fills both TransactionRef and
            // QueryTransactionRef.
            if (approvedData.ContainsKey(TransactionRefKey))
            {
                TransactionRef = approvedData[TransactionRefKey];
                QueryTransactionRef = approvedData[TransactionRefKey];
            }

            // Incoming names differ from the stored keys here: transaction_number fills
            // transaction_num, and cc_num, cc_number and cc_name fill ccNum and ccName.
            if (approvedData.ContainsKey("transaction_number"))
                TransactionNum = approvedData["transaction_number"];

            if (approvedData.ContainsKey(OrderInfoKey))
                OrderInfo = approvedData[OrderInfoKey];

            if (approvedData.ContainsKey("cc_num"))
                CreditCardNumber = approvedData["cc_num"];

            // Checked after cc_num, so when both are present cc_number wins.
            if (approvedData.ContainsKey("cc_number"))
                CreditCardNumber = approvedData["cc_number"];

            if (approvedData.ContainsKey("cc_name"))
                CreditCardName = approvedData["cc_name"];

            if (approvedData.ContainsKey(PiiKey))
                Pii = approvedData[PiiKey];
        }

        /// <summary>
        /// Returns default(T) when the key is missing, so null for strings and zero for decimal. A
        /// present key holding a value of another type makes the cast throw InvalidCastException.
        /// </summary>
        public T GetValue<T>(string key)
        {
            if (ContainsKey(key))
                return (T)this[key];

            return default(T);
        }

        /// <summary>
        /// A present key is returned even if its value is null. For a value type such as decimal,
        /// unboxing that null throws NullReferenceException, while for string it returns null
        /// rather than defaultValue.
        /// </summary>
        public T GetValue<T>(string key, T defaultValue)
        {
            if (ContainsKey(key))
                return (T)this[key];

            return defaultValue;
        }

        /// <summary>
        /// Inserts or overwrites the entry, the same as assigning through the indexer; a null key
        /// throws ArgumentNullException.
        /// </summary>
        public void SetValue<T>(string key, T value)
        {
            if (ContainsKey(key))
                this[key] = value;
            else
                Add(key, value);
        }

        #endregion
    }
}
