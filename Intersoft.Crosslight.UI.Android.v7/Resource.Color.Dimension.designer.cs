#pragma warning disable 1591

namespace Intersoft.Crosslight.UI.Android.v7
{
	public partial class Resource
	{
		public class Color
		{
			
			// aapt resource value: 0x7f08008e
			public static int abc_background_cache_hint_selector_material_dark = 2131230862;
			
			// aapt resource value: 0x7f08008f
			public static int abc_background_cache_hint_selector_material_light = 2131230863;
			
			// aapt resource value: 0x7f08000e
			public static int abc_input_method_navigation_guard = 2131230734;
			
			// aapt resource value: 0x7f080090
			public static int abc_primary_text_disable_only_material_dark = 2131230864;
			
			// aapt resource value: 0x7f080091
			public static int abc_primary_text_disable_only_material_light = 2131230865;
			
			// aapt resource value: 0x7f080092
			public static int abc_primary_text_material_dark = 2131230866;
			
			// aapt resource value: 0x7f080093
			public static int abc_primary_text_material_light = 2131230867;
			
			// aapt resource value: 0x7f080094
			public static int abc_search_url_text = 2131230868;
			
			// aapt resource value: 0x7f08000f
			public static int abc_search_url_text_normal = 2131230735;
			
			// aapt resource value: 0x7f080010
			public static int abc_search_url_text_pressed = 2131230736;
			
			// aapt resource value: 0x7f080011
			public static int abc_search_url_text_selected = 2131230737;
			
			// aapt resource value: 0x7f080095
			public static int abc_secondary_text_material_dark = 2131230869;
			
			// aapt resource value: 0x7f080096
			public static int abc_secondary_text_material_light = 2131230870;
			
			// aapt resource value: 0x7f08005d
			public static int accent = 2131230813;
			
			// aapt resource value: 0x7f080012
			public static int accent_material_dark = 2131230738;
			
			// aapt resource value: 0x7f080013
			public static int accent_material_light = 2131230739;
			
			// aapt resource value: 0x7f08005f
			public static int action_menu_background = 2131230815;
			
			// aapt resource value: 0x7f080060
			public static int action_menu_text_color = 2131230816;
			
			// aapt resource value: 0x7f080061
			public static int action_menu_text_color_disabled = 2131230817;
			
			// aapt resource value: 0x7f080097
			public static int action_menu_text_color_selector = 2131230871;
			
			// aapt resource value: 0x7f080014
			public static int background_floating_material_dark = 2131230740;
			
			// aapt resource value: 0x7f080015
			public static int background_floating_material_light = 2131230741;
			
			// aapt resource value: 0x7f080016
			public static int background_material_dark = 2131230742;
			
			// aapt resource value: 0x7f080017
			public static int background_material_light = 2131230743;
			
			// aapt resource value: 0x7f08007d
			public static int banner_error_color = 2131230845;
			
			// aapt resource value: 0x7f08007b
			public static int banner_success_color = 2131230843;
			
			// aapt resource value: 0x7f08007c
			public static int banner_warning_color = 2131230844;
			
			// aapt resource value: 0x7f08007e
			public static int bright_foreground_dark = 2131230846;
			
			// aapt resource value: 0x7f080018
			public static int bright_foreground_disabled_material_dark = 2131230744;
			
			// aapt resource value: 0x7f080019
			public static int bright_foreground_disabled_material_light = 2131230745;
			
			// aapt resource value: 0x7f08001a
			public static int bright_foreground_inverse_material_dark = 2131230746;
			
			// aapt resource value: 0x7f08001b
			public static int bright_foreground_inverse_material_light = 2131230747;
			
			// aapt resource value: 0x7f08001c
			public static int bright_foreground_material_dark = 2131230748;
			
			// aapt resource value: 0x7f08001d
			public static int bright_foreground_material_light = 2131230749;
			
			// aapt resource value: 0x7f08001e
			public static int button_material_dark = 2131230750;
			
			// aapt resource value: 0x7f08001f
			public static int button_material_light = 2131230751;
			
			// aapt resource value: 0x7f080098
			public static int button_text = 2131230872;
			
			// aapt resource value: 0x7f080064
			public static int button_text_color = 2131230820;
			
			// aapt resource value: 0x7f080099
			public static int calendar_day = 2131230873;
			
			// aapt resource value: 0x7f08000a
			public static int cardview_dark_background = 2131230730;
			
			// aapt resource value: 0x7f08000b
			public static int cardview_light_background = 2131230731;
			
			// aapt resource value: 0x7f08000c
			public static int cardview_shadow_end_color = 2131230732;
			
