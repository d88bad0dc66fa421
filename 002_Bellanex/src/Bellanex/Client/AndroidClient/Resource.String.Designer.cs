#pragma warning disable 1591

namespace Bellanex.Client.AndroidClient
{
	public partial class Resource
	{
		public partial class String
		{
			public const int abc_action_bar_home_description = 2131427332;
			
			public const int abc_action_bar_up_description = 2131427333;
			
			public const int abc_action_menu_overflow_description = 2131427334;
			
			public const int abc_action_mode_done = 2131427335;
			
			public const int abc_activity_chooser_view_see_all = 2131427336;
			
			public const int abc_activitychooserview_choose_application = 2131427337;
			
			public const int abc_capital_off = 2131427338;
			
			public const int abc_capital_on = 2131427339;
			
			public const int abc_font_family_body_1_material = 2131427360;
			
			public const int abc_font_family_body_2_material = 2131427361;
			
			public const int abc_font_family_button_material = 2131427362;
			
			public const int abc_font_family_caption_material = 2131427363;
			
			public const int abc_font_family_display_1_material = 2131427364;
			
			public const int abc_font_family_display_2_material = 2131427365;
			
			public const int abc_font_family_display_3_material = 2131427366;
			
			public const int abc_font_family_display_4_material = 2131427367;
			
			public const int abc_font_family_headline_material = 2131427368;
			
			public const int abc_font_family_menu_material = 2131427369;
			
			public const int abc_font_family_subhead_material = 2131427370;
			
			public const int abc_font_family_title_material = 2131427371;
			
			public const int abc_menu_alt_shortcut_label = 2131427340;
			
			public const int abc_menu_ctrl_shortcut_label = 2131427341;
			
			public const int abc_menu_delete_shortcut_label = 2131427342;
			
			public const int abc_menu_enter_shortcut_label = 2131427343;
			
			public const int abc_menu_function_shortcut_label = 2131427344;
			
			public const int abc_menu_meta_shortcut_label = 2131427345;
			
			public const int abc_menu_shift_shortcut_label = 2131427346;
			
			public const int abc_menu_space_shortcut_label = 2131427347;
			
			public const int abc_menu_sym_shortcut_label = 2131427348;
			
			public const int abc_prepend_shortcut_label = 2131427349;
			
			public const int abc_search_hint = 2131427350;
			
			public const int abc_searchview_description_clear = 2131427351;
			
			public const int abc_searchview_description_query = 2131427352;
			
			public const int abc_searchview_description_search = 2131427353;
			
			public const int abc_searchview_description_submit = 2131427354;
			
			public const int abc_searchview_description_voice = 2131427355;
			
			public const int abc_shareactionprovider_share_with = 2131427356;
			
			public const int abc_shareactionprovider_share_with_application = 2131427357;
			
			public const int abc_toolbar_collapse_description = 2131427358;
			
			public const int about_app = 2131427574;
			
			public const int accept_request = 2131427828;
			
			public const int accepted = 2131427829;
			
			public const int account_info_changed_title = 2131427651;
			
			public const int account_recovered = 2131427701;
			
			public const int account_registered = 2131427698;
			
			public const int account_security = 2131428029;
			
			public const int account_security_short = 2131428028;
			
			public const int acessibility_recurrence_choose_end_date_description = 2131427397;
			
			public const int action_close = 2131427455;
			
			public const int action_copy_link = 2131427982;
			
			public const int action_copy_text = 2131427981;
			
			public const int action_forward_message = 2131427985;
			
			public const int action_share_attachment = 2131427984;
			
			public const int action_share_text = 2131427983;
			
			public const int action_take_back = 2131427986;
			
			public const int @add = 2131427605;
			
			public const int add_announcement = 2131427723;
			
			public const int add_group_members = 2131427772;
			
			public const int add_instructors = 2131427999;
			
			public const int add_pictures = 2131427721;
			
			public const int add_teachers = 2131427913;
			
			public const int add_to_contacts = 2131427816;
			
			public const int add_user_menu = 2131427706;
			
			public const int add_user_policy = 2131427797;
			
			public const int add_user_policy_message = 2131427798;
			
			public const int add_users = 2131427810;
			
			public const int add_videos = 2131427722;
			
			public const int adding_instructors = 2131428001;
			
			public const int admin_added = 2131427795;
			
			public const int admin_removed = 2131427796;
			
			public const int alert_alt_name_error = 2131427852;
			
			public const int alert_alt_name_success = 2131427853;
			
			public const int alert_by = 2131427872;
			
			public const int alert_delete_success = 2131427855;
			
			public const int alert_span_head = 2131427876;
			
			public const int alert_span_tail = 2131427877;
			
			public const int alt_name_opt = 2131427851;
			
