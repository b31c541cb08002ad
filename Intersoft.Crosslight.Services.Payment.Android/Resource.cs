#pragma warning disable 1591

namespace Intersoft.Crosslight.Services.Payment.Android
{
[System.CodeDom.Compiler.GeneratedCodeAttribute ("Xamarin.Android.Build.Tasks", "1.0.0.0")]
public class Resource {
	static Resource() {
		global::Android.Runtime.ResourceIdManager.UpdateIdValues();
	}
	public class Animation {
		// aapt resource value: 0x7f040000
		public static int dialog_fade_in = 0x7f040000;
		// aapt resource value: 0x7f040001
		public static int dialog_fade_out = 0x7f040001;
		// aapt resource value: 0x7f040002
		public static int dialog_push_in_down = 0x7f040002;
		// aapt resource value: 0x7f040003
		public static int dialog_push_in_up = 0x7f040003;
		// aapt resource value: 0x7f040004
		public static int dialog_push_out_down = 0x7f040004;
		// aapt resource value: 0x7f040005
		public static int dialog_push_out_up = 0x7f040005;
		// aapt resource value: 0x7f040006
		public static int dialog_slide_in_left = 0x7f040006;
		// aapt resource value: 0x7f040007
		public static int dialog_slide_in_right = 0x7f040007;
		// aapt resource value: 0x7f040008
		public static int dialog_slide_out_left = 0x7f040008;
		// aapt resource value: 0x7f040009
		public static int dialog_slide_out_right = 0x7f040009;
		// aapt resource value: 0x7f04000a
		public static int slide_in_top = 0x7f04000a;
		// aapt resource value: 0x7f04000b
		public static int slide_out_top = 0x7f04000b;
		// aapt resource value: 0x7f04000c
		public static int toast_enter = 0x7f04000c;
		// aapt resource value: 0x7f04000d
		public static int toast_exit = 0x7f04000d;
		// aapt resource value: 0x7f04000e
		public static int transition_bottomtop = 0x7f04000e;
		// aapt resource value: 0x7f04000f
		public static int transition_fadein = 0x7f04000f;
		// aapt resource value: 0x7f040010
		public static int transition_fadeout = 0x7f040010;
		// aapt resource value: 0x7f040011
		public static int transition_leftright = 0x7f040011;
		// aapt resource value: 0x7f040012
		public static int transition_rightleft = 0x7f040012;
		// aapt resource value: 0x7f040013
		public static int transition_topbottom = 0x7f040013;
		
		static Animation () {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
		}
		
		private Animation() {
		}
	}
	
	public class Array {
		// aapt resource value: 0x7f070000
		public static int select_image_dialog = 0x7f070000;
		
		static Array () {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
		}
		
		private Array() {
		}
	}
	
	public class Attribute {
		// aapt resource value: 0x7f010029
		public static int AnimateOnNewItems = 0x7f010029;
		// aapt resource value: 0x7f010028
		public static int FastScrollLetters = 0x7f010028;
		// aapt resource value: 0x7f010027
		public static int FooterLayoutId = 0x7f010027;
		// aapt resource value: 0x7f010024
		public static int GroupItemLayoutId = 0x7f010024;
		// aapt resource value: 0x7f010026
		public static int HeaderLayoutId = 0x7f010026;
		// aapt resource value: 0x7f010025
		public static int InteractionMode = 0x7f010025;
		// aapt resource value: 0x7f010023
		public static int ItemLayoutId = 0x7f010023;
		// aapt resource value: 0x7f01002b
		public static int ProgressBarId = 0x7f01002b;
		// aapt resource value: 0x7f01002a
		public static int ProgressBarLayoutId = 0x7f01002a;
		// aapt resource value: 0x7f01002f
		public static int centered = 0x7f01002f;
		// aapt resource value: 0x7f010015
		public static int @checked = 0x7f010015;
		// aapt resource value: 0x7f01003f
		public static int clearOnDoubleClick = 0x7f01003f;
		// aapt resource value: 0x7f01001e
		public static int contentStyle = 0x7f01001e;
		// aapt resource value: 0x7f01002c
		public static int cornerRadius = 0x7f01002c;
		// aapt resource value: 0x7f010038
		public static int fadeDelay = 0x7f010038;
		// aapt resource value: 0x7f010039
		public static int fadeLength = 0x7f010039;
		// aapt resource value: 0x7f010037
		public static int fades = 0x7f010037;
		// aapt resource value: 0x7f010030
		public static int fillColor = 0x7f010030;
		// aapt resource value: 0x7f01001b
		public static int imageBackground = 0x7f01001b;
		// aapt resource value: 0x7f01001a
		public static int imageSrc = 0x7f01001a;
		// aapt resource value: 0x7f010019
		public static int isToggle = 0x7f010019;
		// aapt resource value: 0x7f010017
		public static int maxValue = 0x7f010017;
		// aapt resource value: 0x7f01003c
		public static int maxWidth = 0x7f01003c;
		// aapt resource value: 0x7f010016
		public static int minValue = 0x7f010016;
		// aapt resource value: 0x7f01003b
		public static int minWidth = 0x7f01003b;
		// aapt resource value: 0x7f010032
		public static int orientation = 0x7f010032;
		// aapt resource value: 0x7f010031
		public static int pageColor = 0x7f010031;
		// aapt resource value: 0x7f01003d
		public static int penColor = 0x7f01003d;
		// aapt resource value: 0x7f010002
		public static int ptrHeaderBackground = 0x7f010002;
		// aapt resource value: 0x7f010003
		public static int ptrHeaderHeight = 0x7f010003;
		// aapt resource value: 0x7f010001
		public static int ptrHeaderStyle = 0x7f010001;
		// aapt resource value: 0x7f010004
		public static int ptrHeaderTitleTextAppearance = 0x7f010004;
		// aapt resource value: 0x7f010005
		public static int ptrProgressBarColor = 0x7f010005;
		// aapt resource value: 0x7f010007
		public static int ptrProgressBarHeight = 0x7f010007;
		// aapt resource value: 0x7f010006
		public static int ptrProgressBarStyle = 0x7f010006;
		// aapt resource value: 0x7f010008
		public static int ptrPullText = 0x7f010008;
		// aapt resource value: 0x7f010009
		public static int ptrRefreshingText = 0x7f010009;
		// aapt resource value: 0x7f01000a
		public static int ptrReleaseText = 0x7f01000a;
		// aapt resource value: 0x7f010000
		public static int ptrViewDelegateClass = 0x7f010000;
		// aapt resource value: 0x7f010033
		public static int radius = 0x7f010033;
		// aapt resource value: 0x7f01003a
		public static int selectedColor = 0x7f01003a;
		// aapt resource value: 0x7f010034
		public static int snap = 0x7f010034;
		// aapt resource value: 0x7f01000b
		public static int spbStyle = 0x7f01000b;
		// aapt resource value: 0x7f01000c
		public static int spb_color = 0x7f01000c;
		// aapt resource value: 0x7f010014
		public static int spb_colors = 0x7f010014;
		// aapt resource value: 0x7f010011
		public static int spb_interpolator = 0x7f010011;
		// aapt resource value: 0x7f010013
		public static int spb_mirror_mode = 0x7f010013;
		// aapt resource value: 0x7f010012
		public static int spb_reversed = 0x7f010012;
		// aapt resource value: 0x7f01000f
		public static int spb_sections_count = 0x7f01000f;
		// aapt resource value: 0x7f010010
		public static int spb_speed = 0x7f010010;
		// aapt resource value: 0x7f01000e
		public static int spb_stroke_separator_length = 0x7f01000e;
		// aapt resource value: 0x7f01000d
		public static int spb_stroke_width = 0x7f01000d;
		// aapt resource value: 0x7f010018
		public static int step = 0x7f010018;
		// aapt resource value: 0x7f010035
		public static int strokeColor = 0x7f010035;
		// aapt resource value: 0x7f010036
		public static int strokeWidth = 0x7f010036;
		// aapt resource value: 0x7f010020
		public static int subtitleColor = 0x7f010020;
		// aapt resource value: 0x7f01001d
		public static int subtitleText = 0x7f01001d;
		// aapt resource value: 0x7f010022
		public static int subtitleTextSize = 0x7f010022;
		// aapt resource value: 0x7f01001f
		public static int titleColor = 0x7f01001f;
		// aapt resource value: 0x7f01001c
		public static int titleText = 0x7f01001c;
		// aapt resource value: 0x7f010021
		public static int titleTextSize = 0x7f010021;
		// aapt resource value: 0x7f01003e
		public static int velocityFilterWeight = 0x7f01003e;
		// aapt resource value: 0x7f01002d
		public static int vpiBulletPageIndicatorStyle = 0x7f01002d;
		// aapt resource value: 0x7f01002e
		public static int vpiStripPageIndicatorStyle = 0x7f01002e;
		
		static Attribute () {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
		}
		
		private Attribute() {
		}
	}
	
	public class Boolean {
		// aapt resource value: 0x7f0b0002
		public static int default_bullet_indicator_centered = 0x7f0b0002;
		// aapt resource value: 0x7f0b0003
		public static int default_bullet_indicator_snap = 0x7f0b0003;
		// aapt resource value: 0x7f0b0004
		public static int default_strip_indicator_fades = 0x7f0b0004;
		// aapt resource value: 0x7f0b0001
		public static int spb_default_mirror_mode = 0x7f0b0001;
		// aapt resource value: 0x7f0b0000
		public static int spb_default_reversed = 0x7f0b0000;
		
		static Boolean () {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
		}
		
		private Boolean() {
		}
	}
	
	public class Color {
		// aapt resource value: 0x7f080000
		public static int bright_foreground_dark = 0x7f080000;
		// aapt resource value: 0x7f08000c
		public static int default_bullet_indicator_fill_color = 0x7f08000c;
		// aapt resource value: 0x7f08000d
		public static int default_bullet_indicator_page_color = 0x7f08000d;
		// aapt resource value: 0x7f08000e
		public static int default_bullet_indicator_stroke_color = 0x7f08000e;
		// aapt resource value: 0x7f080001
		public static int default_progress_bar_color = 0x7f080001;
		// aapt resource value: 0x7f08000f
		public static int default_strip_indicator_selected_color = 0x7f08000f;
		// aapt resource value: 0x7f080010
		public static int gridviewbackgroundselector = 0x7f080010;
		// aapt resource value: 0x7f080002
		public static int holo_dark_green = 0x7f080002;
		// aapt resource value: 0x7f080011
		public static int listviewbackgroundselector = 0x7f080011;
		// aapt resource value: 0x7f080003
		public static int spb_default_color = 0x7f080003;
		// aapt resource value: 0x7f080004
		public static int vpi__background_holo_dark = 0x7f080004;
		// aapt resource value: 0x7f080005
		public static int vpi__background_holo_light = 0x7f080005;
		// aapt resource value: 0x7f080008
		public static int vpi__bright_foreground_disabled_holo_dark = 0x7f080008;
		// aapt resource value: 0x7f080009
		public static int vpi__bright_foreground_disabled_holo_light = 0x7f080009;
		// aapt resource value: 0x7f080006
		public static int vpi__bright_foreground_holo_dark = 0x7f080006;
		// aapt resource value: 0x7f080007
		public static int vpi__bright_foreground_holo_light = 0x7f080007;
		// aapt resource value: 0x7f08000a
		public static int vpi__bright_foreground_inverse_holo_dark = 0x7f08000a;
		// aapt resource value: 0x7f08000b
		public static int vpi__bright_foreground_inverse_holo_light = 0x7f08000b;
		// aapt resource value: 0x7f080012
		public static int vpi__dark_theme = 0x7f080012;
		
		static Color () {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
		}
		
		private Color() {
		}
	}
	
	public class Dimension {
		// aapt resource value: 0x7f090003
		public static int default_bullet_indicator_radius = 0x7f090003;
		// aapt resource value: 0x7f090004
		public static int default_bullet_indicator_stroke_width = 0x7f090004;
		// aapt resource value: 0x7f090002
		public static int ptr_progress_bar_stroke_width = 0x7f090002;
		// aapt resource value: 0x7f090000
		public static int spb_default_stroke_separator_length = 0x7f090000;
		// aapt resource value: 0x7f090001
		public static int spb_default_stroke_width = 0x7f090001;
		
		static Dimension () {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
		}
		
		private Dimension() {
		}
	}
	
	public class Drawable {
		// aapt resource value: 0x7f020000
		public static int bank_logo_0008 = 0x7f020000;
		// aapt resource value: 0x7f020001
		public static int bank_logo_0009 = 0x7f020001;
		// aapt resource value: 0x7f020002
		public static int bank_logo_0016 = 0x7f020002;
		// aapt resource value: 0x7f020003
		public static int btn_check_off_focused_holo_dark = 0x7f020003;
		// aapt resource value: 0x7f020004
		public static int btn_check_on_pressed_holo_dark = 0x7f020004;
		// aapt resource value: 0x7f020005
		public static int ic_drawer = 0x7f020005;
		// aapt resource value: 0x7f020006
		public static int leftdrawershadow = 0x7f020006;
		// aapt resource value: 0x7f020007
		public static int logo_bank_for_print = 0x7f020007;
		// aapt resource value: 0x7f020008
		public static int mandiri_logo_for_print = 0x7f020008;
		// aapt resource value: 0x7f020009
		public static int maybank_logo_for_print = 0x7f020009;
		// aapt resource value: 0x7f02000a
		public static int rightdrawershadow = 0x7f02000a;
		// aapt resource value: 0x7f02000b
		public static int roundedcorner_checked = 0x7f02000b;
		// aapt resource value: 0x7f02000c
		public static int roundedcorner_default = 0x7f02000c;
		// aapt resource value: 0x7f02000d
		public static int roundedcorner_pressed = 0x7f02000d;
		// aapt resource value: 0x7f02000e
		public static int roundedselector = 0x7f02000e;
		// aapt resource value: 0x7f02000f
		public static int toast_frame_holo = 0x7f02000f;
		// aapt resource value: 0x7f020010
		public static int vpi__tab_indicator = 0x7f020010;
		// aapt resource value: 0x7f020011
		public static int vpi__tab_selected_focused_holo = 0x7f020011;
		// aapt resource value: 0x7f020012
		public static int vpi__tab_selected_holo = 0x7f020012;
		// aapt resource value: 0x7f020013
		public static int vpi__tab_selected_pressed_holo = 0x7f020013;
		// aapt resource value: 0x7f020014
		public static int vpi__tab_unselected_focused_holo = 0x7f020014;
		// aapt resource value: 0x7f020015
		public static int vpi__tab_unselected_holo = 0x7f020015;
		// aapt resource value: 0x7f020016
		public static int vpi__tab_unselected_pressed_holo = 0x7f020016;
		
		static Drawable () {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
		}
		
		private Drawable() {
		}
	}
	
