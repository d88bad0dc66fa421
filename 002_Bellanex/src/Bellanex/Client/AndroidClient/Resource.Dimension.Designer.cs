#pragma warning disable 1591

namespace Bellanex.Client.AndroidClient {
	
	
	public partial class Resource {
		
		public class Dimension {
			
			// aapt resource value: 0x7f09001b
			public const int abc_action_bar_content_inset_material = 2131296283;
			
			// aapt resource value: 0x7f09001c
			public const int abc_action_bar_content_inset_with_nav = 2131296284;
			
			// aapt resource value: 0x7f090011
			public const int abc_action_bar_default_height_material = 2131296273;
			
			// aapt resource value: 0x7f09001d
			public const int abc_action_bar_default_padding_end_material = 2131296285;
			
			// aapt resource value: 0x7f09001e
			public const int abc_action_bar_default_padding_start_material = 2131296286;
			
			// aapt resource value: 0x7f090020
			public const int abc_action_bar_elevation_material = 2131296288;
			
			// aapt resource value: 0x7f090021
			public const int abc_action_bar_icon_vertical_padding_material = 2131296289;
			
			// aapt resource value: 0x7f090022
			public const int abc_action_bar_overflow_padding_end_material = 2131296290;
			
			// aapt resource value: 0x7f090023
			public const int abc_action_bar_overflow_padding_start_material = 2131296291;
			
			// aapt resource value: 0x7f090024
			public const int abc_action_bar_stacked_max_height = 2131296292;
			
			// aapt resource value: 0x7f090025
			public const int abc_action_bar_stacked_tab_max_width = 2131296293;
			
			// aapt resource value: 0x7f090026
			public const int abc_action_bar_subtitle_bottom_margin_material = 2131296294;
			
			// aapt resource value: 0x7f090027
			public const int abc_action_bar_subtitle_top_margin_material = 2131296295;
			
			// aapt resource value: 0x7f090028
			public const int abc_action_button_min_height_material = 2131296296;
			
			// aapt resource value: 0x7f090029
			public const int abc_action_button_min_width_material = 2131296297;
			
			// aapt resource value: 0x7f09002a
			public const int abc_action_button_min_width_overflow_material = 2131296298;
			
			// aapt resource value: 0x7f090010
			public const int abc_alert_dialog_button_bar_height = 2131296272;
			
			// aapt resource value: 0x7f09002b
			public const int abc_alert_dialog_button_dimen = 2131296299;
			
			// aapt resource value: 0x7f09002c
			public const int abc_button_inset_horizontal_material = 2131296300;
			
			// aapt resource value: 0x7f09002d
			public const int abc_button_inset_vertical_material = 2131296301;
			
			// aapt resource value: 0x7f09002e
			public const int abc_button_padding_horizontal_material = 2131296302;
			
			// aapt resource value: 0x7f09002f
			public const int abc_button_padding_vertical_material = 2131296303;
			
			// aapt resource value: 0x7f090030
			public const int abc_cascading_menus_min_smallest_width = 2131296304;
			
			// aapt resource value: 0x7f090014
			public const int abc_config_prefDialogWidth = 2131296276;
			
			// aapt resource value: 0x7f090031
			public const int abc_control_corner_material = 2131296305;
			
			// aapt resource value: 0x7f090032
			public const int abc_control_inset_material = 2131296306;
			
			// aapt resource value: 0x7f090033
			public const int abc_control_padding_material = 2131296307;
			
			// aapt resource value: 0x7f090034
			public const int abc_dialog_corner_radius_material = 2131296308;
			
			// aapt resource value: 0x7f090015
			public const int abc_dialog_fixed_height_major = 2131296277;
			
			// aapt resource value: 0x7f090016
			public const int abc_dialog_fixed_height_minor = 2131296278;
			
			// aapt resource value: 0x7f090017
			public const int abc_dialog_fixed_width_major = 2131296279;
			
			// aapt resource value: 0x7f090018
			public const int abc_dialog_fixed_width_minor = 2131296280;
			
			// aapt resource value: 0x7f090035
			public const int abc_dialog_list_padding_bottom_no_buttons = 2131296309;
			
			// aapt resource value: 0x7f090036
			public const int abc_dialog_list_padding_top_no_title = 2131296310;
			
			// aapt resource value: 0x7f090019
			public const int abc_dialog_min_width_major = 2131296281;
			
			// aapt resource value: 0x7f09001a
			public const int abc_dialog_min_width_minor = 2131296282;
			
			// aapt resource value: 0x7f090037
			public const int abc_dialog_padding_material = 2131296311;
			
