namespace Intersoft.Crosslight
{
	using System.Threading.Tasks;

	/// <summary>
	/// An authenticator that can check that a stored account is still valid.
	/// </summary>
	public interface ISupportVerification
	{
		Task VerifyAsync(IAccount account);
	}
}
