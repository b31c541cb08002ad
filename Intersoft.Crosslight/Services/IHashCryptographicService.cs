namespace Intersoft.Crosslight.Services
{
	/// <summary>
	/// Computes hashes and keyed-hash signatures.
	/// </summary>
	public interface IHashCryptographicService : IService
	{
		bool IsAlgorithmSupported(HashAlgorithmKind algorithmKind);

		string CreateSignature(HashAlgorithmKind algorithmKind, string input, byte[] key);
	}
}
