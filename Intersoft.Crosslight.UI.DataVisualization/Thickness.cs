/*
 * A value type of four integer edge widths with no range checks, so negative widths are stored as
 * given.
 */
namespace Intersoft.Crosslight.UI.DataVisualization
{
	public struct Thickness
	{
		private int left;

		private int top;

		private int right;

		private int bottom;

		public int Left
		{
			get
			{
				return this.left;
			}
			set
			{
				bool flag = this.left != value;
				if (flag)
				{
					this.left = value;
				}
			}
		}

		public int Right
		{
			get
			{
				return this.right;
			}
			set
			{
				bool flag = this.right != value;
				if (flag)
				{
					this.right = value;
				}
			}
		}

		public int Bottom
		{
			get
			{
				return this.bottom;
			}
			set
			{
				bool flag = this.bottom != value;
				if (flag)
				{
					this.bottom = value;
				}
			}
		}

		public int Top
		{
			get
			{
				return this.top;
			}
			set
			{
				bool flag = this.top != value;
				if (flag)
				{
					this.top = value;
				}
			}
		}

		public Thickness(int left, int top, int right, int bottom)
		{
			// Clears the struct first so every field is assigned before the property setters touch
			// this, as the C# definite-assignment rules for struct constructors require.
			this = default(Thickness);
			this.Left = left;
			this.Top = top;
			this.Right = right;
			this.Bottom = bottom;
		}
	}
}
