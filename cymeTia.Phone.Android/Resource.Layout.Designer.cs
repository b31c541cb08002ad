#pragma warning disable 1591

namespace cymeTia.Phone.Android {
	
	
	public partial class Resource {
		
		public partial class Layout {
			// aapt resource value: 0x7f040000
			public const int abc_action_bar_title_item = 2130968576;
			
			// aapt resource value: 0x7f040001
			public const int abc_action_bar_up_container = 2130968577;
			
			// aapt resource value: 0x7f040002
			public const int abc_action_bar_view_list_nav_layout = 2130968578;
			
			// aapt resource value: 0x7f040003
			public const int abc_action_menu_item_layout = 2130968579;
			
			// aapt resource value: 0x7f040004
			public const int abc_action_menu_layout = 2130968580;
			
			// aapt resource value: 0x7f040005
			public const int abc_action_mode_bar = 2130968581;
			
			// aapt resource value: 0x7f040006
			public const int abc_action_mode_close_item_material = 2130968582;
			
			// aapt resource value: 0x7f040007
			public const int abc_activity_chooser_view = 2130968583;
			
			// aapt resource value: 0x7f040008
			public const int abc_activity_chooser_view_list_item = 2130968584;
			
			// aapt resource value: 0x7f040009
			public const int abc_alert_dialog_button_bar_material = 2130968585;
			
			// aapt resource value: 0x7f04000a
			public const int abc_alert_dialog_material = 2130968586;
			
			// aapt resource value: 0x7f04000b
			public const int abc_dialog_title_material = 2130968587;
			
			// aapt resource value: 0x7f04000c
			public const int abc_expanded_menu_layout = 2130968588;
			
			// aapt resource value: 0x7f04000d
			public const int abc_list_menu_item_checkbox = 2130968589;
			
			// aapt resource value: 0x7f04000e
			public const int abc_list_menu_item_icon = 2130968590;
			
			// aapt resource value: 0x7f04000f
			public const int abc_list_menu_item_layout = 2130968591;
			
			// aapt resource value: 0x7f040010
			public const int abc_list_menu_item_radio = 2130968592;
			
			// aapt resource value: 0x7f040011
			public const int abc_popup_menu_item_layout = 2130968593;
			
			// aapt resource value: 0x7f040012
			public const int abc_screen_content_include = 2130968594;
			
			// aapt resource value: 0x7f040013
			public const int abc_screen_simple = 2130968595;
			
			// aapt resource value: 0x7f040014
			public const int abc_screen_simple_overlay_action_mode = 2130968596;
			
			// aapt resource value: 0x7f040015
			public const int abc_screen_toolbar = 2130968597;
			
			// aapt resource value: 0x7f040016
			public const int abc_search_dropdown_item_icons_2line = 2130968598;
			
			// aapt resource value: 0x7f040017
			public const int abc_search_view = 2130968599;
			
			// aapt resource value: 0x7f040018
			public const int abc_select_dialog_material = 2130968600;
			
			// aapt resource value: 0x7f040019
			public const int about_fragment = 2130968601;
			
			// aapt resource value: 0x7f04001a
			public const int activity = 2130968602;
			
			// aapt resource value: 0x7f04001b
			public const int activitylargeindicator = 2130968603;
			
			// aapt resource value: 0x7f04001c
			public const int activitysmallindicator = 2130968604;
			
			// aapt resource value: 0x7f04001d
			public const int activitytranslucentindicator = 2130968605;
			
			// aapt resource value: 0x7f04001e
			public const int add_customer_form_layout = 2130968606;
			
			// aapt resource value: 0x7f04001f
			public const int add_hardware_item_layout = 2130968607;
			
			// aapt resource value: 0x7f040020
			public const int advanced_refund_header_layout = 2130968608;
			
			// aapt resource value: 0x7f040021
			public const int banner_presenter_layout = 2130968609;
			
			// aapt resource value: 0x7f040022
			public const int bulletpageindicator = 2130968610;
			
