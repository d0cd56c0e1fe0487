using System;
using System.Collections.Generic;
#if UNITY_WINRT
#else
using System.Data;
#endif

/// <summary>
/// ＤｂＵＲＬスキームマネージャＵＲＬスキームDaoクラス
/// </summary>
public class DbProcessCommonCURLSchemeManagerUrlSchemeDaoImpl : DbProcessCommonCURLSchemeManagerUrlSchemeDao
{
	private SqliteDatabase db;

	public DbProcessCommonCURLSchemeManagerUrlSchemeDaoImpl(SqliteDatabase db)
	{
		this.db = db;
	}
	
	/// <summary>
	/// 全取得
	/// </summary>
	/// <returns>全てのDbProcessCommonCURLSchemeManagerUrlSchemeのコレクション</returns>
	/// <exception cref="SqliteException"></exception>
	public List<DbProcessCommonCURLSchemeManagerUrlScheme> findAll()
	{
            DbProcessCommonCURLSchemeManagerUrlScheme dbProcessCommonCURLSchemeManagerUrlScheme = null;
            List <DbProcessCommonCURLSchemeManagerUrlScheme> list = new List<DbProcessCommonCURLSchemeManagerUrlScheme>();
        	
			string sql = "";
			sql += "SELECT scheme_id ,url_scheme ,service_id ,service_div ,client_id ,retrun_url_scheme ,active_service_id ,active_service_div FROM url_scheme ";           
            
			try
			{
				DaoParameters daoParameters = new DaoParameters();
				sql = daoParameters.replaceAllParameters(sql);
				
				DataTable resultForSurpportAndroid = db.ExecuteQuery(sql);
				    foreach (DataRow resultForSurpportAndroidDataRow in resultForSurpportAndroid.Rows)
				    {
					dbProcessCommonCURLSchemeManagerUrlScheme = new DbProcessCommonCURLSchemeManagerUrlScheme();
				    
dbProcessCommonCURLSchemeManagerUrlScheme.setSchemeId(Convert.ToInt32(resultForSurpportAndroidDataRow["scheme_id"]));
dbProcessCommonCURLSchemeManagerUrlScheme.setUrlScheme(Convert.ToString(resultForSurpportAndroidDataRow["url_scheme"]));
dbProcessCommonCURLSchemeManagerUrlScheme.setServiceId(Convert.ToInt32(resultForSurpportAndroidDataRow["service_id"]));
dbProcessCommonCURLSchemeManagerUrlScheme.setServiceDiv(Convert.ToInt32(resultForSurpportAndroidDataRow["service_div"]));
dbProcessCommonCURLSchemeManagerUrlScheme.setClientId(Convert.ToInt32(resultForSurpportAndroidDataRow["client_id"]));
dbProcessCommonCURLSchemeManagerUrlScheme.setRetrunUrlScheme(Convert.ToString(resultForSurpportAndroidDataRow["retrun_url_scheme"]));
dbProcessCommonCURLSchemeManagerUrlScheme.setActiveServiceId(Convert.ToInt32(resultForSurpportAndroidDataRow["active_service_id"]));
dbProcessCommonCURLSchemeManagerUrlScheme.setActiveServiceDiv(Convert.ToInt32(resultForSurpportAndroidDataRow["active_service_div"]));

				        list.Add(dbProcessCommonCURLSchemeManagerUrlScheme);
				    }
				    return list;
			}
			catch (SqliteException e)
			{
				throw e;
			}
	}
	
