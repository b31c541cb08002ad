using Intersoft.Crosslight.Forms;

namespace Intersoft.Crosslight
{
    /// <summary>
    /// The view of one property of a form.
    /// </summary>
    public interface IComponentView : IView
    {
        /// <summary>
        /// Gives the view the input focus.
        /// </summary>
        void Activate();
    }
}