			// aapt resource value: 0x7f090038
			public const int abc_dialog_padding_top_material = 2131296312;
			
			// aapt resource value: 0x7f090039
			public const int abc_dialog_title_divider_material = 2131296313;
			
			// aapt resource value: 0x7f09003a
			public const int abc_disabled_alpha_material_dark = 2131296314;
			
			// aapt resource value: 0x7f09003b
			public const int abc_disabled_alpha_material_light = 2131296315;
			
			// aapt resource value: 0x7f09003c
			public const int abc_dropdownitem_icon_width = 2131296316;
			
			// aapt resource value: 0x7f09003d
			public const int abc_dropdownitem_text_padding_left = 2131296317;
			
			// aapt resource value: 0x7f09003e
			public const int abc_dropdownitem_text_padding_right = 2131296318;
			
			// aapt resource value: 0x7f09003f
			public const int abc_edit_text_inset_bottom_material = 2131296319;
			
			// aapt resource value: 0x7f090040
			public const int abc_edit_text_inset_horizontal_material = 2131296320;
			
			// aapt resource value: 0x7f090041
			public const int abc_edit_text_inset_top_material = 2131296321;
			
			// aapt resource value: 0x7f090042
			public const int abc_floating_window_z = 2131296322;
			
			// aapt resource value: 0x7f090043
			public const int abc_list_item_padding_horizontal_material = 2131296323;
			
			// aapt resource value: 0x7f090044
			public const int abc_panel_menu_list_width = 2131296324;
			
			// aapt resource value: 0x7f090045
			public const int abc_progress_bar_height_material = 2131296325;
			
			// aapt resource value: 0x7f090046
			public const int abc_search_view_preferred_height = 2131296326;
			
			// aapt resource value: 0x7f090047
			public const int abc_search_view_preferred_width = 2131296327;
			
			// aapt resource value: 0x7f090048
			public const int abc_seekbar_track_background_height_material = 2131296328;
			
			// aapt resource value: 0x7f090049
			public const int abc_seekbar_track_progress_height_material = 2131296329;
			
			// aapt resource value: 0x7f09004a
			public const int abc_select_dialog_padding_start_material = 2131296330;
			
			// aapt resource value: 0x7f09001f
			public const int abc_switch_padding = 2131296287;
			
			// aapt resource value: 0x7f09004b
			public const int abc_text_size_body_1_material = 2131296331;
			
			// aapt resource value: 0x7f09004c
			public const int abc_text_size_body_2_material = 2131296332;
			
			// aapt resource value: 0x7f09004d
			public const int abc_text_size_button_material = 2131296333;
			
			// aapt resource value: 0x7f09004e
			public const int abc_text_size_caption_material = 2131296334;
			
			// aapt resource value: 0x7f09004f
			public const int abc_text_size_display_1_material = 2131296335;
			
			// aapt resource value: 0x7f090050
			public const int abc_text_size_display_2_material = 2131296336;
			
			// aapt resource value: 0x7f090051
			public const int abc_text_size_display_3_material = 2131296337;
			
			// aapt resource value: 0x7f090052
			public const int abc_text_size_display_4_material = 2131296338;
			
			// aapt resource value: 0x7f090053
			public const int abc_text_size_headline_material = 2131296339;
			
			// aapt resource value: 0x7f090054
			public const int abc_text_size_large_material = 2131296340;
			
			// aapt resource value: 0x7f090055
			public const int abc_text_size_medium_material = 2131296341;
			
			// aapt resource value: 0x7f090056
			public const int abc_text_size_menu_header_material = 2131296342;
			
			// aapt resource value: 0x7f090057
			public const int abc_text_size_menu_material = 2131296343;
			
			// aapt resource value: 0x7f090058
			public const int abc_text_size_small_material = 2131296344;
			
			// aapt resource value: 0x7f090059
			public const int abc_text_size_subhead_material = 2131296345;
			
			// aapt resource value: 0x7f090012
			public const int abc_text_size_subtitle_material_toolbar = 2131296274;
			
			// aapt resource value: 0x7f09005a
			public const int abc_text_size_title_material = 2131296346;
			
			// aapt resource value: 0x7f090013
			public const int abc_text_size_title_material_toolbar = 2131296275;
			
			// aapt resource value: 0x7f090142
			public const int borderless_text_size = 2131296578;
			
			// aapt resource value: 0x7f09013c
			public const int button_height = 2131296572;
			
			// aapt resource value: 0x7f0900f7
			public const int button_inset_horizontal_material = 2131296503;
			
