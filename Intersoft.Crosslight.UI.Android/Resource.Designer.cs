#pragma warning disable 1591

namespace Intersoft.Crosslight.UI.Android {
	
	
	/// <summary>Auto-generated from the project's resource files.</summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public class Resource {
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		/// <summary>Auto-generated.</summary>
		public class Animation {
			
			// aapt resource value: 0x7f040000
			public static int dialog_fade_in = 2130968576;
			
			// aapt resource value: 0x7f040001
			public static int dialog_fade_out = 2130968577;
			
			// aapt resource value: 0x7f040002
			public static int dialog_push_in_down = 2130968578;
			
			// aapt resource value: 0x7f040003
			public static int dialog_push_in_up = 2130968579;
			
			// aapt resource value: 0x7f040004
			public static int dialog_push_out_down = 2130968580;
			
			// aapt resource value: 0x7f040005
			public static int dialog_push_out_up = 2130968581;
			
			// aapt resource value: 0x7f040006
			public static int dialog_slide_in_left = 2130968582;
			
			// aapt resource value: 0x7f040007
			public static int dialog_slide_in_right = 2130968583;
			
			// aapt resource value: 0x7f040008
			public static int dialog_slide_out_left = 2130968584;
			
			// aapt resource value: 0x7f040009
			public static int dialog_slide_out_right = 2130968585;
			
			// aapt resource value: 0x7f04000a
			public static int slide_in_top = 2130968586;
			
			// aapt resource value: 0x7f04000b
			public static int slide_out_top = 2130968587;
			
			// aapt resource value: 0x7f04000c
			public static int toast_enter = 2130968588;
			
			// aapt resource value: 0x7f04000d
			public static int toast_exit = 2130968589;
			
			// aapt resource value: 0x7f04000e
			public static int transition_bottomtop = 2130968590;
			
			// aapt resource value: 0x7f04000f
			public static int transition_fadein = 2130968591;
			
			// aapt resource value: 0x7f040010
			public static int transition_fadeout = 2130968592;
			
			// aapt resource value: 0x7f040011
			public static int transition_leftright = 2130968593;
			
			// aapt resource value: 0x7f040012
			public static int transition_rightleft = 2130968594;
			
			// aapt resource value: 0x7f040013
			public static int transition_topbottom = 2130968595;
			
			static Animation() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Animation() {
			}
		}
		
		/// <summary>Auto-generated.</summary>
		public class Array {
			
			// aapt resource value: 0x7f0a0000
			public static int select_image_dialog = 2131361792;
			
			static Array() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Array() {
			}
		}
		
		/// <summary>Auto-generated.</summary>
		public class Attribute {
			
			// aapt resource value: 0x7f01003d
			public static int AnimateOnNewItems = 2130772029;
			
			// aapt resource value: 0x7f01005a
			public static int AntiAlias = 2130772058;
			
			// aapt resource value: 0x7f010057
			public static int ClearIcon = 2130772055;
			
			// aapt resource value: 0x7f01003c
			public static int FastScrollLetters = 2130772028;
			
			// aapt resource value: 0x7f01003b
			public static int FooterLayoutId = 2130772027;
			
			// aapt resource value: 0x7f010038
			public static int GroupItemLayoutId = 2130772024;
			
			// aapt resource value: 0x7f01003a
			public static int HeaderLayoutId = 2130772026;
			
			// aapt resource value: 0x7f01005e
			public static int HintColor = 2130772062;
			
			// aapt resource value: 0x7f01005c
			public static int HintFontFamily = 2130772060;
			
			// aapt resource value: 0x7f01005d
			public static int HintFontStyle = 2130772061;
			
			// aapt resource value: 0x7f01005b
			public static int HintText = 2130772059;
			
			// aapt resource value: 0x7f010039
			public static int InteractionMode = 2130772025;
			
			// aapt resource value: 0x7f010037
			public static int ItemLayoutId = 2130772023;
			
			// aapt resource value: 0x7f010058
			public static int LayoutId = 2130772056;
			
			// aapt resource value: 0x7f010056
			public static int LineColor = 2130772054;
			
			// aapt resource value: 0x7f01003f
			public static int ProgressBarId = 2130772031;
			
			// aapt resource value: 0x7f01003e
			public static int ProgressBarLayoutId = 2130772030;
			
			// aapt resource value: 0x7f010053
			public static int SignaturePadViewStyle = 2130772051;
			
			// aapt resource value: 0x7f010060
			public static int StrokeCap = 2130772064;
			
			// aapt resource value: 0x7f010055
			public static int StrokeColor = 2130772053;
			
			// aapt resource value: 0x7f01005f
			public static int StrokeJoin = 2130772063;
			
			// aapt resource value: 0x7f010054
			public static int StrokeWidth = 2130772052;
			
			// aapt resource value: 0x7f010059
			public static int TitleStyle = 2130772057;
			
			// aapt resource value: 0x7f010010
			public static int ambientEnabled = 2130771984;
			
			// aapt resource value: 0x7f010001
			public static int cameraBearing = 2130771969;
			
			// aapt resource value: 0x7f010002
			public static int cameraTargetLat = 2130771970;
			
			// aapt resource value: 0x7f010003
			public static int cameraTargetLng = 2130771971;
			
			// aapt resource value: 0x7f010004
			public static int cameraTilt = 2130771972;
			
			// aapt resource value: 0x7f010005
			public static int cameraZoom = 2130771973;
			
			// aapt resource value: 0x7f010043
			public static int centered = 2130772035;
			
			// aapt resource value: 0x7f010029
			public static int @checked = 2130772009;
			
			// aapt resource value: 0x7f010013
			public static int circleCrop = 2130771987;
			
			// aapt resource value: 0x7f010032
			public static int contentStyle = 2130772018;
			
			// aapt resource value: 0x7f010040
			public static int cornerRadius = 2130772032;
			
			// aapt resource value: 0x7f01004c
			public static int fadeDelay = 2130772044;
			
			// aapt resource value: 0x7f01004d
			public static int fadeLength = 2130772045;
			
			// aapt resource value: 0x7f01004b
			public static int fades = 2130772043;
			
			// aapt resource value: 0x7f010044
			public static int fillColor = 2130772036;
			
			// aapt resource value: 0x7f010050
			public static int hasEvent = 2130772048;
			
			// aapt resource value: 0x7f010012
			public static int imageAspectRatio = 2130771986;
			
			// aapt resource value: 0x7f010011
			public static int imageAspectRatioAdjust = 2130771985;
			
			// aapt resource value: 0x7f01002f
			public static int imageBackground = 2130772015;
			
			// aapt resource value: 0x7f01002e
			public static int imageSrc = 2130772014;
			
			// aapt resource value: 0x7f010051
			public static int isCurrentMonth = 2130772049;
			
			// aapt resource value: 0x7f010052
			public static int isToday = 2130772050;
			
			// aapt resource value: 0x7f01002d
			public static int isToggle = 2130772013;
			
			// aapt resource value: 0x7f01004f
			public static int itemInactiveStyle = 2130772047;
			
			// aapt resource value: 0x7f010006
			public static int liteMode = 2130771974;
			
			// aapt resource value: 0x7f010000
			public static int mapType = 2130771968;
			
			// aapt resource value: 0x7f01002b
			public static int maxValue = 2130772011;
			
			// aapt resource value: 0x7f01002a
			public static int minValue = 2130772010;
			
			// aapt resource value: 0x7f010046
			public static int orientation = 2130772038;
			
			// aapt resource value: 0x7f010045
			public static int pageColor = 2130772037;
			
			// aapt resource value: 0x7f010016
			public static int ptrHeaderBackground = 2130771990;
			
			// aapt resource value: 0x7f010017
			public static int ptrHeaderHeight = 2130771991;
			
			// aapt resource value: 0x7f010015
			public static int ptrHeaderStyle = 2130771989;
			
			// aapt resource value: 0x7f010018
			public static int ptrHeaderTitleTextAppearance = 2130771992;
			
