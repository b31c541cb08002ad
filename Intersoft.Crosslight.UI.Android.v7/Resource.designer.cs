#pragma warning disable 1591

namespace Intersoft.Crosslight.UI.Android.v7 {
	
	
	/// <summary>
	///  Helper class that defines all resource identifiers used by this project
	///  and provides some strongly-typed access methods.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource {
		
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public Resource() {
		}
		
		public class Animation {
			
			// aapt resource value: 0x7f040000
			public static int abc_fade_in = 2130968576;
			
			// aapt resource value: 0x7f040001
			public static int abc_fade_out = 2130968577;
			
			// aapt resource value: 0x7f040002
			public static int abc_grow_fade_in_from_bottom = 2130968578;
			
			// aapt resource value: 0x7f040003
			public static int abc_popup_enter = 2130968579;
			
			// aapt resource value: 0x7f040004
			public static int abc_popup_exit = 2130968580;
			
			// aapt resource value: 0x7f040005
			public static int abc_shrink_fade_out_from_bottom = 2130968581;
			
			// aapt resource value: 0x7f040006
			public static int abc_slide_in_bottom = 2130968582;
			
			// aapt resource value: 0x7f040007
			public static int abc_slide_in_top = 2130968583;
			
			// aapt resource value: 0x7f040008
			public static int abc_slide_out_bottom = 2130968584;
			
			// aapt resource value: 0x7f040009
			public static int abc_slide_out_top = 2130968585;
			
			// aapt resource value: 0x7f04000a
			public static int design_bottom_sheet_slide_in = 2130968586;
			
			// aapt resource value: 0x7f04000b
			public static int design_bottom_sheet_slide_out = 2130968587;
			
			// aapt resource value: 0x7f04000c
			public static int design_fab_in = 2130968588;
			
			// aapt resource value: 0x7f04000d
			public static int design_fab_out = 2130968589;
			
			// aapt resource value: 0x7f04000e
			public static int design_snackbar_in = 2130968590;
			
			// aapt resource value: 0x7f04000f
			public static int design_snackbar_out = 2130968591;
			
			// aapt resource value: 0x7f040010
			public static int dialog_fade_in = 2130968592;
			
			// aapt resource value: 0x7f040011
			public static int dialog_fade_out = 2130968593;
			
			// aapt resource value: 0x7f040012
			public static int dialog_push_in_down = 2130968594;
			
			// aapt resource value: 0x7f040013
			public static int dialog_push_in_up = 2130968595;
			
			// aapt resource value: 0x7f040014
			public static int dialog_push_out_down = 2130968596;
			
			// aapt resource value: 0x7f040015
			public static int dialog_push_out_up = 2130968597;
			
			// aapt resource value: 0x7f040016
			public static int dialog_slide_in_left = 2130968598;
			
			// aapt resource value: 0x7f040017
			public static int dialog_slide_in_right = 2130968599;
			
			// aapt resource value: 0x7f040018
			public static int dialog_slide_out_left = 2130968600;
			
			// aapt resource value: 0x7f040019
			public static int dialog_slide_out_right = 2130968601;
			
			// aapt resource value: 0x7f04001a
			public static int slide_in_top = 2130968602;
			
			// aapt resource value: 0x7f04001b
			public static int slide_out_top = 2130968603;
			
			// aapt resource value: 0x7f04001c
			public static int toast_enter = 2130968604;
			
			// aapt resource value: 0x7f04001d
			public static int toast_exit = 2130968605;
			
			// aapt resource value: 0x7f04001e
			public static int transition_bottomtop = 2130968606;
			
			// aapt resource value: 0x7f04001f
			public static int transition_fadein = 2130968607;
			
			// aapt resource value: 0x7f040020
			public static int transition_fadeout = 2130968608;
			
			// aapt resource value: 0x7f040021
			public static int transition_leftright = 2130968609;
			
			// aapt resource value: 0x7f040022
			public static int transition_rightleft = 2130968610;
			
			// aapt resource value: 0x7f040023
			public static int transition_topbottom = 2130968611;
			
			static Animation() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Animation() {
			}
		}
		
		public class Array {
			
			// aapt resource value: 0x7f0e0000
			public static int select_image_dialog = 2131623936;
			
			static Array() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Array() {
			}
		}
		
		public partial class Attribute {
			
			public static int AnimateOnNewItems;
			
			public static int AntiAlias;
			
