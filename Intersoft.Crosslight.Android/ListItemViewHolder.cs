/*
 * Extends ViewHolder with typed slots for the parts of a list row: display, detail and group text
 * views, an image view and a detail image button. Each slot is a plain field with a getter and
 * setter, and an unset slot reads as null. These slots are separate from the name-keyed Views
 * dictionary inherited from ViewHolder, so setting a slot does not add the view there.
 */
using Android.Widget;

namespace Intersoft.Crosslight.Android
{
    public class ListItemViewHolder : ViewHolder
    {
        private TextView displayTextView;
        public TextView DisplayTextView
        {
            get
            {
                return displayTextView;
            }
            set
            {
                displayTextView = value;
            }
        }

        private TextView detailTextView;
        public TextView DetailTextView
        {
            get
            {
                return detailTextView;
            }
            set
            {
                detailTextView = value;
            }
        }

        private TextView groupTextView;
        public TextView GroupTextView
        {
            get
            {
                return groupTextView;
            }
            set
            {
                groupTextView = value;
            }
        }

        private ImageView imageView;
        public ImageView ImageView
        {
            get
            {
                return imageView;
            }
            set
            {
                imageView = value;
            }
        }

        private ImageButton detailButton;
        public ImageButton DetailButton
        {
            get
            {
                return detailButton;
            }
            set
            {
                detailButton = value;
            }
        }
    }
}
