namespace Intersoft.Crosslight.Utilities
{
    /// <summary>
    /// The versions of data requests, as <see cref="Intersoft.Crosslight.Data.Version"/> values.
    /// </summary>
    public static class Version
    {
        public const Intersoft.Crosslight.Data.Version V1 = Intersoft.Crosslight.Data.Version.V1;

        public const Intersoft.Crosslight.Data.Version V2 = Intersoft.Crosslight.Data.Version.V2;
    }
}