			public static int ChoiceInputMode;
			
			public static int ChoiceMode;
			
			public static int ClearIcon;
			
			public static int ElementEndFadingPosition;
			
			public static int ElementStartFadingPosition;
			
			public static int FastScrollLetters;
			
			public static int FooterLayoutId;
			
			public static int Format;
			
			public static int GroupItemLayoutId;
			
			public static int HeaderLayoutId;
			
			public static int HintColor;
			
			public static int HintFontFamily;
			
			public static int HintFontStyle;
			
			public static int HintText;
			
			public static int InteractionMode;
			
			public static int ItemEditingLayoutId;
			
			public static int ItemLayoutId;
			
			public static int ItemPlaceHolderLayoutId;
			
			public static int ItemSwipeLayoutId;
			
			public static int LayoutId;
			
			public static int LineColor;
			
			public static int MaxValue;
			
			public static int MinValue;
			
			public static int ProgressBarId;
			
			public static int ProgressBarLayoutId;
			
			public static int ResetDefaultValueOnNumericInput;
			
			public static int RipplePlaceHolderLayoutId;
			
			public static int SignaturePadViewStyle;
			
			public static int StrokeCap;
			
			public static int StrokeColor;
			
			public static int StrokeJoin;
			
			public static int StrokeWidth;
			
			public static int TitleEndFadingPosition;
			
			public static int TitleStartFadingPosition;
			
			public static int TitleStyle;
			
			public static int Value;
			
			public static int actionBarDivider;
			
			public static int actionBarItemBackground;
			
			public static int actionBarPopupTheme;
			
			public static int actionBarSize;
			
			public static int actionBarSplitStyle;
			
			public static int actionBarStyle;
			
			public static int actionBarTabBarStyle;
			
			public static int actionBarTabStyle;
			
			public static int actionBarTabTextStyle;
			
			public static int actionBarTheme;
			
			public static int actionBarWidgetTheme;
			
			public static int actionButtonStyle;
			
			public static int actionDropDownStyle;
			
			public static int actionLayout;
			
			public static int actionMenuTextAppearance;
			
			public static int actionMenuTextColor;
			
			public static int actionModeBackground;
			
			public static int actionModeCloseButtonStyle;
			
			public static int actionModeCloseDrawable;
			
			public static int actionModeCopyDrawable;
			
			public static int actionModeCutDrawable;
			
			public static int actionModeFindDrawable;
			
			public static int actionModePasteDrawable;
			
			public static int actionModePopupWindowStyle;
			
			public static int actionModeSelectAllDrawable;
			
			public static int actionModeShareDrawable;
			
			public static int actionModeSplitBackground;
			
			public static int actionModeStyle;
			
			public static int actionModeWebSearchDrawable;
			
			public static int actionOverflowButtonStyle;
			
			public static int actionOverflowMenuStyle;
			
			public static int actionProviderClass;
			
			public static int actionViewClass;
			
			public static int activityChooserViewStyle;
			
			public static int alertDialogButtonGroupStyle;
			
			public static int alertDialogCenterButtons;
			
			public static int alertDialogStyle;
			
			public static int alertDialogTheme;
			
			public static int allowStacking;
			
			public static int ambientEnabled;
			
			public static int arrowHeadLength;
			
			public static int arrowShaftLength;
			
			public static int autoCompleteTextViewStyle;
			
			public static int background;
			
			public static int backgroundSplit;
			
			public static int backgroundStacked;
			
			public static int backgroundTint;
			
			public static int backgroundTintMode;
			
			public static int barLength;
			
			public static int behavior_hideable;
			
			public static int behavior_overlapTop;
			
			public static int behavior_peekHeight;
			
			public static int borderWidth;
			
			public static int borderlessButtonStyle;
			
			public static int bottomSheetDialogTheme;
			
			public static int bottomSheetStyle;
			
			public static int buttonBarButtonStyle;
			
			public static int buttonBarNegativeButtonStyle;
			
			public static int buttonBarNeutralButtonStyle;
			
			public static int buttonBarPositiveButtonStyle;
			
			public static int buttonBarStyle;
			
			public static int buttonPanelSideLayout;
			
			public static int buttonStyle;
			
			public static int buttonStyleSmall;
			
			public static int buttonTint;
			
			public static int buttonTintMode;
			
			public static int cameraBearing;
			
			public static int cameraTargetLat;
			
			public static int cameraTargetLng;
			
