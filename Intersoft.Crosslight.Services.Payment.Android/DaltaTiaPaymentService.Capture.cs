using System.Collections.Generic;
using System.Threading.Tasks;
using Intersoft.Crosslight.Services.Connectivity.Peripheral;

namespace Intersoft.Crosslight.Services.Payment.Android
{
  public partial class DaltaTiaPaymentService
  {
    /// <summary>
    /// Process capture no card: the capture is sent with the card's name and number and empty
    /// expiry fields, like a void without a card. Its signature requirement follows the signature
    /// setting.
    /// </summary>
    /// <param name="transactionData">TransactionData object</param>
    /// <returns>Return capture transaction result</returns>
    internal Task<TransactionResult> ProcessCaptureNoCard(TransactionData transactionData)
    {
      var paymentSettings = GetPaymentSettings();
      transactionData.SetRequireSignature(paymentSettings.SignatureEnabled);
      var transaction = new Dictionary<string, string>();
      transaction.Add("ccname", transactionData.CreditCardName);
      transaction.Add("ccnum", transactionData.CreditCardNumber);
      transaction.Add("expiry_yyyy", "");
      transaction.Add("expiry_mm", "");

      var tcs = new TaskCompletionSource<TransactionResult>();
      this.ProcessVoidNoCardCore(transaction, tcs);
      return tcs.Task;
    }
  }
}
