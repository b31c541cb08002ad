namespace Intersoft.Crosslight.Services.Payment
{
    /// <summary>
    /// Outcome of making a transaction; it reuses the verify names from VerifyPinStatus and adds
    /// server and geolocation failures.
    /// </summary>
    public enum MakeTransactionStatus
    {
        FailedVerifyFgsPn,
        PassVerifyFgsPn,
        Success,
        Error,
        VerifyServerError,
        VerifyError,
        FailedGeolocation
    }
}