			// aapt resource value: 0x7f010019
			public static int ptrProgressBarColor = 2130771993;
			
			// aapt resource value: 0x7f01001b
			public static int ptrProgressBarHeight = 2130771995;
			
			// aapt resource value: 0x7f01001a
			public static int ptrProgressBarStyle = 2130771994;
			
			// aapt resource value: 0x7f01001c
			public static int ptrPullText = 2130771996;
			
			// aapt resource value: 0x7f01001d
			public static int ptrRefreshingText = 2130771997;
			
			// aapt resource value: 0x7f01001e
			public static int ptrReleaseText = 2130771998;
			
			// aapt resource value: 0x7f010014
			public static int ptrViewDelegateClass = 2130771988;
			
			// aapt resource value: 0x7f010047
			public static int radius = 2130772039;
			
			// aapt resource value: 0x7f01004e
			public static int selectedColor = 2130772046;
			
			// aapt resource value: 0x7f010048
			public static int snap = 2130772040;
			
			// aapt resource value: 0x7f01001f
			public static int spbStyle = 2130771999;
			
			// aapt resource value: 0x7f010020
			public static int spb_color = 2130772000;
			
			// aapt resource value: 0x7f010028
			public static int spb_colors = 2130772008;
			
			// aapt resource value: 0x7f010025
			public static int spb_interpolator = 2130772005;
			
			// aapt resource value: 0x7f010027
			public static int spb_mirror_mode = 2130772007;
			
			// aapt resource value: 0x7f010026
			public static int spb_reversed = 2130772006;
			
			// aapt resource value: 0x7f010023
			public static int spb_sections_count = 2130772003;
			
			// aapt resource value: 0x7f010024
			public static int spb_speed = 2130772004;
			
			// aapt resource value: 0x7f010022
			public static int spb_stroke_separator_length = 2130772002;
			
			// aapt resource value: 0x7f010021
			public static int spb_stroke_width = 2130772001;
			
			// aapt resource value: 0x7f01002c
			public static int step = 2130772012;
			
			// aapt resource value: 0x7f010049
			public static int strokeColor = 2130772041;
			
			// aapt resource value: 0x7f01004a
			public static int strokeWidth = 2130772042;
			
			// aapt resource value: 0x7f010034
			public static int subtitleColor = 2130772020;
			
			// aapt resource value: 0x7f010031
			public static int subtitleText = 2130772017;
			
			// aapt resource value: 0x7f010036
			public static int subtitleTextSize = 2130772022;
			
			// aapt resource value: 0x7f010033
			public static int titleColor = 2130772019;
			
			// aapt resource value: 0x7f010030
			public static int titleText = 2130772016;
			
			// aapt resource value: 0x7f010035
			public static int titleTextSize = 2130772021;
			
			// aapt resource value: 0x7f010007
			public static int uiCompass = 2130771975;
			
			// aapt resource value: 0x7f01000f
			public static int uiMapToolbar = 2130771983;
			
			// aapt resource value: 0x7f010008
			public static int uiRotateGestures = 2130771976;
			
			// aapt resource value: 0x7f010009
			public static int uiScrollGestures = 2130771977;
			
			// aapt resource value: 0x7f01000a
			public static int uiTiltGestures = 2130771978;
			
			// aapt resource value: 0x7f01000b
			public static int uiZoomControls = 2130771979;
			
			// aapt resource value: 0x7f01000c
			public static int uiZoomGestures = 2130771980;
			
			// aapt resource value: 0x7f01000d
			public static int useViewLifecycle = 2130771981;
			
			// aapt resource value: 0x7f010041
			public static int vpiBulletPageIndicatorStyle = 2130772033;
			
			// aapt resource value: 0x7f010042
			public static int vpiStripPageIndicatorStyle = 2130772034;
			
			// aapt resource value: 0x7f01000e
			public static int zOrderOnTop = 2130771982;
			
			static Attribute() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute() {
			}
		}
		
		/// <summary>Auto-generated.</summary>
		public class Boolean {
			
			// aapt resource value: 0x7f0c0002
			public static int default_bullet_indicator_centered = 2131492866;
			
			// aapt resource value: 0x7f0c0003
			public static int default_bullet_indicator_snap = 2131492867;
			
			// aapt resource value: 0x7f0c0004
			public static int default_strip_indicator_fades = 2131492868;
			
			// aapt resource value: 0x7f0c0001
			public static int spb_default_mirror_mode = 2131492865;
			
			// aapt resource value: 0x7f0c0000
			public static int spb_default_reversed = 2131492864;
			
			static Boolean() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Boolean() {
			}
		}
		
		/// <summary>Auto-generated.</summary>
		public class Color {
			
			// aapt resource value: 0x7f08000a
			public static int bright_foreground_dark = 2131230730;
			
			// aapt resource value: 0x7f080022
			public static int button_text = 2131230754;
			
			// aapt resource value: 0x7f080023
			public static int calendar_day = 2131230755;
			
			// aapt resource value: 0x7f080009
			public static int common_action_bar_splitter = 2131230729;
			
			// aapt resource value: 0x7f080000
			public static int common_signin_btn_dark_text_default = 2131230720;
			
			// aapt resource value: 0x7f080002
			public static int common_signin_btn_dark_text_disabled = 2131230722;
			
			// aapt resource value: 0x7f080003
			public static int common_signin_btn_dark_text_focused = 2131230723;
			
			// aapt resource value: 0x7f080001
			public static int common_signin_btn_dark_text_pressed = 2131230721;
			
			// aapt resource value: 0x7f080008
			public static int common_signin_btn_default_background = 2131230728;
			
			// aapt resource value: 0x7f080004
			public static int common_signin_btn_light_text_default = 2131230724;
			
			// aapt resource value: 0x7f080006
			public static int common_signin_btn_light_text_disabled = 2131230726;
			
			// aapt resource value: 0x7f080007
			public static int common_signin_btn_light_text_focused = 2131230727;
			
			// aapt resource value: 0x7f080005
			public static int common_signin_btn_light_text_pressed = 2131230725;
			
			// aapt resource value: 0x7f080024
			public static int common_signin_btn_text_dark = 2131230756;
			
			// aapt resource value: 0x7f080025
			public static int common_signin_btn_text_light = 2131230757;
			
			// aapt resource value: 0x7f08001a
			public static int day_border = 2131230746;
			
			// aapt resource value: 0x7f08001b
			public static int day_has_event = 2131230747;
			
			// aapt resource value: 0x7f08001f
			public static int day_highlighted = 2131230751;
			
			// aapt resource value: 0x7f08001d
			public static int day_pressed = 2131230749;
			
			// aapt resource value: 0x7f08001c
			public static int day_selected = 2131230748;
			
			// aapt resource value: 0x7f08001e
			public static int day_today = 2131230750;
			
			// aapt resource value: 0x7f080016
			public static int default_bullet_indicator_fill_color = 2131230742;
			
			// aapt resource value: 0x7f080017
			public static int default_bullet_indicator_page_color = 2131230743;
			
			// aapt resource value: 0x7f080018
			public static int default_bullet_indicator_stroke_color = 2131230744;
			
			// aapt resource value: 0x7f08000b
			public static int default_progress_bar_color = 2131230731;
			
			// aapt resource value: 0x7f080019
			public static int default_strip_indicator_selected_color = 2131230745;
			
			// aapt resource value: 0x7f080026
			public static int gridviewbackgroundselector = 2131230758;
			
			// aapt resource value: 0x7f08000c
			public static int holo_dark_green = 2131230732;
			
			// aapt resource value: 0x7f080020
			public static int is_current_month = 2131230752;
			
			// aapt resource value: 0x7f080021
			public static int is_not_current_month = 2131230753;
			
			// aapt resource value: 0x7f080027
			public static int listviewbackgroundselector = 2131230759;
			
			// aapt resource value: 0x7f08000d
			public static int spb_default_color = 2131230733;
			
			// aapt resource value: 0x7f08000e
			public static int vpi__background_holo_dark = 2131230734;
			
