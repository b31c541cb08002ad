namespace Intersoft.Crosslight
{
	using System.Collections;
	using System.Collections.Generic;

	/// <summary>
	/// Index paths of the items of a grouped list.
	/// </summary>
	public static class GroupItemExtensions
	{
		/// <summary>
		/// The index path kept for an item of a grouped list.
		/// </summary>
		public static readonly BindableProperty IndexPathProperty = BindableProperty.Register("IndexPath", typeof(IndexPath));

		/// <summary>
		/// Gives each item of the groups (each object; values such as numbers are skipped) its index
		/// path: its row in its group, the group's section, and its index counted through all
		/// groups in order.
		/// </summary>
		public static void UpdateIndexPath(this IList<IGroupItem> groups)
		{
			if (groups == null)
				return;

			int ungroupedIndex = 0;
			for (int section = 0; section < groups.Count; section++)
			{
				IList items = groups[section] != null ? groups[section].Items : null;
				if (items == null)
					continue;

				for (int row = 0; row < items.Count; row++, ungroupedIndex++)
				{
					object item = items[row];
					if (item != null && !item.GetType().IsValueType)
						item.SetPropertyValue(IndexPathProperty, IndexPath.FromRowSection(row, section, ungroupedIndex));
				}
			}
		}
	}
}
