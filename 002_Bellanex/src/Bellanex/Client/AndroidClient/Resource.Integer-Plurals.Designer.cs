#pragma warning disable 1591

namespace Bellanex.Client.AndroidClient {
    
    
    public partial class Resource {
        
        public partial class Id {
            
            static Id() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Id() {
            }
        }
        
        public class Integer {
            
            // aapt resource value: 0x7f0f0000
            public const int abc_config_activityDefaultDur = 2131689472;
            
            // aapt resource value: 0x7f0f0001
            public const int abc_config_activityShortDur = 2131689473;
            
            // aapt resource value: 0x7f0f0002
            public const int cancel_button_image_alpha = 2131689474;
            
            // aapt resource value: 0x7f0f0003
            public const int config_tooltipAnimTime = 2131689475;
            
            // aapt resource value: 0x7f0f0004
            public const int design_snackbar_text_max_lines = 2131689476;
            
            // aapt resource value: 0x7f0f0005
            public const int app_bar_elevation_anim_duration = 2131689477;
            
            // aapt resource value: 0x7f0f0006
            public const int bottom_sheet_slide_duration = 2131689478;
            
            // aapt resource value: 0x7f0f0007
            public const int design_tab_indicator_anim_duration_ms = 2131689479;
            
            // aapt resource value: 0x7f0f0008
            public const int hide_password_duration = 2131689480;
            
            // aapt resource value: 0x7f0f0009
            public const int mtrl_btn_anim_delay_ms = 2131689481;
            
            // aapt resource value: 0x7f0f000a
            public const int mtrl_btn_anim_duration_ms = 2131689482;
            
            // aapt resource value: 0x7f0f000b
            public const int mtrl_chip_anim_duration = 2131689483;
            
            // aapt resource value: 0x7f0f000c
            public const int mtrl_tab_indicator_anim_duration_ms = 2131689484;
            
            // aapt resource value: 0x7f0f000d
            public const int show_password_duration = 2131689485;
            
            // aapt resource value: 0x7f0f000e
            public const int status_bar_notification_info_maxnum = 2131689486;
            
            // aapt resource value: 0x7f0f000f
            public const int sp_time_picker_column_end_material = 2131689487;
            
            // aapt resource value: 0x7f0f0010
            public const int sp_time_picker_column_start_material = 2131689488;
            
            // aapt resource value: 0x7f0f0011
            public const int sp_disabled_alpha_animation_duration = 2131689489;
            
            static Integer() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Integer() {
            }
        }
        
        public class Interpolator {
            
            // aapt resource value: 0x7f070000
            public const int mtrl_fast_out_linear_in = 2131165184;
            
            // aapt resource value: 0x7f070001
            public const int mtrl_fast_out_slow_in = 2131165185;
            
            // aapt resource value: 0x7f070002
            public const int mtrl_linear = 2131165186;
            
            // aapt resource value: 0x7f070003
            public const int mtrl_linear_out_slow_in = 2131165187;
            
            static Interpolator() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Interpolator() {
            }
        }
        
        public partial class Layout {
            
            // aapt resource value: 0x7f040000
            public const int abc_action_bar_title_item = 2130968576;
            
            // aapt resource value: 0x7f040001
            public const int abc_action_bar_up_container = 2130968577;
            
            // aapt resource value: 0x7f040002
            public const int abc_action_menu_item_layout = 2130968578;
            
            // aapt resource value: 0x7f040003
            public const int abc_action_menu_layout = 2130968579;
            
            // aapt resource value: 0x7f040004
            public const int abc_action_mode_bar = 2130968580;
            
            // aapt resource value: 0x7f040005
            public const int abc_action_mode_close_item_material = 2130968581;
            
            // aapt resource value: 0x7f040006
            public const int abc_activity_chooser_view = 2130968582;
            
            // aapt resource value: 0x7f040007
            public const int abc_activity_chooser_view_list_item = 2130968583;
            
            // aapt resource value: 0x7f040008
            public const int abc_alert_dialog_button_bar_material = 2130968584;
            
            // aapt resource value: 0x7f040009
            public const int abc_alert_dialog_material = 2130968585;
            
            // aapt resource value: 0x7f04000a
            public const int abc_alert_dialog_title_material = 2130968586;
            
            // aapt resource value: 0x7f04000b
            public const int abc_cascading_menu_item_layout = 2130968587;
            
            // aapt resource value: 0x7f04000c
            public const int abc_dialog_title_material = 2130968588;
            
