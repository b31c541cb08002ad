namespace Intersoft.Crosslight.Services
{
    /// <summary>
    /// The hash algorithms a signature can be made with.
    /// </summary>
    public enum HashAlgorithmKind
    {
        Sha1,
        Sha256,
        HMacSHA1,
        HMacSHA256
    }
}
