namespace Intersoft.Crosslight.Services.Payment
{
    /// <summary>
    /// Outcome of making a transaction; it reuses the verify names from VerifyPinStatus and adds
    /// server and geolocation failures. The listener and the payment service name some values
    /// differently; those names are given as aliases. Approved and Declined both mean a
    /// transaction response arrived, which the service tells apart by its response code.
    /// </summary>
    public enum MakeTransactionStatus
    {
        FailedVerifyFgsPn,
        PassVerifyFgsPn,
        Success,
        Error,
        VerifyServerError,
        VerifyError,
        FailedGeolocation,
        TransactionResponse,
        ResponseError,
        Failed = FailedVerifyFgsPn,
        VerifyFGSPinError = FailedVerifyFgsPn,
        Processing = PassVerifyFgsPn,
        VerificationFailed = VerifyServerError,
        GeoLocationFailed = FailedGeolocation,
        GeolocationError = FailedGeolocation,
        Approved = TransactionResponse,
        Declined = TransactionResponse
    }
}
