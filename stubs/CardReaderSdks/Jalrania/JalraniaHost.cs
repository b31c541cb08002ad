// Stand-in for the Java side of the Jalrania card reader SDK (part 001 binds it): the payment provider behind the
// SDK as this process sees it. It knows who logged in, reads the card presented on the reader (a test card), keeps
// the payments it approved (by approval code) and voids them. An amount whose last two digits are 51 is declined by
// the card's issuer (insufficient funds); a payment over SignatureAmount in signature mode asks for the signature
// first.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace CardReaderSdks.Jalrania
{
    internal static class JalraniaHost
    {
        public const decimal SignatureAmount = 50000;

        // the card presented on the reader
        const string CardNumber = "4111111111111111";

        static readonly object gate = new object ();
        static readonly Dictionary<string, CLPaymentResponse> approved = new Dictionary<string, CLPaymentResponse> ();
        static readonly Random random = new Random ();
        static int nextTransaction = 1;

        public static string LoggedIn { get; set; }

        // A payment the card's issuer answers: null when declined (with the reason).
        public static CLPaymentResponse Authorize (decimal amount, object type, object mode, out CLErrorResponse declined)
        {
            declined = null;
            if (amount % 100 == 51) {
                declined = new CLErrorResponse (51, "Declined by the card issuer: insufficient funds");
                return null;
            }
            var now = DateTime.Now;
            var response = new CLPaymentResponse ();
            lock (gate) {
                response ["ApprovalCode"] = random.Next (100000, 1000000).ToString (CultureInfo.InvariantCulture);
                response ["TransactionId"] = "JL" + now.ToString ("yyMMdd", CultureInfo.InvariantCulture) + (nextTransaction++).ToString ("D5", CultureInfo.InvariantCulture);
            }
            response ["Amount"] = amount.ToString (CultureInfo.InvariantCulture);
            response ["CardNo"] = Mask (CardNumber);
            response ["MaskedPAN"] = Mask (CardNumber);
            response ["CardType"] = "VISA";
            response ["CardHolderName"] = "CARD HOLDER";
            response ["ResponseCode"] = "00";
            response ["TransDate"] = now.ToString ("yyyy-MM-dd", CultureInfo.InvariantCulture);
            response ["TransTime"] = now.ToString ("HH:mm:ss", CultureInfo.InvariantCulture);
            response ["UserName"] = LoggedIn;
            response ["TransactionType"] = type;
            response ["VerificationMode"] = mode;
            return response;
        }

        static string Mask (string pan) => pan.Substring (0, 6) + new string ('*', pan.Length - 10) + pan.Substring (pan.Length - 4);

        public static void Approve (CLPaymentResponse payment)
        {
            lock (gate)
                approved [(string) payment ["ApprovalCode"]] = payment;
        }

        // The approved payment of that approval code and amount, now voided; null when there is none.
        public static CLPaymentResponse Void (string approvalCode, string amount, string userName)
        {
            lock (gate) {
                if (approvalCode == null || !approved.TryGetValue (approvalCode, out var payment))
                    return null;
                if (amount != null && decimal.TryParse (amount, NumberStyles.Number, CultureInfo.InvariantCulture, out var asked)
                    && asked != decimal.Parse ((string) payment ["Amount"], CultureInfo.InvariantCulture))
                    return null;
                approved.Remove (approvalCode);
                payment ["VoidedBy"] = userName;
                payment ["VoidedDate"] = DateTime.Now.ToString ("yyyy-MM-dd", CultureInfo.InvariantCulture);
                payment ["VoidedTime"] = DateTime.Now.ToString ("HH:mm:ss", CultureInfo.InvariantCulture);
                return payment;
            }
        }
    }
}
