#pragma warning disable 1591

namespace Intersoft.Crosslight.UI.Android.v7 {
    public partial class Resource {
        
        public class Layout {
            
            // aapt resource value: 0x7f030000
            public static int abc_action_bar_title_item = 2130903040;
            
            // aapt resource value: 0x7f030001
            public static int abc_action_bar_up_container = 2130903041;
            
            // aapt resource value: 0x7f030002
            public static int abc_action_bar_view_list_nav_layout = 2130903042;
            
            // aapt resource value: 0x7f030003
            public static int abc_action_menu_item_layout = 2130903043;
            
            // aapt resource value: 0x7f030004
            public static int abc_action_menu_layout = 2130903044;
            
            // aapt resource value: 0x7f030005
            public static int abc_action_mode_bar = 2130903045;
            
            // aapt resource value: 0x7f030006
            public static int abc_action_mode_close_item_material = 2130903046;
            
            // aapt resource value: 0x7f030007
            public static int abc_activity_chooser_view = 2130903047;
            
            // aapt resource value: 0x7f030008
            public static int abc_activity_chooser_view_list_item = 2130903048;
            
            // aapt resource value: 0x7f030009
            public static int abc_alert_dialog_button_bar_material = 2130903049;
            
            // aapt resource value: 0x7f03000a
            public static int abc_alert_dialog_material = 2130903050;
            
            // aapt resource value: 0x7f03000b
            public static int abc_dialog_title_material = 2130903051;
            
            // aapt resource value: 0x7f03000c
            public static int abc_expanded_menu_layout = 2130903052;
            
            // aapt resource value: 0x7f03000d
            public static int abc_list_menu_item_checkbox = 2130903053;
            
            // aapt resource value: 0x7f03000e
            public static int abc_list_menu_item_icon = 2130903054;
            
            // aapt resource value: 0x7f03000f
            public static int abc_list_menu_item_layout = 2130903055;
            
            // aapt resource value: 0x7f030010
            public static int abc_list_menu_item_radio = 2130903056;
            
            // aapt resource value: 0x7f030011
            public static int abc_popup_menu_item_layout = 2130903057;
            
            // aapt resource value: 0x7f030012
            public static int abc_screen_content_include = 2130903058;
            
            // aapt resource value: 0x7f030013
            public static int abc_screen_simple = 2130903059;
            
            // aapt resource value: 0x7f030014
            public static int abc_screen_simple_overlay_action_mode = 2130903060;
            
            // aapt resource value: 0x7f030015
            public static int abc_screen_toolbar = 2130903061;
            
            // aapt resource value: 0x7f030016
            public static int abc_search_dropdown_item_icons_2line = 2130903062;
            
            // aapt resource value: 0x7f030017
            public static int abc_search_view = 2130903063;
            
            // aapt resource value: 0x7f030018
            public static int abc_select_dialog_material = 2130903064;
            
            // aapt resource value: 0x7f030019
            public static int activity = 2130903065;
            
            // aapt resource value: 0x7f03001a
            public static int activitylargeindicator = 2130903066;
            
            // aapt resource value: 0x7f03001b
            public static int activitysmallindicator = 2130903067;
            
            // aapt resource value: 0x7f03001c
            public static int activitytranslucentindicator = 2130903068;
            
            // aapt resource value: 0x7f03001d
            public static int banner_presenter_layout = 2130903069;
            
            // aapt resource value: 0x7f03001e
            public static int bulletpageindicator = 2130903070;
            
            // aapt resource value: 0x7f03001f
            public static int buttonwidget = 2130903071;
            
            // aapt resource value: 0x7f030020
            public static int calendardayitemlayout = 2130903072;
            
            // aapt resource value: 0x7f030021
            public static int calendardayslayout = 2130903073;
            
            // aapt resource value: 0x7f030022
            public static int calendargridlayout = 2130903074;
            
            // aapt resource value: 0x7f030023
            public static int calendaritemlayout = 2130903075;
            
            // aapt resource value: 0x7f030024
            public static int calendarlayout = 2130903076;
            
            // aapt resource value: 0x7f030025
            public static int calendarrowlayout = 2130903077;
            
            // aapt resource value: 0x7f030026
            public static int checkboxwidget = 2130903078;
            
