using System.Collections.Generic;
using System.Drawing;

using Android.Graphics;
using Color = Android.Graphics.Color;

namespace Intersoft.Crosslight.Android
{
	/// <summary>
	/// Represents a class that holds settings related to an IContentPresenter.
	/// </summary>
	public class OverlayPresenterSettings : IContentPresenterSettings
	{
		#region IOverlayPresenterSettings Members

		/// <summary>
		/// Gets or sets a value indicating whether the back button displayed by the IContentPresenter is disabled.
		/// </summary>
		public bool DisableBackButton { get; set; }
		
		/// <summary>
		/// Gets or sets the command layout Id.
		/// </summary>
		public int CommandLayoutId { get; set; }
		
		/// <summary>
		/// Gets or sets the command view Id.
		/// </summary>
		public List<string> CommandViewId { get; set; }
		
		/// <summary>
		/// Gets or sets the content background color.
		/// </summary>
		public Color ContentBackground { get; set; }
		
		/// <summary>
		/// Gets or sets a value indicating whether the content should be dismissed when the anchor is tapped.
		/// </summary>
		public bool DismissOnTap { get; set; }
		
		/// <summary>
		/// Gets or sets the presentation style.
		/// </summary>
		public ContentPresentationStyle PresentationStyle { get; set; }
		
		/// <summary>
		/// Gets or sets the edge presentation position.
		/// </summary>
		public EdgePresentationPosition EdgePresentationPosition { get; set; }
		
		/// <summary>
		/// Gets or sets the preferred size of the content.
		/// </summary>
		public Size PreferredContentSize { get; set; }
		
		/// <summary>
		/// Gets or sets the preferred size percentage of the content.
		/// </summary>
		public Size PreferredContentPercentage { get; set; }
		
		/// <summary>
		/// Gets or sets the preferred size of the content in landscape mode.
		/// </summary>
		public Size PreferredContentSizeLandscape { get; set; }
		
		/// <summary>
		/// Gets or sets the preferred size percentage of the content in landscape mode.
		/// </summary>
		public Size PreferredContentPercentageLandscape { get; set; }
		
		/// <summary>
		/// Gets or sets the entering transition mode.
		/// </summary>
		public TransitionMode EnterTransition { get; set; }
		
		/// <summary>
		/// Gets or sets the exit transition mode.
		/// </summary>
		public TransitionMode ExitTransition { get; set; }
		
		/// <summary>
		/// Gets or sets the id of the /res/anim animation applied to the presented content when it enters.
		/// </summary>
		public int CustomEnterTransition { get; set; }
		
		/// <summary>
		/// Gets or sets the id of the /res/anim animation applied to the presented content when it exits.
		/// </summary>
		public int CustomExitTransition { get; set; }
		
		/// <summary>
		/// Gets or sets a value indicating whether the overlay window toolbar should be displayed
		/// </summary>
		public bool ShowToolbar { get; set; }

		#endregion
	
		/// <summary>
		/// Initializes a new instance of the OverlayPresenterSettings class.
		/// </summary>
		public OverlayPresenterSettings ()
		{
			// White background and -1 for both custom transitions are the defaults; -1 marks that
			// no /res/anim animation is set, since valid resource ids are never negative.
			ContentBackground = Color.White;
			CustomEnterTransition = -1;
			CustomExitTransition = -1;
		}
	}
}
