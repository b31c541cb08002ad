#pragma warning disable 1591

namespace Intersoft.Crosslight.UI.Android.v7 {
	
	
	public partial class Resource {
		
		public partial class Dimension {
			
			static Dimension()
			{
				abc_action_bar_content_inset_material = 2131361811;
				abc_action_bar_default_height_material = 2131361799;
				abc_action_bar_default_padding_end_material = 2131361812;
				abc_action_bar_default_padding_start_material = 2131361813;
				abc_action_bar_icon_vertical_padding_material = 2131361815;
				abc_action_bar_overflow_padding_end_material = 2131361816;
				abc_action_bar_overflow_padding_start_material = 2131361817;
				abc_action_bar_progress_bar_size = 2131361800;
				abc_action_bar_stacked_max_height = 2131361818;
				abc_action_bar_stacked_tab_max_width = 2131361819;
				abc_action_bar_subtitle_bottom_margin_material = 2131361820;
				abc_action_bar_subtitle_top_margin_material = 2131361821;
				abc_action_button_min_height_material = 2131361822;
				abc_action_button_min_width_material = 2131361823;
				abc_action_button_min_width_overflow_material = 2131361824;
				abc_alert_dialog_button_bar_height = 2131361798;
				abc_button_inset_horizontal_material = 2131361825;
				abc_button_inset_vertical_material = 2131361826;
				abc_button_padding_horizontal_material = 2131361827;
				abc_button_padding_vertical_material = 2131361828;
				abc_config_prefDialogWidth = 2131361803;
				abc_control_corner_material = 2131361829;
				abc_control_inset_material = 2131361830;
				abc_control_padding_material = 2131361831;
				abc_dialog_fixed_height_major = 2131361804;
				abc_dialog_fixed_height_minor = 2131361805;
				abc_dialog_fixed_width_major = 2131361806;
				abc_dialog_fixed_width_minor = 2131361807;
				abc_dialog_list_padding_vertical_material = 2131361832;
				abc_dialog_min_width_major = 2131361808;
				abc_dialog_min_width_minor = 2131361809;
				abc_dialog_padding_material = 2131361833;
				abc_dialog_padding_top_material = 2131361834;
				abc_disabled_alpha_material_dark = 2131361835;
				abc_disabled_alpha_material_light = 2131361836;
				abc_dropdownitem_icon_width = 2131361837;
				abc_dropdownitem_text_padding_left = 2131361838;
				abc_dropdownitem_text_padding_right = 2131361839;
				abc_edit_text_inset_bottom_material = 2131361840;
				abc_edit_text_inset_horizontal_material = 2131361841;
				abc_edit_text_inset_top_material = 2131361842;
				abc_floating_window_z = 2131361843;
				abc_list_item_padding_horizontal_material = 2131361844;
				abc_panel_menu_list_width = 2131361845;
				abc_search_view_preferred_width = 2131361846;
				abc_search_view_text_min_width = 2131361810;
				abc_seekbar_track_background_height_material = 2131361847;
				abc_seekbar_track_progress_height_material = 2131361848;
				abc_select_dialog_padding_start_material = 2131361849;
				abc_switch_padding = 2131361814;
				abc_text_size_body_1_material = 2131361850;
				abc_text_size_body_2_material = 2131361851;
				abc_text_size_button_material = 2131361852;
				abc_text_size_caption_material = 2131361853;
				abc_text_size_display_1_material = 2131361854;
				abc_text_size_display_2_material = 2131361855;
				abc_text_size_display_3_material = 2131361856;
				abc_text_size_display_4_material = 2131361857;
				abc_text_size_headline_material = 2131361858;
				abc_text_size_large_material = 2131361859;
				abc_text_size_medium_material = 2131361860;
				abc_text_size_menu_material = 2131361861;
				abc_text_size_small_material = 2131361862;
				abc_text_size_subhead_material = 2131361863;
				abc_text_size_subtitle_material_toolbar = 2131361801;
				abc_text_size_title_material = 2131361864;
				abc_text_size_title_material_toolbar = 2131361802;
				border_thickness = 2131361902;
				cardview_compat_inset_shadow = 2131361795;
				cardview_default_elevation = 2131361796;
				cardview_default_radius = 2131361797;
				default_bullet_indicator_radius = 2131361922;
				default_bullet_indicator_stroke_width = 2131361923;
				design_appbar_elevation = 2131361881;
				design_bottom_sheet_modal_elevation = 2131361882;
				design_bottom_sheet_modal_peek_height = 2131361883;
				design_fab_border_width = 2131361884;
				design_fab_elevation = 2131361885;
				design_fab_image_size = 2131361886;
				design_fab_size_mini = 2131361887;
				design_fab_size_normal = 2131361888;
				design_fab_translation_z_pressed = 2131361889;
				design_navigation_elevation = 2131361890;
				design_navigation_icon_padding = 2131361891;
				design_navigation_icon_size = 2131361892;
				design_navigation_max_width = 2131361873;
				design_navigation_padding_bottom = 2131361893;
				design_navigation_separator_vertical_padding = 2131361894;
				design_snackbar_action_inline_max_width = 2131361874;
				design_snackbar_background_corner_radius = 2131361875;
				design_snackbar_elevation = 2131361895;
				design_snackbar_extra_spacing_horizontal = 2131361876;
				design_snackbar_max_width = 2131361877;
				design_snackbar_min_width = 2131361878;
				design_snackbar_padding_horizontal = 2131361896;
				design_snackbar_padding_vertical = 2131361897;
				design_snackbar_padding_vertical_2lines = 2131361879;
				design_snackbar_text_size = 2131361898;
				design_tab_max_width = 2131361899;
				design_tab_scrollable_min_width = 2131361880;
				design_tab_text_size = 2131361900;
				design_tab_text_size_2line = 2131361901;
				dialog_button_container_padding = 2131361916;
				dialog_button_horizontal_spacing = 2131361917;
				dialog_title_padding = 2131361915;
				disabled_alpha_material_dark = 2131361865;
				disabled_alpha_material_light = 2131361866;
				form_editor_spacing = 2131361903;
				form_icon_size = 2131361904;
				form_section_vertical_spacing = 2131361905;
				group_vertical_spacing = 2131361910;
				highlight_alpha_material_colored = 2131361867;
				highlight_alpha_material_dark = 2131361868;
				highlight_alpha_material_light = 2131361869;
				item_touch_helper_max_drag_scroll_per_frame = 2131361792;
				item_touch_helper_swipe_escape_max_velocity = 2131361793;
				item_touch_helper_swipe_escape_velocity = 2131361794;
				list_item_icon_size = 2131361911;
				list_item_icon_spacing = 2131361912;
				nav_header_height = 2131361906;
				nav_header_vertical_spacing = 2131361907;
				nav_item_icon_size = 2131361908;
				nav_item_icon_spacing = 2131361909;
				notification_large_icon_height = 2131361870;
				notification_large_icon_width = 2131361871;
				notification_subtext_size = 2131361872;
				ptr_progress_bar_stroke_width = 2131361921;
				segmented_button_stroke_border = 2131361918;
				spb_default_stroke_separator_length = 2131361919;
				spb_default_stroke_width = 2131361920;
				text_normal = 2131361913;
				view_margin = 2131361914;
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Dimension()
			{
			}
		}
		
