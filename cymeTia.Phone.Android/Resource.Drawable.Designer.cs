#pragma warning disable 1591

namespace cymeTia.Phone.Android
{
	public partial class Resource
	{
		
		public partial class Drawable
		{
			
			// aapt resource value: 0x7f020000
			public const int abc_ab_share_pack_mtrl_alpha = 2130837504;
			public const int abc_action_bar_item_background_material = 2130837505;
			public const int abc_btn_borderless_material = 2130837506;
			public const int abc_btn_check_material = 2130837507;

			// aapt resource value: 0x7f020004
			public const int abc_btn_check_to_on_mtrl_000 = 2130837508;

			// aapt resource value: 0x7f020005
			public const int abc_btn_check_to_on_mtrl_015 = 2130837509;

			// aapt resource value: 0x7f020006
			public const int abc_btn_colored_material = 2130837510;

			// aapt resource value: 0x7f020007
			public const int abc_btn_default_mtrl_shape = 2130837511;
			public const int abc_btn_radio_material = 2130837512;

			// aapt resource value: 0x7f020009
			public const int abc_btn_radio_to_on_mtrl_000 = 2130837513;

			// aapt resource value: 0x7f02000a
			public const int abc_btn_radio_to_on_mtrl_015 = 2130837514;

			// aapt resource value: 0x7f02000b
			public const int abc_btn_rating_star_off_mtrl_alpha = 2130837515;

			// aapt resource value: 0x7f02000c
			public const int abc_btn_rating_star_on_mtrl_alpha = 2130837516;

			// aapt resource value: 0x7f02000d
			public const int abc_btn_switch_to_on_mtrl_00001 = 2130837517;

			// aapt resource value: 0x7f02000e
			public const int abc_btn_switch_to_on_mtrl_00012 = 2130837518;

			// aapt resource value: 0x7f02000f
			public const int abc_cab_background_internal_bg = 2130837519;
			public const int abc_cab_background_top_material = 2130837520;

			// aapt resource value: 0x7f020011
			public const int abc_cab_background_top_mtrl_alpha = 2130837521;

			// aapt resource value: 0x7f020012
			public const int abc_control_background_material = 2130837522;

			// aapt resource value: 0x7f020013
			public const int abc_dialog_material_background_dark = 2130837523;

			// aapt resource value: 0x7f020014
			public const int abc_dialog_material_background_light = 2130837524;

			// aapt resource value: 0x7f020015
			public const int abc_edit_text_material = 2130837525;

			// aapt resource value: 0x7f020016
			public const int abc_ic_ab_back_mtrl_am_alpha = 2130837526;

			// aapt resource value: 0x7f020017
			public const int abc_ic_clear_mtrl_alpha = 2130837527;

			// aapt resource value: 0x7f020018
			public const int abc_ic_commit_search_api_mtrl_alpha = 2130837528;

			// aapt resource value: 0x7f020019
			public const int abc_ic_go_search_api_mtrl_alpha = 2130837529;

			// aapt resource value: 0x7f02001a
			public const int abc_ic_menu_copy_mtrl_am_alpha = 2130837530;

			// aapt resource value: 0x7f02001b
			public const int abc_ic_menu_cut_mtrl_alpha = 2130837531;

			// aapt resource value: 0x7f02001c
			public const int abc_ic_menu_moreoverflow_mtrl_alpha = 2130837532;

			// aapt resource value: 0x7f02001d
			public const int abc_ic_menu_paste_mtrl_am_alpha = 2130837533;

			// aapt resource value: 0x7f02001e
			public const int abc_ic_menu_selectall_mtrl_alpha = 2130837534;

			// aapt resource value: 0x7f02001f
			public const int abc_ic_menu_share_mtrl_alpha = 2130837535;

			// aapt resource value: 0x7f020020
			public const int abc_ic_search_api_mtrl_alpha = 2130837536;

			// aapt resource value: 0x7f020021
			public const int abc_ic_star_black_16dp = 2130837537;

			// aapt resource value: 0x7f020022
			public const int abc_ic_star_black_36dp = 2130837538;

			// aapt resource value: 0x7f020023
			public const int abc_ic_star_half_black_16dp = 2130837539;

