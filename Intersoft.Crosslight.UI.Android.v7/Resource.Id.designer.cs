#pragma warning disable 1591

namespace Intersoft.Crosslight.UI.Android.v7 {
	public partial class Resource {
		
		public class Id {
			// aapt resource value: 0x7f0b0046
			public static int Bevel = 2131427398;
			
			// aapt resource value: 0x7f0b0042
			public static int Bold = 2131427394;
			
			// aapt resource value: 0x7f0b0043
			public static int BoldItalic = 2131427395;
			
			// aapt resource value: 0x7f0b008e
			public static int BulletPageIndicator = 2131427470;
			
			// aapt resource value: 0x7f0b0049
			public static int Butt = 2131427401;
			
			// aapt resource value: 0x7f0b00b2
			public static int ButtonContainer = 2131427506;
			
			// aapt resource value: 0x7f0b008f
			public static int ButtonWidget = 2131427471;
			
			// aapt resource value: 0x7f0b0090
			public static int CalendarDayText = 2131427472;
			
			// aapt resource value: 0x7f0b0092
			public static int CalendarItemText = 2131427474;
			
			// aapt resource value: 0x7f0b0097
			public static int CalendarRow = 2131427479;
			
			// aapt resource value: 0x7f0b0091
			public static int CalendarTable = 2131427473;
			
			// aapt resource value: 0x7f0b00a2
			public static int CaptionTextView = 2131427490;
			
			// aapt resource value: 0x7f0b0098
			public static int CheckBoxWidget = 2131427480;
			
			// aapt resource value: 0x7f0b009c
			public static int ChildNavigationDetail = 2131427484;
			
			// aapt resource value: 0x7f0b009a
			public static int ChildNavigationImage = 2131427482;
			
			// aapt resource value: 0x7f0b0099
			public static int ChildNavigationLayout = 2131427481;
			
			// aapt resource value: 0x7f0b009b
			public static int ChildNavigationText = 2131427483;
			
			// aapt resource value: 0x7f0b0058
			public static int ChoiceInput = 2131427416;
			
			// aapt resource value: 0x7f0b00a5
			public static int ClearTextView = 2131427493;
			
			// aapt resource value: 0x7f0b00b3
			public static int CommandContainer = 2131427507;
			
			// aapt resource value: 0x7f0b00b1
			public static int ContentContainer = 2131427505;
			
			// aapt resource value: 0x7f0b00b8
			public static int ContentSeparator = 2131427512;
			
			// aapt resource value: 0x7f0b00ce
			public static int ControlsPlaceholder = 2131427534;
			
			// aapt resource value: 0x7f0b009d
			public static int DatePickerWidget = 2131427485;
			
			// aapt resource value: 0x7f0b009e
			public static int DateTimePickerDateWidget = 2131427486;
			
			// aapt resource value: 0x7f0b00a0
			public static int DateTimePickerTextView = 2131427488;
			
			// aapt resource value: 0x7f0b009f
			public static int DateTimePickerTimeWidget = 2131427487;
			
			// aapt resource value: 0x7f0b00dc
			public static int DetailTextLabel = 2131427548;
			
			// aapt resource value: 0x7f0b00b9
			public static int DialogFirstSeparator = 2131427513;
			
			// aapt resource value: 0x7f0b00b4
			public static int DialogNegativeButton = 2131427508;
			
			// aapt resource value: 0x7f0b00b5
			public static int DialogNeutralButton = 2131427509;
			
			// aapt resource value: 0x7f0b00b6
			public static int DialogPositiveButton = 2131427510;
			
			// aapt resource value: 0x7f0b00af
			public static int DialogRoot = 2131427503;
			
			// aapt resource value: 0x7f0b00ba
			public static int DialogSecondSeparator = 2131427514;
			
			// aapt resource value: 0x7f0b00c1
			public static int EditorContainer = 2131427521;
			
			// aapt resource value: 0x7f0b00b7
			public static int FloatingLayout = 2131427511;
			
			// aapt resource value: 0x7f0b00cb
			public static int FooterLayout = 2131427531;
			
			// aapt resource value: 0x7f0b00cc
			public static int FooterText = 2131427532;
			
			// aapt resource value: 0x7f0b00ca
			public static int FormContainer = 2131427530;
			