			// aapt resource value: 0x7f08000f
			public static int vpi__background_holo_light = 2131230735;
			
			// aapt resource value: 0x7f080012
			public static int vpi__bright_foreground_disabled_holo_dark = 2131230738;
			
			// aapt resource value: 0x7f080013
			public static int vpi__bright_foreground_disabled_holo_light = 2131230739;
			
			// aapt resource value: 0x7f080010
			public static int vpi__bright_foreground_holo_dark = 2131230736;
			
			// aapt resource value: 0x7f080011
			public static int vpi__bright_foreground_holo_light = 2131230737;
			
			// aapt resource value: 0x7f080014
			public static int vpi__bright_foreground_inverse_holo_dark = 2131230740;
			
			// aapt resource value: 0x7f080015
			public static int vpi__bright_foreground_inverse_holo_light = 2131230741;
			
			// aapt resource value: 0x7f080028
			public static int vpi__dark_theme = 2131230760;
			
			static Color() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color() {
			}
		}
		
		/// <summary>Auto-generated.</summary>
		public class Dimension {
			
			// aapt resource value: 0x7f0b0005
			public static int border_thickness = 2131427333;
			
			// aapt resource value: 0x7f0b0003
			public static int default_bullet_indicator_radius = 2131427331;
			
			// aapt resource value: 0x7f0b0004
			public static int default_bullet_indicator_stroke_width = 2131427332;
			
			// aapt resource value: 0x7f0b0002
			public static int ptr_progress_bar_stroke_width = 2131427330;
			
			// aapt resource value: 0x7f0b0000
			public static int spb_default_stroke_separator_length = 2131427328;
			
			// aapt resource value: 0x7f0b0001
			public static int spb_default_stroke_width = 2131427329;
			
			static Dimension() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Dimension() {
			}
		}
		
		/// <summary>Auto-generated.</summary>
		public class Drawable {
			
			// aapt resource value: 0x7f020000
			public static int bg = 2130837504;
			
			// aapt resource value: 0x7f020001
			public static int btn_check_off_focused_holo_dark = 2130837505;
			
			// aapt resource value: 0x7f020002
			public static int btn_check_on_pressed_holo_dark = 2130837506;
			
			// aapt resource value: 0x7f020003
			public static int button_default = 2130837507;
			
			// aapt resource value: 0x7f020004
			public static int button_has_event = 2130837508;
			
			// aapt resource value: 0x7f020005
			public static int button_pressed = 2130837509;
			
			// aapt resource value: 0x7f020006
			public static int button_selected = 2130837510;
			
			// aapt resource value: 0x7f020007
			public static int button_today = 2130837511;
			
			// aapt resource value: 0x7f020008
			public static int buttoncolors = 2130837512;
			
			// aapt resource value: 0x7f020009
			public static int buttonstates = 2130837513;
			
			// aapt resource value: 0x7f02000a
			public static int close_black_android = 2130837514;
			
			// aapt resource value: 0x7f02000b
			public static int close_white_android = 2130837515;
			
			// aapt resource value: 0x7f02000c
			public static int common_full_open_on_phone = 2130837516;
			
			// aapt resource value: 0x7f02000d
			public static int common_ic_googleplayservices = 2130837517;
			
			// aapt resource value: 0x7f02000e
			public static int ff_large = 2130837518;
			
			// aapt resource value: 0x7f02000f
			public static int hf_large = 2130837519;
			
			// aapt resource value: 0x7f020010
			public static int ic_drawer = 2130837520;
			
			// aapt resource value: 0x7f020011
			public static int icon = 2130837521;
			
			// aapt resource value: 0x7f020012
			public static int left = 2130837522;
			
			// aapt resource value: 0x7f020013
			public static int leftdrawershadow = 2130837523;
			
			// aapt resource value: 0x7f020014
			public static int nf_large = 2130837524;
			
			// aapt resource value: 0x7f020015
			public static int rating_bar_selector_large = 2130837525;
			
			// aapt resource value: 0x7f020016
			public static int right = 2130837526;
			
			// aapt resource value: 0x7f020017
			public static int rightdrawershadow = 2130837527;
			
			// aapt resource value: 0x7f020018
			public static int roundedcorner_checked = 2130837528;
			
			// aapt resource value: 0x7f020019
			public static int roundedcorner_default = 2130837529;
			
			// aapt resource value: 0x7f02001a
			public static int roundedcorner_pressed = 2130837530;
			
			// aapt resource value: 0x7f02001b
			public static int roundedselector = 2130837531;
			
			// aapt resource value: 0x7f02001c
			public static int toast_frame_holo = 2130837532;
			
			// aapt resource value: 0x7f02001d
			public static int vpi__tab_indicator = 2130837533;
			
			// aapt resource value: 0x7f02001e
			public static int vpi__tab_selected_focused_holo = 2130837534;
			
			// aapt resource value: 0x7f02001f
			public static int vpi__tab_selected_holo = 2130837535;
			
			// aapt resource value: 0x7f020020
			public static int vpi__tab_selected_pressed_holo = 2130837536;
			
			// aapt resource value: 0x7f020021
			public static int vpi__tab_unselected_focused_holo = 2130837537;
			
			// aapt resource value: 0x7f020022
			public static int vpi__tab_unselected_holo = 2130837538;
			
			// aapt resource value: 0x7f020023
			public static int vpi__tab_unselected_pressed_holo = 2130837539;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		/// <summary>Auto-generated.</summary>
		public class Id {
			
			// aapt resource value: 0x7f0d001d
			public static int Bevel = 2131558429;
			
			// aapt resource value: 0x7f0d0019
			public static int Bold = 2131558425;
			
			// aapt resource value: 0x7f0d001a
			public static int BoldItalic = 2131558426;
			
			// aapt resource value: 0x7f0d0024
			public static int BulletPageIndicator = 2131558436;
			
			// aapt resource value: 0x7f0d0020
			public static int Butt = 2131558432;
			
			// aapt resource value: 0x7f0d0041
			public static int ButtonContainer = 2131558465;
			
			// aapt resource value: 0x7f0d0025
			public static int ButtonWidget = 2131558437;
			
			// aapt resource value: 0x7f0d0026
			public static int CalendarDayText = 2131558438;
			
			// aapt resource value: 0x7f0d0028
			public static int CalendarItemText = 2131558440;
			
			// aapt resource value: 0x7f0d002d
			public static int CalendarRow = 2131558445;
			
			// aapt resource value: 0x7f0d0027
			public static int CalendarTable = 2131558439;
			
			// aapt resource value: 0x7f0d0038
			public static int CaptionTextView = 2131558456;
			
			// aapt resource value: 0x7f0d002e
			public static int CheckBoxWidget = 2131558446;
			
			// aapt resource value: 0x7f0d0032
			public static int ChildNavigationDetail = 2131558450;
			
			// aapt resource value: 0x7f0d0030
			public static int ChildNavigationImage = 2131558448;
			
			// aapt resource value: 0x7f0d002f
			public static int ChildNavigationLayout = 2131558447;
			
			// aapt resource value: 0x7f0d0031
			public static int ChildNavigationText = 2131558449;
			
			// aapt resource value: 0x7f0d0013
			public static int ChoiceInput = 2131558419;
			
			// aapt resource value: 0x7f0d003b
			public static int ClearTextView = 2131558459;
			
			// aapt resource value: 0x7f0d003f
			public static int ContentContainer = 2131558463;
			
			// aapt resource value: 0x7f0d0040
			public static int ContentSeparator = 2131558464;
			
			// aapt resource value: 0x7f0d0085
			public static int ControlsPlaceholder = 2131558533;
			
			// aapt resource value: 0x7f0d0033
			public static int DatePickerWidget = 2131558451;
			
			// aapt resource value: 0x7f0d0034
			public static int DateTimePickerDateWidget = 2131558452;
			
			// aapt resource value: 0x7f0d0036
			public static int DateTimePickerTextView = 2131558454;
			