            // aapt resource value: 0x7f030027
            public static int childnavigationwidget = 2130903079;
            
            // aapt resource value: 0x7f030028
            public static int datepickerwidget = 2130903080;
            
            // aapt resource value: 0x7f030029
            public static int datetimepickerlayout = 2130903081;
            
            // aapt resource value: 0x7f03002a
            public static int datetimepickerwidget = 2130903082;
            
            // aapt resource value: 0x7f03002b
            public static int default_header = 2130903083;
            
            // aapt resource value: 0x7f03002c
            public static int defaultSignaturePadLayout = 2130903084;
            
            // aapt resource value: 0x7f03002d
            public static int design_bottom_sheet_dialog = 2130903085;
            
            // aapt resource value: 0x7f03002e
            public static int design_layout_snackbar = 2130903086;
            
            // aapt resource value: 0x7f03002f
            public static int design_layout_snackbar_include = 2130903087;
            
            // aapt resource value: 0x7f030030
            public static int design_layout_tab_icon = 2130903088;
            
            // aapt resource value: 0x7f030031
            public static int design_layout_tab_text = 2130903089;
            
            // aapt resource value: 0x7f030032
            public static int design_menu_item_action_area = 2130903090;
            
            // aapt resource value: 0x7f030033
            public static int design_navigation_item = 2130903091;
            
            // aapt resource value: 0x7f030034
            public static int design_navigation_item_header = 2130903092;
            
            // aapt resource value: 0x7f030035
            public static int design_navigation_item_separator = 2130903093;
            
            // aapt resource value: 0x7f030036
            public static int design_navigation_item_subheader = 2130903094;
            
            // aapt resource value: 0x7f030037
            public static int design_navigation_menu = 2130903095;
            
            // aapt resource value: 0x7f030038
            public static int design_navigation_menu_item = 2130903096;
            
            // aapt resource value: 0x7f030039
            public static int dialog_layout_default = 2130903097;
            
            // aapt resource value: 0x7f03003a
            public static int dialog_layout_edge = 2130903098;
            
            // aapt resource value: 0x7f03003b
            public static int dialog_layout_fullscreen = 2130903099;
            
            // aapt resource value: 0x7f03003c
            public static int dialoglayout = 2130903100;
            
            // aapt resource value: 0x7f03003d
            public static int dialoglayout_edge = 2130903101;
            
            // aapt resource value: 0x7f03003e
            public static int dialoglayout_fullscreen = 2130903102;
            
            // aapt resource value: 0x7f03003f
            public static int drawer_activity = 2130903103;
            
            // aapt resource value: 0x7f030040
            public static int edittextwidget = 2130903104;
            
            // aapt resource value: 0x7f030041
            public static int empty_detail_fragment = 2130903105;
            
            // aapt resource value: 0x7f030042
            public static int empty_fragment = 2130903106;
            
            // aapt resource value: 0x7f030043
            public static int empty_recycler_view_fragment = 2130903107;
            
            // aapt resource value: 0x7f030044
            public static int form = 2130903108;
            
            // aapt resource value: 0x7f030045
            public static int form_checkbox_widget = 2130903109;
            
            // aapt resource value: 0x7f030046
            public static int form_currency_editor_widget = 2130903110;
            
            // aapt resource value: 0x7f030047
            public static int form_date_picker_widget = 2130903111;
            
            // aapt resource value: 0x7f030048
            public static int form_date_time_picker_widget = 2130903112;
            
            // aapt resource value: 0x7f030049
            public static int form_detail_only_layout = 2130903113;
            
            // aapt resource value: 0x7f03004a
            public static int form_edit_text_widget = 2130903114;
            
            // aapt resource value: 0x7f03004b
            public static int form_hyperlink_widget = 2130903115;
            
            // aapt resource value: 0x7f03004c
            public static int form_image_picker_widget = 2130903116;
            
            // aapt resource value: 0x7f03004d
            public static int form_layout = 2130903117;
            
            // aapt resource value: 0x7f03004e
            public static int form_left_detail_layout = 2130903118;
            
            // aapt resource value: 0x7f03004f
            public static int form_navigation_widget = 2130903119;
            
            // aapt resource value: 0x7f030050
            public static int form_right_detail_layout = 2130903120;
            
            // aapt resource value: 0x7f030051
            public static int form_row_detail_layout = 2130903121;
            