			public const int alternative_name = 2131427845;
			
			public const int annc = 2131427866;
			
			public const int annc_contents = 2131427870;
			
			public const int annc_post_error = 2131427879;
			
			public const int annc_posted = 2131427878;
			
			public const int annc_title = 2131427869;
			
			public const int announcement_empty_body = 2131427893;
			
			public const int announcement_empty_title = 2131427892;
			
			public const int announcement_footer = 2131427884;
			
			public const int announcement_no_preview = 2131427890;
			
			public const int announcement_pending_action = 2131427891;
			
			public const int announcement_preview = 2131427725;
			
			public const int announcement_requires_confirmation = 2131427871;
			
			public const int announcement_responses = 2131427726;
			
			public const int announcement_status = 2131427885;
			
			public const int app_alpha = 2131427573;
			
			public const int app_desc = 2131427571;
			
			public const int app_name = 2131427449;
			
			public const int app_status = 2131427672;
			
			public const int appbar_scrolling_view_behavior = 2131427372;
			
			public const int appupdater_btn_disable = 2131427550;
			
			public const int appupdater_btn_dismiss = 2131427551;
			
			public const int appupdater_btn_update = 2131427552;
			
			public const int appupdater_channel = 2131427553;
			
			public const int appupdater_channel_name = 2131427554;
			
			public const int appupdater_update_available = 2131427555;
			
			public const int appupdater_update_available_description_dialog = 2131427556;
			
			public const int appupdater_update_available_description_dialog_before_release_notes = 2131427557;
			
			public const int appupdater_update_available_description_notification = 2131427558;
			
			public const int appupdater_update_available_description_snackbar = 2131427559;
			
			public const int appupdater_update_not_available = 2131427560;
			
			public const int appupdater_update_not_available_description = 2131427561;
			
			public const int archive = 2131427588;
			
			public const int auto_download = 2131427944;
			
			public const int auto_download_desc = 2131427945;
			
			public const int auto_record = 2131428010;
			
			public const int avatar_changed = 2131427805;
			
			public const int back = 2131427581;
			
			public const int back_blocked = 2131428023;
			
			public const int bad_video_error_message = 2131427618;
			
			public const int bad_video_error_title = 2131427617;
			
			public const int barcode_error_message = 2131427650;
			
			public const int barcode_error_title = 2131427649;
			
			public const int barcode_scan_cancelled = 2131427862;
			
			public const int barcode_scanner = 2131427858;
			
			public const int bottom_sheet_behavior = 2131427373;
			
			public const int bundle_browser = 2131427991;
			
			public const int bundled_files_count = 2131427992;
			
			public const int cache_file_error_message = 2131427636;
			
			public const int cache_file_error_title = 2131427635;
			
			public const int cancel = 2131427398;
			
			public const int cannot_remove_self = 2131427777;
			
			public const int cannot_view_self = 2131427807;
			
			public const int captcha = 2131427692;
			
			public const int cd_negative_component = 2131427418;
			
			public const int cd_positive_component = 2131427419;
			
			public const int change_group_avatar = 2131427782;
			
			public const int change_group_name = 2131427779;
			
			public const int change_password = 2131428030;
			
			public const int change_profile_nickname = 2131427908;
			
			public const int change_profile_pic = 2131427905;
			
			public const int changing_avatar = 2131427804;
			
			public const int changing_group_avatar = 2131427783;
			
			public const int changing_group_name = 2131427780;
			
			public const int changing_name = 2131427800;
			
			public const int changing_nickname = 2131427802;
			
			public const int channel_annc = 2131427662;
			
			public const int channel_annc_desc = 2131427663;
			
			public const int channel_group = 2131427660;
			
			public const int channel_group_desc = 2131427661;
			
			public const int channel_peer = 2131427658;
			
			public const int channel_peer_desc = 2131427659;
			
			public const int channel_system = 2131427664;
			
			public const int channel_system_desc = 2131427665;
			
			public const int character_counter_content_description = 2131427374;
			
			public const int character_counter_pattern = 2131427375;
			
			public const int chat = 2131427593;
			
			public const int check_for_updates = 2131427666;
			
			public const int class_info = 2131427764;
			
			public const int classes = 2131427911;
			
			public const int clear_badge = 2131427703;
			
			public const int close = 2131427580;
			
			public const int code_sent = 2131427696;
			
			public const int confirm = 2131427579;
			
			public const int connect_error = 2131427683;
			
			public const int connect_error_desc = 2131427684;
			
			public const int contact = 2131427844;
			
			public const int contact_add_phonebook = 2131427836;
			
			public const int contact_details = 2131427815;
			
			public const int contact_from_card = 2131427833;
			
			public const int contact_from_class = 2131427832;
			