			// aapt resource value: 0x7f0d0035
			public static int DateTimePickerTimeWidget = 2131558453;
			
			// aapt resource value: 0x7f0d0061
			public static int DetailTextLabel = 2131558497;
			
			// aapt resource value: 0x7f0d0043
			public static int DialogFirstSeparator = 2131558467;
			
			// aapt resource value: 0x7f0d0042
			public static int DialogNegativeButton = 2131558466;
			
			// aapt resource value: 0x7f0d0044
			public static int DialogNeutralButton = 2131558468;
			
			// aapt resource value: 0x7f0d0046
			public static int DialogPositiveButton = 2131558470;
			
			// aapt resource value: 0x7f0d003c
			public static int DialogRoot = 2131558460;
			
			// aapt resource value: 0x7f0d0045
			public static int DialogSecondSeparator = 2131558469;
			
			// aapt resource value: 0x7f0d004a
			public static int EditorContainer = 2131558474;
			
			// aapt resource value: 0x7f0d0047
			public static int FloatingLayout = 2131558471;
			
			// aapt resource value: 0x7f0d004f
			public static int FooterLayout = 2131558479;
			
			// aapt resource value: 0x7f0d0050
			public static int FooterText = 2131558480;
			
			// aapt resource value: 0x7f0d004e
			public static int FormContainer = 2131558478;
			
			// aapt resource value: 0x7f0d0049
			public static int FormPlaceholder = 2131558473;
			
			// aapt resource value: 0x7f0d0048
			public static int FormScrollView = 2131558472;
			
			// aapt resource value: 0x7f0d0052
			public static int GridView = 2131558482;
			
			// aapt resource value: 0x7f0d004b
			public static int HeaderLayout = 2131558475;
			
			// aapt resource value: 0x7f0d004d
			public static int HeaderSeparator = 2131558477;
			
			// aapt resource value: 0x7f0d004c
			public static int HeaderText = 2131558476;
			
			// aapt resource value: 0x7f0d0056
			public static int HyperlinkDetail = 2131558486;
			
			// aapt resource value: 0x7f0d0054
			public static int HyperlinkImage = 2131558484;
			
			// aapt resource value: 0x7f0d0053
			public static int HyperlinkLayout = 2131558483;
			
			// aapt resource value: 0x7f0d0055
			public static int HyperlinkText = 2131558485;
			
			// aapt resource value: 0x7f0d0081
			public static int ImageContainer = 2131558529;
			
			// aapt resource value: 0x7f0d0084
			public static int ImagePlaceholder = 2131558532;
			
			// aapt resource value: 0x7f0d0080
			public static int ImageTextView = 2131558528;
			
			// aapt resource value: 0x7f0d005f
			public static int ImageView = 2131558495;
			
			// aapt resource value: 0x7f0d008f
			public static int InnerLayout = 2131558543;
			
			// aapt resource value: 0x7f0d0086
			public static int InternalSeekBar = 2131558534;
			
			// aapt resource value: 0x7f0d0029
			public static int IntersoftCalendar = 2131558441;
			
			// aapt resource value: 0x7f0d001b
			public static int Italic = 2131558427;
			
			// aapt resource value: 0x7f0d0039
			public static int Line = 2131558457;
			
			// aapt resource value: 0x7f0d0062
			public static int Map = 2131558498;
			
			// aapt resource value: 0x7f0d001e
			public static int Miter = 2131558430;
			
			// aapt resource value: 0x7f0d002b
			public static int MonthText = 2131558443;
			
			// aapt resource value: 0x7f0d0014
			public static int Navigation = 2131558420;
			
			// aapt resource value: 0x7f0d002c
			public static int NextMonthButton = 2131558444;
			
			// aapt resource value: 0x7f0d0015
			public static int None = 2131558421;
			
			// aapt resource value: 0x7f0d001c
			public static int Normal = 2131558428;
			
			// aapt resource value: 0x7f0d0071
			public static int NumericStepper = 2131558513;
			
			// aapt resource value: 0x7f0d0096
			public static int PageIndicatorContainer = 2131558550;
			
			// aapt resource value: 0x7f0d0094
			public static int PagerTabStrip = 2131558548;
			
			// aapt resource value: 0x7f0d002a
			public static int PreviousMonthButton = 2131558442;
			
			// aapt resource value: 0x7f0d007f
			public static int RatingBar = 2131558527;
			
			// aapt resource value: 0x7f0d001f
			public static int Round = 2131558431;
			
			// aapt resource value: 0x7f0d0087
			public static int SelectionWidget = 2131558535;
			
			// aapt resource value: 0x7f0d003a
			public static int SignatureCanvas = 2131558458;
			
			// aapt resource value: 0x7f0d0088
			public static int SignaturePad = 2131558536;
			
			// aapt resource value: 0x7f0d0037
			public static int SignatureRelativeLayout = 2131558455;
			
			// aapt resource value: 0x7f0d008a
			public static int SpinnerWidget = 2131558538;
			
			// aapt resource value: 0x7f0d0021
			public static int Square = 2131558433;
			
			// aapt resource value: 0x7f0d0016
			public static int Standard = 2131558422;
			
			// aapt resource value: 0x7f0d008b
			public static int StripPageIndicator = 2131558539;
			
			// aapt resource value: 0x7f0d0083
			public static int SubtitleTextView = 2131558531;
			
			// aapt resource value: 0x7f0d008c
			public static int Switch = 2131558540;
			
			// aapt resource value: 0x7f0d008d
			public static int TabContainer = 2131558541;
			
			// aapt resource value: 0x7f0d0090
			public static int TabIcon = 2131558544;
			
			// aapt resource value: 0x7f0d0092
			public static int TabPageIndicator = 2131558546;
			
			// aapt resource value: 0x7f0d0091
			public static int TabTitle = 2131558545;
			
			// aapt resource value: 0x7f0d0023
			public static int Text1 = 2131558435;
			
			// aapt resource value: 0x7f0d0089
			public static int Text2 = 2131558537;
			
			// aapt resource value: 0x7f0d008e
			public static int TimePickerWidget = 2131558542;
			
			// aapt resource value: 0x7f0d003d
			public static int TitleContainer = 2131558461;
			
			// aapt resource value: 0x7f0d003e
			public static int TitleText = 2131558462;
			
			// aapt resource value: 0x7f0d0060
			public static int TitleTextLabel = 2131558496;
			
			// aapt resource value: 0x7f0d0082
			public static int TitleTextView = 2131558530;
			
			// aapt resource value: 0x7f0d007e
			public static int ValueText = 2131558526;
			
			// aapt resource value: 0x7f0d0093
			public static int ViewPager = 2131558547;
			
			// aapt resource value: 0x7f0d0095
			public static int ViewSlider = 2131558549;
			
			// aapt resource value: 0x7f0d0008
			public static int adjust_height = 2131558408;
			
			// aapt resource value: 0x7f0d0009
			public static int adjust_width = 2131558409;
			
			// aapt resource value: 0x7f0d0066
			public static int center_frame = 2131558502;
			
			// aapt resource value: 0x7f0d006f
			public static int decrease_button = 2131558511;
			
			// aapt resource value: 0x7f0d0064
			public static int detailFrame = 2131558500;
			
			// aapt resource value: 0x7f0d006a
			public static int drawer_layout = 2131558506;
			
			// aapt resource value: 0x7f0d0074
			public static int form_list_fragment_1 = 2131558516;
			
			// aapt resource value: 0x7f0d007d
			public static int form_list_fragment_10 = 2131558525;
			
			// aapt resource value: 0x7f0d0075
			public static int form_list_fragment_2 = 2131558517;
			
			// aapt resource value: 0x7f0d0076
			public static int form_list_fragment_3 = 2131558518;
			
			// aapt resource value: 0x7f0d0077
			public static int form_list_fragment_4 = 2131558519;
			
			// aapt resource value: 0x7f0d0078
			public static int form_list_fragment_5 = 2131558520;
			