			// aapt resource value: 0x7f020024
			public const int abc_ic_star_half_black_36dp = 2130837540;

			// aapt resource value: 0x7f020025
			public const int abc_ic_voice_search_api_mtrl_alpha = 2130837541;

			// aapt resource value: 0x7f020026
			public const int abc_item_background_holo_dark = 2130837542;

			// aapt resource value: 0x7f020027
			public const int abc_item_background_holo_light = 2130837543;

			// aapt resource value: 0x7f020028
			public const int abc_list_divider_mtrl_alpha = 2130837544;

			// aapt resource value: 0x7f020029
			public const int abc_list_focused_holo = 2130837545;

			// aapt resource value: 0x7f02002a
			public const int abc_list_longpressed_holo = 2130837546;

			// aapt resource value: 0x7f02002b
			public const int abc_list_pressed_holo_dark = 2130837547;

			// aapt resource value: 0x7f02002c
			public const int abc_list_pressed_holo_light = 2130837548;

			// aapt resource value: 0x7f02002d
			public const int abc_list_selector_background_transition_holo_dark = 2130837549;

			// aapt resource value: 0x7f02002e
			public const int abc_list_selector_background_transition_holo_light = 2130837550;

			// aapt resource value: 0x7f02002f
			public const int abc_list_selector_disabled_holo_dark = 2130837551;

			// aapt resource value: 0x7f020030
			public const int abc_list_selector_disabled_holo_light = 2130837552;

			// aapt resource value: 0x7f020031
			public const int abc_list_selector_holo_dark = 2130837553;

			// aapt resource value: 0x7f020032
			public const int abc_list_selector_holo_light = 2130837554;

			// aapt resource value: 0x7f020033
			public const int abc_menu_hardkey_panel_mtrl_mult = 2130837555;

			// aapt resource value: 0x7f020034
			public const int abc_popup_background_mtrl_mult = 2130837556;

			// aapt resource value: 0x7f020035
			public const int abc_ratingbar_full_material = 2130837557;

			// aapt resource value: 0x7f020036
			public const int abc_ratingbar_indicator_material = 2130837558;

			// aapt resource value: 0x7f020037
			public const int abc_ratingbar_small_material = 2130837559;

			// aapt resource value: 0x7f020038
			public const int abc_scrubber_control_off_mtrl_alpha = 2130837560;

			// aapt resource value: 0x7f020039
			public const int abc_scrubber_control_to_pressed_mtrl_000 = 2130837561;

			// aapt resource value: 0x7f02003a
			public const int abc_scrubber_control_to_pressed_mtrl_005 = 2130837562;

			// aapt resource value: 0x7f02003b
			public const int abc_scrubber_primary_mtrl_alpha = 2130837563;

			// aapt resource value: 0x7f02003c
			public const int abc_scrubber_track_mtrl_alpha = 2130837564;

			// aapt resource value: 0x7f02003d
			public const int abc_seekbar_thumb_material = 2130837565;

			// aapt resource value: 0x7f02003e
			public const int abc_seekbar_track_material = 2130837566;

			// aapt resource value: 0x7f02003f
			public const int abc_spinner_mtrl_am_alpha = 2130837567;

			// aapt resource value: 0x7f020040
			public const int abc_spinner_textfield_background_material = 2130837568;

			// aapt resource value: 0x7f020041
			public const int abc_switch_thumb_material = 2130837569;

			// aapt resource value: 0x7f020042
			public const int abc_switch_track_mtrl_alpha = 2130837570;

			// aapt resource value: 0x7f020043
			public const int abc_tab_indicator_material = 2130837571;

			// aapt resource value: 0x7f020044
			public const int abc_tab_indicator_mtrl_alpha = 2130837572;

			// aapt resource value: 0x7f020045
			public const int abc_text_cursor_material = 2130837573;

			// aapt resource value: 0x7f020046
			public const int abc_textfield_activated_mtrl_alpha = 2130837574;

			// aapt resource value: 0x7f020047
			public const int abc_textfield_default_mtrl_alpha = 2130837575;

			// aapt resource value: 0x7f020048
			public const int abc_textfield_search_activated_mtrl_alpha = 2130837576;

