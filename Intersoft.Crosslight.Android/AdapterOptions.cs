/*
 * Holds the settings an adapter is configured with: image corner radius, image size and loader
 * settings, layout resource ids, grouping, fast-scroll letters, default items, and the list view
 * model and item binding description it works from.
 */
namespace Intersoft.Crosslight.Android
{
    using System.Drawing;
    using System.Collections;
    using System.Collections.Generic;
    
    using global::Android.Graphics;
    
    public class ImageSettings
    {
        public float CornerRadius { get; set; }

        public SizeF ImageSize { get; set; }

        internal int Delay { get; set; }

        public ImageSettings()
        {
            // Delay starts at 100 and is internal, so only code in this assembly can change it.
            Delay = 100;
        }
    }
    
    public class AdapterOptions
    {
        public ViewTemplateSelector CellTemplateSelector { get; set; }

        public ImageSettings ImageSettings { get; set; }
        
        public bool AnimateOnNewItems { get; set; }

        public IEnumerable<object> DefaultItems { get; set; }

        public int DropDownLayoutId { get; set; }

        public bool EnableGrouping { get; set; }

        public int FastScrollLetters { get; set; }

        public int GroupLayoutId { get; set; }

        public BasicImageLoaderSettings ImageLoaderSettings { get; set; }

        public ItemBindingDescription ItemBindingDescription { get; set; }

        public int ItemLayoutId { get; set; }

        public IListViewModel ListViewModel { get; set; }
    }
}
