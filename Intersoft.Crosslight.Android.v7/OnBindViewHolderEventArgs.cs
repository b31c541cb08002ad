/*
 * Event data for binding a recycler view holder: the constructor sets the holder and its view type
 * once, while Handled stays writable for handlers.
 */
using System;

namespace Intersoft.Crosslight.Android.v7
{
    public class OnBindViewHolderEventArgs : EventArgs
    {
        private RecyclerViewHolder _viewHolder;
        private int _viewType;
        /// <summary>
        /// Starts false and stays so until a handler sets it; it is the only value a handler can
        /// change.
        /// </summary>
        private bool _handled;
        public OnBindViewHolderEventArgs(RecyclerViewHolder viewHolder, int viewType)
        {
            this.ViewHolder = viewHolder;
            this.ViewType = viewType;
        }
        public RecyclerViewHolder ViewHolder
        {
            get { return this._viewHolder; }
            private set { this._viewHolder = value; }
        }
        public int ViewType
        {
            get { return this._viewType; }
            private set { this._viewType = value; }
        }
        public bool Handled
        {
            get { return this._handled; }
            set { this._handled = value; }
        }
    }
}