            // aapt resource value: 0x7f04000d
            public const int abc_expanded_menu_layout = 2130968589;
            
            // aapt resource value: 0x7f04000e
            public const int abc_list_menu_item_checkbox = 2130968590;
            
            // aapt resource value: 0x7f04000f
            public const int abc_list_menu_item_icon = 2130968591;
            
            // aapt resource value: 0x7f040010
            public const int abc_list_menu_item_layout = 2130968592;
            
            // aapt resource value: 0x7f040011
            public const int abc_list_menu_item_radio = 2130968593;
            
            // aapt resource value: 0x7f040012
            public const int abc_popup_menu_header_item_layout = 2130968594;
            
            // aapt resource value: 0x7f040013
            public const int abc_popup_menu_item_layout = 2130968595;
            
            // aapt resource value: 0x7f040014
            public const int abc_screen_content_include = 2130968596;
            
            // aapt resource value: 0x7f040015
            public const int abc_screen_simple = 2130968597;
            
            // aapt resource value: 0x7f040016
            public const int abc_screen_simple_overlay_action_mode = 2130968598;
            
            // aapt resource value: 0x7f040017
            public const int abc_screen_toolbar = 2130968599;
            
            // aapt resource value: 0x7f040018
            public const int abc_search_dropdown_item_icons_2line = 2130968600;
            
            // aapt resource value: 0x7f040019
            public const int abc_search_view = 2130968601;
            
            // aapt resource value: 0x7f04001a
            public const int abc_select_dialog_material = 2130968602;
            
            // aapt resource value: 0x7f04001b
            public const int abc_tooltip = 2130968603;
            
            // aapt resource value: 0x7f04001c
            public const int about_this_app = 2130968604;
            
            // aapt resource value: 0x7f04001d
            public const int account_edit = 2130968605;
            
            // aapt resource value: 0x7f04001e
            public const int account_login = 2130968606;
            
            // aapt resource value: 0x7f04001f
            public const int account_recovery = 2130968607;
            
            // aapt resource value: 0x7f040020
            public const int account_register = 2130968608;
            
            // aapt resource value: 0x7f040021
            public const int activity_file_picker = 2130968609;
            
            // aapt resource value: 0x7f040022
            public const int alert_edit = 2130968610;
            
            // aapt resource value: 0x7f040023
            public const int announcement_editor = 2130968611;
            
            // aapt resource value: 0x7f040024
            public const int announcement_expanded = 2130968612;
            
            // aapt resource value: 0x7f040025
            public const int announcement_received = 2130968613;
            
            // aapt resource value: 0x7f040026
            public const int announcement_sent = 2130968614;
            
            // aapt resource value: 0x7f040027
            public const int barcode_scanner = 2130968615;
            
            // aapt resource value: 0x7f040028
            public const int beam = 2130968616;
            
            // aapt resource value: 0x7f040029
            public const int camera = 2130968617;
            
            // aapt resource value: 0x7f04002a
            public const int cameraview_layout_focus_marker = 2130968618;
            
            // aapt resource value: 0x7f04002b
            public const int cameraview_surface_view = 2130968619;
            
            // aapt resource value: 0x7f04002c
            public const int cameraview_texture_view = 2130968620;
            
            // aapt resource value: 0x7f04002d
            public const int chat = 2130968621;
            
            // aapt resource value: 0x7f04002e
            public const int create_group = 2130968622;
            
            // aapt resource value: 0x7f04002f
            public const int create_institution = 2130968623;
            
            // aapt resource value: 0x7f040030
            public const int dashboard = 2130968624;
            
            // aapt resource value: 0x7f040031
            public const int date_picker_header = 2130968625;
            
            // aapt resource value: 0x7f040032
            public const int date_picker_layout = 2130968626;
            
            // aapt resource value: 0x7f040033
            public const int date_picker_month_item = 2130968627;
            
            // aapt resource value: 0x7f040034
            public const int date_picker_view_animator = 2130968628;
            
            // aapt resource value: 0x7f040035
            public const int day_picker_content_redp = 2130968629;
            
            // aapt resource value: 0x7f040036
            public const int day_picker_content_sdp = 2130968630;
            
            // aapt resource value: 0x7f040037
            public const int decision_button_layout = 2130968631;
            
            // aapt resource value: 0x7f040038
            public const int design_bottom_navigation_item = 2130968632;
            
