using Intersoft.Crosslight.Mobile;

namespace Intersoft.Crosslight.Forms
{
    /// <summary>
    /// Given to the image picker's result command: the picked image, or the custom command chosen.
    /// </summary>
    public class ImagePickerResultParameter
    {
        public MediaPickerResult Result { get; set; }

        public string SelectedCommandId { get; set; }
    }
}
