namespace Intersoft.Crosslight.Services.Connectivity.Peripheral
{
    using System;

	/// <summary>
	/// Provides possible values for the transaction types.
	/// </summary>
	public static class TransactionType
	{
		/// <summary>
		/// Gets/sets value for cash payment.
		/// </summary>
		public static String CashPayment;

		/// <summary>
		/// Gets/sets value for confirm transaction.
		/// </summary>
		public static String Confirm;

		/// <summary>
		/// Gets/sets value for installment transaction.
		/// </summary>
		public static String Installment;

		/// <summary>
		/// Gets/sets value for pay transaction.
		/// </summary>
		public const String Payment = "pay";

		/// <summary>
		/// Gets/sets value for pre authorization transaction.
		/// </summary>
		public static String PreAuth;

		/// <summary>
		/// Gets/sets value for refund transaction.
		/// </summary>
		public static String Refund;

		/// <summary>
		/// Gets/sets value for settlement transaction.
		/// </summary>
		public static String Settlement;

		/// <summary>
		/// Gets/sets value for void transaction.
		/// </summary>
		public static String Void;

		/// <summary>
		/// Initializes all static member fields.
		/// </summary>
		static TransactionType()
		{
			// These are public mutable static fields set once by the static constructor, so they
			// can be reassigned at run time; Payment is a constant, since card readers take it as
			// their default command. The text differs from the member names in places:
			// CashPayment is "cash", PreAuth is "authorization", Confirm is "authConfirm" and
			// Payment is "pay".
			CashPayment = "cash";
			PreAuth = "authorization";
			Installment = "installment";
			Confirm = "authConfirm";
			Settlement = "settlement";
			Void = "void";
			// Any field left unassigned here stays null, and a comparison against it would then
			// fail to match any type text.
			Refund = "refund";
		}
    }
}
