namespace Intersoft.Crosslight.Services.Payment
{
    /// <summary>
    /// Represents the response of get transaction status.
    /// </summary>
    public class DaltaTiaTransactionStatusResponse : DaltaTiaResponse
    {
        /// <summary>
        /// Gets or sets the transaction amount.
        /// </summary>
        /// <value>Amt</value>
        public string Amount { get; set; }

        /// <summary>
        /// Gets or sets minor unit of transaction.
        /// </summary>
        /// <value>Amt_Mu</value>
        public string AmountInMinorUnit { get; set; }

        /// <summary>
        /// Gets or sets the identifier of a transaction by card holder verification.
        /// </summary>
        /// <value>Arc</value>
        public string Arc { get; set; }

        /// <summary>
        /// Gets or sets the authorization code of the transaction.
        /// </summary>
        /// <value>Auth</value>
        public string AuthCode { get; set; }

        /// <summary>
        /// Gets or sets the info for transaction to allow recognize and extract specific value for BankAccountTypeCode provided from transaction.
        /// </summary>
        /// <value>Bat</value>
        public string BankAccountTypeCode { get; set; }

        /// <summary>
        /// Gets or sets the batch id.
        /// </summary>
        /// <value>Bid</value>
        public string BatchId { get; set; }

        /// <summary>
        /// Gets or sets the info for the card type.
        /// </summary>
        /// <value>Cad</value>
        public string CardType { get; set; }

        /// <summary>
        /// Gets or sets the cash AdvanceAmount.
        /// </summary>
        /// <value>Cash_Adv</value>
        public string CashAdvanceAmount { get; set; }

        /// <summary>
        /// Gets or sets cashAdvanceAmountInMinorUnit.
        /// </summary>
        /// <value>Cash_Adv_Mu</value>
        public string CashAdvanceAmountInMinorUnit { get; set; }

        /// <summary>
        /// Gets or sets the identification for the name display on the card.
        /// </summary>
        /// <value>Ccn</value>
        public string CcName { get; set; }

        /// <summary>
        /// Gets or sets the identification for card number by customer.
        /// </summary>
        /// <value>Ccnu</value>
        public string CcNumber { get; set; }

        /// <summary>
        /// Gets or sets the command.
        /// </summary>
        /// <value>Cmd</value>
        public string Command { get; set; }

        /// <summary>
        /// Gets or sets the transaction currency.
        /// </summary>
        /// <value>Cry</value>
        public string Currency { get; set; }

        /// <summary>
        /// Gets or sets the email.
        /// </summary>
        /// <value>Em</value>
        public string CustomerEmail { get; set; }

        /// <summary>
        /// Gets or sets the transaction history Id.
        /// </summary>
        /// <value>Hid</value>
        public string HistoryId { get; set; }

        /// <summary>
        /// Gets or sets the info for another type of transaction.
        /// </summary>
        /// <value>Iad</value>
        public string Iad { get; set; }

        /// <summary>
        /// Gets or sets the initial amount.
        /// </summary>
        /// <value>Init_Amt</value>
        public string InitialAmount { get; set; }

        /// <summary>
        /// Gets or sets the  initialamountInMinorUnit.
        /// </summary>
        /// <value>Init_Amt_Mu</value>
        public string InitialAmountInMinorUnit { get; set; }

        /// <summary>
        /// Gets or sets the instlallment months.
        /// </summary>
        /// <value>Inst_M</value>
        public string InstallmentMonths { get; set; }

        /// <summary>
        /// Gets or sets the installment plan.
        /// </summary>
        /// <value>Inst_P</value>
        public string InstallmentPlan { get; set; }

        /// <summary>
        /// Gets or sets the info for payment methods apply to other merchant.
        /// </summary>
        /// <value>Is</value>
        public string Is { get; set; }

        /// <summary>
        /// Gets or sets the transaction settlement status.
        /// </summary>
        /// <value>Ist</value>
        public string IsSettled { get; set; }

        /// <summary>
        /// Gets or sets the merchant Id.
        /// </summary>
        /// <value>Mid</value>
        public string MerchantId { get; set; }

