using System;
using System.Collections.Generic;

namespace Intersoft.Crosslight.Mobile
{
    /// <summary>
    /// What a media library picker offers.
    /// </summary>
    public class MediaLibrarySettings
    {
        public CameraMediaType MediaType { get; set; }

        public MediaLibraryType Source { get; set; }
    }
}
