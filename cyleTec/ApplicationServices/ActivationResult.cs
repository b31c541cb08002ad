namespace cyleTec.ApplicationServices
{
    /// <summary>
    /// The store service's answer to a register activation.
    /// </summary>
    public class ActivationResult
    {
        public bool Activated { get; set; }

        public string RegisterId { get; set; }

        public string Message { get; set; }
    }
}