			public const int contact_from_group = 2131427831;
			
			public const int contact_from_nowhere = 2131427835;
			
			public const int contact_from_phonebook = 2131427834;
			
			public const int contact_self_unavailable = 2131427837;
			
			public const int contacts = 2131427808;
			
			public const int contacts_selected = 2131427843;
			
			public const int contacts_selector = 2131427842;
			
			public const int continue_recording = 2131428022;
			
			public const int copy = 2131427585;
			
			public const int copyright = 2131427572;
			
			public const int create_chat_menu = 2131427705;
			
			public const int create_class = 2131427896;
			
			public const int create_class_name = 2131427898;
			
			public const int create_failed = 2131427901;
			
			public const int create_group_chat = 2131427740;
			
			public const int create_institution = 2131427894;
			
			public const int create_school = 2131427895;
			
			public const int create_school_name = 2131427897;
			
			public const int create_success = 2131427900;
			
			public const int creating_announcement = 2131427883;
			
			public const int creating_group = 2131427754;
			
			public const int current_password = 2131428031;
			
			public const int current_release_notes = 2131427577;
			
			public const int current_version = 2131427576;
			
			public const int day_of_week_label_typeface = 2131427420;
			
			public const int day_picker_description = 2131427399;
			
			public const int default_group_name = 2131427656;
			
			public const int default_school_name = 2131427653;
			
			public const int default_user_nickname = 2131427654;
			
			public const int default_user_username = 2131427655;
			
			public const int define_appupdater = 2131427562;
			
			public const int define_emoji = 2131427386;
			
			public const int delete = 2131427584;
			
			public const int delete_message_failed = 2131427732;
			
			public const int delete_message_success = 2131427733;
			
			public const int delete_session = 2131427854;
			
			public const int delete_session_message = 2131427624;
			
			public const int delete_session_title = 2131427623;
			
			public const int deleted_key = 2131427400;
			
			public const int demote_member = 2131427776;
			
			public const int dial = 2131427604;
			
			public const int dialer = 2131427759;
			
			public const int dialer_delete = 2131427762;
			
			public const int dialer_next = 2131427761;
			
			public const int dialer_prompt = 2131427760;
			
			public const int discard_voice_message = 2131427644;
			
			public const int discard_voice_title = 2131427643;
			
			public const int discovery = 2131427921;
			
			public const int dismiss = 2131427603;
			
			public const int dnd_opt = 2131427850;
			
			public const int done = 2131427450;
			
			public const int download_error_message = 2131427642;
			
			public const int download_error_title = 2131427641;
			
			public const int downloading = 2131427994;
			
			public const int edit = 2131427590;
			
			public const int edit_profile = 2131427904;
			
			public const int edit_school = 2131428038;
			
			public const int empty_directory_hint = 2131427456;
			
			public const int empty_list = 2131427657;
			
			public const int endByDate = 2131427401;
			
			public const int enter_message = 2131427713;
			
			public const int enter_phone_number = 2131427746;
			
			public const int error_annc_content = 2131427882;
			
			public const int error_annc_recipient = 2131427881;
			
			public const int error_camera_disconnected_message = 2131427967;
			
			public const int error_camera_disconnected_title = 2131427966;
			
			public const int error_camera_general_message = 2131427973;
			
			public const int error_camera_general_title = 2131427972;
			
			public const int error_camera_preview_message = 2131427971;
			
			public const int error_camera_preview_title = 2131427970;
			
			public const int error_cannot_record_video = 2131427976;
			
			public const int error_chat_route = 2131427933;
			
			public const int error_disconnected = 2131427932;
			
			public const int error_empty = 2131427923;
			
			public const int error_file_inaccessible = 2131427729;
			
			public const int error_illegal = 2131427924;
			
			public const int error_init_emoji = 2131427934;
			
			public const int error_invalid_mobile = 2131427799;
			
			public const int error_invite_members = 2131427755;
			
			public const int error_invite_members_message = 2131427756;
			
			public const int error_load_captcha = 2131427695;
			
			public const int error_long = 2131427926;
			
			public const int error_no_camera_message = 2131427969;
			
			public const int error_no_camera_title = 2131427968;
			
			public const int error_none_selected = 2131427927;
			
			public const int error_password_mismatch = 2131428034;
			
			public const int error_permission_camera_message = 2131427974;
			
			public const int error_permission_mic_message = 2131427975;
			
			public const int error_phone_number = 2131427750;
			
			public const int error_refreshing = 2131427935;
			
			public const int error_retrieve_contacts = 2131427751;
			
			public const int error_send_files = 2131427936;
			
			public const int error_send_message = 2131427930;
			
			public const int error_short = 2131427925;
			