        /// <summary>
        /// Gets or sets the identification of merchant.
        /// </summary>
        /// <value>Mid</value>
        public string Mid { get; set; }

        /// <summary>
        /// Gets or sets the mobile.
        /// </summary>
        /// <value>Mob</value>
        public string Mobile { get; set; }

        /// <summary>
        /// Gets or sets the transaction mode.
        /// </summary>
        /// <value>Mode</value>
        public string Mode { get; set; }

        /// <summary>
        /// Gets or sets the order info.
        /// </summary>
        /// <value>Ordi</value>
        public string OrderInfo { get; set; }

        /// <summary>
        /// Gets or sets the DaltaTia PG Mid.
        /// </summary>
        /// <value>Pg Mid</value>
        public string PgMid { get; set; }

        /// <summary>
        /// Gets or sets the pg settings 1.
        /// </summary>
        /// <value>Pg_Setting 1</value>
        public string PgSetting1 { get; set; }

        /// <summary>
        /// Gets or sets the info for the processing institution code of the transaction.
        /// </summary>
        /// <value>Pii</value>
        public string Pii { get; set; }

        /// <summary>
        /// Gets or sets the provider name.
        /// </summary>
        /// <value>Pn</value>
        public string ProviderName { get; set; }

        /// <summary>
        /// Gets or sets the ref1.
        /// </summary>
        /// <value>Ref1</value>
        public string Ref1 { get; set; }

        /// <summary>
        /// Gets or sets the ref2.
        /// </summary>
        /// <value>Ref2</value>
        public string Ref2 { get; set; }

        /// <summary>
        /// Gets or sets the ref3.
        /// </summary>
        /// <value>Ref3</value>
        public string Ref3 { get; set; }

        /// <summary>
        /// Gets or sets the ref4.
        /// </summary>
        /// <value>Ref4</value>
        public string Ref4 { get; set; }

        /// <summary>
        /// Gets or sets the ref5.
        /// </summary>
        /// <value>Ref5</value>
        public string Ref5 { get; set; }

        /// <summary>
        /// Gets or sets the info for specific fields use to verify other transaction.
        /// </summary>
        /// <value>Rps</value>
        public string RequirePaySignature { get; set; }

        /// <summary>
        /// Gets or sets the info for the signature verification.
        /// </summary>
        /// <value>Rs</value>
        public string RequireSignature { get; set; }

        /// <summary>
        /// Gets or sets the Transaction status.
        /// </summary>
        /// <value>Status</value>
        public string Status { get; set; }

        /// <summary>
        /// Gets or sets the tip of the transaction.
        /// </summary>
        /// <value>Tip</value>
        public string Tip { get; set; }

        /// <summary>
        /// Gets or sets the status of tipInMinorUnit.
        /// </summary>
        /// <value>Tip_Mu</value>
        public string TipInMinorUnit { get; set; }

        /// <summary>
        /// Gets or sets the transaction Id.
        /// </summary>
        /// <value>Tid</value>
        public string TransactionId { get; set; }

        /// <summary>
        /// Gets or sets the transaction message.
        /// </summary>
        /// <value>Txm</value>
        public string TransactionMessage { get; set; }

        /// <summary>
        /// Gets or sets the info for specific number when the scenario for transaction already made.
        /// </summary>
        /// <value>Txn</value>
        public string TransactionNumber { get; set; }

        /// <summary>
        /// Gets or sets the transction reference.
        /// </summary>
        /// <value>Txr</value>
        public string TransactionRef { get; set; }

        /// <summary>
        /// Gets or sets the transaction response code.
        /// </summary>
        /// <value>Txr_Ved</value>
        public string TransactionResponseCode { get; set; }

        /// <summary>
        /// Gets or sets the transaction time.
        /// </summary>
        /// <value>Txt</value>
        public string TransactionTime { get; set; }

        /// <summary>
        /// Gets or sets the trailer Id for transaction.
        /// </summary>
        /// <value>Trid</value>
        public string TransactionTrailerId { get; set; }
    }
}
