/*
 * Declares what a recycler-view fragment exposes: its RecyclerView, a settable adapter, selection
 * and toolbar flags, and the swipe layout id. It also carries callbacks for view holder creation
 * and binding. Factory methods build the swipe touch listener and build the adapter from options.
 */
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android.v7.Services;

using Android;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Intersoft.Crosslight.Android.v7.Controls;

namespace Intersoft.Crosslight.Android.v7
{
	public interface IRecyclerViewFragment : IViewModelObject
	{
		bool DisableSelectionState { get; set; }
        
		bool UseIndependentToolbar { get; set; }
        
		global::Android.Support.V7.Widget.RecyclerView.Adapter Adapter { get; set; }
        
		bool IsSelectorVisible { get; set; }
        
		RecyclerView RecyclerView { get; }
        
		int ItemSwipeLayoutId { get; }
                
		void ClearSelection();

		void InvalidateEmptyView();

		void OnViewHolderCreated(RecyclerViewHolder viewHolder);
 
		void OnBindViewHolder(OnBindViewHolderEventArgs args);

		RecyclerViewSwipeTouchListener InitializeSwipeTouchListener();
		
		RecyclerViewAdapter InitializeAdapter(RecyclerViewAdapterOptions adapterOptions);
	}
}