            // aapt resource value: 0x7f040039
            public const int design_bottom_sheet_dialog = 2130968633;
            
            // aapt resource value: 0x7f04003a
            public const int design_layout_snackbar = 2130968634;
            
            // aapt resource value: 0x7f04003b
            public const int design_layout_snackbar_include = 2130968635;
            
            // aapt resource value: 0x7f04003c
            public const int design_layout_tab_icon = 2130968636;
            
            // aapt resource value: 0x7f04003d
            public const int design_layout_tab_text = 2130968637;
            
            // aapt resource value: 0x7f04003e
            public const int design_menu_item_action_area = 2130968638;
            
            // aapt resource value: 0x7f04003f
            public const int design_navigation_item = 2130968639;
            
            // aapt resource value: 0x7f040040
            public const int design_navigation_item_header = 2130968640;
            
            // aapt resource value: 0x7f040041
            public const int design_navigation_item_separator = 2130968641;
            
            // aapt resource value: 0x7f040042
            public const int design_navigation_item_subheader = 2130968642;
            
            // aapt resource value: 0x7f040043
            public const int design_navigation_menu = 2130968643;
            
            // aapt resource value: 0x7f040044
            public const int design_navigation_menu_item = 2130968644;
            
            // aapt resource value: 0x7f040045
            public const int design_text_input_password_icon = 2130968645;
            
            // aapt resource value: 0x7f040046
            public const int dialer = 2130968646;

            // aapt resource value: 0x7f040047
            public const int edit_school_profile = 2130968647;

            // aapt resource value: 0x7f040048
            public const int emoji_adapter_item = 2130968648;
            
            // aapt resource value: 0x7f040049
            public const int emoji_popup_window_skin = 2130968649;
            
            // aapt resource value: 0x7f04004a
            public const int emoji_view = 2130968650;
            
            // aapt resource value: 0x7f04004b
            public const int emoji_view_category = 2130968651;
            
            // aapt resource value: 0x7f04004c
            public const int empty = 2130968652;
            
            // aapt resource value: 0x7f04004d
            public const int exo_list_divider = 2130968653;
            
            // aapt resource value: 0x7f04004e
            public const int exo_playback_control_view = 2130968654;
            
            // aapt resource value: 0x7f04004f
            public const int exo_player_control_view = 2130968655;
            
            // aapt resource value: 0x7f040050
            public const int exo_player_view = 2130968656;
            
            // aapt resource value: 0x7f040051
            public const int exo_simple_player_view = 2130968657;
            
            // aapt resource value: 0x7f040052
            public const int exo_track_selection_dialog = 2130968658;
            
            // aapt resource value: 0x7f040053
            public const int expand_button = 2130968659;
            
            // aapt resource value: 0x7f040054
            public const int filegallery_item = 2130968660;
            
            // aapt resource value: 0x7f040055
            public const int filepicker_gallery = 2130968661;
            
            // aapt resource value: 0x7f040056
            public const int files_received = 2130968662;
            
            // aapt resource value: 0x7f040057
            public const int files_sent = 2130968663;
            
            // aapt resource value: 0x7f040058
            public const int fragment_directory = 2130968664;
            
            // aapt resource value: 0x7f040059
            public const int generic_reloadable_table = 2130968665;
            
            // aapt resource value: 0x7f04005a
            public const int generic_table = 2130968666;

            // aapt resource value: 0x7f04005b
            public const int group_class_preview = 2130968667;

            // aapt resource value: 0x7f04005c
            public const int group_info = 2130968668;

            // aapt resource value: 0x7f04005d
            public const int group_management = 2130968669;

            // aapt resource value: 0x7f04005e
            public const int hms_download_progress = 2130968670;
            
            // aapt resource value: 0x7f04005f
            public const int hwpush_buttons_layout = 2130968671;
            
            // aapt resource value: 0x7f040060
            public const int hwpush_icons_layout = 2130968672;
            
            // aapt resource value: 0x7f040061
            public const int hwpush_layout2 = 2130968673;
            
            // aapt resource value: 0x7f040062
            public const int hwpush_layout4 = 2130968674;
            
            // aapt resource value: 0x7f040063
            public const int hwpush_layout7 = 2130968675;
            
            // aapt resource value: 0x7f040064
            public const int hwpush_layout8 = 2130968676;
            
            // aapt resource value: 0x7f040065
            public const int item_contact = 2130968677;
            
            // aapt resource value: 0x7f040066
            public const int item_extra = 2130968678;
            
