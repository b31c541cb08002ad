using Android.Widget;

namespace Intersoft.Crosslight.Android
{
	/// <summary>
	/// Represents a <see cref="Intersoft.Crosslight.Android.AbsListViewBindingAdapter{T}"/> class that handles the <see cref="global::Android.Widget.ListView"/> data-binding operations.
	/// </summary>
	public class ListViewBindingAdapter
		: AbsListViewBindingAdapter<global::Android.Widget.ListView>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ListViewBindingAdapter"/>.
		/// </summary>
		public ListViewBindingAdapter()
		{
		}
	}
	
	/// <summary>
	/// Represents a <see cref="Intersoft.Crosslight.Android.AbsListViewBindingAdapter{T}"/> class that handles the <see cref="NonScrollableListView"/> data-binding operations.
	/// </summary>
	public class NonScrollableListViewBindingAdapter
		: AbsListViewBindingAdapter<NonScrollableListView>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="NonScrollableListViewBindingAdapter"/>.
		/// </summary>
		public NonScrollableListViewBindingAdapter()
		{
		}
	}

	/// <summary>
	/// Represents a <see cref="Intersoft.Crosslight.Android.AbsListViewBindingAdapter{T}"/> class that handles the <see cref="Intersoft.Crosslight.Android.Controls.ListView"/> data-binding operations.
	/// </summary>
	public class AdvancedListViewBindingAdapter
		: AbsListViewBindingAdapter<Intersoft.Crosslight.Android.Controls.ListView>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="AdvancedListViewBindingAdapter"/>.
		/// </summary>
		public AdvancedListViewBindingAdapter()
		{
		}
	}
}
