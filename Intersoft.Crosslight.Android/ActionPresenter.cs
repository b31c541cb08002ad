/*
 * Shows Android dialog fragments for the owner passed to SetOwner: either a plain message, or a
 * titled list of choices. For the list, each pick is reported to a callback as an index into the
 * original buttons array. The list form runs on the UI thread via IViewService and splits the
 * optional highlight and cancel entries out as separate dialog buttons. It also keeps the created
 * fragment so Dismiss can close it.
 */
using Android.App;
using Android.Content;
using Android.Widget;
using System;
using System.Collections.Generic;

namespace Intersoft.Crosslight.Android
{
	public class ActionPresenter : PresenterBase, IActionPresenter
	{
		/// <summary>
		/// Holds only the dialog from the last five-argument Show; the message-only Show never sets
		/// it, so Dismiss leaves that fragment open.
		/// </summary>
		DialogFragmentBase dialog;

		DialogFragmentBase Dialog
		{
			get { return dialog; }
			set { dialog = value; }
		}

		object owner;

		object Owner
		{
			get { return owner; }
			set { owner = value; }
		}

		public void SetOwner(object owner)
		{
			Owner = owner;
		}

		public void Show(string message)
		{
			Context context = DispatchContext(Owner);
			if (context != null)
			{
				FragmentManager fm = AndroidUtility.GetFragmentManager(context);
				if (fm != null)
				{
					MessageDialogFragment fragment = new MessageDialogFragment(null, message, null, null, null, null, null, null);
					fragment.Show(fm, null);
				}
			}
		}

		public void Show(string title, string[] buttons, Action<int> actionCallback)
		{
			// Passing -1 for both indexes means there is no separate highlight or cancel button,
			// and every entry stays in the list.
			Show(title, buttons, -1, -1, actionCallback);
		}

		public void Show(string title, string[] buttons, int highlightButtonIndex, int cancelButtonIndex, Action<int> actionCallback)
		{
			IViewService vs = ServiceProvider.GetService<IViewService>();
			if (vs != null)
			{
				vs.RunOnUIThread(() =>
				{
					Context context = DispatchContext(Owner);
					if (context != null)
					{
						List<string> items = new List<string>(buttons);
						List<string> filteredItems = new List<string>(items);

						if (highlightButtonIndex > -1)
						{
							filteredItems.RemoveAt(highlightButtonIndex);
						}
						// The cancel entry is removed only when its index is at least 1 and more
						// than one entry remains, and it is removed by value. Example: buttons
						// Delete, Share, Cancel with cancel index 2 leave the list as Delete,
						// Share.
						if (cancelButtonIndex > -1 && filteredItems.Count > 1 && cancelButtonIndex - 1 > -1)
						{
							filteredItems.Remove(items[cancelButtonIndex]);
						}

						ArrayAdapter<string> adapter = new ArrayAdapter<string>(context, global::Android.Resource.Layout.SimpleListItem1, filteredItems);

						FragmentManager fm = AndroidUtility.GetFragmentManager(context);
						if (fm != null)
						{
							this.Dialog = new ActionDialogFragment(title, adapter, delegate(object sender, DialogClickEventArgs args)
							{
								string item = adapter.GetItem(args.Which).ToString();
								// The tapped text is mapped back through IndexOf on the unfiltered
								// items, so tapping Share (Which 1) in the list above reports 1.
								// Duplicate labels report their first match.
								actionCallback(items.IndexOf(item));
							}, null, null, (highlightButtonIndex > -1) ? items[highlightButtonIndex] : null, (sender, args) =>
							{
								if (highlightButtonIndex > -1)
								{
									actionCallback(highlightButtonIndex);
								}
							}, (cancelButtonIndex > -1) ? items[cancelButtonIndex] : null, (sender, args) =>
							{
								if (cancelButtonIndex > -1)
								{
									actionCallback(cancelButtonIndex);
								}
							});
							this.Dialog.Show(fm, null);
						}
					}
				});
			}
		}

		public void Dismiss()
		{
			if (Dialog != null)
			{
				Dialog.Dismiss();
			}
		}
	}
}
