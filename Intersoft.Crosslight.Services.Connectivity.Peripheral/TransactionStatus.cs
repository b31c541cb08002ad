namespace Intersoft.Crosslight.Services.Connectivity.Peripheral
{
    using System;

	/// <summary>
	/// Provides the possible status when performing a transaction.
	/// </summary>
	public static class TransactionStatus
	{
		/// <summary>
		/// Gets/sets approved status value.
		/// </summary>
		public static String Approved;

		/// <summary>
		/// Gets/sets captured status value.
		/// </summary>
		public static String Captured;

		/// <summary>
		/// Gets/sets declined status value.
		/// </summary>
		public static String Declined;

		/// <summary>
		/// Gets/sets failed status value.
		/// </summary>
		public static String Failed;

		/// <summary>
		/// Gets/sets failed geo location status value.
		/// </summary>
		public static String FailedGeoLocation;

		/// <summary>
		/// Gets/sets failed verify fgs pin status value.
		/// </summary>
		public static String FailedVerifyFgsPin;

		/// <summary>
		/// Gets/sets initialization failed status value.
		/// </summary>
		public static String InitializationFailed;

		/// <summary>
		/// Gets/sets no key status value.
		/// </summary>
		public static String NoKey;

		/// <summary>
		/// Gets/sets refunded status value.
		/// </summary>
		public static String Refunded;

		/// <summary>
		/// Gets/sets reversed status value.
		/// </summary>
		public static String Reversed;

		/// <summary>
		/// Gets/sets settled status value.
		/// </summary>
		public static String Settled;

		/// <summary>
		/// Gets/sets verify error status value.
		/// </summary>
		public static String VerifyError;

		/// <summary>
		/// Gets/sets verify server error status value.
		/// </summary>
		public static String VerifyServerError;

		/// <summary>
		/// Gets/sets voided status value.
		/// </summary>
		public static String Voided;

		/// <summary>
		/// Gets/sets aborted status value.
		/// </summary>
		public static String Aborted;

		/// <summary>
		/// Initializes all static member fields.
		/// </summary>
		static TransactionStatus()
		{
			// These are public mutable static fields, not constants. They receive their text once,
			// in the static constructor, before the first access to the class. Code may still
			// reassign them, and any stored status compared against a changed field would then
			// stop matching.
			Approved = "approved";
			// The codes use lower camel case, for example "initializationFailed". Any comparison
			// with these codes is exact and case-sensitive under ordinal string equality, so
			// "Approved" would not match "approved".
			InitializationFailed = "initializationFailed";
			VerifyServerError = "verifyServerError";
			Voided = "voided";
			VerifyError = "verifyError";
			Captured = "captured";
			Reversed = "reversed";
			Declined = "declined";
			Failed = "failed";
			FailedGeoLocation = "failedGeoLocation";
			Refunded = "refunded";
			FailedVerifyFgsPin = "failedVerifyFgsPin";
			NoKey = "noKey";
			Settled = "settled";
			// The assignments do not follow the field declaration order. Each field must get
			// exactly one assignment here; a field that is left out stays null.
			Aborted = "aborted";
		}
	}
}
