#pragma warning disable 1591
// The resource names this part uses: the values of the app's merged designer (024 Resource*.Designer.cs);
// names no designer holds are numbered as aapt does (0x7fTTNNNN), styleable indices are the attributes' places in their arrays.
namespace Intersoft.Crosslight.Android.v7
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
		}
		public partial class Attribute
		{
			// aapt resource value: 0x7f0101c4
			public const int actionBarSize = 2130772420;
			// aapt resource value: 0x7f0101c5
			public const int actionMenuTextColor = 2130772421;
			// aapt resource value: 0x7f0101c6
			public const int colorAccent = 2130772422;
			// aapt resource value: 0x7f0101c7
			public const int colorPrimary = 2130772423;
			// aapt resource value: 0x7f0101c8
			public const int colorPrimaryDark = 2130772424;
			// aapt resource value: 0x7f0101c9
			public const int primaryTextColor = 2130772425;
			// aapt resource value: 0x7f0101ca
			public const int progressBarColor = 2130772426;
			// aapt resource value: 0x7f0101cb
			public const int progressBarColorInverse = 2130772427;
			// aapt resource value: 0x7f0101cc
			public const int selectionBackground = 2130772428;
		}
		public partial class Color
		{
			// aapt resource value: 0x7f0b0000
			public const int banner_error_color = 2131427328;
			// aapt resource value: 0x7f0b0001
			public const int banner_success_color = 2131427329;
			// aapt resource value: 0x7f0b0002
			public const int banner_warning_color = 2131427330;
			// aapt resource value: 0x7f0b0003
			public const int segmented_button_border_color = 2131427331;
			// aapt resource value: 0x7f0b0004
			public const int segmented_button_selected_color = 2131427332;
			// aapt resource value: 0x7f0b0005
			public const int segmented_button_selected_text_color = 2131427333;
			// aapt resource value: 0x7f0b0006
			public const int segmented_button_text_color = 2131427334;
			// aapt resource value: 0x7f0b0007
			public const int segmented_button_unselected_color = 2131427335;
		}
		public partial class Dimension
		{
			// aapt resource value: 0x7f090000
			public const int segmented_button_stroke_border = 2131296256;
		}
		public partial class Drawable
		{
			public const int abc_btn_check_material = 2130837507;
			public const int abc_btn_check_to_on_mtrl_000 = 2130837508;
			public const int abc_btn_check_to_on_mtrl_015 = 2130837509;
			public const int ic_bar_action = 2130837680;
			public const int ic_bar_add = 2130837681;
			public const int ic_bar_bookmark = 2130837682;
			public const int ic_bar_camera = 2130837683;
			public const int ic_bar_cancel = 2130837684;
			public const int ic_bar_done = 2130837685;
			public const int ic_bar_edit = 2130837686;
			public const int ic_bar_fastforward = 2130837687;
			public const int ic_bar_favourite = 2130837688;
			public const int ic_bar_organize = 2130837689;
			public const int ic_bar_pause = 2130837690;
			public const int ic_bar_play = 2130837691;
			public const int ic_bar_redo = 2130837692;
			public const int ic_bar_refresh = 2130837693;
			public const int ic_bar_reply = 2130837694;
			public const int ic_bar_rewind = 2130837695;
			public const int ic_bar_save = 2130837696;
			public const int ic_bar_search = 2130837697;
			public const int ic_bar_stop = 2130837698;
			public const int ic_bar_trash = 2130837699;
			public const int ic_bar_undo = 2130837700;
			public const int ic_bar_unfavourite = 2130837701;
			public const int ic_bar_write = 2130837702;
			public const int search_view_plate_background = 2130837811;
		}
		public partial class Id
		{
			public const int BulletPageIndicator = 2131493016;
			public const int ButtonContainer = 2131493162;
			public const int CommandContainer = 2131493163;
			public const int ContentSeparator = 2131493168;
			public const int DialogFirstSeparator = 2131493169;
			public const int DialogRoot = 2131493159;
			public const int DialogSecondSeparator = 2131493170;
			public const int FloatingLayout = 2131493167;
			public const int FormPlaceholder = 2131493009;
			public const int ImagePickerCaption = 2131493207;
			public const int IndependentImageView = 2131493206;
			public const int PageIndicatorContainer = 2131493502;
			public const int SelectionView = 2131493137;
			public const int StripPageIndicator = 2131493451;
			public const int TitleContainer = 2131493160;
			public const int TitleText = 2131493015;
			public const int ViewSlider = 2131493501;
			public const int action_mode_close_button = 2131492959;
			public const int app_bar_layout = 2131493276;
			public const int check_view = 2131493223;
			public const int collapsing_toolbar_layout = 2131493277;
			public const int content_frame_layout = 2131493006;
			public const int coordinator_layout = 2131493275;
			public const int decrease_button = 2131493318;
			public const int detail_frame = 2131493132;
			public const int drawer_layout = 2131493171;
			public const int empty_message = 2131493178;
			public const int empty_view_container = 2131493091;
			public const int footer_container = 2131493092;
			public const int fragment_container = 2131493454;
			public const int header_container = 2131493087;
			public const int increase_button = 2131493317;
			public const int left_navdrawer = 2131493172;
			public const int listViewProgressbar = 2131493252;
			public const int master_frame = 2131493130;
			public const int numeric_box = 2131493319;
			public const int parallax_image = 2131493340;
			public const int progress_dialog_image = 2131493397;
			public const int progress_dialog_text = 2131493398;
			public const int recycler_view = 2131493090;
			public const int right_navdrawer = 2131493173;
			public const int search_button = 2131492992;
			public const int search_close_btn = 2131492997;
			public const int search_plate = 2131492995;
			public const int search_src_text = 2131492996;
			public const int shared_image = 2131493341;
			public const int swipe_refresh = 2131493089;
			public const int tab_layout = 2131493453;
			public const int toolbar = 2131493278;
			public const int view_pager = 2131493495;
		}
		public partial class Layout
		{
			public const int activity = 2130968602;
			public const int banner_presenter_layout = 2130968609;
			public const int bulletpageindicator = 2130968610;
			public const int dialog_layout_default = 2130968653;
			public const int dialog_layout_edge = 2130968654;
			public const int dialog_layout_fullscreen = 2130968655;
			public const int drawer_activity = 2130968659;
			public const int empty_detail_fragment = 2130968663;
			public const int empty_fragment = 2130968664;
			public const int empty_recycler_view_fragment = 2130968665;
			public const int form = 2130968671;
			public const int form_checkbox_widget = 2130968672;
			public const int form_date_picker_widget = 2130968675;
			public const int form_date_time_picker_widget = 2130968676;
			public const int form_detail_only_layout = 2130968677;
			public const int form_edit_text_widget = 2130968678;
			public const int form_hyperlink_widget = 2130968679;
			public const int form_image_picker_widget = 2130968680;
			public const int form_layout = 2130968681;
			public const int form_left_detail_layout = 2130968682;
			public const int form_navigation_widget = 2130968683;
			public const int form_right_detail_layout = 2130968684;
			public const int form_row_detail_layout = 2130968685;
			public const int form_section_container_layout = 2130968686;
			public const int form_section_images_with_fields_layout = 2130968687;
			public const int form_section_layout = 2130968688;
			public const int form_segmented_widget = 2130968689;
			public const int form_selection_widget = 2130968690;
			public const int form_separator_layout = 2130968691;
			public const int form_spinner_item_layout = 2130968692;
			public const int form_spinner_widget = 2130968693;
			public const int form_text_widget = 2130968694;
			public const int form_time_picker_widget = 2130968695;
			public const int grid_view_item_placeholder = 2130968704;
			public const int imagewidget = 2130968714;
			public const int list_group_item = 2130968720;
			public const int list_item_default = 2130968721;
			public const int list_item_left_detail = 2130968722;
			public const int list_item_multiple_indicator = 2130968723;
			public const int list_item_nav_drawer = 2130968724;
			public const int list_item_right_detail = 2130968725;
			public const int list_item_single_indicator = 2130968727;
			public const int list_item_subtitle = 2130968728;
			public const int listviewprogressbarlayout = 2130968733;
			public const int master_detail_fragment = 2130968742;
			public const int numeric_up_down_layout = 2130968765;
			public const int numeric_up_down_widget = 2130968766;
			public const int progress_dialog_custom_layout = 2130968804;
			public const int progress_dialog_custom_layout_inversed = 2130968805;
			public const int progress_dialog_custom_layout_notext = 2130968806;
			public const int recycler_view_fragment = 2130968809;
			public const int recycler_view_item_placeholder = 2130968811;
			public const int recycler_view_ripple_placeholder = 2130968812;
			public const int recycler_view_selection_placeholder = 2130968813;
			public const int simpleimageitem = 2130968836;
			public const int strippageindicator = 2130968844;
			public const int tab_fragment = 2130968847;
			public const int view_pager_fragment = 2130968871;
			public const int viewslider = 2130968875;
			public const int wrapped_recycler_view_fragment = 2130968878;
		}
		public partial class String
		{
			public const int search_hint = 2131230785;
		}
		public partial class Style
		{
			// aapt resource value: 0x7f0d0001
			public const int Theme_Crosslight_Material_Dialog = 2131558401;
			// aapt resource value: 0x7f0d0002
			public const int Theme_Crosslight_Material_Dialog_Edge = 2131558402;
			// aapt resource value: 0x7f0d0003
			public const int Theme_Crosslight_Material_Dialog_FullScreen = 2131558403;
		}
		public partial class Styleable
		{
			public static int[] SegmentedButton = new int[] { 16842754, 2130772394 };
			public static int[] SegmentedGroup = new int[] { 2130772394 };
			public const int CollapsingContent_ElementEndFadingPosition = 0;
			public const int CollapsingContent_ElementStartFadingPosition = 1;
			public const int CollapsingContent_TitleEndFadingPosition = 2;
			public const int CollapsingContent_TitleStartFadingPosition = 3;
			public const int ListView_GroupItemLayoutId = 1;
			public const int ListView_InteractionMode = 2;
			public const int ListView_ItemLayoutId = 0;
			public const int ListView_ProgressBarId = 8;
			public const int ListView_ProgressBarLayoutId = 7;
			public const int RecyclerView_ChoiceInputMode = 5;
			public const int RecyclerView_ChoiceMode = 6;
			public const int RecyclerView_ItemEditingLayoutId = 7;
			public const int RecyclerView_ItemPlaceHolderLayoutId = 8;
			public const int RecyclerView_ItemSwipeLayoutId = 9;
			public const int RecyclerView_RipplePlaceHolderLayoutId = 10;
			public const int SegmentedButton_android_icon = 0;
			public const int SegmentedButton_cornerRadius = 1;
			public const int SegmentedGroup_cornerRadius = 0;
		}
	}
}
#pragma warning restore 1591
