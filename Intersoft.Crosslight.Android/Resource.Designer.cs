#pragma warning disable 1591
// The resource names this part uses: the values of the app's merged designer (024 Resource*.Designer.cs);
// names no designer holds are numbered as aapt does (0x7fTTNNNN), styleable indices are the attributes' places in their arrays.
namespace Intersoft.Crosslight.Android
{
	public partial class Resource
	{
		public partial class Animation
		{
			// aapt resource value: 0x7f050000
			public const int dialog_fade_in = 2131034112;
			// aapt resource value: 0x7f050001
			public const int dialog_fade_out = 2131034113;
			// aapt resource value: 0x7f050002
			public const int dialog_push_in_down = 2131034114;
			// aapt resource value: 0x7f050003
			public const int dialog_push_in_up = 2131034115;
			// aapt resource value: 0x7f050004
			public const int dialog_push_out_down = 2131034116;
			// aapt resource value: 0x7f050005
			public const int dialog_push_out_up = 2131034117;
			// aapt resource value: 0x7f050006
			public const int dialog_slide_in_left = 2131034118;
			// aapt resource value: 0x7f050007
			public const int dialog_slide_in_right = 2131034119;
			// aapt resource value: 0x7f050008
			public const int dialog_slide_out_left = 2131034120;
			// aapt resource value: 0x7f050009
			public const int dialog_slide_out_right = 2131034121;
			// aapt resource value: 0x7f05000a
			public const int toast_enter = 2131034122;
			// aapt resource value: 0x7f05000b
			public const int toast_exit = 2131034123;
			// aapt resource value: 0x7f05000c
			public const int transition_bottomtop = 2131034124;
			// aapt resource value: 0x7f05000d
			public const int transition_leftright = 2131034125;
			// aapt resource value: 0x7f05000e
			public const int transition_rightleft = 2131034126;
			// aapt resource value: 0x7f05000f
			public const int transition_topbottom = 2131034127;
		}
		public partial class Drawable
		{
			public const int btn_check_off_focused_holo_dark = 2130837593;
			public const int btn_check_on_pressed_holo_dark = 2130837594;
			public const int ic_drawer = 2130837704;
			public const int leftdrawershadow = 2130837730;
			public const int rightdrawershadow = 2130837788;
		}
		public partial class Id
		{
			public const int BulletPageIndicator = 2131493016;
			public const int ButtonContainer = 2131493162;
			public const int ChildNavigationImage = 2131493120;
			public const int ChildNavigationText = 2131493121;
			public const int ContentContainer = 2131493161;
			public const int ContentSeparator = 2131493168;
			public const int DialogFirstSeparator = 2131493169;
			public const int DialogNegativeButton = 2131493164;
			public const int DialogNeutralButton = 2131493165;
			public const int DialogPositiveButton = 2131493166;
			public const int DialogRoot = 2131493159;
			public const int DialogSecondSeparator = 2131493170;
			public const int FloatingLayout = 2131493167;
			public const int FormPlaceholder = 2131493009;
			public const int GridView = 2131493224;
			public const int HyperlinkImage = 2131493204;
			public const int HyperlinkText = 2131493205;
			public const int ImageContainer = 2131493439;
			public const int ImageTextView = 2131493438;
			public const int ImageView = 2131493074;
			public const int PageIndicatorContainer = 2131493502;
			public const int StripPageIndicator = 2131493451;
			public const int SubtitleTextView = 2131493441;
			public const int TabContainer = 2131493455;
			public const int TabPageIndicator = 2131493498;
			public const int TitleContainer = 2131493160;
			public const int TitleText = 2131493015;
			public const int TitleTextView = 2131493440;
			public const int ValueText = 2131493208;
			public const int ViewPager = 2131493499;
			public const int ViewSlider = 2131493501;
			public const int center_frame = 2131493285;
			public const int decrease_button = 2131493318;
			public const int detailFrame = 2131493282;
			public const int drawer_layout = 2131493171;
			public const int form_list_fragment_1 = 2131493342;
			public const int form_list_fragment_10 = 2131493351;
			public const int form_list_fragment_2 = 2131493343;
			public const int form_list_fragment_3 = 2131493344;
			public const int form_list_fragment_4 = 2131493345;
			public const int form_list_fragment_5 = 2131493346;
			public const int form_list_fragment_6 = 2131493347;
			public const int form_list_fragment_7 = 2131493348;
			public const int form_list_fragment_8 = 2131493349;
			public const int form_list_fragment_9 = 2131493350;
			public const int fragmentActivityLayout = 2131493221;
			public const int increase_button = 2131493317;
			public const int left_frame = 2131493284;
			public const int left_navdrawer = 2131493172;
			public const int maincontent_navdrawer = 2131493303;
			public const int masterFrame = 2131493281;
			public const int message_box = 2131493288;
			public const int numeric_box = 2131493319;
			public const int right_button = 2131493287;
			public const int right_frame = 2131493286;
			public const int right_navdrawer = 2131493173;
		}
		public partial class Layout
		{
			public const int activitylargeindicator = 2130968603;
			public const int activitysmallindicator = 2130968604;
			public const int activitytranslucentindicator = 2130968605;
			public const int bulletpageindicator = 2130968610;
			public const int buttonwidget = 2130968611;
			public const int checkboxwidget = 2130968626;
			public const int childnavigationwidget = 2130968627;
			public const int datepickerwidget = 2130968636;
			public const int datetimepickerlayout = 2130968637;
			public const int datetimepickerwidget = 2130968638;
			public const int dialoglayout = 2130968656;
			public const int dialoglayout_edge = 2130968657;
			public const int dialoglayout_fullscreen = 2130968658;
			public const int edittextwidget = 2130968662;
			public const int form = 2130968671;
			public const int formlayout = 2130968696;
			public const int formlayoutdetailonly = 2130968697;
			public const int formlayoutleftdetail = 2130968698;
			public const int formlayoutrightdetail = 2130968699;
			public const int formlayoutrowdetail = 2130968700;
			public const int formseparator = 2130968702;
			public const int fragmentactivitylayout = 2130968703;
			public const int gridcontent = 2130968705;
			public const int hyperlinkwidget = 2130968711;
			public const int imagepickerwidget = 2130968712;
			public const int imagewidget = 2130968714;
			public const int listviewfooterlayout = 2130968731;
			public const int listviewheaderlayout = 2130968732;
			public const int listviewprogressbarlayout = 2130968733;
			public const int listviewwidgetlayout = 2130968734;
			public const int masterdetailfragmentlayout = 2130968744;
			public const int messageinputviewlayout = 2130968746;
			public const int navigationdrawerlayout = 2130968756;
			public const int numericstepperlayout = 2130968767;
			public const int numericstepperwidget = 2130968768;
			public const int radiobuttonwidget = 2130968807;
			public const int roundedbuttonlayout = 2130968823;
			public const int sectionimageswithfieldslayout = 2130968826;
			public const int sectionlayout = 2130968827;
			public const int seekbarwidget = 2130968828;
			public const int selectionwidget = 2130968832;
			public const int simplegriditem = 2130968835;
			public const int simpleimageitem = 2130968836;
			public const int simplelistviewwidget1 = 2130968837;
			public const int simplelistviewwidget2 = 2130968838;
			public const int simplelistviewwidgetimage = 2130968839;
			public const int spinnerdropdownitemlayout = 2130968840;
			public const int spinnerlayout = 2130968841;
			public const int spinnerwidget = 2130968842;
			public const int strippageindicator = 2130968844;
			public const int switchwidget = 2130968846;
			public const int tabcontainer = 2130968848;
			public const int tabfragmentlayout = 2130968849;
			public const int tablecellsubtitlewithimage = 2130968853;
			public const int textwidget = 2130968855;
			public const int timepickerwidget = 2130968856;
			public const int toastlayout = 2130968858;
			public const int viewpagerindicatortab = 2130968872;
			public const int viewpagerwithtab = 2130968873;
			public const int viewslider = 2130968875;
		}
		public partial class String
		{
			public const int Cancel = 2131230780;
			public const int ChooseFromGallery = 2131230789;
			public const int CloseDrawer = 2131230790;
			public const int DeleteImage = 2131230792;
			public const int OK = 2131230794;
			public const int OpenDrawer = 2131230795;
			public const int SelectImage = 2131230797;
			public const int TakePhoto = 2131230798;
		}
		public partial class Style
		{
			// aapt resource value: 0x7f0d0000
			public const int ThemeHoloLightDockEdge = 2131558400;
		}
		public partial class Styleable
		{
			public static int[] ListView = new int[] { 2130772385, 2130772386, 2130772387, 2130772388, 2130772389, 2130772390, 2130772391, 2130772392, 2130772393 };
			public static int[] NumericStepper = new int[] { 16842788, 2130772372, 2130772373, 2130772374 };
			public static int[] RoundedButton = new int[] { 16843037, 2130772375, 2130772376, 2130772377, 2130772378, 2130772379, 2130772380, 2130772381, 2130772382, 2130772383, 2130772384 };
			public static int[] RoundedImageView = new int[] { 2130772394 };
			public static int[] ToogleImageButton = new int[] { 2130772371 };
			public const int ListView_AnimateOnNewItems = 6;
			public const int ListView_FastScrollLetters = 5;
			public const int ListView_GroupItemLayoutId = 1;
			public const int ListView_InteractionMode = 2;
			public const int ListView_ItemLayoutId = 0;
			public const int NumericStepper_android_value = 0;
			public const int NumericStepper_maxValue = 2;
			public const int NumericStepper_minValue = 1;
			public const int NumericStepper_step = 3;
			public const int RoundedButton_android_scaleType = 0;
			public const int RoundedButton_contentStyle = 6;
			public const int RoundedButton_imageBackground = 3;
			public const int RoundedButton_imageSrc = 2;
			public const int RoundedButton_isToggle = 1;
			public const int RoundedButton_subtitleColor = 8;
			public const int RoundedButton_subtitleText = 5;
			public const int RoundedButton_subtitleTextSize = 10;
			public const int RoundedButton_titleColor = 7;
			public const int RoundedButton_titleText = 4;
			public const int RoundedButton_titleTextSize = 9;
			public const int RoundedImageView_cornerRadius = 0;
			public const int ToogleImageButton_checked = 0;
		}
	}
}
#pragma warning restore 1591
