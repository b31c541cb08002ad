namespace cyleTec.ApplicationServices
{
    /// <summary>
    /// An e-wallet charge as the store service describes it: its reference, what the customer
    /// scans or opens (QrData, Url, QrImageUrl) and its state ("pending", "paid" or "failed").
    /// </summary>
    public class EWalletCharge
    {
        public const string PaidStatus = "paid";
        public const string FailedStatus = "failed";

        public string Reference { get; set; }

        public string QrData { get; set; }

        public string QrImageUrl { get; set; }

        public string Url { get; set; }

        public string Status { get; set; }

        public string Message { get; set; }
    }
}
