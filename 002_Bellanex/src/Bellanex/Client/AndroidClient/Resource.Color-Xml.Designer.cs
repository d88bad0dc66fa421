#pragma warning disable 1591

namespace Bellanex.Client.AndroidClient
{
	public partial class Resource
	{
		
		public partial class Color
		{
			
			// aapt resource value: 0x7f0c006b
			public const int school_class_icon_tint = 2131624043;
			
			// aapt resource value: 0x7f0f1000
			public const int _500 = 2131693568;
			
			// aapt resource value: 0x7f0f1001
			public const int android_blue_light = 2131693569;
			
			// aapt resource value: 0x7f0f1002
			public const int ash = 2131693570;
			
			// aapt resource value: 0x7f0f1003
			public const int colorAccent = 2131693571;
			
			// aapt resource value: 0x7f0f1004
			public const int colorAccentDark = 2131693572;
			
			// aapt resource value: 0x7f0f1005
			public const int colorAccentLight = 2131693573;
			
			// aapt resource value: 0x7f0f1006
			public const int colorCaption = 2131693574;
			
			// aapt resource value: 0x7f0f1007
			public const int colorCaptionError = 2131693575;
			
			// aapt resource value: 0x7f0f1008
			public const int colorPrimary = 2131693576;
			
			// aapt resource value: 0x7f0f1009
			public const int colorPrimaryDark = 2131693577;
			
			// aapt resource value: 0x7f0f100a
			public const int colorWindow = 2131693578;
			
			// aapt resource value: 0x7f0f100b
			public const int color_animate_press = 2131693579;
			
			// aapt resource value: 0x7f0f100c
			public const int color_gray = 2131693580;
			
			// aapt resource value: 0x7f0f100d
			public const int gray = 2131693581;
			
			// aapt resource value: 0x7f0f100e
			public const int md_grey_900 = 2131693582;
			
			// aapt resource value: 0x7f0f100f
			public const int md_grey_white_1000 = 2131693583;
			
			// aapt resource value: 0x7f0f1010
			public const int text_color = 2131693584;
			
			// aapt resource value: 0x7f0f1011
			public const int text_color_primary = 2131693585;
			
			// aapt resource value: 0x7f0f1012
			public const int text_hint = 2131693586;
			
			// aapt resource value: 0x7f0f1013
			public const int themeLighterBlack = 2131693587;
			
			static Color()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color()
			{
			}
		}
		
		public partial class Drawable
		{
			
			// aapt resource value: 0x7f0f2000
			public const int Accounts = 2131697664;
			
			// aapt resource value: 0x7f0f2001
			public const int Key = 2131697665;
			
			// aapt resource value: 0x7f0f2002
			public const int Logo = 2131697666;
			
			// aapt resource value: 0x7f0f2003
			public const int PhoneAccounts = 2131697667;
			
			// aapt resource value: 0x7f0f2004
			public const int baseline_create_black_36 = 2131697668;
			
			// aapt resource value: 0x7f0f2005
			public const int baseline_public_48 = 2131697669;
			
			// aapt resource value: 0x7f0f2006
			public const int friend_requests = 2131697670;
			
			// aapt resource value: 0x7f0f2007
			public const int ic_asstudio_image_search_24 = 2131697671;
			
			// aapt resource value: 0x7f0f2008
			public const int ic_broken_image_48px = 2131697672;
			
			// aapt resource value: 0x7f0f2009
			public const int ic_clear = 2131697673;
			
			// aapt resource value: 0x7f0f200a
			public const int ic_emoji_black_gray = 2131697674;
			
			// aapt resource value: 0x7f0f200b
			public const int ic_error = 2131697675;
			
			// aapt resource value: 0x7f0f200c
			public const int ic_keyboard_black_gray = 2131697676;
			
			// aapt resource value: 0x7f0f200d
			public const int ic_loading = 2131697677;
			
			// aapt resource value: 0x7f0f200e
			public const int ic_mdi_account_multiple_24px = 2131697678;
			
			// aapt resource value: 0x7f0f200f
			public const int ic_more = 2131697679;
			
			// aapt resource value: 0x7f0f2010
			public const int ic_nickname = 2131697680;
			
