// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Views
{
    public partial interface IMenuItem : Android.Runtime.IJavaObject, System.IDisposable
    {
        int ItemId { get; }
        int GroupId { get; }
        int Order { get; }
        global::Java.Lang.ICharSequence TitleFormatted { get; }
        IMenuItem SetTitle(string title);
        IMenuItem SetTitle(int title);
        global::Android.Graphics.Drawables.Drawable Icon { get; }
        IMenuItem SetIcon(global::Android.Graphics.Drawables.Drawable icon);
        IMenuItem SetIcon(int iconRes);
        bool IsVisible { get; }
        IMenuItem SetVisible(bool visible);
        bool IsEnabled { get; }
        IMenuItem SetEnabled(bool enabled);
        bool IsCheckable { get; }
        IMenuItem SetCheckable(bool checkable);
        bool IsChecked { get; }
        IMenuItem SetChecked(bool @checked);
        void SetShowAsAction(ShowAsAction actionEnum);
        IMenuItem SetShowAsActionFlags(ShowAsAction actionEnum);
        View ActionView { get; }
        IMenuItem SetActionView(View view);
        IMenuItem SetActionView(int resId);
        bool ExpandActionView();
        bool CollapseActionView();
        bool IsActionViewExpanded { get; }
        IMenuItem SetOnMenuItemClickListener(IMenuItemOnMenuItemClickListener menuItemClickListener);
        IMenuItem SetOnActionExpandListener(IMenuItemOnActionExpandListener listener);
        bool HasSubMenu { get; }
    }
}