			// aapt resource value: 0x7f040023
			public const int buttonwidget = 2130968611;
			
			// aapt resource value: 0x7f040024
			public const int calendardayitemlayout = 2130968612;
			
			// aapt resource value: 0x7f040025
			public const int calendardayslayout = 2130968613;
			
			// aapt resource value: 0x7f040026
			public const int calendargridlayout = 2130968614;
			
			// aapt resource value: 0x7f040027
			public const int calendaritemlayout = 2130968615;
			
			// aapt resource value: 0x7f040028
			public const int calendarlayout = 2130968616;
			
			// aapt resource value: 0x7f040029
			public const int calendarrowlayout = 2130968617;
			
			// aapt resource value: 0x7f04002a
			public const int cart_footer_layout = 2130968618;
			
			// aapt resource value: 0x7f04002b
			public const int cart_header_layout = 2130968619;
			
			// aapt resource value: 0x7f04002c
			public const int cart_item_layout = 2130968620;
			
			// aapt resource value: 0x7f04002d
			public const int cart_layout = 2130968621;
			
			// aapt resource value: 0x7f04002e
			public const int change_pin_layout = 2130968622;
			
			// aapt resource value: 0x7f04002f
			public const int change_user_header_layout = 2130968623;
			
			// aapt resource value: 0x7f040030
			public const int change_user_item_layout = 2130968624;
			
			// aapt resource value: 0x7f040031
			public const int change_user_layout = 2130968625;
			
			// aapt resource value: 0x7f040032
			public const int checkboxwidget = 2130968626;
			
			// aapt resource value: 0x7f040033
			public const int childnavigationwidget = 2130968627;
			
			// aapt resource value: 0x7f040034
			public const int connection_diagnostic_layout = 2130968628;
			
			// aapt resource value: 0x7f040035
			public const int custom_list_item_default = 2130968629;
			
			// aapt resource value: 0x7f040036
			public const int custom_master_detail_layout = 2130968630;
			
			// aapt resource value: 0x7f040037
			public const int custom_separator_layout = 2130968631;
			
			// aapt resource value: 0x7f040038
			public const int custom_toolbar_layout = 2130968632;
			
			// aapt resource value: 0x7f040039
			public const int custom_wrapped_recycler_view_fragment = 2130968633;
			
			// aapt resource value: 0x7f04003a
			public const int customer_discount_list_item_layout = 2130968634;
			
			// aapt resource value: 0x7f04003b
			public const int customer_list_item_layout = 2130968635;
			
			// aapt resource value: 0x7f04003c
			public const int datepickerwidget = 2130968636;
			
			// aapt resource value: 0x7f04003d
			public const int datetimepickerlayout = 2130968637;
			
			// aapt resource value: 0x7f04003e
			public const int datetimepickerwidget = 2130968638;
			
			// aapt resource value: 0x7f04003f
			public const int default_header = 2130968639;
			
			// aapt resource value: 0x7f040040
			public const int defaultSignaturePadLayout = 2130968640;
			
			// aapt resource value: 0x7f040041
			public const int design_bottom_sheet_dialog = 2130968641;
			
			// aapt resource value: 0x7f040042
			public const int design_layout_snackbar = 2130968642;
			
			// aapt resource value: 0x7f040043
			public const int design_layout_snackbar_include = 2130968643;
			
			// aapt resource value: 0x7f040044
			public const int design_layout_tab_icon = 2130968644;
			
			// aapt resource value: 0x7f040045
			public const int design_layout_tab_text = 2130968645;
			
			// aapt resource value: 0x7f040046
			public const int design_menu_item_action_area = 2130968646;
			
			// aapt resource value: 0x7f040047
			public const int design_navigation_item = 2130968647;
			
			// aapt resource value: 0x7f040048
			public const int design_navigation_item_header = 2130968648;
			
			// aapt resource value: 0x7f040049
			public const int design_navigation_item_separator = 2130968649;
			
			// aapt resource value: 0x7f04004a
			public const int design_navigation_item_subheader = 2130968650;
			