			public static int cameraTilt;
			
			public static int cameraZoom;
			
			public static int cardBackgroundColor;
			
			public static int cardCornerRadius;
			
			public static int cardElevation;
			
			public static int cardMaxElevation;
			
			public static int cardPreventCornerOverlap;
			
			public static int cardUseCompatPadding;
			
			public static int centered;
			
			public static int checkboxStyle;
			
			public static int @checked;
			
			public static int checkedTextViewStyle;
			
			public static int circleCrop;
			
			public static int closeIcon;
			
			public static int closeItemLayout;
			
			public static int collapseContentDescription;
			
			public static int collapseIcon;
			
			public static int collapsedTitleGravity;
			
			public static int collapsedTitleTextAppearance;
			
			public static int color;
			
			public static int colorAccent;
			
			public static int colorButtonNormal;
			
			public static int colorControlActivated;
			
			public static int colorControlHighlight;
			
			public static int colorControlNormal;
			
			public static int colorPrimary;
			
			public static int colorPrimaryDark;
			
			public static int colorSwitchThumbNormal;
			
			public static int commitIcon;
			
			public static int contentInsetEnd;
			
			public static int contentInsetLeft;
			
			public static int contentInsetRight;
			
			public static int contentInsetStart;
			
			public static int contentPadding;
			
			public static int contentPaddingBottom;
			
			public static int contentPaddingLeft;
			
			public static int contentPaddingRight;
			
			public static int contentPaddingTop;
			
			public static int contentScrim;
			
			public static int contentStyle;
			
			public static int controlBackground;
			
			public static int cornerRadius;
			
			public static int counterEnabled;
			
			public static int counterMaxLength;
			
			public static int counterOverflowTextAppearance;
			
			public static int counterTextAppearance;
			
			public static int customNavigationLayout;
			
			public static int defaultQueryHint;
			
			public static int dialogButtonContainerPadding;
			
			public static int dialogButtonHorizontalSpacing;
			
			public static int dialogPreferredPadding;
			
			public static int dialogTheme;
			
			public static int dialogTitlePadding;
			
			public static int displayOptions;
			
			public static int divider;
			
			public static int dividerHorizontal;
			
			public static int dividerPadding;
			
			public static int dividerVertical;
			
			public static int drawableSize;
			
			public static int drawerArrowStyle;
			
			public static int dropDownListViewStyle;
			
			public static int dropdownListPreferredItemHeight;
			
			public static int editTextBackground;
			
			public static int editTextColor;
			
			public static int editTextStyle;
			
			public static int elevation;
			
			public static int errorEnabled;
			
			public static int errorTextAppearance;
			
			public static int expandActivityOverflowButtonDrawable;
			
			public static int expanded;
			
			public static int expandedTitleGravity;
			
			public static int expandedTitleMargin;
			
			public static int expandedTitleMarginBottom;
			
			public static int expandedTitleMarginEnd;
			
			public static int expandedTitleMarginStart;
			
			public static int expandedTitleMarginTop;
			
			public static int expandedTitleTextAppearance;
			
			public static int fabSize;
			
			public static int fadeDelay;
			
			public static int fadeLength;
			
			public static int fades;
			
			public static int fillColor;
			
			public static int foregroundInsidePadding;
			
			public static int formEditorSpacing;
			
			public static int formIconSize;
			
			public static int formSectionVerticalSpacing;
			
			public static int formSeparatorColor;
			
			public static int gapBetweenBars;
			
			public static int goIcon;
			
			public static int groupHeaderBackground;
			
			public static int groupHeaderColor;
			
			public static int groupSeparatorColor;
			
			public static int groupVerticalSpacing;
			
			public static int hasEvent;
			
			public static int headerLayout;
			
			public static int height;
			
			public static int hideOnContentScroll;
			
			public static int hintAnimationEnabled;
			
			public static int hintEnabled;
			
			public static int hintTextAppearance;
			
			public static int homeAsUpIndicator;
			
			public static int homeLayout;
			
			public static int icon;
			
			public static int iconifiedByDefault;
			
			public static int imageAspectRatio;
			
			public static int imageAspectRatioAdjust;
			
			public static int imageBackground;
			
			public static int imageButtonStyle;
			
			public static int imageSrc;
			
			public static int indeterminateProgressStyle;
			
			public static int initialActivityCount;
			
			public static int insetForeground;
			