			// aapt resource value: 0x7f08000d
			public static int cardview_shadow_start_color = 2131230733;
			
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
			
			// aapt resource value: 0x7f08009a
			public static int common_signin_btn_text_dark = 2131230874;
			
			// aapt resource value: 0x7f08009b
			public static int common_signin_btn_text_light = 2131230875;
			
			// aapt resource value: 0x7f080052
			public static int day_border = 2131230802;
			
			// aapt resource value: 0x7f080053
			public static int day_has_event = 2131230803;
			
			// aapt resource value: 0x7f080057
			public static int day_highlighted = 2131230807;
			
			// aapt resource value: 0x7f080055
			public static int day_pressed = 2131230805;
			
			// aapt resource value: 0x7f080054
			public static int day_selected = 2131230804;
			
			// aapt resource value: 0x7f080056
			public static int day_today = 2131230806;
			
			// aapt resource value: 0x7f08008a
			public static int default_bullet_indicator_fill_color = 2131230858;
			
			// aapt resource value: 0x7f08008b
			public static int default_bullet_indicator_page_color = 2131230859;
			
			// aapt resource value: 0x7f08008c
			public static int default_bullet_indicator_stroke_color = 2131230860;
			
			// aapt resource value: 0x7f08007f
			public static int default_progress_bar_color = 2131230847;
			
			// aapt resource value: 0x7f08008d
			public static int default_strip_indicator_selected_color = 2131230861;
			
			// aapt resource value: 0x7f080048
			public static int design_fab_shadow_end_color = 2131230792;
			
			// aapt resource value: 0x7f080049
			public static int design_fab_shadow_mid_color = 2131230793;
			
			// aapt resource value: 0x7f08004a
			public static int design_fab_shadow_start_color = 2131230794;
			
			// aapt resource value: 0x7f08004b
			public static int design_fab_stroke_end_inner_color = 2131230795;
			
			// aapt resource value: 0x7f08004c
			public static int design_fab_stroke_end_outer_color = 2131230796;
			
			// aapt resource value: 0x7f08004d
			public static int design_fab_stroke_top_inner_color = 2131230797;
			
			// aapt resource value: 0x7f08004e
			public static int design_fab_stroke_top_outer_color = 2131230798;
			
			// aapt resource value: 0x7f08004f
			public static int design_snackbar_background_color = 2131230799;
			
			// aapt resource value: 0x7f080050
			public static int design_textinput_error_color_dark = 2131230800;
			
			// aapt resource value: 0x7f080051
			public static int design_textinput_error_color_light = 2131230801;
			
			// aapt resource value: 0x7f080020
			public static int dim_foreground_disabled_material_dark = 2131230752;
			
			// aapt resource value: 0x7f080021
			public static int dim_foreground_disabled_material_light = 2131230753;
			
			// aapt resource value: 0x7f080022
			public static int dim_foreground_material_dark = 2131230754;
			
			// aapt resource value: 0x7f080023
			public static int dim_foreground_material_light = 2131230755;
			
			// aapt resource value: 0x7f080024
			public static int foreground_material_dark = 2131230756;
			
			// aapt resource value: 0x7f080025
			public static int foreground_material_light = 2131230757;
			
			// aapt resource value: 0x7f080069
			public static int form_separator_color = 2131230825;
			
			// aapt resource value: 0x7f08009c
			public static int gridviewbackgroundselector = 2131230876;
			
			// aapt resource value: 0x7f080075
			public static int group_header_background = 2131230837;
			
			// aapt resource value: 0x7f080074
			public static int group_header_color = 2131230836;
			
			// aapt resource value: 0x7f080067
			public static int group_separator_color = 2131230823;
			
			// aapt resource value: 0x7f080026
			public static int highlighted_text_material_dark = 2131230758;
			
			// aapt resource value: 0x7f080027
			public static int highlighted_text_material_light = 2131230759;
			
			// aapt resource value: 0x7f080028
			public static int hint_foreground_material_dark = 2131230760;
			
			// aapt resource value: 0x7f080029
			public static int hint_foreground_material_light = 2131230761;
			
			// aapt resource value: 0x7f080080
			public static int holo_dark_green = 2131230848;
			
			// aapt resource value: 0x7f080058
			public static int is_current_month = 2131230808;
			
			// aapt resource value: 0x7f080059
			public static int is_not_current_month = 2131230809;
			
			// aapt resource value: 0x7f080066
			public static int list_item_separator_color = 2131230822;
			
			// aapt resource value: 0x7f08009d
			public static int listviewbackgroundselector = 2131230877;
			
