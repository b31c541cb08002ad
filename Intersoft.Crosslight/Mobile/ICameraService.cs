using System;
using System.Threading.Tasks;

namespace Intersoft.Crosslight.Mobile
{
    /// <summary>
    /// Takes pictures and videos with the device's camera.
    /// </summary>
    public interface ICameraService : IMobileComponentService
    {
        void Capture(CameraCaptureMode mode, Action<MediaPickerResult> resultCallback);

        void Capture(CameraCaptureSettings settings, Action<MediaPickerResult> resultCallback);
    }
}