		public class Drawable
		{
			
			// aapt resource value: 0x7f020000
			public static int abc_ab_share_pack_mtrl_alpha = 2130837504;
			
			// aapt resource value: 0x7f020001
			public static int abc_action_bar_item_background_material = 2130837505;
			
			// aapt resource value: 0x7f020002
			public static int abc_btn_borderless_material = 2130837506;
			
			// aapt resource value: 0x7f020003
			public static int abc_btn_check_material = 2130837507;
			
			// aapt resource value: 0x7f020004
			public static int abc_btn_check_to_on_mtrl_000 = 2130837508;
			
			// aapt resource value: 0x7f020005
			public static int abc_btn_check_to_on_mtrl_015 = 2130837509;
			
			// aapt resource value: 0x7f020006
			public static int abc_btn_colored_material = 2130837510;
			
			// aapt resource value: 0x7f020007
			public static int abc_btn_default_mtrl_shape = 2130837511;
			
			// aapt resource value: 0x7f020008
			public static int abc_btn_radio_material = 2130837512;
			
			// aapt resource value: 0x7f020009
			public static int abc_btn_radio_to_on_mtrl_000 = 2130837513;
			
			// aapt resource value: 0x7f02000a
			public static int abc_btn_radio_to_on_mtrl_015 = 2130837514;
			
