/*
 * Shows a message dialog fragment with up to three buttons for the owner set through SetOwner, on
 * the UI thread obtained from IViewService. Button i in the array fills slot i of the fragment.
 * Pressing it calls the callback with i, so callers identify the choice by its array position.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using System;
using System.Linq;

namespace Intersoft.Crosslight.Android
{
	public class MessagePresenter : PresenterBase, IMessagePresenter
	{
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
			// Defaults to a single OK button and a callback that ignores the result.
			Show(message, null, new string[] { "OK" }, (i) => { });
		}

		public void Show(string message, string title)
		{
			Show(message, title, new string[] { "OK" }, (i) => { });
		}

		public void Show(string message, string title, string[] buttons, Action<int> actionCallback)
		{
			IViewService vs = ServiceProvider.GetService<IViewService>();
			if (vs != null)
			{
				vs.RunOnUIThread(() =>
				{
					Context context = DispatchContext(Owner);
					if (context != null)
					{
						if (buttons != null)
						{
							// Throws for four or more buttons; exactly three are still accepted.
							if (buttons.Count() > 3)
							{
								throw new Exception("Please specify less than 3 buttons");
							}
						}

						string title1 = null;
						string title2 = null;
						string title3 = null;
						bool showTitle1 = false;
						bool showTitle2 = false;
						bool showTitle3 = false;

						// Null or empty buttons leave every slot unset, so the fragment gets null
						// for each button label.
						if (buttons != null)
						{
							if (buttons.Any())
							{
								title1 = buttons[0];
								showTitle1 = true;
							}

							if (buttons.Count() > 1)
							{
								title2 = buttons[1];
								showTitle2 = true;
							}

							if (buttons.Count() > 2)
							{
							    title3 = buttons[2];
							    showTitle3 = true;
							}
						}

                        var fm = AndroidUtility.GetFragmentManager(context);
						if (fm != null)
						{
						    var fragment = new MessageDialogFragment(title, message, showTitle1 ? title1 : null, (sender, args) =>
						    {
						        if (showTitle1)
						        {
						            actionCallback(0);
						        }
						    }, showTitle2 ? title2 : null, (sender, args) =>
						    {
						        if (showTitle2)
						        {
						            actionCallback(1);
						        }
						    }, showTitle3 ? title3 : null, (sender, args) =>
						    {
						        if (showTitle3)
						        {
						            actionCallback(2);
						        }
						    });

                            // Any exception from showing is discarded, so the dialog just does not
                            // appear and no callback will run.
                            try
                            {
                                fragment.Show(fm, null);
                            }
                            catch
                            {
                            }
                        }
					}
				});
			}
		}
	}
}
