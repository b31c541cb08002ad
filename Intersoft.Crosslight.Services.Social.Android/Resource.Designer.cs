#pragma warning disable 1591

namespace Intersoft.Crosslight.Services.Social.Android {
	
	
	/// <summary>
	///  Wrapper class for Android resource identifiers.
	/// </summary>
	/// <remarks>
	///  Static class which is used by the build
	///  process to store references to assets Android resources such
	///  as Layouts and Strings.
	/// </remarks>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public class Resource {
		
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public Resource() {
		}
		
		/// <summary>
		///  Wrapper class for assets/res/anim resources.
		/// </summary>
		/// <remarks>
		///  This class is created by the resource tool providing references to 
		///  every type of file stored under the assets/res/anim directory.
		///  This class is then included as part of the R class and as a result
		///  we're able to avoid the cast and permission difficulties which are
		///  common place on mobile devices.
		/// </remarks>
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
		
		/// <summary>
		///  Wrapper class for assets/res/array resources.
		/// </summary>
		/// <remarks>
		///  This class is created by the resource tool providing references to 
		///  every type of file stored under the assets/res/array directory.
		///  This class is then included as part of the R class and as a result
		///  we're able to avoid the cast and permission difficulties which are
		///  common place on mobile devices.
		/// </remarks>
		public class Array {
			
			// aapt resource value: 0x7f060000
			public static int select_image_dialog = 2131099648;
			
			static Array() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Array() {
			}
		}
		
		public class Attribute {
			
			// aapt resource value: 0x7f010029
			public static int AnimateOnNewItems = 2130772009;
			
			// aapt resource value: 0x7f010028
			public static int FastScrollLetters = 2130772008;
			
			// aapt resource value: 0x7f010027
			public static int FooterLayoutId = 2130772007;
			
			// aapt resource value: 0x7f010024
			public static int GroupItemLayoutId = 2130772004;
			
			// aapt resource value: 0x7f010026
			public static int HeaderLayoutId = 2130772006;
			
			// aapt resource value: 0x7f010025
			public static int InteractionMode = 2130772005;
			
			// aapt resource value: 0x7f010023
			public static int ItemLayoutId = 2130772003;
			
			// aapt resource value: 0x7f01002b
			public static int ProgressBarId = 2130772011;
			
			// aapt resource value: 0x7f01002a
			public static int ProgressBarLayoutId = 2130772010;
			
			// aapt resource value: 0x7f01002f
			public static int centered = 2130772015;
			
			// aapt resource value: 0x7f010015
			public static int @checked = 2130771989;
			
			// aapt resource value: 0x7f01001e
			public static int contentStyle = 2130771998;
			
			// aapt resource value: 0x7f01002c
			public static int cornerRadius = 2130772012;
			
			// aapt resource value: 0x7f010038
			public static int fadeDelay = 2130772024;
			
			// aapt resource value: 0x7f010039
			public static int fadeLength = 2130772025;
			
			// aapt resource value: 0x7f010037
			public static int fades = 2130772023;
			
			// aapt resource value: 0x7f010030
			public static int fillColor = 2130772016;
			
			// aapt resource value: 0x7f01001b
			public static int imageBackground = 2130771995;
			
			// aapt resource value: 0x7f01001a
			public static int imageSrc = 2130771994;
			
			// aapt resource value: 0x7f010019
			public static int isToggle = 2130771993;
			
			// aapt resource value: 0x7f010017
			public static int maxValue = 2130771991;
			
			// aapt resource value: 0x7f010016
			public static int minValue = 2130771990;
			
			// aapt resource value: 0x7f010032
			public static int orientation = 2130772018;
			
			// aapt resource value: 0x7f010031
			public static int pageColor = 2130772017;
			
			// aapt resource value: 0x7f010002
			public static int ptrHeaderBackground = 2130771970;
			
			// aapt resource value: 0x7f010003
			public static int ptrHeaderHeight = 2130771971;
			
			// aapt resource value: 0x7f010001
			public static int ptrHeaderStyle = 2130771969;
			
			// aapt resource value: 0x7f010004
			public static int ptrHeaderTitleTextAppearance = 2130771972;
			
			// aapt resource value: 0x7f010005
			public static int ptrProgressBarColor = 2130771973;
			
			// aapt resource value: 0x7f010007
			public static int ptrProgressBarHeight = 2130771975;
			
			// aapt resource value: 0x7f010006
			public static int ptrProgressBarStyle = 2130771974;
			
			// aapt resource value: 0x7f010008
			public static int ptrPullText = 2130771976;
			
			// aapt resource value: 0x7f010009
			public static int ptrRefreshingText = 2130771977;
			
			// aapt resource value: 0x7f01000a
			public static int ptrReleaseText = 2130771978;
			
			// aapt resource value: 0x7f010000
			public static int ptrViewDelegateClass = 2130771968;
			
			// aapt resource value: 0x7f010033
			public static int radius = 2130772019;
			
			// aapt resource value: 0x7f01003a
			public static int selectedColor = 2130772026;
			
			// aapt resource value: 0x7f010034
			public static int snap = 2130772020;
			
			// aapt resource value: 0x7f01000b
			public static int spbStyle = 2130771979;
			