			// aapt resource value: 0x7f0900f8
			public const int button_inset_vertical_material = 2131296504;
			
			// aapt resource value: 0x7f0900f9
			public const int button_padding_horizontal_material = 2131296505;
			
			// aapt resource value: 0x7f0900fa
			public const int button_padding_vertical_material = 2131296506;
			
			// aapt resource value: 0x7f09000d
			public const int cardview_compat_inset_shadow = 2131296269;
			
			// aapt resource value: 0x7f09000e
			public const int cardview_default_elevation = 2131296270;
			
			// aapt resource value: 0x7f09000f
			public const int cardview_default_radius = 2131296271;
			
			// aapt resource value: 0x7f0900fb
			public const int close_drawable_size = 2131296507;
			
			// aapt resource value: 0x7f0900d0
			public const int compat_button_inset_horizontal_material = 2131296464;
			
			// aapt resource value: 0x7f0900d1
			public const int compat_button_inset_vertical_material = 2131296465;
			
			// aapt resource value: 0x7f0900d2
			public const int compat_button_padding_horizontal_material = 2131296466;
			
			// aapt resource value: 0x7f0900d3
			public const int compat_button_padding_vertical_material = 2131296467;
			
			// aapt resource value: 0x7f0900d4
			public const int compat_control_corner_material = 2131296468;
			
			// aapt resource value: 0x7f0900d5
			public const int compat_notification_large_icon_max_height = 2131296469;
			
			// aapt resource value: 0x7f0900d6
			public const int compat_notification_large_icon_max_width = 2131296470;
			
			// aapt resource value: 0x7f0900fc
			public const int control_corner_material = 2131296508;
			
			// aapt resource value: 0x7f0900fd
			public const int datepicker_component_width = 2131296509;
			
			// aapt resource value: 0x7f0900fe
			public const int datepicker_day_number_select_circle_radius = 2131296510;
			
			// aapt resource value: 0x7f0900ff
			public const int datepicker_day_number_size = 2131296511;
			
			// aapt resource value: 0x7f090100
			public const int datepicker_dialog_width = 2131296512;
			
			// aapt resource value: 0x7f090101
			public const int datepicker_header_height = 2131296513;
			
			// aapt resource value: 0x7f090102
			public const int datepicker_header_text_size = 2131296514;
			
			// aapt resource value: 0x7f090103
			public const int datepicker_month_day_label_text_size = 2131296515;
			
			// aapt resource value: 0x7f090104
			public const int datepicker_month_label_size = 2131296516;
			
			// aapt resource value: 0x7f090105
			public const int datepicker_month_list_item_header_height = 2131296517;
			
			// aapt resource value: 0x7f090106
			public const int datepicker_selected_date_day_size = 2131296518;
			
			// aapt resource value: 0x7f090107
			public const int datepicker_selected_date_month_size = 2131296519;
			
			// aapt resource value: 0x7f090108
			public const int datepicker_selected_date_year_size = 2131296520;
			
			// aapt resource value: 0x7f090109
			public const int datepicker_view_animator_height = 2131296521;
			
			// aapt resource value: 0x7f09010a
			public const int datepicker_year_label_height = 2131296522;
			
			// aapt resource value: 0x7f09010b
			public const int datepicker_year_label_text_size = 2131296523;
			
			// aapt resource value: 0x7f09010c
			public const int datepicker_year_picker_padding_top = 2131296524;
			
			// aapt resource value: 0x7f09000c
			public const int default_gap = 2131296268;
			
			// aapt resource value: 0x7f090078
			public const int design_appbar_elevation = 2131296376;
			
			// aapt resource value: 0x7f090079
			public const int design_bottom_navigation_active_item_max_width = 2131296377;
			
			// aapt resource value: 0x7f09007a
			public const int design_bottom_navigation_active_item_min_width = 2131296378;
			
			// aapt resource value: 0x7f09007b
			public const int design_bottom_navigation_active_text_size = 2131296379;
			
			// aapt resource value: 0x7f09007c
			public const int design_bottom_navigation_elevation = 2131296380;
			
			// aapt resource value: 0x7f09007d
			public const int design_bottom_navigation_height = 2131296381;
			
			// aapt resource value: 0x7f09007e
			public const int design_bottom_navigation_icon_size = 2131296382;
			
			// aapt resource value: 0x7f09007f
			public const int design_bottom_navigation_item_max_width = 2131296383;
			
			// aapt resource value: 0x7f090080
			public const int design_bottom_navigation_item_min_width = 2131296384;
			
			// aapt resource value: 0x7f090081
			public const int design_bottom_navigation_margin = 2131296385;
			