			// aapt resource value: 0x7f020049
			public const int abc_textfield_search_default_mtrl_alpha = 2130837577;

			// aapt resource value: 0x7f02004a
			public const int abc_textfield_search_material = 2130837578;

			// aapt resource value: 0x7f02004b
			public const int about = 2130837579;

			// aapt resource value: 0x7f02004c
			public const int alert_circle_outline = 2130837580;

			// aapt resource value: 0x7f02004d
			public const int attention = 2130837581;

			// aapt resource value: 0x7f02004e
			public const int attention_red = 2130837582;

			// aapt resource value: 0x7f02004f
			public const int back = 2130837583;

			// aapt resource value: 0x7f020050
			public const int background_blur = 2130837584;

			// aapt resource value: 0x7f020051
			public const int bank_logo_0008 = 2130837585;

			// aapt resource value: 0x7f020052
			public const int bank_logo_0009 = 2130837586;

			// aapt resource value: 0x7f020053
			public const int bank_logo_0016 = 2130837587;

			// aapt resource value: 0x7f020054
			public const int barcode = 2130837588;

			// aapt resource value: 0x7f020055
			public const int barcode_scanner = 2130837589;

			// aapt resource value: 0x7f020056
			public const int barcode_scanner_add = 2130837590;

			// aapt resource value: 0x7f020057
			public const int barcode_scanner_icon = 2130837591;

			// aapt resource value: 0x7f020058
			public const int bg = 2130837592;

			// aapt resource value: 0x7f020059
			public const int btn_check_off_focused_holo_dark = 2130837593;

			// aapt resource value: 0x7f02005a
			public const int btn_check_on_pressed_holo_dark = 2130837594;

			// aapt resource value: 0x7f02005b
			public const int button_default = 2130837595;

			// aapt resource value: 0x7f02005c
			public const int button_has_event = 2130837596;

			// aapt resource value: 0x7f02005d
			public const int button_pressed = 2130837597;

			// aapt resource value: 0x7f02005e
			public const int button_selected = 2130837598;

			// aapt resource value: 0x7f02005f
			public const int button_today = 2130837599;

			// aapt resource value: 0x7f020060
			public const int buttoncolors = 2130837600;

			// aapt resource value: 0x7f020061
			public const int buttonstates = 2130837601;

			// aapt resource value: 0x7f020062
			public const int card_reader = 2130837602;

			// aapt resource value: 0x7f020063
			public const int card_reader_add = 2130837603;

			// aapt resource value: 0x7f020064
			public const int card_reader_icon = 2130837604;

			// aapt resource value: 0x7f020065
			public const int cart_view_check_mark = 2130837605;

			// aapt resource value: 0x7f020066
			public const int cash = 2130837606;

			// aapt resource value: 0x7f020067
			public const int cc_master = 2130837607;

			// aapt resource value: 0x7f020068
			public const int cc_visa = 2130837608;

			// aapt resource value: 0x7f020069
			public const int change_bill = 2130837609;

			// aapt resource value: 0x7f02006a
			public const int change_user_left_background = 2130837610;

			// aapt resource value: 0x7f02006b
			public const int changetable = 2130837611;

			// aapt resource value: 0x7f02006c
			public const int chat = 2130837612;

			// aapt resource value: 0x7f02006d
			public const int check = 2130837613;

			// aapt resource value: 0x7f02006e
			public const int check_mark = 2130837614;

			// aapt resource value: 0x7f02006f
			public const int checkempty = 2130837615;

			// aapt resource value: 0x7f020070
			public const int circle_placeholder = 2130837616;

			// aapt resource value: 0x7f020071
			public const int circular_green = 2130837617;

			// aapt resource value: 0x7f020072
			public const int circularTextViewBackground = 2130837618;

			// aapt resource value: 0x7f020073
			public const int close_black_android = 2130837619;

			// aapt resource value: 0x7f020074
			public const int close_icon = 2130837620;

			// aapt resource value: 0x7f020075
			public const int close_white_android = 2130837621;

			// aapt resource value: 0x7f020076
			public const int common_full_open_on_phone = 2130837622;

			// aapt resource value: 0x7f020077
			public const int common_ic_googleplayservices = 2130837623;