            // aapt resource value: 0x7f040067
            public const int item_file = 2130968679;
            
            // aapt resource value: 0x7f040068
            public const int item_folder = 2130968680;
            
            // aapt resource value: 0x7f040069
            public const int item_friend_request = 2130968681;
            
            // aapt resource value: 0x7f04006a
            public const int item_generic = 2130968682;
            
            // aapt resource value: 0x7f04006b
            public const int item_head = 2130968683;
            
            // aapt resource value: 0x7f04006c
            public const int item_home = 2130968684;
            
            // aapt resource value: 0x7f04006d
            public const int item_preference = 2130968685;
            
            // aapt resource value: 0x7f04006e
            public const int item_response = 2130968686;
            
            // aapt resource value: 0x7f04006f
            public const int jpush_popwin_layout = 2130968687;
            
            // aapt resource value: 0x7f040070
            public const int jpush_webview_layout = 2130968688;
            
            // aapt resource value: 0x7f040071
            public const int library_fast_scroller_layout = 2130968689;
            
            // aapt resource value: 0x7f040072
            public const int link_handler = 2130968690;
            
            // aapt resource value: 0x7f040073
            public const int loading = 2130968691;
            
            // aapt resource value: 0x7f040074
            public const int me = 2130968692;
            
            // aapt resource value: 0x7f040075
            public const int message_received = 2130968693;
            
            // aapt resource value: 0x7f040076
            public const int message_sent = 2130968694;
            
            // aapt resource value: 0x7f040077
            public const int message_system = 2130968695;
            
            // aapt resource value: 0x7f040078
            public const int messages = 2130968696;
            
            // aapt resource value: 0x7f040079
            public const int mtrl_layout_snackbar = 2130968697;
            
            // aapt resource value: 0x7f04007a
            public const int mtrl_layout_snackbar_include = 2130968698;
            
            // aapt resource value: 0x7f04007b
            public const int notification_action = 2130968699;
            
            // aapt resource value: 0x7f04007c
            public const int notification_action_tombstone = 2130968700;
            
            // aapt resource value: 0x7f04007d
            public const int notification_media_action = 2130968701;
            
            // aapt resource value: 0x7f04007e
            public const int notification_media_cancel_action = 2130968702;
            
            // aapt resource value: 0x7f04007f
            public const int notification_template_big_media = 2130968703;
            
            // aapt resource value: 0x7f040080
            public const int notification_template_big_media_custom = 2130968704;
            
            // aapt resource value: 0x7f040081
            public const int notification_template_big_media_narrow = 2130968705;
            
            // aapt resource value: 0x7f040082
            public const int notification_template_big_media_narrow_custom = 2130968706;
            
            // aapt resource value: 0x7f040083
            public const int notification_template_custom_big = 2130968707;
            
            // aapt resource value: 0x7f040084
            public const int notification_template_icon_group = 2130968708;
            
            // aapt resource value: 0x7f040085
            public const int notification_template_lines_media = 2130968709;
            
            // aapt resource value: 0x7f040086
            public const int notification_template_media = 2130968710;
            
            // aapt resource value: 0x7f040087
            public const int notification_template_media_custom = 2130968711;

            // aapt resource value: 0x7f040088
            public const int notification_template_part_chronometer = 2130968712;

            // aapt resource value: 0x7f040089
            public const int notification_template_part_time = 2130968713;
            
            // aapt resource value: 0x7f04008a
            public const int picture_received = 2130968714;
            
            // aapt resource value: 0x7f04008b
            public const int picture_sent = 2130968715;
            
            // aapt resource value: 0x7f04008c
            public const int preference = 2130968716;
            
            // aapt resource value: 0x7f04008d
            public const int preference_category = 2130968717;
            
            // aapt resource value: 0x7f04008e
            public const int preference_category_material = 2130968718;
            
            // aapt resource value: 0x7f04008f
            public const int preference_dialog_edittext = 2130968719;
            
            // aapt resource value: 0x7f040090
            public const int preference_dropdown = 2130968720;
            
            // aapt resource value: 0x7f040091
            public const int preference_dropdown_material = 2130968721;
            
            // aapt resource value: 0x7f040092
            public const int preference_information = 2130968722;
            
            // aapt resource value: 0x7f040093
            public const int preference_information_material = 2130968723;
            
            // aapt resource value: 0x7f040094
            public const int preference_list_fragment = 2130968724;
            