			// aapt resource value: 0x7f090082
			public const int design_bottom_navigation_shadow_height = 2131296386;
			
			// aapt resource value: 0x7f090083
			public const int design_bottom_navigation_text_size = 2131296387;
			
			// aapt resource value: 0x7f090084
			public const int design_bottom_sheet_modal_elevation = 2131296388;
			
			// aapt resource value: 0x7f090085
			public const int design_bottom_sheet_peek_height_min = 2131296389;
			
			// aapt resource value: 0x7f090086
			public const int design_fab_border_width = 2131296390;
			
			// aapt resource value: 0x7f090087
			public const int design_fab_elevation = 2131296391;
			
			// aapt resource value: 0x7f090088
			public const int design_fab_image_size = 2131296392;
			
			// aapt resource value: 0x7f090089
			public const int design_fab_size_mini = 2131296393;
			
			// aapt resource value: 0x7f09008a
			public const int design_fab_size_normal = 2131296394;
			
			// aapt resource value: 0x7f09008b
			public const int design_fab_translation_z_hovered_focused = 2131296395;
			
			// aapt resource value: 0x7f09008c
			public const int design_fab_translation_z_pressed = 2131296396;
			
			// aapt resource value: 0x7f09008d
			public const int design_navigation_elevation = 2131296397;
			
			// aapt resource value: 0x7f09008e
			public const int design_navigation_icon_padding = 2131296398;
			
			// aapt resource value: 0x7f09008f
			public const int design_navigation_icon_size = 2131296399;
			
			// aapt resource value: 0x7f090090
			public const int design_navigation_item_horizontal_padding = 2131296400;
			
			// aapt resource value: 0x7f090091
			public const int design_navigation_item_icon_padding = 2131296401;
			
			// aapt resource value: 0x7f090070
			public const int design_navigation_max_width = 2131296368;
			
			// aapt resource value: 0x7f090092
			public const int design_navigation_padding_bottom = 2131296402;
			
			// aapt resource value: 0x7f090093
			public const int design_navigation_separator_vertical_padding = 2131296403;
			
			// aapt resource value: 0x7f090071
			public const int design_snackbar_action_inline_max_width = 2131296369;
			
			// aapt resource value: 0x7f090072
			public const int design_snackbar_background_corner_radius = 2131296370;
			
			// aapt resource value: 0x7f090094
			public const int design_snackbar_elevation = 2131296404;
			
			// aapt resource value: 0x7f090073
			public const int design_snackbar_extra_spacing_horizontal = 2131296371;
			
			// aapt resource value: 0x7f090074
			public const int design_snackbar_max_width = 2131296372;
			
			// aapt resource value: 0x7f090075
			public const int design_snackbar_min_width = 2131296373;
			
			// aapt resource value: 0x7f090095
			public const int design_snackbar_padding_horizontal = 2131296405;
			
			// aapt resource value: 0x7f090096
			public const int design_snackbar_padding_vertical = 2131296406;
			
			// aapt resource value: 0x7f090076
			public const int design_snackbar_padding_vertical_2lines = 2131296374;
			
			// aapt resource value: 0x7f090097
			public const int design_snackbar_text_size = 2131296407;
			
			// aapt resource value: 0x7f090098
			public const int design_tab_max_width = 2131296408;
			
			// aapt resource value: 0x7f090077
			public const int design_tab_scrollable_min_width = 2131296375;
			
			// aapt resource value: 0x7f090099
			public const int design_tab_text_size = 2131296409;
			
			// aapt resource value: 0x7f09009a
			public const int design_tab_text_size_2line = 2131296410;
			
			// aapt resource value: 0x7f09009b
			public const int design_textinput_caption_translate_y = 2131296411;
			
			// aapt resource value: 0x7f09005b
			public const int disabled_alpha_material_dark = 2131296347;
			
			// aapt resource value: 0x7f09005c
			public const int disabled_alpha_material_light = 2131296348;
			
			// aapt resource value: 0x7f0900e2
			public const int emoji_grid_view_column_width = 2131296482;
			
			// aapt resource value: 0x7f0900e3
			public const int emoji_grid_view_spacing = 2131296483;
			
			// aapt resource value: 0x7f090135
			public const int emui_master_body_2 = 2131296565;
			
			// aapt resource value: 0x7f090136
			public const int emui_master_subtitle = 2131296566;
			
			// aapt resource value: 0x7f09013a
			public const int exo_media_button_height = 2131296570;
			
			// aapt resource value: 0x7f09013b
			public const int exo_media_button_width = 2131296571;
			
