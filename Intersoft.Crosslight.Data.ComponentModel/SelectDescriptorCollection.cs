/*
 * Observable list of select descriptors. Whenever the list changes, it sends a Select query change
 * to its owning QueryDescriptor, unless SuspendNotification is set.
 */
namespace Intersoft.Crosslight.Data.ComponentModel
{
	public class SelectDescriptorCollection :
		System.Collections.ObjectModel.ObservableCollection<SelectDescriptor>
	{
		public SelectDescriptorCollection()
		{
			// IncludeAllMembers starts true. The first Add made while SuspendTrackChanges is false
			// clears it.
			IncludeAllMembers = true;
		}

		internal bool SuspendTrackChanges { get; set; }

		internal bool IncludeAllMembers { get; set; }

		internal QueryDescriptor QueryDescriptor { get; set; }

		internal bool SuspendNotification { get; set; }

		protected override void OnCollectionChanged(
			System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			base.OnCollectionChanged(e);

			if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add &&
				IncludeAllMembers)
			{
				// Only reached while IncludeAllMembers is still true, so once cleared it stays
				// false until something sets it again.
				IncludeAllMembers = SuspendTrackChanges;
			}

			if (!SuspendNotification)
			{
				RaiseQueryChanged();
			}
		}

		internal void RaiseQueryChanged()
		{
			// If no QueryDescriptor is attached, the change is not reported anywhere.
			if (this.QueryDescriptor != null)
			{
				this.QueryDescriptor.OnQueryChanged(new QueryChangedEventArgs
				{
					Action = QueryChangedAction.Select,
				});
			}
		}
	}
}