			public static int isCurrentMonth;
			
			public static int isLightTheme;
			
			public static int isToday;
			
			public static int isToggle;
			
			public static int itemBackground;
			
			public static int itemIconTint;
			
			public static int itemInactiveStyle;
			
			public static int itemPadding;
			
			public static int itemTextAppearance;
			
			public static int itemTextColor;
			
			public static int keylines;
			
			public static int layout;
			
			public static int layoutManager;
			
			public static int layout_anchor;
			
			public static int layout_anchorGravity;
			
			public static int layout_behavior;
			
			public static int layout_collapseMode;
			
			public static int layout_collapseParallaxMultiplier;
			
			public static int layout_keyline;
			
			public static int layout_scrollFlags;
			
			public static int layout_scrollInterpolator;
			
			public static int listChoiceBackgroundIndicator;
			
			public static int listDividerAlertDialog;
			
			public static int listItemIconSize;
			
			public static int listItemIconSpacing;
			
			public static int listItemLayout;
			
			public static int listItemSeparatorColor;
			
			public static int listLayout;
			
			public static int listPopupWindowStyle;
			
			public static int listPreferredItemHeight;
			
			public static int listPreferredItemHeightLarge;
			
			public static int listPreferredItemHeightSmall;
			
			public static int listPreferredItemPaddingLeft;
			
			public static int listPreferredItemPaddingRight;
			
			public static int liteMode;
			
			public static int logo;
			
			public static int logoDescription;
			
			public static int mapType;
			
			public static int masterDetailSeparatorColor;
			
			public static int maxActionInlineWidth;
			
			public static int maxButtonHeight;
			
			public static int maxValue;
			
			public static int measureWithLargestChild;
			
			public static int menu;
			
			public static int minValue;
			
			public static int multiChoiceItemLayout;
			
			public static int navHeaderBackground;
			
			public static int navHeaderHeight;
			
			public static int navHeaderIcon;
			
			public static int navHeaderSubTitleForeground;
			
			public static int navHeaderTitleForeground;
			
			public static int navHeaderVerticalSpacing;
			
			public static int navItemIconSize;
			
			public static int navItemIconSpacing;
			
			public static int navigationContentDescription;
			
			public static int navigationIcon;
			
			public static int navigationMode;
			
			public static int orientation;
			
			public static int overlapAnchor;
			
			public static int paddingEnd;
			
			public static int paddingStart;
			
			public static int pageColor;
			
			public static int panelBackground;
			
			public static int panelMenuListTheme;
			
			public static int panelMenuListWidth;
			
			public static int popupMenuStyle;
			
			public static int popupTheme;
			
			public static int popupWindowStyle;
			
			public static int preserveIconSpacing;
			
			public static int pressedTranslationZ;
			
			public static int primaryTextColor;
			
			public static int progressBarColor;
			
			public static int progressBarColorInverse;
			
			public static int progressBarPadding;
			
			public static int progressBarStyle;
			
			public static int progressDialogBackground;
			
			public static int progressTextColor;
			
			public static int progressTextColorInverse;
			
			public static int ptrHeaderBackground;
			
			public static int ptrHeaderHeight;
			
			public static int ptrHeaderStyle;
			
			public static int ptrHeaderTitleTextAppearance;
			
			public static int ptrProgressBarColor;
			
			public static int ptrProgressBarHeight;
			
			public static int ptrProgressBarStyle;
			
			public static int ptrPullText;
			
			public static int ptrRefreshingText;
			
			public static int ptrReleaseText;
			
			public static int ptrViewDelegateClass;
			
			public static int queryBackground;
			
			public static int queryHint;
			
			public static int radioButtonStyle;
			
			public static int radius;
			
			public static int ratingBarStyle;
			
			public static int ratingBarStyleIndicator;
			
			public static int ratingBarStyleSmall;
			
			public static int reverseLayout;
			
			public static int rippleColor;
			
			public static int searchHintIcon;
			
			public static int searchIcon;
			
			public static int searchViewStyle;
			
			public static int seekBarStyle;
			
			public static int segmentedButtonBorderColor;
			
			public static int segmentedButtonSelectedColor;
			
			public static int segmentedButtonSelectedTextColor;
			
			public static int segmentedButtonTextColor;
			
			public static int segmentedButtonUnselectedColor;
			
			public static int selectableItemBackground;
			
			public static int selectableItemBackgroundBorderless;
			