			// aapt resource value: 0x7f01000c
			public static int spb_color = 2130771980;
			
			// aapt resource value: 0x7f010014
			public static int spb_colors = 2130771988;
			
			// aapt resource value: 0x7f010011
			public static int spb_interpolator = 2130771985;
			
			// aapt resource value: 0x7f010013
			public static int spb_mirror_mode = 2130771987;
			
			// aapt resource value: 0x7f010012
			public static int spb_reversed = 2130771986;
			
			// aapt resource value: 0x7f01000f
			public static int spb_sections_count = 2130771983;
			
			// aapt resource value: 0x7f010010
			public static int spb_speed = 2130771984;
			
			// aapt resource value: 0x7f01000e
			public static int spb_stroke_separator_length = 2130771982;
			
			// aapt resource value: 0x7f01000d
			public static int spb_stroke_width = 2130771981;
			
			// aapt resource value: 0x7f010018
			public static int step = 2130771992;
			
			// aapt resource value: 0x7f010035
			public static int strokeColor = 2130772021;
			
			// aapt resource value: 0x7f010036
			public static int strokeWidth = 2130772022;
			
			// aapt resource value: 0x7f010020
			public static int subtitleColor = 2130772000;
			
			// aapt resource value: 0x7f01001d
			public static int subtitleText = 2130771997;
			
			// aapt resource value: 0x7f010022
			public static int subtitleTextSize = 2130772002;
			
			// aapt resource value: 0x7f01001f
			public static int titleColor = 2130771999;
			
			// aapt resource value: 0x7f01001c
			public static int titleText = 2130771996;
			
			// aapt resource value: 0x7f010021
			public static int titleTextSize = 2130772001;
			
			// aapt resource value: 0x7f01002d
			public static int vpiBulletPageIndicatorStyle = 2130772013;
			
			// aapt resource value: 0x7f01002e
			public static int vpiStripPageIndicatorStyle = 2130772014;
			
			static Attribute() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute() {
			}
		}
		
		/// <summary>
		///  Wrapper class for assets/res/bool resources.
		/// </summary>
		/// <remarks>
		///  This class is created by the resource tool providing references to 
		///  every type of file stored under the assets/res/bool directory.
		///  This class is then included as part of the R class and as a result
		///  we're able to avoid the cast and permission difficulties which are
		///  common place on mobile devices.
		/// </remarks>
		public class Boolean {
			
			// aapt resource value: 0x7f0b0002
			public static int default_bullet_indicator_centered = 2131427330;
			
			// aapt resource value: 0x7f0b0003
			public static int default_bullet_indicator_snap = 2131427331;
			
			// aapt resource value: 0x7f0b0004
			public static int default_strip_indicator_fades = 2131427332;
			
			// aapt resource value: 0x7f0b0001
			public static int spb_default_mirror_mode = 2131427329;
			
			// aapt resource value: 0x7f0b0000
			public static int spb_default_reversed = 2131427328;
			
			static Boolean() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Boolean() {
			}
		}
		
		/// <summary>
		///  Wrapper class for assets/res/color resources.
		/// </summary>
		/// <remarks>
		///  This class is created by the resource tool providing references to 
		///  every type of file stored under the assets/res/color directory.
		///  This class is then included as part of the R class and as a result
		///  we're able to avoid the cast and permission difficulties which are
		///  common place on mobile devices.
		/// </remarks>
		public class Color {
			
			// aapt resource value: 0x7f070000
			public static int bright_foreground_dark = 2131165184;
			
			// aapt resource value: 0x7f07000c
			public static int default_bullet_indicator_fill_color = 2131165196;
			
			// aapt resource value: 0x7f07000d
			public static int default_bullet_indicator_page_color = 2131165197;
			
			// aapt resource value: 0x7f07000e
			public static int default_bullet_indicator_stroke_color = 2131165198;
			
			// aapt resource value: 0x7f070001
			public static int default_progress_bar_color = 2131165185;
			
			// aapt resource value: 0x7f07000f
			public static int default_strip_indicator_selected_color = 2131165199;
			
			// aapt resource value: 0x7f070010
			public static int gridviewbackgroundselector = 2131165200;
			
			// aapt resource value: 0x7f070002
			public static int holo_dark_green = 2131165186;
			
			// aapt resource value: 0x7f070011
			public static int listviewbackgroundselector = 2131165201;
			
			// aapt resource value: 0x7f070003
			public static int spb_default_color = 2131165187;
			
			// aapt resource value: 0x7f070004
			public static int vpi__background_holo_dark = 2131165188;
			
			// aapt resource value: 0x7f070005
			public static int vpi__background_holo_light = 2131165189;
			
			// aapt resource value: 0x7f070008
			public static int vpi__bright_foreground_disabled_holo_dark = 2131165192;
			
			// aapt resource value: 0x7f070009
			public static int vpi__bright_foreground_disabled_holo_light = 2131165193;
			
			// aapt resource value: 0x7f070006
			public static int vpi__bright_foreground_holo_dark = 2131165190;
			
			// aapt resource value: 0x7f070007
			public static int vpi__bright_foreground_holo_light = 2131165191;
			
