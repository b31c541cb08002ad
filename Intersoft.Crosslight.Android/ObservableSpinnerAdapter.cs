using Android.Content;
using Android.Views;

namespace Intersoft.Crosslight.Android
{
    /// <summary>
    /// A specialized ObservableListAdapter for a Spinner.
    /// </summary>
    public class ObservableSpinnerAdapter : ObservableListAdapter
    {
        readonly AdapterOptions options;
        readonly Context context;

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        /// <param name="context">The current context.</param>
        /// <param name="adapterOptions">The options of the adapter.</param>
        public ObservableSpinnerAdapter(Context context, AdapterOptions adapterOptions)
            : base(context, adapterOptions)
        {
            this.context = context;
            this.options = adapterOptions;

            // A missing drop-down layout falls back to the built-in spinner drop-down item layout;
            // the passed options object itself is changed.
            if (adapterOptions.DropDownLayoutId <= 0)
                adapterOptions.DropDownLayoutId = Resource.Layout.spinnerdropdownitemlayout;
        }

        public override View GetDropDownView(int position, View convertView, ViewGroup parent)
        {
            // Drop-down rows are built with the drop-down layout rather than the main item layout.
            return context != null && options != null && options.DropDownLayoutId > 0 ? GetView(position, convertView, parent, options.DropDownLayoutId) : null;
        }
    }
}