			// aapt resource value: 0x7f09010d
			public const int fake_shadow_inset = 2131296525;
			
			// aapt resource value: 0x7f09010e
			public const int fake_shadow_size = 2131296526;
			
			// aapt resource value: 0x7f090000
			public const int fastscroll_default_thickness = 2131296256;
			
			// aapt resource value: 0x7f090001
			public const int fastscroll_margin = 2131296257;
			
			// aapt resource value: 0x7f090002
			public const int fastscroll_minimum_range = 2131296258;
			
			// aapt resource value: 0x7f09005d
			public const int highlight_alpha_material_colored = 2131296349;
			
			// aapt resource value: 0x7f09005e
			public const int highlight_alpha_material_dark = 2131296350;
			
			// aapt resource value: 0x7f09005f
			public const int highlight_alpha_material_light = 2131296351;
			
			// aapt resource value: 0x7f090060
			public const int hint_alpha_material_dark = 2131296352;
			
			// aapt resource value: 0x7f090061
			public const int hint_alpha_material_light = 2131296353;
			
			// aapt resource value: 0x7f090062
			public const int hint_pressed_alpha_material_dark = 2131296354;
			
			// aapt resource value: 0x7f090063
			public const int hint_pressed_alpha_material_light = 2131296355;
			
			// aapt resource value: 0x7f090141
			public const int icon_size = 2131296577;
			
			// aapt resource value: 0x7f090003
			public const int item_touch_helper_max_drag_scroll_per_frame = 2131296259;
			
			// aapt resource value: 0x7f090004
			public const int item_touch_helper_swipe_escape_max_velocity = 2131296260;
			
			// aapt resource value: 0x7f090005
			public const int item_touch_helper_swipe_escape_velocity = 2131296261;
			
			// aapt resource value: 0x7f09013f
			public const int large_margin = 2131296575;
			
			// aapt resource value: 0x7f090137
			public const int margin_l = 2131296567;
			
			// aapt resource value: 0x7f090138
			public const int margin_m = 2131296568;
			
			// aapt resource value: 0x7f090139
			public const int margin_xs = 2131296569;
			
			// aapt resource value: 0x7f09013e
			public const int medium_margin = 2131296574;
			
			// aapt resource value: 0x7f090143
			public const int message_margin = 2131296579;
			
			// aapt resource value: 0x7f09009c
			public const int mtrl_bottomappbar_fabOffsetEndMode = 2131296412;
			
			// aapt resource value: 0x7f09009d
			public const int mtrl_bottomappbar_fab_cradle_margin = 2131296413;
			
			// aapt resource value: 0x7f09009e
			public const int mtrl_bottomappbar_fab_cradle_rounded_corner_radius = 2131296414;
			
			// aapt resource value: 0x7f09009f
			public const int mtrl_bottomappbar_fab_cradle_vertical_offset = 2131296415;
			
			// aapt resource value: 0x7f0900a0
			public const int mtrl_bottomappbar_height = 2131296416;
			
			// aapt resource value: 0x7f0900a1
			public const int mtrl_btn_corner_radius = 2131296417;
			
			// aapt resource value: 0x7f0900a2
			public const int mtrl_btn_dialog_btn_min_width = 2131296418;
			
			// aapt resource value: 0x7f0900a3
			public const int mtrl_btn_disabled_elevation = 2131296419;
			
			// aapt resource value: 0x7f0900a4
			public const int mtrl_btn_disabled_z = 2131296420;
			
			// aapt resource value: 0x7f0900a5
			public const int mtrl_btn_elevation = 2131296421;
			
			// aapt resource value: 0x7f0900a6
			public const int mtrl_btn_focused_z = 2131296422;
			
			// aapt resource value: 0x7f0900a7
			public const int mtrl_btn_hovered_z = 2131296423;
			
			// aapt resource value: 0x7f0900a8
			public const int mtrl_btn_icon_btn_padding_left = 2131296424;
			
			// aapt resource value: 0x7f0900a9
			public const int mtrl_btn_icon_padding = 2131296425;
			
			// aapt resource value: 0x7f0900aa
			public const int mtrl_btn_inset = 2131296426;
			
			// aapt resource value: 0x7f0900ab
			public const int mtrl_btn_letter_spacing = 2131296427;
			
			// aapt resource value: 0x7f0900ac
			public const int mtrl_btn_padding_bottom = 2131296428;
			
			// aapt resource value: 0x7f0900ad
			public const int mtrl_btn_padding_left = 2131296429;
			
			// aapt resource value: 0x7f0900ae
			public const int mtrl_btn_padding_right = 2131296430;
			
