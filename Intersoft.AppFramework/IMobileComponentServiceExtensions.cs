using System.Threading.Tasks;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Mobile;

namespace Intersoft.AppFramework
{
    /// <summary>
    /// Each wrapper turns a callback-based service call into a Task that completes when the
    /// callback runs once.
    /// </summary>
    public static class IMobileComponentServiceExtensions
    {
        /// <summary>
        /// Captures a photo with the camera
        /// </summary>
        public static Task<MediaPickerResult> CaptureAsync(this ICameraService service, CameraCaptureMode mode)
        {
            var tcs = new TaskCompletionSource<MediaPickerResult>();

            // SetResult throws if the callback fires a second time, because the task can only
            // complete once; if the callback never fires, the returned task never completes.
            service.Capture(mode, r => tcs.SetResult(r));

            // The task may already be complete here if the service invoked the callback
            // synchronously.
            return tcs.Task;
        }

        /// <summary>
        ///  Captures a photo or video with the camera using the settings provided
        /// </summary>
        public static Task<MediaPickerResult> CaptureAsync(this ICameraService service, CameraCaptureSettings settings)
        {
            var tcs = new TaskCompletionSource<MediaPickerResult>();

            service.Capture(settings, r => tcs.SetResult(r));

            return tcs.Task;
        }

        /// <summary>
        /// Composes a Mail message with the to and subject text.
        /// </summary>
        public static Task<ComposeMailResult> ComposeMailAsync(this IMailService service, string to, string subject, string body)
        {
            var tcs = new TaskCompletionSource<ComposeMailResult>();

            // All three strings are passed through unchanged; no validation happens on this side.
            service.ComposeMail(to, subject, body, r => tcs.SetResult(r));

            return tcs.Task;
        }

        /// <summary>
        /// Composes a Mail message with the specified_parameters
        /// </summary>
        public static Task<ComposeMailResult> ComposeMailAsync(this IMailService service, MailMessage message)
        {
            var tcs = new TaskCompletionSource<ComposeMailResult>();

            service.ComposeMail(message, r => tcs.SetResult(r));

            return tcs.Task;
        }

        /// <summary>
        /// Gets the current location
        /// </summary>
        public static Task<LocationResult> GetCurrentLocationAsync(this ILocationService service, double desiredAccuracy)
        {
            var tcs = new TaskCompletionSource<LocationResult>();

            // desiredAccuracy is forwarded unchanged; its unit and range are whatever the location
            // service expects.
            service.GetCurrentLocation(desiredAccuracy, r => tcs.SetResult(r));

            return tcs.Task;
        }

        /// <summary>
        /// Waits and gets back the information whether or not a host is reachable.
        /// </summary>
        public static Task<ReachabilityResult> GetHostReachabilityAsync(this IReachabilityService service, string host)
        {
            var tcs = new TaskCompletionSource<ReachabilityResult>();

            // There is no timeout here, so awaiting depends entirely on the service eventually
            // answering.
            service.GetHostReachability(host, r => tcs.SetResult(r));

            return tcs.Task;
        }

        /// <summary>
        /// Starts the asynchronous process of getting the geographic location for a given PlacemarkAddress or coordinate.
        /// </summary>
        public static Task<PlacemarkResult> GetPlacemarkAsync(this ILocationService service, PlacemarkAddress address)
        {
            var tcs = new TaskCompletionSource<PlacemarkResult>();

            // Only the address overload is wrapped; the result carries whatever the service
            // resolved.
            service.GetPlacemark(address, r => tcs.SetResult(r));

            return tcs.Task;
        }

        /// <summary>
        /// Shows a picker screen for reading image and /or video media.
        /// </summary>
        public static Task<MediaPickerResult> ShowPickerAsync(this IMediaLibraryService service, MediaLibrarySettings settings)
        {
            var tcs = new TaskCompletionSource<MediaPickerResult>();

            service.ShowPicker(settings, r => tcs.SetResult(r));

            return tcs.Task;
        }
    }
}
