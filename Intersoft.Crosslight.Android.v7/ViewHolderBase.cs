/*
 * Base RecyclerView view holder that carries the bound item and a name-keyed cache of child views,
 * both released on dispose.
 */
using System;
using System.Collections.Generic;

using Android.Content;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Intersoft.Crosslight.Android.v7
{
	/// <seealso cref="Android.Support.V7.Widget.RecyclerView+ViewHolder" />
	public class ViewHolderBase 
		: RecyclerView.ViewHolder
	{
		private Dictionary<string, View> views;

		public ViewHolderBase (View view)
			: base (view)
		{
		}
        
		protected ViewHolderBase(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public object Item { get; set; }

		/// <summary>
		/// Created on first access, so this property never returns null.
		/// </summary>
		public Dictionary<string, View> Views
		{
			get
			{
				if (views == null)
				{
					views = new Dictionary<string, View>();
				}

				return views;
			}
		}

		/// <summary>
		/// The cache is cleared only on explicit disposal, while Item is cleared after the base
		/// dispose in both cases.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				Views.Clear ();
			}

			base.Dispose(disposing);

			Item = null;
		}
	}
}