			// aapt resource value: 0x7f020078
			public const int common_signin_btn_icon_dark = 2130837624;

			// aapt resource value: 0x7f020079
			public const int common_signin_btn_icon_disabled_dark = 2130837625;

			// aapt resource value: 0x7f02007a
			public const int common_signin_btn_icon_disabled_focus_dark = 2130837626;

			// aapt resource value: 0x7f02007b
			public const int common_signin_btn_icon_disabled_focus_light = 2130837627;

			// aapt resource value: 0x7f02007c
			public const int common_signin_btn_icon_disabled_light = 2130837628;

			// aapt resource value: 0x7f02007d
			public const int common_signin_btn_icon_focus_dark = 2130837629;

			// aapt resource value: 0x7f02007e
			public const int common_signin_btn_icon_focus_light = 2130837630;

			// aapt resource value: 0x7f02007f
			public const int common_signin_btn_icon_light = 2130837631;

			// aapt resource value: 0x7f020080
			public const int common_signin_btn_icon_normal_dark = 2130837632;

			// aapt resource value: 0x7f020081
			public const int common_signin_btn_icon_normal_light = 2130837633;

			// aapt resource value: 0x7f020082
			public const int common_signin_btn_icon_pressed_dark = 2130837634;

			// aapt resource value: 0x7f020083
			public const int common_signin_btn_icon_pressed_light = 2130837635;

			// aapt resource value: 0x7f020084
			public const int common_signin_btn_text_dark = 2130837636;

			// aapt resource value: 0x7f020085
			public const int common_signin_btn_text_disabled_dark = 2130837637;

			// aapt resource value: 0x7f020086
			public const int common_signin_btn_text_disabled_focus_dark = 2130837638;

			// aapt resource value: 0x7f020087
			public const int common_signin_btn_text_disabled_focus_light = 2130837639;

			// aapt resource value: 0x7f020088
			public const int common_signin_btn_text_disabled_light = 2130837640;

			// aapt resource value: 0x7f020089
			public const int common_signin_btn_text_focus_dark = 2130837641;

			// aapt resource value: 0x7f02008a
			public const int common_signin_btn_text_focus_light = 2130837642;

			// aapt resource value: 0x7f02008b
			public const int common_signin_btn_text_light = 2130837643;

			// aapt resource value: 0x7f02008c
			public const int common_signin_btn_text_normal_dark = 2130837644;

			// aapt resource value: 0x7f02008d
			public const int common_signin_btn_text_normal_light = 2130837645;

			// aapt resource value: 0x7f02008e
			public const int common_signin_btn_text_pressed_dark = 2130837646;

			// aapt resource value: 0x7f02008f
			public const int common_signin_btn_text_pressed_light = 2130837647;

			// aapt resource value: 0x7f020090
			public const int contactus = 2130837648;

			// aapt resource value: 0x7f020091
			public const int crosslight512 = 2130837649;

			// aapt resource value: 0x7f020092
			public const int customer = 2130837650;

			// aapt resource value: 0x7f020093
			public const int customer_background = 2130837651;

			// aapt resource value: 0x7f020094
			public const int customer_display = 2130837652;

			// aapt resource value: 0x7f020095
			public const int customer_display_add = 2130837653;

			// aapt resource value: 0x7f020096
			public const int customer_display_icon = 2130837654;

			// aapt resource value: 0x7f020097
			public const int delivery = 2130837655;

			// aapt resource value: 0x7f020098
			public const int design_fab_background = 2130837656;

			// aapt resource value: 0x7f020099
			public const int design_snackbar_background = 2130837657;

			// aapt resource value: 0x7f02009a
			public const int dinein = 2130837658;

			// aapt resource value: 0x7f02009b
			public const int discount = 2130837659;

			// aapt resource value: 0x7f02009c
			public const int done = 2130837660;

			// aapt resource value: 0x7f02009d
			public const int drawer_placeholder = 2130837661;

			// aapt resource value: 0x7f02009e
			public const int express_grid1 = 2130837662;

			// aapt resource value: 0x7f02009f
			public const int express_grid2 = 2130837663;

			// aapt resource value: 0x7f0200a0
			public const int express_grid3 = 2130837664;