			// aapt resource value: 0x7f0d0079
			public static int form_list_fragment_6 = 2131558521;
			
			// aapt resource value: 0x7f0d007a
			public static int form_list_fragment_7 = 2131558522;
			
			// aapt resource value: 0x7f0d007b
			public static int form_list_fragment_8 = 2131558523;
			
			// aapt resource value: 0x7f0d007c
			public static int form_list_fragment_9 = 2131558524;
			
			// aapt resource value: 0x7f0d0051
			public static int fragmentActivityLayout = 2131558481;
			
			// aapt resource value: 0x7f0d005d
			public static int fragmentBody = 2131558493;
			
			// aapt resource value: 0x7f0d005e
			public static int fragmentFooter = 2131558494;
			
			// aapt resource value: 0x7f0d005c
			public static int fragmentHeader = 2131558492;
			
			// aapt resource value: 0x7f0d0017
			public static int horizontal = 2131558423;
			
			// aapt resource value: 0x7f0d0003
			public static int hybrid = 2131558403;
			
			// aapt resource value: 0x7f0d0010
			public static int image = 2131558416;
			
			// aapt resource value: 0x7f0d006e
			public static int increase_button = 2131558510;
			
			// aapt resource value: 0x7f0d000a
			public static int inside = 2131558410;
			
			// aapt resource value: 0x7f0d0065
			public static int left_frame = 2131558501;
			
			// aapt resource value: 0x7f0d006c
			public static int left_navdrawer = 2131558508;
			
			// aapt resource value: 0x7f0d0058
			public static int listContainer = 2131558488;
			
			// aapt resource value: 0x7f0d0059
			public static int listViewFooter = 2131558489;
			
			// aapt resource value: 0x7f0d005a
			public static int listViewHeader = 2131558490;
			
			// aapt resource value: 0x7f0d005b
			public static int listViewProgressbar = 2131558491;
			
			// aapt resource value: 0x7f0d006b
			public static int maincontent_navdrawer = 2131558507;
			
			// aapt resource value: 0x7f0d0063
			public static int masterFrame = 2131558499;
			
			// aapt resource value: 0x7f0d0069
			public static int message_box = 2131558505;
			
			// aapt resource value: 0x7f0d0004
			public static int none = 2131558404;
			
			// aapt resource value: 0x7f0d0005
			public static int normal = 2131558405;
			
			// aapt resource value: 0x7f0d0070
			public static int numeric_box = 2131558512;
			
			// aapt resource value: 0x7f0d000b
			public static int outside = 2131558411;
			
			// aapt resource value: 0x7f0d0072
			public static int parallax_image = 2131558514;
			
			// aapt resource value: 0x7f0d0057
			public static int progressContainer = 2131558487;
			
			// aapt resource value: 0x7f0d0022
			public static int progress_bar = 2131558434;
			
			// aapt resource value: 0x7f0d0000
			public static int ptr_content = 2131558400;
			
			// aapt resource value: 0x7f0d0002
			public static int ptr_progress = 2131558402;
			
			// aapt resource value: 0x7f0d0001
			public static int ptr_text = 2131558401;
			
			// aapt resource value: 0x7f0d0068
			public static int right_button = 2131558504;
			
			// aapt resource value: 0x7f0d0067
			public static int right_frame = 2131558503;
			
			// aapt resource value: 0x7f0d006d
			public static int right_navdrawer = 2131558509;
			
			// aapt resource value: 0x7f0d0006
			public static int satellite = 2131558406;
			
			// aapt resource value: 0x7f0d0073
			public static int shared_image = 2131558515;
			
			// aapt resource value: 0x7f0d000c
			public static int spb_interpolator_accelerate = 2131558412;
			
			// aapt resource value: 0x7f0d000d
			public static int spb_interpolator_acceleratedecelerate = 2131558413;
			
			// aapt resource value: 0x7f0d000e
			public static int spb_interpolator_decelerate = 2131558414;
			
			// aapt resource value: 0x7f0d000f
			public static int spb_interpolator_linear = 2131558415;
			
			// aapt resource value: 0x7f0d0011
			public static int subtitle = 2131558417;
			
			// aapt resource value: 0x7f0d0007
			public static int terrain = 2131558407;
			
			// aapt resource value: 0x7f0d0012
			public static int title = 2131558418;
			
			// aapt resource value: 0x7f0d0018
			public static int vertical = 2131558424;
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		/// <summary>Auto-generated.</summary>
		public class Integer {
			
			// aapt resource value: 0x7f090003
			public static int default_bullet_indicator_orientation = 2131296259;
			
			// aapt resource value: 0x7f090004
			public static int default_strip_indicator_fade_delay = 2131296260;
			
			// aapt resource value: 0x7f090005
			public static int default_strip_indicator_fade_length = 2131296261;
			
			// aapt resource value: 0x7f090000
			public static int google_play_services_version = 2131296256;
			
			// aapt resource value: 0x7f090002
			public static int spb_default_interpolator = 2131296258;
			
			// aapt resource value: 0x7f090001
			public static int spb_default_sections_count = 2131296257;
			
			static Integer() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer() {
			}
		}
		
		/// <summary>Auto-generated.</summary>
		public class Interpolator {
			
			// aapt resource value: 0x7f050000
			public static int accelerate_quad = 2131034112;
			
			// aapt resource value: 0x7f050001
			public static int decelerate_quad = 2131034113;
			
			static Interpolator() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Interpolator() {
			}
		}
		
		/// <summary>Auto-generated.</summary>
		public class Layout {
			
			// aapt resource value: 0x7f030000
			public static int activitylargeindicator = 2130903040;
			
			// aapt resource value: 0x7f030001
			public static int activitysmallindicator = 2130903041;
			
			// aapt resource value: 0x7f030002
			public static int activitytranslucentindicator = 2130903042;
			
			// aapt resource value: 0x7f030003
			public static int bulletpageindicator = 2130903043;
			
			// aapt resource value: 0x7f030004
			public static int buttonwidget = 2130903044;
			
			// aapt resource value: 0x7f030005
			public static int calendardayitemlayout = 2130903045;
			
			// aapt resource value: 0x7f030006
			public static int calendardayslayout = 2130903046;
			
			// aapt resource value: 0x7f030007
			public static int calendargridlayout = 2130903047;
			
			// aapt resource value: 0x7f030008
			public static int calendaritemlayout = 2130903048;
			
			// aapt resource value: 0x7f030009
			public static int calendarlayout = 2130903049;
			
			// aapt resource value: 0x7f03000a
			public static int calendarrowlayout = 2130903050;
			
			// aapt resource value: 0x7f03000b
			public static int checkboxwidget = 2130903051;
			
			// aapt resource value: 0x7f03000c
			public static int childnavigationwidget = 2130903052;
			
			// aapt resource value: 0x7f03000d
			public static int datepickerwidget = 2130903053;
			
			// aapt resource value: 0x7f03000e
			public static int datetimepickerlayout = 2130903054;
			
			// aapt resource value: 0x7f03000f
			public static int datetimepickerwidget = 2130903055;
			
			// aapt resource value: 0x7f030010
			public static int default_header = 2130903056;
			
			// aapt resource value: 0x7f030011
			public static int defaultSignaturePadLayout = 2130903057;
			
			// aapt resource value: 0x7f030012
			public static int dialoglayout = 2130903058;
			
			// aapt resource value: 0x7f030013
			public static int dialoglayout_edge = 2130903059;
			
			// aapt resource value: 0x7f030014
			public static int dialoglayout_fullscreen = 2130903060;
			
			// aapt resource value: 0x7f030015
			public static int edittextwidget = 2130903061;
			
			// aapt resource value: 0x7f030016
			public static int form = 2130903062;
			
			// aapt resource value: 0x7f030017
			public static int formlayout = 2130903063;
			
			// aapt resource value: 0x7f030018
			public static int formlayoutdetailonly = 2130903064;
			
			// aapt resource value: 0x7f030019
			public static int formlayoutleftdetail = 2130903065;
			