            // aapt resource value: 0x7f040095
            public const int preference_material = 2130968725;
            
            // aapt resource value: 0x7f040096
            public const int preference_recyclerview = 2130968726;
            
            // aapt resource value: 0x7f040097
            public const int preference_widget_checkbox = 2130968727;
            
            // aapt resource value: 0x7f040098
            public const int preference_widget_seekbar = 2130968728;
            
            // aapt resource value: 0x7f040099
            public const int preference_widget_seekbar_material = 2130968729;
            
            // aapt resource value: 0x7f04009a
            public const int preference_widget_switch = 2130968730;
            
            // aapt resource value: 0x7f04009b
            public const int preference_widget_switch_compat = 2130968731;
            
            // aapt resource value: 0x7f04009c
            public const int preview_editor = 2130968732;
            
            // aapt resource value: 0x7f04009d
            public const int preview_picture = 2130968733;
            
            // aapt resource value: 0x7f04009e
            public const int preview_video = 2130968734;
            
            // aapt resource value: 0x7f04009f
            public const int push_handler = 2130968735;
            
            // aapt resource value: 0x7f0400a0
            public const int push_notification = 2130968736;
            
            // aapt resource value: 0x7f0400a1
            public const int recipients = 2130968737;
            
            // aapt resource value: 0x7f0400a2
            public const int recurrence_end_date_picker = 2130968738;
            
            // aapt resource value: 0x7f0400a3
            public const int recurrence_options_menu = 2130968739;
            
            // aapt resource value: 0x7f0400a4
            public const int recurrence_picker = 2130968740;
            
            // aapt resource value: 0x7f0400a5
            public const int reply_bar = 2130968741;
            
            // aapt resource value: 0x7f0400a6
            public const int roc_end_spinner_item = 2130968742;
            
            // aapt resource value: 0x7f0400a7
            public const int roc_freq_spinner_item = 2130968743;
            
            // aapt resource value: 0x7f0400a8
            public const int roc_spinner_dropdown_item = 2130968744;
            
            // aapt resource value: 0x7f0400a9
            public const int school_dashboard = 2130968745;
            
            // aapt resource value: 0x7f0400aa
            public const int scratchpad_picture = 2130968746;
            
            // aapt resource value: 0x7f0400ab
            public const int search_directory = 2130968747;
            
            // aapt resource value: 0x7f0400ac
            public const int select_dialog_item_material = 2130968748;
            
            // aapt resource value: 0x7f0400ad
            public const int select_dialog_multichoice_material = 2130968749;
            
            // aapt resource value: 0x7f0400ae
            public const int select_dialog_singlechoice_material = 2130968750;
            
            // aapt resource value: 0x7f0400af
            public const int share_link = 2130968751;
            
            // aapt resource value: 0x7f0400b0
            public const int single_file_browser = 2130968752;
            
            // aapt resource value: 0x7f0400b1
            public const int sublime_button_panel_layout = 2130968753;
            
            // aapt resource value: 0x7f0400b2
            public const int sublime_date_picker = 2130968754;
            
            // aapt resource value: 0x7f0400b3
            public const int sublime_picker = 2130968755;
            
            // aapt resource value: 0x7f0400b4
            public const int sublime_picker_view_layout = 2130968756;
            
            // aapt resource value: 0x7f0400b5
            public const int sublime_recurrence_picker = 2130968757;
            
            // aapt resource value: 0x7f0400b6
            public const int sublime_time_picker = 2130968758;
            
            // aapt resource value: 0x7f0400b7
            public const int support_simple_spinner_dropdown_item = 2130968759;
            
            // aapt resource value: 0x7f0400b8
            public const int time_picker_header = 2130968760;
            
            // aapt resource value: 0x7f0400b9
            public const int time_picker_layout = 2130968761;
            
            // aapt resource value: 0x7f0400ba
            public const int transcoding = 2130968762;
            
            // aapt resource value: 0x7f0400bb
            public const int upsdk_app_dl_progress_dialog = 2130968763;
            
            // aapt resource value: 0x7f0400bc
            public const int upsdk_ota_update_view = 2130968764;
            
            // aapt resource value: 0x7f0400bd
            public const int user_info = 2130968765;
            
            // aapt resource value: 0x7f0400be
            public const int user_info_preview = 2130968766;
            
            // aapt resource value: 0x7f0400bf
            public const int user_profile = 2130968767;
            