	/// <summary>
	/// 全件数取得
	/// </summary>
	/// <returns>全てのDbProcessCommonCURLSchemeManagerUrlSchemeの件数</returns>
	/// <exception cref="SqliteException"></exception>
	public int countAll()
	{
            DbProcessCommonCURLSchemeManagerUrlScheme dbProcessCommonCURLSchemeManagerUrlScheme = null;
            List <DbProcessCommonCURLSchemeManagerUrlScheme> list = new List<DbProcessCommonCURLSchemeManagerUrlScheme>();
        	
			string sql = "";
			sql += "SELECT count(*) as count FROM url_scheme ";           
            
			try
			{
				DaoParameters daoParameters = new DaoParameters();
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
	/// ページング指定付き全取得
	/// </summary>
	/// <returns>全てのDbProcessCommonCURLSchemeManagerUrlSchemeのコレクション</returns>
	/// <exception cref="SqliteException"></exception>
	public List<DbProcessCommonCURLSchemeManagerUrlScheme> findAll(int offset, int limit)
	{
            DbProcessCommonCURLSchemeManagerUrlScheme dbProcessCommonCURLSchemeManagerUrlScheme = null;
            List <DbProcessCommonCURLSchemeManagerUrlScheme> list = new List<DbProcessCommonCURLSchemeManagerUrlScheme>();
        	
			string sql = "";
			sql += "SELECT scheme_id ,url_scheme ,service_id ,service_div ,client_id ,retrun_url_scheme ,active_service_id ,active_service_div FROM url_scheme  LIMIT ${limit} OFFSET ${offset} ";           
            
			try
			{
				DaoParameters daoParameters = new DaoParameters();
				daoParameters.put("offset", offset);
				daoParameters.put("limit", limit);
				sql = daoParameters.replaceAllParameters(sql);
				
				DataTable resultForSurpportAndroid = db.ExecuteQuery(sql);
				    foreach (DataRow resultForSurpportAndroidDataRow in resultForSurpportAndroid.Rows)
				    {
					dbProcessCommonCURLSchemeManagerUrlScheme = new DbProcessCommonCURLSchemeManagerUrlScheme();
				    
dbProcessCommonCURLSchemeManagerUrlScheme.setSchemeId(Convert.ToInt32(resultForSurpportAndroidDataRow["scheme_id"]));
dbProcessCommonCURLSchemeManagerUrlScheme.setUrlScheme(Convert.ToString(resultForSurpportAndroidDataRow["url_scheme"]));
dbProcessCommonCURLSchemeManagerUrlScheme.setServiceId(Convert.ToInt32(resultForSurpportAndroidDataRow["service_id"]));
dbProcessCommonCURLSchemeManagerUrlScheme.setServiceDiv(Convert.ToInt32(resultForSurpportAndroidDataRow["service_div"]));
dbProcessCommonCURLSchemeManagerUrlScheme.setClientId(Convert.ToInt32(resultForSurpportAndroidDataRow["client_id"]));
dbProcessCommonCURLSchemeManagerUrlScheme.setRetrunUrlScheme(Convert.ToString(resultForSurpportAndroidDataRow["retrun_url_scheme"]));
dbProcessCommonCURLSchemeManagerUrlScheme.setActiveServiceId(Convert.ToInt32(resultForSurpportAndroidDataRow["active_service_id"]));
dbProcessCommonCURLSchemeManagerUrlScheme.setActiveServiceDiv(Convert.ToInt32(resultForSurpportAndroidDataRow["active_service_div"]));

				        list.Add(dbProcessCommonCURLSchemeManagerUrlScheme);
				    }
				    return list;
			}
			catch (SqliteException e)
			{
				throw e;
			}
	}

    /// <summary>
	/// アクティブサービス
    /// 更新
	/// </summary>
	/// <param property="dbProcessCommonCURLSchemeManagerUrlScheme">dbProcessCommonCURLSchemeManagerUrlScheme</param>
    /// <exception cref="SqliteException"></exception>
	public void updateActiveService(DbProcessCommonCURLSchemeManagerUrlScheme dbProcessCommonCURLSchemeManagerUrlScheme)
	{
        DaoParameters daoParameters = new DaoParameters();
        daoParameters.put("updatevalue_activeServiceId", dbProcessCommonCURLSchemeManagerUrlScheme.getActiveServiceId());
        daoParameters.put("updatevalue_activeServiceDiv", dbProcessCommonCURLSchemeManagerUrlScheme.getActiveServiceDiv());

		try
		{
			string sql = daoParameters.replaceAllParameters("UPDATE url_scheme SET active_service_id = ${updatevalue_activeServiceId} ,active_service_div = ${updatevalue_activeServiceDiv} WHERE  scheme_id = 1");
			DataTable resultForSurpportAndroid = db.ExecuteQuery(sql);
		}
		catch (SqliteException e)
		{
			throw e;
		}
	}	

    /// <summary>
    /// 更新
	/// </summary>
	/// <param property="dbProcessCommonCURLSchemeManagerUrlScheme">dbProcessCommonCURLSchemeManagerUrlScheme</param>
    /// <exception cref="SqliteException"></exception>
	public void update(DbProcessCommonCURLSchemeManagerUrlScheme dbProcessCommonCURLSchemeManagerUrlScheme)
	{
        DaoParameters daoParameters = new DaoParameters();
        daoParameters.put("updatevalue_urlScheme", dbProcessCommonCURLSchemeManagerUrlScheme.getUrlScheme());
        daoParameters.put("updatevalue_serviceId", dbProcessCommonCURLSchemeManagerUrlScheme.getServiceId());
        daoParameters.put("updatevalue_serviceDiv", dbProcessCommonCURLSchemeManagerUrlScheme.getServiceDiv());
        daoParameters.put("updatevalue_clientId", dbProcessCommonCURLSchemeManagerUrlScheme.getClientId());
        daoParameters.put("updatevalue_retrunUrlScheme", dbProcessCommonCURLSchemeManagerUrlScheme.getRetrunUrlScheme());
        daoParameters.put("updatevalue_activeServiceId", dbProcessCommonCURLSchemeManagerUrlScheme.getActiveServiceId());
        daoParameters.put("updatevalue_activeServiceDiv", dbProcessCommonCURLSchemeManagerUrlScheme.getActiveServiceDiv());

		try
		{
			string sql = daoParameters.replaceAllParameters("UPDATE url_scheme SET url_scheme = ${updatevalue_urlScheme} ,service_id = ${updatevalue_serviceId} ,service_div = ${updatevalue_serviceDiv} ,client_id = ${updatevalue_clientId} ,retrun_url_scheme = ${updatevalue_retrunUrlScheme} ,active_service_id = ${updatevalue_activeServiceId} ,active_service_div = ${updatevalue_activeServiceDiv} WHERE  scheme_id = 1");
			DataTable resultForSurpportAndroid = db.ExecuteQuery(sql);
		}
		catch (SqliteException e)
		{
			throw e;
		}
	}	

}
