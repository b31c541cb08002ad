/*
 * Sets up a RecyclerView as a grid for a list view model. Initialize supplies the default sizes
 * and orientation. InitializeRecylerView turns those values into a GridLayoutManager, a span-size
 * lookup and an item-offset decoration, and all three share one span value. Orientation 1 lays
 * items out vertically with ColumnSize cells per row, and 0 lays them out horizontally with
 * RowSize cells per column. The decoration divides ItemOffset between neighbouring cells so that
 * every inner gap has the same width and the outer edges get no offset.
 */
#region

using System;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Intersoft.Crosslight.Android.v7.Controls;
using AlertDialog = Android.App.AlertDialog;
using GridView = Android.Widget.GridView;
using Object = Java.Lang.Object;
using RecyclerView = Intersoft.Crosslight.Android.v7.Controls.RecyclerView;
using String = Java.Lang.String;

#endregion

namespace Intersoft.Crosslight.Android.v7
{
   #region GridViewFragment

   public class GridViewFragment<TViewModel> : RecyclerViewFragment<TViewModel>, IGridViewFragment
      where TViewModel : class, IListViewModel
   {
      #region Overriden Methods
      /// <summary>
      /// Sets the defaults used when the grid is built: three cells per row, an item offset of 8,
      /// and Orientation 1, which is GridLayoutManager's vertical value.
      /// </summary>
      protected override void Initialize ()
      {
         base.Initialize ();

         ColumnSize = 3;
         ItemOffset = 8;

         Orientation = 1;   
      }

      protected override void InitializeRecylerView (RecyclerView recyclerView)
      {
         base.InitializeRecylerView (recyclerView);

         // The span is the number of cells across the direction that does not scroll. It is
         // ColumnSize when items are laid out vertically and RowSize when they are laid out
         // horizontally.
         var span = Orientation == 0 ? RowSize : ColumnSize;

         var layoutManager = new GridLayoutManager (Activity, span, (int)Orientation, false);

         // The lookup receives the same span as the layout manager, so a full-span item fills
         // exactly one row or column.
         layoutManager.SetSpanSizeLookup (new GridSpanSizeLookup (recyclerView, span));

         recyclerView.SetLayoutManager (layoutManager, false);

         // ItemOffset passes through ConvertDpToPixel with the view's context. The decoration gets
         // the same span and orientation as the layout, so its index arithmetic matches the cell
         // positions the layout produces.
         var itemOffsetDecoration = new ItemOffsetDecoration {
            ItemOffset = recyclerView.Context.ConvertDpToPixel (ItemOffset),
            Span = span,
            Orientation = (int)Orientation
         };

         recyclerView.AddItemDecoration (itemOffsetDecoration);

         recyclerView.Orientation = (int)Orientation;
      }
      #endregion

      #region Constructors
      public GridViewFragment ()
      {
      }

      public GridViewFragment (IntPtr intPtr, global::Android.Runtime.JniHandleOwnership handleOwnership) : base (intPtr, handleOwnership)
      {
      }

      protected GridViewFragment (TViewModel viewModel) : base (viewModel)
      {
      }
      #endregion

      #region Properties

      #region Public Properties

      public int ColumnSize { get; set; }

      public int ItemOffset { get; set; }

      public int RowSize { get; set; }
      #endregion

      #region Overrides
      protected override int ItemPlaceHolderLayoutId {
         get { return Resource.Layout.grid_view_item_placeholder; }
      }

      public int Orientation { get; set; }
      #endregion

      #endregion

      /// <summary>
      /// Gives an item of adapter view type 0 the whole span, so it takes a row or column of its
      /// own; every other item takes one cell.
      /// </summary>
      internal class GridSpanSizeLookup : GridLayoutManager.SpanSizeLookup
      {
         #region Fields
         private RecyclerView _recyclerView;
         private int _span;
         #endregion
         #region Constructors
         internal GridSpanSizeLookup (RecyclerView recyclerView, int span) {
            _recyclerView = recyclerView;
            _span         = span;
         }
         #endregion

         #region Properties
         private global::Android.Support.V7.Widget.RecyclerView.Adapter Adapter {
            get { return Recyclerview?.GetAdapter (); }
         }

         private RecyclerView Recyclerview {
            get { return _recyclerView; }
            set { _recyclerView = value; }
         }

         private int Span {
            get { return _span; }
            set { _span = value; }
         }
         #endregion

         /// <summary>
         /// Reads the adapter from the recycler view on every call, so an adapter that is set or
         /// replaced after construction is still used.
         /// </summary>
         public override int GetSpanSize (int position)
         {
            return Adapter.GetItemViewType (position) == 0 ? Span : 1;
         }
      }

      internal class ItemOffsetDecoration : global::Android.Support.V7.Widget.RecyclerView.ItemDecoration
      {
         #region Fields
         private int _itemOffset;
         private int _orientation;
         private int _span;
         #endregion

         #region Properties
         internal int ItemOffset {
            get { return _itemOffset; }
            set { _itemOffset = value; }
         }

         internal int Orientation {
            get { return _orientation; }
            set { _orientation = value; }
         }

         internal int Span {
            get { return _span; }
            set { _span = value; }
         }
         #endregion

         #region Overrides
         /// <summary>
         /// Divides ItemOffset between neighbours by cell index. For example, with span 3 and
         /// offset 8, cells 0, 1 and 2 get start/end of 0/6, 2/3 and 5/0. Each inner gap is then
         /// 6+2 or 3+5, which is 8, and the outer edges stay flush.
         /// </summary>
         public override void GetItemOffsets (Rect outRect, View view, global::Android.Support.V7.Widget.RecyclerView parent, global::Android.Support.V7.Widget.RecyclerView.State state)
         {
            base.GetItemOffsets (outRect, view, parent, state);

            var itemIndex = parent.GetChildAdapterPosition (view);

            if ( Orientation == 1 )
            {
               int start, end, top, bottom;

               var index = itemIndex % Span;

               start = (index * ItemOffset) / Span;

               end = ItemOffset - ((index + 1) * ItemOffset) / Span;

               top = 0;

               // Items from the second row onward get the full offset above them, so rows are
               // separated by the same gap; the first row gets none.
               if ( itemIndex >= Span )
                  top = ItemOffset;

               bottom = 0;

               outRect.Set (start, top, end, bottom);
            }
            else
            {
               int top, bottom, start, end;

               // Applies the same split to top and bottom instead, and puts the full offset before
               // every column after the first.
               var index = itemIndex % Span;
               
               top = (index * ItemOffset) / Span;
               
               bottom = ItemOffset - ((index + 1) * ItemOffset) / Span;

               start = 0;

               if ( itemIndex >= Span )
                  start = ItemOffset;

               end = 0;

               outRect.Set (start, top, end, bottom);
            }
         }
         #endregion
      }
   }
   #endregion
}