			// aapt resource value: 0x7f03001a
			public static int formlayoutrightdetail = 2130903066;
			
			// aapt resource value: 0x7f03001b
			public static int formlayoutrowdetail = 2130903067;
			
			// aapt resource value: 0x7f03001c
			public static int formsectionlayout = 2130903068;
			
			// aapt resource value: 0x7f03001d
			public static int formseparator = 2130903069;
			
			// aapt resource value: 0x7f03001e
			public static int fragmentactivitylayout = 2130903070;
			
			// aapt resource value: 0x7f03001f
			public static int gridcontent = 2130903071;
			
			// aapt resource value: 0x7f030020
			public static int hyperlinkwidget = 2130903072;
			
			// aapt resource value: 0x7f030021
			public static int imagepickerwidget = 2130903073;
			
			// aapt resource value: 0x7f030022
			public static int imageviewwidget = 2130903074;
			
			// aapt resource value: 0x7f030023
			public static int imagewidget = 2130903075;
			
			// aapt resource value: 0x7f030024
			public static int listgroupsectionheaderlayout = 2130903076;
			
			// aapt resource value: 0x7f030025
			public static int listgroupsectionlayout = 2130903077;
			
			// aapt resource value: 0x7f030026
			public static int listviewfooterlayout = 2130903078;
			
			// aapt resource value: 0x7f030027
			public static int listviewheaderlayout = 2130903079;
			
			// aapt resource value: 0x7f030028
			public static int listviewprogressbarlayout = 2130903080;
			
			// aapt resource value: 0x7f030029
			public static int listviewwidgetlayout = 2130903081;
			
			// aapt resource value: 0x7f03002a
			public static int maincontainer = 2130903082;
			
			// aapt resource value: 0x7f03002b
			public static int mapinfowindowlayout = 2130903083;
			
			// aapt resource value: 0x7f03002c
			public static int maplayout = 2130903084;
			
			// aapt resource value: 0x7f03002d
			public static int masterdetailfragmentlayout = 2130903085;
			
			// aapt resource value: 0x7f03002e
			public static int messageinputviewlayout = 2130903086;
			
			// aapt resource value: 0x7f03002f
			public static int navigationdrawerlayout = 2130903087;
			
			// aapt resource value: 0x7f030030
			public static int numericstepperlayout = 2130903088;
			
			// aapt resource value: 0x7f030031
			public static int numericstepperwidget = 2130903089;
			
			// aapt resource value: 0x7f030032
			public static int paralax_image = 2130903090;
			
			// aapt resource value: 0x7f030033
			public static int radiobuttonwidget = 2130903091;
			
			// aapt resource value: 0x7f030034
			public static int rating_bar_widget = 2130903092;
			
			// aapt resource value: 0x7f030035
			public static int roundedbuttonlayout = 2130903093;
			
			// aapt resource value: 0x7f030036
			public static int sectionimageswithfieldslayout = 2130903094;
			
			// aapt resource value: 0x7f030037
			public static int sectionlayout = 2130903095;
			
			// aapt resource value: 0x7f030038
			public static int seekbarwidget = 2130903096;
			
			// aapt resource value: 0x7f030039
			public static int selectionwidget = 2130903097;
			
			// aapt resource value: 0x7f03003a
			public static int signaturePadWidget = 2130903098;
			
			// aapt resource value: 0x7f03003b
			public static int simplegriditem = 2130903099;
			
			// aapt resource value: 0x7f03003c
			public static int simpleimageitem = 2130903100;
			
			// aapt resource value: 0x7f03003d
			public static int simplelistviewwidget1 = 2130903101;
			
			// aapt resource value: 0x7f03003e
			public static int simplelistviewwidget2 = 2130903102;
			
			// aapt resource value: 0x7f03003f
			public static int simplelistviewwidgetimage = 2130903103;
			
			// aapt resource value: 0x7f030040
			public static int spinnerdropdownitemlayout = 2130903104;
			
			// aapt resource value: 0x7f030041
			public static int spinnerlayout = 2130903105;
			
			// aapt resource value: 0x7f030042
			public static int spinnerwidget = 2130903106;
			
			// aapt resource value: 0x7f030043
			public static int strippageindicator = 2130903107;
			
			// aapt resource value: 0x7f030044
			public static int switchwidget = 2130903108;
			
			// aapt resource value: 0x7f030045
			public static int tabcontainer = 2130903109;
			
			// aapt resource value: 0x7f030046
			public static int tabfragmentlayout = 2130903110;
			
			// aapt resource value: 0x7f030047
			public static int tablecellleftdetail = 2130903111;
			
			// aapt resource value: 0x7f030048
			public static int tablecellrightdetail = 2130903112;
			
			// aapt resource value: 0x7f030049
			public static int tablecellsubtitle = 2130903113;
			
			// aapt resource value: 0x7f03004a
			public static int tablecellsubtitlewithimage = 2130903114;
			
			// aapt resource value: 0x7f03004b
			public static int textfieldview = 2130903115;
			
			// aapt resource value: 0x7f03004c
			public static int textwidget = 2130903116;
			
			// aapt resource value: 0x7f03004d
			public static int timepickerwidget = 2130903117;
			
			// aapt resource value: 0x7f03004e
			public static int toast = 2130903118;
			
			// aapt resource value: 0x7f03004f
			public static int toastlayout = 2130903119;
			
			// aapt resource value: 0x7f030050
			public static int toastshadow = 2130903120;
			
			// aapt resource value: 0x7f030051
			public static int toastshape = 2130903121;
			
			// aapt resource value: 0x7f030052
			public static int viewpagerindicatortab = 2130903122;
			
			// aapt resource value: 0x7f030053
			public static int viewpagerwithtab = 2130903123;
			
			// aapt resource value: 0x7f030054
			public static int viewpagerwithtabstrip = 2130903124;
			
			// aapt resource value: 0x7f030055
			public static int viewslider = 2130903125;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		/// <summary>Auto-generated.</summary>
		public class Raw {
			
			// aapt resource value: 0x7f060000
			public static int proxima = 2131099648;
			
			static Raw() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Raw() {
			}
		}
		
		/// <summary>Auto-generated.</summary>
		public class String {
			
			// aapt resource value: 0x7f070021
			public static int Add = 2131165217;
			
			// aapt resource value: 0x7f070032
			public static int AddPhoto = 2131165234;
			
			// aapt resource value: 0x7f070022
			public static int Cancel = 2131165218;
			
			// aapt resource value: 0x7f070023
			public static int CheckAll = 2131165219;
			
			// aapt resource value: 0x7f070024
			public static int ChooseFromGallery = 2131165220;
			
			// aapt resource value: 0x7f070025
			public static int CloseDrawer = 2131165221;
			
			// aapt resource value: 0x7f070026
			public static int Delete = 2131165222;
			
			// aapt resource value: 0x7f070027
			public static int DeleteImage = 2131165223;
			
			// aapt resource value: 0x7f070033
			public static int EditPhoto = 2131165235;
			
			// aapt resource value: 0x7f070028
			public static int More = 2131165224;
			
			// aapt resource value: 0x7f070029
			public static int OK = 2131165225;
			
			// aapt resource value: 0x7f07002a
			public static int OpenDrawer = 2131165226;
			
			// aapt resource value: 0x7f07002b
			public static int Save = 2131165227;
			
			// aapt resource value: 0x7f07002c
			public static int SelectImage = 2131165228;
			
			// aapt resource value: 0x7f07002d
			public static int TakePhoto = 2131165229;
			
			// aapt resource value: 0x7f07002e
			public static int UncheckAll = 2131165230;
			
			// aapt resource value: 0x7f070001
			public static int auth_google_play_services_client_facebook_display_name = 2131165185;
			
			// aapt resource value: 0x7f070000
			public static int auth_google_play_services_client_google_display_name = 2131165184;
			
			// aapt resource value: 0x7f070004
			public static int common_android_wear_notification_needs_update_text = 2131165188;
			
