/*
 * Holds per-instance settings for the left and right navigation drawers: icon and hint resource
 * ids, background colors, shadow drawables, widths and a shadow color. The static Default fields
 * supply starting values that the constructor copies into each new instance. Changing a property
 * therefore affects only that instance, and the defaults stay fixed. All instance members are
 * plain get/set storage with no validation.
 */
using System;
using Android.Graphics;

namespace Intersoft.Crosslight.Android
{
	public class DrawerSettings
	{
		/// <summary>
		/// These ids come from the app's generated Resource class and are read once, when the type
		/// is initialized.
		/// </summary>
		public static readonly Int32 DefaultActionBarDrawerIcon = Resource.Drawable.ic_drawer;
		public static readonly Int32 DefaultCloseDrawerHintId = Resource.String.CloseDrawer;
		/// <summary>
		/// Color arguments are red, green, blue and alpha, so this is opaque white.
		/// </summary>
		public static readonly Color DefaultLeftDrawerBackgroundColor = new Color(255, 255, 255, 255);
		public static readonly Int32 DefaultLeftDrawerShadowId = Resource.Drawable.leftdrawershadow;
		/// <summary>
		/// Widths are stored as plain integers with no unit conversion here.
		/// </summary>
		public static readonly Int32 DefaultLeftDrawerWidth = 240;
		public static readonly Color DefaultRightDrawerBackgroundColor = new Color(255, 255, 255, 255);
		public static readonly Int32 DefaultRightDrawerShadowId = Resource.Drawable.rightdrawershadow;
		public static readonly Int32 DefaultRightDrawerWidth = 240;
		public static readonly Int32 DefaultOpenDrawerHintId = Resource.String.OpenDrawer;
		/// <summary>
		/// Near-black with alpha 160 of 255, which is about 63 percent opaque.
		/// </summary>
		public static readonly Color DefaultShadowColor = new Color(17, 17, 17, 160);

		private Int32 actionBarDrawerIcon;
		private Int32 closeDrawerHintId;
		private Int32 leftDrawerBackground;
		private Color leftDrawerBackgroundColor;
		private Int32 leftDrawerShadowId;
		private Int32 leftDrawerWidth;
		private Int32 openDrawerHintId;
		private Int32 rightDrawerBackground;
		private Color rightDrawerBackgroundColor;
		private Int32 rightDrawerButtonID;
		private Int32 rightDrawerShadowId;
		private Int32 rightDrawerWidth;
		private Color shadowColor;

		/// <summary>
		/// LeftDrawerBackground, RightDrawerBackground, RightDrawerButtonID and ShadowColor are not
		/// assigned here. They start at 0 or default(Color) until a caller sets them, so
		/// DefaultShadowColor is not applied automatically.
		/// </summary>
		public DrawerSettings()
		{
			ActionBarDrawerIcon = DefaultActionBarDrawerIcon;
			CloseDrawerHintId = DefaultCloseDrawerHintId;
			OpenDrawerHintId = DefaultOpenDrawerHintId;
			LeftDrawerBackgroundColor = DefaultLeftDrawerBackgroundColor;
			LeftDrawerShadowId = DefaultLeftDrawerShadowId;
			LeftDrawerWidth = DefaultLeftDrawerWidth;
			RightDrawerBackgroundColor = DefaultRightDrawerBackgroundColor;
			RightDrawerShadowId = DefaultRightDrawerShadowId;
			RightDrawerWidth = DefaultRightDrawerWidth;
		}

		public Int32 ActionBarDrawerIcon
		{
			get { return actionBarDrawerIcon; }
			set { actionBarDrawerIcon = value; }
		}

		public Int32 CloseDrawerHintId
		{
			get { return closeDrawerHintId; }
			set { closeDrawerHintId = value; }
		}

		public Int32 LeftDrawerBackground
		{
			get { return leftDrawerBackground; }
			set { leftDrawerBackground = value; }
		}

		public Color LeftDrawerBackgroundColor
		{
			get { return leftDrawerBackgroundColor; }
			set { leftDrawerBackgroundColor = value; }
		}

		public Int32 LeftDrawerShadowId
		{
			get { return leftDrawerShadowId; }
			set { leftDrawerShadowId = value; }
		}

		public Int32 LeftDrawerWidth
		{
			get { return leftDrawerWidth; }
			set { leftDrawerWidth = value; }
		}

		public Int32 OpenDrawerHintId
		{
			get { return openDrawerHintId; }
			set { openDrawerHintId = value; }
		}

		public Int32 RightDrawerBackground
		{
			get { return rightDrawerBackground; }
			set { rightDrawerBackground = value; }
		}

		public Color RightDrawerBackgroundColor
		{
			get { return rightDrawerBackgroundColor; }
			set { rightDrawerBackgroundColor = value; }
		}

		public Int32 RightDrawerButtonID
		{
			get { return rightDrawerButtonID; }
			set { rightDrawerButtonID = value; }
		}

		public Int32 RightDrawerShadowId
		{
			get { return rightDrawerShadowId; }
			set { rightDrawerShadowId = value; }
		}

		public Int32 RightDrawerWidth
		{
			get { return rightDrawerWidth; }
			set { rightDrawerWidth = value; }
		}

		public Color ShadowColor
		{
			get { return shadowColor; }
			set { shadowColor = value; }
		}
	}
}
