using Intersoft.Crosslight.ViewModels;

namespace Intersoft.Crosslight.Android
{
    /// <summary>
    /// Default ViewModel implementation for the Dialog presenter
    /// </summary>
    public class DialogViewModel : ViewModelBase
    {
    }
}