			// aapt resource value: 0x7f02000b
			public static int abc_btn_rating_star_off_mtrl_alpha = 2130837515;
			
			// aapt resource value: 0x7f02000c
			public static int abc_btn_rating_star_on_mtrl_alpha = 2130837516;
			
			// aapt resource value: 0x7f02000d
			public static int abc_btn_switch_to_on_mtrl_00001 = 2130837517;
			
			// aapt resource value: 0x7f02000e
			public static int abc_btn_switch_to_on_mtrl_00012 = 2130837518;
			
			// aapt resource value: 0x7f02000f
			public static int abc_cab_background_internal_bg = 2130837519;
			
			// aapt resource value: 0x7f020010
			public static int abc_cab_background_top_material = 2130837520;
			
			// aapt resource value: 0x7f020011
			public static int abc_cab_background_top_mtrl_alpha = 2130837521;
			
			// aapt resource value: 0x7f020012
			public static int abc_dialog_material_background_dark = 2130837522;
			
			// aapt resource value: 0x7f020013
			public static int abc_dialog_material_background_light = 2130837523;
			
			// aapt resource value: 0x7f020014
			public static int abc_edit_text_material = 2130837524;
			
			// aapt resource value: 0x7f020015
			public static int abc_ic_ab_back_mtrl_am_alpha = 2130837525;
			
			// aapt resource value: 0x7f020016
			public static int abc_ic_clear_mtrl_alpha = 2130837526;
			
			// aapt resource value: 0x7f020017
			public static int abc_ic_commit_search_api_mtrl_alpha = 2130837527;
			
			// aapt resource value: 0x7f020018
			public static int abc_ic_go_search_api_mtrl_alpha = 2130837528;
			
			// aapt resource value: 0x7f020019
			public static int abc_ic_menu_copy_mtrl_am_alpha = 2130837529;
			
			// aapt resource value: 0x7f02001a
			public static int abc_ic_menu_cut_mtrl_alpha = 2130837530;
			
			// aapt resource value: 0x7f02001b
			public static int abc_ic_menu_moreoverflow_mtrl_alpha = 2130837531;
			
			// aapt resource value: 0x7f02001c
			public static int abc_ic_menu_paste_mtrl_am_alpha = 2130837532;
			
			// aapt resource value: 0x7f02001d
			public static int abc_ic_menu_selectall_mtrl_alpha = 2130837533;
			
			// aapt resource value: 0x7f02001e
			public static int abc_ic_menu_share_mtrl_alpha = 2130837534;
			
			// aapt resource value: 0x7f02001f
			public static int abc_ic_search_api_mtrl_alpha = 2130837535;
			
			// aapt resource value: 0x7f020020
			public static int abc_ic_star_black_16dp = 2130837536;
			
			// aapt resource value: 0x7f020021
			public static int abc_ic_star_black_36dp = 2130837537;
			
			// aapt resource value: 0x7f020022
			public static int abc_ic_star_half_black_16dp = 2130837538;
			
			// aapt resource value: 0x7f020023
			public static int abc_ic_star_half_black_36dp = 2130837539;
			