			// aapt resource value: 0x7f07000a
			public static int vpi__bright_foreground_inverse_holo_dark = 2131165194;
			
			// aapt resource value: 0x7f07000b
			public static int vpi__bright_foreground_inverse_holo_light = 2131165195;
			
			// aapt resource value: 0x7f070012
			public static int vpi__dark_theme = 2131165202;
			
			static Color() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color() {
			}
		}
		
		/// <summary>
		///  Wrapper class for assets/res/dimen resources.
		/// </summary>
		/// <remarks>
		///  This class is created by the resource tool providing references to 
		///  every type of file stored under the assets/res/dimen directory.
		///  This class is then included as part of the R class and as a result
		///  we're able to avoid the cast and permission difficulties which are
		///  common place on mobile devices.
		/// </remarks>
		public class Dimension {
			
			// aapt resource value: 0x7f080003
			public static int default_bullet_indicator_radius = 2131230723;
			
			// aapt resource value: 0x7f080004
			public static int default_bullet_indicator_stroke_width = 2131230724;
			
			// aapt resource value: 0x7f080002
			public static int ptr_progress_bar_stroke_width = 2131230722;
			
			// aapt resource value: 0x7f080000
			public static int spb_default_stroke_separator_length = 2131230720;
			
			// aapt resource value: 0x7f080001
			public static int spb_default_stroke_width = 2131230721;
			
			static Dimension() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Dimension() {
			}
		}
		
		/// <summary>
		///  Wrapper class for assets/res/drawable resources.
		/// </summary>
		/// <remarks>
		///  This class is created by the resource tool providing references to 
		///  every type of file stored under the assets/res/drawable directory.
		///  This class is then included as part of the R class and as a result
		///  we're able to avoid the cast and permission difficulties which are
		///  common place on mobile devices.
		/// </remarks>
		public class Drawable {
			
			// aapt resource value: 0x7f020000
			public static int btn_check_off_focused_holo_dark = 2130837504;
			
			// aapt resource value: 0x7f020001
			public static int btn_check_on_pressed_holo_dark = 2130837505;
			
			// aapt resource value: 0x7f020002
			public static int ic_drawer = 2130837506;
			
			// aapt resource value: 0x7f020003
			public static int leftdrawershadow = 2130837507;
			
			// aapt resource value: 0x7f020004
			public static int rightdrawershadow = 2130837508;
			
			// aapt resource value: 0x7f020005
			public static int roundedcorner_checked = 2130837509;
			
			// aapt resource value: 0x7f020006
			public static int roundedcorner_default = 2130837510;
			
			// aapt resource value: 0x7f020007
			public static int roundedcorner_pressed = 2130837511;
			
			// aapt resource value: 0x7f020008
			public static int roundedselector = 2130837512;
			
			// aapt resource value: 0x7f020009
			public static int toast_frame_holo = 2130837513;
			
			// aapt resource value: 0x7f02000a
			public static int vpi__tab_indicator = 2130837514;
			
			// aapt resource value: 0x7f02000b
			public static int vpi__tab_selected_focused_holo = 2130837515;
			
			// aapt resource value: 0x7f02000c
			public static int vpi__tab_selected_holo = 2130837516;
			
			// aapt resource value: 0x7f02000d
			public static int vpi__tab_selected_pressed_holo = 2130837517;
			
			// aapt resource value: 0x7f02000e
			public static int vpi__tab_unselected_focused_holo = 2130837518;
			
			// aapt resource value: 0x7f02000f
			public static int vpi__tab_unselected_holo = 2130837519;
			
			// aapt resource value: 0x7f020010
			public static int vpi__tab_unselected_pressed_holo = 2130837520;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		/// <summary>
		///  Wrapper class for assets/res/id resources.
		/// </summary>
		/// <remarks>
		///  This class is created by the resource tool providing references to 
		///  every type of file stored under the assets/res/id directory.
		///  This class is then included as part of the R class and as a result
		///  we're able to avoid the cast and permission difficulties which are
		///  common place on mobile devices.
		/// </remarks>
		public class Id {
			
			// aapt resource value: 0x7f0c0014
			public static int BulletPageIndicator = 2131492884;
			
			// aapt resource value: 0x7f0c0024
			public static int ButtonContainer = 2131492900;
			
			// aapt resource value: 0x7f0c0015
			public static int ButtonWidget = 2131492885;
			
			// aapt resource value: 0x7f0c0075
			public static int CancelButton = 2131492981;
			
			// aapt resource value: 0x7f0c0016
			public static int CheckBoxWidget = 2131492886;
			
			// aapt resource value: 0x7f0c001a
			public static int ChildNavigationDetail = 2131492890;
			
			// aapt resource value: 0x7f0c0018
			public static int ChildNavigationImage = 2131492888;
			
			// aapt resource value: 0x7f0c0017
			public static int ChildNavigationLayout = 2131492887;
			
			// aapt resource value: 0x7f0c0019
			public static int ChildNavigationText = 2131492889;
			
			// aapt resource value: 0x7f0c000c
			public static int ChoiceInput = 2131492876;
			
			// aapt resource value: 0x7f0c0022
			public static int ContentContainer = 2131492898;
			
			// aapt resource value: 0x7f0c0023
			public static int ContentSeparator = 2131492899;
			
