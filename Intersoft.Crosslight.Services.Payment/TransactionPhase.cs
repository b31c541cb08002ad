/*
 * None is zero, so a default TransactionPhase value reads as None rather than any started step.
 */
namespace Intersoft.Crosslight.Services.Payment
{
    public enum TransactionPhase
    {
        None,
        Start,
        Online,
        Receive,
        Capture,
        EmvAuthorizationResponse,
        StartEmvTransaction,
        onMakeTransactionComplete,
        onPinBlockComplete,
        onRequestReaderData
    }
}