			// aapt resource value: 0x7f0b00c0
			public static int FormPlaceholder = 2131427520;
			
			// aapt resource value: 0x7f0b00bf
			public static int FormScrollView = 2131427519;
			
			// aapt resource value: 0x7f0b00d7
			public static int GridView = 2131427543;
			
			// aapt resource value: 0x7f0b00d9
			public static int GroupSeparator = 2131427545;
			
			// aapt resource value: 0x7f0b00c8
			public static int HeaderLayout = 2131427528;
			
			// aapt resource value: 0x7f0b00d3
			public static int HeaderSeparator = 2131427539;
			
			// aapt resource value: 0x7f0b00c9
			public static int HeaderText = 2131427529;
			
			// aapt resource value: 0x7f0b00d8
			public static int HyperlinkDetail = 2131427544;
			
			// aapt resource value: 0x7f0b00c3
			public static int HyperlinkImage = 2131427523;
			
			// aapt resource value: 0x7f0b00c2
			public static int HyperlinkLayout = 2131427522;
			
			// aapt resource value: 0x7f0b00c4
			public static int HyperlinkText = 2131427524;
			
			// aapt resource value: 0x7f0b0124
			public static int ImageContainer = 2131427620;
			
			// aapt resource value: 0x7f0b00c6
			public static int ImagePickerCaption = 2131427526;
			
			// aapt resource value: 0x7f0b00cd
			public static int ImagePlaceholder = 2131427533;
			
			// aapt resource value: 0x7f0b0123
			public static int ImageTextView = 2131427619;
			
			// aapt resource value: 0x7f0b00e7
			public static int ImageView = 2131427559;
			
			// aapt resource value: 0x7f0b00c5
			public static int IndependentImageView = 2131427525;
			
			// aapt resource value: 0x7f0b012f
			public static int InnerLayout = 2131427631;
			
			// aapt resource value: 0x7f0b0127
			public static int InternalSeekBar = 2131427623;
			
			// aapt resource value: 0x7f0b0093
			public static int IntersoftCalendar = 2131427475;
			
			// aapt resource value: 0x7f0b0044
			public static int Italic = 2131427396;
			
			// aapt resource value: 0x7f0b00db
			public static int ItemSeparator = 2131427547;
			
			// aapt resource value: 0x7f0b00a3
			public static int Line = 2131427491;
			
			// aapt resource value: 0x7f0b00e6
			public static int Map = 2131427558;
			
			// aapt resource value: 0x7f0b0047
			public static int Miter = 2131427399;
			
			// aapt resource value: 0x7f0b0095
			public static int MonthText = 2131427477;
			
			// aapt resource value: 0x7f0b004b
			public static int MultipleChoice = 2131427403;
			
			// aapt resource value: 0x7f0b004c
			public static int MultipleChoiceModal = 2131427404;
			
			// aapt resource value: 0x7f0b0059
			public static int Navigation = 2131427417;
			
			// aapt resource value: 0x7f0b0096
			public static int NextMonthButton = 2131427478;
			
			// aapt resource value: 0x7f0b004d
			public static int None = 2131427405;
			
			// aapt resource value: 0x7f0b0045
			public static int Normal = 2131427397;
			
			// aapt resource value: 0x7f0b010c
			public static int NumericStepper = 2131427596;
			
			// aapt resource value: 0x7f0b0137
			public static int PageIndicatorContainer = 2131427639;
			
			// aapt resource value: 0x7f0b0135
			public static int PagerTabStrip = 2131427637;
			
			// aapt resource value: 0x7f0b0094
			public static int PreviousMonthButton = 2131427476;
			
			// aapt resource value: 0x7f0b011b
			public static int RatingBar = 2131427611;
			
			// aapt resource value: 0x7f0b0048
			public static int Round = 2131427400;
			
			// aapt resource value: 0x7f0b00cf
			public static int SegmentedWidget = 2131427535;
			
			// aapt resource value: 0x7f0b00dd
			public static int SelectionView = 2131427549;
			
			// aapt resource value: 0x7f0b00d0
			public static int SelectionWidget = 2131427536;
			
			// aapt resource value: 0x7f0b00a4
			public static int SignatureCanvas = 2131427492;
			
			// aapt resource value: 0x7f0b0128
			public static int SignaturePad = 2131427624;
			