			// aapt resource value: 0x7f0200a1
			public const int express_list = 2130837665;

			// aapt resource value: 0x7f0200a2
			public const int facebook_button_style = 2130837666;

			// aapt resource value: 0x7f0200a3
			public const int failed = 2130837667;

			// aapt resource value: 0x7f0200a4
			public const int ff_large = 2130837668;

			// aapt resource value: 0x7f0200a5
			public const int fire = 2130837669;

			// aapt resource value: 0x7f0200a6
			public const int general = 2130837670;

			// aapt resource value: 0x7f0200a7
			public const int GiftCard = 2130837671;

			// aapt resource value: 0x7f0200a8
			public const int grid = 2130837672;

			// aapt resource value: 0x7f0200a9
			public const int hardware = 2130837673;

			// aapt resource value: 0x7f0200aa
			public const int hardware_add = 2130837674;

			// aapt resource value: 0x7f0200ab
			public const int hardwares = 2130837675;

			// aapt resource value: 0x7f0200ac
			public const int hf_large = 2130837676;

			// aapt resource value: 0x7f0200ad
			public const int home_bg = 2130837677;

			// aapt resource value: 0x7f0200ae
			public const int ic_add = 2130837678;

			// aapt resource value: 0x7f0200af
			public const int ic_back = 2130837679;

			// aapt resource value: 0x7f0200b0
			public const int ic_bar_action = 2130837680;

			// aapt resource value: 0x7f0200b1
			public const int ic_bar_add = 2130837681;

			// aapt resource value: 0x7f0200b2
			public const int ic_bar_bookmark = 2130837682;

			// aapt resource value: 0x7f0200b3
			public const int ic_bar_camera = 2130837683;

			// aapt resource value: 0x7f0200b4
			public const int ic_bar_cancel = 2130837684;

			// aapt resource value: 0x7f0200b5
			public const int ic_bar_done = 2130837685;

			// aapt resource value: 0x7f0200b6
			public const int ic_bar_edit = 2130837686;

			// aapt resource value: 0x7f0200b7
			public const int ic_bar_fastforward = 2130837687;

			// aapt resource value: 0x7f0200b8
			public const int ic_bar_favourite = 2130837688;

			// aapt resource value: 0x7f0200b9
			public const int ic_bar_organize = 2130837689;

			// aapt resource value: 0x7f0200ba
			public const int ic_bar_pause = 2130837690;

			// aapt resource value: 0x7f0200bb
			public const int ic_bar_play = 2130837691;

			// aapt resource value: 0x7f0200bc
			public const int ic_bar_redo = 2130837692;

			// aapt resource value: 0x7f0200bd
			public const int ic_bar_refresh = 2130837693;

			// aapt resource value: 0x7f0200be
			public const int ic_bar_reply = 2130837694;

			// aapt resource value: 0x7f0200bf
			public const int ic_bar_rewind = 2130837695;

			// aapt resource value: 0x7f0200c0
			public const int ic_bar_save = 2130837696;

			// aapt resource value: 0x7f0200c1
			public const int ic_bar_search = 2130837697;

			// aapt resource value: 0x7f0200c2
			public const int ic_bar_stop = 2130837698;

			// aapt resource value: 0x7f0200c3
			public const int ic_bar_trash = 2130837699;

			// aapt resource value: 0x7f0200c4
			public const int ic_bar_undo = 2130837700;

			// aapt resource value: 0x7f0200c5
			public const int ic_bar_unfavourite = 2130837701;

			// aapt resource value: 0x7f0200c6
			public const int ic_bar_write = 2130837702;

			// aapt resource value: 0x7f0200c7
			public const int ic_check_mark = 2130837703;

			// aapt resource value: 0x7f0200c8
			public const int ic_drawer = 2130837704;

			// aapt resource value: 0x7f0200c9
			public const int ic_drawer_logo = 2130837705;

			// aapt resource value: 0x7f0200ca
			public const int ic_toolbar = 2130837706;

			// aapt resource value: 0x7f0200cb
			public const int ic_up_down_minus = 2130837707;

			// aapt resource value: 0x7f0200cc
			public const int ic_up_down_plus = 2130837708;

			// aapt resource value: 0x7f0200cd
			public const int icon = 2130837709;