			// aapt resource value: 0x7f0900af
			public const int mtrl_btn_padding_top = 2131296431;
			
			// aapt resource value: 0x7f0900b0
			public const int mtrl_btn_pressed_z = 2131296432;
			
			// aapt resource value: 0x7f0900b1
			public const int mtrl_btn_stroke_size = 2131296433;
			
			// aapt resource value: 0x7f0900b2
			public const int mtrl_btn_text_btn_icon_padding = 2131296434;
			
			// aapt resource value: 0x7f0900b3
			public const int mtrl_btn_text_btn_padding_left = 2131296435;
			
			// aapt resource value: 0x7f0900b4
			public const int mtrl_btn_text_btn_padding_right = 2131296436;
			
			// aapt resource value: 0x7f0900b5
			public const int mtrl_btn_text_size = 2131296437;
			
			// aapt resource value: 0x7f0900b6
			public const int mtrl_btn_z = 2131296438;
			
			// aapt resource value: 0x7f0900b7
			public const int mtrl_card_elevation = 2131296439;
			
			// aapt resource value: 0x7f0900b8
			public const int mtrl_card_spacing = 2131296440;
			
			// aapt resource value: 0x7f0900b9
			public const int mtrl_chip_pressed_translation_z = 2131296441;
			
			// aapt resource value: 0x7f0900ba
			public const int mtrl_chip_text_size = 2131296442;
			
			// aapt resource value: 0x7f0900bb
			public const int mtrl_fab_elevation = 2131296443;
			
			// aapt resource value: 0x7f0900bc
			public const int mtrl_fab_translation_z_hovered_focused = 2131296444;
			
			// aapt resource value: 0x7f0900bd
			public const int mtrl_fab_translation_z_pressed = 2131296445;
			
			// aapt resource value: 0x7f0900be
			public const int mtrl_navigation_elevation = 2131296446;
			
			// aapt resource value: 0x7f0900bf
			public const int mtrl_navigation_item_horizontal_padding = 2131296447;
			
			// aapt resource value: 0x7f0900c0
			public const int mtrl_navigation_item_icon_padding = 2131296448;
			
			// aapt resource value: 0x7f0900c1
			public const int mtrl_snackbar_background_corner_radius = 2131296449;
			
			// aapt resource value: 0x7f0900c2
			public const int mtrl_snackbar_margin = 2131296450;
			
			// aapt resource value: 0x7f0900c3
			public const int mtrl_textinput_box_bottom_offset = 2131296451;
			
			// aapt resource value: 0x7f0900c4
			public const int mtrl_textinput_box_corner_radius_medium = 2131296452;
			
			// aapt resource value: 0x7f0900c5
			public const int mtrl_textinput_box_corner_radius_small = 2131296453;
			
			// aapt resource value: 0x7f0900c6
			public const int mtrl_textinput_box_label_cutout_padding = 2131296454;
			
			// aapt resource value: 0x7f0900c7
			public const int mtrl_textinput_box_padding_end = 2131296455;
			
			// aapt resource value: 0x7f0900c8
			public const int mtrl_textinput_box_stroke_width_default = 2131296456;
			
			// aapt resource value: 0x7f0900c9
			public const int mtrl_textinput_box_stroke_width_focused = 2131296457;
			
			// aapt resource value: 0x7f0900ca
			public const int mtrl_textinput_outline_box_expanded_padding = 2131296458;
			
			// aapt resource value: 0x7f0900cb
			public const int mtrl_toolbar_default_height = 2131296459;
			
			// aapt resource value: 0x7f0900d7
			public const int notification_action_icon_size = 2131296471;
			
			// aapt resource value: 0x7f0900d8
			public const int notification_action_text_size = 2131296472;
			
			// aapt resource value: 0x7f0900d9
			public const int notification_big_circle_margin = 2131296473;
			
			// aapt resource value: 0x7f0900cd
			public const int notification_content_margin_start = 2131296461;
			
			// aapt resource value: 0x7f0900da
			public const int notification_large_icon_height = 2131296474;
			
			// aapt resource value: 0x7f0900db
			public const int notification_large_icon_width = 2131296475;
			
			// aapt resource value: 0x7f0900ce
			public const int notification_main_column_padding_top = 2131296462;
			
			// aapt resource value: 0x7f0900cf
			public const int notification_media_narrow_margin = 2131296463;
			
			// aapt resource value: 0x7f0900dc
			public const int notification_right_icon_size = 2131296476;
			
			// aapt resource value: 0x7f0900cc
			public const int notification_right_side_padding_top = 2131296460;
			