			// aapt resource value: 0x7f080068
			public static int master_detail_separator_color = 2131230824;
			
			// aapt resource value: 0x7f08002a
			public static int material_blue_grey_800 = 2131230762;
			
			// aapt resource value: 0x7f08002b
			public static int material_blue_grey_900 = 2131230763;
			
			// aapt resource value: 0x7f08002c
			public static int material_blue_grey_950 = 2131230764;
			
			// aapt resource value: 0x7f08002d
			public static int material_deep_teal_200 = 2131230765;
			
			// aapt resource value: 0x7f08002e
			public static int material_deep_teal_500 = 2131230766;
			
			// aapt resource value: 0x7f08002f
			public static int material_grey_100 = 2131230767;
			
			// aapt resource value: 0x7f080030
			public static int material_grey_300 = 2131230768;
			
			// aapt resource value: 0x7f080031
			public static int material_grey_50 = 2131230769;
			
			// aapt resource value: 0x7f080032
			public static int material_grey_600 = 2131230770;
			
			// aapt resource value: 0x7f080033
			public static int material_grey_800 = 2131230771;
			
			// aapt resource value: 0x7f080034
			public static int material_grey_850 = 2131230772;
			
			// aapt resource value: 0x7f080035
			public static int material_grey_900 = 2131230773;
			
			// aapt resource value: 0x7f08006b
			public static int nav_center_background = 2131230827;
			
			// aapt resource value: 0x7f08006a
			public static int nav_end_background = 2131230826;
			
			// aapt resource value: 0x7f08006e
			public static int nav_header_subtitle_text_color = 2131230830;
			
			// aapt resource value: 0x7f08006d
			public static int nav_header_title_text_color = 2131230829;
			
			// aapt resource value: 0x7f08006c
			public static int nav_start_background = 2131230828;
			
			// aapt resource value: 0x7f08005e
			public static int navigation_bar = 2131230814;
			
			// aapt resource value: 0x7f08005a
			public static int primary = 2131230810;
			
			// aapt resource value: 0x7f08005b
			public static int primary_dark = 2131230811;
			
			// aapt resource value: 0x7f080036
			public static int primary_dark_material_dark = 2131230774;
			
			// aapt resource value: 0x7f080037
			public static int primary_dark_material_light = 2131230775;
			
			// aapt resource value: 0x7f080038
			public static int primary_material_dark = 2131230776;
			
			// aapt resource value: 0x7f080039
			public static int primary_material_light = 2131230777;
			
			// aapt resource value: 0x7f08005c
			public static int primary_text_color = 2131230812;
			
			// aapt resource value: 0x7f08003a
			public static int primary_text_default_material_dark = 2131230778;
			
			// aapt resource value: 0x7f08003b
			public static int primary_text_default_material_light = 2131230779;
			
			// aapt resource value: 0x7f08003c
			public static int primary_text_disabled_material_dark = 2131230780;
			
			// aapt resource value: 0x7f08003d
			public static int primary_text_disabled_material_light = 2131230781;
			
			// aapt resource value: 0x7f080071
			public static int progress_bar_color = 2131230833;
			
			// aapt resource value: 0x7f080073
			public static int progress_bar_color_inverse = 2131230835;
			
			// aapt resource value: 0x7f08006f
			public static int progress_dialog_background = 2131230831;
			
			// aapt resource value: 0x7f080070
			public static int progress_text_color = 2131230832;
			
			// aapt resource value: 0x7f080072
			public static int progress_text_color_inverse = 2131230834;
			
			// aapt resource value: 0x7f08003e
			public static int ripple_material_dark = 2131230782;
			
			// aapt resource value: 0x7f08003f
			public static int ripple_material_light = 2131230783;
			
			// aapt resource value: 0x7f080040
			public static int secondary_text_default_material_dark = 2131230784;
			
			// aapt resource value: 0x7f080041
			public static int secondary_text_default_material_light = 2131230785;
			
			// aapt resource value: 0x7f080042
			public static int secondary_text_disabled_material_dark = 2131230786;
			
			// aapt resource value: 0x7f080043
			public static int secondary_text_disabled_material_light = 2131230787;
			
			// aapt resource value: 0x7f08007a
			public static int segmented_button_border_color = 2131230842;
			
			// aapt resource value: 0x7f080076
			public static int segmented_button_selected_color = 2131230838;
			
			// aapt resource value: 0x7f080079
			public static int segmented_button_selected_text_color = 2131230841;
			
			// aapt resource value: 0x7f080078
			public static int segmented_button_text_color = 2131230840;
			