			// aapt resource value: 0x7f0200ce
			public const int icon_changeuser = 2130837710;

			// aapt resource value: 0x7f0200cf
			public const int icon_checkout = 2130837711;

			// aapt resource value: 0x7f0200d0
			public const int icon_clockout = 2130837712;

			// aapt resource value: 0x7f0200d1
			public const int icon_logout = 2130837713;

			// aapt resource value: 0x7f0200d2
			public const int icon_order = 2130837714;

			// aapt resource value: 0x7f0200d3
			public const int icon_registershift = 2130837715;

			// aapt resource value: 0x7f0200d4
			public const int icon_settings = 2130837716;

			// aapt resource value: 0x7f0200d5
			public const int icon_sync = 2130837717;

			// aapt resource value: 0x7f0200d6
			public const int icon_user = 2130837718;

			// aapt resource value: 0x7f0200d7
			public const int info = 2130837719;

			// aapt resource value: 0x7f0200d8
			public const int inprogress = 2130837720;

			// aapt resource value: 0x7f0200d9
			public const int iseller = 2130837721;

			// aapt resource value: 0x7f0200da
			public const int iseller_icon = 2130837722;

			// aapt resource value: 0x7f0200db
			public const int ISellerPayIcon = 2130837723;

			// aapt resource value: 0x7f0200dc
			public const int item_placeholder = 2130837724;

			// aapt resource value: 0x7f0200dd
			public const int kitchen_display = 2130837725;

			// aapt resource value: 0x7f0200de
			public const int kitchen_display_add = 2130837726;

			// aapt resource value: 0x7f0200df
			public const int kitchen_display_icon = 2130837727;

			// aapt resource value: 0x7f0200e0
			public const int later = 2130837728;

			// aapt resource value: 0x7f0200e1
			public const int left = 2130837729;

			// aapt resource value: 0x7f0200e2
			public const int leftdrawershadow = 2130837730;

			// aapt resource value: 0x7f0200e3
			public const int light_splash = 2130837731;

			// aapt resource value: 0x7f0200e4
			public const int list = 2130837732;

			// aapt resource value: 0x7f0200e5
			public const int list_item_single_indicator = 2130837733;

			// aapt resource value: 0x7f0200e6
			public const int log_error = 2130837734;

			// aapt resource value: 0x7f0200e7
			public const int log_info = 2130837735;

			// aapt resource value: 0x7f0200e8
			public const int log_warning = 2130837736;

			// aapt resource value: 0x7f0200e9
			public const int login_background = 2130837737;

			// aapt resource value: 0x7f0200ea
			public const int logo_bank_for_print = 2130837738;

			// aapt resource value: 0x7f0200eb
			public const int logo_yap = 2130837739;

			// aapt resource value: 0x7f0200ec
			public const int low_stock = 2130837740;

			// aapt resource value: 0x7f0200ed
			public const int mail = 2130837741;

			// aapt resource value: 0x7f0200ee
			public const int mandiri_logo_for_print = 2130837742;

			// aapt resource value: 0x7f0200ef
			public const int maybank_logo_for_print = 2130837743;

			// aapt resource value: 0x7f0200f0
			public const int menu_bg = 2130837744;

			// aapt resource value: 0x7f0200f1
			public const int merge_bill = 2130837745;

			// aapt resource value: 0x7f0200f2
			public const int merge_table = 2130837746;

			// aapt resource value: 0x7f0200f3
			public const int min = 2130837747;

			// aapt resource value: 0x7f0200f4
			public const int more = 2130837748;

			// aapt resource value: 0x7f0200f5
			public const int nav_header_background = 2130837749;

			// aapt resource value: 0x7f0200f6
			public const int nf_large = 2130837750;

			// aapt resource value: 0x7f0200f7
			public const int note = 2130837751;

			// aapt resource value: 0x7f0200f8
			public const int note_blue = 2130837752;

			// aapt resource value: 0x7f0200f9
			public const int notes = 2130837753;

			// aapt resource value: 0x7f0200fa
			public const int order_payment_status = 2130837754;

			// aapt resource value: 0x7f0200fb
			public const int others = 2130837755;

			// aapt resource value: 0x7f0200fc
			public const int out_of_stock = 2130837756;

