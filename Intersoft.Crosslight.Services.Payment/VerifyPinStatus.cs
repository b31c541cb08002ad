/*
 * There are only three distinct values; the default, zero, is FailedVerifyFgsPn, so an unset
 * status reads as failed.
 */
namespace Intersoft.Crosslight.Services.Payment
{
    public enum VerifyPinStatus
    {
        FailedVerifyFgsPn,
        PassVerifyFgsPn,
        VerifyError,
        Failure = FailedVerifyFgsPn,
        Failed = FailedVerifyFgsPn,
        Success = PassVerifyFgsPn,
        Error = VerifyError
    }
}