            // aapt resource value: 0x7f030052
            public static int form_section_container_layout = 2130903122;
            
            // aapt resource value: 0x7f030053
            public static int form_section_images_with_fields_layout = 2130903123;
            
            // aapt resource value: 0x7f030054
            public static int form_section_layout = 2130903124;
            
            // aapt resource value: 0x7f030055
            public static int form_segmented_widget = 2130903125;
            
            // aapt resource value: 0x7f030056
            public static int form_selection_widget = 2130903126;
            
            // aapt resource value: 0x7f030057
            public static int form_separator_layout = 2130903127;
            
            // aapt resource value: 0x7f030058
            public static int form_spinner_item_layout = 2130903128;
            
            // aapt resource value: 0x7f030059
            public static int form_spinner_widget = 2130903129;
            
            // aapt resource value: 0x7f03005a
            public static int form_text_widget = 2130903130;
            
            // aapt resource value: 0x7f03005b
            public static int form_time_picker_widget = 2130903131;
            
            // aapt resource value: 0x7f03005c
            public static int formlayout = 2130903132;
            
            // aapt resource value: 0x7f03005d
            public static int formlayoutdetailonly = 2130903133;
            
            // aapt resource value: 0x7f03005e
            public static int formlayoutleftdetail = 2130903134;
            
            // aapt resource value: 0x7f03005f
            public static int formlayoutrightdetail = 2130903135;
            
            // aapt resource value: 0x7f030060
            public static int formlayoutrowdetail = 2130903136;
            
            // aapt resource value: 0x7f030061
            public static int formsectionlayout = 2130903137;
            
            // aapt resource value: 0x7f030062
            public static int formseparator = 2130903138;
            
            // aapt resource value: 0x7f030063
            public static int fragmentactivitylayout = 2130903139;
            
            // aapt resource value: 0x7f030064
            public static int grid_view_item_placeholder = 2130903140;
            
            // aapt resource value: 0x7f030065
            public static int gridcontent = 2130903141;
            
            // aapt resource value: 0x7f030066
            public static int hyperlinkwidget = 2130903142;
            
            // aapt resource value: 0x7f030067
            public static int imagepickerwidget = 2130903143;
            
            // aapt resource value: 0x7f030068
            public static int imageviewwidget = 2130903144;
            
            // aapt resource value: 0x7f030069
            public static int imagewidget = 2130903145;
            
            // aapt resource value: 0x7f03006a
            public static int list_group_item = 2130903146;
            
            // aapt resource value: 0x7f03006b
            public static int list_item_default = 2130903147;
            
            // aapt resource value: 0x7f03006c
            public static int list_item_left_detail = 2130903148;
            
            // aapt resource value: 0x7f03006d
            public static int list_item_multiple_indicator = 2130903149;
            
            // aapt resource value: 0x7f03006e
            public static int list_item_nav_drawer = 2130903150;
            
            // aapt resource value: 0x7f03006f
            public static int list_item_right_detail = 2130903151;
            
            // aapt resource value: 0x7f030070
            public static int list_item_selection_view = 2130903152;
            
            // aapt resource value: 0x7f030071
            public static int list_item_single_indicator = 2130903153;
            
            // aapt resource value: 0x7f030072
            public static int list_item_subtitle = 2130903154;
            
            // aapt resource value: 0x7f030073
            public static int listgroupsectionheaderlayout = 2130903155;
            
            // aapt resource value: 0x7f030074
            public static int listgroupsectionlayout = 2130903156;
            
            // aapt resource value: 0x7f030075
            public static int listviewfooterlayout = 2130903157;
            
            // aapt resource value: 0x7f030076
            public static int listviewheaderlayout = 2130903158;
            
            // aapt resource value: 0x7f030077
            public static int listviewprogressbarlayout = 2130903159;
            
            // aapt resource value: 0x7f030078
            public static int listviewwidgetlayout = 2130903160;
            
            // aapt resource value: 0x7f030079
            public static int maincontainer = 2130903161;
            
            // aapt resource value: 0x7f03007a
            public static int map_fragment = 2130903162;
            
            // aapt resource value: 0x7f03007b
            public static int mapinfowindowlayout = 2130903163;
            
            // aapt resource value: 0x7f03007c
            public static int maplayout = 2130903164;
            