			// aapt resource value: 0x7f0f2011
			public const int ic_notification_error = 2131697681;
			
			// aapt resource value: 0x7f0f2012
			public const int ic_notify = 2131697682;
			
			// aapt resource value: 0x7f0f2013
			public const int ic_pause = 2131697683;
			
			// aapt resource value: 0x7f0f2014
			public const int ic_play = 2131697684;
			
			// aapt resource value: 0x7f0f2015
			public const int ic_sender = 2131697685;
			
			// aapt resource value: 0x7f0f2016
			public const int ic_settings_profile = 2131697686;
			
			// aapt resource value: 0x7f0f2017
			public const int ic_stat_renvilin = 2131697687;
			
			// aapt resource value: 0x7f0f2018
			public const int ic_stat_renvilin_filled = 2131697688;
			
			// aapt resource value: 0x7f0f2019
			public const int ic_stat_renvilin_material = 2131697689;
			
			// aapt resource value: 0x7f0f201a
			public const int ic_warning_24dp = 2131697690;
			
			// aapt resource value: 0x7f0f201b
			public const int icon_warning = 2131697691;
			
			// aapt resource value: 0x7f0f201c
			public const int info = 2131697692;
			
			// aapt resource value: 0x7f0f2026
			public const int @lock = 2131697702;
			
			// aapt resource value: 0x7f0f201d
			public const int logout = 2131697693;
			
			// aapt resource value: 0x7f0f201e
			public const int renvilin_person = 2131697694;
			
			// aapt resource value: 0x7f0f201f
			public const int round_account_box_grey600_24 = 2131697695;
			
			// aapt resource value: 0x7f0f2020
			public const int round_account_circle_grey600_24 = 2131697696;
			
			// aapt resource value: 0x7f0f2021
			public const int round_format_list_bulleted_grey600_24 = 2131697697;
			
			// aapt resource value: 0x7f0f2024
			public const int schools_pen = 2131697700;
			
			// aapt resource value: 0x7f0f2025
			public const int user = 2131697701;
		}
		
		public partial class Id
		{
			
			// aapt resource value: 0x7f0f3000
			public const int action_clear_history = 2131701760;
			
			// aapt resource value: 0x7f0f3001
			public const int native_create_start_click = 2131701761;
			
			// aapt resource value: 0x7f0f3002
			public const int native_create_start_qrcode = 2131701762;
			
			// aapt resource value: 0x7f0f3003
			public const int progress = 2131701763;
			
			// aapt resource value: 0x7f0f3004
			public const int progress_upload_indicator = 2131701764;
		}
		
		public partial class Layout
		{
			
			// aapt resource value: 0x7f0f4000
			public const int activity_basic = 2131705856;
			
			// aapt resource value: 0x7f0f4001
			public const int announcement_collapsed = 2131705857;
		}
		
		public partial class Menu
		{
			
			// aapt resource value: 0x7f0f5000
			public const int create = 2131709952;
		}
		
		public partial class Mipmap
		{
			
			// aapt resource value: 0x7f0f6000
			public const int android_user_remove = 2131714048;
			
			// aapt resource value: 0x7f0f6001
			public const int ic_launcher = 2131714049;
			
			// aapt resource value: 0x7f0f6002
			public const int ic_launcher_round = 2131714050;
			
			// aapt resource value: 0x7f0f6003
			public const int icon = 2131714051;
		}
		
		public partial class String
		{
			
			// aapt resource value: 0x7f0f7000
			public const int AlertWhen = 2131718144;
			
			// aapt resource value: 0x7f0f7001
			public const int AlertWhen2 = 2131718145;
			
			// aapt resource value: 0x7f0f7002
			public const int Announcement = 2131718146;
			
			// aapt resource value: 0x7f0f7003
			public const int Anonymous = 2131718147;
			
			// aapt resource value: 0x7f0f7004
			public const int CommonErrorMsgBody = 2131718148;
			
			// aapt resource value: 0x7f0f7005
			public const int ContactsFriendRequests = 2131718149;
			
			// aapt resource value: 0x7f0f7006
			public const int ContactsFriendRequestsPending = 2131718150;
			
			// aapt resource value: 0x7f0f7007
			public const int ContactsSchools = 2131718151;
			