			// aapt resource value: 0x7f0b00a1
			public static int SignatureRelativeLayout = 2131427489;
			
			// aapt resource value: 0x7f0b004e
			public static int SingleChoice = 2131427406;
			
			// aapt resource value: 0x7f0b00d1
			public static int SpinnerWidget = 2131427537;
			
			// aapt resource value: 0x7f0b004a
			public static int Square = 2131427402;
			
			// aapt resource value: 0x7f0b005a
			public static int Standard = 2131427418;
			
			// aapt resource value: 0x7f0b012a
			public static int StripPageIndicator = 2131427626;
			
			// aapt resource value: 0x7f0b0126
			public static int SubtitleTextView = 2131427622;
			
			// aapt resource value: 0x7f0b012b
			public static int Switch = 2131427627;
			
			// aapt resource value: 0x7f0b012e
			public static int TabContainer = 2131427630;
			
			// aapt resource value: 0x7f0b0131
			public static int TabIcon = 2131427633;
			
			// aapt resource value: 0x7f0b0133
			public static int TabPageIndicator = 2131427635;
			
			// aapt resource value: 0x7f0b0132
			public static int TabTitle = 2131427634;
			
			// aapt resource value: 0x7f0b008c
			public static int Text1 = 2131427468;
			
			// aapt resource value: 0x7f0b0129
			public static int Text2 = 2131427625;
			
			// aapt resource value: 0x7f0b00da
			public static int TextLabel = 2131427546;
			
			// aapt resource value: 0x7f0b00d2
			public static int TimePickerWidget = 2131427538;
			
			// aapt resource value: 0x7f0b00b0
			public static int TitleContainer = 2131427504;
			
			// aapt resource value: 0x7f0b008d
			public static int TitleText = 2131427469;
			
			// aapt resource value: 0x7f0b00e8
			public static int TitleTextLabel = 2131427560;
			
			// aapt resource value: 0x7f0b0125
			public static int TitleTextView = 2131427621;
			
			// aapt resource value: 0x7f0b00c7
			public static int ValueText = 2131427527;
			
			// aapt resource value: 0x7f0b0134
			public static int ViewPager = 2131427636;
			
			// aapt resource value: 0x7f0b0136
			public static int ViewSlider = 2131427638;
			
			// aapt resource value: 0x7f0b00fc
			public static int action0 = 2131427580;
			
			// aapt resource value: 0x7f0b007b
			public static int action_bar = 2131427451;
			
			// aapt resource value: 0x7f0b0001
			public static int action_bar_activity_content = 2131427329;
			
			// aapt resource value: 0x7f0b007a
			public static int action_bar_container = 2131427450;
			
			// aapt resource value: 0x7f0b0076
			public static int action_bar_root = 2131427446;
			
			// aapt resource value: 0x7f0b0002
			public static int action_bar_spinner = 2131427330;
			
			// aapt resource value: 0x7f0b005e
			public static int action_bar_subtitle = 2131427422;
			
			// aapt resource value: 0x7f0b005d
			public static int action_bar_title = 2131427421;
			
			// aapt resource value: 0x7f0b007c
			public static int action_context_bar = 2131427452;
			
			// aapt resource value: 0x7f0b0100
			public static int action_divider = 2131427584;
			
			// aapt resource value: 0x7f0b0003
			public static int action_menu_divider = 2131427331;
			
			// aapt resource value: 0x7f0b0004
			public static int action_menu_presenter = 2131427332;
			
			// aapt resource value: 0x7f0b0078
			public static int action_mode_bar = 2131427448;
			
			// aapt resource value: 0x7f0b0077
			public static int action_mode_bar_stub = 2131427447;
			
			// aapt resource value: 0x7f0b005f
			public static int action_mode_close_button = 2131427423;
			
			// aapt resource value: 0x7f0b0060
			public static int activity_chooser_view_content = 2131427424;
			
			// aapt resource value: 0x7f0b0013
			public static int adjust_height = 2131427347;
			
			// aapt resource value: 0x7f0b0014
			public static int adjust_width = 2131427348;
			
			// aapt resource value: 0x7f0b006a
			public static int alertTitle = 2131427434;
			
			// aapt resource value: 0x7f0b0026
			public static int always = 2131427366;
			
			// aapt resource value: 0x7f0b00ec
			public static int app_bar_layout = 2131427564;
			
