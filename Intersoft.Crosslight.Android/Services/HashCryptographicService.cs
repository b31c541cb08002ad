/*
 * Computes Base64-encoded hashes or HMAC signatures of UTF-8 text for a chosen algorithm kind.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using Intersoft.Crosslight.Services;

namespace Intersoft.Crosslight.Android.Services
{
	public class HashCryptographicService : IHashCryptographicService
	{
		private string GetBase64Signature(HashAlgorithm hashAlgorithm, string input)
		{
			// Example: SHA-256 yields 32 bytes, which encode to 44 Base64 characters; SHA-1's 20
			// bytes encode to 28.
			byte[] inputBytes = Encoding.UTF8.GetBytes(input);
			byte[] hash = hashAlgorithm.ComputeHash(inputBytes);
			return Convert.ToBase64String(hash);
		}

		public bool IsAlgorithmSupported(HashAlgorithmKind algorithmKind)
		{
			return true;
		}

		public string CreateSignature(HashAlgorithmKind algorithmKind, string input, byte[] key)
		{
			switch (algorithmKind)
			{
				case HashAlgorithmKind.HMacSHA1:
					// Only the HMAC kinds use key; the plain SHA kinds ignore it.
					return GetBase64Signature(new HMACSHA1(key), input);
				case HashAlgorithmKind.HMacSHA256:
					return GetBase64Signature(new HMACSHA256(key), input);
				case HashAlgorithmKind.Sha1:
					return GetBase64Signature(new SHA1Managed(), input);
				case HashAlgorithmKind.Sha256:
					return GetBase64Signature(new SHA256Managed(), input);
			}

			// Any kind not matched by a case above ends here.
			throw new NotSupportedException();
		}
	}
}