			public const int error_time_machine = 2131427880;
			
			public const int error_too_few_members = 2131427752;
			
			public const int error_unknown = 2131427922;
			
			public const int error_user_detail = 2131427928;
			
			public const int error_user_ghost = 2131427929;
			
			public const int every_weekday = 2131427402;
			
			public const int exit = 2131427597;
			
			public const int exo_controls_fastforward_description = 2131427518;
			
			public const int exo_controls_fullscreen_description = 2131427519;
			
			public const int exo_controls_next_description = 2131427520;
			
			public const int exo_controls_pause_description = 2131427521;
			
			public const int exo_controls_play_description = 2131427522;
			
			public const int exo_controls_previous_description = 2131427523;
			
			public const int exo_controls_repeat_all_description = 2131427524;
			
			public const int exo_controls_repeat_off_description = 2131427525;
			
			public const int exo_controls_repeat_one_description = 2131427526;
			
			public const int exo_controls_rewind_description = 2131427527;
			
			public const int exo_controls_shuffle_description = 2131427528;
			
			public const int exo_controls_stop_description = 2131427529;
			
			public const int exo_download_completed = 2131427530;
			
			public const int exo_download_description = 2131427531;
			
			public const int exo_download_downloading = 2131427532;
			
			public const int exo_download_failed = 2131427533;
			
			public const int exo_download_notification_channel_name = 2131427534;
			
			public const int exo_download_removing = 2131427535;
			
			public const int exo_item_list = 2131427536;
			
			public const int exo_track_bitrate = 2131427537;
			
			public const int exo_track_mono = 2131427538;
			
			public const int exo_track_resolution = 2131427539;
			
			public const int exo_track_selection_auto = 2131427540;
			
			public const int exo_track_selection_none = 2131427541;
			
			public const int exo_track_selection_title_audio = 2131427542;
			
			public const int exo_track_selection_title_text = 2131427543;
			
			public const int exo_track_selection_title_video = 2131427544;
			
			public const int exo_track_stereo = 2131427545;
			
			public const int exo_track_surround = 2131427546;
			
			public const int exo_track_surround_5_point_1 = 2131427547;
			
			public const int exo_track_surround_7_point_1 = 2131427548;
			
			public const int exo_track_unknown = 2131427549;
			
			public const int expand_button_title = 2131427328;
			
			public const int expired = 2131427830;
			
			public const int fab_transformation_scrim_behavior = 2131427376;
			
			public const int fab_transformation_sheet_behavior = 2131427377;
			
			public const int @file = 2131427989;
			
			public const int file_picker_app_name = 2131427470;
			
			public const int file_thumbnail = 2131427451;
			
			public const int file_too_large = 2131427998;
			
			public const int file_too_large_title = 2131427997;
			
			public const int file_type = 2131427990;
			
			public const int font_family_body_1 = 2131427421;
			
			public const int font_family_button_material = 2131427417;
			
			public const int foreign_teachers = 2131427841;
			
			public const int forward = 2131427586;
			
			public const int forwarded = 2131427716;
			
			public const int friend_request = 2131427812;
			
			public const int friend_request_accepted = 2131427827;
			
			public const int friend_requests = 2131427813;
			
			public const int generating_barcode = 2131427860;
			
			public const int go = 2131427600;
			
			public const int group_admin = 2131427768;
			
			public const int group_avatar_changed = 2131427784;
			
			public const int group_barcode_desc = 2131427630;
			
			public const int group_barcode_title = 2131427629;
			
			public const int group_chat = 2131427738;
			
			public const int group_chat_menu = 2131427739;
			
			public const int group_create_failed = 2131427753;
			
			public const int group_dnd = 2131427785;
			
			public const int group_dnd_desc = 2131427786;
			
			public const int group_dnd_time = 2131427787;
			
			public const int group_dnd_time_default = 2131427789;
			
			public const int group_dnd_time_desc = 2131427788;
			
			public const int group_identity = 2131427794;
			
			public const int group_info = 2131427763;
			
			public const int group_leave = 2131427793;
			
			public const int group_left = 2131427766;
			
			public const int group_link = 2131428004;
			
			public const int group_management = 2131427770;
			
			public const int group_member = 2131427769;
			
			public const int group_mute = 2131427790;
			
			public const int group_mute_desc = 2131427791;
			
			public const int group_name = 2131427741;
			
			public const int group_name_changed = 2131427781;
			
			public const int group_owner = 2131427767;
			
			public const int group_settings_disabled = 2131427792;
			
			public const int hide_annc = 2131427718;
			
			public const int hide_bottom_view_on_scroll_behavior = 2131427378;
			
			public const int hms_abort = 2131427472;
			
			public const int hms_abort_message = 2131427473;
			
