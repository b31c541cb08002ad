/*
 * Keeps at most one activity dialog per presenter: each Show hides the current dialog before
 * creating a new one for the owner's context. Show does nothing until SetOwner has supplied a
 * non-null owner. The overloads default to Spinner when given a message, Large when not, and no
 * overlay.
 */
using Android.App;
using Android.Content;
using System;

namespace Intersoft.Crosslight.Android
{
	public class ActivityPresenter : PresenterBase, IActivityPresenter
	{
		private Views.ActivityDialog activityDialog;

		private object owner;

		public void Hide()
		{
			try
			{
				if (this.activityDialog != null && this.activityDialog.IsShowing)
				{
					this.activityDialog.Dismiss();
				}
			}
			catch (Exception)
			{
				// Reached only if checking or dismissing threw; it falls back to cancelling the
				// same dialog.
				this.activityDialog.Cancel();
			}
		}

		public void SetOwner(object owner)
		{
			this.owner = owner;
		}

		public void Show(string message)
		{
			Show(message, ActivityStyle.Spinner);
		}

		public void Show()
		{
			Show(null, ActivityStyle.Large);
		}

		public void Show(ActivityStyle style)
		{
			Show(null, style);
		}

		public void Show(string message, ActivityStyle style)
		{
			Show(message, style, false);
		}

		public void Show(string message, ActivityStyle style, IViewModel viewModel)
		{
			Show(message, style, false, viewModel);
		}

		public void Show(string message, ActivityStyle style, bool useOverlay)
		{
			Show(message, style, useOverlay, null);
		}

		public void Show(string message, ActivityStyle style, bool useOverlay, IViewModel viewModel)
		{
			try
			{
				if (this.owner != null)
				{
					Context context = DispatchContext(this.owner);

					if (this.activityDialog != null)
					{
						Hide();
					}

					if (context != null)
					{
						this.activityDialog = Views.ActivityDialog.Show(context, null, message, true, true, null, style, useOverlay);
					}
				}
			}
			catch (Exception)
			{
				// Any failure while showing cancels whatever dialog the field still holds instead
				// of propagating to the caller.
				if (this.activityDialog != null)
				{
					this.activityDialog.Cancel();
				}
			}
		}
	}
}
