#pragma warning disable 1591

namespace Intersoft.Crosslight.Services.PushNotification.Android
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public class Resource
	{
		static Resource()
		{
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		public class Animation
		{
			public static int dialog_fade_in;

			public static int dialog_fade_out;

			public static int dialog_push_in_down;

			public static int dialog_push_in_up;

			public static int dialog_push_out_down;

			public static int dialog_push_out_up;

			public static int dialog_slide_in_left;

			public static int dialog_slide_in_right;

			public static int dialog_slide_out_left;

			public static int dialog_slide_out_right;

			public static int slide_in_top;

			public static int slide_out_top;

			public static int toast_enter;

			public static int toast_exit;

			public static int transition_bottomtop;

			public static int transition_fadein;

			public static int transition_fadeout;

			public static int transition_leftright;

			public static int transition_rightleft;

			public static int transition_topbottom;

			static Animation()
			{
				dialog_fade_in = 2130968576;
				dialog_fade_out = 2130968577;
				dialog_push_in_down = 2130968578;
				dialog_push_in_up = 2130968579;
				dialog_push_out_down = 2130968580;
				dialog_push_out_up = 2130968581;
				dialog_slide_in_left = 2130968582;
				dialog_slide_in_right = 2130968583;
				dialog_slide_out_left = 2130968584;
				dialog_slide_out_right = 2130968585;
				slide_in_top = 2130968586;
				slide_out_top = 2130968587;
				toast_enter = 2130968588;
				toast_exit = 2130968589;
				transition_bottomtop = 2130968590;
				transition_fadein = 2130968591;
				transition_fadeout = 2130968592;
				transition_leftright = 2130968593;
				transition_rightleft = 2130968594;
				transition_topbottom = 2130968595;
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Animation()
			{
			}
		}
		public class Array
		{
			public static int select_image_dialog;

			static Array()
			{
				select_image_dialog = 2131099648;
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Array()
			{
			}
		}
		public class Attribute
		{
			public static int AnimateOnNewItems;

			public static int FastScrollLetters;

			public static int FooterLayoutId;

			public static int GroupItemLayoutId;

			public static int HeaderLayoutId;

			public static int InteractionMode;

			public static int ItemLayoutId;

			public static int ProgressBarId;

			public static int ProgressBarLayoutId;

			public static int centered;

			public static int @checked;

			public static int contentStyle;

			public static int cornerRadius;

			public static int fadeDelay;

			public static int fadeLength;

			public static int fades;

			public static int fillColor;

			public static int imageBackground;

			public static int imageSrc;

			public static int isToggle;

			public static int maxValue;

			public static int minValue;

			public static int orientation;

			public static int pageColor;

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

			public static int radius;

			public static int selectedColor;

			public static int snap;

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

			public static int step;

			public static int strokeColor;

			public static int strokeWidth;

			public static int subtitleColor;

			public static int subtitleText;

			public static int subtitleTextSize;

			public static int titleColor;

			public static int titleText;

			public static int titleTextSize;

			public static int vpiBulletPageIndicatorStyle;

			public static int vpiStripPageIndicatorStyle;

			static Attribute()
			{
				AnimateOnNewItems = 2130772009;
				FastScrollLetters = 2130772008;
				FooterLayoutId = 2130772007;
				GroupItemLayoutId = 2130772004;
				HeaderLayoutId = 2130772006;
				InteractionMode = 2130772005;
				ItemLayoutId = 2130772003;
				ProgressBarId = 2130772011;
				ProgressBarLayoutId = 2130772010;
				centered = 2130772015;
				@checked = 2130771989;
				contentStyle = 2130771998;
				cornerRadius = 2130772012;
				fadeDelay = 2130772024;
				fadeLength = 2130772025;
				fades = 2130772023;
				fillColor = 2130772016;
				imageBackground = 2130771995;
				imageSrc = 2130771994;
				isToggle = 2130771993;
				maxValue = 2130771991;
				minValue = 2130771990;
				orientation = 2130772018;
				pageColor = 2130772017;
				ptrHeaderBackground = 2130771970;
				ptrHeaderHeight = 2130771971;
				ptrHeaderStyle = 2130771969;
				ptrHeaderTitleTextAppearance = 2130771972;
				ptrProgressBarColor = 2130771973;
				ptrProgressBarHeight = 2130771975;
				ptrProgressBarStyle = 2130771974;
				ptrPullText = 2130771976;
				ptrRefreshingText = 2130771977;
				ptrReleaseText = 2130771978;
				ptrViewDelegateClass = 2130771968;
				radius = 2130772019;
				selectedColor = 2130772026;
				snap = 2130772020;
				spbStyle = 2130771979;
				spb_color = 2130771980;
				spb_colors = 2130771988;
				spb_interpolator = 2130771985;
				spb_mirror_mode = 2130771987;
				spb_reversed = 2130771986;
				spb_sections_count = 2130771983;
				spb_speed = 2130771984;
				spb_stroke_separator_length = 2130771982;
				spb_stroke_width = 2130771981;
				step = 2130771992;
				strokeColor = 2130772021;
				strokeWidth = 2130772022;
				subtitleColor = 2130772000;
				subtitleText = 2130771997;
				subtitleTextSize = 2130772002;
				titleColor = 2130771999;
				titleText = 2130771996;
				titleTextSize = 2130772001;
				vpiBulletPageIndicatorStyle = 2130772013;
				vpiStripPageIndicatorStyle = 2130772014;
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Attribute()
			{
			}
		}
		public class Boolean
		{
			public static int default_bullet_indicator_centered;

			public static int default_bullet_indicator_snap;

			public static int default_strip_indicator_fades;

			public static int spb_default_mirror_mode;

			public static int spb_default_reversed;

			static Boolean()
			{
				default_bullet_indicator_centered = 2131427330;
				default_bullet_indicator_snap = 2131427331;
				default_strip_indicator_fades = 2131427332;
				spb_default_mirror_mode = 2131427329;
				spb_default_reversed = 2131427328;
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Boolean()
			{
			}
		}
		public class Color
		{
			public static int bright_foreground_dark;

			public static int default_bullet_indicator_fill_color;

			public static int default_bullet_indicator_page_color;

			public static int default_bullet_indicator_stroke_color;

			public static int default_progress_bar_color;

			public static int default_strip_indicator_selected_color;

			public static int gridviewbackgroundselector;

			public static int holo_dark_green;

			public static int listviewbackgroundselector;

			public static int spb_default_color;

			public static int vpi__background_holo_dark;

			public static int vpi__background_holo_light;

			public static int vpi__bright_foreground_disabled_holo_dark;

			public static int vpi__bright_foreground_disabled_holo_light;

			public static int vpi__bright_foreground_holo_dark;

			public static int vpi__bright_foreground_holo_light;

			public static int vpi__bright_foreground_inverse_holo_dark;

			public static int vpi__bright_foreground_inverse_holo_light;

			public static int vpi__dark_theme;

			static Color()
			{
				bright_foreground_dark = 2131165184;
				default_bullet_indicator_fill_color = 2131165196;
				default_bullet_indicator_page_color = 2131165197;
				default_bullet_indicator_stroke_color = 2131165198;
				default_progress_bar_color = 2131165185;
				default_strip_indicator_selected_color = 2131165199;
				gridviewbackgroundselector = 2131165200;
				holo_dark_green = 2131165186;
				listviewbackgroundselector = 2131165201;
				spb_default_color = 2131165187;
				vpi__background_holo_dark = 2131165188;
				vpi__background_holo_light = 2131165189;
				vpi__bright_foreground_disabled_holo_dark = 2131165192;
				vpi__bright_foreground_disabled_holo_light = 2131165193;
				vpi__bright_foreground_holo_dark = 2131165190;
				vpi__bright_foreground_holo_light = 2131165191;
				vpi__bright_foreground_inverse_holo_dark = 2131165194;
				vpi__bright_foreground_inverse_holo_light = 2131165195;
				vpi__dark_theme = 2131165202;
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Color()
			{
			}
		}
		public class Dimension
		{
			public static int default_bullet_indicator_radius;

			public static int default_bullet_indicator_stroke_width;

			public static int ptr_progress_bar_stroke_width;

			public static int spb_default_stroke_separator_length;

			public static int spb_default_stroke_width;

			static Dimension()
			{
				default_bullet_indicator_radius = 2131230723;
				default_bullet_indicator_stroke_width = 2131230724;
				ptr_progress_bar_stroke_width = 2131230722;
				spb_default_stroke_separator_length = 2131230720;
				spb_default_stroke_width = 2131230721;
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Dimension()
			{
			}
		}
		public class Drawable
		{
			public static int btn_check_off_focused_holo_dark;

			public static int btn_check_on_pressed_holo_dark;

			public static int ic_drawer;

			public static int leftdrawershadow;

			public static int rightdrawershadow;

			public static int roundedcorner_checked;

			public static int roundedcorner_default;

			public static int roundedcorner_pressed;

			public static int roundedselector;

			public static int toast_frame_holo;

			public static int vpi__tab_indicator;

			public static int vpi__tab_selected_focused_holo;

			public static int vpi__tab_selected_holo;

			public static int vpi__tab_selected_pressed_holo;

			public static int vpi__tab_unselected_focused_holo;

			public static int vpi__tab_unselected_holo;

			public static int vpi__tab_unselected_pressed_holo;

			static Drawable()
			{
				btn_check_off_focused_holo_dark = 2130837504;
				btn_check_on_pressed_holo_dark = 2130837505;
				ic_drawer = 2130837506;
				leftdrawershadow = 2130837507;
				rightdrawershadow = 2130837508;
				roundedcorner_checked = 2130837509;
				roundedcorner_default = 2130837510;
				roundedcorner_pressed = 2130837511;
				roundedselector = 2130837512;
				toast_frame_holo = 2130837513;
				vpi__tab_indicator = 2130837514;
				vpi__tab_selected_focused_holo = 2130837515;
				vpi__tab_selected_holo = 2130837516;
				vpi__tab_selected_pressed_holo = 2130837517;
				vpi__tab_unselected_focused_holo = 2130837518;
				vpi__tab_unselected_holo = 2130837519;
				vpi__tab_unselected_pressed_holo = 2130837520;
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Drawable()
			{
			}
		}
		public class Id
		{
			public static int BulletPageIndicator;

			public static int ButtonContainer;

			public static int ButtonWidget;

			public static int CheckBoxWidget;

			public static int ChildNavigationDetail;

			public static int ChildNavigationImage;

			public static int ChildNavigationLayout;

			public static int ChildNavigationText;

			public static int ChoiceInput;

			public static int ContentContainer;

			public static int ContentSeparator;

			public static int ControlsPlaceholder;

			public static int DatePickerWidget;

			public static int DateTimePickerDateWidget;

			public static int DateTimePickerTextView;

			public static int DateTimePickerTimeWidget;

			public static int DialogFirstSeparator;

			public static int DialogNegativeButton;

			public static int DialogNeutralButton;

			public static int DialogPositiveButton;

			public static int DialogRoot;

			public static int DialogSecondSeparator;

			public static int EditorContainer;

			public static int FloatingLayout;

			public static int FooterLayout;

			public static int FooterText;

			public static int FormContainer;

			public static int FormPlaceholder;

			public static int FormScrollView;

			public static int GridView;

			public static int HeaderLayout;

			public static int HeaderSeparator;

			public static int HeaderText;

			public static int HyperlinkDetail;

			public static int HyperlinkImage;

			public static int HyperlinkLayout;

			public static int HyperlinkText;

			public static int ImageContainer;

			public static int ImagePlaceholder;

			public static int ImageTextView;

			public static int ImageView;

			public static int InnerLayout;

			public static int InternalSeekBar;

			public static int Navigation;

			public static int None;

			public static int NumericStepper;

			public static int PageIndicatorContainer;

			public static int PagerTabStrip;

			public static int SelectionWidget;

			public static int SpinnerWidget;

			public static int Standard;

			public static int StripPageIndicator;

			public static int SubtitleTextView;

			public static int Switch;

			public static int TabContainer;

			public static int TabIcon;

			public static int TabPageIndicator;

			public static int TabTitle;

			public static int Text1;

			public static int Text2;

			public static int TimePickerWidget;

			public static int TitleContainer;

			public static int TitleText;

			public static int TitleTextView;

			public static int ValueText;

			public static int ViewPager;

			public static int ViewSlider;

			public static int center_frame;

			public static int decrease_button;

			public static int detailFrame;

			public static int drawer_layout;

			public static int form_list_fragment_1;

			public static int form_list_fragment_10;

			public static int form_list_fragment_2;

			public static int form_list_fragment_3;

			public static int form_list_fragment_4;

			public static int form_list_fragment_5;

			public static int form_list_fragment_6;

			public static int form_list_fragment_7;

			public static int form_list_fragment_8;

			public static int form_list_fragment_9;

			public static int fragmentActivityLayout;

			public static int fragmentBody;

			public static int fragmentFooter;

			public static int fragmentHeader;

			public static int horizontal;

			public static int image;

			public static int increase_button;

			public static int inside;

			public static int left_frame;

			public static int left_navdrawer;

			public static int listContainer;

			public static int listViewFooter;

			public static int listViewHeader;

			public static int listViewProgressbar;

			public static int maincontent_navdrawer;

			public static int masterFrame;

			public static int message_box;

			public static int numeric_box;

			public static int outside;

			public static int parallax_image;

			public static int progressContainer;

			public static int progress_bar;

			public static int ptr_content;

			public static int ptr_progress;

			public static int ptr_text;

			public static int right_button;

			public static int right_frame;

			public static int right_navdrawer;

			public static int shared_image;

			public static int spb_interpolator_accelerate;

			public static int spb_interpolator_acceleratedecelerate;

			public static int spb_interpolator_decelerate;

			public static int spb_interpolator_linear;

			public static int subtitle;

			public static int title;

			public static int vertical;

			static Id()
			{
				BulletPageIndicator = 2131492884;
				ButtonContainer = 2131492900;
				ButtonWidget = 2131492885;
				CheckBoxWidget = 2131492886;
				ChildNavigationDetail = 2131492890;
				ChildNavigationImage = 2131492888;
				ChildNavigationLayout = 2131492887;
				ChildNavigationText = 2131492889;
				ChoiceInput = 2131492876;
				ContentContainer = 2131492898;
				ContentSeparator = 2131492899;
				ControlsPlaceholder = 2131492964;
				DatePickerWidget = 2131492891;
				DateTimePickerDateWidget = 2131492892;
				DateTimePickerTextView = 2131492894;
				DateTimePickerTimeWidget = 2131492893;
				DialogFirstSeparator = 2131492902;
				DialogNegativeButton = 2131492901;
				DialogNeutralButton = 2131492903;
				DialogPositiveButton = 2131492905;
				DialogRoot = 2131492895;
				DialogSecondSeparator = 2131492904;
				EditorContainer = 2131492909;
				FloatingLayout = 2131492906;
				FooterLayout = 2131492914;
				FooterText = 2131492915;
				FormContainer = 2131492913;
				FormPlaceholder = 2131492908;
				FormScrollView = 2131492907;
				GridView = 2131492917;
				HeaderLayout = 2131492910;
				HeaderSeparator = 2131492912;
				HeaderText = 2131492911;
				HyperlinkDetail = 2131492921;
				HyperlinkImage = 2131492919;
				HyperlinkLayout = 2131492918;
				HyperlinkText = 2131492920;
				ImageContainer = 2131492959;
				ImagePlaceholder = 2131492963;
				ImageTextView = 2131492958;
				ImageView = 2131492960;
				InnerLayout = 2131492973;
				InternalSeekBar = 2131492965;
				Navigation = 2131492877;
				None = 2131492878;
				NumericStepper = 2131492944;
				PageIndicatorContainer = 2131492980;
				PagerTabStrip = 2131492978;
				SelectionWidget = 2131492966;
				SpinnerWidget = 2131492968;
				Standard = 2131492879;
				StripPageIndicator = 2131492969;
				SubtitleTextView = 2131492962;
				Switch = 2131492970;
				TabContainer = 2131492971;
				TabIcon = 2131492974;
				TabPageIndicator = 2131492976;
				TabTitle = 2131492975;
				Text1 = 2131492883;
				Text2 = 2131492967;
				TimePickerWidget = 2131492972;
				TitleContainer = 2131492896;
				TitleText = 2131492897;
				TitleTextView = 2131492961;
				ValueText = 2131492957;
				ViewPager = 2131492977;
				ViewSlider = 2131492979;
				center_frame = 2131492933;
				decrease_button = 2131492942;
				detailFrame = 2131492931;
				drawer_layout = 2131492937;
				form_list_fragment_1 = 2131492947;
				form_list_fragment_10 = 2131492956;
				form_list_fragment_2 = 2131492948;
				form_list_fragment_3 = 2131492949;
				form_list_fragment_4 = 2131492950;
				form_list_fragment_5 = 2131492951;
				form_list_fragment_6 = 2131492952;
				form_list_fragment_7 = 2131492953;
				form_list_fragment_8 = 2131492954;
				form_list_fragment_9 = 2131492955;
				fragmentActivityLayout = 2131492916;
				fragmentBody = 2131492928;
				fragmentFooter = 2131492929;
				fragmentHeader = 2131492927;
				horizontal = 2131492880;
				image = 2131492873;
				increase_button = 2131492941;
				inside = 2131492867;
				left_frame = 2131492932;
				left_navdrawer = 2131492939;
				listContainer = 2131492923;
				listViewFooter = 2131492924;
				listViewHeader = 2131492925;
				listViewProgressbar = 2131492926;
				maincontent_navdrawer = 2131492938;
				masterFrame = 2131492930;
				message_box = 2131492936;
				numeric_box = 2131492943;
				outside = 2131492868;
				parallax_image = 2131492945;
				progressContainer = 2131492922;
				progress_bar = 2131492882;
				ptr_content = 2131492864;
				ptr_progress = 2131492866;
				ptr_text = 2131492865;
				right_button = 2131492935;
				right_frame = 2131492934;
				right_navdrawer = 2131492940;
				shared_image = 2131492946;
				spb_interpolator_accelerate = 2131492869;
				spb_interpolator_acceleratedecelerate = 2131492870;
				spb_interpolator_decelerate = 2131492871;
				spb_interpolator_linear = 2131492872;
				subtitle = 2131492874;
				title = 2131492875;
				vertical = 2131492881;
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Id()
			{
			}
		}
		public class Integer
		{
			public static int default_bullet_indicator_orientation;

			public static int default_strip_indicator_fade_delay;

			public static int default_strip_indicator_fade_length;

			public static int spb_default_interpolator;

			public static int spb_default_sections_count;

			static Integer()
			{
				default_bullet_indicator_orientation = 2131296258;
				default_strip_indicator_fade_delay = 2131296259;
				default_strip_indicator_fade_length = 2131296260;
				spb_default_interpolator = 2131296257;
				spb_default_sections_count = 2131296256;
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Integer()
			{
			}
		}
		public class Interpolator
		{
			public static int accelerate_quad;

			public static int decelerate_quad;

			static Interpolator()
			{
				accelerate_quad = 2131034112;
				decelerate_quad = 2131034113;
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Interpolator()
			{
			}
		}
		public class Layout
		{
			public static int activitylargeindicator;

			public static int activitysmallindicator;

			public static int activitytranslucentindicator;

			public static int bulletpageindicator;

			public static int buttonwidget;

			public static int checkboxwidget;

			public static int childnavigationwidget;

			public static int datepickerwidget;

			public static int datetimepickerlayout;

			public static int datetimepickerwidget;

			public static int default_header;

			public static int dialoglayout;

			public static int dialoglayout_edge;

			public static int dialoglayout_fullscreen;

			public static int edittextwidget;

			public static int form;

			public static int formlayout;

			public static int formlayoutdetailonly;

			public static int formlayoutleftdetail;

			public static int formlayoutrightdetail;

			public static int formlayoutrowdetail;

			public static int formsectionlayout;

			public static int formseparator;

			public static int fragmentactivitylayout;

			public static int gridcontent;

			public static int hyperlinkwidget;

			public static int imagepickerwidget;

			public static int imageviewwidget;

			public static int imagewidget;

			public static int listgroupsectionheaderlayout;

			public static int listgroupsectionlayout;

			public static int listviewfooterlayout;

			public static int listviewheaderlayout;

			public static int listviewprogressbarlayout;

			public static int listviewwidgetlayout;

			public static int maincontainer;

			public static int masterdetailfragmentlayout;

			public static int messageinputviewlayout;

			public static int navigationdrawerlayout;

			public static int numericstepperlayout;

			public static int numericstepperwidget;

			public static int paralax_image;

			public static int radiobuttonwidget;

			public static int roundedbuttonlayout;

			public static int sectionimageswithfieldslayout;

			public static int sectionlayout;

			public static int seekbarwidget;

			public static int selectionwidget;

			public static int simplegriditem;

			public static int simpleimageitem;

			public static int simplelistviewwidget1;

			public static int simplelistviewwidget2;

			public static int simplelistviewwidgetimage;

			public static int spinnerdropdownitemlayout;

			public static int spinnerlayout;

			public static int spinnerwidget;

			public static int strippageindicator;

			public static int switchwidget;

			public static int tabcontainer;

			public static int tabfragmentlayout;

			public static int tablecellleftdetail;

			public static int tablecellrightdetail;

			public static int tablecellsubtitle;

			public static int tablecellsubtitlewithimage;

			public static int textfieldview;

			public static int textwidget;

			public static int timepickerwidget;

			public static int toast;

			public static int toastlayout;

			public static int toastshadow;

			public static int toastshape;

			public static int viewpagerindicatortab;

			public static int viewpagerwithtab;

			public static int viewpagerwithtabstrip;

			public static int viewslider;

			static Layout()
			{
				activitylargeindicator = 2130903040;
				activitysmallindicator = 2130903041;
				activitytranslucentindicator = 2130903042;
				bulletpageindicator = 2130903043;
				buttonwidget = 2130903044;
				checkboxwidget = 2130903045;
				childnavigationwidget = 2130903046;
				datepickerwidget = 2130903047;
				datetimepickerlayout = 2130903048;
				datetimepickerwidget = 2130903049;
				default_header = 2130903050;
				dialoglayout = 2130903051;
				dialoglayout_edge = 2130903052;
				dialoglayout_fullscreen = 2130903053;
				edittextwidget = 2130903054;
				form = 2130903055;
				formlayout = 2130903056;
				formlayoutdetailonly = 2130903057;
				formlayoutleftdetail = 2130903058;
				formlayoutrightdetail = 2130903059;
				formlayoutrowdetail = 2130903060;
				formsectionlayout = 2130903061;
				formseparator = 2130903062;
				fragmentactivitylayout = 2130903063;
				gridcontent = 2130903064;
				hyperlinkwidget = 2130903065;
				imagepickerwidget = 2130903066;
				imageviewwidget = 2130903067;
				imagewidget = 2130903068;
				listgroupsectionheaderlayout = 2130903069;
				listgroupsectionlayout = 2130903070;
				listviewfooterlayout = 2130903071;
				listviewheaderlayout = 2130903072;
				listviewprogressbarlayout = 2130903073;
				listviewwidgetlayout = 2130903074;
				maincontainer = 2130903075;
				masterdetailfragmentlayout = 2130903076;
				messageinputviewlayout = 2130903077;
				navigationdrawerlayout = 2130903078;
				numericstepperlayout = 2130903079;
				numericstepperwidget = 2130903080;
				paralax_image = 2130903081;
				radiobuttonwidget = 2130903082;
				roundedbuttonlayout = 2130903083;
				sectionimageswithfieldslayout = 2130903084;
				sectionlayout = 2130903085;
				seekbarwidget = 2130903086;
				selectionwidget = 2130903087;
				simplegriditem = 2130903088;
				simpleimageitem = 2130903089;
				simplelistviewwidget1 = 2130903090;
				simplelistviewwidget2 = 2130903091;
				simplelistviewwidgetimage = 2130903092;
				spinnerdropdownitemlayout = 2130903093;
				spinnerlayout = 2130903094;
				spinnerwidget = 2130903095;
				strippageindicator = 2130903096;
				switchwidget = 2130903097;
				tabcontainer = 2130903098;
				tabfragmentlayout = 2130903099;
				tablecellleftdetail = 2130903100;
				tablecellrightdetail = 2130903101;
				tablecellsubtitle = 2130903102;
				tablecellsubtitlewithimage = 2130903103;
				textfieldview = 2130903104;
				textwidget = 2130903105;
				timepickerwidget = 2130903106;
				toast = 2130903107;
				toastlayout = 2130903108;
				toastshadow = 2130903109;
				toastshape = 2130903110;
				viewpagerindicatortab = 2130903111;
				viewpagerwithtab = 2130903112;
				viewpagerwithtabstrip = 2130903113;
				viewslider = 2130903114;
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Layout()
			{
			}
		}
		public class String
		{
			public static int Add;

			public static int AddPhoto;

			public static int ApplicationName;

			public static int Cancel;

			public static int CheckAll;

			public static int ChooseFromGallery;

			public static int CloseDrawer;

			public static int Delete;

			public static int DeleteImage;

			public static int EditPhoto;

			public static int Hello;

			public static int More;

			public static int OK;

			public static int OpenDrawer;

			public static int Save;

			public static int SelectImage;

			public static int TakePhoto;

			public static int UncheckAll;

			public static int pull_to_refresh_pull_label;

			public static int pull_to_refresh_refreshing_label;

			public static int pull_to_refresh_release_label;

			public static int spb_default_speed;

			static String()
			{
				Add = 2131361793;
				AddPhoto = 2131361810;
				ApplicationName = 2131361813;
				Cancel = 2131361794;
				CheckAll = 2131361795;
				ChooseFromGallery = 2131361796;
				CloseDrawer = 2131361797;
				Delete = 2131361798;
				DeleteImage = 2131361799;
				EditPhoto = 2131361811;
				Hello = 2131361812;
				More = 2131361800;
				OK = 2131361801;
				OpenDrawer = 2131361802;
				Save = 2131361803;
				SelectImage = 2131361804;
				TakePhoto = 2131361805;
				UncheckAll = 2131361806;
				pull_to_refresh_pull_label = 2131361807;
				pull_to_refresh_refreshing_label = 2131361809;
				pull_to_refresh_release_label = 2131361808;
				spb_default_speed = 2131361792;
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private String()
			{
			}
		}
		public class Style
		{
			public static int BulletPageIndicator;

			public static int GridItem;

			public static int ListItem;

			public static int PageIndicator;

			public static int SmoothProgressBar;

			public static int StripPageIndicator;

			public static int TextAppearance_Custom_PtrHeader_Title;

			public static int TextAppearance_Small;

			public static int TextViewStyle;

			public static int Theme_Holo_CustomPtrHeader;

			public static int Theme_PageIndicatorDefaults;

			public static int Theme_SmoothProgressBarDefaults;

			public static int ThemeHoloLightDockEdge;

			public static int Widget_Custom_PtrHeader;

			public static int Widget_ProgressBar_PullToRefresh;

			static Style()
			{
				BulletPageIndicator = 2131558413;
				GridItem = 2131558401;
				ListItem = 2131558400;
				PageIndicator = 2131558412;
				SmoothProgressBar = 2131558403;
				StripPageIndicator = 2131558414;
				TextAppearance_Custom_PtrHeader_Title = 2131558404;
				TextAppearance_Small = 2131558402;
				TextViewStyle = 2131558405;
				Theme_Holo_CustomPtrHeader = 2131558406;
				Theme_PageIndicatorDefaults = 2131558411;
				Theme_SmoothProgressBarDefaults = 2131558407;
				ThemeHoloLightDockEdge = 2131558410;
				Widget_Custom_PtrHeader = 2131558409;
				Widget_ProgressBar_PullToRefresh = 2131558408;
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Style()
			{
			}
		}
		public class Styleable
		{
			public static int[] BulletPageIndicator;

			public static int BulletPageIndicator_centered;

			public static int BulletPageIndicator_fillColor;

			public static int BulletPageIndicator_orientation;

			public static int BulletPageIndicator_pageColor;

			public static int BulletPageIndicator_radius;

			public static int BulletPageIndicator_snap;

			public static int BulletPageIndicator_strokeColor;

			public static int BulletPageIndicator_strokeWidth;

			public static int[] ListView;

			public static int ListView_AnimateOnNewItems;

			public static int ListView_FastScrollLetters;

			public static int ListView_FooterLayoutId;

			public static int ListView_GroupItemLayoutId;

			public static int ListView_HeaderLayoutId;

			public static int ListView_InteractionMode;

			public static int ListView_ItemLayoutId;

			public static int ListView_ProgressBarId;

			public static int ListView_ProgressBarLayoutId;

			public static int[] NumericStepper;

			public static int NumericStepper_android_value;

			public static int NumericStepper_maxValue;

			public static int NumericStepper_minValue;

			public static int NumericStepper_step;

			public static int[] PageIndicator;

			public static int PageIndicator_vpiBulletPageIndicatorStyle;

			public static int PageIndicator_vpiStripPageIndicatorStyle;

			public static int[] PullToRefreshHeader;

			public static int PullToRefreshHeader_ptrHeaderBackground;

			public static int PullToRefreshHeader_ptrHeaderHeight;

			public static int PullToRefreshHeader_ptrHeaderTitleTextAppearance;

			public static int PullToRefreshHeader_ptrProgressBarColor;

			public static int PullToRefreshHeader_ptrProgressBarHeight;

			public static int PullToRefreshHeader_ptrProgressBarStyle;

			public static int PullToRefreshHeader_ptrPullText;

			public static int PullToRefreshHeader_ptrRefreshingText;

			public static int PullToRefreshHeader_ptrReleaseText;

			public static int[] PullToRefreshView;

			public static int PullToRefreshView_ptrViewDelegateClass;

			public static int[] RoundedButton;

			public static int RoundedButton_android_scaleType;

			public static int RoundedButton_contentStyle;

			public static int RoundedButton_imageBackground;

			public static int RoundedButton_imageSrc;

			public static int RoundedButton_isToggle;

			public static int RoundedButton_subtitleColor;

			public static int RoundedButton_subtitleText;

			public static int RoundedButton_subtitleTextSize;

			public static int RoundedButton_titleColor;

			public static int RoundedButton_titleText;

			public static int RoundedButton_titleTextSize;

			public static int[] RoundedImageView;

			public static int RoundedImageView_cornerRadius;

			public static int[] SmoothProgressBar;

			public static int SmoothProgressBar_spbStyle;

			public static int SmoothProgressBar_spb_color;

			public static int SmoothProgressBar_spb_colors;

			public static int SmoothProgressBar_spb_interpolator;

			public static int SmoothProgressBar_spb_mirror_mode;

			public static int SmoothProgressBar_spb_reversed;

			public static int SmoothProgressBar_spb_sections_count;

			public static int SmoothProgressBar_spb_speed;

			public static int SmoothProgressBar_spb_stroke_separator_length;

			public static int SmoothProgressBar_spb_stroke_width;

			public static int[] StripPageIndicator;

			public static int StripPageIndicator_android_background;

			public static int StripPageIndicator_fadeDelay;

			public static int StripPageIndicator_fadeLength;

			public static int StripPageIndicator_fades;

			public static int StripPageIndicator_selectedColor;

			public static int[] ToogleImageButton;

			public static int ToogleImageButton_checked;

			static Styleable()
			{
				BulletPageIndicator = new int[]
				{
					2130772015,
					2130772016,
					2130772017,
					2130772018,
					2130772019,
					2130772020,
					2130772021,
					2130772022
				};
				BulletPageIndicator_centered = 0;
				BulletPageIndicator_fillColor = 1;
				BulletPageIndicator_orientation = 3;
				BulletPageIndicator_pageColor = 2;
				BulletPageIndicator_radius = 4;
				BulletPageIndicator_snap = 5;
				BulletPageIndicator_strokeColor = 6;
				BulletPageIndicator_strokeWidth = 7;
				ListView = new int[]
				{
					2130772003,
					2130772004,
					2130772005,
					2130772006,
					2130772007,
					2130772008,
					2130772009,
					2130772010,
					2130772011
				};
				ListView_AnimateOnNewItems = 6;
				ListView_FastScrollLetters = 5;
				ListView_FooterLayoutId = 4;
				ListView_GroupItemLayoutId = 1;
				ListView_HeaderLayoutId = 3;
				ListView_InteractionMode = 2;
				ListView_ItemLayoutId = 0;
				ListView_ProgressBarId = 8;
				ListView_ProgressBarLayoutId = 7;
				NumericStepper = new int[]
				{
					16842788,
					2130771990,
					2130771991,
					2130771992
				};
				NumericStepper_android_value = 0;
				NumericStepper_maxValue = 2;
				NumericStepper_minValue = 1;
				NumericStepper_step = 3;
				PageIndicator = new int[]
				{
					2130772013,
					2130772014
				};
				PageIndicator_vpiBulletPageIndicatorStyle = 0;
				PageIndicator_vpiStripPageIndicatorStyle = 1;
				PullToRefreshHeader = new int[]
				{
					2130771970,
					2130771971,
					2130771972,
					2130771973,
					2130771974,
					2130771975,
					2130771976,
					2130771977,
					2130771978
				};
				PullToRefreshHeader_ptrHeaderBackground = 0;
				PullToRefreshHeader_ptrHeaderHeight = 1;
				PullToRefreshHeader_ptrHeaderTitleTextAppearance = 2;
				PullToRefreshHeader_ptrProgressBarColor = 3;
				PullToRefreshHeader_ptrProgressBarHeight = 5;
				PullToRefreshHeader_ptrProgressBarStyle = 4;
				PullToRefreshHeader_ptrPullText = 6;
				PullToRefreshHeader_ptrRefreshingText = 7;
				PullToRefreshHeader_ptrReleaseText = 8;
				PullToRefreshView = new int[]
				{
					2130771968
				};
				PullToRefreshView_ptrViewDelegateClass = 0;
				RoundedButton = new int[]
				{
					16843037,
					2130771993,
					2130771994,
					2130771995,
					2130771996,
					2130771997,
					2130771998,
					2130771999,
					2130772000,
					2130772001,
					2130772002
				};
				RoundedButton_android_scaleType = 0;
				RoundedButton_contentStyle = 6;
				RoundedButton_imageBackground = 3;
				RoundedButton_imageSrc = 2;
				RoundedButton_isToggle = 1;
				RoundedButton_subtitleColor = 8;
				RoundedButton_subtitleText = 5;
				RoundedButton_subtitleTextSize = 10;
				RoundedButton_titleColor = 7;
				RoundedButton_titleText = 4;
				RoundedButton_titleTextSize = 9;
				RoundedImageView = new int[]
				{
					2130772012
				};
				RoundedImageView_cornerRadius = 0;
				SmoothProgressBar = new int[]
				{
					2130771979,
					2130771980,
					2130771981,
					2130771982,
					2130771983,
					2130771984,
					2130771985,
					2130771986,
					2130771987,
					2130771988
				};
				SmoothProgressBar_spbStyle = 0;
				SmoothProgressBar_spb_color = 1;
				SmoothProgressBar_spb_colors = 9;
				SmoothProgressBar_spb_interpolator = 6;
				SmoothProgressBar_spb_mirror_mode = 8;
				SmoothProgressBar_spb_reversed = 7;
				SmoothProgressBar_spb_sections_count = 4;
				SmoothProgressBar_spb_speed = 5;
				SmoothProgressBar_spb_stroke_separator_length = 3;
				SmoothProgressBar_spb_stroke_width = 2;
				StripPageIndicator = new int[]
				{
					16842964,
					2130772023,
					2130772024,
					2130772025,
					2130772026
				};
				StripPageIndicator_android_background = 0;
				StripPageIndicator_fadeDelay = 2;
				StripPageIndicator_fadeLength = 3;
				StripPageIndicator_fades = 1;
				StripPageIndicator_selectedColor = 4;
				ToogleImageButton = new int[]
				{
					2130771989
				};
				ToogleImageButton_checked = 0;
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Styleable()
			{
			}
		}
	}
}
#pragma warning restore 1591