			// aapt resource value: 0x7f04004b
			public const int design_navigation_menu = 2130968651;
			
			// aapt resource value: 0x7f04004c
			public const int design_navigation_menu_item = 2130968652;
			
			// aapt resource value: 0x7f04004d
			public const int dialog_layout_default = 2130968653;
			
			// aapt resource value: 0x7f04004e
			public const int dialog_layout_edge = 2130968654;
			
			// aapt resource value: 0x7f04004f
			public const int dialog_layout_fullscreen = 2130968655;
			
			// aapt resource value: 0x7f040050
			public const int dialoglayout = 2130968656;
			
			// aapt resource value: 0x7f040051
			public const int dialoglayout_edge = 2130968657;
			
			// aapt resource value: 0x7f040052
			public const int dialoglayout_fullscreen = 2130968658;
			
			// aapt resource value: 0x7f040053
			public const int drawer_activity = 2130968659;
			
			// aapt resource value: 0x7f040054
			public const int drawer_footer_layout = 2130968660;
			
			// aapt resource value: 0x7f040055
			public const int drawer_header_layout = 2130968661;
			
			// aapt resource value: 0x7f040056
			public const int edittextwidget = 2130968662;
			
			// aapt resource value: 0x7f040057
			public const int empty_detail_fragment = 2130968663;
			
			// aapt resource value: 0x7f040058
			public const int empty_fragment = 2130968664;
			
			// aapt resource value: 0x7f040059
			public const int empty_recycler_view_fragment = 2130968665;
			
			// aapt resource value: 0x7f04005a
			public const int fatal_error_layout = 2130968666;
			
			// aapt resource value: 0x7f04005b
			public const int find_hardware_footer_layout = 2130968667;
			
			// aapt resource value: 0x7f04005c
			public const int find_hardware_fragment = 2130968668;
			
			// aapt resource value: 0x7f04005d
			public const int find_hardware_item_layout = 2130968669;
			
			// aapt resource value: 0x7f04005e
			public const int footer_layout = 2130968670;
			
			// aapt resource value: 0x7f04005f
			public const int form = 2130968671;
			
			// aapt resource value: 0x7f040060
			public const int form_checkbox_widget = 2130968672;
			
			// aapt resource value: 0x7f040061
			public const int form_currency_editor_widget = 2130968673;
			
			// aapt resource value: 0x7f040062
			public const int form_custom = 2130968674;
			
			// aapt resource value: 0x7f040063
			public const int form_date_picker_widget = 2130968675;
			
			// aapt resource value: 0x7f040064
			public const int form_date_time_picker_widget = 2130968676;
			
			// aapt resource value: 0x7f040065
			public const int form_detail_only_layout = 2130968677;
			
			// aapt resource value: 0x7f040066
			public const int form_edit_text_widget = 2130968678;
			
			// aapt resource value: 0x7f040067
			public const int form_hyperlink_widget = 2130968679;
			
			// aapt resource value: 0x7f040068
			public const int form_image_picker_widget = 2130968680;
			
			// aapt resource value: 0x7f040069
			public const int form_layout = 2130968681;
			
			// aapt resource value: 0x7f04006a
			public const int form_left_detail_layout = 2130968682;
			
			// aapt resource value: 0x7f04006b
			public const int form_navigation_widget = 2130968683;
			
			// aapt resource value: 0x7f04006c
			public const int form_right_detail_layout = 2130968684;
			
			// aapt resource value: 0x7f04006d
			public const int form_row_detail_layout = 2130968685;
			
			// aapt resource value: 0x7f04006e
			public const int form_section_container_layout = 2130968686;
			
			// aapt resource value: 0x7f04006f
			public const int form_section_images_with_fields_layout = 2130968687;
			
			// aapt resource value: 0x7f040070
			public const int form_section_layout = 2130968688;
			
			// aapt resource value: 0x7f040071
			public const int form_segmented_widget = 2130968689;
			