	public class Id {
		// aapt resource value: 0x7f0c0014
		public static int BulletPageIndicator = 0x7f0c0014;
		// aapt resource value: 0x7f0c0024
		public static int ButtonContainer = 0x7f0c0024;
		// aapt resource value: 0x7f0c0015
		public static int ButtonWidget = 0x7f0c0015;
		// aapt resource value: 0x7f0c0016
		public static int CheckBoxWidget = 0x7f0c0016;
		// aapt resource value: 0x7f0c001a
		public static int ChildNavigationDetail = 0x7f0c001a;
		// aapt resource value: 0x7f0c0018
		public static int ChildNavigationImage = 0x7f0c0018;
		// aapt resource value: 0x7f0c0017
		public static int ChildNavigationLayout = 0x7f0c0017;
		// aapt resource value: 0x7f0c0019
		public static int ChildNavigationText = 0x7f0c0019;
		// aapt resource value: 0x7f0c000c
		public static int ChoiceInput = 0x7f0c000c;
		// aapt resource value: 0x7f0c0022
		public static int ContentContainer = 0x7f0c0022;
		// aapt resource value: 0x7f0c0023
		public static int ContentSeparator = 0x7f0c0023;
		// aapt resource value: 0x7f0c0064
		public static int ControlsPlaceholder = 0x7f0c0064;
		// aapt resource value: 0x7f0c001b
		public static int DatePickerWidget = 0x7f0c001b;
		// aapt resource value: 0x7f0c001c
		public static int DateTimePickerDateWidget = 0x7f0c001c;
		// aapt resource value: 0x7f0c001e
		public static int DateTimePickerTextView = 0x7f0c001e;
		// aapt resource value: 0x7f0c001d
		public static int DateTimePickerTimeWidget = 0x7f0c001d;
		// aapt resource value: 0x7f0c0026
		public static int DialogFirstSeparator = 0x7f0c0026;
		// aapt resource value: 0x7f0c0025
		public static int DialogNegativeButton = 0x7f0c0025;
		// aapt resource value: 0x7f0c0027
		public static int DialogNeutralButton = 0x7f0c0027;
		// aapt resource value: 0x7f0c0029
		public static int DialogPositiveButton = 0x7f0c0029;
		// aapt resource value: 0x7f0c001f
		public static int DialogRoot = 0x7f0c001f;
		// aapt resource value: 0x7f0c0028
		public static int DialogSecondSeparator = 0x7f0c0028;
		// aapt resource value: 0x7f0c002d
		public static int EditorContainer = 0x7f0c002d;
		// aapt resource value: 0x7f0c002a
		public static int FloatingLayout = 0x7f0c002a;
		// aapt resource value: 0x7f0c0032
		public static int FooterLayout = 0x7f0c0032;
		// aapt resource value: 0x7f0c0033
		public static int FooterText = 0x7f0c0033;
		// aapt resource value: 0x7f0c0031
		public static int FormContainer = 0x7f0c0031;
		// aapt resource value: 0x7f0c002c
		public static int FormPlaceholder = 0x7f0c002c;
		// aapt resource value: 0x7f0c002b
		public static int FormScrollView = 0x7f0c002b;
		// aapt resource value: 0x7f0c0035
		public static int GridView = 0x7f0c0035;
		// aapt resource value: 0x7f0c002e
		public static int HeaderLayout = 0x7f0c002e;
		// aapt resource value: 0x7f0c0030
		public static int HeaderSeparator = 0x7f0c0030;
		// aapt resource value: 0x7f0c002f
		public static int HeaderText = 0x7f0c002f;
		// aapt resource value: 0x7f0c0039
		public static int HyperlinkDetail = 0x7f0c0039;
		// aapt resource value: 0x7f0c0037
		public static int HyperlinkImage = 0x7f0c0037;
		// aapt resource value: 0x7f0c0036
		public static int HyperlinkLayout = 0x7f0c0036;
		// aapt resource value: 0x7f0c0038
		public static int HyperlinkText = 0x7f0c0038;
		// aapt resource value: 0x7f0c005f
		public static int ImageContainer = 0x7f0c005f;
		// aapt resource value: 0x7f0c0063
		public static int ImagePlaceholder = 0x7f0c0063;
		// aapt resource value: 0x7f0c005e
		public static int ImageTextView = 0x7f0c005e;
		// aapt resource value: 0x7f0c0060
		public static int ImageView = 0x7f0c0060;
		// aapt resource value: 0x7f0c006d
		public static int InnerLayout = 0x7f0c006d;
		// aapt resource value: 0x7f0c0065
		public static int InternalSeekBar = 0x7f0c0065;
		// aapt resource value: 0x7f0c000d
		public static int Navigation = 0x7f0c000d;
		// aapt resource value: 0x7f0c000e
		public static int None = 0x7f0c000e;
		// aapt resource value: 0x7f0c0050
		public static int NumericStepper = 0x7f0c0050;
		// aapt resource value: 0x7f0c0074
		public static int PageIndicatorContainer = 0x7f0c0074;
		// aapt resource value: 0x7f0c0072
		public static int PagerTabStrip = 0x7f0c0072;
		// aapt resource value: 0x7f0c0066
		public static int SelectionWidget = 0x7f0c0066;
		// aapt resource value: 0x7f0c0068
		public static int SpinnerWidget = 0x7f0c0068;
		// aapt resource value: 0x7f0c000f
		public static int Standard = 0x7f0c000f;
		// aapt resource value: 0x7f0c0069
		public static int StripPageIndicator = 0x7f0c0069;
		// aapt resource value: 0x7f0c0062
		public static int SubtitleTextView = 0x7f0c0062;
		// aapt resource value: 0x7f0c006a
		public static int Switch = 0x7f0c006a;
		// aapt resource value: 0x7f0c006b
		public static int TabContainer = 0x7f0c006b;
		// aapt resource value: 0x7f0c006e
		public static int TabIcon = 0x7f0c006e;
		// aapt resource value: 0x7f0c0070
		public static int TabPageIndicator = 0x7f0c0070;
		// aapt resource value: 0x7f0c006f
		public static int TabTitle = 0x7f0c006f;
		// aapt resource value: 0x7f0c0013
		public static int Text1 = 0x7f0c0013;
		// aapt resource value: 0x7f0c0067
		public static int Text2 = 0x7f0c0067;
		// aapt resource value: 0x7f0c006c
		public static int TimePickerWidget = 0x7f0c006c;
		// aapt resource value: 0x7f0c0020
		public static int TitleContainer = 0x7f0c0020;
		// aapt resource value: 0x7f0c0021
		public static int TitleText = 0x7f0c0021;
		// aapt resource value: 0x7f0c0061
		public static int TitleTextView = 0x7f0c0061;
		// aapt resource value: 0x7f0c005d
		public static int ValueText = 0x7f0c005d;
		// aapt resource value: 0x7f0c0071
		public static int ViewPager = 0x7f0c0071;
		// aapt resource value: 0x7f0c0073
		public static int ViewSlider = 0x7f0c0073;
		// aapt resource value: 0x7f0c0045
		public static int center_frame = 0x7f0c0045;
		// aapt resource value: 0x7f0c004e
		public static int decrease_button = 0x7f0c004e;
		// aapt resource value: 0x7f0c0043
		public static int detailFrame = 0x7f0c0043;
		// aapt resource value: 0x7f0c0049
		public static int drawer_layout = 0x7f0c0049;
		// aapt resource value: 0x7f0c0053
		public static int form_list_fragment_1 = 0x7f0c0053;
		// aapt resource value: 0x7f0c005c
		public static int form_list_fragment_10 = 0x7f0c005c;
		// aapt resource value: 0x7f0c0054
		public static int form_list_fragment_2 = 0x7f0c0054;
		// aapt resource value: 0x7f0c0055
		public static int form_list_fragment_3 = 0x7f0c0055;
		// aapt resource value: 0x7f0c0056
		public static int form_list_fragment_4 = 0x7f0c0056;
		// aapt resource value: 0x7f0c0057
		public static int form_list_fragment_5 = 0x7f0c0057;
		// aapt resource value: 0x7f0c0058
		public static int form_list_fragment_6 = 0x7f0c0058;
		// aapt resource value: 0x7f0c0059
		public static int form_list_fragment_7 = 0x7f0c0059;
		// aapt resource value: 0x7f0c005a
		public static int form_list_fragment_8 = 0x7f0c005a;
		// aapt resource value: 0x7f0c005b
		public static int form_list_fragment_9 = 0x7f0c005b;
		// aapt resource value: 0x7f0c0034
		public static int fragmentActivityLayout = 0x7f0c0034;
		// aapt resource value: 0x7f0c0040
		public static int fragmentBody = 0x7f0c0040;
		// aapt resource value: 0x7f0c0041
		public static int fragmentFooter = 0x7f0c0041;
		// aapt resource value: 0x7f0c003f
		public static int fragmentHeader = 0x7f0c003f;
		// aapt resource value: 0x7f0c0010
		public static int horizontal = 0x7f0c0010;
		// aapt resource value: 0x7f0c0009
		public static int image = 0x7f0c0009;
		// aapt resource value: 0x7f0c004d
		public static int increase_button = 0x7f0c004d;
		// aapt resource value: 0x7f0c0003
		public static int inside = 0x7f0c0003;
		// aapt resource value: 0x7f0c0044
		public static int left_frame = 0x7f0c0044;
		// aapt resource value: 0x7f0c004b
		public static int left_navdrawer = 0x7f0c004b;
		// aapt resource value: 0x7f0c003b
		public static int listContainer = 0x7f0c003b;
		// aapt resource value: 0x7f0c003c
		public static int listViewFooter = 0x7f0c003c;
		// aapt resource value: 0x7f0c003d
		public static int listViewHeader = 0x7f0c003d;
		// aapt resource value: 0x7f0c003e
		public static int listViewProgressbar = 0x7f0c003e;
		// aapt resource value: 0x7f0c004a
		public static int maincontent_navdrawer = 0x7f0c004a;
		// aapt resource value: 0x7f0c0042
		public static int masterFrame = 0x7f0c0042;
		// aapt resource value: 0x7f0c0048
		public static int message_box = 0x7f0c0048;
		// aapt resource value: 0x7f0c004f
		public static int numeric_box = 0x7f0c004f;
		// aapt resource value: 0x7f0c0004
		public static int outside = 0x7f0c0004;
		// aapt resource value: 0x7f0c0051
		public static int parallax_image = 0x7f0c0051;
		// aapt resource value: 0x7f0c003a
		public static int progressContainer = 0x7f0c003a;
		// aapt resource value: 0x7f0c0012
		public static int progress_bar = 0x7f0c0012;
		// aapt resource value: 0x7f0c0000
		public static int ptr_content = 0x7f0c0000;
		// aapt resource value: 0x7f0c0002
		public static int ptr_progress = 0x7f0c0002;
		// aapt resource value: 0x7f0c0001
		public static int ptr_text = 0x7f0c0001;
		// aapt resource value: 0x7f0c0047
		public static int right_button = 0x7f0c0047;
		// aapt resource value: 0x7f0c0046
		public static int right_frame = 0x7f0c0046;
		// aapt resource value: 0x7f0c004c
		public static int right_navdrawer = 0x7f0c004c;
		// aapt resource value: 0x7f0c0052
		public static int shared_image = 0x7f0c0052;
		// aapt resource value: 0x7f0c0005
		public static int spb_interpolator_accelerate = 0x7f0c0005;
		// aapt resource value: 0x7f0c0006
		public static int spb_interpolator_acceleratedecelerate = 0x7f0c0006;
		// aapt resource value: 0x7f0c0007
		public static int spb_interpolator_decelerate = 0x7f0c0007;
		// aapt resource value: 0x7f0c0008
		public static int spb_interpolator_linear = 0x7f0c0008;
		// aapt resource value: 0x7f0c000a
		public static int subtitle = 0x7f0c000a;
		// aapt resource value: 0x7f0c000b
		public static int title = 0x7f0c000b;
		// aapt resource value: 0x7f0c0011
		public static int vertical = 0x7f0c0011;
		
		static Id () {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
		}
		
		private Id() {
		}
	}
	
	public class Integer {
		// aapt resource value: 0x7f0a0002
		public static int default_bullet_indicator_orientation = 0x7f0a0002;
		// aapt resource value: 0x7f0a0003
		public static int default_strip_indicator_fade_delay = 0x7f0a0003;
		// aapt resource value: 0x7f0a0004
		public static int default_strip_indicator_fade_length = 0x7f0a0004;
		// aapt resource value: 0x7f0a0001
		public static int spb_default_interpolator = 0x7f0a0001;
		// aapt resource value: 0x7f0a0000
		public static int spb_default_sections_count = 0x7f0a0000;
		
		static Integer () {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
		}
		
		private Integer() {
		}
	}
	
	public class Interpolator {
		// aapt resource value: 0x7f050000
		public static int accelerate_quad = 0x7f050000;
		// aapt resource value: 0x7f050001
		public static int decelerate_quad = 0x7f050001;
		
		static Interpolator () {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
		}
		
		private Interpolator() {
		}
	}
	