            // aapt resource value: 0x7f03007d
            public static int master_detail_fragment = 2130903165;
            
            // aapt resource value: 0x7f03007e
            public static int master_drawer_activity = 2130903166;
            
            // aapt resource value: 0x7f03007f
            public static int masterdetailfragmentlayout = 2130903167;
            
            // aapt resource value: 0x7f030080
            public static int messageinputviewlayout = 2130903168;
            
            // aapt resource value: 0x7f030081
            public static int nav_header = 2130903169;
            
            // aapt resource value: 0x7f030082
            public static int nav_header_no_image = 2130903170;
            
            // aapt resource value: 0x7f030083
            public static int navigationdrawerlayout = 2130903171;
            
            // aapt resource value: 0x7f030084
            public static int notification_media_action = 2130903172;
            
            // aapt resource value: 0x7f030085
            public static int notification_media_cancel_action = 2130903173;
            
            // aapt resource value: 0x7f030086
            public static int notification_template_big_media = 2130903174;
            
            // aapt resource value: 0x7f030087
            public static int notification_template_big_media_narrow = 2130903175;
            
            // aapt resource value: 0x7f030088
            public static int notification_template_lines = 2130903176;
            
            // aapt resource value: 0x7f030089
            public static int notification_template_media = 2130903177;
            
            // aapt resource value: 0x7f03008a
            public static int notification_template_part_chronometer = 2130903178;
            
            // aapt resource value: 0x7f03008b
            public static int notification_template_part_time = 2130903179;
            
            // aapt resource value: 0x7f03008c
            public static int numeric_up_down_layout = 2130903180;
            
            // aapt resource value: 0x7f03008d
            public static int numeric_up_down_widget = 2130903181;
            
            // aapt resource value: 0x7f03008e
            public static int numericstepperlayout = 2130903182;
            
            // aapt resource value: 0x7f03008f
            public static int numericstepperwidget = 2130903183;
            
            // aapt resource value: 0x7f030090
            public static int paralax_image = 2130903184;
            
            // aapt resource value: 0x7f030091
            public static int progress_dialog_custom_layout = 2130903185;
            
            // aapt resource value: 0x7f030092
            public static int progress_dialog_custom_layout_inversed = 2130903186;
            
            // aapt resource value: 0x7f030093
            public static int progress_dialog_custom_layout_notext = 2130903187;
            
            // aapt resource value: 0x7f030094
            public static int radiobuttonwidget = 2130903188;
            
            // aapt resource value: 0x7f030095
            public static int rating_bar_widget = 2130903189;
            
            // aapt resource value: 0x7f030096
            public static int recycler_view_fragment = 2130903190;
            
            // aapt resource value: 0x7f030097
            public static int recycler_view_item_placeholder = 2130903191;
            
            // aapt resource value: 0x7f030098
            public static int recycler_view_ripple_placeholder = 2130903192;
            
            // aapt resource value: 0x7f030099
            public static int recycler_view_selection_placeholder = 2130903193;
            
            // aapt resource value: 0x7f03009a
            public static int roundedbuttonlayout = 2130903194;
            
            // aapt resource value: 0x7f03009b
            public static int sectionimageswithfieldslayout = 2130903195;
            
            // aapt resource value: 0x7f03009c
            public static int sectionlayout = 2130903196;
            
            // aapt resource value: 0x7f03009d
            public static int seekbarwidget = 2130903197;
            
            // aapt resource value: 0x7f03009e
            public static int select_dialog_item_material = 2130903198;
            
            // aapt resource value: 0x7f03009f
            public static int select_dialog_multichoice_material = 2130903199;
            
            // aapt resource value: 0x7f0300a0
            public static int select_dialog_singlechoice_material = 2130903200;
            
            // aapt resource value: 0x7f0300a1
            public static int selectionwidget = 2130903201;
            
            // aapt resource value: 0x7f0300a2
            public static int signaturePadWidget = 2130903202;
            
            // aapt resource value: 0x7f0300a3
            public static int simplegriditem = 2130903203;
            
            // aapt resource value: 0x7f0300a4
            public static int simpleimageitem = 2130903204;
            
            // aapt resource value: 0x7f0300a5
            public static int simplelistviewwidget1 = 2130903205;
            
