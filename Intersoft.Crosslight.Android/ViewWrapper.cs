/*
 * Adapts any Android View to IComponentView by hosting it as a child of a LinearLayout and
 * forwarding visibility, enabled state and focus to it. Service lookups go to ServiceProvider, and
 * the view context is found by the inner view's hash code. Size, display, deactivation and value
 * notifications are accepted but do nothing.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using Intersoft.Crosslight.Forms;

namespace Intersoft.Crosslight.Android
{
	public class ViewWrapper : LinearLayout, IComponentView
	{
		public PropertyDefinition Property
		{
			get;
			set;
		}

		public View View
		{
			get;
			set;
		}

		public ViewWrapper(View view, Context context, PropertyDefinition property) : base(context)
		{
			View = view;
			Property = property;

			AddView(view);
		}

		public TService GetService<TService>() where TService : class, IService
		{
			return ServiceProvider.GetService<TService>();
		}

		public TService GetService<TService>(bool newInstance) where TService : class, IService
		{
			return ServiceProvider.GetService<TService>(newInstance);
		}

		public IViewContext GetViewContext()
		{
			return BindingManager.GetViewContext(View.GetHashCode());
		}

		public float GetHeight()
		{
			return View != null ? View.Height : 0;
		}

		public void InvalidateSize(bool isInitializing)
		{
		}

		public void VisibilityChanged(bool isVisible)
		{
			// Uses Gone rather than Invisible, so a hidden view also gives up its layout space.
			if (View != null)
				View.Visibility = isVisible ? ViewStates.Visible : ViewStates.Gone;
		}

		public void EnabledChanged(bool isEnabled)
		{
			if (View != null)
				View.Enabled = isEnabled;
		}

		public void Activate()
		{
			if (View != null)
				View.RequestFocus();
		}

		public void Deactivate()
		{
		}

		public void WillDisplay()
		{
		}

		public void ValueChanged(object newValue)
		{
		}
	}
}