	public class Layout {
		// aapt resource value: 0x7f030000
		public static int activitylargeindicator = 0x7f030000;
		// aapt resource value: 0x7f030001
		public static int activitysmallindicator = 0x7f030001;
		// aapt resource value: 0x7f030002
		public static int activitytranslucentindicator = 0x7f030002;
		// aapt resource value: 0x7f030003
		public static int bulletpageindicator = 0x7f030003;
		// aapt resource value: 0x7f030004
		public static int buttonwidget = 0x7f030004;
		// aapt resource value: 0x7f030005
		public static int checkboxwidget = 0x7f030005;
		// aapt resource value: 0x7f030006
		public static int childnavigationwidget = 0x7f030006;
		// aapt resource value: 0x7f030007
		public static int datepickerwidget = 0x7f030007;
		// aapt resource value: 0x7f030008
		public static int datetimepickerlayout = 0x7f030008;
		// aapt resource value: 0x7f030009
		public static int datetimepickerwidget = 0x7f030009;
		// aapt resource value: 0x7f03000a
		public static int default_header = 0x7f03000a;
		// aapt resource value: 0x7f03000b
		public static int dialoglayout = 0x7f03000b;
		// aapt resource value: 0x7f03000c
		public static int dialoglayout_edge = 0x7f03000c;
		// aapt resource value: 0x7f03000d
		public static int dialoglayout_fullscreen = 0x7f03000d;
		// aapt resource value: 0x7f03000e
		public static int edittextwidget = 0x7f03000e;
		// aapt resource value: 0x7f03000f
		public static int form = 0x7f03000f;
		// aapt resource value: 0x7f030010
		public static int formlayout = 0x7f030010;
		// aapt resource value: 0x7f030011
		public static int formlayoutdetailonly = 0x7f030011;
		// aapt resource value: 0x7f030012
		public static int formlayoutleftdetail = 0x7f030012;
		// aapt resource value: 0x7f030013
		public static int formlayoutrightdetail = 0x7f030013;
		// aapt resource value: 0x7f030014
		public static int formlayoutrowdetail = 0x7f030014;
		// aapt resource value: 0x7f030015
		public static int formsectionlayout = 0x7f030015;
		// aapt resource value: 0x7f030016
		public static int formseparator = 0x7f030016;
		// aapt resource value: 0x7f030017
		public static int fragmentactivitylayout = 0x7f030017;
		// aapt resource value: 0x7f030018
		public static int gridcontent = 0x7f030018;
		// aapt resource value: 0x7f030019
		public static int hyperlinkwidget = 0x7f030019;
		// aapt resource value: 0x7f03001a
		public static int imagepickerwidget = 0x7f03001a;
		// aapt resource value: 0x7f03001b
		public static int imageviewwidget = 0x7f03001b;
		// aapt resource value: 0x7f03001c
		public static int imagewidget = 0x7f03001c;
		// aapt resource value: 0x7f03001d
		public static int listgroupsectionheaderlayout = 0x7f03001d;
		// aapt resource value: 0x7f03001e
		public static int listgroupsectionlayout = 0x7f03001e;
		// aapt resource value: 0x7f03001f
		public static int listviewfooterlayout = 0x7f03001f;
		// aapt resource value: 0x7f030020
		public static int listviewheaderlayout = 0x7f030020;
		// aapt resource value: 0x7f030021
		public static int listviewprogressbarlayout = 0x7f030021;
		// aapt resource value: 0x7f030022
		public static int listviewwidgetlayout = 0x7f030022;
		// aapt resource value: 0x7f030023
		public static int maincontainer = 0x7f030023;
		// aapt resource value: 0x7f030024
		public static int masterdetailfragmentlayout = 0x7f030024;
		// aapt resource value: 0x7f030025
		public static int messageinputviewlayout = 0x7f030025;
		// aapt resource value: 0x7f030026
		public static int navigationdrawerlayout = 0x7f030026;
		// aapt resource value: 0x7f030027
		public static int numericstepperlayout = 0x7f030027;
		// aapt resource value: 0x7f030028
		public static int numericstepperwidget = 0x7f030028;
		// aapt resource value: 0x7f030029
		public static int paralax_image = 0x7f030029;
		// aapt resource value: 0x7f03002a
		public static int radiobuttonwidget = 0x7f03002a;
		// aapt resource value: 0x7f03002b
		public static int roundedbuttonlayout = 0x7f03002b;
		// aapt resource value: 0x7f03002c
		public static int sectionimageswithfieldslayout = 0x7f03002c;
		// aapt resource value: 0x7f03002d
		public static int sectionlayout = 0x7f03002d;
		// aapt resource value: 0x7f03002e
		public static int seekbarwidget = 0x7f03002e;
		// aapt resource value: 0x7f03002f
		public static int selectionwidget = 0x7f03002f;
		// aapt resource value: 0x7f030030
		public static int simplegriditem = 0x7f030030;
		// aapt resource value: 0x7f030031
		public static int simpleimageitem = 0x7f030031;
		// aapt resource value: 0x7f030032
		public static int simplelistviewwidget1 = 0x7f030032;
		// aapt resource value: 0x7f030033
		public static int simplelistviewwidget2 = 0x7f030033;
		// aapt resource value: 0x7f030034
		public static int simplelistviewwidgetimage = 0x7f030034;
		// aapt resource value: 0x7f030035
		public static int spinnerdropdownitemlayout = 0x7f030035;
		// aapt resource value: 0x7f030036
		public static int spinnerlayout = 0x7f030036;
		// aapt resource value: 0x7f030037
		public static int spinnerwidget = 0x7f030037;
		// aapt resource value: 0x7f030038
		public static int strippageindicator = 0x7f030038;
		// aapt resource value: 0x7f030039
		public static int switchwidget = 0x7f030039;
		// aapt resource value: 0x7f03003a
		public static int tabcontainer = 0x7f03003a;
		// aapt resource value: 0x7f03003b
		public static int tabfragmentlayout = 0x7f03003b;
		// aapt resource value: 0x7f03003c
		public static int tablecellleftdetail = 0x7f03003c;
		// aapt resource value: 0x7f03003d
		public static int tablecellrightdetail = 0x7f03003d;
		// aapt resource value: 0x7f03003e
		public static int tablecellsubtitle = 0x7f03003e;
		// aapt resource value: 0x7f03003f
		public static int tablecellsubtitlewithimage = 0x7f03003f;
		// aapt resource value: 0x7f030040
		public static int textfieldview = 0x7f030040;
		// aapt resource value: 0x7f030041
		public static int textwidget = 0x7f030041;
		// aapt resource value: 0x7f030042
		public static int timepickerwidget = 0x7f030042;
		// aapt resource value: 0x7f030043
		public static int toast = 0x7f030043;
		// aapt resource value: 0x7f030044
		public static int toastlayout = 0x7f030044;
		// aapt resource value: 0x7f030045
		public static int toastshadow = 0x7f030045;
		// aapt resource value: 0x7f030046
		public static int toastshape = 0x7f030046;
		// aapt resource value: 0x7f030047
		public static int viewpagerindicatortab = 0x7f030047;
		// aapt resource value: 0x7f030048
		public static int viewpagerwithtab = 0x7f030048;
		// aapt resource value: 0x7f030049
		public static int viewpagerwithtabstrip = 0x7f030049;
		// aapt resource value: 0x7f03004a
		public static int viewslider = 0x7f03004a;
		
		static Layout () {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
		}
		
		private Layout() {
		}
	}
	