			public const int hms_bindfaildlg_message = 2131427474;
			
			public const int hms_bindfaildlg_title = 2131427517;
			
			public const int hms_cancel = 2131427475;
			
			public const int hms_check_failure = 2131427476;
			
			public const int hms_check_no_update = 2131427477;
			
			public const int hms_checking = 2131427478;
			
			public const int hms_confirm = 2131427479;
			
			public const int hms_download_failure = 2131427480;
			
			public const int hms_download_no_space = 2131427481;
			
			public const int hms_download_retry = 2131427482;
			
			public const int hms_downloading = 2131427483;
			
			public const int hms_downloading_loading = 2131427484;
			
			public const int hms_downloading_new = 2131427485;
			
			public const int hms_gamebox_name = 2131427486;
			
			public const int hms_install = 2131427487;
			
			public const int hms_install_message = 2131427488;
			
			public const int hms_push_channel = 2131427471;
			
			public const int hms_retry = 2131427489;
			
			public const int hms_update = 2131427490;
			
			public const int hms_update_message = 2131427491;
			
			public const int hms_update_message_new = 2131427492;
			
			public const int hms_update_title = 2131427493;
			
			public const int home = 2131427702;
			
			public const int init_error = 2131428018;
			
			public const int instructors_added_message = 2131427609;
			
			public const int instructors_added_title = 2131427608;
			
			public const int invite_contacts = 2131427742;
			
			public const int invite_manual = 2131427745;
			
			public const int invite_phonebook = 2131427744;
			
			public const int invite_school = 2131427743;
			
			public const int io_error = 2131428020;
			
			public const int item_is_selected = 2131427403;
			
			public const int join_now = 2131427918;
			
			public const int kick_member = 2131427774;
			
			public const int leave_group_message = 2131427626;
			
			public const int leave_group_title = 2131427625;
			
			public const int library_appupdater_author = 2131427563;
			
			public const int library_appupdater_authorWebsite = 2131427564;
			
			public const int library_appupdater_isOpenSource = 2131427565;
			
			public const int library_appupdater_libraryDescription = 2131427566;
			
			public const int library_appupdater_libraryName = 2131427567;
			
			public const int library_appupdater_libraryWebsite = 2131427568;
			
			public const int library_appupdater_licenseId = 2131427569;
			
			public const int library_appupdater_repositoryLink = 2131427570;
			
			public const int library_emoji_author = 2131427387;
			
			public const int library_emoji_isOpenSource = 2131427388;
			
			public const int library_emoji_libraryDescription = 2131427389;
			
			public const int library_emoji_libraryName = 2131427390;
			
			public const int library_emoji_libraryVersion = 2131427391;
			
			public const int library_emoji_libraryWebsite = 2131427392;
			
			public const int library_emoji_licenseId = 2131427393;
			
			public const int library_emoji_owner = 2131427394;
			
			public const int library_emoji_repositoryLink = 2131427395;
			
			public const int library_emoji_year = 2131427396;
			
			public const int limit_reached = 2131428021;
			
			public const int loading_captcha = 2131427699;
			
			public const int loading_class_info = 2131427915;
			
			public const int local_teachers = 2131427840;
			
			public const int login = 2131427686;
			
			public const int login_required = 2131427681;
			
			public const int login_required_message = 2131427682;
			
			public const int logout = 2131427948;
			
			public const int logout_last_step = 2131427951;
			
			public const int logout_message = 2131427950;
			
			public const int logout_title = 2131427949;
			
			public const int mark_as_read = 2131427717;
			
			public const int me = 2131427902;
			
			public const int media = 2131427736;
			
			public const int media_expired = 2131427737;
			
			public const int members_added_message = 2131427616;
			
			public const int members_added_title = 2131427615;
			
			public const int mention_user = 2131427724;
			
			public const int menu_barcode_scanner = 2131427956;
			
			public const int menu_create_group = 2131427954;
			
			public const int menu_create_institution = 2131427955;
			
			public const int menu_more_actions = 2131427952;
			
			public const int menu_search_directory = 2131427953;
			
			public const int message_options_error = 2131427728;
			
			public const int messages = 2131427704;
			
			public const int messaging_restricted = 2131427734;
			
			public const int metadata_error_message = 2131427638;
			
			public const int metadata_error_title = 2131427637;
			
			public const int mobile_invite_message = 2131427611;
			
			public const int mobile_invite_title = 2131427610;
			
			public const int mobile_number = 2131427687;
			
			public const int modify = 2131427591;
			
			public const int modify_group_settings = 2131427778;
			
			public const int monthly = 2131427404;
			
			public const int mtrl_chip_close_icon_content_description = 2131427379;
			
			public const int my_barcode = 2131427857;
			
