namespace Intersoft.Crosslight.Services.Payment
{
    /// <summary>
    /// Success is zero and so is the default value of this enum; Activated, the state the
    /// activation callbacks report on success, is not, so an unanswered activation is not activated.
    /// </summary>
    public enum ActivationState
    {
        Success,
        Error,
        Blocked,
        Activated,
        Failed,
        DevicePosed
    }
}
