namespace Intersoft.Crosslight.Mobile
{
    /// <summary>
    /// What the camera captures.
    /// </summary>
    public enum CameraCaptureMode
    {
        Image,
        Video
    }
}