			public const int my_contacts = 2131427839;
			
			public const int name_changed = 2131427801;
			
			public const int network_error_message = 2131427607;
			
			public const int network_error_title = 2131427606;
			
			public const int new_annc = 2131427868;
			
			public const int new_password = 2131428032;
			
			public const int new_password_again = 2131428033;
			
			public const int next = 2131427583;
			
			public const int nickname = 2131427691;
			
			public const int nickname_changed = 2131427803;
			
			public const int no_activity_resolved = 2131427937;
			
			public const int no_app_to_handle_this_file = 2131427996;
			
			public const int no_mobile = 2131427920;
			
			public const int no_one_else_in_group = 2131427758;
			
			public const int not_logged_in = 2131428006;
			
			public const int notification = 2131427939;
			
			public const int notification_icon = 2131427942;
			
			public const int notification_icon_desc = 2131427943;
			
			public const int notification_mask = 2131427685;
			
			public const int ok = 2131427405;
			
			public const int old_android_error_title = 2131427619;
			
			public const int old_android_video_message = 2131427620;
			
			public const int open_camera = 2131427452;
			
			public const int open_in_app = 2131428007;
			
			public const int open_sms_app = 2131427697;
			
			public const int open_with = 2131427995;
			
			public const int original_mode = 2131427964;
			
			public const int password = 2131427689;
			
			public const int password_changed_message = 2131427652;
			
			public const int password_toggle_content_description = 2131427380;
			
			public const int path_password_eye = 2131427381;
			
			public const int path_password_eye_mask_strike_through = 2131427382;
			
			public const int path_password_eye_mask_visible = 2131427383;
			
			public const int path_password_strike_through = 2131427384;
			
			public const int permission_camera = 2131427669;
			
			public const int permission_contacts = 2131427670;
			
			public const int permission_denied = 2131427668;
			
			public const int permission_error = 2131428019;
			
			public const int permission_not_given = 2131427453;
			
			public const int permission_photos = 2131427671;
			
			public const int permission_required = 2131427667;
			
			public const int photo_mode = 2131427959;
			
			public const int pin_shortcuts = 2131428036;
			
			public const int play_now = 2131428016;
			
			public const int playback = 2131428017;
			
			public const int playback_progress = 2131428013;
			
			public const int preferences = 2131427938;
			
			public const int preview = 2131427958;
			
			public const int preview_mode = 2131427963;
			
			public const int previous = 2131427582;
			
			public const int profile = 2131427903;
			
			public const int profile_barcode_default = 2131427806;
			
			public const int profile_pic_canceled = 2131427907;
			
			public const int profile_pic_error = 2131427906;
			
			public const int promote_member = 2131427775;
			
			public const int push = 2131427873;
			
			public const int push_notification = 2131427940;
			
			public const int push_notification_desc = 2131427941;
			
			public const int query_global = 2131427707;
			
			public const int recipients = 2131427867;
			
			public const int record_again = 2131428015;
			
			public const int record_now = 2131428014;
			
			public const int recording = 2131427961;
			
			public const int recovery = 2131427700;
			
			public const int recurrence_custom = 2131427422;
			
			public const int recurrence_daily = 2131427423;
			
			public const int recurrence_does_not_repeat = 2131427424;
			
			public const int recurrence_end_continously = 2131427406;
			
			public const int recurrence_end_count_label = 2131427407;
			
			public const int recurrence_end_date = 2131427408;
			
			public const int recurrence_end_date_label = 2131427409;
			
			public const int recurrence_end_date_picker_tag = 2131427425;
			
			public const int recurrence_heading = 2131427426;
			
			public const int recurrence_month_pattern_by_day = 2131427410;
			
			public const int recurrence_monthly = 2131427427;
			
			public const int recurrence_weekly = 2131427428;
			
			public const int recurrence_yearly = 2131427429;
			
			public const int redownload = 2131427993;
			
			public const int register = 2131427690;
			
			public const int @remove = 2131427599;
			
			public const int remove_from_group_message = 2131427628;
			
			public const int remove_from_group_title = 2131427627;
			
			public const int remove_from_school = 2131427919;
			
			public const int remove_invite_message_contacts = 2131427613;
			
			public const int remove_invite_message_mobile = 2131427614;
			
			public const int remove_invite_title = 2131427612;
			
			public const int request_intro = 2131427818;
			
			public const int request_intro_card = 2131427822;
			
			public const int request_intro_class = 2131427821;
			
			public const int request_intro_default = 2131427819;
			
			public const int request_intro_group = 2131427820;
			
			public const int request_sent_success = 2131427825;
			
			public const int resend_messages_message = 2131427622;
			
			public const int resend_messages_title = 2131427621;
			