			// aapt resource value: 0x7f070011
			public static int common_android_wear_update_text = 2131165201;
			
			// aapt resource value: 0x7f07000f
			public static int common_android_wear_update_title = 2131165199;
			
			// aapt resource value: 0x7f07001d
			public static int common_google_play_services_api_unavailable_text = 2131165213;
			
			// aapt resource value: 0x7f07000d
			public static int common_google_play_services_enable_button = 2131165197;
			
			// aapt resource value: 0x7f07000c
			public static int common_google_play_services_enable_text = 2131165196;
			
			// aapt resource value: 0x7f07000b
			public static int common_google_play_services_enable_title = 2131165195;
			
			// aapt resource value: 0x7f070006
			public static int common_google_play_services_error_notification_requested_by_msg = 2131165190;
			
			// aapt resource value: 0x7f07000a
			public static int common_google_play_services_install_button = 2131165194;
			
			// aapt resource value: 0x7f070008
			public static int common_google_play_services_install_text_phone = 2131165192;
			
			// aapt resource value: 0x7f070009
			public static int common_google_play_services_install_text_tablet = 2131165193;
			
			// aapt resource value: 0x7f070007
			public static int common_google_play_services_install_title = 2131165191;
			
			// aapt resource value: 0x7f070017
			public static int common_google_play_services_invalid_account_text = 2131165207;
			
			// aapt resource value: 0x7f070016
			public static int common_google_play_services_invalid_account_title = 2131165206;
			
			// aapt resource value: 0x7f070005
			public static int common_google_play_services_needs_enabling_title = 2131165189;
			
			// aapt resource value: 0x7f070015
			public static int common_google_play_services_network_error_text = 2131165205;
			
			// aapt resource value: 0x7f070014
			public static int common_google_play_services_network_error_title = 2131165204;
			
			// aapt resource value: 0x7f070003
			public static int common_google_play_services_notification_needs_update_title = 2131165187;
			
			// aapt resource value: 0x7f070002
			public static int common_google_play_services_notification_ticker = 2131165186;
			
			// aapt resource value: 0x7f07001f
			public static int common_google_play_services_sign_in_failed_text = 2131165215;
			
			// aapt resource value: 0x7f07001e
			public static int common_google_play_services_sign_in_failed_title = 2131165214;
			
			// aapt resource value: 0x7f070018
			public static int common_google_play_services_unknown_issue = 2131165208;
			
			// aapt resource value: 0x7f07001a
			public static int common_google_play_services_unsupported_text = 2131165210;
			
			// aapt resource value: 0x7f070019
			public static int common_google_play_services_unsupported_title = 2131165209;
			
			// aapt resource value: 0x7f07001b
			public static int common_google_play_services_update_button = 2131165211;
			
			// aapt resource value: 0x7f070010
			public static int common_google_play_services_update_text = 2131165200;
			
			// aapt resource value: 0x7f07000e
			public static int common_google_play_services_update_title = 2131165198;
			
			// aapt resource value: 0x7f070013
			public static int common_google_play_services_updating_text = 2131165203;
			
			// aapt resource value: 0x7f070012
			public static int common_google_play_services_updating_title = 2131165202;
			
			// aapt resource value: 0x7f07001c
			public static int common_open_on_phone = 2131165212;
			
			// aapt resource value: 0x7f070034
			public static int library_name = 2131165236;
			
			// aapt resource value: 0x7f07002f
			public static int pull_to_refresh_pull_label = 2131165231;
			
			// aapt resource value: 0x7f070031
			public static int pull_to_refresh_refreshing_label = 2131165233;
			
			// aapt resource value: 0x7f070030
			public static int pull_to_refresh_release_label = 2131165232;
			
			// aapt resource value: 0x7f070020
			public static int spb_default_speed = 2131165216;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
		
		/// <summary>Auto-generated.</summary>
		public class Style {
			
			// aapt resource value: 0x7f0e000d
			public static int BulletPageIndicator = 2131623949;
			
			// aapt resource value: 0x7f0e000f
			public static int CustomRatingBarStyle = 2131623951;
			
			// aapt resource value: 0x7f0e0001
			public static int GridItem = 2131623937;
			
			// aapt resource value: 0x7f0e0014
			public static int ISTheme_Holo = 2131623956;
			
			// aapt resource value: 0x7f0e0015
			public static int ISTheme_Holo_Light = 2131623957;
			
			// aapt resource value: 0x7f0e0013
			public static int IS_Widget_TextView = 2131623955;
			
			// aapt resource value: 0x7f0e0000
			public static int ListItem = 2131623936;
			
			// aapt resource value: 0x7f0e000c
			public static int PageIndicator = 2131623948;
			
			// aapt resource value: 0x7f0e0010
			public static int SignaturePadView_Default = 2131623952;
			
			// aapt resource value: 0x7f0e0011
			public static int SignaturePadView_Holo = 2131623953;
			
			// aapt resource value: 0x7f0e0012
			public static int SignaturePadView_Holo_Light = 2131623954;
			
			// aapt resource value: 0x7f0e0003
			public static int SmoothProgressBar = 2131623939;
			
			// aapt resource value: 0x7f0e000e
			public static int StripPageIndicator = 2131623950;
			
			// aapt resource value: 0x7f0e0004
			public static int TextAppearance_Custom_PtrHeader_Title = 2131623940;
			
			// aapt resource value: 0x7f0e0002
			public static int TextAppearance_Small = 2131623938;
			
			// aapt resource value: 0x7f0e0005
			public static int TextViewStyle = 2131623941;
			
			// aapt resource value: 0x7f0e0006
			public static int Theme_Holo_CustomPtrHeader = 2131623942;
			
			// aapt resource value: 0x7f0e000b
			public static int Theme_PageIndicatorDefaults = 2131623947;
			
			// aapt resource value: 0x7f0e0007
			public static int Theme_SmoothProgressBarDefaults = 2131623943;
			
			// aapt resource value: 0x7f0e000a
			public static int ThemeHoloLightDockEdge = 2131623946;
			
			// aapt resource value: 0x7f0e0009
			public static int Widget_Custom_PtrHeader = 2131623945;
			
			// aapt resource value: 0x7f0e0008
			public static int Widget_ProgressBar_PullToRefresh = 2131623944;
			
			static Style() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style() {
			}
		}
		
		/// <summary>Auto-generated.</summary>
		public class Styleable {
			
			// aapt resource value: { 0x7f010043, 0x7f010044, 0x7f010045, 0x7f010046, 0x7f010047, 0x7f010048, 0x7f010049, 0x7f01004a }
			public static int[] BulletPageIndicator = new int[] {
					2130772035,
					2130772036,
					2130772037,
					2130772038,
					2130772039,
					2130772040,
					2130772041,
					2130772042};
			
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

			// aapt resource value: { 0x7f01004f }
			public static int[] Calendar = new int[] {
					2130772047};
			
			// aapt resource value: 0
			public static int Calendar_itemInactiveStyle = 0;

			// aapt resource value: { 0x7f010050, 0x7f010051, 0x7f010052 }
			public static int[] CalendarItem = new int[] {
					2130772048,
					2130772049,
					2130772050};
			
			// aapt resource value: 0
			public static int CalendarItem_hasEvent = 0;
			
			// aapt resource value: 1
			public static int CalendarItem_isCurrentMonth = 1;
			
			// aapt resource value: 2
			public static int CalendarItem_isToday = 2;

			// aapt resource value: { 0x7f010037, 0x7f010038, 0x7f010039, 0x7f01003a, 0x7f01003b, 0x7f01003c, 0x7f01003d, 0x7f01003e, 0x7f01003f }
			public static int[] ListView = new int[] {
					2130772023,
					2130772024,
					2130772025,
					2130772026,
					2130772027,
					2130772028,
					2130772029,
					2130772030,
					2130772031};
			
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

			// aapt resource value: { 0x7f010011, 0x7f010012, 0x7f010013 }
			public static int[] LoadingImageView = new int[] {
					2130771985,
					2130771986,
					2130771987};
			
