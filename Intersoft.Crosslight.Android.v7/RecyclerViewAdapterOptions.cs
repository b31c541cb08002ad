/*
 * Adds to the base adapter options a settable RecyclerView reference, which stays null until
 * assigned.
 */
using Intersoft.Crosslight.Android.v7.Controls;

namespace Intersoft.Crosslight.Android.v7
{
    public class RecyclerViewAdapterOptions : AdapterOptions
    {
        private RecyclerView _recyclerView;

        public RecyclerView RecyclerView
        {
            get { return this._recyclerView; }
            set { this._recyclerView = value; }
        }
    }
}
