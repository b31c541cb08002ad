/*
 * Works out, for each button in a segmented group, which corners of its background are rounded,
 * and supplies the border width and colours that the buttons are drawn with. The constructor
 * builds six fixed corner-radius arrays from the given corner radius and a tiny non-zero radius.
 * GetChildRadii then picks one of them from the group's child count, the button's index and the
 * group's orientation, so only the outer ends of the row or column are rounded. The last count and
 * index are cached, so repeated calls for the same position skip the selection. The colour and
 * border getters read fixed Android resources through the view they are given.
 */
using Android.Content;
using Android.Content.Res;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Graphics;

namespace Intersoft.Crosslight.Android.v7.Controls
{
    public class LayoutSelector
    {
		#region Fields (11) 

        private SegmentedGroup segmentedGroup;
        /// <summary>
        /// Count and index from the last radius selection; both start at -1 so the first call to
        /// SetChildRadii never takes the early return.
        /// </summary>
        private int children;
        private int child;
        private float cornerRadius;
        /// <summary>
        /// Each radius array holds eight values, an x and y radius per corner, in Android's
        /// corner-radii order top-left, top-right, bottom-right, bottom-left; for example the left
        /// array rounds only the top-left and bottom-left corners.
        /// </summary>
        private float[] mLeftRadiusArray;
        private float[] mRightRadiusArray;
        private float[] mNoneRadiusArray;
        private float[] mAllRadiusArray;
        private float[] mTopRadiusArray;
        private float[] mBottomRadiusArray;

        /// <summary>
        /// Always refers to one of the six arrays built in the constructor, not a copy, so the
        /// array handed out by GetChildRadii is shared by every caller.
        /// </summary>
        private float[] radii;

		#endregion Fields 

		#region Properties (1) 

        private SegmentedGroup SegmentedGroup
        {
            get { return segmentedGroup; }
            set { segmentedGroup = value; }
        }

		#endregion Properties 

		#region Constructors (1) 

        public LayoutSelector(SegmentedGroup segmentedGroup, float cornerRadius)
        {
            SegmentedGroup = segmentedGroup;

            this.children = -1;
            this.child = -1;
            this.cornerRadius = cornerRadius;

            mLeftRadiusArray = new float[]{ this.cornerRadius, this.cornerRadius, zeroRadius, zeroRadius, 
                                         zeroRadius, zeroRadius, this.cornerRadius, this.cornerRadius };

            mRightRadiusArray = new float[]{ zeroRadius, zeroRadius, this.cornerRadius, this.cornerRadius, 
                                          this.cornerRadius, this.cornerRadius, zeroRadius, zeroRadius };
            mNoneRadiusArray = new float[]{ zeroRadius, zeroRadius, zeroRadius, zeroRadius, 
                                         zeroRadius, zeroRadius, zeroRadius, zeroRadius };

            mAllRadiusArray = new float[]{ this.cornerRadius, this.cornerRadius, this.cornerRadius, this.cornerRadius, 
                                        this.cornerRadius, this.cornerRadius, this.cornerRadius, this.cornerRadius };

            mTopRadiusArray = new float[]{ this.cornerRadius, this.cornerRadius, this.cornerRadius, this.cornerRadius,
                                        zeroRadius, zeroRadius, zeroRadius, zeroRadius };

            mBottomRadiusArray = new float[]{ zeroRadius, zeroRadius, zeroRadius, zeroRadius,
                                           this.cornerRadius, this.cornerRadius, this.cornerRadius, this.cornerRadius };
        }

		#endregion Constructors 

		#region Methods (10) 

        /// <summary>
        /// Without a group the count is 1, which sends SetChildRadii to the all-corners case, so
        /// its LinearLayout casts are never reached with a null group.
        /// </summary>
        private int GetChildren()
        {
            if (SegmentedGroup != null)
            {
                return SegmentedGroup.ChildCount;
            }

            return 1;
        }

        /// <summary>
        /// IndexOfChild yields -1 for a view that is not in the group, which falls through to the
        /// square-cornered case unless the group has exactly one child.
        /// </summary>
        private int GetChildIndex(View view)
        {
            if (SegmentedGroup != null)
            {
                return SegmentedGroup.IndexOfChild(view);
            }

            return 0;
        }

        /// <summary>
        /// Example: in a horizontal group of three buttons, index 0 gets the left array, index 1
        /// the square one and index 2 the right array; in a vertical group the ends get the top and
        /// bottom arrays instead.
        /// </summary>
        public float[] GetChildRadii(View view)
        {
            int newChildren = GetChildren();
            int newChild = GetChildIndex(view);
            this.SetChildRadii(newChildren, newChild);
            return radii;
        }

        private void SetChildRadii(int newChildren, int newChild)
        {
            // Same count and index as last time means radii already holds the right array.
            if (this.children == newChildren && this.child == newChild)
            {
                return;
            }

            // After this line and the next, children holds newChildren and child holds newChild.
            this.child = children = newChildren;
            this.child = newChild;

            // The single-child test must come first; otherwise a lone button at index 0 would get
            // only its left or top corners rounded.
            if (children == 1)
            {
                radii = mAllRadiusArray;
            }
            else if (child == 0)
            {
                // RadioGroup derives from LinearLayout, so the group's orientation decides whether
                // the first button rounds its left side or its top side.
                radii = ((LinearLayout)SegmentedGroup).Orientation == global::Android.Widget.Orientation.Horizontal ? mLeftRadiusArray : mTopRadiusArray;
            }
            else if (child == children - 1)
            {
                radii = ((LinearLayout)SegmentedGroup).Orientation == global::Android.Widget.Orientation.Horizontal ? mRightRadiusArray : mBottomRadiusArray;
            }
            else
            {
                radii = mNoneRadiusArray;
            }
        }

        public int GetBorderWidth(View view)
        {
            // GetDimension returns pixels as a float, and the cast truncates it, so 1.5 becomes 1.
            return (int)view.Resources.GetDimension(Resource.Dimension.segmented_button_stroke_border);
        }

        public Color GetBorderColor(View view)
        {
            // Each colour getter uses the view only to reach its Resources and returns one fixed
            // colour resource.
            return view.Resources.GetColor(Resource.Color.segmented_button_border_color);
        }

        public Color GetTextColor(View view)
        {
            return view.Resources.GetColor(Resource.Color.segmented_button_text_color);
        }

        public Color GetSelectedTextColor(View view)
        {
            return view.Resources.GetColor(Resource.Color.segmented_button_selected_text_color);
        }

        public Color GetSelectedColor(View view)
        {
            return view.Resources.GetColor(Resource.Color.segmented_button_selected_color);
        }

        public Color GetUnselectedColor(View view)
        {
            return view.Resources.GetColor(Resource.Color.segmented_button_unselected_color);
        }

		#endregion Methods 

		#region Static Fields (1) 

        /// <summary>
        /// A radius of 0.1 dip converted to pixels with the application's display metrics, used for
        /// the square corners instead of 0; as a static field it is set before any constructor
        /// builds the arrays.
        /// </summary>
        private static float zeroRadius = TypedValue.ApplyDimension(ComplexUnitType.Dip, 0.1f, global::Android.App.Application.Context.Resources.DisplayMetrics);

		#endregion Static Fields 
    }
}