			// aapt resource value: 0x7f0c0064
			public static int ControlsPlaceholder = 2131492964;
			
			// aapt resource value: 0x7f0c001b
			public static int DatePickerWidget = 2131492891;
			
			// aapt resource value: 0x7f0c001c
			public static int DateTimePickerDateWidget = 2131492892;
			
			// aapt resource value: 0x7f0c001e
			public static int DateTimePickerTextView = 2131492894;
			
			// aapt resource value: 0x7f0c001d
			public static int DateTimePickerTimeWidget = 2131492893;
			
			// aapt resource value: 0x7f0c0026
			public static int DialogFirstSeparator = 2131492902;
			
			// aapt resource value: 0x7f0c0025
			public static int DialogNegativeButton = 2131492901;
			
			// aapt resource value: 0x7f0c0027
			public static int DialogNeutralButton = 2131492903;
			
			// aapt resource value: 0x7f0c0029
			public static int DialogPositiveButton = 2131492905;
			
			// aapt resource value: 0x7f0c001f
			public static int DialogRoot = 2131492895;
			
			// aapt resource value: 0x7f0c0028
			public static int DialogSecondSeparator = 2131492904;
			
			// aapt resource value: 0x7f0c002d
			public static int EditorContainer = 2131492909;
			
			// aapt resource value: 0x7f0c002a
			public static int FloatingLayout = 2131492906;
			
			// aapt resource value: 0x7f0c0032
			public static int FooterLayout = 2131492914;
			
			// aapt resource value: 0x7f0c0033
			public static int FooterText = 2131492915;
			
			// aapt resource value: 0x7f0c0031
			public static int FormContainer = 2131492913;
			
			// aapt resource value: 0x7f0c002c
			public static int FormPlaceholder = 2131492908;
			
			// aapt resource value: 0x7f0c002b
			public static int FormScrollView = 2131492907;
			
			// aapt resource value: 0x7f0c0035
			public static int GridView = 2131492917;
			
			// aapt resource value: 0x7f0c002e
			public static int HeaderLayout = 2131492910;
			
			// aapt resource value: 0x7f0c0030
			public static int HeaderSeparator = 2131492912;
			
			// aapt resource value: 0x7f0c002f
			public static int HeaderText = 2131492911;
			
			// aapt resource value: 0x7f0c0039
			public static int HyperlinkDetail = 2131492921;
			
			// aapt resource value: 0x7f0c0037
			public static int HyperlinkImage = 2131492919;
			
			// aapt resource value: 0x7f0c0036
			public static int HyperlinkLayout = 2131492918;
			
			// aapt resource value: 0x7f0c0038
			public static int HyperlinkText = 2131492920;
			
			// aapt resource value: 0x7f0c005f
			public static int ImageContainer = 2131492959;
			
			// aapt resource value: 0x7f0c0063
			public static int ImagePlaceholder = 2131492963;
			
			// aapt resource value: 0x7f0c005e
			public static int ImageTextView = 2131492958;
			
			// aapt resource value: 0x7f0c0060
			public static int ImageView = 2131492960;
			
			// aapt resource value: 0x7f0c006d
			public static int InnerLayout = 2131492973;
			
			// aapt resource value: 0x7f0c0065
			public static int InternalSeekBar = 2131492965;
			
			// aapt resource value: 0x7f0c000d
			public static int Navigation = 2131492877;
			
			// aapt resource value: 0x7f0c000e
			public static int None = 2131492878;
			
			// aapt resource value: 0x7f0c0050
			public static int NumericStepper = 2131492944;
			
			// aapt resource value: 0x7f0c0074
			public static int PageIndicatorContainer = 2131492980;
			
			// aapt resource value: 0x7f0c0072
			public static int PagerTabStrip = 2131492978;
			
			// aapt resource value: 0x7f0c0066
			public static int SelectionWidget = 2131492966;
			
			// aapt resource value: 0x7f0c0076
			public static int SocialWebView = 2131492982;
			
			// aapt resource value: 0x7f0c0068
			public static int SpinnerWidget = 2131492968;
			
			// aapt resource value: 0x7f0c000f
			public static int Standard = 2131492879;
			
			// aapt resource value: 0x7f0c0069
			public static int StripPageIndicator = 2131492969;
			
			// aapt resource value: 0x7f0c0062
			public static int SubtitleTextView = 2131492962;
			
			// aapt resource value: 0x7f0c006a
			public static int Switch = 2131492970;
			
			// aapt resource value: 0x7f0c006b
			public static int TabContainer = 2131492971;
			
			// aapt resource value: 0x7f0c006e
			public static int TabIcon = 2131492974;
			
			// aapt resource value: 0x7f0c0070
			public static int TabPageIndicator = 2131492976;
			
			// aapt resource value: 0x7f0c006f
			public static int TabTitle = 2131492975;
			
			// aapt resource value: 0x7f0c0013
			public static int Text1 = 2131492883;
			
			// aapt resource value: 0x7f0c0067
			public static int Text2 = 2131492967;
			
			// aapt resource value: 0x7f0c006c
			public static int TimePickerWidget = 2131492972;
			
			// aapt resource value: 0x7f0c0020
			public static int TitleContainer = 2131492896;
			
