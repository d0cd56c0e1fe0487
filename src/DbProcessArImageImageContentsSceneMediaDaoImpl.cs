using System;
using System.Collections.Generic;
#if UNITY_WINRT
#else
using System.Data;
#endif

/// <summary>
/// Ｄｂイメージコンテンツシーンメディアデータ Daoクラス
/// </summary>
public class DbProcessArImageImageContentsSceneMediaDaoImpl : DbProcessArImageImageContentsSceneMediaDao
{
	private SqliteDatabase db;

	public DbProcessArImageImageContentsSceneMediaDaoImpl(SqliteDatabase db)
	{
		this.db = db;
	}
	
	/// <summary>
	/// コンテンツＩＤによる取得
	/// </summary>
	/// <param property="contentsId">contentsId</param>
	/// <returns>コンテンツＩＤに紐づくDbProcessArImageImageContentsSceneMediaのコレクション</returns>
	/// <exception cref="SqliteException"></exception>
	public List<DbProcessArImageImageContentsSceneMedia> findByContentsId(int contentsId)
	{
            DbProcessArImageImageContentsSceneMedia dbProcessArImageImageContentsSceneMedia = null;
            List <DbProcessArImageImageContentsSceneMedia> list = new List<DbProcessArImageImageContentsSceneMedia>();
        	
			string sql = "";
			sql += "SELECT contents_id ,contents_detail_no ,media_div ,media_size ,alpha_div ,alpha_color_r ,alpha_color_g ,alpha_color_b ,position_x ,position_y ,position_z ,scale_x ,scale_y ,scale_z ,rotation_x ,rotation_y ,rotation_z ,timeline_start_div ,timeline_start_date ,timeline_end_div ,timeline_end_date ,timeline_start_effect_div ,timeline_end_effect_div ,timeline_loop_div ,position_x_offset ,position_y_offset ,position_z_offset ,alpha ,sound_div ,sound_size ,watch_checking_target_div ,watch_checking_method_div ,watch_checking_count FROM image_contents_scene_media WHERE  contents_id = ${contentsId}";           
            
			try
			{
				DaoParameters daoParameters = new DaoParameters();
				daoParameters.put("contentsId", contentsId);
				sql = daoParameters.replaceAllParameters(sql);
				
				DataTable resultForSurpportAndroid = db.ExecuteQuery(sql);
				    foreach (DataRow resultForSurpportAndroidDataRow in resultForSurpportAndroid.Rows)
				    {
					dbProcessArImageImageContentsSceneMedia = new DbProcessArImageImageContentsSceneMedia();
				    
dbProcessArImageImageContentsSceneMedia.setContentsId(Convert.ToInt32(resultForSurpportAndroidDataRow["contents_id"]));
dbProcessArImageImageContentsSceneMedia.setContentsDetailNo(Convert.ToInt32(resultForSurpportAndroidDataRow["contents_detail_no"]));
dbProcessArImageImageContentsSceneMedia.setMediaDiv(Convert.ToInt32(resultForSurpportAndroidDataRow["media_div"]));
dbProcessArImageImageContentsSceneMedia.setMediaSize(Convert.ToInt32(resultForSurpportAndroidDataRow["media_size"]));
dbProcessArImageImageContentsSceneMedia.setAlphaDiv(Convert.ToInt32(resultForSurpportAndroidDataRow["alpha_div"]));
dbProcessArImageImageContentsSceneMedia.setAlphaColorR(Convert.ToInt32(resultForSurpportAndroidDataRow["alpha_color_r"]));
dbProcessArImageImageContentsSceneMedia.setAlphaColorG(Convert.ToInt32(resultForSurpportAndroidDataRow["alpha_color_g"]));
dbProcessArImageImageContentsSceneMedia.setAlphaColorB(Convert.ToInt32(resultForSurpportAndroidDataRow["alpha_color_b"]));
dbProcessArImageImageContentsSceneMedia.setPositionX(Convert.ToDouble(resultForSurpportAndroidDataRow["position_x"]));
dbProcessArImageImageContentsSceneMedia.setPositionY(Convert.ToDouble(resultForSurpportAndroidDataRow["position_y"]));
dbProcessArImageImageContentsSceneMedia.setPositionZ(Convert.ToDouble(resultForSurpportAndroidDataRow["position_z"]));
dbProcessArImageImageContentsSceneMedia.setScaleX(Convert.ToDouble(resultForSurpportAndroidDataRow["scale_x"]));
dbProcessArImageImageContentsSceneMedia.setScaleY(Convert.ToDouble(resultForSurpportAndroidDataRow["scale_y"]));
dbProcessArImageImageContentsSceneMedia.setScaleZ(Convert.ToDouble(resultForSurpportAndroidDataRow["scale_z"]));
dbProcessArImageImageContentsSceneMedia.setRotationX(Convert.ToDouble(resultForSurpportAndroidDataRow["rotation_x"]));
dbProcessArImageImageContentsSceneMedia.setRotationY(Convert.ToDouble(resultForSurpportAndroidDataRow["rotation_y"]));
dbProcessArImageImageContentsSceneMedia.setRotationZ(Convert.ToDouble(resultForSurpportAndroidDataRow["rotation_z"]));
dbProcessArImageImageContentsSceneMedia.setTimelineStartDiv(Convert.ToInt32(resultForSurpportAndroidDataRow["timeline_start_div"]));
dbProcessArImageImageContentsSceneMedia.setTimelineStartDate(Convert.ToInt32(resultForSurpportAndroidDataRow["timeline_start_date"]));
dbProcessArImageImageContentsSceneMedia.setTimelineEndDiv(Convert.ToInt32(resultForSurpportAndroidDataRow["timeline_end_div"]));
dbProcessArImageImageContentsSceneMedia.setTimelineEndDate(Convert.ToInt32(resultForSurpportAndroidDataRow["timeline_end_date"]));
dbProcessArImageImageContentsSceneMedia.setTimelineStartEffectDiv(Convert.ToInt32(resultForSurpportAndroidDataRow["timeline_start_effect_div"]));
dbProcessArImageImageContentsSceneMedia.setTimelineEndEffectDiv(Convert.ToInt32(resultForSurpportAndroidDataRow["timeline_end_effect_div"]));
dbProcessArImageImageContentsSceneMedia.setTimelineLoopDiv(Convert.ToInt32(resultForSurpportAndroidDataRow["timeline_loop_div"]));
dbProcessArImageImageContentsSceneMedia.setPositionXOffset(Convert.ToDouble(resultForSurpportAndroidDataRow["position_x_offset"]));
dbProcessArImageImageContentsSceneMedia.setPositionYOffset(Convert.ToDouble(resultForSurpportAndroidDataRow["position_y_offset"]));
dbProcessArImageImageContentsSceneMedia.setPositionZOffset(Convert.ToDouble(resultForSurpportAndroidDataRow["position_z_offset"]));
dbProcessArImageImageContentsSceneMedia.setAlpha(Convert.ToInt32(resultForSurpportAndroidDataRow["alpha"]));
dbProcessArImageImageContentsSceneMedia.setSoundDiv(Convert.ToInt32(resultForSurpportAndroidDataRow["sound_div"]));
dbProcessArImageImageContentsSceneMedia.setSoundSize(Convert.ToInt32(resultForSurpportAndroidDataRow["sound_size"]));
dbProcessArImageImageContentsSceneMedia.setWatchCheckingTargetDiv(Convert.ToInt32(resultForSurpportAndroidDataRow["watch_checking_target_div"]));
dbProcessArImageImageContentsSceneMedia.setWatchCheckingMethodDiv(Convert.ToInt32(resultForSurpportAndroidDataRow["watch_checking_method_div"]));
dbProcessArImageImageContentsSceneMedia.setWatchCheckingCount(Convert.ToInt32(resultForSurpportAndroidDataRow["watch_checking_count"]));

				        list.Add(dbProcessArImageImageContentsSceneMedia);
				    }
				    return list;
			}
			catch (SqliteException e)
			{
				throw e;
			}
	}
	
