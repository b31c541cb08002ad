// Stand-in for the Java side of the Jalrania card reader SDK (part 001 binds it; its Java side is a device's and is
// not here): the beans that go between the app and the SDK. Their getters and setters are a bean's (JavaObject).
using Android.Runtime;

namespace CardReaderSdks.Jalrania
{
    // A handler of the SDK: it answers through the listener it is made with.
    public abstract class CLListenedHandler : JavaObject
    {
        protected readonly object listener;

        protected CLListenedHandler (object listener)
        {
            this.listener = listener;
        }
    }

    [JavaClass ("com/jalrania/android/sdk/CLPayment")]
    public class CLPayment : JavaObject
    {
    }

    [JavaClass ("com/jalrania/android/sdk/payment/CLPaymentResponse")]
    public class CLPaymentResponse : JavaObject
    {
    }

    [JavaClass ("com/jalrania/android/sdk/CLErrorResponse")]
    public class CLErrorResponse : JavaObject
    {
        public CLErrorResponse ()
        {
        }

        internal CLErrorResponse (int code, string message)
        {
            this ["ErrorCode"] = code;
            this ["ErrorMessage"] = message;
        }
    }

    [JavaClass ("com/jalrania/android/sdk/login/CLLoginResponse")]
    public class CLLoginResponse : JavaObject
    {
    }

    [JavaClass ("com/jalrania/android/sdk/companion/reader/CLReaderCompanion")]
    public class CLReaderCompanion : JavaObject
    {
    }

    [JavaClass ("com/jalrania/android/sdk/payment/voidpayment/CLVoidResponse")]
    public class CLVoidResponse : JavaObject
    {
    }

    // The SDK's enums.
    [JavaClass ("com/jalrania/android/sdk/bean/TransactionType")]
    public class TransactionType : JavaEnum
    {
        public static readonly TransactionType CREDIT = new TransactionType ("CREDIT");
        public static readonly TransactionType DEBIT = new TransactionType ("DEBIT");

        TransactionType (string name) : base (name)
        {
        }
    }

    [JavaClass ("com/jalrania/android/sdk/payment/CLVerificationMode")]
    public class CLVerificationMode : JavaEnum
    {
        public static readonly CLVerificationMode PIN = new CLVerificationMode ("PIN");
        public static readonly CLVerificationMode SIGNATURE = new CLVerificationMode ("SIGNATURE");

        CLVerificationMode (string name) : base (name)
        {
        }
    }
}
