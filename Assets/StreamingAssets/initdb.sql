 CREATE TABLE url_scheme (
 scheme_id INTEGER NOT NULL DEFAULT 0,
 url_scheme TEXT NOT NULL DEFAULT '',
 service_id INTEGER NOT NULL DEFAULT 0,
 service_div INTEGER NOT NULL DEFAULT 0,
 client_id INTEGER NOT NULL DEFAULT 0,
 retrun_url_scheme TEXT NOT NULL DEFAULT '',
 active_service_id INTEGER NOT NULL DEFAULT 0,
 active_service_div INTEGER NOT NULL DEFAULT 0,
 PRIMARY KEY (scheme_id)
 );

 CREATE TABLE image_contents_group (
 contents_group_id INTEGER NOT NULL DEFAULT 0,
 contents_group_name TEXT NOT NULL DEFAULT '',
 contents_group_icon_picture_size INTEGER NOT NULL DEFAULT 0,
 display_title TEXT NOT NULL DEFAULT '',
 display_telop TEXT NOT NULL DEFAULT '',
 infomation_title TEXT NOT NULL DEFAULT '',
 infomation_note TEXT NOT NULL DEFAULT '',
 service_id INTEGER NOT NULL DEFAULT 0,
 play_div INTEGER NOT NULL DEFAULT 0,
 twitter_hashtag TEXT NOT NULL DEFAULT '',
 snapshot_picture_insert_div INTEGER NOT NULL DEFAULT 0,
 snapshot_picture_insert_word TEXT NOT NULL DEFAULT '',
 snapshot_picture_insert_picture_size INTEGER NOT NULL DEFAULT 0,
 back_to_div INTEGER NOT NULL DEFAULT 0,
 back_to_address TEXT NOT NULL DEFAULT '',
 tel TEXT NOT NULL DEFAULT '',
 web TEXT NOT NULL DEFAULT '',
 publish_start_date_div INTEGER NOT NULL DEFAULT 0,
 publish_start_date INTEGER NOT NULL DEFAULT 0,
 publish_end_date_div INTEGER NOT NULL DEFAULT 0,
 publish_end_date INTEGER NOT NULL DEFAULT 0,
 insert_date INTEGER NOT NULL DEFAULT 0,
 last_update_date INTEGER NOT NULL DEFAULT 0,
 delete_div INTEGER NOT NULL DEFAULT 0,
 active_div INTEGER NOT NULL DEFAULT 0,
 sensing_data_size INTEGER NOT NULL DEFAULT 0,
 PRIMARY KEY (contents_group_id)
 );

 CREATE TABLE image_contents (
 contents_id INTEGER NOT NULL DEFAULT 0,
 contents_name TEXT NOT NULL DEFAULT '',
 contents_icon_picture_size INTEGER NOT NULL DEFAULT 0,
 display_title TEXT NOT NULL DEFAULT '',
 display_telop TEXT NOT NULL DEFAULT '',
 infomation_title TEXT NOT NULL DEFAULT '',
 infomation_note TEXT NOT NULL DEFAULT '',
 twitter_hashtag TEXT NOT NULL DEFAULT '',
 snapshot_picture_insert_div INTEGER NOT NULL DEFAULT 0,
 snapshot_picture_insert_word TEXT NOT NULL DEFAULT '',
 snapshot_picture_insert_picture_size INTEGER NOT NULL DEFAULT 0,
 tel TEXT NOT NULL DEFAULT '',
 web TEXT NOT NULL DEFAULT '',
 contents_group_id INTEGER NOT NULL DEFAULT 0,
 download_priority INTEGER NOT NULL DEFAULT 0,
 publish_start_date_div INTEGER NOT NULL DEFAULT 0,
 publish_start_date INTEGER NOT NULL DEFAULT 0,
 publish_end_date_div INTEGER NOT NULL DEFAULT 0,
 publish_end_date INTEGER NOT NULL DEFAULT 0,
 insert_date INTEGER NOT NULL DEFAULT 0,
 last_update_date INTEGER NOT NULL DEFAULT 0,
 delete_div INTEGER NOT NULL DEFAULT 0,
 sensing_image_width INTEGER NOT NULL DEFAULT 0,
 sensing_image_height INTEGER NOT NULL DEFAULT 0,
 download_div INTEGER NOT NULL DEFAULT 0,
 play_div INTEGER NOT NULL DEFAULT 0,
 watch_checking_div INTEGER NOT NULL DEFAULT 0,
 marker_view_div INTEGER NOT NULL DEFAULT 0,
 marker_count INTEGER NOT NULL DEFAULT 0,
 PRIMARY KEY (contents_id)
 );

 CREATE TABLE image_contents_scene_media (
 contents_id INTEGER NOT NULL DEFAULT 0,
 contents_detail_no INTEGER NOT NULL DEFAULT 0,
 media_div INTEGER NOT NULL DEFAULT 0,
 media_size INTEGER NOT NULL DEFAULT 0,
 alpha_div INTEGER NOT NULL DEFAULT 0,
 alpha_color_r INTEGER NOT NULL DEFAULT 0,
 alpha_color_g INTEGER NOT NULL DEFAULT 0,
 alpha_color_b INTEGER NOT NULL DEFAULT 0,
 position_x REAL NOT NULL DEFAULT 0,
 position_y REAL NOT NULL DEFAULT 0,
 position_z REAL NOT NULL DEFAULT 0,
 scale_x REAL NOT NULL DEFAULT 0,
 scale_y REAL NOT NULL DEFAULT 0,
 scale_z REAL NOT NULL DEFAULT 0,
 rotation_x REAL NOT NULL DEFAULT 0,
 rotation_y REAL NOT NULL DEFAULT 0,
 rotation_z REAL NOT NULL DEFAULT 0,
 timeline_start_div INTEGER NOT NULL DEFAULT 0,
 timeline_start_date INTEGER NOT NULL DEFAULT 0,
 timeline_end_div INTEGER NOT NULL DEFAULT 0,
 timeline_end_date INTEGER NOT NULL DEFAULT 0,
 timeline_start_effect_div INTEGER NOT NULL DEFAULT 0,
 timeline_end_effect_div INTEGER NOT NULL DEFAULT 0,
 timeline_loop_div INTEGER NOT NULL DEFAULT 0,
 position_x_offset REAL NOT NULL DEFAULT 0,
 position_y_offset REAL NOT NULL DEFAULT 0,
 position_z_offset REAL NOT NULL DEFAULT 0,
 alpha INTEGER NOT NULL DEFAULT 0,
 sound_div INTEGER NOT NULL DEFAULT 0,
 sound_size INTEGER NOT NULL DEFAULT 0,
 watch_checking_target_div INTEGER NOT NULL DEFAULT 0,
 watch_checking_method_div INTEGER NOT NULL DEFAULT 0,
 watch_checking_count INTEGER NOT NULL DEFAULT 0,
 PRIMARY KEY (contents_id, contents_detail_no)
 );

 CREATE TABLE action_identify_key (
 identify_key TEXT NOT NULL DEFAULT '',
 insert_date INTEGER NOT NULL DEFAULT 0,
 PRIMARY KEY (identify_key)
 );

 CREATE TABLE agreement_privacy_policy (
 version_id INTEGER NOT NULL DEFAULT 0,
 agreement TEXT NOT NULL DEFAULT '',
 privacy_policy TEXT NOT NULL DEFAULT '',
 version_update_date INTEGER NOT NULL DEFAULT 0,
 agree_div INTEGER NOT NULL DEFAULT 0,
 PRIMARY KEY (version_id)
 );

 CREATE TABLE airtag_contents (
 contents_id INTEGER NOT NULL DEFAULT 0,
 contents_name TEXT NOT NULL DEFAULT '',
 contents_icon_picture_size INTEGER NOT NULL DEFAULT 0,
 display_title TEXT NOT NULL DEFAULT '',
 display_telop TEXT NOT NULL DEFAULT '',
 infomation_title TEXT NOT NULL DEFAULT '',
 infomation_note TEXT NOT NULL DEFAULT '',
 infomation_address TEXT NOT NULL DEFAULT '',
 lat REAL NOT NULL DEFAULT 0,
 lng REAL NOT NULL DEFAULT 0,
 elevation REAL NOT NULL DEFAULT 0,
 tagcolor_r INTEGER NOT NULL DEFAULT 0,
 tagcolor_g INTEGER NOT NULL DEFAULT 0,
 tagcolor_b INTEGER NOT NULL DEFAULT 0,
 twitter_hashtag TEXT NOT NULL DEFAULT '',
 snapshot_picture_insert_div INTEGER NOT NULL DEFAULT 0,
 snapshot_picture_insert_word TEXT NOT NULL DEFAULT '',
 snapshot_picture_insert_picture_size INTEGER NOT NULL DEFAULT 0,
 tel TEXT NOT NULL DEFAULT '',
 web TEXT NOT NULL DEFAULT '',
 contents_group_id INTEGER NOT NULL DEFAULT 0,
 download_priority INTEGER NOT NULL DEFAULT 0,
 publish_start_date_div INTEGER NOT NULL DEFAULT 0,
 publish_start_date INTEGER NOT NULL DEFAULT 0,
 publish_end_date_div INTEGER NOT NULL DEFAULT 0,
 publish_end_date INTEGER NOT NULL DEFAULT 0,
 insert_date INTEGER NOT NULL DEFAULT 0,
 last_update_date INTEGER NOT NULL DEFAULT 0,
 delete_div INTEGER NOT NULL DEFAULT 0,
 PRIMARY KEY (contents_id)
 );

 CREATE TABLE airtag_contents_display_action (
 contents_id INTEGER NOT NULL DEFAULT 0,
 contents_detail_no INTEGER NOT NULL DEFAULT 0,
 action_div INTEGER NOT NULL DEFAULT 0,
 action_media_size INTEGER NOT NULL DEFAULT 0,
 action_value TEXT NOT NULL DEFAULT '',
 label_div INTEGER NOT NULL DEFAULT 0,
 label TEXT NOT NULL DEFAULT '',
 position_x INTEGER NOT NULL DEFAULT 0,
 position_y INTEGER NOT NULL DEFAULT 0,
 width INTEGER NOT NULL DEFAULT 0,
 height INTEGER NOT NULL DEFAULT 0,
 alpha_value INTEGER NOT NULL DEFAULT 0,
 timeline_start_div INTEGER NOT NULL DEFAULT 0,
 timeline_start_date INTEGER NOT NULL DEFAULT 0,
 timeline_end_div INTEGER NOT NULL DEFAULT 0,
 timeline_end_date INTEGER NOT NULL DEFAULT 0,
 timeline_start_effect_div INTEGER NOT NULL DEFAULT 0,
 timeline_start_effect_value INTEGER NOT NULL DEFAULT 0,
 timeline_end_effect_div INTEGER NOT NULL DEFAULT 0,
 timeline_end_effect_value INTEGER NOT NULL DEFAULT 0,
 timeline_loop_div INTEGER NOT NULL DEFAULT 0,
 PRIMARY KEY (contents_id, contents_detail_no)
 );

 CREATE TABLE airtag_contents_group (
 contents_group_id INTEGER NOT NULL DEFAULT 0,
 contents_group_name TEXT NOT NULL DEFAULT '',
 contents_group_icon_picture_size INTEGER NOT NULL DEFAULT 0,
 display_title TEXT NOT NULL DEFAULT '',
 display_telop TEXT NOT NULL DEFAULT '',
 infomation_title TEXT NOT NULL DEFAULT '',
 infomation_note TEXT NOT NULL DEFAULT '',
 service_id INTEGER NOT NULL DEFAULT 0,
 twitter_hashtag TEXT NOT NULL DEFAULT '',
 snapshot_picture_insert_div INTEGER NOT NULL DEFAULT 0,
 snapshot_picture_insert_word TEXT NOT NULL DEFAULT '',
 snapshot_picture_insert_picture_size INTEGER NOT NULL DEFAULT 0,
 back_to_div INTEGER NOT NULL DEFAULT 0,
 back_to_address TEXT NOT NULL DEFAULT '',
 tel TEXT NOT NULL DEFAULT '',
 web TEXT NOT NULL DEFAULT '',
 publish_start_date_div INTEGER NOT NULL DEFAULT 0,
 publish_start_date INTEGER NOT NULL DEFAULT 0,
 publish_end_date_div INTEGER NOT NULL DEFAULT 0,
 publish_end_date INTEGER NOT NULL DEFAULT 0,
 insert_date INTEGER NOT NULL DEFAULT 0,
 last_update_date INTEGER NOT NULL DEFAULT 0,
 delete_div INTEGER NOT NULL DEFAULT 0,
 active_div INTEGER NOT NULL DEFAULT 0,
 PRIMARY KEY (contents_group_id)
 );

 CREATE TABLE airtag_contents_infomation_action (
 contents_id INTEGER NOT NULL DEFAULT 0,
 contents_detail_no INTEGER NOT NULL DEFAULT 0,
 action_div INTEGER NOT NULL DEFAULT 0,
 action_value TEXT NOT NULL DEFAULT '',
 label_div INTEGER NOT NULL DEFAULT 0,
 label TEXT NOT NULL DEFAULT '',
 display_order INTEGER NOT NULL DEFAULT 0,
 PRIMARY KEY (contents_id, contents_detail_no)
 );

 CREATE TABLE airtag_contents_limit_area (
 contents_id INTEGER NOT NULL DEFAULT 0,
 contents_detail_no INTEGER NOT NULL DEFAULT 0,
 latlng_limit_div INTEGER NOT NULL DEFAULT 0,
 lat REAL NOT NULL DEFAULT 0,
 lng REAL NOT NULL DEFAULT 0,
 elevation_limit_div INTEGER NOT NULL DEFAULT 0,
 elevation INTEGER NOT NULL DEFAULT 0,
 PRIMARY KEY (contents_id, contents_detail_no)
 );

 CREATE TABLE airtag_contents_scene_media (
 contents_id INTEGER NOT NULL DEFAULT 0,
 contents_detail_no INTEGER NOT NULL DEFAULT 0,
 media_div INTEGER NOT NULL DEFAULT 0,
 media_size INTEGER NOT NULL DEFAULT 0,
 alpha_div INTEGER NOT NULL DEFAULT 0,
 alpha_color_r INTEGER NOT NULL DEFAULT 0,
 alpha_color_g INTEGER NOT NULL DEFAULT 0,
 alpha_color_b INTEGER NOT NULL DEFAULT 0,
 scale_x REAL NOT NULL DEFAULT 0,
 scale_y REAL NOT NULL DEFAULT 0,
 scale_z REAL NOT NULL DEFAULT 0,
 direction_div INTEGER NOT NULL DEFAULT 0,
 direction INTEGER NOT NULL DEFAULT 0,
 rotation_x REAL NOT NULL DEFAULT 0,
 rotation_y REAL NOT NULL DEFAULT 0,
 rotation_z REAL NOT NULL DEFAULT 0,
 timeline_start_div INTEGER NOT NULL DEFAULT 0,
 timeline_start_date INTEGER NOT NULL DEFAULT 0,
 timeline_end_div INTEGER NOT NULL DEFAULT 0,
 timeline_end_date INTEGER NOT NULL DEFAULT 0,
 timeline_start_effect_div INTEGER NOT NULL DEFAULT 0,
 timeline_end_effect_div INTEGER NOT NULL DEFAULT 0,
 timeline_loop_div INTEGER NOT NULL DEFAULT 0,
 alpha INTEGER NOT NULL DEFAULT 0,
 sound_div INTEGER NOT NULL DEFAULT 0,
 sound_size INTEGER NOT NULL DEFAULT 0,
 PRIMARY KEY (contents_id, contents_detail_no)
 );

 CREATE TABLE airtag_contents_scene_media_animation (
 contents_id INTEGER NOT NULL DEFAULT 0,
 contents_detail_no INTEGER NOT NULL DEFAULT 0,
 animation_no INTEGER NOT NULL DEFAULT 0,
 animation_id TEXT NOT NULL DEFAULT '',
 loop_div INTEGER NOT NULL DEFAULT 0,
 PRIMARY KEY (contents_id, contents_detail_no, animation_no)
 );

 CREATE TABLE analize (
 analize_id INTEGER NOT NULL DEFAULT 0,
 terminal TEXT NOT NULL DEFAULT '',
 action_identify_key TEXT NOT NULL DEFAULT '',
 analize_date INTEGER NOT NULL DEFAULT 0,
 service_div INTEGER NOT NULL DEFAULT 0,
 service_id INTEGER NOT NULL DEFAULT 0,
 contents_id INTEGER NOT NULL DEFAULT 0,
 lat REAL NOT NULL DEFAULT 0,
 lng REAL NOT NULL DEFAULT 0,
 elevation INTEGER NOT NULL DEFAULT 0,
 operation_div TEXT NOT NULL DEFAULT '',
 market_div INTEGER NOT NULL DEFAULT 0,
 PRIMARY KEY (analize_id)
 );

 CREATE TABLE application (
 version_id INTEGER NOT NULL DEFAULT 0,
 version_name TEXT NOT NULL DEFAULT '',
 version_update_date INTEGER NOT NULL DEFAULT 0,
 compulsion_update_version_id INTEGER NOT NULL DEFAULT 0,
 application_update_url TEXT NOT NULL DEFAULT '',
 PRIMARY KEY (version_id)
 );

 CREATE TABLE application_geturl (
 detail_no INTEGER NOT NULL DEFAULT 0,
 geturl TEXT NOT NULL DEFAULT '',
 PRIMARY KEY (detail_no)
 );

 CREATE TABLE contents_geturl (
 detail_no INTEGER NOT NULL DEFAULT 0,
 geturl TEXT NOT NULL DEFAULT '',
 PRIMARY KEY (detail_no)
 );

 CREATE TABLE image_contents_display_action (
 contents_id INTEGER NOT NULL DEFAULT 0,
 contents_detail_no INTEGER NOT NULL DEFAULT 0,
 action_div INTEGER NOT NULL DEFAULT 0,
 action_media_size INTEGER NOT NULL DEFAULT 0,
 action_value TEXT NOT NULL DEFAULT '',
 label_div INTEGER NOT NULL DEFAULT 0,
 label TEXT NOT NULL DEFAULT '',
 position_x INTEGER NOT NULL DEFAULT 0,
 position_y INTEGER NOT NULL DEFAULT 0,
 width INTEGER NOT NULL DEFAULT 0,
 height INTEGER NOT NULL DEFAULT 0,
 alpha_value INTEGER NOT NULL DEFAULT 0,
 timeline_start_div INTEGER NOT NULL DEFAULT 0,
 timeline_start_date INTEGER NOT NULL DEFAULT 0,
 timeline_end_div INTEGER NOT NULL DEFAULT 0,
 timeline_end_date INTEGER NOT NULL DEFAULT 0,
 timeline_start_effect_div INTEGER NOT NULL DEFAULT 0,
 timeline_start_effect_value INTEGER NOT NULL DEFAULT 0,
 timeline_end_effect_div INTEGER NOT NULL DEFAULT 0,
 timeline_end_effect_value INTEGER NOT NULL DEFAULT 0,
 timeline_loop_div INTEGER NOT NULL DEFAULT 0,
 PRIMARY KEY (contents_id, contents_detail_no)
 );

 CREATE TABLE image_contents_infomation_action (
 contents_id INTEGER NOT NULL DEFAULT 0,
 contents_detail_no INTEGER NOT NULL DEFAULT 0,
 action_div INTEGER NOT NULL DEFAULT 0,
 action_value TEXT NOT NULL DEFAULT '',
 label_div INTEGER NOT NULL DEFAULT 0,
 label TEXT NOT NULL DEFAULT '',
 display_order INTEGER NOT NULL DEFAULT 0,
 PRIMARY KEY (contents_id, contents_detail_no)
 );

 CREATE TABLE image_contents_limit_area (
 contents_id INTEGER NOT NULL DEFAULT 0,
 contents_detail_no INTEGER NOT NULL DEFAULT 0,
 latlng_limit_div INTEGER NOT NULL DEFAULT 0,
 lat REAL NOT NULL DEFAULT 0,
 lng REAL NOT NULL DEFAULT 0,
 elevation_limit_div INTEGER NOT NULL DEFAULT 0,
 elevation INTEGER NOT NULL DEFAULT 0,
 PRIMARY KEY (contents_id, contents_detail_no)
 );

 CREATE TABLE image_contents_release (
 contents_id INTEGER NOT NULL DEFAULT 0,
 release_contents_id INTEGER NOT NULL DEFAULT 0,
 release_div INTEGER NOT NULL DEFAULT 0,
 PRIMARY KEY (contents_id, release_contents_id)
 );

 CREATE TABLE image_contents_scene_media_animation (
 contents_id INTEGER NOT NULL DEFAULT 0,
 contents_detail_no INTEGER NOT NULL DEFAULT 0,
 animation_no INTEGER NOT NULL DEFAULT 0,
 animation_id TEXT NOT NULL DEFAULT '',
 loop_div INTEGER NOT NULL DEFAULT 0,
 PRIMARY KEY (contents_id, contents_detail_no, animation_no)
 );

 CREATE TABLE key_geturl (
 detail_no INTEGER NOT NULL DEFAULT 0,
 geturl TEXT NOT NULL DEFAULT '',
 PRIMARY KEY (detail_no)
 );

 CREATE TABLE log_puturl (
 detail_no INTEGER NOT NULL DEFAULT 0,
 geturl TEXT NOT NULL DEFAULT '',
 PRIMARY KEY (detail_no)
 );

 CREATE TABLE news (
 news_id INTEGER NOT NULL DEFAULT 0,
 news_kind_div INTEGER NOT NULL DEFAULT 0,
 news_title TEXT NOT NULL DEFAULT '',
 news_note TEXT NOT NULL DEFAULT '',
 news_start_date INTEGER NOT NULL DEFAULT 0,
 news_end_date INTEGER NOT NULL DEFAULT 0,
 already_read_div INTEGER NOT NULL DEFAULT 0,
 PRIMARY KEY (news_id)
 );

 CREATE TABLE search_geturl (
 detail_no INTEGER NOT NULL DEFAULT 0,
 geturl TEXT NOT NULL DEFAULT '',
 PRIMARY KEY (detail_no)
 );

 CREATE TABLE service (
 service_id INTEGER NOT NULL DEFAULT 0,
 service_name TEXT NOT NULL DEFAULT '',
 service_div INTEGER NOT NULL DEFAULT 0,
 service_group_id INTEGER NOT NULL DEFAULT 0,
 insert_date INTEGER NOT NULL DEFAULT 0,
 last_update_date INTEGER NOT NULL DEFAULT 0,
 delete_div INTEGER NOT NULL DEFAULT 0,
 PRIMARY KEY (service_id)
 );

 CREATE TABLE service_get_url (
 service_id INTEGER NOT NULL DEFAULT 0,
 detail_no INTEGER NOT NULL DEFAULT 0,
 geturl TEXT NOT NULL DEFAULT '',
 PRIMARY KEY (service_id, detail_no)
 );

 CREATE TABLE service_group (
 service_group_id INTEGER NOT NULL DEFAULT 0,
 service_group_name TEXT NOT NULL DEFAULT '',
 PRIMARY KEY (service_group_id)
 );

 CREATE TABLE service_target_player (
 service_id INTEGER NOT NULL DEFAULT 0,
 player_ios_div INTEGER NOT NULL DEFAULT 0,
 player_android_div INTEGER NOT NULL DEFAULT 0,
 player_windows_div INTEGER NOT NULL DEFAULT 0,
 player_web_div INTEGER NOT NULL DEFAULT 0,
 PRIMARY KEY (service_id)
 );

 CREATE TABLE service_user_review (
 service_id INTEGER NOT NULL DEFAULT 0,
 detail_no INTEGER NOT NULL DEFAULT 0,
 entry_user_id INTEGER NOT NULL DEFAULT 0,
 entry_user_name TEXT NOT NULL DEFAULT '',
 entry_note TEXT NOT NULL DEFAULT '',
 entry_date INTEGER NOT NULL DEFAULT 0,
 PRIMARY KEY (service_id, detail_no)
 );

 CREATE TABLE user_identify_key (
 identify_key TEXT NOT NULL DEFAULT '',
 insert_date INTEGER NOT NULL DEFAULT 0,
 PRIMARY KEY (identify_key)
 );

