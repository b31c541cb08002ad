/*
 * Declares the fragment contract for support-library hosts. It adds child fragments keyed by int,
 * contextual menu state, a coordinator layout, view-destruction status and overlay show and hide.
 * IMasterDetailFragmentCompat separately adds navigation to an empty detail.
 */
using System.Collections.Generic;
using Android.App;
using Android.Widget;
using Android.Views;
using Android.Content;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7.Controls;

namespace Intersoft.Crosslight.Android.v7
{
	public interface IFragmentCompat : IFragment
	{
		Dictionary<int, global::Android.Support.V4.App.Fragment> ChildFragments { get; }

		bool IsContextualMenu { get; set; }

		CoordinatorLayout CoordinatorLayout { get; }
		
		bool IsDestroyingView { get; }

		void HideOverlay();

		IViewModel InitializeViewModel();

		void ShowContextualOptionsMenu(bool showUpButton);

		void ShowOverlay();
	}

	public interface IMasterDetailFragmentCompat
	{
		void NavigateEmptyDetail();
	}
}
