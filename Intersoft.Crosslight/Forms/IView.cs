namespace Intersoft.Crosslight.Forms
{
    /// <summary>
    /// A view that a form builder creates for a form, a section or a property.
    /// </summary>
    public interface IView : System.IDisposable
    {
        /// <summary>
        /// Tells the view that the visibility of its definition has changed.
        /// </summary>
        void VisibilityChanged(bool isVisible);
    }
}