			// aapt resource value: 0x7f0b0023
			public static int beginning = 0x7f0b0023;
			
			// aapt resource value: 0x7f0b0032
			public static int bottom = 0x7f0b0032;
			
			// aapt resource value: 0x7f0b0065
			public static int buttonPanel = 0x7f0b0065;
			
			// aapt resource value: 0x7f0b00fd
			public static int cancel_action = 0x7f0b00fd;
			
			// aapt resource value: 0x7f0b0033
			public static int center = 0x7f0b0033;
			
			// aapt resource value: 0x7f0b00f4
			public static int center_frame = 0x7f0b00f4;
			
			// aapt resource value: 0x7f0b0034
			public static int center_horizontal = 0x7f0b0034;
			
			// aapt resource value: 0x7f0b0035
			public static int center_vertical = 0x7f0b0035;
			
			// aapt resource value: 0x7f0b00d6
			public static int check_view = 0x7f0b00d6;
			
			// aapt resource value: 0x7f0b0073
			public static int checkbox = 0x7f0b0073;
			
			// aapt resource value: 0x7f0b0103
			public static int chronometer = 0x7f0b0103;
			
			// aapt resource value: 0x7f0b003b
			public static int clip_horizontal = 0x7f0b003b;
			
			// aapt resource value: 0x7f0b003c
			public static int clip_vertical = 0x7f0b003c;
			
			// aapt resource value: 0x7f0b0027
			public static int collapseActionView = 0x7f0b0027;
			
			// aapt resource value: 0x7f0b00ed
			public static int collapsing_toolbar_layout = 0x7f0b00ed;
			
			// aapt resource value: 0x7f0b006b
			public static int contentPanel = 0x7f0b006b;
			
			// aapt resource value: 0x7f0b008a
			public static int content_frame_layout = 0x7f0b008a;
			
			// aapt resource value: 0x7f0b00eb
			public static int coordinator_layout = 0x7f0b00eb;
			
			// aapt resource value: 0x7f0b0071
			public static int custom = 0x7f0b0071;
			
			// aapt resource value: 0x7f0b0070
			public static int customPanel = 0x7f0b0070;
			
			// aapt resource value: 0x7f0b0079
			public static int decor_content_parent = 0x7f0b0079;
			
			// aapt resource value: 0x7f0b010a
			public static int decrease_button = 0x7f0b010a;
			
			// aapt resource value: 0x7f0b0062
			public static int default_activity_button = 0x7f0b0062;
			
			// aapt resource value: 0x7f0b00a7
			public static int design_bottom_sheet = 0x7f0b00a7;
			
			// aapt resource value: 0x7f0b00ae
			public static int design_menu_item_action_area = 0x7f0b00ae;
			
			// aapt resource value: 0x7f0b00ad
			public static int design_menu_item_action_area_stub = 0x7f0b00ad;
			
			// aapt resource value: 0x7f0b00ac
			public static int design_menu_item_text = 0x7f0b00ac;
			
			// aapt resource value: 0x7f0b00ab
			public static int design_navigation_view = 0x7f0b00ab;
			
			// aapt resource value: 0x7f0b00f2
			public static int detailFrame = 0x7f0b00f2;
			
			// aapt resource value: 0x7f0b00ea
			public static int detail_frame = 0x7f0b00ea;
			
			// aapt resource value: 0x7f0b0017
			public static int disableHome = 0x7f0b0017;
			
			// aapt resource value: 0x7f0b00bb
			public static int drawer_layout = 0x7f0b00bb;
			
			// aapt resource value: 0x7f0b007d
			public static int edit_query = 0x7f0b007d;
			
			// aapt resource value: 0x7f0b00be
			public static int empty_message = 0x7f0b00be;
			
			// aapt resource value: 0x7f0b011f
			public static int empty_view_container = 0x7f0b011f;
			
			// aapt resource value: 0x7f0b0024
			public static int end = 0x7f0b0024;
			
			// aapt resource value: 0x7f0b0108
			public static int end_padder = 0x7f0b0108;
			
			// aapt resource value: 0x7f0b002b
			public static int enterAlways = 0x7f0b002b;
			
			// aapt resource value: 0x7f0b002c
			public static int enterAlwaysCollapsed = 0x7f0b002c;
			
			// aapt resource value: 0x7f0b002d
			public static int exitUntilCollapsed = 0x7f0b002d;
			