			// aapt resource value: 0x7f0c0021
			public static int TitleText = 2131492897;
			
			// aapt resource value: 0x7f0c0061
			public static int TitleTextView = 2131492961;
			
			// aapt resource value: 0x7f0c005d
			public static int ValueText = 2131492957;
			
			// aapt resource value: 0x7f0c0071
			public static int ViewPager = 2131492977;
			
			// aapt resource value: 0x7f0c0073
			public static int ViewSlider = 2131492979;
			
			// aapt resource value: 0x7f0c0045
			public static int center_frame = 2131492933;
			
			// aapt resource value: 0x7f0c004e
			public static int decrease_button = 2131492942;
			
			// aapt resource value: 0x7f0c0043
			public static int detailFrame = 2131492931;
			
			// aapt resource value: 0x7f0c0049
			public static int drawer_layout = 2131492937;
			
			// aapt resource value: 0x7f0c0053
			public static int form_list_fragment_1 = 2131492947;
			
			// aapt resource value: 0x7f0c005c
			public static int form_list_fragment_10 = 2131492956;
			
			// aapt resource value: 0x7f0c0054
			public static int form_list_fragment_2 = 2131492948;
			
			// aapt resource value: 0x7f0c0055
			public static int form_list_fragment_3 = 2131492949;
			
			// aapt resource value: 0x7f0c0056
			public static int form_list_fragment_4 = 2131492950;
			
			// aapt resource value: 0x7f0c0057
			public static int form_list_fragment_5 = 2131492951;
			
			// aapt resource value: 0x7f0c0058
			public static int form_list_fragment_6 = 2131492952;
			
			// aapt resource value: 0x7f0c0059
			public static int form_list_fragment_7 = 2131492953;
			
			// aapt resource value: 0x7f0c005a
			public static int form_list_fragment_8 = 2131492954;
			
			// aapt resource value: 0x7f0c005b
			public static int form_list_fragment_9 = 2131492955;
			
			// aapt resource value: 0x7f0c0034
			public static int fragmentActivityLayout = 2131492916;
			
			// aapt resource value: 0x7f0c0040
			public static int fragmentBody = 2131492928;
			
			// aapt resource value: 0x7f0c0041
			public static int fragmentFooter = 2131492929;
			
			// aapt resource value: 0x7f0c003f
			public static int fragmentHeader = 2131492927;
			
			// aapt resource value: 0x7f0c0010
			public static int horizontal = 2131492880;
			
			// aapt resource value: 0x7f0c0009
			public static int image = 2131492873;
			
			// aapt resource value: 0x7f0c004d
			public static int increase_button = 2131492941;
			
			// aapt resource value: 0x7f0c0003
			public static int inside = 2131492867;
			
			// aapt resource value: 0x7f0c0044
			public static int left_frame = 2131492932;
			
			// aapt resource value: 0x7f0c004b
			public static int left_navdrawer = 2131492939;
			
			// aapt resource value: 0x7f0c003b
			public static int listContainer = 2131492923;
			
			// aapt resource value: 0x7f0c003c
			public static int listViewFooter = 2131492924;
			
			// aapt resource value: 0x7f0c003d
			public static int listViewHeader = 2131492925;
			
			// aapt resource value: 0x7f0c003e
			public static int listViewProgressbar = 2131492926;
			
			// aapt resource value: 0x7f0c004a
			public static int maincontent_navdrawer = 2131492938;
			
			// aapt resource value: 0x7f0c0042
			public static int masterFrame = 2131492930;
			
			// aapt resource value: 0x7f0c0048
			public static int message_box = 2131492936;
			
			// aapt resource value: 0x7f0c004f
			public static int numeric_box = 2131492943;
			
			// aapt resource value: 0x7f0c0004
			public static int outside = 2131492868;
			
			// aapt resource value: 0x7f0c0051
			public static int parallax_image = 2131492945;
			
			// aapt resource value: 0x7f0c003a
			public static int progressContainer = 2131492922;
			
			// aapt resource value: 0x7f0c0012
			public static int progress_bar = 2131492882;
			
			// aapt resource value: 0x7f0c0000
			public static int ptr_content = 2131492864;
			
			// aapt resource value: 0x7f0c0002
			public static int ptr_progress = 2131492866;
			
			// aapt resource value: 0x7f0c0001
			public static int ptr_text = 2131492865;
			
			// aapt resource value: 0x7f0c0047
			public static int right_button = 2131492935;
			
			// aapt resource value: 0x7f0c0046
			public static int right_frame = 2131492934;
			
			// aapt resource value: 0x7f0c004c
			public static int right_navdrawer = 2131492940;
			
			// aapt resource value: 0x7f0c0052
			public static int shared_image = 2131492946;
			
			// aapt resource value: 0x7f0c0005
			public static int spb_interpolator_accelerate = 2131492869;
			
			// aapt resource value: 0x7f0c0006
			public static int spb_interpolator_acceleratedecelerate = 2131492870;
			
			// aapt resource value: 0x7f0c0007
			public static int spb_interpolator_decelerate = 2131492871;
			
			// aapt resource value: 0x7f0c0008
			public static int spb_interpolator_linear = 2131492872;
			