			// aapt resource value: 0x7f0f7008
			public const int ContactsUnfriend = 2131718152;
			
			// aapt resource value: 0x7f0f7009
			public const int ContactsUnfriendDescription = 2131718153;
			
			// aapt resource value: 0x7f0f700a
			public const int ContactsUnfriendSuccess = 2131718154;
			
			// aapt resource value: 0x7f0f700b
			public const int DialogExactAlarmPromptAccept = 2131718155;
			
			// aapt resource value: 0x7f0f700c
			public const int ErrorMessage_AnnouncementTitleIsRequired = 2131718156;
			
			// aapt resource value: 0x7f0f700d
			public const int ErrorMessage_UnrecoverableError = 2131718157;
			
			// aapt resource value: 0x7f0f700e
			public const int GeneralActionCancel = 2131718158;
			
			// aapt resource value: 0x7f0f700f
			public const int GeneralActionOK = 2131718159;
			
			// aapt resource value: 0x7f0f7010
			public const int GeneralErrorServer = 2131718160;
			
			// aapt resource value: 0x7f0f7011
			public const int General_Cancel = 2131718161;
			
			// aapt resource value: 0x7f0f7012
			public const int General_Confirm = 2131718162;
			
			// aapt resource value: 0x7f0f7013
			public const int General_Content_JoinGroup = 2131718163;
			
			// aapt resource value: 0x7f0f7014
			public const int General_Status_Loading = 2131718164;
			
			// aapt resource value: 0x7f0f7015
			public const int General_Title_Join = 2131718165;
			
			// aapt resource value: 0x7f0f7016
			public const int GroupChat = 2131718166;
			
			// aapt resource value: 0x7f0f7017
			public const int Message_Loading = 2131718167;
			
			// aapt resource value: 0x7f0f7018
			public const int Mute = 2131718168;
			
			// aapt resource value: 0x7f0f7019
			public const int MuteMay = 2131718169;
			
			// aapt resource value: 0x7f0f701a
			public const int NoMediaMounted = 2131718170;
			
			// aapt resource value: 0x7f0f701b
			public const int NoMediaMountedDetails = 2131718171;
			
			// aapt resource value: 0x7f0f701c
			public const int OK = 2131718172;
			
			// aapt resource value: 0x7f0f701d
			public const int Ok = 2131718173;
			
			// aapt resource value: 0x7f0f701e
			public const int SMSChainMigrateExplanation = 2131718174;
			
			// aapt resource value: 0x7f0f701f
			public const int Status_Internal_Error = 2131718175;
			
			// aapt resource value: 0x7f0f7020
			public const int TooltipInfoTitle = 2131718176;
			
			// aapt resource value: 0x7f0f7021
			public const int about = 2131718177;
			
			// aapt resource value: 0x7f0f7022
			public const int about_this_app = 2131718178;
			
			// aapt resource value: 0x7f0f7023
			public const int action_common_cancel = 2131718179;
			
			// aapt resource value: 0x7f0f7024
			public const int action_common_iknow = 2131718180;
			
			// aapt resource value: 0x7f0f7025
			public const int action_settings_close = 2131718181;
			
			// aapt resource value: 0x7f0f7026
			public const int alert_conn_fault = 2131718182;
			
			// aapt resource value: 0x7f0f7027
			public const int alert_conn_fault_info = 2131718183;
			
			// aapt resource value: 0x7f0f7028
			public const int alert_generic_ok = 2131718184;
			
			// aapt resource value: 0x7f0f7029
			public const int app_not_installed = 2131718185;
			
			// aapt resource value: 0x7f0f702a
			public const int barcode_error = 2131718186;
			
			// aapt resource value: 0x7f0f702b
			public const int barcode_error_prompt = 2131718187;
			
			// aapt resource value: 0x7f0f702c
			public const int barcode_expiration = 2131718188;
			
			// aapt resource value: 0x7f0f702d
			public const int barcode_not_supported = 2131718189;
			
			// aapt resource value: 0x7f0f702e
			public const int button_action_ok = 2131718190;
			
			// aapt resource value: 0x7f0f702f
			public const int chat_client_explanation = 2131718191;
			