			// aapt resource value: 0x7f040072
			public const int form_selection_widget = 2130968690;
			
			// aapt resource value: 0x7f040073
			public const int form_separator_layout = 2130968691;
			
			// aapt resource value: 0x7f040074
			public const int form_spinner_item_layout = 2130968692;
			
			// aapt resource value: 0x7f040075
			public const int form_spinner_widget = 2130968693;
			
			// aapt resource value: 0x7f040076
			public const int form_text_widget = 2130968694;
			
			// aapt resource value: 0x7f040077
			public const int form_time_picker_widget = 2130968695;
			
			// aapt resource value: 0x7f040078
			public const int formlayout = 2130968696;
			
			// aapt resource value: 0x7f040079
			public const int formlayoutdetailonly = 2130968697;
			
			// aapt resource value: 0x7f04007a
			public const int formlayoutleftdetail = 2130968698;
			
			// aapt resource value: 0x7f04007b
			public const int formlayoutrightdetail = 2130968699;
			
			// aapt resource value: 0x7f04007c
			public const int formlayoutrowdetail = 2130968700;
			
			// aapt resource value: 0x7f04007d
			public const int formsectionlayout = 2130968701;
			
			// aapt resource value: 0x7f04007e
			public const int formseparator = 2130968702;
			
			// aapt resource value: 0x7f04007f
			public const int fragmentactivitylayout = 2130968703;
			
			// aapt resource value: 0x7f040080
			public const int grid_view_item_placeholder = 2130968704;
			
			// aapt resource value: 0x7f040081
			public const int gridcontent = 2130968705;
			
			// aapt resource value: 0x7f040082
			public const int hardware_footer_layout = 2130968706;
			
			// aapt resource value: 0x7f040083
			public const int hardware_header_layout = 2130968707;
			
			// aapt resource value: 0x7f040084
			public const int hardware_list_fragment = 2130968708;
			
			// aapt resource value: 0x7f040085
			public const int hardware_list_item_layout = 2130968709;
			
			// aapt resource value: 0x7f040086
			public const int home_activity = 2130968710;
			
			// aapt resource value: 0x7f040087
			public const int hyperlinkwidget = 2130968711;
			
			// aapt resource value: 0x7f040088
			public const int imagepickerwidget = 2130968712;
			
			// aapt resource value: 0x7f040089
			public const int imageviewwidget = 2130968713;
			
			// aapt resource value: 0x7f04008a
			public const int imagewidget = 2130968714;
			
			// aapt resource value: 0x7f04008b
			public const int import_layout = 2130968715;
			
			// aapt resource value: 0x7f04008c
			public const int invalid_order_detail_pending_item_layout = 2130968716;
			
			// aapt resource value: 0x7f04008d
			public const int cyletec_pay_dialog_layout = 2130968717;
			
			// aapt resource value: 0x7f04008e
			public const int item_layout = 2130968718;
			
			// aapt resource value: 0x7f04008f
			public const int landing_layout = 2130968719;
			
			// aapt resource value: 0x7f040090
			public const int list_group_item = 2130968720;
			
			// aapt resource value: 0x7f040091
			public const int list_item_default = 2130968721;
			
			// aapt resource value: 0x7f040092
			public const int list_item_left_detail = 2130968722;
			
			// aapt resource value: 0x7f040093
			public const int list_item_multiple_indicator = 2130968723;
			
			// aapt resource value: 0x7f040094
			public const int list_item_nav_drawer = 2130968724;
			
			// aapt resource value: 0x7f040095
			public const int list_item_right_detail = 2130968725;
			
			// aapt resource value: 0x7f040096
			public const int list_item_selection_view = 2130968726;
			
			// aapt resource value: 0x7f040097
			public const int list_item_single_indicator = 2130968727;
			
			// aapt resource value: 0x7f040098
			public const int list_item_subtitle = 2130968728;
			
			// aapt resource value: 0x7f040099
			public const int listgroupsectionheaderlayout = 2130968729;
			