			// aapt resource value: 0x7f0900dd
			public const int notification_small_icon_background_padding = 2131296477;
			
			// aapt resource value: 0x7f0900de
			public const int notification_small_icon_size_as_large = 2131296478;
			
			// aapt resource value: 0x7f0900df
			public const int notification_subtext_size = 2131296479;
			
			// aapt resource value: 0x7f0900e0
			public const int notification_top_pad = 2131296480;
			
			// aapt resource value: 0x7f0900e1
			public const int notification_top_pad_large_text = 2131296481;
			
			// aapt resource value: 0x7f09010f
			public const int options_size = 2131296527;
			
			// aapt resource value: 0x7f090006
			public const int preference_category_padding_start = 2131296262;
			
			// aapt resource value: 0x7f090008
			public const int preference_icon_minWidth = 2131296264;
			
			// aapt resource value: 0x7f090007
			public const int preference_no_icon_padding_start = 2131296263;
			
			// aapt resource value: 0x7f090009
			public const int preference_seekbar_padding_end = 2131296265;
			
			// aapt resource value: 0x7f09000a
			public const int preference_seekbar_padding_start = 2131296266;
			
			// aapt resource value: 0x7f09000b
			public const int preference_seekbar_value_width = 2131296267;
			
			// aapt resource value: 0x7f090110
			public const int recurrence_picker_height = 2131296528;
			
			// aapt resource value: 0x7f090111
			public const int recurrence_picker_width = 2131296529;
			
			// aapt resource value: 0x7f090112
			public const int repeat_options_menu_top_margin = 2131296530;
			
			// aapt resource value: 0x7f090113
			public const int selected_recurrence_option_drawable_padding = 2131296531;
			
			// aapt resource value: 0x7f09013d
			public const int small_margin = 2131296573;
			
			// aapt resource value: 0x7f090114
			public const int sp_button_bar_padding_bottom = 2131296532;
			
			// aapt resource value: 0x7f090115
			public const int sp_button_bar_padding_end = 2131296533;
			
			// aapt resource value: 0x7f090116
			public const int sp_button_bar_padding_start = 2131296534;
			
			// aapt resource value: 0x7f090117
			public const int sp_button_bar_padding_top = 2131296535;
			
			// aapt resource value: 0x7f090118
			public const int sp_date_picker_date_label_size = 2131296536;
			
			// aapt resource value: 0x7f0900e6
			public const int sp_date_picker_date_range_label_size = 2131296486;
			
			// aapt resource value: 0x7f0900e7
			public const int sp_date_picker_day_height = 2131296487;
			
			// aapt resource value: 0x7f0900e8
			public const int sp_date_picker_day_of_week_height = 2131296488;
			
			// aapt resource value: 0x7f090119
			public const int sp_date_picker_day_of_week_text_size = 2131296537;
			
			// aapt resource value: 0x7f0900e9
			public const int sp_date_picker_day_selector_radius = 2131296489;
			
			// aapt resource value: 0x7f09011a
			public const int sp_date_picker_day_text_size = 2131296538;
			
			// aapt resource value: 0x7f0900ea
			public const int sp_date_picker_day_width = 2131296490;
			
			// aapt resource value: 0x7f0900eb
			public const int sp_date_picker_month_height = 2131296491;
			
			// aapt resource value: 0x7f09011b
			public const int sp_date_picker_month_text_size = 2131296539;
			
			// aapt resource value: 0x7f09011c
			public const int sp_datepicker_list_year_activated_label_size = 2131296540;
			
			// aapt resource value: 0x7f09011d
			public const int sp_datepicker_list_year_label_size = 2131296541;
			
			// aapt resource value: 0x7f0900ec
			public const int sp_day_picker_padding_horizontal = 2131296492;
			
			// aapt resource value: 0x7f0900ed
			public const int sp_day_picker_padding_top = 2131296493;
			
			// aapt resource value: 0x7f09011e
			public const int sp_dialog_button_bar_height = 2131296542;
			
			// aapt resource value: 0x7f09011f
			public const int sp_month_scroll_threshold = 2131296543;
			
			// aapt resource value: 0x7f090120
			public const int sp_month_view_range_padding = 2131296544;
			
			// aapt resource value: 0x7f0900ee
			public const int sp_timepicker_am_top_padding = 2131296494;
			
			// aapt resource value: 0x7f090121
			public const int sp_timepicker_ampm_horizontal_padding = 2131296545;
			
			// aapt resource value: 0x7f0900ef
			public const int sp_timepicker_ampm_label_size = 2131296495;
			
			// aapt resource value: 0x7f090122
			public const int sp_timepicker_center_dot_radius = 2131296546;
			