			// aapt resource value: 0x7f0f7030
			public const int clear_chat_dialog_message = 2131718192;
			
			// aapt resource value: 0x7f0f7031
			public const int clear_chat_dialog_title = 2131718193;
			
			// aapt resource value: 0x7f0f7032
			public const int clear_chat_history_toast = 2131718194;
			
			// aapt resource value: 0x7f0f7033
			public const int clear_chats = 2131718195;
			
			// aapt resource value: 0x7f0f7034
			public const int client_compatibility_warning = 2131718196;
			
			// aapt resource value: 0x7f0f7035
			public const int common_text_authorization_reminder = 2131718197;
			
			// aapt resource value: 0x7f0f7036
			public const int common_text_reminder = 2131718198;
			
			// aapt resource value: 0x7f0f7037
			public const int connection_warning_message = 2131718199;
			
			// aapt resource value: 0x7f0f7038
			public const int connection_warning_title = 2131718200;
			
			// aapt resource value: 0x7f0f7039
			public const int create_group_add_instructors = 2131718201;
			
			// aapt resource value: 0x7f0f703a
			public const int create_group_choose_accounts = 2131718202;
			
			// aapt resource value: 0x7f0f703b
			public const int create_group_choose_phone_accounts = 2131718203;
			
			// aapt resource value: 0x7f0f703c
			public const int create_group_create_success_1 = 2131718204;
			
			// aapt resource value: 0x7f0f703d
			public const int create_group_empty = 2131718205;
			
			// aapt resource value: 0x7f0f703e
			public const int create_group_invitee_invalid = 2131718206;
			
			// aapt resource value: 0x7f0f703f
			public const int create_group_name = 2131718207;
			
			// aapt resource value: 0x7f0f7040
			public const int create_group_no_contact_added = 2131718208;
			
			// aapt resource value: 0x7f0f7041
			public const int create_group_swipe_remove = 2131718209;
			
			// aapt resource value: 0x7f0f7042
			public const int create_group_user_delete = 2131718210;
			
			// aapt resource value: 0x7f0f7043
			public const int create_group_user_delete_1 = 2131718211;
			
			// aapt resource value: 0x7f0f7044
			public const int delete_message = 2131718212;
			
			// aapt resource value: 0x7f0f7045
			public const int delete_message_fail = 2131718213;
			
			// aapt resource value: 0x7f0f7046
			public const int dialog_operation_completed = 2131718214;
			
			// aapt resource value: 0x7f0f7047
			public const int disbanded_group_placeholder_text = 2131718215;
			
			// aapt resource value: 0x7f0f7048
			public const int do_not_disturb = 2131718216;
			
			// aapt resource value: 0x7f0f7049
			public const int download_image = 2131718217;
			
			// aapt resource value: 0x7f0f704a
			public const int download_image_warning = 2131718218;
			
			// aapt resource value: 0x7f0f704b
			public const int edit_account_security = 2131718219;
			
			// aapt resource value: 0x7f0f704c
			public const int edit_profile_nickname = 2131718220;
			
			// aapt resource value: 0x7f0f704d
			public const int edit_profile_picture = 2131718221;
			
			// aapt resource value: 0x7f0f704e
			public const int empty_message = 2131718222;
			
			// aapt resource value: 0x7f0f704f
			public const int error_announcement_date = 2131718223;
			
			// aapt resource value: 0x7f0f7050
			public const int file_upload_fail = 2131718224;
			
			// aapt resource value: 0x7f0f7051
			public const int file_upload_fail_size = 2131718225;
			
			// aapt resource value: 0x7f0f7052
			public const int file_upload_fail_size_title = 2131718226;
			
			// aapt resource value: 0x7f0f7053
			public const int forward_error_description = 2131718227;
			
			// aapt resource value: 0x7f0f7054
			public const int forward_error_title = 2131718228;
			
			// aapt resource value: 0x7f0f7055
			public const int generating_qrcode_please_wait = 2131718229;
			
			// aapt resource value: 0x7f0f7056
			public const int group_dispersed = 2131718230;
			
			// aapt resource value: 0x7f0f7057
			public const int group_management_title = 2131718231;
			
			// aapt resource value: 0x7f0f7058
			public const int in_group_nickname_title = 2131718232;
			