            // aapt resource value: 0x7f0300a6
            public static int simplelistviewwidget2 = 2130903206;
            
            // aapt resource value: 0x7f0300a7
            public static int simplelistviewwidgetimage = 2130903207;
            
            // aapt resource value: 0x7f0300a8
            public static int spinnerdropdownitemlayout = 2130903208;
            
            // aapt resource value: 0x7f0300a9
            public static int spinnerlayout = 2130903209;
            
            // aapt resource value: 0x7f0300aa
            public static int spinnerwidget = 2130903210;
            
            // aapt resource value: 0x7f0300ab
            public static int strippageindicator = 2130903211;
            
            // aapt resource value: 0x7f0300ac
            public static int support_simple_spinner_dropdown_item = 2130903212;
            
            // aapt resource value: 0x7f0300ad
            public static int switchwidget = 2130903213;
            
            // aapt resource value: 0x7f0300ae
            public static int tab_fragment = 2130903214;
            
            // aapt resource value: 0x7f0300af
            public static int tabcontainer = 2130903215;
            
            // aapt resource value: 0x7f0300b0
            public static int tabfragmentlayout = 2130903216;
            
            // aapt resource value: 0x7f0300b1
            public static int tablecellleftdetail = 2130903217;
            
            // aapt resource value: 0x7f0300b2
            public static int tablecellrightdetail = 2130903218;
            
            // aapt resource value: 0x7f0300b3
            public static int tablecellsubtitle = 2130903219;
            
            // aapt resource value: 0x7f0300b4
            public static int tablecellsubtitlewithimage = 2130903220;
            
            // aapt resource value: 0x7f0300b5
            public static int textfieldview = 2130903221;
            
            // aapt resource value: 0x7f0300b6
            public static int textwidget = 2130903222;
            
            // aapt resource value: 0x7f0300b7
            public static int timepickerwidget = 2130903223;
            
            // aapt resource value: 0x7f0300b8
            public static int toast = 2130903224;
            
            // aapt resource value: 0x7f0300b9
            public static int toastlayout = 2130903225;
            
            // aapt resource value: 0x7f0300ba
            public static int toastshadow = 2130903226;
            
            // aapt resource value: 0x7f0300bb
            public static int toastshape = 2130903227;
            
            // aapt resource value: 0x7f0300bc
            public static int view_pager_fragment = 2130903228;
            
            // aapt resource value: 0x7f0300bd
            public static int viewpagerindicatortab = 2130903229;
            
            // aapt resource value: 0x7f0300be
            public static int viewpagerwithtab = 2130903230;
            
            // aapt resource value: 0x7f0300bf
            public static int viewpagerwithtabstrip = 2130903231;
            
            // aapt resource value: 0x7f0300c0
            public static int viewslider = 2130903232;
            
            // aapt resource value: 0x7f0300c1
            public static int wrapped_recycler_view_fragment = 2130903233;
            
            static Layout() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Layout() {
            }
        }
        
        public class Raw {
            
            // aapt resource value: 0x7f060000
            public static int proxima = 2131099648;
            
            static Raw() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Raw() {
            }
        }
        
        public class String {
            
            // aapt resource value: 0x7f07003e
            public static int Add = 2131165246;
            
            // aapt resource value: 0x7f07004f
            public static int AddPhoto = 2131165263;
            
            // aapt resource value: 0x7f070052
            public static int ApplicationName = 2131165266;
            
            // aapt resource value: 0x7f07003f
            public static int Cancel = 2131165247;
            
            // aapt resource value: 0x7f070040
            public static int CheckAll = 2131165248;
            
            // aapt resource value: 0x7f070041
            public static int ChooseFromGallery = 2131165249;
            
            // aapt resource value: 0x7f070042
            public static int CloseDrawer = 2131165250;
            
            // aapt resource value: 0x7f070043
            public static int Delete = 2131165251;
            
            // aapt resource value: 0x7f070044
            public static int DeleteImage = 2131165252;
            
            // aapt resource value: 0x7f070050
            public static int EditPhoto = 2131165264;
            
            // aapt resource value: 0x7f070051
            public static int Hello = 2131165265;
            
            // aapt resource value: 0x7f070045
            public static int More = 2131165253;
            
            // aapt resource value: 0x7f070046
            public static int OK = 2131165254;
            