			// aapt resource value: 0x7f0200fd
			public const int ovo = 2130837757;

			// aapt resource value: 0x7f0200fe
			public const int paid = 2130837758;

			// aapt resource value: 0x7f0200ff
			public const int partially_paid = 2130837759;

			// aapt resource value: 0x7f020100
			public const int partialpaid = 2130837760;

			// aapt resource value: 0x7f020101
			public const int Pay_Cash = 2130837761;

			// aapt resource value: 0x7f020102
			public const int Pay_CC = 2130837762;

			// aapt resource value: 0x7f020103
			public const int Pay_Custom = 2130837763;

			// aapt resource value: 0x7f020104
			public const int pay_Giftcard = 2130837764;

			// aapt resource value: 0x7f020105
			public const int Pay_gojek = 2130837765;

			// aapt resource value: 0x7f020106
			public const int Pay_Splitpay = 2130837766;

			// aapt resource value: 0x7f020107
			public const int Pay_yap = 2130837767;

			// aapt resource value: 0x7f020108
			public const int payments = 2130837768;

			// aapt resource value: 0x7f020109
			public const int pickup = 2130837769;

			// aapt resource value: 0x7f02010b
			public const int point_of_order = 2130837771;

			// aapt resource value: 0x7f02010c
			public const int point_of_order_add = 2130837772;

			// aapt resource value: 0x7f02010d
			public const int point_of_order_icon = 2130837773;

			// aapt resource value: 0x7f02010e
			public const int powered_by_google_dark = 2130837774;

			// aapt resource value: 0x7f02010f
			public const int powered_by_google_light = 2130837775;

			// aapt resource value: 0x7f02010a
			public const int Point = 2130837770;

			// aapt resource value: 0x7f020110
			public const int price = 2130837776;

			// aapt resource value: 0x7f020111
			public const int print_bill = 2130837777;

			// aapt resource value: 0x7f020112
			public const int print_order = 2130837778;

			// aapt resource value: 0x7f020113
			public const int printer = 2130837779;

			// aapt resource value: 0x7f020114
			public const int printer_add = 2130837780;

			// aapt resource value: 0x7f020115
			public const int printer_icon = 2130837781;

			// aapt resource value: 0x7f020116
			public const int prints = 2130837782;

			// aapt resource value: 0x7f020117
			public const int product = 2130837783;

			// aapt resource value: 0x7f020118
			public const int progress = 2130837784;

			// aapt resource value: 0x7f020119
			public const int rating_bar_selector_large = 2130837785;

			// aapt resource value: 0x7f02011a
			public const int register_closed_background = 2130837786;

			// aapt resource value: 0x7f02011b
			public const int right = 2130837787;

			// aapt resource value: 0x7f02011c
			public const int rightdrawershadow = 2130837788;

			// aapt resource value: 0x7f02011d
			public const int ripple_accent = 2130837789;

			// aapt resource value: 0x7f02011e
			public const int ripple_blue = 2130837790;

			// aapt resource value: 0x7f02011f
			public const int ripple_brown = 2130837791;

			// aapt resource value: 0x7f020120
			public const int ripple_green = 2130837792;

			// aapt resource value: 0x7f020121
			public const int ripple_light_blue = 2130837793;

			// aapt resource value: 0x7f020122
			public const int ripple_transparent = 2130837794;

			// aapt resource value: 0x7f020123
			public const int rounded_accent = 2130837795;

			// aapt resource value: 0x7f020124
			public const int rounded_blue = 2130837796;

			// aapt resource value: 0x7f020125
			public const int rounded_button = 2130837797;

			// aapt resource value: 0x7f020126
			public const int rounded_corner = 2130837798;

			// aapt resource value: 0x7f020127
			public const int rounded_corner_checked = 2130837799;

			// aapt resource value: 0x7f020128
			public const int rounded_custom = 2130837800;

			// aapt resource value: 0x7f020129
			public const int rounded_gray = 2130837801;

			// aapt resource value: 0x7f02012a
			public const int rounded_green = 2130837802;

			// aapt resource value: 0x7f02012b
			public const int rounded_red = 2130837803;

