/*
 * Wraps the app's SQLite file as a SqliteDatabase subclass and builds that file on first use. The
 * first instance in a process checks the file; if it is missing or empty, it opens it and saves a
 * zip from streaming assets. It then runs initdb.sql and each .sql file in attach/ inside one
 * transaction, and closes the file. Later instances skip this through a static flag. Callers then
 * use OpenDB, startTransaction, endTransaction and CloseDB around their own statements, all on
 * this object.
 */
using UnityEngine;

using System.Collections.Specialized;//HybridDictionary
using System.IO;

public class db_cl_base : SqliteDatabase
{


  /// <summary>
  /// A per-instance flag that makes startTransaction and endTransaction each act once; it is not
  /// shared with other instances.
  /// </summary>
  private bool g_checkTransaction;

  private GUIExtension_Path g_GUIExtension_Path;
  private GUIExtension_File g_GUIExtension_File;

  private SqliteDatabase db;
  private string g_databasePath;
  /// <summary>
  /// This field is static, so after the first construction in a process the database check never
  /// runs again, even if the file is later removed.
  /// </summary>
  private static bool g_checkDatabaseFlg = false;

  private string G_INIT_SQL_EXECUTION = "initdb.sql";
  private string G_DB_FILENAME = "arv.db";
  private string G_DB_ZIP_FILENAME = "sqldata.zip";
  private string G_UPDATE_SQL_EXECUTION = "attach/";
  private string G_JOURNAL_FILENAME = "arv.db-journal";

  /// <summary>
  /// Stays true unless this instance found the file missing or empty; instances created after the
  /// first always keep true.
  /// </summary>
  private bool g_firstStartingFlg = true;

  public db_cl_base()
  {
    // db is this object itself, so DB and every statement below use the same connection.
    db = this;

    if( g_GUIExtension_Path==null ){ g_GUIExtension_Path = new GUIExtension_Path();}
    if( g_GUIExtension_File == null ){ g_GUIExtension_File = new GUIExtension_File();}
    // The path is set before the early return, so OpenDB works on every instance.
    g_databasePath = g_GUIExtension_Path.getRootDataPath() + G_DB_FILENAME;

    if (g_checkDatabaseFlg)
    {
      return;
    }
    g_checkDatabaseFlg = true;

    Debug.Log("*********makeDatabase----dataBaseFile-----" + g_databasePath);

    bool checkExsitDb = g_GUIExtension_File.checkExistenceFile(g_databasePath);
    long sizeDb = g_GUIExtension_File.checkFileSize(g_databasePath);
    if (checkExsitDb == false || sizeDb==0 )
		{
      //最初のターミナル登録時
      g_firstStartingFlg = false;

			Debug.Log("*********makeDatabase-----");

			Open(g_databasePath);

			//DBの作成
			Debug.Log("*********makeTBL--COPY-sqlData--");

      //ASSETS内にあるZIPファイル(G_DB_ZIP_FILENAME)を取得
      byte[] zipData = null;
      zipData = g_GUIExtension_File.loadStreamingAssetsData(G_DB_ZIP_FILENAME);

      //ASSET内のZIPファイルをコピー保存
      g_GUIExtension_File.StartFileSave(G_DB_ZIP_FILENAME, zipData);

      // Polls until the save progress reads exactly 1, so initDatabase starts only after the save
      // reports completion.
      while (true)
      {
        if (g_GUIExtension_File.GetSaveProgress() == 1)
        {
          break;
        }
      }

			Debug.Log("*********makeTBL--START---");
			initDatabase();
			Debug.Log("*********makeTBL--END---");

			Close();
		}
		
    Debug.Log("*********makeTBL--end---");
  }


  public SqliteDatabase DB
  {
    get{
      return db;
    }
  }


  public bool getFirstStartingFlg
  {
    get
    {
      return g_firstStartingFlg;
    }
  }

  public bool getopenFlg()
  {
    return getOpenFlg();
  }
  public void OpenDB()
  {
    Debug.Log("----OpenDB--g_databasePath--"+g_databasePath);
    Open(g_databasePath);
  }
  public void CloseDB()
  {
    Debug.Log("----CloseDB----");
    Close();
  }