	public class String {
		// aapt resource value: 0x7f060003
		public static int Add = 0x7f060003;
		// aapt resource value: 0x7f060014
		public static int AddPhoto = 0x7f060014;
		// aapt resource value: 0x7f060001
		public static int ApplicationName = 0x7f060001;
		// aapt resource value: 0x7f060004
		public static int Cancel = 0x7f060004;
		// aapt resource value: 0x7f060005
		public static int CheckAll = 0x7f060005;
		// aapt resource value: 0x7f060006
		public static int ChooseFromGallery = 0x7f060006;
		// aapt resource value: 0x7f060007
		public static int CloseDrawer = 0x7f060007;
		// aapt resource value: 0x7f060008
		public static int Delete = 0x7f060008;
		// aapt resource value: 0x7f060009
		public static int DeleteImage = 0x7f060009;
		// aapt resource value: 0x7f060015
		public static int EditPhoto = 0x7f060015;
		// aapt resource value: 0x7f060000
		public static int Hello = 0x7f060000;
		// aapt resource value: 0x7f06000a
		public static int More = 0x7f06000a;
		// aapt resource value: 0x7f06000b
		public static int OK = 0x7f06000b;
		// aapt resource value: 0x7f06000c
		public static int OpenDrawer = 0x7f06000c;
		// aapt resource value: 0x7f06000d
		public static int Save = 0x7f06000d;
		// aapt resource value: 0x7f06000e
		public static int SelectImage = 0x7f06000e;
		// aapt resource value: 0x7f06000f
		public static int TakePhoto = 0x7f06000f;
		// aapt resource value: 0x7f060010
		public static int UncheckAll = 0x7f060010;
		// aapt resource value: 0x7f060016
		public static int aborted_by_user = 0x7f060016;
		// aapt resource value: 0x7f060017
		public static int activation_failed_key = 0x7f060017;
		// aapt resource value: 0x7f060018
		public static int activation_failed_message = 0x7f060018;
		// aapt resource value: 0x7f060019
		public static int activation_success_info = 0x7f060019;
		// aapt resource value: 0x7f06001a
		public static int activation_validation = 0x7f06001a;
		// aapt resource value: 0x7f06001b
		public static int advice_process = 0x7f06001b;
		// aapt resource value: 0x7f06001c
		public static int aggregator_id_is_mandatory = 0x7f06001c;
		// aapt resource value: 0x7f06001d
		public static int aggregator_login_data_mandatory = 0x7f06001d;
		// aapt resource value: 0x7f06001e
		public static int amount = 0x7f06001e;
		// aapt resource value: 0x7f06001f
		public static int amount_canceled = 0x7f06001f;
		// aapt resource value: 0x7f060020
		public static int amount_confirmed = 0x7f060020;
		// aapt resource value: 0x7f060021
		public static int amount_is_invalid = 0x7f060021;
		// aapt resource value: 0x7f060022
		public static int amount_ok = 0x7f060022;
		// aapt resource value: 0x7f060023
		public static int amount_with_colon = 0x7f060023;
		// aapt resource value: 0x7f060024
		public static int an_error_has_occurred_key = 0x7f060024;
		// aapt resource value: 0x7f060025
		public static int an_error_has_occurred_message = 0x7f060025;
		// aapt resource value: 0x7f060026
		public static int apdu = 0x7f060026;
		// aapt resource value: 0x7f060027
		public static int apdu_failed = 0x7f060027;
		// aapt resource value: 0x7f060028
		public static int apdu_result = 0x7f060028;
		// aapt resource value: 0x7f060029
		public static int apn = 0x7f060029;
		// aapt resource value: 0x7f06002a
		public static int app_name = 0x7f06002a;
		// aapt resource value: 0x7f06002b
		public static int app_version = 0x7f06002b;
		// aapt resource value: 0x7f06002c
		public static int application_expired = 0x7f06002c;
		// aapt resource value: 0x7f06002d
		public static int application_expired_key = 0x7f06002d;
		// aapt resource value: 0x7f06002e
		public static int application_expired_message = 0x7f06002e;
		// aapt resource value: 0x7f06002f
		public static int approval_code_required = 0x7f06002f;
		// aapt resource value: 0x7f060030
		public static int approved = 0x7f060030;
		// aapt resource value: 0x7f060031
		public static int approved_please_sign = 0x7f060031;
		// aapt resource value: 0x7f060032
		public static int atr = 0x7f060032;
		// aapt resource value: 0x7f060033
		public static int atr_length = 0x7f060033;
		// aapt resource value: 0x7f060034
		public static int audio_started = 0x7f060034;
		// aapt resource value: 0x7f060035
		public static int authorising = 0x7f060035;
		// aapt resource value: 0x7f060036
		public static int auto_config = 0x7f060036;
		// aapt resource value: 0x7f060037
		public static int auto_config_completed = 0x7f060037;
		// aapt resource value: 0x7f060038
		public static int auto_config_error_interrupted = 0x7f060038;
		// aapt resource value: 0x7f060039
		public static int auto_config_error_phone_not_supported = 0x7f060039;
		// aapt resource value: 0x7f06003a
		public static int auto_configuring = 0x7f06003a;
		// aapt resource value: 0x7f06003b
		public static int b_id = 0x7f06003b;
		// aapt resource value: 0x7f06003c
		public static int bad_swipe = 0x7f06003c;
		// aapt resource value: 0x7f06003d
		public static int batch_data = 0x7f06003d;
		// aapt resource value: 0x7f06003e
		public static int batch_is_full = 0x7f06003e;
		// aapt resource value: 0x7f06003f
		public static int batch_is_full_key = 0x7f06003f;
		// aapt resource value: 0x7f060040
		public static int batch_upload_key = 0x7f060040;
		// aapt resource value: 0x7f060041
		public static int batch_upload_message = 0x7f060041;
		// aapt resource value: 0x7f060042
		public static int battery_critically_low = 0x7f060042;
		// aapt resource value: 0x7f060043
		public static int battery_level = 0x7f060043;
		// aapt resource value: 0x7f060044
		public static int battery_low = 0x7f060044;
		// aapt resource value: 0x7f060045
		public static int battery_percentage = 0x7f060045;
		// aapt resource value: 0x7f060046
		public static int bdk = 0x7f060046;
		// aapt resource value: 0x7f060047
		public static int bluetooth_2_already_started = 0x7f060047;
		// aapt resource value: 0x7f060048
		public static int bluetooth_2_connected = 0x7f060048;
		// aapt resource value: 0x7f060049
		public static int bluetooth_2_detected = 0x7f060049;
		// aapt resource value: 0x7f06004a
		public static int bluetooth_2_disconnected = 0x7f06004a;
		// aapt resource value: 0x7f06004b
		public static int bluetooth_2_scan_stopped = 0x7f06004b;
		// aapt resource value: 0x7f06004c
		public static int bluetooth_2_scan_timeout = 0x7f06004c;
		// aapt resource value: 0x7f06004d
		public static int bluetooth_4_already_started = 0x7f06004d;
		// aapt resource value: 0x7f06004e
		public static int bluetooth_4_connected = 0x7f06004e;
		// aapt resource value: 0x7f06004f
		public static int bluetooth_4_disconnected = 0x7f06004f;
		// aapt resource value: 0x7f060050
		public static int bluetooth_4_not_supported = 0x7f060050;
		// aapt resource value: 0x7f060051
		public static int bluetooth_4_scan_stopped = 0x7f060051;
		// aapt resource value: 0x7f060052
		public static int bluetooth_4_scan_timeout = 0x7f060052;
		// aapt resource value: 0x7f060053
		public static int bluetooth_connected = 0x7f060053;
		// aapt resource value: 0x7f060054
		public static int bluetooth_devices = 0x7f060054;
		// aapt resource value: 0x7f060055
		public static int bluetooth_disconnected = 0x7f060055;
		// aapt resource value: 0x7f060056
		public static int bluetooth_off = 0x7f060056;
		// aapt resource value: 0x7f060057
		public static int bluetooth_permission_denied = 0x7f060057;
		// aapt resource value: 0x7f060058
		public static int bluetooth_scan_stopped = 0x7f060058;
		// aapt resource value: 0x7f060059
		public static int bluetooth_scan_timeout = 0x7f060059;
		// aapt resource value: 0x7f06005a
		public static int bootloader_not_support = 0x7f06005a;
		// aapt resource value: 0x7f06005b
		public static int bootloader_version = 0x7f06005b;
		// aapt resource value: 0x7f06005c
		public static int btv4_devices = 0x7f06005c;
		// aapt resource value: 0x7f06005d
		public static int bypass = 0x7f06005d;
		// aapt resource value: 0x7f06005e
		public static int call_your_bank = 0x7f06005e;
		// aapt resource value: 0x7f06005f
		public static int cancel = 0x7f06005f;
		// aapt resource value: 0x7f060060
		public static int cancel_check_card = 0x7f060060;
		// aapt resource value: 0x7f060061
		public static int cancel_check_card_fail = 0x7f060061;
		// aapt resource value: 0x7f060062
		public static int cancel_check_card_success = 0x7f060062;
		// aapt resource value: 0x7f060063
		public static int cancel_or_enter = 0x7f060063;
		// aapt resource value: 0x7f060064
		public static int canceled = 0x7f060064;
		// aapt resource value: 0x7f060065
		public static int canceling_auto_config = 0x7f060065;
		// aapt resource value: 0x7f060066
		public static int capk = 0x7f060066;
		// aapt resource value: 0x7f060067
		public static int capk_failed = 0x7f060067;
		// aapt resource value: 0x7f060068
		public static int card_data = 0x7f060068;
		// aapt resource value: 0x7f060069
		public static int card_error = 0x7f060069;
		// aapt resource value: 0x7f06006a
		public static int card_inserted = 0x7f06006a;
		// aapt resource value: 0x7f06006b
		public static int card_no_response = 0x7f06006b;
		// aapt resource value: 0x7f06006c
		public static int card_not_support = 0x7f06006c;
		// aapt resource value: 0x7f06006d
		public static int card_not_support_key = 0x7f06006d;
		// aapt resource value: 0x7f06006e
		public static int card_swiped = 0x7f06006e;
		// aapt resource value: 0x7f06006f
		public static int card_swiped_track2_only = 0x7f06006f;
		// aapt resource value: 0x7f060070
		public static int cardholder_certificate = 0x7f060070;
		// aapt resource value: 0x7f060071
		public static int cardholder_name = 0x7f060071;
		// aapt resource value: 0x7f060072
		public static int cash_cannot_be_voided = 0x7f060072;
		// aapt resource value: 0x7f060073
		public static int cashback_amount = 0x7f060073;
		// aapt resource value: 0x7f060074
		public static int cashback_not_supported = 0x7f060074;
		// aapt resource value: 0x7f060075
		public static int cashback_with_colon = 0x7f060075;
		// aapt resource value: 0x7f060076
		public static int certificate_type = 0x7f060076;
		// aapt resource value: 0x7f060077
		public static int channel_buffer_full = 0x7f060077;
		// aapt resource value: 0x7f060078
		public static int charge = 0x7f060078;
		// aapt resource value: 0x7f060079
		public static int check_card = 0x7f060079;
		// aapt resource value: 0x7f06007a
		public static int check_reader_validation = 0x7f06007a;
		// aapt resource value: 0x7f06007b
		public static int check_your_email = 0x7f06007b;
		// aapt resource value: 0x7f06007c
		public static int check_your_printer = 0x7f06007c;
		// aapt resource value: 0x7f06007d
		public static int check_your_reader = 0x7f06007d;
		// aapt resource value: 0x7f06007e
		public static int checksum = 0x7f06007e;
		// aapt resource value: 0x7f06007f
		public static int clear_log = 0x7f06007f;
		// aapt resource value: 0x7f060080
		public static int comm_error = 0x7f060080;
		// aapt resource value: 0x7f060081
		public static int comm_link_uninitialized = 0x7f060081;
		// aapt resource value: 0x7f060082
		public static int command_not_available = 0x7f060082;
		// aapt resource value: 0x7f060083
		public static int confirm = 0x7f060083;
		// aapt resource value: 0x7f060084
		public static int confirm_amount = 0x7f060084;
		// aapt resource value: 0x7f060085
		public static int confirm_payment_success = 0x7f060085;
		// aapt resource value: 0x7f060086
		public static int connecting = 0x7f060086;
		// aapt resource value: 0x7f060087
		public static int connecting_bluetooth = 0x7f060087;
		// aapt resource value: 0x7f060088
		public static int connecting_bluetooth_2 = 0x7f060088;
		// aapt resource value: 0x7f060089
		public static int connecting_bluetooth_4 = 0x7f060089;
		// aapt resource value: 0x7f06008a
		public static int connecting_to = 0x7f06008a;
		// aapt resource value: 0x7f06008b
		public static int connection = 0x7f06008b;
		// aapt resource value: 0x7f06008c
		public static int connection_between_client_and_host_expired_key = 0x7f06008c;
		// aapt resource value: 0x7f06008d
		public static int connection_between_client_and_host_expired_message = 0x7f06008d;
		// aapt resource value: 0x7f06008e
		public static int connection_error_key = 0x7f06008e;
		// aapt resource value: 0x7f06008f
		public static int connection_error_message = 0x7f06008f;
		// aapt resource value: 0x7f060090
		public static int coprocessor_bootloader_version = 0x7f060090;
		// aapt resource value: 0x7f060091
		public static int coprocessor_version = 0x7f060091;
		// aapt resource value: 0x7f060092
		public static int crc_error = 0x7f060092;
		// aapt resource value: 0x7f060093
		public static int csn = 0x7f060093;
		// aapt resource value: 0x7f060094
		public static int currency_with_colon = 0x7f060094;
		// aapt resource value: 0x7f060095
		public static int data = 0x7f060095;
		// aapt resource value: 0x7f060096
		public static int data_error = 0x7f060096;
		// aapt resource value: 0x7f060097
		public static int data_error_key = 0x7f060097;
		// aapt resource value: 0x7f060098
		public static int date = 0x7f060098;
		// aapt resource value: 0x7f060099
		public static int decline = 0x7f060099;
		// aapt resource value: 0x7f06009a
		public static int declined = 0x7f06009a;
		// aapt resource value: 0x7f06009b
		public static int decrypt_process_failed = 0x7f06009b;
		// aapt resource value: 0x7f06009c
		public static int default_settings = 0x7f06009c;
		// aapt resource value: 0x7f06009d
		public static int device_busy = 0x7f06009d;
		// aapt resource value: 0x7f06009e
		public static int device_no_response = 0x7f06009e;
		// aapt resource value: 0x7f06009f
		public static int device_not_belong_to_bank_key = 0x7f06009f;
		// aapt resource value: 0x7f0600a0
		public static int device_not_belong_to_bank_message = 0x7f0600a0;
		// aapt resource value: 0x7f0600a1
		public static int device_not_support_printing = 0x7f0600a1;
		// aapt resource value: 0x7f0600a2
		public static int device_not_unique_key = 0x7f0600a2;
		// aapt resource value: 0x7f0600a3
		public static int device_not_unique_message = 0x7f0600a3;
		// aapt resource value: 0x7f0600a4
		public static int device_off = 0x7f0600a4;
		// aapt resource value: 0x7f0600a5
		public static int device_plugged = 0x7f0600a5;
		// aapt resource value: 0x7f0600a6
		public static int device_reset = 0x7f0600a6;
		// aapt resource value: 0x7f0600a7
		public static int device_setting_version = 0x7f0600a7;
		// aapt resource value: 0x7f0600a8
		public static int device_unplugged = 0x7f0600a8;
		// aapt resource value: 0x7f0600a9
		public static int disable_inject_master_key = 0x7f0600a9;
		// aapt resource value: 0x7f0600aa
		public static int disable_inject_master_key_fail = 0x7f0600aa;
		// aapt resource value: 0x7f0600ab
		public static int disable_inject_master_key_success = 0x7f0600ab;
		// aapt resource value: 0x7f0600ac
		public static int disable_input_amount_fail = 0x7f0600ac;
		// aapt resource value: 0x7f0600ad
		public static int disable_input_amount_success = 0x7f0600ad;
		// aapt resource value: 0x7f0600ae
		public static int discovered_devices = 0x7f0600ae;
		// aapt resource value: 0x7f0600af
		public static int download_image_failed = 0x7f0600af;
		// aapt resource value: 0x7f0600b0
		public static int duplicate_transaction_key = 0x7f0600b0;
		// aapt resource value: 0x7f0600b1
		public static int duplicate_transaction_message = 0x7f0600b1;
		// aapt resource value: 0x7f0600b2
		public static int email_and_phone_not_valid = 0x7f0600b2;
		// aapt resource value: 0x7f0600b3
		public static int email_image_path_required = 0x7f0600b3;
		// aapt resource value: 0x7f0600b4
		public static int email_not_valid = 0x7f0600b4;
		// aapt resource value: 0x7f0600b5
		public static int email_not_valid_only_sms_receipt = 0x7f0600b5;
		// aapt resource value: 0x7f0600b6
		public static int email_or_phone_no_mandatory = 0x7f0600b6;
		// aapt resource value: 0x7f0600b7
		public static int email_or_sms_service_is_currently_unavailable_key = 0x7f0600b7;
		// aapt resource value: 0x7f0600b8
		public static int email_or_sms_service_is_currently_unavailable_message = 0x7f0600b8;
		// aapt resource value: 0x7f0600b9
		public static int email_required = 0x7f0600b9;
		// aapt resource value: 0x7f0600ba
		public static int email_username_image_path_required = 0x7f0600ba;
		// aapt resource value: 0x7f0600bb
		public static int email_username_required = 0x7f0600bb;
		// aapt resource value: 0x7f0600bc
		public static int emv_card_balance_failed = 0x7f0600bc;
		// aapt resource value: 0x7f0600bd
		public static int emv_card_balance_result = 0x7f0600bd;
		// aapt resource value: 0x7f0600be
		public static int emv_card_data_failed = 0x7f0600be;
		// aapt resource value: 0x7f0600bf
		public static int emv_card_data_result = 0x7f0600bf;
		// aapt resource value: 0x7f0600c0
		public static int emv_ksn = 0x7f0600c0;
		// aapt resource value: 0x7f0600c1
		public static int emv_report = 0x7f0600c1;
		// aapt resource value: 0x7f0600c2
		public static int emv_report_list = 0x7f0600c2;
		// aapt resource value: 0x7f0600c3
		public static int enable_bluetooth = 0x7f0600c3;
		// aapt resource value: 0x7f0600c4
		public static int enable_gps = 0x7f0600c4;
		// aapt resource value: 0x7f0600c5
		public static int enable_input_amount = 0x7f0600c5;
		// aapt resource value: 0x7f0600c6
		public static int enable_input_amount_fail = 0x7f0600c6;
		// aapt resource value: 0x7f0600c7
		public static int enable_input_amount_success = 0x7f0600c7;
		// aapt resource value: 0x7f0600c8
		public static int encrypt_data = 0x7f0600c8;
		// aapt resource value: 0x7f0600c9
		public static int encrypt_data_failed = 0x7f0600c9;
		// aapt resource value: 0x7f0600ca
		public static int encrypt_pin = 0x7f0600ca;
		// aapt resource value: 0x7f0600cb
		public static int encrypted_data = 0x7f0600cb;
		// aapt resource value: 0x7f0600cc
		public static int encrypted_track_1 = 0x7f0600cc;
		// aapt resource value: 0x7f0600cd
		public static int encrypted_track_2 = 0x7f0600cd;
		// aapt resource value: 0x7f0600ce
		public static int encrypted_track_3 = 0x7f0600ce;
		// aapt resource value: 0x7f0600cf
		public static int encrypted_tracks = 0x7f0600cf;
		// aapt resource value: 0x7f0600d0
		public static int encrypted_working_key = 0x7f0600d0;
		// aapt resource value: 0x7f0600d1
		public static int encryption_error = 0x7f0600d1;
		// aapt resource value: 0x7f0600d2
		public static int enter_amount = 0x7f0600d2;
		// aapt resource value: 0x7f0600d3
		public static int enter_pin = 0x7f0600d3;
		// aapt resource value: 0x7f0600d4
		public static int enter_pin_on_keypad = 0x7f0600d4;
		// aapt resource value: 0x7f0600d5
		public static int epb = 0x7f0600d5;
		// aapt resource value: 0x7f0600d6
		public static int error_client_disconnected_key = 0x7f0600d6;
		// aapt resource value: 0x7f0600d7
		public static int error_client_disconnected_message = 0x7f0600d7;
		// aapt resource value: 0x7f0600d8
		public static int error_during_encryption_decryption_key = 0x7f0600d8;
		// aapt resource value: 0x7f0600d9
		public static int error_during_encryption_decryption_message = 0x7f0600d9;
		// aapt resource value: 0x7f0600da
		public static int error_message = 0x7f0600da;
		// aapt resource value: 0x7f0600db
		public static int error_while_saving_data_key = 0x7f0600db;
		// aapt resource value: 0x7f0600dc
		public static int error_while_saving_data_message = 0x7f0600dc;
		// aapt resource value: 0x7f0600dd
		public static int exceed_five_attemps_key = 0x7f0600dd;
		// aapt resource value: 0x7f0600de
		public static int exceed_five_attemps_message = 0x7f0600de;
		// aapt resource value: 0x7f0600df
		public static int exceed_three_attemps_key = 0x7f0600df;
		// aapt resource value: 0x7f0600e0
		public static int exceed_three_attemps_message = 0x7f0600e0;
		// aapt resource value: 0x7f0600e1
		public static int expired_card = 0x7f0600e1;
		// aapt resource value: 0x7f0600e2
		public static int expiry_date = 0x7f0600e2;
		// aapt resource value: 0x7f0600e3
		public static int exponent = 0x7f0600e3;
		// aapt resource value: 0x7f0600e4
		public static int fail = 0x7f0600e4;
		// aapt resource value: 0x7f0600e5
		public static int fail_to_start_audio = 0x7f0600e5;
		// aapt resource value: 0x7f0600e6
		public static int fail_to_start_bluetooth = 0x7f0600e6;
		// aapt resource value: 0x7f0600e7
		public static int fail_to_start_bluetooth_v2 = 0x7f0600e7;
		// aapt resource value: 0x7f0600e8
		public static int fail_to_start_bluetooth_v4 = 0x7f0600e8;
		// aapt resource value: 0x7f0600e9
		public static int fail_to_start_serial = 0x7f0600e9;
		// aapt resource value: 0x7f0600ea
		public static int failed_generate_qr = 0x7f0600ea;
		// aapt resource value: 0x7f0600eb
		public static int failed_get_serial_number = 0x7f0600eb;
		// aapt resource value: 0x7f0600ec
		public static int failed_to_do_settlement_key = 0x7f0600ec;
		// aapt resource value: 0x7f0600ed
		public static int failed_to_do_settlement_message = 0x7f0600ed;
		// aapt resource value: 0x7f0600ee
		public static int failed_to_start_reader = 0x7f0600ee;
		// aapt resource value: 0x7f0600ef
		public static int failure_response = 0x7f0600ef;
		// aapt resource value: 0x7f0600f0
		public static int field_required = 0x7f0600f0;
		// aapt resource value: 0x7f0600f1
		public static int final_confirm = 0x7f0600f1;
		// aapt resource value: 0x7f0600f2
		public static int final_message = 0x7f0600f2;
		// aapt resource value: 0x7f0600f3
		public static int find_capk = 0x7f0600f3;
		// aapt resource value: 0x7f0600f4
		public static int firmware_version = 0x7f0600f4;
		// aapt resource value: 0x7f0600f5
		public static int format_id = 0x7f0600f5;
		// aapt resource value: 0x7f0600f6
		public static int get_capk_detail = 0x7f0600f6;
		// aapt resource value: 0x7f0600f7
		public static int get_capk_list = 0x7f0600f7;
		// aapt resource value: 0x7f0600f8
		public static int get_emv_report = 0x7f0600f8;
		// aapt resource value: 0x7f0600f9
		public static int get_emv_report_list = 0x7f0600f9;
		// aapt resource value: 0x7f0600fa
		public static int get_history__detail_success_info = 0x7f0600fa;
		// aapt resource value: 0x7f0600fb
		public static int get_history_success_info = 0x7f0600fb;
		// aapt resource value: 0x7f0600fc
		public static int get_info = 0x7f0600fc;
		// aapt resource value: 0x7f0600fd
		public static int getting_info = 0x7f0600fd;
		// aapt resource value: 0x7f0600fe
		public static int google_play_service_need_update = 0x7f0600fe;
		// aapt resource value: 0x7f0600ff
		public static int google_play_service_not_available = 0x7f0600ff;
		// aapt resource value: 0x7f060100
		public static int gprs = 0x7f060100;
		// aapt resource value: 0x7f060101
		public static int gprs_wifi = 0x7f060101;
		// aapt resource value: 0x7f060102
		public static int handshake_failed_info = 0x7f060102;
		// aapt resource value: 0x7f060103
		public static int hardware_version = 0x7f060103;
		// aapt resource value: 0x7f060104
		public static int host_busy_key = 0x7f060104;
		// aapt resource value: 0x7f060105
		public static int host_response_key = 0x7f060105;
		// aapt resource value: 0x7f060106
		public static int icc_card_inserted = 0x7f060106;
		// aapt resource value: 0x7f060107
		public static int image_already_exist = 0x7f060107;
		// aapt resource value: 0x7f060108
		public static int inconsistency_reader = 0x7f060108;
		// aapt resource value: 0x7f060109
		public static int inconsistency_reader_key = 0x7f060109;
		// aapt resource value: 0x7f06010a
		public static int incorrect_pin = 0x7f06010a;
		// aapt resource value: 0x7f06010b
		public static int incorrect_pin_key = 0x7f06010b;
		// aapt resource value: 0x7f06010c
		public static int incorrect_pin_message = 0x7f06010c;
		// aapt resource value: 0x7f06010d
		public static int index = 0x7f06010d;
		// aapt resource value: 0x7f06010e
		public static int init_payment_success = 0x7f06010e;
		// aapt resource value: 0x7f06010f
		public static int init_session = 0x7f06010f;
		// aapt resource value: 0x7f060110
		public static int initialization_error_key = 0x7f060110;
		// aapt resource value: 0x7f060111
		public static int initialization_error_message = 0x7f060111;
		// aapt resource value: 0x7f060112
		public static int initializing = 0x7f060112;
		// aapt resource value: 0x7f060113
		public static int initializing_session = 0x7f060113;
		// aapt resource value: 0x7f060114
		public static int inject_master_key = 0x7f060114;
		// aapt resource value: 0x7f060115
		public static int inject_master_key_fail = 0x7f060115;
		// aapt resource value: 0x7f060116
		public static int inject_master_key_success = 0x7f060116;
		// aapt resource value: 0x7f060117
		public static int inject_session_key = 0x7f060117;
		// aapt resource value: 0x7f060118
		public static int inject_session_key_failed = 0x7f060118;
		// aapt resource value: 0x7f060119
		public static int inject_session_key_success = 0x7f060119;
		// aapt resource value: 0x7f06011a
		public static int injectmk = 0x7f06011a;
		// aapt resource value: 0x7f06011b
		public static int input_invalid = 0x7f06011b;
		// aapt resource value: 0x7f06011c
		public static int insert = 0x7f06011c;
		// aapt resource value: 0x7f06011d
		public static int insert_card = 0x7f06011d;
		// aapt resource value: 0x7f06011e
		public static int insert_or_swipe_card = 0x7f06011e;
		// aapt resource value: 0x7f06011f
		public static int insert_or_swipe_card_or_tap_another_card = 0x7f06011f;
		// aapt resource value: 0x7f060120
		public static int insert_or_tap = 0x7f060120;
		// aapt resource value: 0x7f060121
		public static int insert_or_tap_card = 0x7f060121;
		// aapt resource value: 0x7f060122
		public static int insert_swipe_or_try_another_card = 0x7f060122;
		// aapt resource value: 0x7f060123
		public static int invalid_activation_code_key = 0x7f060123;
		// aapt resource value: 0x7f060124
		public static int invalid_activation_code_message = 0x7f060124;
		// aapt resource value: 0x7f060125
		public static int invalid_aggregator = 0x7f060125;
		// aapt resource value: 0x7f060126
		public static int invalid_aggregator_key = 0x7f060126;
		// aapt resource value: 0x7f060127
		public static int invalid_card_data = 0x7f060127;
		// aapt resource value: 0x7f060128
		public static int invalid_card_key = 0x7f060128;
		// aapt resource value: 0x7f060129
		public static int invalid_card_message = 0x7f060129;
		// aapt resource value: 0x7f06012a
		public static int invalid_card_transaction = 0x7f06012a;
		// aapt resource value: 0x7f06012b
		public static int invalid_exchange_key = 0x7f06012b;
		// aapt resource value: 0x7f06012c
		public static int invalid_format = 0x7f06012c;
		// aapt resource value: 0x7f06012d
		public static int invalid_format_user_login_key = 0x7f06012d;
		// aapt resource value: 0x7f06012e
		public static int invalid_format_user_login_message = 0x7f06012e;
		// aapt resource value: 0x7f06012f
		public static int invalid_function = 0x7f06012f;
		// aapt resource value: 0x7f060130
		public static int invalid_login_key = 0x7f060130;
		// aapt resource value: 0x7f060131
		public static int invalid_login_message = 0x7f060131;
		// aapt resource value: 0x7f060132
		public static int invalid_phone_id_key = 0x7f060132;
		// aapt resource value: 0x7f060133
		public static int invalid_phone_id_message = 0x7f060133;
		// aapt resource value: 0x7f060134
		public static int invalid_request_url = 0x7f060134;
		// aapt resource value: 0x7f060135
		public static int invalid_request_url_key = 0x7f060135;
		// aapt resource value: 0x7f060136
		public static int invalid_service_name_key = 0x7f060136;
		// aapt resource value: 0x7f060137
		public static int invalid_service_name_message = 0x7f060137;
		// aapt resource value: 0x7f060138
		public static int invalid_template_sms_key = 0x7f060138;
		// aapt resource value: 0x7f060139
		public static int invalid_template_sms_message = 0x7f060139;
		// aapt resource value: 0x7f06013a
		public static int invalid_tid = 0x7f06013a;
		// aapt resource value: 0x7f06013b
		public static int invalid_tid_key = 0x7f06013b;
		// aapt resource value: 0x7f06013c
		public static int invoice_id_required = 0x7f06013c;
		// aapt resource value: 0x7f06013d
		public static int ipek_null = 0x7f06013d;
		// aapt resource value: 0x7f06013e
		public static int is_session_initialized = 0x7f06013e;
		// aapt resource value: 0x7f06013f
		public static int key_error = 0x7f06013f;
		// aapt resource value: 0x7f060140
		public static int key_exchange = 0x7f060140;
		// aapt resource value: 0x7f060141
		public static int key_exchange_fail = 0x7f060141;
		// aapt resource value: 0x7f060142
		public static int key_exchange_success = 0x7f060142;
		// aapt resource value: 0x7f060143
		public static int ks = 0x7f060143;
		// aapt resource value: 0x7f060144
		public static int ksn = 0x7f060144;
		// aapt resource value: 0x7f060145
		public static int ksn_of_batch_data = 0x7f060145;
		// aapt resource value: 0x7f060146
		public static int ksn_of_tag_57 = 0x7f060146;
		// aapt resource value: 0x7f060147
		public static int last_pin_try = 0x7f060147;
		// aapt resource value: 0x7f060148
		public static int length_incorrect = 0x7f060148;
		// aapt resource value: 0x7f060149
		public static int load_log = 0x7f060149;
		// aapt resource value: 0x7f06014a
		public static int location = 0x7f06014a;
		// aapt resource value: 0x7f06014b
		public static int login_not_ok_info = 0x7f06014b;
		// aapt resource value: 0x7f06014c
		public static int login_success_info = 0x7f06014c;
		// aapt resource value: 0x7f06014d
		public static int login_token_could_not_be_created_key = 0x7f06014d;
		// aapt resource value: 0x7f06014e
		public static int login_token_could_not_be_created_message = 0x7f06014e;
		// aapt resource value: 0x7f06014f
		public static int login_token_could_not_be_found_key = 0x7f06014f;
		// aapt resource value: 0x7f060150
		public static int login_token_could_not_be_found_message = 0x7f060150;
		// aapt resource value: 0x7f060151
		public static int login_token_expired_key = 0x7f060151;
		// aapt resource value: 0x7f060152
		public static int login_token_expired_message = 0x7f060152;
		// aapt resource value: 0x7f060153
		public static int mac = 0x7f060153;
		// aapt resource value: 0x7f060154
		public static int mac_ksn = 0x7f060154;
		// aapt resource value: 0x7f060155
		public static int mag_head_fail = 0x7f060155;
		// aapt resource value: 0x7f060156
		public static int main = 0x7f060156;
		// aapt resource value: 0x7f060157
		public static int main_processor_version = 0x7f060157;
		// aapt resource value: 0x7f060158
		public static int masked_pan = 0x7f060158;
		// aapt resource value: 0x7f060159
		public static int maximum_thread_limit_reached_key = 0x7f060159;
		// aapt resource value: 0x7f06015a
		public static int maximum_thread_limit_reached_message = 0x7f06015a;
		// aapt resource value: 0x7f06015b
		public static int menu_capk = 0x7f06015b;
		// aapt resource value: 0x7f06015c
		public static int merchant_disallowed_magstripe_key = 0x7f06015c;
		// aapt resource value: 0x7f06015d
		public static int merchant_disallowed_magstripe_message = 0x7f06015d;
		// aapt resource value: 0x7f06015e
		public static int merchant_transaction_id_required = 0x7f06015e;
		// aapt resource value: 0x7f06015f
		public static int message = 0x7f06015f;
		// aapt resource value: 0x7f060160
		public static int message_ksn = 0x7f060160;
		// aapt resource value: 0x7f060161
		public static int message_send_successfully = 0x7f060161;
		// aapt resource value: 0x7f060162
		public static int method_invocation_error = 0x7f060162;
		// aapt resource value: 0x7f060163
		public static int method_invocation_key = 0x7f060163;
		// aapt resource value: 0x7f060164
		public static int mk = 0x7f060164;
		// aapt resource value: 0x7f060165
		public static int mobile_user_already_exist = 0x7f060165;
		// aapt resource value: 0x7f060166
		public static int mobile_user_already_exist_key = 0x7f060166;
		// aapt resource value: 0x7f060167
		public static int mobile_user_id_is_mandatory = 0x7f060167;
		// aapt resource value: 0x7f060168
		public static int model_name = 0x7f060168;
		// aapt resource value: 0x7f060169
		public static int modulus = 0x7f060169;
		// aapt resource value: 0x7f06016a
		public static int multiple_cards_detected = 0x7f06016a;
		// aapt resource value: 0x7f06016b
		public static int ndef_record = 0x7f06016b;
		// aapt resource value: 0x7f06016c
		public static int new_application_available_key = 0x7f06016c;
		// aapt resource value: 0x7f06016d
		public static int new_application_available_message = 0x7f06016d;
		// aapt resource value: 0x7f06016e
		public static int new_password_already_used_key = 0x7f06016e;
		// aapt resource value: 0x7f06016f
		public static int new_password_already_used_message = 0x7f06016f;
		// aapt resource value: 0x7f060170
		public static int nfc = 0x7f060170;
		// aapt resource value: 0x7f060171
		public static int nfc_card_detection_result = 0x7f060171;
		// aapt resource value: 0x7f060172
		public static int nfc_card_uid = 0x7f060172;
		// aapt resource value: 0x7f060173
		public static int nfc_data_exchange_fail = 0x7f060173;
		// aapt resource value: 0x7f060174
		public static int nfc_data_exchange_read_1st = 0x7f060174;
		// aapt resource value: 0x7f060175
		public static int nfc_data_exchange_read_next = 0x7f060175;
		// aapt resource value: 0x7f060176
		public static int nfc_data_exchange_success = 0x7f060176;
		// aapt resource value: 0x7f060177
		public static int nfc_data_exchange_write = 0x7f060177;
		// aapt resource value: 0x7f060178
		public static int nfc_ksn = 0x7f060178;
		// aapt resource value: 0x7f060179
		public static int nfc_tag_information = 0x7f060179;
		// aapt resource value: 0x7f06017a
		public static int no_aid_matched = 0x7f06017a;
		// aapt resource value: 0x7f06017b
		public static int no_application_id_selected_key = 0x7f06017b;
		// aapt resource value: 0x7f06017c
		public static int no_application_id_selected_message = 0x7f06017c;
		// aapt resource value: 0x7f06017d
		public static int no_card_detected = 0x7f06017d;
		// aapt resource value: 0x7f06017e
		public static int no_device_detected = 0x7f06017e;
		// aapt resource value: 0x7f06017f
		public static int no_network_info = 0x7f06017f;
		// aapt resource value: 0x7f060180
		public static int no_paper = 0x7f060180;
		// aapt resource value: 0x7f060181
		public static int no_pin = 0x7f060181;
		// aapt resource value: 0x7f060182
		public static int no_printer_paired = 0x7f060182;
		// aapt resource value: 0x7f060183
		public static int no_reader_paired = 0x7f060183;
		// aapt resource value: 0x7f060184
		public static int no_response_from_reader = 0x7f060184;
		// aapt resource value: 0x7f060185
		public static int no_such_data = 0x7f060185;
		// aapt resource value: 0x7f060186
		public static int no_such_data_key = 0x7f060186;
		// aapt resource value: 0x7f060187
		public static int no_tid_is_linked_key = 0x7f060187;
		// aapt resource value: 0x7f060188
		public static int no_tid_is_linked_message = 0x7f060188;
		// aapt resource value: 0x7f060189
		public static int not_accepted = 0x7f060189;
		// aapt resource value: 0x7f06018a
		public static int not_authorized_user_key = 0x7f06018a;
		// aapt resource value: 0x7f06018b
		public static int not_authorized_user_message = 0x7f06018b;
		// aapt resource value: 0x7f06018c
		public static int not_connect_with_reader_only_cash = 0x7f06018c;
		// aapt resource value: 0x7f06018d
		public static int old_password_must_be_different_with_new_password_key = 0x7f06018d;
		// aapt resource value: 0x7f06018e
		public static int old_password_must_be_different_with_new_password_message = 0x7f06018e;
		// aapt resource value: 0x7f06018f
		public static int online_process_requested = 0x7f06018f;
		// aapt resource value: 0x7f060190
		public static int online_required = 0x7f060190;
		// aapt resource value: 0x7f060191
		public static int @operator = 0x7f060191;
		// aapt resource value: 0x7f060192
		public static int out_of_range = 0x7f060192;
		// aapt resource value: 0x7f060193
		public static int page_number_is_invalid_key = 0x7f060193;
		// aapt resource value: 0x7f060194
		public static int page_number_is_invalid_message = 0x7f060194;
		// aapt resource value: 0x7f060195
		public static int page_number_required = 0x7f060195;
		// aapt resource value: 0x7f060196
		public static int paired_devices = 0x7f060196;
		// aapt resource value: 0x7f060197
		public static int pan = 0x7f060197;
		// aapt resource value: 0x7f060198
		public static int paper_empty = 0x7f060198;
		// aapt resource value: 0x7f060199
		public static int partial_track = 0x7f060199;
		// aapt resource value: 0x7f06019a
		public static int password = 0x7f06019a;
		// aapt resource value: 0x7f06019b
		public static int password_is_mandatory = 0x7f06019b;
		// aapt resource value: 0x7f06019c
		public static int password_less_than_six = 0x7f06019c;
		// aapt resource value: 0x7f06019d
		public static int password_must_has_6_numbers_key = 0x7f06019d;
		// aapt resource value: 0x7f06019e
		public static int password_must_has_6_numbers_message = 0x7f06019e;
		// aapt resource value: 0x7f06019f
		public static int payment_capability_success = 0x7f06019f;
		// aapt resource value: 0x7f0601a0
		public static int payment_only_email_but_email_empty = 0x7f0601a0;
		// aapt resource value: 0x7f0601a1
		public static int payment_only_email_but_email_not_valid = 0x7f0601a1;
		// aapt resource value: 0x7f0601a2
		public static int payment_status_info = 0x7f0601a2;
		// aapt resource value: 0x7f0601a3
		public static int payment_status_not_valid = 0x7f0601a3;
		// aapt resource value: 0x7f0601a4
		public static int phone_not_valid = 0x7f0601a4;
		// aapt resource value: 0x7f0601a5
		public static int phone_not_valid_only_email_receipt = 0x7f0601a5;
		// aapt resource value: 0x7f0601a6
		public static int phone_number = 0x7f0601a6;
		// aapt resource value: 0x7f0601a7
		public static int pin = 0x7f0601a7;
		// aapt resource value: 0x7f0601a8
		public static int pin_bypassed = 0x7f0601a8;
		// aapt resource value: 0x7f0601a9
		public static int pin_canceled = 0x7f0601a9;
		// aapt resource value: 0x7f0601aa
		public static int pin_entered = 0x7f0601aa;
		// aapt resource value: 0x7f0601ab
		public static int pin_ksn = 0x7f0601ab;
		// aapt resource value: 0x7f0601ac
		public static int pin_ok = 0x7f0601ac;
		// aapt resource value: 0x7f0601ad
		public static int pin_required = 0x7f0601ad;
		// aapt resource value: 0x7f0601ae
		public static int pin_timeout = 0x7f0601ae;
		// aapt resource value: 0x7f0601af
		public static int pin_too_short = 0x7f0601af;
		// aapt resource value: 0x7f0601b0
		public static int pin_try_limit_exceeded = 0x7f0601b0;
		// aapt resource value: 0x7f0601b1
		public static int please_confirm_amount = 0x7f0601b1;
		// aapt resource value: 0x7f0601b2
		public static int please_do_not_reuse_the_last_5_passwor_key = 0x7f0601b2;
		// aapt resource value: 0x7f0601b3
		public static int please_do_not_reuse_the_last_5_passwor_message = 0x7f0601b3;
		// aapt resource value: 0x7f0601b4
		public static int please_ensure_user_id_and_pin_are_valid_key = 0x7f0601b4;
		// aapt resource value: 0x7f0601b5
		public static int please_ensure_user_id_and_pin_are_valid_message = 0x7f0601b5;
		// aapt resource value: 0x7f0601b6
		public static int please_insert_card = 0x7f0601b6;
		// aapt resource value: 0x7f0601b7
		public static int please_insert_tap_card = 0x7f0601b7;
		// aapt resource value: 0x7f0601b8
		public static int please_paired_your_reader = 0x7f0601b8;
		// aapt resource value: 0x7f0601b9
		public static int please_power_on_icc = 0x7f0601b9;
		// aapt resource value: 0x7f0601ba
		public static int please_press_reprint_or_print_next = 0x7f0601ba;
		// aapt resource value: 0x7f0601bb
		public static int please_provide_message = 0x7f0601bb;
		// aapt resource value: 0x7f0601bc
		public static int please_provide_signature = 0x7f0601bc;
		// aapt resource value: 0x7f0601bd
		public static int please_provide_valid_payment_data = 0x7f0601bd;
		// aapt resource value: 0x7f0601be
		public static int please_provide_valid_qr = 0x7f0601be;
		// aapt resource value: 0x7f0601bf
		public static int please_select_app = 0x7f0601bf;
		// aapt resource value: 0x7f0601c0
		public static int please_swipe_card = 0x7f0601c0;
		// aapt resource value: 0x7f0601c1
		public static int please_swipe_insert_card = 0x7f0601c1;
		// aapt resource value: 0x7f0601c2
		public static int please_swipe_insert_or_tap_card = 0x7f0601c2;
		// aapt resource value: 0x7f0601c3
		public static int please_swipe_insert_tap_card = 0x7f0601c3;
		// aapt resource value: 0x7f0601c4
		public static int please_swipe_or_insert = 0x7f0601c4;
		// aapt resource value: 0x7f0601c5
		public static int please_swipe_or_insert_card = 0x7f0601c5;
		// aapt resource value: 0x7f0601c6
		public static int please_swipe_tap_card = 0x7f0601c6;
		// aapt resource value: 0x7f0601c7
		public static int please_tap_card = 0x7f0601c7;
		// aapt resource value: 0x7f0601c8
		public static int please_try_again = 0x7f0601c8;
		// aapt resource value: 0x7f0601c9
		public static int please_use_chip_card = 0x7f0601c9;
		// aapt resource value: 0x7f0601ca
		public static int please_use_same_smart_reader_key = 0x7f0601ca;
		// aapt resource value: 0x7f0601cb
		public static int please_use_same_smart_reader_message = 0x7f0601cb;
		// aapt resource value: 0x7f0601cc
		public static int please_verify_email_key = 0x7f0601cc;
		// aapt resource value: 0x7f0601cd
		public static int please_verify_email_message = 0x7f0601cd;
		// aapt resource value: 0x7f0601ce
		public static int please_verify_mobile_number_key = 0x7f0601ce;
		// aapt resource value: 0x7f0601cf
		public static int please_verify_mobile_number_message = 0x7f0601cf;
		// aapt resource value: 0x7f0601d0
		public static int please_wait = 0x7f0601d0;
		// aapt resource value: 0x7f0601d1
		public static int portNumber = 0x7f0601d1;
		// aapt resource value: 0x7f0601d2
		public static int power_off_icc = 0x7f0601d2;
		// aapt resource value: 0x7f0601d3
		public static int power_off_icc_failed = 0x7f0601d3;
		// aapt resource value: 0x7f0601d4
		public static int power_off_icc_success = 0x7f0601d4;
		// aapt resource value: 0x7f0601d5
		public static int power_on_icc = 0x7f0601d5;
		// aapt resource value: 0x7f0601d6
		public static int power_on_icc_failed = 0x7f0601d6;
		// aapt resource value: 0x7f0601d7
		public static int power_on_icc_success = 0x7f0601d7;
		// aapt resource value: 0x7f0601d8
		public static int present_one_card = 0x7f0601d8;
		// aapt resource value: 0x7f0601d9
		public static int print_sample = 0x7f0601d9;
		// aapt resource value: 0x7f0601da
		public static int printer_command_success = 0x7f0601da;
		// aapt resource value: 0x7f0601db
		public static int printer_connected = 0x7f0601db;
		// aapt resource value: 0x7f0601dc
		public static int printer_connected_with = 0x7f0601dc;
		// aapt resource value: 0x7f0601dd
		public static int printer_connecting = 0x7f0601dd;
		// aapt resource value: 0x7f0601de
		public static int printer_disconnected = 0x7f0601de;
		// aapt resource value: 0x7f0601df
		public static int printer_error = 0x7f0601df;
		// aapt resource value: 0x7f0601e0
		public static int printer_failed = 0x7f0601e0;
		// aapt resource value: 0x7f0601e1
		public static int printer_off = 0x7f0601e1;
		// aapt resource value: 0x7f0601e2
		public static int printer_operation_cancelled = 0x7f0601e2;
		// aapt resource value: 0x7f0601e3
		public static int printer_operation_end = 0x7f0601e3;
		// aapt resource value: 0x7f0601e4
		public static int printer_overheat = 0x7f0601e4;
		// aapt resource value: 0x7f0601e5
		public static int printing_cancelled = 0x7f0601e5;
		// aapt resource value: 0x7f0601e6
		public static int printing_failed = 0x7f0601e6;
		// aapt resource value: 0x7f0601e7
		public static int printing_finished = 0x7f0601e7;
		// aapt resource value: 0x7f0601e8
		public static int printing_on_progress = 0x7f0601e8;
		// aapt resource value: 0x7f0601e9
		public static int problem_in_receiving_help_key = 0x7f0601e9;
		// aapt resource value: 0x7f0601ea
		public static int problem_in_receiving_help_message = 0x7f0601ea;
		// aapt resource value: 0x7f0601eb
		public static int processing = 0x7f0601eb;
		// aapt resource value: 0x7f0601ec
		public static int processing_error = 0x7f0601ec;
		// aapt resource value: 0x7f0601ed
		public static int product_id = 0x7f0601ed;
		// aapt resource value: 0x7f0601ee
		public static int product_type = 0x7f0601ee;
		// aapt resource value: 0x7f0601ef
		public static int provide_transaction_id = 0x7f0601ef;
		// aapt resource value: 0x7f0601f0
		public static int provide_transaction_type = 0x7f0601f0;
		// aapt resource value: 0x7f0601f1
		public static int provide_valid_image_path = 0x7f0601f1;
		// aapt resource value: 0x7f0601f2
		public static int provide_valid_username = 0x7f0601f2;
		// aapt resource value: 0x7f0601f3
		public static int provide_verification_mode = 0x7f0601f3;
		// aapt resource value: 0x7f0601f4
		public static int public_key_version = 0x7f0601f4;
		// aapt resource value: 0x7f060011
		public static int pull_to_refresh_pull_label = 0x7f060011;
		// aapt resource value: 0x7f060013
		public static int pull_to_refresh_refreshing_label = 0x7f060013;
		// aapt resource value: 0x7f060012
		public static int pull_to_refresh_release_label = 0x7f060012;
		// aapt resource value: 0x7f0601f5
		public static int random_number = 0x7f0601f5;
		// aapt resource value: 0x7f0601f6
		public static int read_gprs_setting = 0x7f0601f6;
		// aapt resource value: 0x7f0601f7
		public static int read_gprs_setting_fail = 0x7f0601f7;
		// aapt resource value: 0x7f0601f8
		public static int read_gprs_setting_success = 0x7f0601f8;
		// aapt resource value: 0x7f0601f9
		public static int read_terminal_setting_bootloader_not_support = 0x7f0601f9;
		// aapt resource value: 0x7f0601fa
		public static int read_terminal_setting_length_incorrect = 0x7f0601fa;
		// aapt resource value: 0x7f0601fb
		public static int read_terminal_setting_success = 0x7f0601fb;
		// aapt resource value: 0x7f0601fc
		public static int read_terminal_setting_tag_not_allowed_to_access = 0x7f0601fc;
		// aapt resource value: 0x7f0601fd
		public static int read_terminal_setting_tag_not_allowed_to_change = 0x7f0601fd;
		// aapt resource value: 0x7f0601fe
		public static int read_terminal_setting_tag_not_found = 0x7f0601fe;
		// aapt resource value: 0x7f0601ff
		public static int read_terminal_setting_tag_not_written_correctly = 0x7f0601ff;
		// aapt resource value: 0x7f060200
		public static int read_terminal_setting_tlv_incorrect = 0x7f060200;
		// aapt resource value: 0x7f060201
		public static int read_terminal_setting_user_defined_data_not_allowed_to_change = 0x7f060201;
		// aapt resource value: 0x7f060202
		public static int read_wifi_setting = 0x7f060202;
		// aapt resource value: 0x7f060203
		public static int read_wifi_setting_fail = 0x7f060203;
		// aapt resource value: 0x7f060204
		public static int read_wifi_setting_success = 0x7f060204;
		// aapt resource value: 0x7f060205
		public static int reader_connected = 0x7f060205;
		// aapt resource value: 0x7f060206
		public static int reader_connected_with = 0x7f060206;
		// aapt resource value: 0x7f060207
		public static int reader_connecting = 0x7f060207;
		// aapt resource value: 0x7f060208
		public static int reader_disconnected = 0x7f060208;
		// aapt resource value: 0x7f060209
		public static int reader_error = 0x7f060209;
		// aapt resource value: 0x7f06020a
		public static int reader_id_does_not_exist_key = 0x7f06020a;
		// aapt resource value: 0x7f06020b
		public static int reader_id_does_not_exist_message = 0x7f06020b;
		// aapt resource value: 0x7f06020c
		public static int reader_id_in_session_key = 0x7f06020c;
		// aapt resource value: 0x7f06020d
		public static int reader_id_in_session_message = 0x7f06020d;
		// aapt resource value: 0x7f06020e
		public static int reader_is_inactive_or_suspended_key = 0x7f06020e;
		// aapt resource value: 0x7f06020f
		public static int reader_is_inactive_or_suspended_message = 0x7f06020f;
		// aapt resource value: 0x7f060210
		public static int reader_mulfunction_key = 0x7f060210;
		// aapt resource value: 0x7f060211
		public static int reader_mulfunction_message = 0x7f060211;
		// aapt resource value: 0x7f060212
		public static int reader_not_connected = 0x7f060212;
		// aapt resource value: 0x7f060213
		public static int reader_not_enable = 0x7f060213;
		// aapt resource value: 0x7f060214
		public static int reader_not_link_key = 0x7f060214;
		// aapt resource value: 0x7f060215
		public static int reader_not_link_message = 0x7f060215;
		// aapt resource value: 0x7f060216
		public static int reader_ota_not_found = 0x7f060216;
		// aapt resource value: 0x7f060217
		public static int reader_ota_not_found_key = 0x7f060217;
		// aapt resource value: 0x7f060218
		public static int reader_process_interrupted = 0x7f060218;
		// aapt resource value: 0x7f060219
		public static int reader_waiting_timeout = 0x7f060219;
		// aapt resource value: 0x7f06021a
		public static int receipt_data = 0x7f06021a;
		// aapt resource value: 0x7f06021b
		public static int receipt_only_email = 0x7f06021b;
		// aapt resource value: 0x7f06021c
		public static int refer_payment_device = 0x7f06021c;
		// aapt resource value: 0x7f06021d
		public static int remove_card = 0x7f06021d;
		// aapt resource value: 0x7f06021e
		public static int replied_connected = 0x7f06021e;
		// aapt resource value: 0x7f06021f
		public static int replied_failed = 0x7f06021f;
		// aapt resource value: 0x7f060220
		public static int replied_success = 0x7f060220;
		// aapt resource value: 0x7f060221
		public static int request_data_to_server = 0x7f060221;
		// aapt resource value: 0x7f060222
		public static int request_failed = 0x7f060222;
		// aapt resource value: 0x7f060223
		public static int request_printer_data = 0x7f060223;
		// aapt resource value: 0x7f060224
		public static int request_reprint_data = 0x7f060224;
		// aapt resource value: 0x7f060225
		public static int request_terminal_time = 0x7f060225;
		// aapt resource value: 0x7f060226
		public static int requested_data_is_unavailable_key = 0x7f060226;
		// aapt resource value: 0x7f060227
		public static int requested_data_is_unavailable_message = 0x7f060227;
		// aapt resource value: 0x7f060228
		public static int reset_session = 0x7f060228;
		// aapt resource value: 0x7f060229
		public static int reversal_before_payment_success = 0x7f060229;
		// aapt resource value: 0x7f06022a
		public static int reversal_before_void_error = 0x7f06022a;
		// aapt resource value: 0x7f06022b
		public static int reversal_before_void_success_info = 0x7f06022b;
		// aapt resource value: 0x7f06022c
		public static int reversal_data = 0x7f06022c;
		// aapt resource value: 0x7f06022d
		public static int reversal_void_success_info = 0x7f06022d;
		// aapt resource value: 0x7f06022e
		public static int rid = 0x7f06022e;
		// aapt resource value: 0x7f06022f
		public static int scan_and_connect = 0x7f06022f;
		// aapt resource value: 0x7f060230
		public static int scanning_bluetooth_2 = 0x7f060230;
		// aapt resource value: 0x7f060231
		public static int scanning_bluetooth_4 = 0x7f060231;
		// aapt resource value: 0x7f060232
		public static int select_account = 0x7f060232;
		// aapt resource value: 0x7f060233
		public static int select_mode = 0x7f060233;
		// aapt resource value: 0x7f060234
		public static int send_apdu = 0x7f060234;
		// aapt resource value: 0x7f060235
		public static int send_receipt_success_info = 0x7f060235;
		// aapt resource value: 0x7f060236
		public static int sending = 0x7f060236;
		// aapt resource value: 0x7f060237
		public static int sending_encrypted_data_session_key = 0x7f060237;
		// aapt resource value: 0x7f060238
		public static int sending_encrypted_mac_session_key = 0x7f060238;
		// aapt resource value: 0x7f060239
		public static int sending_encrypted_pin_session_key = 0x7f060239;
		// aapt resource value: 0x7f06023a
		public static int sending_encrypted_track_session_key = 0x7f06023a;
		// aapt resource value: 0x7f06023b
		public static int serial_connected = 0x7f06023b;
		// aapt resource value: 0x7f06023c
		public static int serial_disconnected = 0x7f06023c;
		// aapt resource value: 0x7f06023d
		public static int serial_number = 0x7f06023d;
		// aapt resource value: 0x7f06023e
		public static int server_public_key_is_mandatory = 0x7f06023e;
		// aapt resource value: 0x7f06023f
		public static int service_code = 0x7f06023f;
		// aapt resource value: 0x7f060240
		public static int service_is_currently_unavailable_key = 0x7f060240;
		// aapt resource value: 0x7f060241
		public static int service_is_currently_unavailable_message = 0x7f060241;
		// aapt resource value: 0x7f060242
		public static int session_error_firmware_not_supported = 0x7f060242;
		// aapt resource value: 0x7f060243
		public static int session_error_invalid_session = 0x7f060243;
		// aapt resource value: 0x7f060244
		public static int session_error_invalid_vendor_token = 0x7f060244;
		// aapt resource value: 0x7f060245
		public static int session_error_session_not_initialized = 0x7f060245;
		// aapt resource value: 0x7f060246
		public static int session_expired_key = 0x7f060246;
		// aapt resource value: 0x7f060247
		public static int session_expired_message = 0x7f060247;
		// aapt resource value: 0x7f060248
		public static int session_initialized = 0x7f060248;
		// aapt resource value: 0x7f060249
		public static int session_not_initialized = 0x7f060249;
		// aapt resource value: 0x7f06024a
		public static int session_not_valid_info = 0x7f06024a;
		// aapt resource value: 0x7f06024b
		public static int set_amount = 0x7f06024b;
		// aapt resource value: 0x7f06024c
		public static int setting_config = 0x7f06024c;
		// aapt resource value: 0x7f06024d
		public static int setting_config_from_web_service = 0x7f06024d;
		// aapt resource value: 0x7f06024e
		public static int settings = 0x7f06024e;
		// aapt resource value: 0x7f06024f
		public static int settings_written_to_external_storage = 0x7f06024f;
		// aapt resource value: 0x7f060250
		public static int settlement_failed_because_this_user_is_suspended_key = 0x7f060250;
		// aapt resource value: 0x7f060251
		public static int settlement_failed_because_this_user_is_suspended_message = 0x7f060251;
		// aapt resource value: 0x7f060252
		public static int show_thank_you = 0x7f060252;
		// aapt resource value: 0x7f060253
		public static int size = 0x7f060253;
		// aapt resource value: 0x7f060002
		public static int spb_default_speed = 0x7f060002;
		// aapt resource value: 0x7f060254
		public static int ssid = 0x7f060254;
		// aapt resource value: 0x7f060255
		public static int start = 0x7f060255;
		// aapt resource value: 0x7f060256
		public static int start_bluetooth_server = 0x7f060256;
		// aapt resource value: 0x7f060257
		public static int start_connection = 0x7f060257;
		// aapt resource value: 0x7f060258
		public static int start_emv = 0x7f060258;
		// aapt resource value: 0x7f060259
		public static int start_emv_fail = 0x7f060259;
		// aapt resource value: 0x7f06025a
		public static int start_emv_success = 0x7f06025a;
		// aapt resource value: 0x7f06025b
		public static int start_nfc_detection = 0x7f06025b;
		// aapt resource value: 0x7f06025c
		public static int start_payment_success = 0x7f06025c;
		// aapt resource value: 0x7f06025d
		public static int starting = 0x7f06025d;
		// aapt resource value: 0x7f06025e
		public static int state_of_requested_data_is_invalid_key = 0x7f06025e;
		// aapt resource value: 0x7f06025f
		public static int state_of_requested_data_is_invalid_message = 0x7f06025f;
		// aapt resource value: 0x7f060260
		public static int stop_bluetooth = 0x7f060260;
		// aapt resource value: 0x7f060261
		public static int stop_connection = 0x7f060261;
		// aapt resource value: 0x7f060262
		public static int stop_nfc_detection = 0x7f060262;
		// aapt resource value: 0x7f060263
		public static int success = 0x7f060263;
		// aapt resource value: 0x7f060264
		public static int supported_track = 0x7f060264;
		// aapt resource value: 0x7f060265
		public static int swipe = 0x7f060265;
		// aapt resource value: 0x7f060266
		public static int swipe_card = 0x7f060266;
		// aapt resource value: 0x7f060267
		public static int swipe_or_insert = 0x7f060267;
		// aapt resource value: 0x7f060268
		public static int swipe_or_insert_or_tap = 0x7f060268;
		// aapt resource value: 0x7f060269
		public static int swipe_or_tap = 0x7f060269;
		// aapt resource value: 0x7f06026a
		public static int system_is_currently_not_available_key = 0x7f06026a;
		// aapt resource value: 0x7f06026b
		public static int system_is_currently_not_available_message = 0x7f06026b;
		// aapt resource value: 0x7f06026c
		public static int tag_incorrect = 0x7f06026c;
		// aapt resource value: 0x7f06026d
		public static int tag_not_allowed_to_access = 0x7f06026d;
		// aapt resource value: 0x7f06026e
		public static int tag_not_allowed_to_change = 0x7f06026e;
		// aapt resource value: 0x7f06026f
		public static int tag_not_found = 0x7f06026f;
		// aapt resource value: 0x7f060270
		public static int tag_not_written_correctly = 0x7f060270;
		// aapt resource value: 0x7f060271
		public static int tap = 0x7f060271;
		// aapt resource value: 0x7f060272
		public static int tap_card_again = 0x7f060272;
		// aapt resource value: 0x7f060273
		public static int tap_card_detected = 0x7f060273;
		// aapt resource value: 0x7f060274
		public static int tcash_qr_created = 0x7f060274;
		// aapt resource value: 0x7f060275
		public static int tcash_qr_response_required = 0x7f060275;
		// aapt resource value: 0x7f060276
		public static int terminal_setting_status = 0x7f060276;
		// aapt resource value: 0x7f060277
		public static int terminal_setting_version = 0x7f060277;
		// aapt resource value: 0x7f060278
		public static int thread_interrupted_in_long_poller_key = 0x7f060278;
		// aapt resource value: 0x7f060279
		public static int thread_interrupted_in_long_poller_message = 0x7f060279;
		// aapt resource value: 0x7f06027a
		public static int tid_is_suspended_or_not_linked_key = 0x7f06027a;
		// aapt resource value: 0x7f06027b
		public static int tid_is_suspended_or_not_linked_message = 0x7f06027b;
		// aapt resource value: 0x7f06027c
		public static int time = 0x7f06027c;
		// aapt resource value: 0x7f06027d
		public static int time_out_key = 0x7f06027d;
		// aapt resource value: 0x7f06027e
		public static int time_out_message = 0x7f06027e;
		// aapt resource value: 0x7f06027f
		public static int timeout = 0x7f06027f;
		// aapt resource value: 0x7f060280
		public static int title_activity_apdu = 0x7f060280;
		// aapt resource value: 0x7f060281
		public static int tle_logon_download_error_key = 0x7f060281;
		// aapt resource value: 0x7f060282
		public static int tle_logon_download_error_message = 0x7f060282;
		// aapt resource value: 0x7f060283
		public static int tle_ltwk_key_download_error_key = 0x7f060283;
		// aapt resource value: 0x7f060284
		public static int tle_ltwk_key_download_error_message = 0x7f060284;
		// aapt resource value: 0x7f060285
		public static int tlv_incorrect = 0x7f060285;
		// aapt resource value: 0x7f060286
		public static int tlv_list = 0x7f060286;
		// aapt resource value: 0x7f060287
		public static int tmoney_qr_created = 0x7f060287;
		// aapt resource value: 0x7f060288
		public static int tmoney_response_required = 0x7f060288;
		// aapt resource value: 0x7f060289
		public static int track_1_length = 0x7f060289;
		// aapt resource value: 0x7f06028a
		public static int track_1_status = 0x7f06028a;
		// aapt resource value: 0x7f06028b
		public static int track_1_supported = 0x7f06028b;
		// aapt resource value: 0x7f06028c
		public static int track_2_equivalent_data = 0x7f06028c;
		// aapt resource value: 0x7f06028d
		public static int track_2_length = 0x7f06028d;
		// aapt resource value: 0x7f06028e
		public static int track_2_status = 0x7f06028e;
		// aapt resource value: 0x7f06028f
		public static int track_2_supported = 0x7f06028f;
		// aapt resource value: 0x7f060290
		public static int track_3_length = 0x7f060290;
		// aapt resource value: 0x7f060291
		public static int track_3_status = 0x7f060291;
		// aapt resource value: 0x7f060292
		public static int track_3_supported = 0x7f060292;
		// aapt resource value: 0x7f060293
		public static int track_encoding = 0x7f060293;
		// aapt resource value: 0x7f060294
		public static int track_ksn = 0x7f060294;
		// aapt resource value: 0x7f060295
		public static int transaction_already_approved = 0x7f060295;
		// aapt resource value: 0x7f060296
		public static int transaction_already_reversed_key = 0x7f060296;
		// aapt resource value: 0x7f060297
		public static int transaction_already_reversed_message = 0x7f060297;
		// aapt resource value: 0x7f060298
		public static int transaction_amount_mismatch_key = 0x7f060298;
		// aapt resource value: 0x7f060299
		public static int transaction_amount_mismatch_message = 0x7f060299;
		// aapt resource value: 0x7f06029a
		public static int transaction_app_fail = 0x7f06029a;
		// aapt resource value: 0x7f06029b
		public static int transaction_application_blocked = 0x7f06029b;
		// aapt resource value: 0x7f06029c
		public static int transaction_approved = 0x7f06029c;
		// aapt resource value: 0x7f06029d
		public static int transaction_cancel = 0x7f06029d;
		// aapt resource value: 0x7f06029e
		public static int transaction_cancelled = 0x7f06029e;
		// aapt resource value: 0x7f06029f
		public static int transaction_capk_fail = 0x7f06029f;
		// aapt resource value: 0x7f0602a0
		public static int transaction_card_blocked = 0x7f0602a0;
		// aapt resource value: 0x7f0602a1
		public static int transaction_card_not_supported = 0x7f0602a1;
		// aapt resource value: 0x7f0602a2
		public static int transaction_condition_not_satisfied = 0x7f0602a2;
		// aapt resource value: 0x7f0602a3
		public static int transaction_date_required = 0x7f0602a3;
		// aapt resource value: 0x7f0602a4
		public static int transaction_declined = 0x7f0602a4;
		// aapt resource value: 0x7f0602a5
		public static int transaction_device_error = 0x7f0602a5;
		// aapt resource value: 0x7f0602a6
		public static int transaction_failed = 0x7f0602a6;
		// aapt resource value: 0x7f0602a7
		public static int transaction_icc_card_removed = 0x7f0602a7;
		// aapt resource value: 0x7f0602a8
		public static int transaction_id_is_mandatory = 0x7f0602a8;
		// aapt resource value: 0x7f0602a9
		public static int transaction_id_required = 0x7f0602a9;
		// aapt resource value: 0x7f0602aa
		public static int transaction_invalid_icc_data = 0x7f0602aa;
		// aapt resource value: 0x7f0602ab
		public static int transaction_log = 0x7f0602ab;
		// aapt resource value: 0x7f0602ac
		public static int transaction_missing_mandatory_data = 0x7f0602ac;
		// aapt resource value: 0x7f0602ad
		public static int transaction_must_use_pin_key = 0x7f0602ad;
		// aapt resource value: 0x7f0602ae
		public static int transaction_must_use_pin_message = 0x7f0602ae;
		// aapt resource value: 0x7f0602af
		public static int transaction_no_emv_apps = 0x7f0602af;
		// aapt resource value: 0x7f0602b0
		public static int transaction_not_icc = 0x7f0602b0;
		// aapt resource value: 0x7f0602b1
		public static int transaction_out_of_range = 0x7f0602b1;
		// aapt resource value: 0x7f0602b2
		public static int transaction_out_of_range_key = 0x7f0602b2;
		// aapt resource value: 0x7f0602b3
		public static int transaction_paid = 0x7f0602b3;
		// aapt resource value: 0x7f0602b4
		public static int transaction_result = 0x7f0602b4;
		// aapt resource value: 0x7f0602b5
		public static int transaction_reversed = 0x7f0602b5;
		// aapt resource value: 0x7f0602b6
		public static int transaction_terminated = 0x7f0602b6;
		// aapt resource value: 0x7f0602b7
		public static int try_again = 0x7f0602b7;
		// aapt resource value: 0x7f0602b8
		public static int try_another_interface = 0x7f0602b8;
		// aapt resource value: 0x7f0602b9
		public static int uid = 0x7f0602b9;
		// aapt resource value: 0x7f0602ba
		public static int unable_to_find_resource_key = 0x7f0602ba;
		// aapt resource value: 0x7f0602bb
		public static int unable_to_find_resource_message = 0x7f0602bb;
		// aapt resource value: 0x7f0602bc
		public static int unable_to_find_transaction_key = 0x7f0602bc;
		// aapt resource value: 0x7f0602bd
		public static int unable_to_find_transaction_message = 0x7f0602bd;
		// aapt resource value: 0x7f0602be
		public static int unable_to_process_payment_key = 0x7f0602be;
		// aapt resource value: 0x7f0602bf
		public static int unable_to_process_payment_message = 0x7f0602bf;
		// aapt resource value: 0x7f0602c0
		public static int unable_to_process_payment_please_try_again_key = 0x7f0602c0;
		// aapt resource value: 0x7f0602c1
		public static int unable_to_process_payment_please_try_again_message = 0x7f0602c1;
		// aapt resource value: 0x7f0602c2
		public static int unauthorized_response = 0x7f0602c2;
		// aapt resource value: 0x7f0602c3
		public static int unknown = 0x7f0602c3;
		// aapt resource value: 0x7f0602c4
		public static int unknown_error = 0x7f0602c4;
		// aapt resource value: 0x7f0602c5
		public static int unpair_all = 0x7f0602c5;
		// aapt resource value: 0x7f0602c6
		public static int unpair_all_end = 0x7f0602c6;
		// aapt resource value: 0x7f0602c7
		public static int unpair_all_fail = 0x7f0602c7;
		// aapt resource value: 0x7f0602c8
		public static int unpair_all_start = 0x7f0602c8;
		// aapt resource value: 0x7f0602c9
		public static int update_capk = 0x7f0602c9;
		// aapt resource value: 0x7f0602ca
		public static int update_capk_fail = 0x7f0602ca;
		// aapt resource value: 0x7f0602cb
		public static int update_capk_success = 0x7f0602cb;
		// aapt resource value: 0x7f0602cc
		public static int update_gprs_setting = 0x7f0602cc;
		// aapt resource value: 0x7f0602cd
		public static int update_gprs_setting_fail = 0x7f0602cd;
		// aapt resource value: 0x7f0602ce
		public static int update_gprs_setting_success = 0x7f0602ce;
		// aapt resource value: 0x7f0602cf
		public static int update_terminal_setting_bootloader_not_support = 0x7f0602cf;
		// aapt resource value: 0x7f0602d0
		public static int update_terminal_setting_length_incorrect = 0x7f0602d0;
		// aapt resource value: 0x7f0602d1
		public static int update_terminal_setting_success = 0x7f0602d1;
		// aapt resource value: 0x7f0602d2
		public static int update_terminal_setting_tag_not_allowed_to_access = 0x7f0602d2;
		// aapt resource value: 0x7f0602d3
		public static int update_terminal_setting_tag_not_allowed_to_change = 0x7f0602d3;
		// aapt resource value: 0x7f0602d4
		public static int update_terminal_setting_tag_not_found = 0x7f0602d4;
		// aapt resource value: 0x7f0602d5
		public static int update_terminal_setting_tag_not_written_correctly = 0x7f0602d5;
		// aapt resource value: 0x7f0602d6
		public static int update_terminal_setting_tlv_incorrect = 0x7f0602d6;
		// aapt resource value: 0x7f0602d7
		public static int update_terminal_setting_user_defined_data_not_allowed_to_change = 0x7f0602d7;
		// aapt resource value: 0x7f0602d8
		public static int update_wifi_setting = 0x7f0602d8;
		// aapt resource value: 0x7f0602d9
		public static int update_wifi_setting_fail = 0x7f0602d9;
		// aapt resource value: 0x7f0602da
		public static int update_wifi_setting_success = 0x7f0602da;
		// aapt resource value: 0x7f0602db
		public static int uploade_image_failed = 0x7f0602db;
		// aapt resource value: 0x7f0602dc
		public static int url = 0x7f0602dc;
		// aapt resource value: 0x7f0602dd
		public static int usb = 0x7f0602dd;
		// aapt resource value: 0x7f0602de
		public static int usb_connected = 0x7f0602de;
		// aapt resource value: 0x7f0602df
		public static int usb_device_not_found = 0x7f0602df;
		// aapt resource value: 0x7f0602e0
		public static int usb_device_permission_denied = 0x7f0602e0;
		// aapt resource value: 0x7f0602e1
		public static int usb_disconnected = 0x7f0602e1;
		// aapt resource value: 0x7f0602e2
		public static int usb_not_supported = 0x7f0602e2;
		// aapt resource value: 0x7f0602e3
		public static int use_chip_reader = 0x7f0602e3;
		// aapt resource value: 0x7f0602e4
		public static int use_icc_card = 0x7f0602e4;
		// aapt resource value: 0x7f0602e5
		public static int use_mag_stripe = 0x7f0602e5;
		// aapt resource value: 0x7f0602e6
		public static int user_data_required = 0x7f0602e6;
		// aapt resource value: 0x7f0602e7
		public static int user_defined_data_not_allowed_to_change = 0x7f0602e7;
		// aapt resource value: 0x7f0602e8
		public static int user_is_not_active_key = 0x7f0602e8;
		// aapt resource value: 0x7f0602e9
		public static int user_is_not_active_message = 0x7f0602e9;
		// aapt resource value: 0x7f0602ea
		public static int user_pin_has_to_be_a_6_key = 0x7f0602ea;
		// aapt resource value: 0x7f0602eb
		public static int user_pin_has_to_be_a_6_message = 0x7f0602eb;
		// aapt resource value: 0x7f0602ec
		public static int username = 0x7f0602ec;
		// aapt resource value: 0x7f0602ed
		public static int username_and_pin_mandatory = 0x7f0602ed;
		// aapt resource value: 0x7f0602ee
		public static int username_and_pin_required = 0x7f0602ee;
		// aapt resource value: 0x7f0602ef
		public static int username_is_mandatory = 0x7f0602ef;
		// aapt resource value: 0x7f0602f0
		public static int username_less_than_three = 0x7f0602f0;
		// aapt resource value: 0x7f0602f1
		public static int username_pin_too_short = 0x7f0602f1;
		// aapt resource value: 0x7f0602f2
		public static int username_required = 0x7f0602f2;
		// aapt resource value: 0x7f0602f3
		public static int username_too_short = 0x7f0602f3;
		// aapt resource value: 0x7f0602f4
		public static int value = 0x7f0602f4;
		// aapt resource value: 0x7f0602f5
		public static int vendor_id = 0x7f0602f5;
		// aapt resource value: 0x7f0602f6
		public static int vendor_id_ascii = 0x7f0602f6;
		// aapt resource value: 0x7f0602f7
		public static int vendor_id_hex = 0x7f0602f7;
		// aapt resource value: 0x7f0602f8
		public static int verify_id = 0x7f0602f8;
		// aapt resource value: 0x7f0602f9
		public static int void_failed_because_this_user_is_suspended_key = 0x7f0602f9;
		// aapt resource value: 0x7f0602fa
		public static int void_failed_because_this_user_is_suspended_message = 0x7f0602fa;
		// aapt resource value: 0x7f0602fb
		public static int volume_warning_not_accepted = 0x7f0602fb;
		// aapt resource value: 0x7f0602fc
		public static int wait = 0x7f0602fc;
		// aapt resource value: 0x7f0602fd
		public static int wait_for_location = 0x7f0602fd;
		// aapt resource value: 0x7f0602fe
		public static int waiting_for_serial_number = 0x7f0602fe;
		// aapt resource value: 0x7f0602ff
		public static int welcome = 0x7f0602ff;
		// aapt resource value: 0x7f060300
		public static int wifi = 0x7f060300;
		// aapt resource value: 0x7f060301
		public static int wrong_choice_of_transaction_type_please_use_credit_key = 0x7f060301;
		// aapt resource value: 0x7f060302
		public static int wrong_choice_of_transaction_type_please_use_credit_message = 0x7f060302;
		// aapt resource value: 0x7f060303
		public static int wrong_choice_of_transaction_type_please_use_debit_key = 0x7f060303;
		// aapt resource value: 0x7f060304
		public static int wrong_choice_of_transaction_type_please_use_debit_message = 0x7f060304;
		// aapt resource value: 0x7f060305
		public static int wrong_length = 0x7f060305;
		// aapt resource value: 0x7f060306
		public static int wrong_password_when_settlement_key = 0x7f060306;
		// aapt resource value: 0x7f060307
		public static int wrong_password_when_settlement_message = 0x7f060307;
		// aapt resource value: 0x7f060308
		public static int wrong_password_when_voiding_key = 0x7f060308;
		// aapt resource value: 0x7f060309
		public static int wrong_password_when_voiding_message = 0x7f060309;
		// aapt resource value: 0x7f06030a
		public static int wrong_printer_cmd = 0x7f06030a;
		// aapt resource value: 0x7f06030b
		public static int you_are_not_authorised_to_settle_key = 0x7f06030b;
		// aapt resource value: 0x7f06030c
		public static int you_are_not_authorised_to_settle_message = 0x7f06030c;
		// aapt resource value: 0x7f06030d
		public static int you_are_not_authorised_to_void_key = 0x7f06030d;
		// aapt resource value: 0x7f06030e
		public static int you_are_not_authorised_to_void_message = 0x7f06030e;
		// aapt resource value: 0x7f06030f
		public static int you_are_using_an_outdated_application_key = 0x7f06030f;
		// aapt resource value: 0x7f060310
		public static int you_are_using_an_outdated_application_message = 0x7f060310;
		// aapt resource value: 0x7f060311
		public static int you_dont_have_reader_paired = 0x7f060311;
		// aapt resource value: 0x7f060312
		public static int you_have_exceeded_your_daily_limit_key = 0x7f060312;
		// aapt resource value: 0x7f060313
		public static int you_have_exceeded_your_daily_limit_message = 0x7f060313;
		// aapt resource value: 0x7f060314
		public static int you_have_exceeded_your_monthly_limit_key = 0x7f060314;
		// aapt resource value: 0x7f060315
		public static int you_have_exceeded_your_monthly_limit_message = 0x7f060315;
		// aapt resource value: 0x7f060316
		public static int you_have_exceeded_your_transaction_limit_key = 0x7f060316;
		// aapt resource value: 0x7f060317
		public static int you_have_exceeded_your_transaction_limit_message = 0x7f060317;
		// aapt resource value: 0x7f060318
		public static int your_transaction_currency_is_not_supported_key = 0x7f060318;
		// aapt resource value: 0x7f060319
		public static int your_transaction_currency_is_not_supported_message = 0x7f060319;
		// aapt resource value: 0x7f06031a
		public static int your_transaction_is_below_than_limit_key = 0x7f06031a;
		// aapt resource value: 0x7f06031b
		public static int your_transaction_is_below_than_limit_message = 0x7f06031b;
		// aapt resource value: 0x7f06031c
		public static int your_transaction_is_not_allowed_by_risk_management_key = 0x7f06031c;
		// aapt resource value: 0x7f06031d
		public static int your_transaction_is_not_allowed_by_risk_management_message = 0x7f06031d;
		// aapt resource value: 0x7f06031e
		public static int zero_values = 0x7f06031e;
		