			// aapt resource value: 0x7f080077
			public static int segmented_button_unselected_color = 2131230839;
			
			// aapt resource value: 0x7f080065
			public static int selection_background = 2131230821;
			
			// aapt resource value: 0x7f080081
			public static int spb_default_color = 2131230849;
			
			// aapt resource value: 0x7f080044
			public static int switch_thumb_disabled_material_dark = 2131230788;
			
			// aapt resource value: 0x7f080045
			public static int switch_thumb_disabled_material_light = 2131230789;
			
			// aapt resource value: 0x7f08009e
			public static int switch_thumb_material_dark = 2131230878;
			
			// aapt resource value: 0x7f08009f
			public static int switch_thumb_material_light = 2131230879;
			
			// aapt resource value: 0x7f080046
			public static int switch_thumb_normal_material_dark = 2131230790;
			
			// aapt resource value: 0x7f080047
			public static int switch_thumb_normal_material_light = 2131230791;
			
			// aapt resource value: 0x7f080082
			public static int vpi__background_holo_dark = 2131230850;
			
			// aapt resource value: 0x7f080083
			public static int vpi__background_holo_light = 2131230851;
			
			// aapt resource value: 0x7f080086
			public static int vpi__bright_foreground_disabled_holo_dark = 2131230854;
			
			// aapt resource value: 0x7f080087
			public static int vpi__bright_foreground_disabled_holo_light = 2131230855;
			
			// aapt resource value: 0x7f080084
			public static int vpi__bright_foreground_holo_dark = 2131230852;
			
			// aapt resource value: 0x7f080085
			public static int vpi__bright_foreground_holo_light = 2131230853;
			
			// aapt resource value: 0x7f080088
			public static int vpi__bright_foreground_inverse_holo_dark = 2131230856;
			
			// aapt resource value: 0x7f080089
			public static int vpi__bright_foreground_inverse_holo_light = 2131230857;
			
			// aapt resource value: 0x7f0800a0
			public static int vpi__dark_theme = 2131230880;
			
			// aapt resource value: 0x7f080062
			public static int window_dark_background = 2131230818;
			
			// aapt resource value: 0x7f080063
			public static int window_light_background = 2131230819;
			
			static Color() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color() {
			}
		}
		
		public partial class Dimension
		{
			
			public static int abc_action_bar_content_inset_material;
			
			public static int abc_action_bar_default_height_material;
			
			public static int abc_action_bar_default_padding_end_material;
			
			public static int abc_action_bar_default_padding_start_material;
			
			public static int abc_action_bar_icon_vertical_padding_material;
			
			public static int abc_action_bar_overflow_padding_end_material;
			
			public static int abc_action_bar_overflow_padding_start_material;
			
			public static int abc_action_bar_progress_bar_size;
			
			public static int abc_action_bar_stacked_max_height;
			
			public static int abc_action_bar_stacked_tab_max_width;
			
			public static int abc_action_bar_subtitle_bottom_margin_material;
			
			public static int abc_action_bar_subtitle_top_margin_material;
			
			public static int abc_action_button_min_height_material;
			
			public static int abc_action_button_min_width_material;
			
			public static int abc_action_button_min_width_overflow_material;
			
			public static int abc_alert_dialog_button_bar_height;
			
			public static int abc_button_inset_horizontal_material;
			
			public static int abc_button_inset_vertical_material;
			
			public static int abc_button_padding_horizontal_material;
			
			public static int abc_button_padding_vertical_material;
			
			public static int abc_config_prefDialogWidth;
			
			public static int abc_control_corner_material;
			
			public static int abc_control_inset_material;
			
			public static int abc_control_padding_material;
			
			public static int abc_dialog_fixed_height_major;
			
			public static int abc_dialog_fixed_height_minor;
			
			public static int abc_dialog_fixed_width_major;
			
			public static int abc_dialog_fixed_width_minor;
			
			public static int abc_dialog_list_padding_vertical_material;
			
			public static int abc_dialog_min_width_major;
			
			public static int abc_dialog_min_width_minor;
			
			public static int abc_dialog_padding_material;
			
			public static int abc_dialog_padding_top_material;
			
			public static int abc_disabled_alpha_material_dark;
			
			public static int abc_disabled_alpha_material_light;
			
			public static int abc_dropdownitem_icon_width;
			
			public static int abc_dropdownitem_text_padding_left;
			
			public static int abc_dropdownitem_text_padding_right;
			
			public static int abc_edit_text_inset_bottom_material;
			
			public static int abc_edit_text_inset_horizontal_material;
			