			// aapt resource value: 0x7f0c000a
			public static int subtitle = 2131492874;
			
			// aapt resource value: 0x7f0c000b
			public static int title = 2131492875;
			
			// aapt resource value: 0x7f0c0011
			public static int vertical = 2131492881;
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		/// <summary>
		///  Wrapper class for assets/res/integer resources.
		/// </summary>
		/// <remarks>
		///  This class is created by the resource tool providing references to 
		///  every type of file stored under the assets/res/integer directory.
		///  This class is then included as part of the R class and as a result
		///  we're able to avoid the cast and permission difficulties which are
		///  common place on mobile devices.
		/// </remarks>
		public class Integer {
			
			// aapt resource value: 0x7f090002
			public static int default_bullet_indicator_orientation = 2131296258;
			
			// aapt resource value: 0x7f090003
			public static int default_strip_indicator_fade_delay = 2131296259;
			
			// aapt resource value: 0x7f090004
			public static int default_strip_indicator_fade_length = 2131296260;
			
			// aapt resource value: 0x7f090001
			public static int spb_default_interpolator = 2131296257;
			
			// aapt resource value: 0x7f090000
			public static int spb_default_sections_count = 2131296256;
			
			static Integer() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer() {
			}
		}
		
		/// <summary>
		///  Wrapper class for assets/res/interpolator resources.
		/// </summary>
		/// <remarks>
		///  This class is created by the resource tool providing references to 
		///  every type of file stored under the assets/res/interpolator directory.
		///  This class is then included as part of the R class and as a result
		///  we're able to avoid the cast and permission difficulties which are
		///  common place on mobile devices.
		/// </remarks>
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
		
		/// <summary>
		///  Wrapper class for assets/res/layout resources.
		/// </summary>
		/// <remarks>
		///  This class is created by the resource tool providing references to 
		///  every type of file stored under the assets/res/layout directory.
		///  This class is then included as part of the R class and as a result
		///  we're able to avoid the cast and permission difficulties which are
		///  common place on mobile devices.
		/// </remarks>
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
			public static int checkboxwidget = 2130903045;
			
			// aapt resource value: 0x7f030006
			public static int childnavigationwidget = 2130903046;
			
			// aapt resource value: 0x7f030007
			public static int datepickerwidget = 2130903047;
			
			// aapt resource value: 0x7f030008
			public static int datetimepickerlayout = 2130903048;
			
			// aapt resource value: 0x7f030009
			public static int datetimepickerwidget = 2130903049;
			
			// aapt resource value: 0x7f03000a
			public static int default_header = 2130903050;
			
			// aapt resource value: 0x7f03000b
			public static int dialoglayout = 2130903051;
			
			// aapt resource value: 0x7f03000c
			public static int dialoglayout_edge = 2130903052;
			
			// aapt resource value: 0x7f03000d
			public static int dialoglayout_fullscreen = 2130903053;
			
			// aapt resource value: 0x7f03000e
			public static int edittextwidget = 2130903054;
			
			// aapt resource value: 0x7f03000f
			public static int form = 2130903055;
			
			// aapt resource value: 0x7f030010
			public static int formlayout = 2130903056;
			
			// aapt resource value: 0x7f030011
			public static int formlayoutdetailonly = 2130903057;
			
			// aapt resource value: 0x7f030012
			public static int formlayoutleftdetail = 2130903058;
			
			// aapt resource value: 0x7f030013
			public static int formlayoutrightdetail = 2130903059;
			
			// aapt resource value: 0x7f030014
			public static int formlayoutrowdetail = 2130903060;
			
			// aapt resource value: 0x7f030015
			public static int formsectionlayout = 2130903061;
			
			// aapt resource value: 0x7f030016
			public static int formseparator = 2130903062;
			
			// aapt resource value: 0x7f030017
			public static int fragmentactivitylayout = 2130903063;
			
			// aapt resource value: 0x7f030018
			public static int gridcontent = 2130903064;
			
			// aapt resource value: 0x7f030019
			public static int hyperlinkwidget = 2130903065;
			
			// aapt resource value: 0x7f03001a
			public static int imagepickerwidget = 2130903066;
			
			// aapt resource value: 0x7f03001b
			public static int imageviewwidget = 2130903067;
			
			// aapt resource value: 0x7f03001c
			public static int imagewidget = 2130903068;
			
			// aapt resource value: 0x7f03001d
			public static int listgroupsectionheaderlayout = 2130903069;
			
			// aapt resource value: 0x7f03001e
			public static int listgroupsectionlayout = 2130903070;
			
			// aapt resource value: 0x7f03001f
			public static int listviewfooterlayout = 2130903071;
			
			// aapt resource value: 0x7f030020
			public static int listviewheaderlayout = 2130903072;
			
			// aapt resource value: 0x7f030021
			public static int listviewprogressbarlayout = 2130903073;
			
			// aapt resource value: 0x7f030022
			public static int listviewwidgetlayout = 2130903074;
			
			// aapt resource value: 0x7f030023
			public static int maincontainer = 2130903075;
			
			// aapt resource value: 0x7f030024
			public static int masterdetailfragmentlayout = 2130903076;
			
			// aapt resource value: 0x7f030025
			public static int messageinputviewlayout = 2130903077;
			