			// aapt resource value: 0x7f0f7059
			public const int insufficient_permissions = 2131718233;
			
			// aapt resource value: 0x7f0f705a
			public const int invalid_username_empty = 2131718234;
			
			// aapt resource value: 0x7f0f705b
			public const int invalid_username_too_long = 2131718235;
			
			// aapt resource value: 0x7f0f705c
			public const int item_save_error = 2131718236;
			
			// aapt resource value: 0x7f0f705d
			public const int label_announcement_confirm_hint = 2131718237;
			
			// aapt resource value: 0x7f0f705e
			public const int label_announcement_content_poster_line = 2131718238;
			
			// aapt resource value: 0x7f0f705f
			public const int label_unknown_error = 2131718239;
			
			// aapt resource value: 0x7f0f7060
			public const int leave_group_dialog_message = 2131718240;
			
			// aapt resource value: 0x7f0f7061
			public const int leave_group_specific_dialog_title = 2131718241;
			
			// aapt resource value: 0x7f0f7062
			public const int loading = 2131718242;
			
			// aapt resource value: 0x7f0f7063
			public const int loading_ellipsis = 2131718243;
			
			// aapt resource value: 0x7f0f7064
			public const int local_action_forward_fail = 2131718244;
			
			// aapt resource value: 0x7f0f7065
			public const int local_action_forward_unknown = 2131718245;
			
			// aapt resource value: 0x7f0f7066
			public const int local_action_parse_text = 2131718246;
			
			// aapt resource value: 0x7f0f7067
			public const int login_error_password_length_too_long = 2131718247;
			
			// aapt resource value: 0x7f0f7068
			public const int login_error_password_length_too_short = 2131718248;
			
			// aapt resource value: 0x7f0f7069
			public const int logout_complete = 2131718249;
			
			// aapt resource value: 0x7f0f706a
			public const int logout_complete_message = 2131718250;
			
			// aapt resource value: 0x7f0f706b
			public const int map_delete_title = 2131718251;
			
			// aapt resource value: 0x7f0f706c
			public const int mb_error = 2131718252;
			
			// aapt resource value: 0x7f0f706d
			public const int mention_noone = 2131718253;
			
			// aapt resource value: 0x7f0f706e
			public const int mobiles_added = 2131718254;
			
			// aapt resource value: 0x7f0f706f
			public const int mobiles_can_edit = 2131718255;
			
			// aapt resource value: 0x7f0f7070
			public const int modify_successful = 2131718256;
			
			// aapt resource value: 0x7f0f7071
			public const int my_school = 2131718257;
			
			// aapt resource value: 0x7f0f7072
			public const int network_unavailable = 2131718258;
			
			// aapt resource value: 0x7f0f7073
			public const int new_profile_nickname_updated = 2131718259;
			
			// aapt resource value: 0x7f0f7074
			public const int new_profile_picture_updated = 2131718260;
			
			// aapt resource value: 0x7f0f7075
			public const int nickname_origin = 2131718261;
			
			// aapt resource value: 0x7f0f7076
			public const int no = 2131718262;
			
			// aapt resource value: 0x7f0f7077
			public const int notification_channel_group_summary = 2131718263;
			
			// aapt resource value: 0x7f0f7078
			public const int notification_channel_group_title = 2131718264;
			
			// aapt resource value: 0x7f0f7079
			public const int notification_channel_p2p_summary = 2131718265;
			
			// aapt resource value: 0x7f0f707a
			public const int notification_channel_p2p_title = 2131718266;
			
			// aapt resource value: 0x7f0f707b
			public const int notification_channel_system_summary = 2131718267;
			
			// aapt resource value: 0x7f0f707c
			public const int notification_channel_system_title = 2131718268;
			
			// aapt resource value: 0x7f0f707d
			public const int notification_ticker_text = 2131718269;
			
			// aapt resource value: 0x7f0f707e
			public const int open_link_group = 2131718270;
			
			// aapt resource value: 0x7f0f707f
			public const int open_link_user = 2131718271;
			
			// aapt resource value: 0x7f0f7080
			public const int operation_failed = 2131718272;
			