            // aapt resource value: 0x7f0400c0
            public const int video_player = 2130968768;
            
            // aapt resource value: 0x7f0400c1
            public const int voice_player = 2130968769;
            
            // aapt resource value: 0x7f0400c2
            public const int voice_recorder = 2130968770;
            
            // aapt resource value: 0x7f0400c3
            public const int voicemail_received = 2130968771;
            
            // aapt resource value: 0x7f0400c4
            public const int voicemail_sent = 2130968772;
            
            // aapt resource value: 0x7f0400c5
            public const int website_received = 2130968773;
            
            // aapt resource value: 0x7f0400c6
            public const int website_sent = 2130968774;
            
            // aapt resource value: 0x7f0400c7
            public const int week_buttons = 2130968775;
            
            // aapt resource value: 0x7f0400c8
            public const int week_day_button = 2130968776;
            
            // aapt resource value: 0x7f0400c9
            public const int year_label_text_view = 2130968777;
            
            // aapt resource value: 0x7f0400ca
            public const int zxingscanneractivitylayout = 2130968778;
            
            // aapt resource value: 0x7f0400cb
            public const int zxingscannerfragmentlayout = 2130968779;
            
            static Layout() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Layout() {
            }
        }
        
        public partial class Menu {
            
            // aapt resource value: 0x7f120000
            public const int add_attachments = 2131886080;
            
            // aapt resource value: 0x7f120001
            public const int contact_actions = 2131886081;
            
            // aapt resource value: 0x7f120002
            public const int conversation_actions = 2131886082;
            
            // aapt resource value: 0x7f120003
            public const int dashboard = 2131886083;
            
            // aapt resource value: 0x7f120004
            public const int filegallery_menu = 2131886084;
            
            // aapt resource value: 0x7f120005
            public const int media_actions = 2131886085;
            
            // aapt resource value: 0x7f120006
            public const int member_actions = 2131886086;
            
            // aapt resource value: 0x7f120007
            public const int members = 2131886087;
            
            // aapt resource value: 0x7f120008
            public const int menu = 2131886088;
            
            // aapt resource value: 0x7f120009
            public const int nav_dashboard = 2131886089;
            
            // aapt resource value: 0x7f12000a
            public const int nav_recipients = 2131886090;
            
            // aapt resource value: 0x7f12000b
            public const int nav_school = 2131886091;
            
            // aapt resource value: 0x7f12000c
            public const int school_classes = 2131886092;
            
            // aapt resource value: 0x7f12000d
            public const int school_teacher = 2131886093;
            
            // aapt resource value: 0x7f12000e
            public const int schools = 2131886094;
            
            // aapt resource value: 0x7f12000f
            public const int search_users = 2131886095;
            
            // aapt resource value: 0x7f120010
            public const int selection = 2131886096;
            
            // aapt resource value: 0x7f120011
            public const int session = 2131886097;
            
            // aapt resource value: 0x7f120012
            public const int session_options = 2131886098;
            
            // aapt resource value: 0x7f120013
            public const int teacher_actions = 2131886099;
            
            // aapt resource value: 0x7f120014
            public const int text_actions = 2131886100;
            
            static Menu() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Menu() {
            }
        }
        
        public partial class Mipmap {
            
            // aapt resource value: 0x7f030000
            public const int error_picture = 2130903040;
            
            // aapt resource value: 0x7f030001
            public const int launcher = 2130903041;
            
            // aapt resource value: 0x7f030002
            public const int launcher_round = 2130903042;
            
            static Mipmap() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Mipmap() {
            }
        }
        
        public class Plurals {
            
            // aapt resource value: 0x7f110000
            public const int daily = 2131820544;
            
            // aapt resource value: 0x7f110001
            public const int endByCount = 2131820545;
            
            // aapt resource value: 0x7f110002
            public const int recurrence_end_count = 2131820546;
            
            // aapt resource value: 0x7f110003
            public const int recurrence_interval_daily = 2131820547;
            
            // aapt resource value: 0x7f110004
            public const int recurrence_interval_monthly = 2131820548;
            
            // aapt resource value: 0x7f110005
            public const int recurrence_interval_weekly = 2131820549;
            
            // aapt resource value: 0x7f110006
            public const int recurrence_interval_yearly = 2131820550;
            
            // aapt resource value: 0x7f110007
            public const int weekly = 2131820551;
            
            static Plurals() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Plurals() {
            }
        }
    }
}
#pragma warning restore 1591