			// aapt resource value: 0x7f020024
			public static int abc_ic_voice_search_api_mtrl_alpha = 2130837540;
			
			// aapt resource value: 0x7f020025
			public static int abc_item_background_holo_dark = 2130837541;
			
			// aapt resource value: 0x7f020026
			public static int abc_item_background_holo_light = 2130837542;
			
			// aapt resource value: 0x7f020027
			public static int abc_list_divider_mtrl_alpha = 2130837543;
			
			// aapt resource value: 0x7f020028
			public static int abc_list_focused_holo = 2130837544;
			
			// aapt resource value: 0x7f020029
			public static int abc_list_longpressed_holo = 2130837545;
			
			// aapt resource value: 0x7f02002a
			public static int abc_list_pressed_holo_dark = 2130837546;
			
			// aapt resource value: 0x7f02002b
			public static int abc_list_pressed_holo_light = 2130837547;
			
			// aapt resource value: 0x7f02002c
			public static int abc_list_selector_background_transition_holo_dark = 2130837548;
			
			// aapt resource value: 0x7f02002d
			public static int abc_list_selector_background_transition_holo_light = 2130837549;
			
			// aapt resource value: 0x7f02002e
			public static int abc_list_selector_disabled_holo_dark = 2130837550;
			
			// aapt resource value: 0x7f02002f
			public static int abc_list_selector_disabled_holo_light = 2130837551;
			
			// aapt resource value: 0x7f020030
			public static int abc_list_selector_holo_dark = 2130837552;
			
			// aapt resource value: 0x7f020031
			public static int abc_list_selector_holo_light = 2130837553;
			
			// aapt resource value: 0x7f020032
			public static int abc_menu_hardkey_panel_mtrl_mult = 2130837554;
			
			// aapt resource value: 0x7f020033
			public static int abc_popup_background_mtrl_mult = 2130837555;
			
			// aapt resource value: 0x7f020034
			public static int abc_ratingbar_full_material = 2130837556;
			
			// aapt resource value: 0x7f020035
			public static int abc_ratingbar_indicator_material = 2130837557;
			
			// aapt resource value: 0x7f020036
			public static int abc_ratingbar_small_material = 2130837558;
			
			// aapt resource value: 0x7f020037
			public static int abc_scrubber_control_off_mtrl_alpha = 2130837559;
			
			// aapt resource value: 0x7f020038
			public static int abc_scrubber_control_to_pressed_mtrl_000 = 2130837560;
			
			// aapt resource value: 0x7f020039
			public static int abc_scrubber_control_to_pressed_mtrl_005 = 2130837561;
			
			// aapt resource value: 0x7f02003a
			public static int abc_scrubber_primary_mtrl_alpha = 2130837562;
			
			// aapt resource value: 0x7f02003b
			public static int abc_scrubber_track_mtrl_alpha = 2130837563;
			
			// aapt resource value: 0x7f02003c
			public static int abc_seekbar_thumb_material = 2130837564;
			
			// aapt resource value: 0x7f02003d
			public static int abc_seekbar_track_material = 2130837565;
			
			// aapt resource value: 0x7f02003e
			public static int abc_spinner_mtrl_am_alpha = 2130837566;
			
			// aapt resource value: 0x7f02003f
			public static int abc_spinner_textfield_background_material = 2130837567;
			
			// aapt resource value: 0x7f020040
			public static int abc_switch_thumb_material = 2130837568;
			
			// aapt resource value: 0x7f020041
			public static int abc_switch_track_mtrl_alpha = 2130837569;
			
			// aapt resource value: 0x7f020042
			public static int abc_tab_indicator_material = 2130837570;
			
			// aapt resource value: 0x7f020043
			public static int abc_tab_indicator_mtrl_alpha = 2130837571;
			
			// aapt resource value: 0x7f020044
			public static int abc_text_cursor_material = 2130837572;
			
			// aapt resource value: 0x7f020045
			public static int abc_textfield_activated_mtrl_alpha = 2130837573;
			