			// aapt resource value: 0x7f0b0061
			public static int expand_activities_button = 0x7f0b0061;
			
			// aapt resource value: 0x7f0b0072
			public static int expanded_menu = 0x7f0b0072;
			
			// aapt resource value: 0x7f0b003d
			public static int fill = 0x7f0b003d;
			
			// aapt resource value: 0x7f0b003e
			public static int fill_horizontal = 0x7f0b003e;
			
			// aapt resource value: 0x7f0b0036
			public static int fill_vertical = 0x7f0b0036;
			
			// aapt resource value: 0x7f0b0040
			public static int @fixed = 0x7f0b0040;
			
			// aapt resource value: 0x7f0b0120
			public static int footer_container = 0x7f0b0120;
			
			// aapt resource value: 0x7f0b010f
			public static int form_list_fragment_1 = 0x7f0b010f;
			
			// aapt resource value: 0x7f0b0118
			public static int form_list_fragment_10 = 0x7f0b0118;
			
			// aapt resource value: 0x7f0b0110
			public static int form_list_fragment_2 = 0x7f0b0110;
			
			// aapt resource value: 0x7f0b0111
			public static int form_list_fragment_3 = 0x7f0b0111;
			
			// aapt resource value: 0x7f0b0112
			public static int form_list_fragment_4 = 0x7f0b0112;
			
			// aapt resource value: 0x7f0b0113
			public static int form_list_fragment_5 = 0x7f0b0113;
			
			// aapt resource value: 0x7f0b0114
			public static int form_list_fragment_6 = 0x7f0b0114;
			
			// aapt resource value: 0x7f0b0115
			public static int form_list_fragment_7 = 0x7f0b0115;
			
			// aapt resource value: 0x7f0b0116
			public static int form_list_fragment_8 = 0x7f0b0116;
			
			// aapt resource value: 0x7f0b0117
			public static int form_list_fragment_9 = 0x7f0b0117;
			
			// aapt resource value: 0x7f0b00d4
			public static int fragmentActivityLayout = 0x7f0b00d4;
			
			// aapt resource value: 0x7f0b00e4
			public static int fragmentBody = 0x7f0b00e4;
			
			// aapt resource value: 0x7f0b00e5
			public static int fragmentFooter = 0x7f0b00e5;
			
			// aapt resource value: 0x7f0b00e3
			public static int fragmentHeader = 0x7f0b00e3;
			
			// aapt resource value: 0x7f0b012d
			public static int fragment_container = 0x7f0b012d;
			
			// aapt resource value: 0x7f0b011c
			public static int header_container = 0x7f0b011c;
			
			// aapt resource value: 0x7f0b0005
			public static int home = 0x7f0b0005;
			
			// aapt resource value: 0x7f0b0018
			public static int homeAsUp = 0x7f0b0018;
			
			// aapt resource value: 0x7f0b005b
			public static int horizontal = 0x7f0b005b;
			
			// aapt resource value: 0x7f0b000e
			public static int hybrid = 0x7f0b000e;
			
			// aapt resource value: 0x7f0b0064
			public static int icon = 0x7f0b0064;
			
			// aapt resource value: 0x7f0b0028
			public static int ifRoom = 0x7f0b0028;
			
			// aapt resource value: 0x7f0b0055
			public static int image = 0x7f0b0055;
			
			// aapt resource value: 0x7f0b0109
			public static int increase_button = 0x7f0b0109;
			
			// aapt resource value: 0x7f0b0107
			public static int info = 0x7f0b0107;
			
			// aapt resource value: 0x7f0b004f
			public static int inside = 0x7f0b004f;
			
			// aapt resource value: 0x7f0b00d5
			public static int item_placeholder = 0x7f0b00d5;
			
			// aapt resource value: 0x7f0b0000
			public static int item_touch_helper_previous_elevation = 0x7f0b0000;
			
			// aapt resource value: 0x7f0b0037
			public static int left = 0x7f0b0037;
			
			// aapt resource value: 0x7f0b00ef
			public static int left_drawer = 0x7f0b00ef;
			
			// aapt resource value: 0x7f0b00f3
			public static int left_frame = 0x7f0b00f3;
			
			// aapt resource value: 0x7f0b00bc
			public static int left_navdrawer = 0x7f0b00bc;
			
