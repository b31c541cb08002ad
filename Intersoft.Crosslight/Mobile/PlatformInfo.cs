namespace Intersoft.Crosslight.Mobile
{
    /// <summary>
    /// The operating system an app runs on and its version.
    /// </summary>
    public class PlatformInfo
    {
        public PlatformInfo(OSKind operatingSystem)
        {
            this.OperatingSystem = operatingSystem;
        }

        public OSKind OperatingSystem { get; private set; }

        public int MajorVersion { get; set; }

        public int MinorVersion { get; set; }
    }
}
