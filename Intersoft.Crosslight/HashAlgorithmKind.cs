namespace Intersoft.Crosslight
{
	/// <summary>
	/// A hash or keyed-hash algorithm.
	/// </summary>
	public enum HashAlgorithmKind
	{
		Sha1,
		Sha256,
		HMacSHA1,
		HMacSHA256
	}
}
