/*
 * Observable list of sort descriptors that reports to its QueryDescriptor. List changes raise a
 * Sort query change unless SuspendNotification is set, and item changes raise SortItem. Parse
 * replaces the contents from a comma-separated sort string.
 */
using System;

namespace Intersoft.Crosslight.Data.ComponentModel
{
	public class SortDescriptorCollection : ObservableItemCollection<SortDescriptor>
	{
		internal QueryDescriptor QueryDescriptor { get; set; }

		internal bool SuspendNotification { get; set; }

		protected override void OnCollectionChanged(
			System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			base.OnCollectionChanged(e);

			if (!SuspendNotification)
			{
				RaiseQueryChanged();
			}
		}

		protected override void OnItemChanged(ItemChangedEventArgs<SortDescriptor> e)
		{
			base.OnItemChanged(e);

			// Unlike list changes, this notification ignores SuspendNotification.
			if (this.QueryDescriptor != null)
			{
				this.QueryDescriptor.OnQueryChanged(new QueryChangedEventArgs
				{
					Action = QueryChangedAction.SortItem,
				});
			}
		}

		public void Parse(string sortValue)
		{
			Clear();

			string[] sorts = sortValue.Split(',');

			for (int i = 0; i < sorts.Length; i++)
			{
				// Entries are split on single spaces, so "Name desc, Age" gives Name descending,
				// then Age ascending. Entries with more than two tokens, such as one with a double
				// space, add nothing. An empty entry adds a descriptor with an empty name.
				string[] sd = sorts[i].Trim().Split(' ');

				switch (sd.Length)
				{
					case 1:
						{
							Add(new SortDescriptor
							{
								PropertyName = sd[0]
							});

							break;
						}
					case 2:
						{
							// Any second word other than desc, in any letter case, means
							// ascending.
							if (sd[1].ToLower() == "desc")
							{
								Add(new SortDescriptor
								{
									PropertyName = sd[0],
									Direction = ListSortDirection.Descending
								});
							}
							else
							{
								Add(new SortDescriptor
								{
									PropertyName = sd[0],
									Direction = ListSortDirection.Ascending
								});
							}

							break;
						}
				}
			}
		}

		internal void RaiseQueryChanged()
		{
			if (this.QueryDescriptor != null)
			{
				this.QueryDescriptor.OnQueryChanged(new QueryChangedEventArgs
				{
					Action = QueryChangedAction.Sort,
				});
			}
		}
	}
}
