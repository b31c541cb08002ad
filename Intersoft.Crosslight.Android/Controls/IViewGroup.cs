namespace Intersoft.Crosslight.Android.Controls
{
    /// <summary>
    /// Control whose templated children (non-public properties marked with
    /// <see cref="TemplatedControlAttribute"/>) are bound to its own properties.
    /// </summary>
    public interface IViewGroup : IView
    {
    }
}