		static String () {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
		}
		
		private String() {
		}
	}
	
	public class Style {
		// aapt resource value: 0x7f0d000d
		public static int BulletPageIndicator = 0x7f0d000d;
		// aapt resource value: 0x7f0d0001
		public static int GridItem = 0x7f0d0001;
		// aapt resource value: 0x7f0d0000
		public static int ListItem = 0x7f0d0000;
		// aapt resource value: 0x7f0d000c
		public static int PageIndicator = 0x7f0d000c;
		// aapt resource value: 0x7f0d0003
		public static int SmoothProgressBar = 0x7f0d0003;
		// aapt resource value: 0x7f0d000e
		public static int StripPageIndicator = 0x7f0d000e;
		// aapt resource value: 0x7f0d0004
		public static int TextAppearance_Custom_PtrHeader_Title = 0x7f0d0004;
		// aapt resource value: 0x7f0d0002
		public static int TextAppearance_Small = 0x7f0d0002;
		// aapt resource value: 0x7f0d0005
		public static int TextViewStyle = 0x7f0d0005;
		// aapt resource value: 0x7f0d0006
		public static int Theme_Holo_CustomPtrHeader = 0x7f0d0006;
		// aapt resource value: 0x7f0d000b
		public static int Theme_PageIndicatorDefaults = 0x7f0d000b;
		// aapt resource value: 0x7f0d0007
		public static int Theme_SmoothProgressBarDefaults = 0x7f0d0007;
		// aapt resource value: 0x7f0d000a
		public static int ThemeHoloLightDockEdge = 0x7f0d000a;
		// aapt resource value: 0x7f0d0009
		public static int Widget_Custom_PtrHeader = 0x7f0d0009;
		// aapt resource value: 0x7f0d0008
		public static int Widget_ProgressBar_PullToRefresh = 0x7f0d0008;
		