			// aapt resource value: 0x7f0f7081
			public const int partition_operation_progress = 2131718273;
			
			// aapt resource value: 0x7f0f7082
			public const int play_sound_error = 2131718274;
			
			// aapt resource value: 0x7f0f7083
			public const int player_error = 2131718275;
			
			// aapt resource value: 0x7f0f7084
			public const int player_error_message = 2131718276;
			
			// aapt resource value: 0x7f0f7085
			public const int prompt_sent_x = 2131718277;
			
			// aapt resource value: 0x7f0f7086
			public const int recovery_success = 2131718278;
			
			// aapt resource value: 0x7f0f7087
			public const int recovery_username_empty = 2131718279;
			
			// aapt resource value: 0x7f0f7088
			public const int register_success = 2131718280;
			
			// aapt resource value: 0x7f0f7089
			public const int save_to_clipboard = 2131718281;
			
			// aapt resource value: 0x7f0f708a
			public const int scan = 2131718282;
			
			// aapt resource value: 0x7f0f708b
			public const int scratchpad = 2131718283;
			
			// aapt resource value: 0x7f0f708c
			public const int send_error = 2131718284;
			
			// aapt resource value: 0x7f0f708d
			public const int send_invitation_by_phone_number = 2131718285;
			
			// aapt resource value: 0x7f0f708e
			public const int send_invitation_no_contacts = 2131718286;
			
			// aapt resource value: 0x7f0f708f
			public const int show_about = 2131718287;
			
			// aapt resource value: 0x7f0f7090
			public const int show_sender_name = 2131718288;
			
			// aapt resource value: 0x7f0f7091
			public const int sign_in_confirm = 2131718289;
			
			// aapt resource value: 0x7f0f7092
			public const int status_confirmed = 2131718290;
			
			// aapt resource value: 0x7f0f7093
			public const int t2 = 2131718291;
			
			// aapt resource value: 0x7f0f7094
			public const int t3 = 2131718292;
			
			// aapt resource value: 0x7f0f7095
			public const int title_chat_group = 2131718293;
			
			// aapt resource value: 0x7f0f7096
			public const int toast_captcha_error_generic = 2131718294;
			
			// aapt resource value: 0x7f0f7097
			public const int toast_captcha_loads = 2131718295;
			
			// aapt resource value: 0x7f0f7098
			public const int toast_generic_fail = 2131718296;
			
			// aapt resource value: 0x7f0f7099
			public const int toast_generic_ok = 2131718297;
			
			// aapt resource value: 0x7f0f709a
			public const int toast_sms_sent = 2131718298;
			
			// aapt resource value: 0x7f0f709b
			public const int unable_save_image = 2131718299;
			
			// aapt resource value: 0x7f0f709c
			public const int unexpected_error = 2131718300;
			
			// aapt resource value: 0x7f0f709d
			public const int unknown = 2131718301;
			
			// aapt resource value: 0x7f0f709e
			public const int unknown_user = 2131718302;
			
			// aapt resource value: 0x7f0f709f
			public const int video_disabled = 2131718303;
			
			// aapt resource value: 0x7f0f70a0
			public const int video_not_supported_warning = 2131718304;
			
			// aapt resource value: 0x7f0f70a1
			public const int video_transcode_intro = 2131718305;
			
			// aapt resource value: 0x7f0f70a2
			public const int video_transcode_option_1 = 2131718306;
			
			// aapt resource value: 0x7f0f70a3
			public const int video_transcode_option_2 = 2131718307;
			
			// aapt resource value: 0x7f0f70a4
			public const int video_transcode_title = 2131718308;
			
			// aapt resource value: 0x7f0f70a5
			public const int view_group_members = 2131718309;
			
			// aapt resource value: 0x7f0f70a6
			public const int warning = 2131718310;
			
			// aapt resource value: 0x7f0f70a7
			public const int web_browser_not_found = 2131718311;
			
			// aapt resource value: 0x7f0f70a8
			public const int yes = 2131718312;
		}
		
		public partial class Xml
		{
			
			// aapt resource value: 0x7f0f8000
			public const int BasicPreferences = 2131722240;
			
			static Xml()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Xml()
			{
			}
		}
	}
}
#pragma warning restore 1591