			public static int abc_edit_text_inset_top_material;
			
			public static int abc_floating_window_z;
			
			public static int abc_list_item_padding_horizontal_material;
			
			public static int abc_panel_menu_list_width;
			
			public static int abc_search_view_preferred_width;
			
			public static int abc_search_view_text_min_width;
			
			public static int abc_seekbar_track_background_height_material;
			
			public static int abc_seekbar_track_progress_height_material;
			
			public static int abc_select_dialog_padding_start_material;
			
			public static int abc_switch_padding;
			
			public static int abc_text_size_body_1_material;
			
			public static int abc_text_size_body_2_material;
			
			public static int abc_text_size_button_material;
			
			public static int abc_text_size_caption_material;
			
			public static int abc_text_size_display_1_material;
			
			public static int abc_text_size_display_2_material;
			
			public static int abc_text_size_display_3_material;
			
			public static int abc_text_size_display_4_material;
			
			public static int abc_text_size_headline_material;
			
			public static int abc_text_size_large_material;
			
			public static int abc_text_size_medium_material;
			
			public static int abc_text_size_menu_material;
			
			public static int abc_text_size_small_material;
			
			public static int abc_text_size_subhead_material;
			
			public static int abc_text_size_subtitle_material_toolbar;
			
			public static int abc_text_size_title_material;
			
			public static int abc_text_size_title_material_toolbar;
			
			public static int border_thickness;
			
			public static int cardview_compat_inset_shadow;
			
			public static int cardview_default_elevation;
			
			public static int cardview_default_radius;
			
			public static int default_bullet_indicator_radius;
			
			public static int default_bullet_indicator_stroke_width;
			
			public static int design_appbar_elevation;
			
			public static int design_bottom_sheet_modal_elevation;
			
			public static int design_bottom_sheet_modal_peek_height;
			
			public static int design_fab_border_width;
			
			public static int design_fab_elevation;
			
			public static int design_fab_image_size;
			
			public static int design_fab_size_mini;
			
			public static int design_fab_size_normal;
			
			public static int design_fab_translation_z_pressed;
			
			public static int design_navigation_elevation;
			
			public static int design_navigation_icon_padding;
			
			public static int design_navigation_icon_size;
			
			public static int design_navigation_max_width;
			
			public static int design_navigation_padding_bottom;
			
			public static int design_navigation_separator_vertical_padding;
			
			public static int design_snackbar_action_inline_max_width;
			
			public static int design_snackbar_background_corner_radius;
			
			public static int design_snackbar_elevation;
			
			public static int design_snackbar_extra_spacing_horizontal;
			
			public static int design_snackbar_max_width;
			
			public static int design_snackbar_min_width;
			
			public static int design_snackbar_padding_horizontal;
			
			public static int design_snackbar_padding_vertical;
			
			public static int design_snackbar_padding_vertical_2lines;
			
			public static int design_snackbar_text_size;
			
			public static int design_tab_max_width;
			
			public static int design_tab_scrollable_min_width;
			
			public static int design_tab_text_size;
			
			public static int design_tab_text_size_2line;
			
			public static int dialog_button_container_padding;
			
			public static int dialog_button_horizontal_spacing;
			
			public static int dialog_title_padding;
			
			public static int disabled_alpha_material_dark;
			
			public static int disabled_alpha_material_light;
			
			public static int form_editor_spacing;
			
			public static int form_icon_size;
			
			public static int form_section_vertical_spacing;
			
			public static int group_vertical_spacing;
			
			public static int highlight_alpha_material_colored;
			
			public static int highlight_alpha_material_dark;
			
			public static int highlight_alpha_material_light;
			
			public static int item_touch_helper_max_drag_scroll_per_frame;
			
			public static int item_touch_helper_swipe_escape_max_velocity;
			
			public static int item_touch_helper_swipe_escape_velocity;
			
			public static int list_item_icon_size;
			
			public static int list_item_icon_spacing;
			
			public static int nav_header_height;
			
			public static int nav_header_vertical_spacing;
			
			public static int nav_item_icon_size;
			
			public static int nav_item_icon_spacing;
			
			public static int notification_large_icon_height;
			
			public static int notification_large_icon_width;
			
			public static int notification_subtext_size;
			
			public static int ptr_progress_bar_stroke_width;
			
			public static int segmented_button_stroke_border;
			
			public static int spb_default_stroke_separator_length;
			
			public static int spb_default_stroke_width;
			
			public static int text_normal;
			
			public static int view_margin;
		}
	}
}
#pragma warning restore 1591