	/// <summary>
	/// コンテンツＩＤによる件数取得
	/// </summary>
	/// <param property="contentsId">contentsId</param>
	/// <returns>コンテンツＩＤに紐づくDbProcessArImageImageContentsSceneMediaの件数</returns>
	/// <exception cref="SqliteException"></exception>
	public int countByContentsId(int contentsId)
	{
            DbProcessArImageImageContentsSceneMedia dbProcessArImageImageContentsSceneMedia = null;
            List <DbProcessArImageImageContentsSceneMedia> list = new List<DbProcessArImageImageContentsSceneMedia>();
        	
			string sql = "";
			sql += "SELECT count(*) as count FROM image_contents_scene_media WHERE  contents_id = ${contentsId}";           
            
			try
			{
				DaoParameters daoParameters = new DaoParameters();
				daoParameters.put("contentsId", contentsId);
				sql = daoParameters.replaceAllParameters(sql);
				
				DataTable resultForSurpportAndroid = db.ExecuteQuery(sql);
				return Convert.ToInt32(resultForSurpportAndroid.Rows[0]["count"]);
			}
			catch (SqliteException e)
			{
				throw e;
			}
	}
	
	/// <summary>
	/// ページング指定付きでコンテンツＩＤによる取得
	/// </summary>
	/// <param property="contentsId">contentsId</param>
	/// <returns>コンテンツＩＤに紐づくDbProcessArImageImageContentsSceneMediaのコレクション</returns>
	/// <exception cref="SqliteException"></exception>
	public List<DbProcessArImageImageContentsSceneMedia> findByContentsId(int contentsId, int offset, int limit)
	{
            DbProcessArImageImageContentsSceneMedia dbProcessArImageImageContentsSceneMedia = null;
            List <DbProcessArImageImageContentsSceneMedia> list = new List<DbProcessArImageImageContentsSceneMedia>();
        	
			string sql = "";
			sql += "SELECT contents_id ,contents_detail_no ,media_div ,media_size ,alpha_div ,alpha_color_r ,alpha_color_g ,alpha_color_b ,position_x ,position_y ,position_z ,scale_x ,scale_y ,scale_z ,rotation_x ,rotation_y ,rotation_z ,timeline_start_div ,timeline_start_date ,timeline_end_div ,timeline_end_date ,timeline_start_effect_div ,timeline_end_effect_div ,timeline_loop_div ,position_x_offset ,position_y_offset ,position_z_offset ,alpha ,sound_div ,sound_size ,watch_checking_target_div ,watch_checking_method_div ,watch_checking_count FROM image_contents_scene_media WHERE  contents_id = ${contentsId} LIMIT ${limit} OFFSET ${offset} ";           
            
			try
			{
				DaoParameters daoParameters = new DaoParameters();
				daoParameters.put("contentsId", contentsId);
				daoParameters.put("offset", offset);
				daoParameters.put("limit", limit);
				sql = daoParameters.replaceAllParameters(sql);
				
				DataTable resultForSurpportAndroid = db.ExecuteQuery(sql);
				    foreach (DataRow resultForSurpportAndroidDataRow in resultForSurpportAndroid.Rows)
				    {
					dbProcessArImageImageContentsSceneMedia = new DbProcessArImageImageContentsSceneMedia();
				    
dbProcessArImageImageContentsSceneMedia.setContentsId(Convert.ToInt32(resultForSurpportAndroidDataRow["contents_id"]));
dbProcessArImageImageContentsSceneMedia.setContentsDetailNo(Convert.ToInt32(resultForSurpportAndroidDataRow["contents_detail_no"]));
dbProcessArImageImageContentsSceneMedia.setMediaDiv(Convert.ToInt32(resultForSurpportAndroidDataRow["media_div"]));
dbProcessArImageImageContentsSceneMedia.setMediaSize(Convert.ToInt32(resultForSurpportAndroidDataRow["media_size"]));
dbProcessArImageImageContentsSceneMedia.setAlphaDiv(Convert.ToInt32(resultForSurpportAndroidDataRow["alpha_div"]));
dbProcessArImageImageContentsSceneMedia.setAlphaColorR(Convert.ToInt32(resultForSurpportAndroidDataRow["alpha_color_r"]));
dbProcessArImageImageContentsSceneMedia.setAlphaColorG(Convert.ToInt32(resultForSurpportAndroidDataRow["alpha_color_g"]));
dbProcessArImageImageContentsSceneMedia.setAlphaColorB(Convert.ToInt32(resultForSurpportAndroidDataRow["alpha_color_b"]));
dbProcessArImageImageContentsSceneMedia.setPositionX(Convert.ToDouble(resultForSurpportAndroidDataRow["position_x"]));
dbProcessArImageImageContentsSceneMedia.setPositionY(Convert.ToDouble(resultForSurpportAndroidDataRow["position_y"]));
dbProcessArImageImageContentsSceneMedia.setPositionZ(Convert.ToDouble(resultForSurpportAndroidDataRow["position_z"]));
dbProcessArImageImageContentsSceneMedia.setScaleX(Convert.ToDouble(resultForSurpportAndroidDataRow["scale_x"]));
dbProcessArImageImageContentsSceneMedia.setScaleY(Convert.ToDouble(resultForSurpportAndroidDataRow["scale_y"]));
dbProcessArImageImageContentsSceneMedia.setScaleZ(Convert.ToDouble(resultForSurpportAndroidDataRow["scale_z"]));
dbProcessArImageImageContentsSceneMedia.setRotationX(Convert.ToDouble(resultForSurpportAndroidDataRow["rotation_x"]));
dbProcessArImageImageContentsSceneMedia.setRotationY(Convert.ToDouble(resultForSurpportAndroidDataRow["rotation_y"]));
dbProcessArImageImageContentsSceneMedia.setRotationZ(Convert.ToDouble(resultForSurpportAndroidDataRow["rotation_z"]));
dbProcessArImageImageContentsSceneMedia.setTimelineStartDiv(Convert.ToInt32(resultForSurpportAndroidDataRow["timeline_start_div"]));
dbProcessArImageImageContentsSceneMedia.setTimelineStartDate(Convert.ToInt32(resultForSurpportAndroidDataRow["timeline_start_date"]));
dbProcessArImageImageContentsSceneMedia.setTimelineEndDiv(Convert.ToInt32(resultForSurpportAndroidDataRow["timeline_end_div"]));
dbProcessArImageImageContentsSceneMedia.setTimelineEndDate(Convert.ToInt32(resultForSurpportAndroidDataRow["timeline_end_date"]));
dbProcessArImageImageContentsSceneMedia.setTimelineStartEffectDiv(Convert.ToInt32(resultForSurpportAndroidDataRow["timeline_start_effect_div"]));
dbProcessArImageImageContentsSceneMedia.setTimelineEndEffectDiv(Convert.ToInt32(resultForSurpportAndroidDataRow["timeline_end_effect_div"]));
dbProcessArImageImageContentsSceneMedia.setTimelineLoopDiv(Convert.ToInt32(resultForSurpportAndroidDataRow["timeline_loop_div"]));
dbProcessArImageImageContentsSceneMedia.setPositionXOffset(Convert.ToDouble(resultForSurpportAndroidDataRow["position_x_offset"]));
dbProcessArImageImageContentsSceneMedia.setPositionYOffset(Convert.ToDouble(resultForSurpportAndroidDataRow["position_y_offset"]));
dbProcessArImageImageContentsSceneMedia.setPositionZOffset(Convert.ToDouble(resultForSurpportAndroidDataRow["position_z_offset"]));
dbProcessArImageImageContentsSceneMedia.setAlpha(Convert.ToInt32(resultForSurpportAndroidDataRow["alpha"]));
dbProcessArImageImageContentsSceneMedia.setSoundDiv(Convert.ToInt32(resultForSurpportAndroidDataRow["sound_div"]));
dbProcessArImageImageContentsSceneMedia.setSoundSize(Convert.ToInt32(resultForSurpportAndroidDataRow["sound_size"]));
dbProcessArImageImageContentsSceneMedia.setWatchCheckingTargetDiv(Convert.ToInt32(resultForSurpportAndroidDataRow["watch_checking_target_div"]));
dbProcessArImageImageContentsSceneMedia.setWatchCheckingMethodDiv(Convert.ToInt32(resultForSurpportAndroidDataRow["watch_checking_method_div"]));
dbProcessArImageImageContentsSceneMedia.setWatchCheckingCount(Convert.ToInt32(resultForSurpportAndroidDataRow["watch_checking_count"]));

				        list.Add(dbProcessArImageImageContentsSceneMedia);
				    }
				    return list;
			}
			catch (SqliteException e)
			{
				throw e;
			}
	}

}