            // aapt resource value: 0x7f070047
            public static int OpenDrawer = 2131165255;
            
            // aapt resource value: 0x7f070048
            public static int Save = 2131165256;
            
            // aapt resource value: 0x7f070049
            public static int SelectImage = 2131165257;
            
            // aapt resource value: 0x7f07004a
            public static int TakePhoto = 2131165258;
            
            // aapt resource value: 0x7f07004b
            public static int UncheckAll = 2131165259;
            
            // aapt resource value: 0x7f070020
            public static int abc_action_bar_home_description = 2131165216;
            
            // aapt resource value: 0x7f070021
            public static int abc_action_bar_home_description_format = 2131165217;
            
            // aapt resource value: 0x7f070022
            public static int abc_action_bar_home_subtitle_description_format = 2131165218;
            
            // aapt resource value: 0x7f070023
            public static int abc_action_bar_up_description = 2131165219;
            
            // aapt resource value: 0x7f070024
            public static int abc_action_menu_overflow_description = 2131165220;
            
            // aapt resource value: 0x7f070025
            public static int abc_action_mode_done = 2131165221;
            
            // aapt resource value: 0x7f070026
            public static int abc_activity_chooser_view_see_all = 2131165222;
            
            // aapt resource value: 0x7f070027
            public static int abc_activitychooserview_choose_application = 2131165223;
            
            // aapt resource value: 0x7f070028
            public static int abc_capital_off = 2131165224;
            
            // aapt resource value: 0x7f070029
            public static int abc_capital_on = 2131165225;
            
            // aapt resource value: 0x7f07002a
            public static int abc_search_hint = 2131165226;
            
            // aapt resource value: 0x7f07002b
            public static int abc_searchview_description_clear = 2131165227;
            
            // aapt resource value: 0x7f07002c
            public static int abc_searchview_description_query = 2131165228;
            
            // aapt resource value: 0x7f07002d
            public static int abc_searchview_description_search = 2131165229;
            
            // aapt resource value: 0x7f07002e
            public static int abc_searchview_description_submit = 2131165230;
            
            // aapt resource value: 0x7f07002f
            public static int abc_searchview_description_voice = 2131165231;
            
            // aapt resource value: 0x7f070030
            public static int abc_shareactionprovider_share_with = 2131165232;
            
            // aapt resource value: 0x7f070031
            public static int abc_shareactionprovider_share_with_application = 2131165233;
            
            // aapt resource value: 0x7f070032
            public static int abc_toolbar_collapse_description = 2131165234;
            
            // aapt resource value: 0x7f070034
            public static int appbar_scrolling_view_behavior = 2131165236;
            
            // aapt resource value: 0x7f070001
            public static int auth_google_play_services_client_facebook_display_name = 2131165185;
            
            // aapt resource value: 0x7f070000
            public static int auth_google_play_services_client_google_display_name = 2131165184;
            
            // aapt resource value: 0x7f070035
            public static int bottom_sheet_behavior = 2131165237;
            
            // aapt resource value: 0x7f070036
            public static int character_counter_pattern = 2131165238;
            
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
            
            // aapt resource value: 0x7f070037
            public static int library_name = 2131165239;
            
            // aapt resource value: 0x7f070039
            public static int nav_header_subtitle = 2131165241;
            
            // aapt resource value: 0x7f070038
            public static int nav_header_title = 2131165240;
            
            // aapt resource value: 0x7f07003a
            public static int no_items = 2131165242;
            
            // aapt resource value: 0x7f07004c
            public static int pull_to_refresh_pull_label = 2131165260;
            
            // aapt resource value: 0x7f07004e
            public static int pull_to_refresh_refreshing_label = 2131165262;
            
            // aapt resource value: 0x7f07004d
            public static int pull_to_refresh_release_label = 2131165261;
            
            // aapt resource value: 0x7f07003b
            public static int search = 2131165243;
            
            // aapt resource value: 0x7f07003c
            public static int search_hint = 2131165244;
            
            // aapt resource value: 0x7f07003d
            public static int spb_default_speed = 2131165245;
            
            // aapt resource value: 0x7f070033
            public static int status_bar_notification_info_overflow = 2131165235;
            
            static String() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private String() {
            }
        }
    }
}
#pragma warning restore 1591