			// aapt resource value: 0x7f04009a
			public const int listgroupsectionlayout = 2130968730;
			
			// aapt resource value: 0x7f04009b
			public const int listviewfooterlayout = 2130968731;
			
			// aapt resource value: 0x7f04009c
			public const int listviewheaderlayout = 2130968732;
			
			// aapt resource value: 0x7f04009d
			public const int listviewprogressbarlayout = 2130968733;
			
			// aapt resource value: 0x7f04009e
			public const int listviewwidgetlayout = 2130968734;
			
			// aapt resource value: 0x7f04009f
			public const int load_setting_layout = 2130968735;
			
			// aapt resource value: 0x7f0400a0
			public const int log_list_item_layout = 2130968736;
			
			// aapt resource value: 0x7f0400a1
			public const int log_synchronization_item_layout = 2130968737;
			
			// aapt resource value: 0x7f0400a2
			public const int maincontainer = 2130968738;
			
			// aapt resource value: 0x7f0400a3
			public const int map_fragment = 2130968739;
			
			// aapt resource value: 0x7f0400a4
			public const int mapinfowindowlayout = 2130968740;
			
			// aapt resource value: 0x7f0400a5
			public const int maplayout = 2130968741;
			
			// aapt resource value: 0x7f0400a6
			public const int master_detail_fragment = 2130968742;
			
			// aapt resource value: 0x7f0400a7
			public const int master_drawer_activity = 2130968743;
			
			// aapt resource value: 0x7f0400a8
			public const int masterdetailfragmentlayout = 2130968744;
			
			// aapt resource value: 0x7f0400a9
			public const int merge_table_footer_layout = 2130968745;
			
			// aapt resource value: 0x7f0400aa
			public const int messageinputviewlayout = 2130968746;
			
			// aapt resource value: 0x7f0400ab
			public const int modifier_cart_item_layout = 2130968747;
			
			// aapt resource value: 0x7f0400ac
			public const int modifier_list_layout = 2130968748;
			
			// aapt resource value: 0x7f0400ad
			public const int modifier_order_detail_item_layout = 2130968749;
			
			// aapt resource value: 0x7f0400ae
			public const int modifier_payment_cart_layout = 2130968750;
			
			// aapt resource value: 0x7f0400af
			public const int more_action_layout = 2130968751;
			
			// aapt resource value: 0x7f0400b0
			public const int nav_header = 2130968752;
			
			// aapt resource value: 0x7f0400b1
			public const int nav_header_no_image = 2130968753;
			
			// aapt resource value: 0x7f0400b2
			public const int navigation_drawer_footer_layout = 2130968754;
			
			// aapt resource value: 0x7f0400b3
			public const int navigation_list_layout = 2130968755;
			
			// aapt resource value: 0x7f0400b4
			public const int navigationdrawerlayout = 2130968756;
			
			// aapt resource value: 0x7f0400b5
			public const int notification_media_action = 2130968757;
			
			// aapt resource value: 0x7f0400b6
			public const int notification_media_cancel_action = 2130968758;
			
			// aapt resource value: 0x7f0400b7
			public const int notification_template_big_media = 2130968759;
			
			// aapt resource value: 0x7f0400b8
			public const int notification_template_big_media_narrow = 2130968760;
			
			// aapt resource value: 0x7f0400b9
			public const int notification_template_lines = 2130968761;
			
			// aapt resource value: 0x7f0400ba
			public const int notification_template_media = 2130968762;
			
			// aapt resource value: 0x7f0400bb
			public const int notification_template_part_chronometer = 2130968763;
			
			// aapt resource value: 0x7f0400bc
			public const int notification_template_part_time = 2130968764;
			
			// aapt resource value: 0x7f0400bd
			public const int numeric_up_down_layout = 2130968765;
			
			// aapt resource value: 0x7f0400be
			public const int numeric_up_down_widget = 2130968766;
			
			// aapt resource value: 0x7f0400bf
			public const int numericstepperlayout = 2130968767;
			
			// aapt resource value: 0x7f0400c0
			public const int numericstepperwidget = 2130968768;
			
