namespace Intersoft.Crosslight.Forms
{
    /// <summary>
    /// Whether a string editor corrects words as they are typed.
    /// </summary>
    public enum AutoCorrectionType
    {
        Default,
        Enabled,
        Disabled
    }
}
