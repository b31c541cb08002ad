/*
 * Holds a toolbar's appearance and scroll configuration as plain properties. Defaults come from
 * static fields, set once in the static constructor and copied by the instance constructor.
 * Nullable colours and size mean unset, and InitializeToolbarSettings fills them from the
 * context's theme while keeping any value the caller already set. GetActualScrollFlags picks the
 * scroll flags that apply to the current mode.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Views.Animations;


namespace Intersoft.Crosslight.Android.v7
{
	public class ToolbarSettings
	{
		public static readonly int DefaultAnimationDuration;

		public static readonly ToolbarMode DefaultMode;

		public static readonly int DefaultScrollFlags;
		int customLayoutId;

		View customToolbarLayout;

		BackButtonVisibility backButtonVisibility;

		int animationDuration;

		Color? backgroundColor;

		CollapsingToolbarSettings collapsingToolbarSettings;

		Color? contextualBackgroundColor;

		bool isVisible;

		Color? itemColor;

		int itemColorId;

		ToolbarMode mode;

		int scrollFlags;

		IInterpolator scrollInterpolator;

		float? size;
		/// <summary>
		/// A fresh instance is visible, in Simple mode, with a 500 ms animation duration, no scroll
		/// flags and its own CollapsingToolbarSettings object.
		/// </summary>
		public ToolbarSettings ()
		{
			this.AnimationDuration = DefaultAnimationDuration;
			this.CollapsingToolbarSettings = new CollapsingToolbarSettings();
			this.Mode = DefaultMode;
			this.ScrollFlags = DefaultScrollFlags;
			this.IsVisible = true;
		}
		public int CustomLayoutId
		{
			get
			{
				return customLayoutId;
			}
			set
			{
				customLayoutId = value;
			}
		}
		public View CustomToolbarLayout
		{
			get
			{
				return customToolbarLayout;
			}
			set
			{
				customToolbarLayout = value;
			}
		}
		public BackButtonVisibility BackButtonVisibility
		{
			get
			{
				return backButtonVisibility;
			}
			set
			{
				backButtonVisibility = value;
			}
		}
		public int AnimationDuration
		{
			get
			{
				return animationDuration;
			}
			set
			{
				animationDuration = value;
			}
		}
		public Color? BackgroundColor
		{
			get
			{
				return backgroundColor;
			}
			set
			{
				backgroundColor = value;
			}
		}
		public CollapsingToolbarSettings CollapsingToolbarSettings
		{
			get
			{
				return collapsingToolbarSettings;
			}
			set
			{
				collapsingToolbarSettings = value;
			}
		}
		public Color? ContextualBackgroundColor
		{
			get
			{
				return contextualBackgroundColor;
			}
			set
			{
				contextualBackgroundColor = value;
			}
		}
		public bool IsVisible
		{
			get
			{
				return isVisible;
			}
			set
			{
				isVisible = value;
			}
		}
		public Color? ItemColor
		{
			get
			{
				return itemColor;
			}
			set
			{
				itemColor = value;
			}
		}
		public int ItemColorId
		{
			get
			{
				return itemColorId;
			}
			set
			{
				itemColorId = value;
			}
		}
		public ToolbarMode Mode
		{
			get
			{
				return mode;
			}
			set
			{
				mode = value;
			}
		}
		public int ScrollFlags
		{
			get
			{
				return scrollFlags;
			}
			set
			{
				scrollFlags = value;
			}
		}
		public IInterpolator ScrollInterpolator
		{
			get
			{
				return scrollInterpolator;
			}
			set
			{
				scrollInterpolator = value;
			}
		}
		public float? Size
		{
			get
			{
				return size;
			}
			set
			{
				size = value;
			}
		}
		static ToolbarSettings ()
		{
			DefaultAnimationDuration = 500;
			DefaultMode = ToolbarMode.Simple;
			DefaultScrollFlags = 0;
		}
		internal int GetActualScrollFlags ()
		{
			// Simple uses this object's flags, Collapsing uses the nested collapsing settings'
			// flags, and any other mode scrolls with no flags (0).
			switch (this.Mode)
			{
			case ToolbarMode.Simple:
			return this.ScrollFlags;
			case ToolbarMode.Collapsing:
			// Throws if CollapsingToolbarSettings was set to null.
			return this.CollapsingToolbarSettings.ScrollFlags;
			}
			return 0;
		}
		internal void InitializeToolbarSettings (Context context)
		{
			// Each theme lookup runs only when the caller left the value unset, so explicit
			// settings survive repeated calls.
			if (!this.BackgroundColor.HasValue)
			{
				this.BackgroundColor = new Color?(context.GetPrimaryColor());
			}
			if (!this.ContextualBackgroundColor.HasValue)
			{
				this.ContextualBackgroundColor = new Color?(context.GetActionModeBackground());
			}
			if (!this.ItemColor.HasValue)
			{
				// ItemColor falls back to the theme's primary text colour; ItemColorId gets no
				// fallback here.
				this.ItemColor = new Color?(context.GetPrimaryTextColor());
			}
			if (!this.Size.HasValue)
			{
				// The action bar size is read in pixels and stored in dp: 168 px at 480 dpi
				// becomes 56 dp.
				this.Size = new float?(context.ConvertPixelToDp((float)context.GetActionBarSize()));
			}
		}
	}
}
