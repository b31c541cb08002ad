/*
 * Content of a post to share: its text, a list of links, and a list of images, each held as raw
 * bytes rather than as a path or URL.
 */
using System;
using System.Collections.Generic;

namespace Intersoft.Crosslight.Services.Social
{
    public interface IFeedPost
    {
        string Text
        {
            get;
            set;
        }

        IList<Uri> Links
        {
            get;
            set;
        }

        IList<Byte[]> Images
        {
            get;
            set;
        }
    }
}