			// aapt resource value: 0x7f02012c
			public const int rounded_top_red = 2130837804;

			// aapt resource value: 0x7f02012d
			public const int rounded_white = 2130837805;

			// aapt resource value: 0x7f02012e
			public const int roundedcorner_checked = 2130837806;

			// aapt resource value: 0x7f02012f
			public const int roundedcorner_default = 2130837807;

			// aapt resource value: 0x7f020130
			public const int roundedcorner_pressed = 2130837808;

			// aapt resource value: 0x7f020131
			public const int roundedselector = 2130837809;

			// aapt resource value: 0x7f020132
			public const int rounder_accent_background = 2130837810;

			// aapt resource value: 0x7f020133
			public const int search_view_plate_background = 2130837811;

			// aapt resource value: 0x7f020134
			public const int senderror = 2130837812;

			// aapt resource value: 0x7f020135
			public const int shadow_bottom = 2130837813;

			// aapt resource value: 0x7f020136
			public const int shadow_left = 2130837814;

			// aapt resource value: 0x7f020137
			public const int shadow_left_top = 2130837815;

			// aapt resource value: 0x7f020138
			public const int shadow_right = 2130837816;

			// aapt resource value: 0x7f020139
			public const int shadow_right_top = 2130837817;

			// aapt resource value: 0x7f02013a
			public const int shadow_top = 2130837818;

			// aapt resource value: 0x7f02013b
			public const int share = 2130837819;

			// aapt resource value: 0x7f02013c
			public const int splash_screen = 2130837820;

			// aapt resource value: 0x7f02013d
			public const int split_bill = 2130837821;

			// aapt resource value: 0x7f02013e
			public const int split_table = 2130837822;

			// aapt resource value: 0x7f02013f
			public const int square_placeholder = 2130837823;

			// aapt resource value: 0x7f020140
			public const int star_mpop = 2130837824;

			// aapt resource value: 0x7f020141
			public const int star_mpop_add = 2130837825;

			// aapt resource value: 0x7f020142
			public const int star_mpop_icon = 2130837826;

			// aapt resource value: 0x7f020143
			public const int status_connected = 2130837827;

			// aapt resource value: 0x7f020144
			public const int status_connecting = 2130837828;

			// aapt resource value: 0x7f020145
			public const int status_disconnected = 2130837829;

			// aapt resource value: 0x7f020146
			public const int store_image_placeholder = 2130837830;

			// aapt resource value: 0x7f020147
			public const int store_logo_placeholder = 2130837831;

			// aapt resource value: 0x7f020148
			public const int storecredit = 2130837832;

			// aapt resource value: 0x7f020149
			public const int success = 2130837833;

			// aapt resource value: 0x7f02014a
			public const int swipe = 2130837834;

			// aapt resource value: 0x7f02014b
			public const int takeaway = 2130837835;

			// aapt resource value: 0x7f02014c
			public const int toast_frame_holo = 2130837836;

			// aapt resource value: 0x7f02014d
			public const int traansaction_reward_border = 2130837837;

			// aapt resource value: 0x7f02014e
			public const int type = 2130837838;

			// aapt resource value: 0x7f02014f
			public const int up_down_button_shape = 2130837839;

			// aapt resource value: 0x7f020150
			public const int up_down_button_style = 2130837840;

			// aapt resource value: 0x7f020151
			public const int users = 2130837841;

			// aapt resource value: 0x7f020152
			public const int vpi__tab_indicator = 2130837842;

			// aapt resource value: 0x7f020153
			public const int vpi__tab_selected_focused_holo = 2130837843;

			// aapt resource value: 0x7f020154
			public const int vpi__tab_selected_holo = 2130837844;

			// aapt resource value: 0x7f020155
			public const int vpi__tab_selected_pressed_holo = 2130837845;

			// aapt resource value: 0x7f020156
			public const int vpi__tab_unselected_focused_holo = 2130837846;

			// aapt resource value: 0x7f020157
			public const int vpi__tab_unselected_holo = 2130837847;

			// aapt resource value: 0x7f020158
			public const int vpi__tab_unselected_pressed_holo = 2130837848;

			// aapt resource value: 0x7f020159
			public const int notification_template_icon_bg = 2130837849;
			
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
