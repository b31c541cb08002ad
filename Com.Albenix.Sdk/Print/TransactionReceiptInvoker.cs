/*
 * Wraps a Java TransactionReceipt handle in a concrete managed object, adding only the handle
 * constructor and its own ThresholdType.
 */
using System;
using Android.Runtime;
using Java.IO;

namespace Com.Albenix.Sdk.Print {
	[Register ("com/albenix/sdk/print/TransactionReceipt", DoNotGenerateAcw=true)]
	internal class TransactionReceiptInvoker : TransactionReceipt {
		public TransactionReceiptInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		protected override Type ThresholdType {
			get { return typeof (TransactionReceiptInvoker); }
		}
	}
}