			public const int restrict_teachers = 2131428039;
			
			public const int restrict_teachers_description = 2131428040;
			
			public const int retake = 2131427957;
			
			public const int retry = 2131427596;
			
			public const int rich_texts = 2131427988;
			
			public const int sans_serif = 2131427430;
			
			public const int save = 2131427987;
			
			public const int save_account_changes = 2131428035;
			
			public const int save_error_message = 2131427634;
			
			public const int save_error_title = 2131427633;
			
			public const int save_file_message = 2131427632;
			
			public const int save_file_title = 2131427631;
			
			public const int scan_before = 2131427859;
			
			public const int scanner_camera = 2131427863;
			
			public const int scanner_library = 2131427864;
			
			public const int scanning = 2131427965;
			
			public const int scanning_barcode = 2131427865;
			
			public const int school_info = 2131427765;
			
			public const int school_name = 2131428000;
			
			public const int school_profile = 2131428037;
			
			public const int schools = 2131427909;
			
			public const int schools_menu = 2131427910;
			
			public const int search = 2131427602;
			
			public const int search_classes = 2131427711;
			
			public const int search_contacts = 2131427809;
			
			public const int search_friends = 2131427709;
			
			public const int search_menu_title = 2131427359;
			
			public const int search_result = 2131427708;
			
			public const int search_schools = 2131427710;
			
			public const int search_teachers = 2131427712;
			
			public const int search_users = 2131427811;
			
			public const int security_unchanged_message = 2131427648;
			
			public const int security_unchanged_title = 2131427647;
			
			public const int select_contacts = 2131427838;
			
			public const int select_day = 2131427411;
			
			public const int select_from_phonebook = 2131427747;
			
			public const int select_hours = 2131427412;
			
			public const int select_member_to_mention = 2131427757;
			
			public const int select_minutes = 2131427413;
			
			public const int select_school = 2131427899;
			
			public const int select_year = 2131427414;
			
			public const int selected_contacts = 2131427748;
			
			public const int selected_contacts_none = 2131427749;
			
			public const int selected_instructors = 2131428002;
			
			public const int selection_count = 2131427454;
			
			public const int send = 2131427595;
			
			public const int send_code = 2131427694;
			
			public const int send_message = 2131427592;
			
			public const int send_original = 2131428026;
			
			public const int send_request = 2131427817;
			
			public const int sending_request = 2131427824;
			
			public const int session = 2131427714;
			
			public const int session_info = 2131427715;
			
			public const int session_prefs = 2131427849;
			
			public const int share_extension = 2131428041;
			
			public const int show_annc = 2131427719;
			
			public const int show_barcode = 2131427861;
			
			public const int show_help = 2131428011;
			
			public const int show_sender_opt = 2131427856;
			
			public const int sms = 2131427874;
			
			public const int sms_code = 2131427693;
			
			public const int sp_date_picker_day_of_week_typeface = 2131427431;
			
			public const int sp_date_picker_day_typeface = 2131427432;
			
			public const int sp_date_picker_month_typeface = 2131427433;
			
			public const int sp_date_picker_next_month_button = 2131427434;
			
			public const int sp_date_picker_prev_month_button = 2131427435;
			
			public const int start_chat = 2131427823;
			
			public const int starting_up = 2131427575;
			
			public const int stat_auth = 2131427677;
			
			public const int stat_fail = 2131427674;
			
			public const int stat_good = 2131427680;
			
			public const int stat_init = 2131427678;
			
			public const int stat_load = 2131427673;
			
			public const int stat_null = 2131427679;
			
			public const int stat_recv = 2131427675;
			
			public const int stat_send = 2131427676;
			
			public const int status_bar_notification_info_overflow = 2131427385;
			
			public const int status_none = 2131427889;
			
			public const int status_read = 2131427887;
			
			public const int status_unknown = 2131427888;
			
			public const int status_viewed = 2131427886;
			
			public const int stickers = 2131428024;
			
			public const int stop = 2131427601;
			
			public const int storage_error_message = 2131427640;
			
			public const int storage_error_title = 2131427639;
			
			public const int sublime_date_picker_tag = 2131427436;
			
			public const int summary_collapsed_preference_list = 2131427329;
			
			public const int take_back = 2131427587;
			
			public const int take_picture = 2131427720;
			
			public const int taking_photo = 2131427962;
			
			public const int teachers = 2131427912;
			
			public const int teachers_added = 2131427914;
			
			public const int time_placeholder = 2131427437;
			
			public const int timepicker_circle_radius_multiplier = 2131427438;
			
			public const int timepicker_circle_radius_multiplier_24HourMode = 2131427439;
			
			public const int timepicker_numbers_radius_multiplier_inner = 2131427440;
			
