/*
 * Contract for a presenter that shows content and can dismiss it, configured through its settings.
 * The settings cover the back button, a command layout and its view ids, background color,
 * tap-to-dismiss, presentation style, edge position, enter and exit transitions with custom ids,
 * and toolbar display.
 */
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Intersoft.Crosslight.Android.Controls;
using Color = Android.Graphics.Color;

namespace Intersoft.Crosslight.Android
{
    public interface IContentPresenter
    {
        Intersoft.Crosslight.Android.IContentPresenterSettings Settings { get; }

        void Dismiss();
    }

    /// <summary>
    /// Preferred content sizes come in absolute and percentage forms, each with a separate
    /// landscape value.
    /// </summary>
    public interface IContentPresenterSettings
    {
        bool DisableBackButton { set; get; }
        int CommandLayoutId { set; get; }
        System.Collections.Generic.List<string> CommandViewId { set; get; }
        Color ContentBackground { set; get; }
        bool DismissOnTap { set; get; }
        ContentPresentationStyle PresentationStyle { set; get; }
        EdgePresentationPosition EdgePresentationPosition { set; get; }
        System.Drawing.Size PreferredContentSize { set; get; }
        System.Drawing.Size PreferredContentPercentage { set; get; }
        System.Drawing.Size PreferredContentSizeLandscape { set; get; }
        System.Drawing.Size PreferredContentPercentageLandscape { set; get; }
        TransitionMode EnterTransition { set; get; }
        TransitionMode ExitTransition { set; get; }
        int CustomEnterTransition { set; get; }
        int CustomExitTransition { set; get; }
        bool ShowToolbar { set; get; }
    }
}