			// aapt resource value: 0x7f0b0101
			public static int line1 = 0x7f0b0101;
			
			// aapt resource value: 0x7f0b0105
			public static int line3 = 0x7f0b0105;
			
			// aapt resource value: 0x7f0b00df
			public static int listContainer = 0x7f0b00df;
			
			// aapt resource value: 0x7f0b0015
			public static int listMode = 0x7f0b0015;
			
			// aapt resource value: 0x7f0b00e0
			public static int listViewFooter = 0x7f0b00e0;
			
			// aapt resource value: 0x7f0b00e1
			public static int listViewHeader = 0x7f0b00e1;
			
			// aapt resource value: 0x7f0b00e2
			public static int listViewProgressbar = 0x7f0b00e2;
			
			// aapt resource value: 0x7f0b0063
			public static int list_item = 0x7f0b0063;
			
			// aapt resource value: 0x7f0b00fb
			public static int maincontent_navdrawer = 0x7f0b00fb;
			
			// aapt resource value: 0x7f0b00f1
			public static int masterFrame = 0x7f0b00f1;
			
			// aapt resource value: 0x7f0b00e9
			public static int master_frame = 0x7f0b00e9;
			
			// aapt resource value: 0x7f0b00ff
			public static int media_actions = 0x7f0b00ff;
			
			// aapt resource value: 0x7f0b00f7
			public static int message_box = 0x7f0b00f7;
			
			// aapt resource value: 0x7f0b0025
			public static int middle = 0x7f0b0025;
			
			// aapt resource value: 0x7f0b003f
			public static int mini = 0x7f0b003f;
			
			// aapt resource value: 0x7f0b001e
			public static int multiply = 0x7f0b001e;
			
			// aapt resource value: 0x7f0b00f8
			public static int nav_header_icon = 0x7f0b00f8;
			
			// aapt resource value: 0x7f0b00fa
			public static int nav_header_sub_title = 0x7f0b00fa;
			
			// aapt resource value: 0x7f0b00f9
			public static int nav_header_title = 0x7f0b00f9;
			
			// aapt resource value: 0x7f0b00aa
			public static int navigation_header_container = 0x7f0b00aa;
			
			// aapt resource value: 0x7f0b0029
			public static int never = 0x7f0b0029;
			
			// aapt resource value: 0x7f0b000f
			public static int none = 0x7f0b000f;
			
			// aapt resource value: 0x7f0b0010
			public static int normal = 0x7f0b0010;
			
			// aapt resource value: 0x7f0b010b
			public static int numeric_box = 0x7f0b010b;
			
			// aapt resource value: 0x7f0b0050
			public static int outside = 0x7f0b0050;
			
			// aapt resource value: 0x7f0b0030
			public static int parallax = 0x7f0b0030;
			
			// aapt resource value: 0x7f0b010d
			public static int parallax_image = 0x7f0b010d;
			
			// aapt resource value: 0x7f0b0067
			public static int parentPanel = 0x7f0b0067;
			
			// aapt resource value: 0x7f0b0031
			public static int pin = 0x7f0b0031;
			
			// aapt resource value: 0x7f0b00de
			public static int progressContainer = 0x7f0b00de;
			
			// aapt resource value: 0x7f0b008b
			public static int progress_bar = 0x7f0b008b;
			
			// aapt resource value: 0x7f0b0006
			public static int progress_circular = 0x7f0b0006;
			
			// aapt resource value: 0x7f0b0119
			public static int progress_dialog_image = 0x7f0b0119;
			
			// aapt resource value: 0x7f0b011a
			public static int progress_dialog_text = 0x7f0b011a;
			
			// aapt resource value: 0x7f0b0007
			public static int progress_horizontal = 0x7f0b0007;
			
			// aapt resource value: 0x7f0b000b
			public static int ptr_content = 0x7f0b000b;
			
			// aapt resource value: 0x7f0b000d
			public static int ptr_progress = 0x7f0b000d;
			
			// aapt resource value: 0x7f0b000c
			public static int ptr_text = 0x7f0b000c;
			
			// aapt resource value: 0x7f0b0075
			public static int radio = 0x7f0b0075;
			
			// aapt resource value: 0x7f0b011e
			public static int recycler_view = 0x7f0b011e;
			
