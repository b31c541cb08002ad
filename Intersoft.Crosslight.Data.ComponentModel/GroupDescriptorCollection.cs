/*
 * An observable list of group descriptors that reports changes in its contents to the query
 * descriptor that owns it. QueryDescriptor links itself here when the collection is assigned to
 * its GroupDescriptors property. After the standard collection event fires, the owner is asked to
 * raise a Group query change.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Diagnostics.Contracts;

namespace Intersoft.Crosslight.Data.ComponentModel
{
    public class GroupDescriptorCollection : ObservableCollection<GroupDescriptor>
    {
        private QueryDescriptor _queryDescriptor;
        private bool _suspendNotification;

        public GroupDescriptorCollection() { }

        internal QueryDescriptor QueryDescriptor
        {
            get
            {
                return this._queryDescriptor;
            }

            set
            {
                this._queryDescriptor = value;
            }
        }

        internal bool SuspendNotification
        {
            get
            {
                return this._suspendNotification;
            }

            set
            {
                this._suspendNotification = value;
            }
        }

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            base.OnCollectionChanged(e);

            // When SuspendNotification is true, batch edits raise only the collection event.
            // RaiseQueryChanged can then be called once afterwards.
            if (!SuspendNotification)
                RaiseQueryChanged();
        }

        internal void RaiseQueryChanged()
        {
            // If no owner has been assigned, the change is not passed on anywhere.
            if (this.QueryDescriptor != null)
                this.QueryDescriptor.OnQueryChanged(new QueryChangedEventArgs() { Action = QueryChangedAction.Group });
        }
    }
}
