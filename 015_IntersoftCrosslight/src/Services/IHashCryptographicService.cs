namespace Intersoft.Crosslight.Services
{
    /// <summary>
    /// Makes hashes and keyed signatures of text.
    /// </summary>
    public interface IHashCryptographicService : IService
    {
        /// <summary>
        /// Returns whether the algorithm is supported.
        /// </summary>
        bool IsAlgorithmSupported(HashAlgorithmKind algorithmKind);

        /// <summary>
        /// Returns the hash (or, for a keyed algorithm, the signature with the key) of a text.
        /// </summary>
        string CreateSignature(HashAlgorithmKind algorithmKind, string input, byte[] key);
    }
}