		static Style () {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
		}
		
		private Style() {
		}
	}
	
	public class Styleable {
		
		public static int[] BulletPageIndicator = new int[] {
				2130772015,
				2130772016,
				2130772017,
				2130772018,
				2130772019,
				2130772020,
				2130772021,
				2130772022};
		// aapt resource value: 0
		public static int BulletPageIndicator_centered = 0;
		// aapt resource value: 1
		public static int BulletPageIndicator_fillColor = 1;
		// aapt resource value: 3
		public static int BulletPageIndicator_orientation = 3;
		// aapt resource value: 2
		public static int BulletPageIndicator_pageColor = 2;
		// aapt resource value: 4
		public static int BulletPageIndicator_radius = 4;
		// aapt resource value: 5
		public static int BulletPageIndicator_snap = 5;
		// aapt resource value: 6
		public static int BulletPageIndicator_strokeColor = 6;
		// aapt resource value: 7
		public static int BulletPageIndicator_strokeWidth = 7;
		
		public static int[] ListView = new int[] {
				2130772003,
				2130772004,
				2130772005,
				2130772006,
				2130772007,
				2130772008,
				2130772009,
				2130772010,
				2130772011};
		// aapt resource value: 6
		public static int ListView_AnimateOnNewItems = 6;
		// aapt resource value: 5
		public static int ListView_FastScrollLetters = 5;
		// aapt resource value: 4
		public static int ListView_FooterLayoutId = 4;
		// aapt resource value: 1
		public static int ListView_GroupItemLayoutId = 1;
		// aapt resource value: 3
		public static int ListView_HeaderLayoutId = 3;
		// aapt resource value: 2
		public static int ListView_InteractionMode = 2;
		// aapt resource value: 0
		public static int ListView_ItemLayoutId = 0;
		// aapt resource value: 8
		public static int ListView_ProgressBarId = 8;
		// aapt resource value: 7
		public static int ListView_ProgressBarLayoutId = 7;
		
