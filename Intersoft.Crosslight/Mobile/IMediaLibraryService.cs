using System;
using System.Threading.Tasks;

namespace Intersoft.Crosslight.Mobile
{
    /// <summary>
    /// Picks pictures and videos from the device's media library.
    /// </summary>
    public interface IMediaLibraryService : IMobileComponentService
    {
        void ShowPicker(MediaLibrarySettings settings, Action<MediaPickerResult> resultCallback);
    }
}