  /// <summary>
  /// Only the first call opens a transaction; nested calls do nothing. The flag belongs to this
  /// instance, as the connection does.
  /// </summary>
  public void startTransaction()
  {
    string sql = string.Empty;

    if (!g_checkTransaction)
    {
      g_checkTransaction = true;
      sql = "BEGIN TRANSACTION;";
      db.ExecuteNonQuery(sql);
    }
  }

  public void endTransaction()
  {
    string sql = string.Empty;

    if (g_checkTransaction)
    {
      g_checkTransaction = false;
      sql = "COMMIT;";
      db.ExecuteNonQuery(sql);
    }
  }


  /// <summary>
  /// Returns null when the file is absent. Line breaks are removed and the text is split on ';', so
  /// A; newline B; gives "A", "B" and a trailing empty string. Any ';' in the file therefore ends a
  /// statement.
  /// </summary>
  public string[] read_sql_File( string path )
  {
    string allSqlText;
    string[] arySqlText;

    //SQFファイルの存在チェック  //2013.08.19 savefileを見に行かないとASSETSファイルが見つからない（取れない仕様がある）ので注意
    bool checkExsitSqlFile = g_GUIExtension_File.checkExistenceFile(path);
    if (checkExsitSqlFile == true)
    {
      //SQLファイルをテキストファイルから全読み込み
      allSqlText = g_GUIExtension_File.readAllText(path);

      //SQLファイルのテキストから改行コードを削除
      allSqlText = allSqlText.Replace("\r", string.Empty).Replace("\n", string.Empty);

      //SQLファイルのテキストを";"毎に配列にセット
      arySqlText = allSqlText.Split(new char[] { ';' });
    }
    else
    {
      arySqlText = null;
    }

    return arySqlText;
  }

  public void executeNonQuery(string[] sqlTexts)
  {
    int textLength;
    string editSqlText;

    // A null array, as read_sql_File returns for a missing file, makes this foreach throw
    // NullReferenceException.
    foreach (string sqlText in sqlTexts)
    {
      textLength = sqlText.Length;

      // Skips pieces of 0 or 1 characters, such as the empty tail after the last ';', and restores
      // the ';' that Split removed.
      if (textLength > 1)
      {
        editSqlText = sqlText + ";";

        Debug.Log("-executeNonQuery--------" + editSqlText);

        db.ExecuteNonQuery(editSqlText);
      }
    }
  }


  private void setJournalOff()
  {

    string query;
    //--------2013-8-9update
    //-----      バックアップジャーナル（ロールバック可能な）のオフ
    query = "PRAGMA journal_mode = off;";
    db.ExecuteQuery(query);

    query = "PRAGMA default_synchronous = off;";
    db.ExecuteQuery(query);
  }


  private void initDatabase()
  {
    string filePath;
    string[] sqlTexts;


    //データ作成スクリプトストリームのファイルパスを作成する
    filePath = g_GUIExtension_Path.getRootDataPath() + G_INIT_SQL_EXECUTION;

    Debug.Log("-initDatabase--------filePath---" + filePath);

    //データ作成スクリプトストリームのファイルをストリームから読み込む
    sqlTexts = read_sql_File(filePath);


    // The init script and the attach/ scripts both run inside this one transaction and are
    // committed together.
    startTransaction();

    //行ごとにINSERT文を実行する
    executeNonQuery(sqlTexts); 

    //初期データベースにて漏れる可能性のあるテーブルのみ再度INSERT(データベースバージョンアップ分)
    patchTbl();

    endTransaction();
  }


  /// <summary>
  /// UpateDBcreate
  /// </summary>
  private void patchTbl()
  {
    // Directory.GetFiles returns names in no guaranteed order, so attach/ scripts must not depend
    // on running in sequence. A missing folder throws DirectoryNotFoundException.
    string folderPath;
    string[] sqlTexts;

    //データ作成スクリプトストリームのファイルパスを作成する
    folderPath = g_GUIExtension_Path.getRootDataPath() + G_UPDATE_SQL_EXECUTION;

    //attachフォルダ配下のSQLファイルを配列に格納
    foreach (string filePath in Directory.GetFiles(folderPath, "*.sql"))
    {
      //データ作成スクリプトストリームのファイルをストリームから読み込む
      sqlTexts = read_sql_File(filePath);

      //行ごとにINSERT文を実行する
      executeNonQuery(sqlTexts);
    }
  }



}
