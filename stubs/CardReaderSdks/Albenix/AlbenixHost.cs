// Stand-in for the Java side of the Albenix card reader SDK (part 003 binds it): the payment provider behind the
// SDK as this process sees it. It knows which developer logged in, reads the card that the reader sent encrypted,
// keeps the payments it approved (by transaction reference; across the app's starts, in the data folder's albenix/)
// and voids or reverses them. An amount whose last two digits are 51 is declined by the card's issuer (insufficient funds).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.Json;

namespace CardReaderSdks.Albenix
{
    internal static class AlbenixHost
    {
        static readonly object gate = new object ();
        static string ApprovedFile => Path.Combine (global::Android.App.ActivityThread.DataDirectory, "albenix", "approved.json");
        static readonly Dictionary<string, Dictionary<string, string>> approved = File.Exists (ApprovedFile)
            ? JsonSerializer.Deserialize<Dictionary<string, Dictionary<string, string>>> (File.ReadAllText (ApprovedFile))
            : new Dictionary<string, Dictionary<string, string>> ();
        static readonly Random random = new Random ();
        static int nextTransaction = 1;

        public static string Developer { get; set; }

        // The provider's answer to a request (its "command": "pay", "void"; "is_reversal" for a reversal).
        public static Dictionary<string, string> Answer (IDictionary<string, string> request)
        {
            request.TryGetValue ("command", out var command);
            request.TryGetValue ("is_reversal", out var reversal);
            if (reversal == "1")
                return Cancel (request, "order_info", "Reversed");
            if (command == "void")
                return Cancel (request, "transaction_ref", "Voided");
            if (command != "pay")
                return Result ("-1", "Unsupported command: " + command);
            return Pay (request);
        }

        static Dictionary<string, string> Pay (IDictionary<string, string> request)
        {
            request.TryGetValue ("amount", out var text);
            if (!decimal.TryParse (text, NumberStyles.Number, CultureInfo.CurrentCulture, out var amount) || amount <= 0)
                return Result ("-2", "Invalid amount.");
            string pan = Card (request);
            if (pan == null)
                return Result ("-3", "The card could not be read.");

            Dictionary<string, string> result;
            lock (gate) {
                string orderInfo = "AX" + DateTime.Now.ToString ("yyMMdd", CultureInfo.InvariantCulture) + (nextTransaction++).ToString ("D5", CultureInfo.InvariantCulture);
                if (amount % 100 == 51) {
                    result = Result ("51", "Declined by the card issuer: insufficient funds");
                    result ["ARC"] = "51";
                    result ["order_info"] = orderInfo;
                    return result;
                }
                result = Result ("0", "Approved");
                result ["ARC"] = "00";
                result ["order_info"] = orderInfo;
                result ["transaction_ref"] = random.Next (100000, 1000000).ToString (CultureInfo.InvariantCulture);
                result ["transaction_number"] = orderInfo;
                result ["approval_code"] = result ["transaction_ref"];
                result ["amount"] = amount.ToString ("0.00", CultureInfo.InvariantCulture);
                result ["cc_number"] = pan.Substring (0, 6) + new string ('*', pan.Length - 10) + pan.Substring (pan.Length - 4);
                result ["cc_name"] = request.TryGetValue ("ccname", out var name) ? name : string.Empty;
                result ["card_type"] = "MASTERCARD";
                approved [result ["transaction_ref"]] = result;
                Keep ();
            }
            return result;
        }

        // The card number in the reader's cipher text (the number, "=", the expiry).
        static string Card (IDictionary<string, string> request)
        {
            try {
                string card = Encoding.ASCII.GetString (Convert.FromBase64String (request ["cipher_text"]));
                int end = card.IndexOf ('=');
                return end >= 13 ? card.Substring (0, end) : null;
            } catch (Exception) {
                return null;
            }
        }

        // Voids or reverses the approved payment that the request's KEY names.
        static Dictionary<string, string> Cancel (IDictionary<string, string> request, string key, string message)
        {
            request.TryGetValue (key, out var value);
            lock (gate) {
                string found = null;
                foreach (var p in approved)
                    if (value != null && p.Value.TryGetValue (key, out var v) && v == value)
                        found = p.Key;
                if (found == null)
                    return Result ("-4", "No approved payment with that reference.");
                var payment = approved [found];
                approved.Remove (found);
                Keep ();
                var result = Result ("0", message);
                result ["transaction_ref"] = found;
                result ["order_info"] = payment ["order_info"];
                result ["amount"] = payment ["amount"];
                return result;
            }
        }

        static void Keep ()
        {
            Directory.CreateDirectory (Path.GetDirectoryName (ApprovedFile));
            File.WriteAllText (ApprovedFile, JsonSerializer.Serialize (approved));
        }

        static Dictionary<string, string> Result (string code, string message) => new Dictionary<string, string> {
            ["transaction_response_code"] = code,
            ["transaction_message"] = message
        };
    }
}