			// aapt resource value: 0x7f0b0038
			public static int right = 0x7f0b0038;
			
			// aapt resource value: 0x7f0b00f6
			public static int right_button = 0x7f0b00f6;
			
			// aapt resource value: 0x7f0b00f0
			public static int right_drawer = 0x7f0b00f0;
			
			// aapt resource value: 0x7f0b00f5
			public static int right_frame = 0x7f0b00f5;
			
			// aapt resource value: 0x7f0b00bd
			public static int right_navdrawer = 0x7f0b00bd;
			
			// aapt resource value: 0x7f0b0121
			public static int ripple_placeholder = 0x7f0b0121;
			
			// aapt resource value: 0x7f0b0011
			public static int satellite = 0x7f0b0011;
			
			// aapt resource value: 0x7f0b001f
			public static int screen = 0x7f0b001f;
			
			// aapt resource value: 0x7f0b002e
			public static int scroll = 0x7f0b002e;
			
			// aapt resource value: 0x7f0b006f
			public static int scrollIndicatorDown = 0x7f0b006f;
			
			// aapt resource value: 0x7f0b006c
			public static int scrollIndicatorUp = 0x7f0b006c;
			
			// aapt resource value: 0x7f0b006d
			public static int scrollView = 0x7f0b006d;
			
			// aapt resource value: 0x7f0b0041
			public static int scrollable = 0x7f0b0041;
			
			// aapt resource value: 0x7f0b007f
			public static int search_badge = 0x7f0b007f;
			
			// aapt resource value: 0x7f0b007e
			public static int search_bar = 0x7f0b007e;
			
			// aapt resource value: 0x7f0b0080
			public static int search_button = 0x7f0b0080;
			
			// aapt resource value: 0x7f0b0085
			public static int search_close_btn = 0x7f0b0085;
			
			// aapt resource value: 0x7f0b0081
			public static int search_edit_frame = 0x7f0b0081;
			
			// aapt resource value: 0x7f0b0087
			public static int search_go_btn = 0x7f0b0087;
			
			// aapt resource value: 0x7f0b0082
			public static int search_mag_icon = 0x7f0b0082;
			
			// aapt resource value: 0x7f0b0083
			public static int search_plate = 0x7f0b0083;
			
			// aapt resource value: 0x7f0b0084
			public static int search_src_text = 0x7f0b0084;
			
			// aapt resource value: 0x7f0b0088
			public static int search_voice_btn = 0x7f0b0088;
			
			// aapt resource value: 0x7f0b0089
			public static int select_dialog_listview = 0x7f0b0089;
			
			// aapt resource value: 0x7f0b0122
			public static int selection_placeholder = 0x7f0b0122;
			
			// aapt resource value: 0x7f0b010e
			public static int shared_image = 0x7f0b010e;
			
			// aapt resource value: 0x7f0b0074
			public static int shortcut = 0x7f0b0074;
			
			// aapt resource value: 0x7f0b0019
			public static int showCustom = 0x7f0b0019;
			
			// aapt resource value: 0x7f0b001a
			public static int showHome = 0x7f0b001a;
			
			// aapt resource value: 0x7f0b001b
			public static int showTitle = 0x7f0b001b;
			
			// aapt resource value: 0x7f0b00a9
			public static int snackbar_action = 0x7f0b00a9;
			
			// aapt resource value: 0x7f0b00a8
			public static int snackbar_text = 0x7f0b00a8;
			
			// aapt resource value: 0x7f0b002f
			public static int snap = 0x7f0b002f;
			
			// aapt resource value: 0x7f0b0066
			public static int spacer = 0x7f0b0066;
			
			// aapt resource value: 0x7f0b0051
			public static int spb_interpolator_accelerate = 0x7f0b0051;
			
			// aapt resource value: 0x7f0b0052
			public static int spb_interpolator_acceleratedecelerate = 0x7f0b0052;
			
			// aapt resource value: 0x7f0b0053
			public static int spb_interpolator_decelerate = 0x7f0b0053;
			
			// aapt resource value: 0x7f0b0054
			public static int spb_interpolator_linear = 0x7f0b0054;
			
			// aapt resource value: 0x7f0b0008
			public static int split_action_bar = 0x7f0b0008;
			
			// aapt resource value: 0x7f0b0020
			public static int src_atop = 0x7f0b0020;
			
