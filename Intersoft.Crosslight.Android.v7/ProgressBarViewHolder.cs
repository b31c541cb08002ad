/*
 * A RecyclerView view holder whose only addition is a settable ProgressBar reference, which stays
 * null until it is assigned after construction.
 */
using System;
using Android.Content;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Intersoft.Crosslight.Android.v7
{
	public class ProgressBarViewHolder : ViewHolderBase 
	{
		private ProgressBar progressBar;

		public ProgressBarViewHolder (global::Android.Views.View view) : base (view)
		{
		}
			
		/// <summary>
		/// Used when wrapping an existing Java object from its JNI handle.
		/// </summary>
		protected ProgressBarViewHolder (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public ProgressBar ProgressBar {
			get { return progressBar; }
			set { progressBar = value; }
		}
	}
}
