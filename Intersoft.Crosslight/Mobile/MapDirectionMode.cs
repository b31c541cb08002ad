namespace Intersoft.Crosslight.Mobile
{
    /// <summary>
    /// How directions are travelled.
    /// </summary>
    public enum MapDirectionMode
    {
        Driving,
        Walking
    }
}