			// aapt resource value: 0x7f020046
			public static int abc_textfield_default_mtrl_alpha = 2130837574;
			
			// aapt resource value: 0x7f020047
			public static int abc_textfield_search_activated_mtrl_alpha = 2130837575;
			
			// aapt resource value: 0x7f020048
			public static int abc_textfield_search_default_mtrl_alpha = 2130837576;
			
			// aapt resource value: 0x7f020049
			public static int abc_textfield_search_material = 2130837577;
			
			// aapt resource value: 0x7f02004a
			public static int bg = 2130837578;
			
			// aapt resource value: 0x7f02004b
			public static int btn_check_off_focused_holo_dark = 2130837579;
			
			// aapt resource value: 0x7f02004c
			public static int btn_check_on_pressed_holo_dark = 2130837580;
			
			// aapt resource value: 0x7f02004d
			public static int button_default = 2130837581;
			
			// aapt resource value: 0x7f02004e
			public static int button_has_event = 2130837582;
			
			// aapt resource value: 0x7f02004f
			public static int button_pressed = 2130837583;
			
			// aapt resource value: 0x7f020050
			public static int button_selected = 2130837584;
			
			// aapt resource value: 0x7f020051
			public static int button_today = 2130837585;
			
			// aapt resource value: 0x7f020052
			public static int buttoncolors = 2130837586;
			
			// aapt resource value: 0x7f020053
			public static int buttonstates = 2130837587;
			
			// aapt resource value: 0x7f020054
			public static int check_mark = 2130837588;
			
			// aapt resource value: 0x7f020055
			public static int close_black_android = 2130837589;
			
			// aapt resource value: 0x7f020056
			public static int close_white_android = 2130837590;
			
			// aapt resource value: 0x7f020057
			public static int common_full_open_on_phone = 2130837591;
			
			// aapt resource value: 0x7f020058
			public static int common_ic_googleplayservices = 2130837592;
			
			// aapt resource value: 0x7f020059
			public static int design_fab_background = 2130837593;
			
			// aapt resource value: 0x7f02005a
			public static int design_snackbar_background = 2130837594;
			
			// aapt resource value: 0x7f02005b
			public static int facebook_button_style = 2130837595;
			
			// aapt resource value: 0x7f02005c
			public static int ff_large = 2130837596;
			
			// aapt resource value: 0x7f02005d
			public static int hf_large = 2130837597;
			
			// aapt resource value: 0x7f02005e
			public static int ic_bar_action = 2130837598;
			
			// aapt resource value: 0x7f02005f
			public static int ic_bar_add = 2130837599;
			
			// aapt resource value: 0x7f020060
			public static int ic_bar_bookmark = 2130837600;
			
			// aapt resource value: 0x7f020061
			public static int ic_bar_camera = 2130837601;
			
			// aapt resource value: 0x7f020062
			public static int ic_bar_cancel = 2130837602;
			
			// aapt resource value: 0x7f020063
			public static int ic_bar_done = 2130837603;
			
			// aapt resource value: 0x7f020064
			public static int ic_bar_edit = 2130837604;
			
			// aapt resource value: 0x7f020065
			public static int ic_bar_fastforward = 2130837605;
			
			// aapt resource value: 0x7f020066
			public static int ic_bar_favourite = 2130837606;
			
			// aapt resource value: 0x7f020067
			public static int ic_bar_organize = 2130837607;
			
			// aapt resource value: 0x7f020068
			public static int ic_bar_pause = 2130837608;
			
			// aapt resource value: 0x7f020069
			public static int ic_bar_play = 2130837609;
			
			// aapt resource value: 0x7f02006a
			public static int ic_bar_redo = 2130837610;
			
			// aapt resource value: 0x7f02006b
			public static int ic_bar_refresh = 2130837611;
			
			// aapt resource value: 0x7f02006c
			public static int ic_bar_reply = 2130837612;
			