			// aapt resource value: 0x7f0400c1
			public const int onaccount_signature_layout = 2130968769;
			
			// aapt resource value: 0x7f0400c2
			public const int open_shift_form_layout = 2130968770;
			
			// aapt resource value: 0x7f0400c3
			public const int order_detail_item_layout = 2130968771;
			
			// aapt resource value: 0x7f0400c4
			public const int order_detail_transaction_item_layout = 2130968772;
			
			// aapt resource value: 0x7f0400c5
			public const int order_list_detail_footer_layout = 2130968773;
			
			// aapt resource value: 0x7f0400c6
			public const int order_list_detail_header_layout = 2130968774;
			
			// aapt resource value: 0x7f0400c7
			public const int order_list_group_layout = 2130968775;
			
			// aapt resource value: 0x7f0400c8
			public const int order_list_layout = 2130968776;
			
			// aapt resource value: 0x7f0400c9
			public const int outlet_footer_layout = 2130968777;
			
			// aapt resource value: 0x7f0400ca
			public const int outlet_header_layout = 2130968778;
			
			// aapt resource value: 0x7f0400cb
			public const int outlet_list_footer_layout = 2130968779;
			
			// aapt resource value: 0x7f0400cc
			public const int outlet_list_header_layout = 2130968780;
			
			// aapt resource value: 0x7f0400cd
			public const int outlet_list_item_layout = 2130968781;
			
			// aapt resource value: 0x7f0400ce
			public const int paralax_image = 2130968782;
			
			// aapt resource value: 0x7f0400cf
			public const int payment_cart_footer_layout = 2130968783;
			
			// aapt resource value: 0x7f0400d0
			public const int payment_cart_header_layout = 2130968784;
			
			// aapt resource value: 0x7f0400d1
			public const int payment_cart_item_layout = 2130968785;
			
			// aapt resource value: 0x7f0400d2
			public const int payment_ccart_layout = 2130968786;
			
			// aapt resource value: 0x7f0400d3
			public const int payment_master_detail_layout = 2130968787;
			
			// aapt resource value: 0x7f0400d4
			public const int payment_type_group_item_layout = 2130968788;
			
			// aapt resource value: 0x7f0400d5
			public const int peripheral_status_footer_layout = 2130968789;
			
			// aapt resource value: 0x7f0400d6
			public const int peripheral_status_item_layout = 2130968790;
			
			// aapt resource value: 0x7f0400d7
			public const int pos_gopay_dialog_layout = 2130968791;
			
			// aapt resource value: 0x7f0400d8
			public const int pos_ovo_dialog_layout = 2130968792;
			
			// aapt resource value: 0x7f0400d9
			public const int pos_yap_dialog_layout = 2130968793;
			
			// aapt resource value: 0x7f0400da
			public const int product_bundle_item_layout = 2130968794;
			
			// aapt resource value: 0x7f0400db
			public const int product_detail_view_layout = 2130968795;
			
			// aapt resource value: 0x7f0400dc
			public const int product_detail_view_widget = 2130968796;
			
			// aapt resource value: 0x7f0400dd
			public const int product_list_grid_item_layout = 2130968797;
			
			// aapt resource value: 0x7f0400de
			public const int product_list_layout = 2130968798;
			
			// aapt resource value: 0x7f0400df
			public const int product_list_list_item_layout = 2130968799;
			
			// aapt resource value: 0x7f0400e0
			public const int product_modifier_header_layout = 2130968800;
			
			// aapt resource value: 0x7f0400e1
			public const int product_modifier_item_layout = 2130968801;
			
			// aapt resource value: 0x7f0400e2
			public const int product_variant_item_layout = 2130968802;
			
			// aapt resource value: 0x7f0400e3
			public const int product_view_selection_item_layout = 2130968803;
			
			// aapt resource value: 0x7f0400e4
			public const int progress_dialog_custom_layout = 2130968804;
			