			public const int timepicker_numbers_radius_multiplier_normal = 2131427441;
			
			public const int timepicker_numbers_radius_multiplier_outer = 2131427442;
			
			public const int timepicker_selection_radius_multiplier = 2131427443;
			
			public const int timepicker_text_size_multiplier_inner = 2131427444;
			
			public const int timepicker_text_size_multiplier_normal = 2131427445;
			
			public const int timepicker_text_size_multiplier_outer = 2131427446;
			
			public const int timepicker_transition_end_radius_multiplier = 2131427447;
			
			public const int timepicker_transition_mid_radius_multiplier = 2131427448;
			
			public const int timestamped_request_message = 2131427826;
			
			public const int transcode = 2131428025;
			
			public const int transcode_hevc_message = 2131427646;
			
			public const int transcode_hevc_title = 2131427645;
			
			public const int transcoding = 2131428027;
			
			public const int type_apk = 2131427457;
			
			public const int type_archive = 2131427458;
			
			public const int type_certificate = 2131427459;
			
			public const int type_directory = 2131427460;
			
			public const int type_document = 2131427461;
			
			public const int type_drawing = 2131427462;
			
			public const int type_excel = 2131427463;
			
			public const int type_image = 2131427464;
			
			public const int type_music = 2131427465;
			
			public const int type_pdf = 2131427466;
			
			public const int type_power_point = 2131427467;
			
			public const int type_video = 2131427468;
			
			public const int type_word = 2131427469;
			
			public const int under_construction = 2131427931;
			
			public const int undo = 2131427598;
			
			public const int unfriend = 2131427846;
			
			public const int unfriended_contact = 2131427847;
			
			public const int unknown_link = 2131428005;
			
			public const int unknown_message_type = 2131427727;
			
			public const int unknown_model = 2131427578;
			
			public const int upload = 2131427594;
			
			public const int upload_failed_message = 2131427980;
			
			public const int upload_failed_title = 2131427979;
			
			public const int upload_files = 2131427977;
			
			public const int upload_media = 2131427978;
			
			public const int upsdk_app_dl_installing = 2131427494;
			
			public const int upsdk_app_download_info_new = 2131427495;
			
			public const int upsdk_app_size = 2131427496;
			
			public const int upsdk_app_version = 2131427497;
			
			public const int upsdk_cancel = 2131427498;
			
			public const int upsdk_checking_update_prompt = 2131427499;
			
			public const int upsdk_choice_update = 2131427500;
			
			public const int upsdk_connect_server_fail_prompt_toast = 2131427501;
			
			public const int upsdk_detail = 2131427502;
			
			public const int upsdk_getting_message_fail_prompt_toast = 2131427503;
			
			public const int upsdk_install = 2131427504;
			
			public const int upsdk_no_available_network_prompt_toast = 2131427505;
			
			public const int upsdk_ota_app_name = 2131427506;
			
			public const int upsdk_ota_cancel = 2131427507;
			
			public const int upsdk_ota_force_cancel_new = 2131427508;
			
			public const int upsdk_ota_notify_updatebtn = 2131427509;
			
			public const int upsdk_ota_title = 2131427510;
			
			public const int upsdk_storage_utils = 2131427511;
			
			public const int upsdk_third_app_dl_cancel_download_prompt_ex = 2131427512;
			
			public const int upsdk_third_app_dl_install_failed = 2131427513;
			
			public const int upsdk_third_app_dl_sure_cancel_download = 2131427514;
			
			public const int upsdk_update_check_no_new_version = 2131427515;
			
			public const int upsdk_updating = 2131427516;
			
			public const int use_markdown = 2131427946;
			
			public const int use_markdown_desc = 2131427947;
			
			public const int user_link = 2131428003;
			
			public const int username = 2131427688;
			
			public const int users_found = 2131427814;
			
			public const int v7_preference_off = 2131427330;
			
			public const int v7_preference_on = 2131427331;
			
			public const int video_mode = 2131427960;
			
			public const int view = 2131427589;
			
			public const int view_account_details = 2131427773;
			
			public const int view_members = 2131427771;
			
			public const int voice = 2131427875;
			
			public const int voicemail = 2131428008;
			
			public const int voicemail_seconds = 2131428009;
			
			public const int volume = 2131428012;
			
			public const int warning_delete_message = 2131427731;
			
			public const int warning_delete_title = 2131427730;
			
			public const int warning_join_group_message = 2131427917;
			
			public const int warning_join_group_title = 2131427916;
			
			public const int warning_unfriend = 2131427848;
			
			public const int year_picker_description = 2131427415;
			
			public const int yearly_plain = 2131427416;
			
			public const int you_have_been_kicked = 2131427735;
		}
	}
}
#pragma warning restore 1591