			public static int selectedColor;
			
			public static int selectionBackground;
			
			public static int showAsAction;
			
			public static int showDividers;
			
			public static int showText;
			
			public static int singleChoiceItemLayout;
			
			public static int snap;
			
			public static int spanCount;
			
			public static int spbStyle;
			
			public static int spb_color;
			
			public static int spb_colors;
			
			public static int spb_interpolator;
			
			public static int spb_mirror_mode;
			
			public static int spb_reversed;
			
			public static int spb_sections_count;
			
			public static int spb_speed;
			
			public static int spb_stroke_separator_length;
			
			public static int spb_stroke_width;
			
			public static int spinBars;
			
			public static int spinnerDropDownItemStyle;
			
			public static int spinnerStyle;
			
			public static int splitTrack;
			
			public static int srcCompat;
			
			public static int stackFromEnd;
			
			public static int state_above_anchor;
			
			public static int statusBarBackground;
			
			public static int statusBarScrim;
			
			public static int step;
			
			public static int strokeColor;
			
			public static int strokeWidth;
			
			public static int submitBackground;
			
			public static int subtitle;
			
			public static int subtitleColor;
			
			public static int subtitleText;
			
			public static int subtitleTextAppearance;
			
			public static int subtitleTextColor;
			
			public static int subtitleTextSize;
			
			public static int subtitleTextStyle;
			
			public static int suggestionRowLayout;
			
			public static int switchMinWidth;
			
			public static int switchPadding;
			
			public static int switchStyle;
			
			public static int switchTextAppearance;
			
			public static int tabBackground;
			
			public static int tabContentStart;
			
			public static int tabGravity;
			
			public static int tabIndicatorColor;
			
			public static int tabIndicatorHeight;
			
			public static int tabMaxWidth;
			
			public static int tabMinWidth;
			
			public static int tabMode;
			
			public static int tabPadding;
			
			public static int tabPaddingBottom;
			
			public static int tabPaddingEnd;
			
			public static int tabPaddingStart;
			
			public static int tabPaddingTop;
			
			public static int tabSelectedTextColor;
			
			public static int tabTextAppearance;
			
			public static int tabTextColor;
			
			public static int textAllCaps;
			
			public static int textAppearanceLargePopupMenu;
			
			public static int textAppearanceListItem;
			
			public static int textAppearanceListItemSmall;
			
			public static int textAppearanceSearchResultSubtitle;
			
			public static int textAppearanceSearchResultTitle;
			
			public static int textAppearanceSmallPopupMenu;
			
			public static int textColorAlertDialogListItem;
			
			public static int textColorError;
			
			public static int textColorSearchUrl;
			
			public static int theme;
			
			public static int thickness;
			
			public static int thumbTextPadding;
			
			public static int title;
			
			public static int titleColor;
			
			public static int titleEnabled;
			
			public static int titleMarginBottom;
			
			public static int titleMarginEnd;
			
			public static int titleMarginStart;
			
			public static int titleMarginTop;
			
			public static int titleMargins;
			
			public static int titleText;
			
			public static int titleTextAppearance;
			
			public static int titleTextColor;
			
			public static int titleTextSize;
			
			public static int titleTextStyle;
			
			public static int toolbarId;
			
			public static int toolbarNavigationButtonStyle;
			
			public static int toolbarStyle;
			
			public static int track;
			
			public static int uiCompass;
			
			public static int uiMapToolbar;
			
			public static int uiRotateGestures;
			
			public static int uiScrollGestures;
			
			public static int uiTiltGestures;
			
			public static int uiZoomControls;
			
			public static int uiZoomGestures;
			
			public static int useCompatPadding;
			
			public static int useViewLifecycle;
			
			public static int viewMargin;
			
			public static int voiceIcon;
			
			public static int vpiBulletPageIndicatorStyle;
			
			public static int vpiStripPageIndicatorStyle;
			
			public static int windowActionBar;
			
			public static int windowActionBarOverlay;
			
			public static int windowActionModeOverlay;
			
			public static int windowFixedHeightMajor;
			
			public static int windowFixedHeightMinor;
			
			public static int windowFixedWidthMajor;
			
			public static int windowFixedWidthMinor;
			
			public static int windowMinWidthMajor;
			
			public static int windowMinWidthMinor;
			
			public static int windowNoTitle;
			
			public static int zOrderOnTop;
		}
	}
}
#pragma warning restore 1591