			// aapt resource value: 2
			public static int LoadingImageView_circleCrop = 2;
			
			// aapt resource value: 1
			public static int LoadingImageView_imageAspectRatio = 1;
			
			// aapt resource value: 0
			public static int LoadingImageView_imageAspectRatioAdjust = 0;

			// aapt resource value: { 0x7f010000, 0x7f010001, 0x7f010002, 0x7f010003, 0x7f010004, 0x7f010005, 0x7f010006, 0x7f010007, 0x7f010008, 0x7f010009, 0x7f01000a, 0x7f01000b, 0x7f01000c, 0x7f01000d, 0x7f01000e, 0x7f01000f, 0x7f010010 }
			public static int[] MapAttrs = new int[] {
					2130771968,
					2130771969,
					2130771970,
					2130771971,
					2130771972,
					2130771973,
					2130771974,
					2130771975,
					2130771976,
					2130771977,
					2130771978,
					2130771979,
					2130771980,
					2130771981,
					2130771982,
					2130771983,
					2130771984};
			
			// aapt resource value: 16
			public static int MapAttrs_ambientEnabled = 16;
			
			// aapt resource value: 1
			public static int MapAttrs_cameraBearing = 1;
			
			// aapt resource value: 2
			public static int MapAttrs_cameraTargetLat = 2;
			
			// aapt resource value: 3
			public static int MapAttrs_cameraTargetLng = 3;
			
			// aapt resource value: 4
			public static int MapAttrs_cameraTilt = 4;
			
			// aapt resource value: 5
			public static int MapAttrs_cameraZoom = 5;
			
			// aapt resource value: 6
			public static int MapAttrs_liteMode = 6;
			
			// aapt resource value: 0
			public static int MapAttrs_mapType = 0;
			
			// aapt resource value: 7
			public static int MapAttrs_uiCompass = 7;
			
			// aapt resource value: 15
			public static int MapAttrs_uiMapToolbar = 15;
			
			// aapt resource value: 8
			public static int MapAttrs_uiRotateGestures = 8;
			
			// aapt resource value: 9
			public static int MapAttrs_uiScrollGestures = 9;
			
			// aapt resource value: 10
			public static int MapAttrs_uiTiltGestures = 10;
			
			// aapt resource value: 11
			public static int MapAttrs_uiZoomControls = 11;
			
			// aapt resource value: 12
			public static int MapAttrs_uiZoomGestures = 12;
			
			// aapt resource value: 13
			public static int MapAttrs_useViewLifecycle = 13;
			
			// aapt resource value: 14
			public static int MapAttrs_zOrderOnTop = 14;

			// aapt resource value: { 0x01010024, 0x7f01002a, 0x7f01002b, 0x7f01002c }
			public static int[] NumericStepper = new int[] {
					16842788,
					2130772010,
					2130772011,
					2130772012};
			
			// aapt resource value: 0
			public static int NumericStepper_android_value = 0;
			
			// aapt resource value: 2
			public static int NumericStepper_maxValue = 2;
			
			// aapt resource value: 1
			public static int NumericStepper_minValue = 1;
			
			// aapt resource value: 3
			public static int NumericStepper_step = 3;

			// aapt resource value: { 0x7f010041, 0x7f010042 }
			public static int[] PageIndicator = new int[] {
					2130772033,
					2130772034};
			
			// aapt resource value: 0
			public static int PageIndicator_vpiBulletPageIndicatorStyle = 0;
			
			// aapt resource value: 1
			public static int PageIndicator_vpiStripPageIndicatorStyle = 1;

			// aapt resource value: { 0x7f010016, 0x7f010017, 0x7f010018, 0x7f010019, 0x7f01001a, 0x7f01001b, 0x7f01001c, 0x7f01001d, 0x7f01001e }
			public static int[] PullToRefreshHeader = new int[] {
					2130771990,
					2130771991,
					2130771992,
					2130771993,
					2130771994,
					2130771995,
					2130771996,
					2130771997,
					2130771998};
			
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

			// aapt resource value: { 0x7f010014 }
			public static int[] PullToRefreshView = new int[] {
					2130771988};
			
			// aapt resource value: 0
			public static int PullToRefreshView_ptrViewDelegateClass = 0;

			// aapt resource value: { 0x0101011d, 0x7f01002d, 0x7f01002e, 0x7f01002f, 0x7f010030, 0x7f010031, 0x7f010032, 0x7f010033, 0x7f010034, 0x7f010035, 0x7f010036 }
			public static int[] RoundedButton = new int[] {
					16843037,
					2130772013,
					2130772014,
					2130772015,
					2130772016,
					2130772017,
					2130772018,
					2130772019,
					2130772020,
					2130772021,
					2130772022};
			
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

			// aapt resource value: { 0x7f010040 }
			public static int[] RoundedImageView = new int[] {
					2130772032};
			
			// aapt resource value: 0
			public static int RoundedImageView_cornerRadius = 0;

			// aapt resource value: { 0x7f010054, 0x7f010055, 0x7f010056, 0x7f010057, 0x7f010058, 0x7f010059, 0x7f01005a, 0x7f01005b, 0x7f01005c, 0x7f01005d, 0x7f01005e, 0x7f01005f, 0x7f010060 }
			public static int[] SignaturePadView = new int[] {
					2130772052,
					2130772053,
					2130772054,
					2130772055,
					2130772056,
					2130772057,
					2130772058,
					2130772059,
					2130772060,
					2130772061,
					2130772062,
					2130772063,
					2130772064};
			
			// aapt resource value: 6
			public static int SignaturePadView_AntiAlias = 6;
			
			// aapt resource value: 3
			public static int SignaturePadView_ClearIcon = 3;
			
			// aapt resource value: 10
			public static int SignaturePadView_HintColor = 10;
			
			// aapt resource value: 8
			public static int SignaturePadView_HintFontFamily = 8;
			
			// aapt resource value: 9
			public static int SignaturePadView_HintFontStyle = 9;
			
			// aapt resource value: 7
			public static int SignaturePadView_HintText = 7;
			
			// aapt resource value: 4
			public static int SignaturePadView_LayoutId = 4;
			
			// aapt resource value: 2
			public static int SignaturePadView_LineColor = 2;
			
			// aapt resource value: 1
			public static int SignaturePadView_StrokeColor = 1;
			
			// aapt resource value: 12
			public static int SignaturePadView_StrokeCap = 12;
			
			// aapt resource value: 11
			public static int SignaturePadView_StrokeJoin = 11;
			
			// aapt resource value: 0
			public static int SignaturePadView_StrokeWidth = 0;
			
			// aapt resource value: 5
			public static int SignaturePadView_TitleStyle = 5;

			// aapt resource value: { 0x7f01001f, 0x7f010020, 0x7f010021, 0x7f010022, 0x7f010023, 0x7f010024, 0x7f010025, 0x7f010026, 0x7f010027, 0x7f010028 }
			public static int[] SmoothProgressBar = new int[] {
					2130771999,
					2130772000,
					2130772001,
					2130772002,
					2130772003,
					2130772004,
					2130772005,
					2130772006,
					2130772007,
					2130772008};
			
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

			// aapt resource value: { 0x010100d4, 0x7f01004b, 0x7f01004c, 0x7f01004d, 0x7f01004e }
			public static int[] StripPageIndicator = new int[] {
					16842964,
					2130772043,
					2130772044,
					2130772045,
					2130772046};
			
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

			// aapt resource value: { 0x7f010053 }
			public static int[] Theme = new int[] {
					2130772051};
			
			// aapt resource value: 0
			public static int Theme_SignaturePadViewStyle = 0;
			
			// aapt resource value: { 0x7f010029 }
			public static int[] ToogleImageButton = new int[] {
					2130772009};
			
			// aapt resource value: 0
			public static int ToogleImageButton_checked = 0;
			static Styleable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Styleable() {
			}
		}
	}
}
#pragma warning restore 1591
