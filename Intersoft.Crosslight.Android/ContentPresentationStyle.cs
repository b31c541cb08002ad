/*
 * Presentation styles; Dialog, Normal and Sheet alias FormSheet, Fullscreen aliases FullScreen.
 */
namespace Intersoft.Crosslight.Android
{
    public enum ContentPresentationStyle
    {
        FormSheet,
        FullScreen,
        Edge,
        Dialog = FormSheet, Normal = FormSheet, Fullscreen = FullScreen, Sheet = FormSheet
    }
}
