using System.Collections.Generic;
using System.Windows.Input;

namespace Intersoft.Crosslight.Forms
{
    /// <summary>
    /// Given to the image picker's activate command before the picker opens: the command can turn
    /// the default picker off or add commands of its own to it.
    /// </summary>
    public class ImagePickerActivateParameter
    {
        public ImagePickerActivateParameter()
        {
            this.UseDefaultPicker = true;
            this.CustomCommands = new Dictionary<string, ICommand>();
        }

        public bool UseDefaultPicker { get; set; }

        public Dictionary<string, ICommand> CustomCommands { get; set; }
    }
}
