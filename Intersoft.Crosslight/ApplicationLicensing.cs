namespace Intersoft.Crosslight
{
	using System;

	/// <summary>
	/// Checks the licence of the framework when the application starts. A licence is valid only
	/// with a licence key issued for the application; none is present in this application, so the
	/// application runs in evaluation mode and <c>onEvaluation</c> is called.
	/// </summary>
	public static class ApplicationLicensing
	{
		/// <summary>
		/// Validates the licence of the application hosted by <paramref name="host"/>. When it is not
		/// valid, <paramref name="onEvaluation"/> is called so that the host can tell the user.
		/// </summary>
		/// <returns>Whether the licence is valid.</returns>
		public static bool ValidateLicense(IApplicationHost host, Action onEvaluation)
		{
			if (host == null)
				throw new ArgumentNullException("host");

			// No licence key exists for this application, so there is nothing that could be valid.
			bool isValid = false;

			if (!isValid && onEvaluation != null)
				onEvaluation();

			return isValid;
		}
	}
}