			// aapt resource value: 0x7f090123
			public const int sp_timepicker_header_height = 2131296547;
			
			// aapt resource value: 0x7f0900f0
			public const int sp_timepicker_pm_top_padding = 2131296496;
			
			// aapt resource value: 0x7f0900e4
			public const int sp_timepicker_radial_picker_dimen = 2131296484;
			
			// aapt resource value: 0x7f0900f1
			public const int sp_timepicker_radial_picker_horizontal_margin = 2131296497;
			
			// aapt resource value: 0x7f0900f2
			public const int sp_timepicker_radial_picker_top_margin = 2131296498;
			
			// aapt resource value: 0x7f090124
			public const int sp_timepicker_selector_dot_radius = 2131296548;
			
			// aapt resource value: 0x7f090125
			public const int sp_timepicker_selector_radius = 2131296549;
			
			// aapt resource value: 0x7f090126
			public const int sp_timepicker_selector_stroke = 2131296550;
			
			// aapt resource value: 0x7f090127
			public const int sp_timepicker_separator_padding = 2131296551;
			
			// aapt resource value: 0x7f0900e5
			public const int sp_timepicker_text_inset_inner = 2131296485;
			
			// aapt resource value: 0x7f0900f3
			public const int sp_timepicker_text_inset_normal = 2131296499;
			
			// aapt resource value: 0x7f0900f4
			public const int sp_timepicker_text_size_inner = 2131296500;
			
			// aapt resource value: 0x7f0900f5
			public const int sp_timepicker_text_size_normal = 2131296501;
			
			// aapt resource value: 0x7f0900f6
			public const int sp_timepicker_time_label_size = 2131296502;
			
			// aapt resource value: 0x7f09006c
			public const int subtitle_corner_radius = 2131296364;
			
			// aapt resource value: 0x7f09006d
			public const int subtitle_outline_width = 2131296365;
			
			// aapt resource value: 0x7f09006e
			public const int subtitle_shadow_offset = 2131296366;
			
			// aapt resource value: 0x7f09006f
			public const int subtitle_shadow_radius = 2131296367;
			
			// aapt resource value: 0x7f090140
			public const int text_padding = 2131296576;
			
			// aapt resource value: 0x7f090128
			public const int text_size_body_1 = 2131296552;
			
			// aapt resource value: 0x7f090129
			public const int text_size_button_material = 2131296553;
			
			// aapt resource value: 0x7f09012a
			public const int timepicker_ampm_horizontal_padding = 2131296554;
			
			// aapt resource value: 0x7f09012b
			public const int timepicker_ampm_label_size = 2131296555;
			
			// aapt resource value: 0x7f09012c
			public const int timepicker_ampm_vertical_padding = 2131296556;
			
			// aapt resource value: 0x7f09012d
			public const int timepicker_header_height = 2131296557;
			
			// aapt resource value: 0x7f09012e
			public const int timepicker_left_side_width = 2131296558;
			
			// aapt resource value: 0x7f09012f
			public const int timepicker_pm_top_padding = 2131296559;
			
			// aapt resource value: 0x7f090130
			public const int timepicker_radial_picker_dimen = 2131296560;
			
			// aapt resource value: 0x7f090131
			public const int timepicker_separator_padding = 2131296561;
			
			// aapt resource value: 0x7f090132
			public const int timepicker_time_label_size = 2131296562;
			
			// aapt resource value: 0x7f090064
			public const int tooltip_corner_radius = 2131296356;
			
			// aapt resource value: 0x7f090065
			public const int tooltip_horizontal_padding = 2131296357;
			
			// aapt resource value: 0x7f090066
			public const int tooltip_margin = 2131296358;
			
			// aapt resource value: 0x7f090067
			public const int tooltip_precise_anchor_extra_offset = 2131296359;
			
			// aapt resource value: 0x7f090068
			public const int tooltip_precise_anchor_threshold = 2131296360;
			
			// aapt resource value: 0x7f090069
			public const int tooltip_vertical_padding = 2131296361;
			
			// aapt resource value: 0x7f09006a
			public const int tooltip_y_offset_non_touch = 2131296362;
			
			// aapt resource value: 0x7f09006b
			public const int tooltip_y_offset_touch = 2131296363;
			
			// aapt resource value: 0x7f090133
			public const int week_button_size = 2131296563;
			
			// aapt resource value: 0x7f090134
			public const int week_button_state_on_circle_size = 2131296564;
			
			static Dimension() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Dimension() {
			}
		}
	}
}
#pragma warning restore 1591