			// aapt resource value: 0x7f0b0021
			public static int src_in = 0x7f0b0021;
			
			// aapt resource value: 0x7f0b0022
			public static int src_over = 0x7f0b0022;
			
			// aapt resource value: 0x7f0b0039
			public static int start = 0x7f0b0039;
			
			// aapt resource value: 0x7f0b00fe
			public static int status_bar_latest_event_content = 0x7f0b00fe;
			
			// aapt resource value: 0x7f0b0086
			public static int submit_area = 0x7f0b0086;
			
			// aapt resource value: 0x7f0b0056
			public static int subtitle = 0x7f0b0056;
			
			// aapt resource value: 0x7f0b011d
			public static int swipe_refresh = 0x7f0b011d;
			
			// aapt resource value: 0x7f0b0016
			public static int tabMode = 0x7f0b0016;
			
			// aapt resource value: 0x7f0b012c
			public static int tab_layout = 0x7f0b012c;
			
			// aapt resource value: 0x7f0b0012
			public static int terrain = 0x7f0b0012;
			
			// aapt resource value: 0x7f0b0106
			public static int text = 0x7f0b0106;
			
			// aapt resource value: 0x7f0b0104
			public static int text2 = 0x7f0b0104;
			
			// aapt resource value: 0x7f0b006e
			public static int textSpacerNoButtons = 0x7f0b006e;
			
			// aapt resource value: 0x7f0b0102
			public static int time = 0x7f0b0102;
			
			// aapt resource value: 0x7f0b0057
			public static int title = 0x7f0b0057;
			
			// aapt resource value: 0x7f0b0069
			public static int title_template = 0x7f0b0069;
			
			// aapt resource value: 0x7f0b00ee
			public static int toolbar = 0x7f0b00ee;
			
			// aapt resource value: 0x7f0b003a
			public static int top = 0x7f0b003a;
			
			// aapt resource value: 0x7f0b0068
			public static int topPanel = 0x7f0b0068;
			
			// aapt resource value: 0x7f0b00a6
			public static int touch_outside = 0x7f0b00a6;
			
			// aapt resource value: 0x7f0b0009
			public static int up = 0x7f0b0009;
			
			// aapt resource value: 0x7f0b001c
			public static int useLogo = 0x7f0b001c;
			
			// aapt resource value: 0x7f0b005c
			public static int vertical = 0x7f0b005c;
			
			// aapt resource value: 0x7f0b000a
			public static int view_offset_helper = 0x7f0b000a;
			
			// aapt resource value: 0x7f0b0130
			public static int view_pager = 0x7f0b0130;
			
			// aapt resource value: 0x7f0b002a
			public static int withText = 0x7f0b002a;
			
			// aapt resource value: 0x7f0b001d
			public static int wrap_content = 0x7f0b001d;
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public class Integer {
			
			// aapt resource value: 0x7f090002
			public static int abc_config_activityDefaultDur = 2131296258;
			
			// aapt resource value: 0x7f090003
			public static int abc_config_activityShortDur = 2131296259;
			
			// aapt resource value: 0x7f090001
			public static int abc_max_action_buttons = 2131296257;
			
			// aapt resource value: 0x7f090007
			public static int bottom_sheet_slide_duration = 2131296263;
			
			// aapt resource value: 0x7f090004
			public static int cancel_button_image_alpha = 2131296260;
			
			// aapt resource value: 0x7f09000a
			public static int default_bullet_indicator_orientation = 2131296266;
			
			// aapt resource value: 0x7f09000b
			public static int default_strip_indicator_fade_delay = 2131296267;
			
			// aapt resource value: 0x7f09000c
			public static int default_strip_indicator_fade_length = 2131296268;
			
			// aapt resource value: 0x7f090006
			public static int design_snackbar_text_max_lines = 2131296262;
			
			// aapt resource value: 0x7f090000
			public static int google_play_services_version = 2131296256;
			
			// aapt resource value: 0x7f090009
			public static int spb_default_interpolator = 2131296265;
			
			// aapt resource value: 0x7f090008
			public static int spb_default_sections_count = 2131296264;
			
			// aapt resource value: 0x7f090005
			public static int status_bar_notification_info_maxnum = 2131296261;
			
			static Integer() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer() {
			}
		}
		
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
	}
}
#pragma warning restore 1591