			// aapt resource value: 0x7f030026
			public static int navigationdrawerlayout = 2130903078;
			
			// aapt resource value: 0x7f030027
			public static int numericstepperlayout = 2130903079;
			
			// aapt resource value: 0x7f030028
			public static int numericstepperwidget = 2130903080;
			
			// aapt resource value: 0x7f030029
			public static int paralax_image = 2130903081;
			
			// aapt resource value: 0x7f03002a
			public static int radiobuttonwidget = 2130903082;
			
			// aapt resource value: 0x7f03002b
			public static int roundedbuttonlayout = 2130903083;
			
			// aapt resource value: 0x7f03002c
			public static int sectionimageswithfieldslayout = 2130903084;
			
			// aapt resource value: 0x7f03002d
			public static int sectionlayout = 2130903085;
			
			// aapt resource value: 0x7f03002e
			public static int seekbarwidget = 2130903086;
			
			// aapt resource value: 0x7f03002f
			public static int selectionwidget = 2130903087;
			
			// aapt resource value: 0x7f030030
			public static int simplegriditem = 2130903088;
			
			// aapt resource value: 0x7f030031
			public static int simpleimageitem = 2130903089;
			
			// aapt resource value: 0x7f030032
			public static int simplelistviewwidget1 = 2130903090;
			
			// aapt resource value: 0x7f030033
			public static int simplelistviewwidget2 = 2130903091;
			
			// aapt resource value: 0x7f030034
			public static int simplelistviewwidgetimage = 2130903092;
			
			// aapt resource value: 0x7f030035
			public static int spinnerdropdownitemlayout = 2130903093;
			
			// aapt resource value: 0x7f030036
			public static int spinnerlayout = 2130903094;
			
			// aapt resource value: 0x7f030037
			public static int spinnerwidget = 2130903095;
			
			// aapt resource value: 0x7f030038
			public static int strippageindicator = 2130903096;
			
			// aapt resource value: 0x7f030039
			public static int switchwidget = 2130903097;
			
			// aapt resource value: 0x7f03003a
			public static int tabcontainer = 2130903098;
			
			// aapt resource value: 0x7f03003b
			public static int tabfragmentlayout = 2130903099;
			
			// aapt resource value: 0x7f03003c
			public static int tablecellleftdetail = 2130903100;
			
			// aapt resource value: 0x7f03003d
			public static int tablecellrightdetail = 2130903101;
			
			// aapt resource value: 0x7f03003e
			public static int tablecellsubtitle = 2130903102;
			
			// aapt resource value: 0x7f03003f
			public static int tablecellsubtitlewithimage = 2130903103;
			
			// aapt resource value: 0x7f030040
			public static int textfieldview = 2130903104;
			
			// aapt resource value: 0x7f030041
			public static int textwidget = 2130903105;
			
			// aapt resource value: 0x7f030042
			public static int timepickerwidget = 2130903106;
			
			// aapt resource value: 0x7f030043
			public static int toast = 2130903107;
			
			// aapt resource value: 0x7f030044
			public static int toastlayout = 2130903108;
			
			// aapt resource value: 0x7f030045
			public static int toastshadow = 2130903109;
			
			// aapt resource value: 0x7f030046
			public static int toastshape = 2130903110;
			
			// aapt resource value: 0x7f030047
			public static int viewpagerindicatortab = 2130903111;
			
			// aapt resource value: 0x7f030048
			public static int viewpagerwithtab = 2130903112;
			
			// aapt resource value: 0x7f030049
			public static int viewpagerwithtabstrip = 2130903113;
			
			// aapt resource value: 0x7f03004a
			public static int viewslider = 2130903114;
			
			// aapt resource value: 0x7f03004b
			public static int webviewactionbarlayout = 2130903115;
			
			// aapt resource value: 0x7f03004c
			public static int webviewlayout = 2130903116;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		/// <summary>
		///  Wrapper class for assets/res/string resources.
		/// </summary>
		/// <remarks>
		///  This class is created by the resource tool providing references to 
		///  every type of file stored under the assets/res/string directory.
		///  This class is then included as part of the R class and as a result
		///  we're able to avoid the cast and permission difficulties which are
		///  common place on mobile devices.
		/// </remarks>
		public class String {
			
			// aapt resource value: 0x7f0a0001
			public static int Add = 2131361793;
			
			// aapt resource value: 0x7f0a0012
			public static int AddPhoto = 2131361810;
			
			// aapt resource value: 0x7f0a0002
			public static int Cancel = 2131361794;
			
			// aapt resource value: 0x7f0a0003
			public static int CheckAll = 2131361795;
			
			// aapt resource value: 0x7f0a0004
			public static int ChooseFromGallery = 2131361796;
			
			// aapt resource value: 0x7f0a0005
			public static int CloseDrawer = 2131361797;
			
			// aapt resource value: 0x7f0a0006
			public static int Delete = 2131361798;
			
			// aapt resource value: 0x7f0a0007
			public static int DeleteImage = 2131361799;
			
			// aapt resource value: 0x7f0a0013
			public static int EditPhoto = 2131361811;
			
			// aapt resource value: 0x7f0a0008
			public static int More = 2131361800;
			
