namespace Intersoft.Crosslight
{
	/// <summary>
	/// How an account is signed in: whether the user may be asked (a sign-in view shown), and
	/// whether a sign-in happens even when a stored one is still valid.
	/// </summary>
	public class AuthenticateOptions
	{
		public AuthenticateOptions()
		{
		}

		public AuthenticateOptions(bool allowUserInteraction)
		{
			this.AllowUserInteraction = allowUserInteraction;
		}

		public bool AllowUserInteraction { get; set; }

		public bool ForceLogin { get; set; }
	}
}