		public static int[] NumericStepper = new int[] {
				16842788,
				2130771990,
				2130771991,
				2130771992};
		// aapt resource value: 0
		public static int NumericStepper_android_value = 0;
		// aapt resource value: 2
		public static int NumericStepper_maxValue = 2;
		// aapt resource value: 1
		public static int NumericStepper_minValue = 1;
		// aapt resource value: 3
		public static int NumericStepper_step = 3;
		
		public static int[] PageIndicator = new int[] {
				2130772013,
				2130772014};
		// aapt resource value: 0
		public static int PageIndicator_vpiBulletPageIndicatorStyle = 0;
		// aapt resource value: 1
		public static int PageIndicator_vpiStripPageIndicatorStyle = 1;
		
		public static int[] PullToRefreshHeader = new int[] {
				2130771970,
				2130771971,
				2130771972,
				2130771973,
				2130771974,
				2130771975,
				2130771976,
				2130771977,
				2130771978};
		// aapt resource value: 0
		public static int PullToRefreshHeader_ptrHeaderBackground = 0;
		// aapt resource value: 1
		public static int PullToRefreshHeader_ptrHeaderHeight = 1;
		// aapt resource value: 2
		public static int PullToRefreshHeader_ptrHeaderTitleTextAppearance = 2;
		// aapt resource value: 3
		public static int PullToRefreshHeader_ptrProgressBarColor = 3;
		// aapt resource value: 5
		public static int PullToRefreshHeader_ptrProgressBarHeight = 5;
		// aapt resource value: 4
		public static int PullToRefreshHeader_ptrProgressBarStyle = 4;
		// aapt resource value: 6
		public static int PullToRefreshHeader_ptrPullText = 6;
		// aapt resource value: 7
		public static int PullToRefreshHeader_ptrRefreshingText = 7;
		// aapt resource value: 8
		public static int PullToRefreshHeader_ptrReleaseText = 8;
		