			// aapt resource value: 0x7f0a0009
			public static int OK = 2131361801;
			
			// aapt resource value: 0x7f0a000a
			public static int OpenDrawer = 2131361802;
			
			// aapt resource value: 0x7f0a000b
			public static int Save = 2131361803;
			
			// aapt resource value: 0x7f0a000c
			public static int SelectImage = 2131361804;
			
			// aapt resource value: 0x7f0a000d
			public static int TakePhoto = 2131361805;
			
			// aapt resource value: 0x7f0a000e
			public static int UncheckAll = 2131361806;
			
			// aapt resource value: 0x7f0a0014
			public static int library_name = 2131361812;
			
			// aapt resource value: 0x7f0a000f
			public static int pull_to_refresh_pull_label = 2131361807;
			
			// aapt resource value: 0x7f0a0011
			public static int pull_to_refresh_refreshing_label = 2131361809;
			
			// aapt resource value: 0x7f0a0010
			public static int pull_to_refresh_release_label = 2131361808;
			
			// aapt resource value: 0x7f0a0000
			public static int spb_default_speed = 2131361792;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
		
		public class Style {
			
			// aapt resource value: 0x7f0d000d
			public static int BulletPageIndicator = 2131558413;
			
			// aapt resource value: 0x7f0d0001
			public static int GridItem = 2131558401;
			
			// aapt resource value: 0x7f0d0000
			public static int ListItem = 2131558400;
			
			// aapt resource value: 0x7f0d000c
			public static int PageIndicator = 2131558412;
			
			// aapt resource value: 0x7f0d0003
			public static int SmoothProgressBar = 2131558403;
			
			// aapt resource value: 0x7f0d000e
			public static int StripPageIndicator = 2131558414;
			
			// aapt resource value: 0x7f0d0004
			public static int TextAppearance_Custom_PtrHeader_Title = 2131558404;
			
			// aapt resource value: 0x7f0d0002
			public static int TextAppearance_Small = 2131558402;
			
			// aapt resource value: 0x7f0d0005
			public static int TextViewStyle = 2131558405;
			
			// aapt resource value: 0x7f0d0006
			public static int Theme_Holo_CustomPtrHeader = 2131558406;
			
			// aapt resource value: 0x7f0d000b
			public static int Theme_PageIndicatorDefaults = 2131558411;
			
			// aapt resource value: 0x7f0d0007
			public static int Theme_SmoothProgressBarDefaults = 2131558407;
			
			// aapt resource value: 0x7f0d000a
			public static int ThemeHoloLightDockEdge = 2131558410;
			
			// aapt resource value: 0x7f0d0009
			public static int Widget_Custom_PtrHeader = 2131558409;
			
			// aapt resource value: 0x7f0d0008
			public static int Widget_ProgressBar_PullToRefresh = 2131558408;
			
			static Style() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style() {
			}
		}
		
		public class Styleable {
			
			// aapt resource value: { 0x7f01002f,0x7f010030,0x7f010031,0x7f010032,0x7f010033,0x7f010034,0x7f010035,0x7f010036 } 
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
			
			// aapt resource value: { 0x7f010023,0x7f010024,0x7f010025,0x7f010026,0x7f010027,0x7f010028,0x7f010029,0x7f01002a,0x7f01002b } 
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
			
			// aapt resource value: { 0x1010024,0x7f010016,0x7f010017,0x7f010018 } 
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
			
			// aapt resource value: { 0x7f01002d,0x7f01002e } 
			public static int[] PageIndicator = new int[] {
					2130772013,
					2130772014};
			
			// aapt resource value: 0
			public static int PageIndicator_vpiBulletPageIndicatorStyle = 0;
			
			// aapt resource value: 1
			public static int PageIndicator_vpiStripPageIndicatorStyle = 1;
			
			// aapt resource value: { 0x7f010002,0x7f010003,0x7f010004,0x7f010005,0x7f010006,0x7f010007,0x7f010008,0x7f010009,0x7f01000a } 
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
			
			// aapt resource value: { 0x7f010000 }
			public static int[] PullToRefreshView = new int[] {
					2130771968};
			
			// aapt resource value: 0
			public static int PullToRefreshView_ptrViewDelegateClass = 0;
			
			// aapt resource value: { 0x101011d,0x7f010019,0x7f01001a,0x7f01001b,0x7f01001c,0x7f01001d,0x7f01001e,0x7f01001f,0x7f010020,0x7f010021,0x7f010022 } 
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
			
			// aapt resource value: { 0x7f01002c }
			public static int[] RoundedImageView = new int[] {
					2130772012};
			
			// aapt resource value: 0
			public static int RoundedImageView_cornerRadius = 0;
			
			// aapt resource value: { 0x7f01000b,0x7f01000c,0x7f01000d,0x7f01000e,0x7f01000f,0x7f010010,0x7f010011,0x7f010012,0x7f010013,0x7f010014 } 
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
			
			// aapt resource value: { 0x10100d4,0x7f010037,0x7f010038,0x7f010039,0x7f01003a } 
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
			
			// aapt resource value: { 0x7f010015 } 
			public static int[] ToogleImageButton = new int[] {
					2130771989};
			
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