			// aapt resource value: 0x7f0400e5
			public const int progress_dialog_custom_layout_inversed = 2130968805;
			
			// aapt resource value: 0x7f0400e6
			public const int progress_dialog_custom_layout_notext = 2130968806;
			
			// aapt resource value: 0x7f0400e7
			public const int radiobuttonwidget = 2130968807;
			
			// aapt resource value: 0x7f0400e8
			public const int rating_bar_widget = 2130968808;
			
			// aapt resource value: 0x7f0400e9
			public const int recycler_view_fragment = 2130968809;
			
			// aapt resource value: 0x7f0400ea
			public const int recycler_view_fragment_wrap_content = 2130968810;
			
			// aapt resource value: 0x7f0400eb
			public const int recycler_view_item_placeholder = 2130968811;
			
			// aapt resource value: 0x7f0400ec
			public const int recycler_view_ripple_placeholder = 2130968812;
			
			// aapt resource value: 0x7f0400ed
			public const int recycler_view_selection_placeholder = 2130968813;
			
			// aapt resource value: 0x7f0400ee
			public const int refund_footer_layout = 2130968814;
			
			// aapt resource value: 0x7f0400ef
			public const int refund_item_layout = 2130968815;
			
			// aapt resource value: 0x7f0400f0
			public const int register_closed_layout = 2130968816;
			
			// aapt resource value: 0x7f0400f1
			public const int register_shift_activity = 2130968817;
			
			// aapt resource value: 0x7f0400f2
			public const int register_shift_detail_footer_layout = 2130968818;
			
			// aapt resource value: 0x7f0400f3
			public const int register_shift_detail_header_layout = 2130968819;
			
			// aapt resource value: 0x7f0400f4
			public const int register_shift_detail_item_layout = 2130968820;
			
			// aapt resource value: 0x7f0400f5
			public const int register_shift_detail_layout = 2130968821;
			
			// aapt resource value: 0x7f0400f6
			public const int register_shift_item_layout = 2130968822;
			
			// aapt resource value: 0x7f0400f7
			public const int roundedbuttonlayout = 2130968823;
			
			// aapt resource value: 0x7f0400f8
			public const int saved_cart_item_layout = 2130968824;
			
			// aapt resource value: 0x7f0400f9
			public const int saved_cart_layout = 2130968825;
			
			// aapt resource value: 0x7f0400fa
			public const int sectionimageswithfieldslayout = 2130968826;
			
			// aapt resource value: 0x7f0400fb
			public const int sectionlayout = 2130968827;
			
			// aapt resource value: 0x7f0400fc
			public const int seekbarwidget = 2130968828;
			
			// aapt resource value: 0x7f0400fd
			public const int select_dialog_item_material = 2130968829;
			
			// aapt resource value: 0x7f0400fe
			public const int select_dialog_multichoice_material = 2130968830;
			
			// aapt resource value: 0x7f0400ff
			public const int select_dialog_singlechoice_material = 2130968831;
			
			// aapt resource value: 0x7f040100
			public const int selectionwidget = 2130968832;
			
			// aapt resource value: 0x7f040101
			public const int signaturePadWidget = 2130968833;
			
			// aapt resource value: 0x7f040102
			public const int simple_fragment = 2130968834;
			
			// aapt resource value: 0x7f040103
			public const int simplegriditem = 2130968835;
			
			// aapt resource value: 0x7f040104
			public const int simpleimageitem = 2130968836;
			
			// aapt resource value: 0x7f040105
			public const int simplelistviewwidget1 = 2130968837;
			
			// aapt resource value: 0x7f040106
			public const int simplelistviewwidget2 = 2130968838;
			
			// aapt resource value: 0x7f040107
			public const int simplelistviewwidgetimage = 2130968839;
			
			// aapt resource value: 0x7f040108
			public const int spinnerdropdownitemlayout = 2130968840;
			
			// aapt resource value: 0x7f040109
			public const int spinnerlayout = 2130968841;
			
			// aapt resource value: 0x7f04010a
			public const int spinnerwidget = 2130968842;
			
