namespace Intersoft.Crosslight.Data.ComponentModel {

	/// <summary>
	/// Extensions for the SelectDescriptor.
	/// </summary>
	public static class SelectDescriptorExtensions {

		/// <summary>
		/// Adds the select descriptor in the collection without tracking changes.
		/// </summary>
		/// <param name="collection">The collection of the SelectDescriptors.</param>
		/// <param name="selectDescriptor">The SelectDescriptor to add.</param>
		public static void AddItemNoTracking(this SelectDescriptorCollection collection, SelectDescriptor selectDescriptor) {
			// Tracking is switched off only around the Add, then set to false rather than to its
			// earlier value, so a caller that had already suspended tracking finds it on again.
			collection.SuspendTrackChanges = true;
			collection.Add(selectDescriptor);
			collection.SuspendTrackChanges = false;
		}

		/// <summary>
		/// Removes the select descriptor from the collection without tracking changes.
		/// </summary>
		/// <param name="collection">The collection of the SelectDescriptors.</param>
		/// <param name="selectDescriptor">The SelectDescriptor to remove.</param>
		public static void RemoveItemNoTracking(this SelectDescriptorCollection collection, SelectDescriptor selectDescriptor) {
			// Same pattern as the add: the removal goes untracked, and tracking always ends up on
			// afterward.
			collection.SuspendTrackChanges = true;
			collection.Remove(selectDescriptor);
			collection.SuspendTrackChanges = false;
		}
	}
}