			// aapt resource value: 0x7f02006d
			public static int ic_bar_rewind = 2130837613;
			
			// aapt resource value: 0x7f02006e
			public static int ic_bar_save = 2130837614;
			
			// aapt resource value: 0x7f02006f
			public static int ic_bar_search = 2130837615;
			
			// aapt resource value: 0x7f020070
			public static int ic_bar_stop = 2130837616;
			
			// aapt resource value: 0x7f020071
			public static int ic_bar_trash = 2130837617;
			
			// aapt resource value: 0x7f020072
			public static int ic_bar_undo = 2130837618;
			
			// aapt resource value: 0x7f020073
			public static int ic_bar_unfavourite = 2130837619;
			
			// aapt resource value: 0x7f020074
			public static int ic_bar_write = 2130837620;
			
			// aapt resource value: 0x7f020075
			public static int ic_check_mark = 2130837621;
			
			// aapt resource value: 0x7f020076
			public static int ic_drawer = 2130837622;
			
			// aapt resource value: 0x7f020077
			public static int ic_drawer_logo = 2130837623;
			
			// aapt resource value: 0x7f020078
			public static int ic_up_down_minus = 2130837624;
			
			// aapt resource value: 0x7f020079
			public static int ic_up_down_plus = 2130837625;
			
			// aapt resource value: 0x7f02007a
			public static int icon = 2130837626;
			
			// aapt resource value: 0x7f02007b
			public static int left = 2130837627;
			
			// aapt resource value: 0x7f02007c
			public static int leftdrawershadow = 2130837628;
			
			// aapt resource value: 0x7f02007d
			public static int list_item_single_indicator = 2130837629;
			
			// aapt resource value: 0x7f02007e
			public static int nav_header_background = 2130837630;
			
			// aapt resource value: 0x7f02007f
			public static int nf_large = 2130837631;
			
			// aapt resource value: 0x7f020092
			public static int notification_template_icon_bg = 2130837650;
			
			// aapt resource value: 0x7f020080
			public static int rating_bar_selector_large = 2130837632;
			
			// aapt resource value: 0x7f020081
			public static int right = 2130837633;
			
			// aapt resource value: 0x7f020082
			public static int rightdrawershadow = 2130837634;
			
			// aapt resource value: 0x7f020083
			public static int roundedcorner_checked = 2130837635;
			
			// aapt resource value: 0x7f020084
			public static int roundedcorner_default = 2130837636;
			
			// aapt resource value: 0x7f020085
			public static int roundedcorner_pressed = 2130837637;
			
			// aapt resource value: 0x7f020086
			public static int roundedselector = 2130837638;
			
			// aapt resource value: 0x7f020087
			public static int search_view_plate_background = 2130837639;
			
			// aapt resource value: 0x7f020088
			public static int toast_frame_holo = 2130837640;
			
			// aapt resource value: 0x7f020089
			public static int up_down_button_shape = 2130837641;
			
			// aapt resource value: 0x7f02008a
			public static int up_down_button_style = 2130837642;
			
			// aapt resource value: 0x7f02008b
			public static int vpi__tab_indicator = 2130837643;
			
			// aapt resource value: 0x7f02008c
			public static int vpi__tab_selected_focused_holo = 2130837644;
			
			// aapt resource value: 0x7f02008d
			public static int vpi__tab_selected_holo = 2130837645;
			
			// aapt resource value: 0x7f02008e
			public static int vpi__tab_selected_pressed_holo = 2130837646;
			
			// aapt resource value: 0x7f02008f
			public static int vpi__tab_unselected_focused_holo = 2130837647;
			
			// aapt resource value: 0x7f020090
			public static int vpi__tab_unselected_holo = 2130837648;
			
			// aapt resource value: 0x7f020091
			public static int vpi__tab_unselected_pressed_holo = 2130837649;
			
			static Drawable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable()
			{
			}
		}
	}
}
#pragma warning restore 1591