			// aapt resource value: 0x7f04010b
			public const int sql_save_error_data_item_layout = 2130968843;
			
			// aapt resource value: 0x7f04010c
			public const int strippageindicator = 2130968844;
			
			// aapt resource value: 0x7f04010d
			public const int support_simple_spinner_dropdown_item = 2130968845;
			
			// aapt resource value: 0x7f04010e
			public const int switchwidget = 2130968846;
			
			// aapt resource value: 0x7f04010f
			public const int tab_fragment = 2130968847;
			
			// aapt resource value: 0x7f040110
			public const int tabcontainer = 2130968848;
			
			// aapt resource value: 0x7f040111
			public const int tabfragmentlayout = 2130968849;
			
			// aapt resource value: 0x7f040112
			public const int tablecellleftdetail = 2130968850;
			
			// aapt resource value: 0x7f040113
			public const int tablecellrightdetail = 2130968851;
			
			// aapt resource value: 0x7f040114
			public const int tablecellsubtitle = 2130968852;
			
			// aapt resource value: 0x7f040115
			public const int tablecellsubtitlewithimage = 2130968853;
			
			// aapt resource value: 0x7f040116
			public const int textfieldview = 2130968854;
			
			// aapt resource value: 0x7f040117
			public const int textwidget = 2130968855;
			
			// aapt resource value: 0x7f040118
			public const int timepickerwidget = 2130968856;
			
			// aapt resource value: 0x7f040119
			public const int toast = 2130968857;
			
			// aapt resource value: 0x7f04011a
			public const int toastlayout = 2130968858;
			
			// aapt resource value: 0x7f04011b
			public const int toastshadow = 2130968859;
			
			// aapt resource value: 0x7f04011c
			public const int toastshape = 2130968860;
			
			// aapt resource value: 0x7f04011d
			public const int transaction_footer_layout = 2130968861;
			
			// aapt resource value: 0x7f04011e
			public const int transaction_item_layout = 2130968862;
			
			// aapt resource value: 0x7f04011f
			public const int transaction_layout = 2130968863;
			
			// aapt resource value: 0x7f040120
			public const int transaction_status_footer_layout = 2130968864;
			
			// aapt resource value: 0x7f040121
			public const int transaction_status_header_layout = 2130968865;
			
			// aapt resource value: 0x7f040122
			public const int transaction_status_item_layout = 2130968866;
			
			// aapt resource value: 0x7f040123
			public const int transaction_status_layout = 2130968867;
			
			// aapt resource value: 0x7f040124
			public const int user_pin_input_layout = 2130968868;
			
			// aapt resource value: 0x7f040125
			public const int users_layout = 2130968869;
			
			// aapt resource value: 0x7f040126
			public const int view_image_activity = 2130968870;
			
			// aapt resource value: 0x7f040127
			public const int view_pager_fragment = 2130968871;
			
			// aapt resource value: 0x7f040128
			public const int viewpagerindicatortab = 2130968872;
			
			// aapt resource value: 0x7f040129
			public const int viewpagerwithtab = 2130968873;
			
			// aapt resource value: 0x7f04012a
			public const int viewpagerwithtabstrip = 2130968874;
			
			// aapt resource value: 0x7f04012b
			public const int viewslider = 2130968875;
			
			// aapt resource value: 0x7f04012c
			public const int webviewactionbarlayout = 2130968876;
			
			// aapt resource value: 0x7f04012d
			public const int webviewlayout = 2130968877;
			
			// aapt resource value: 0x7f04012e
			public const int wrapped_recycler_view_fragment = 2130968878;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public partial class Mipmap {
			
			// aapt resource value: 0x7f030000
			public const int icon = 2130903040;
			
			static Mipmap() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Mipmap() {
			}
		}
		
		public partial class Raw {
			
			// aapt resource value: 0x7f070000
			public const int proxima = 2131165184;
			
			static Raw() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Raw() {
			}
		}
	}
}
#pragma warning restore 1591
