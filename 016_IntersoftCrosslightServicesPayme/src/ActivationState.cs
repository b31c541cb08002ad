namespace Intersoft.Crosslight.Services.Payment
{
    /// <summary>
    /// Success is zero and so is the default value of this enum.
    /// </summary>
    public enum ActivationState
    {
        Success,
        Error,
        Blocked
    }
}