		public static int[] PullToRefreshView = new int[] {
				2130771968};
		// aapt resource value: 0
		public static int PullToRefreshView_ptrViewDelegateClass = 0;
		
		public static int[] RoundedButton = new int[] {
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
				2130772002};
		// aapt resource value: 0
		public static int RoundedButton_android_scaleType = 0;
		// aapt resource value: 6
		public static int RoundedButton_contentStyle = 6;
		// aapt resource value: 3
		public static int RoundedButton_imageBackground = 3;
		// aapt resource value: 2
		public static int RoundedButton_imageSrc = 2;
		// aapt resource value: 1
		public static int RoundedButton_isToggle = 1;
		// aapt resource value: 8
		public static int RoundedButton_subtitleColor = 8;
		// aapt resource value: 5
		public static int RoundedButton_subtitleText = 5;
		// aapt resource value: 10
		public static int RoundedButton_subtitleTextSize = 10;
		// aapt resource value: 7
		public static int RoundedButton_titleColor = 7;
		// aapt resource value: 4
		public static int RoundedButton_titleText = 4;
		// aapt resource value: 9
		public static int RoundedButton_titleTextSize = 9;
		
		public static int[] RoundedImageView = new int[] {
				2130772012};
		// aapt resource value: 0
		public static int RoundedImageView_cornerRadius = 0;
		
		public static int[] SignaturePad = new int[] {
				2130772027,
				2130772028,
				2130772029,
				2130772030,
				2130772031};
		// aapt resource value: 4
		public static int SignaturePad_clearOnDoubleClick = 4;
		// aapt resource value: 1
		public static int SignaturePad_maxWidth = 1;
		// aapt resource value: 0
		public static int SignaturePad_minWidth = 0;
		// aapt resource value: 2
		public static int SignaturePad_penColor = 2;
		// aapt resource value: 3
		public static int SignaturePad_velocityFilterWeight = 3;
		
		public static int[] SmoothProgressBar = new int[] {
				2130771979,
				2130771980,
				2130771981,
				2130771982,
				2130771983,
				2130771984,
				2130771985,
				2130771986,
				2130771987,
				2130771988};
		// aapt resource value: 0
		public static int SmoothProgressBar_spbStyle = 0;
		// aapt resource value: 1
		public static int SmoothProgressBar_spb_color = 1;
		// aapt resource value: 9
		public static int SmoothProgressBar_spb_colors = 9;
		// aapt resource value: 6
		public static int SmoothProgressBar_spb_interpolator = 6;
		// aapt resource value: 8
		public static int SmoothProgressBar_spb_mirror_mode = 8;
		// aapt resource value: 7
		public static int SmoothProgressBar_spb_reversed = 7;
		// aapt resource value: 4
		public static int SmoothProgressBar_spb_sections_count = 4;
		// aapt resource value: 5
		public static int SmoothProgressBar_spb_speed = 5;
		// aapt resource value: 3
		public static int SmoothProgressBar_spb_stroke_separator_length = 3;
		// aapt resource value: 2
		public static int SmoothProgressBar_spb_stroke_width = 2;
		
		public static int[] StripPageIndicator = new int[] {
				16842964,
				2130772023,
				2130772024,
				2130772025,
				2130772026};
		// aapt resource value: 0
		public static int StripPageIndicator_android_background = 0;
		// aapt resource value: 2
		public static int StripPageIndicator_fadeDelay = 2;
		// aapt resource value: 3
		public static int StripPageIndicator_fadeLength = 3;
		// aapt resource value: 1
		public static int StripPageIndicator_fades = 1;
		// aapt resource value: 4
		public static int StripPageIndicator_selectedColor = 4;
		
		public static int[] ToogleImageButton = new int[] {
				2130771989};
		// aapt resource value: 0
		public static int ToogleImageButton_checked = 0;
		
		static Styleable () {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
		}
		
		private Styleable() {
		}
	}
}
}
#pragma warning restore 1591
