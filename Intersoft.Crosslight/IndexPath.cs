namespace Intersoft.Crosslight
{
	/// <summary>
	/// The place of an item in a list: its row within its section (group), and its index in the
	/// list as a whole.
	/// </summary>
	public class IndexPath
	{
		private IndexPath(int row, int section, int ungroupedIndex)
		{
			this.Row = row;
			this.Section = section;
			this.UngroupedIndex = ungroupedIndex;
		}

		public int Row { get; private set; }

		public int Section { get; private set; }

		public int UngroupedIndex { get; private set; }

		/// <summary>
		/// The place of the item at <paramref name="index"/> of a list without sections.
		/// </summary>
		public static IndexPath FromIndex(int index)
		{
			return new IndexPath(index, 0, index);
		}

		public static IndexPath FromRowSection(int row, int section)
		{
			return new IndexPath(row, section, row);
		}

		public static IndexPath FromRowSection(int row, int section, int ungroupedIndex)
		{
			return new IndexPath(row, section, ungroupedIndex);
		}
	}
}
