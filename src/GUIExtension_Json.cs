/*
 * Turns encoded JSON, read from a file or from a byte array, into an object of a requested type on
 * a worker thread. readJson and readJsonData create a lock object and thread. The thread gets the
 * text and passes it to decodeJson, which runs the code manager's checksum and then its decode,
 * waiting on each, and maps the decoded text with LitJson. The result and a done flag are
 * published under the lock for callers polling isDone and then reading GetOutObject.
 */
using System;
using UnityEngine;
using System.Threading;
using System.IO;

/// <summary>
/// 暗号化されたJSONを読み込み、オブジェクトに変換するクラス
/// ・復号化開始
/// ・完了判定
/// ・受け取りオブジェクト
/// getエラー、jsonファイルが不正確なとき
/// </summary>
public class GUIExtension_Json
{
    // 暗号化クラス
    private GUIExtension_CodeManager g_GUIExtension_CodeManager;


    private Thread g_thread;


    private object g_lockObjectSync;


    private string g_readPath = string.Empty;


    private byte[] g_byteData;


    private object g_outObject;


    private bool g_isDone;

	private string g_cmpText;

    /// <summary>
    /// エラーフラグ
    /// </summary>
    public bool isError { get; set; }

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public GUIExtension_Json()
    {
        if (g_GUIExtension_CodeManager == null) g_GUIExtension_CodeManager = new GUIExtension_CodeManager();
    }


    /**
     * g_outObject
     */
    public object GetOutObject
    {
        get { return g_outObject; }
    }


    /**
	 * スレッド処理が完了したかを返す.
	 * 処理完了後にthreadを解放する.
	 */
    public bool isDone
    {
        get
        {
            bool isDone = false;


            // Before any read starts, and after a completed read has been reported, there is no
            // lock object, so this reports false.
            if (g_lockObjectSync == null)
                return isDone;


            lock (g_lockObjectSync)
            {
                isDone = g_isDone;


                if (isDone)
                {
                    g_thread.Abort();
                    g_thread = null;
                    g_lockObjectSync = null;


                    g_isDone = false;
                }
            }


            return isDone;
        }
    }


	/**
	 * cmpText
	 */
	public string cmpText {
		get { return g_cmpText; }
		set { g_cmpText = value; }
	}


    /**
	 * ファイルからデータを読み込む
	 */
    public void readJson<Type>(string readPath)
    {
        g_lockObjectSync = new object();
        // The type argument is fixed when the generic method is bound to the delegate, so the
        // worker knows the target type without storing it.
        g_thread = new Thread(this._readJson<Type>);
        g_readPath = readPath;
        g_thread.Start();
    }


    /**
	 * バイトコードからデータを読み込む
	 */
    public void readJsonData<Type>(byte[] byteData)
    {
        g_lockObjectSync = new object();
        g_thread = new Thread(this._readJsonData<Type>);
        g_byteData = byteData;
        g_thread.Start();
    }


    /**
	 * _readJson
	 * 
	 * Jsonファイルから情報を解読
	 */
    private void _readJson<Type>()
    {
        Thread.Sleep(0);


        string readPath;


        lock (g_lockObjectSync)
        {
            readPath = g_readPath;
        }


        Type outObject;


        // ファイルの読み込み
        string text = read_json_file(readPath);


        // JSON -> Object
        outObject = this.decodeJson<Type>(text);


        lock (g_lockObjectSync)
        {
            g_outObject = outObject;
            g_isDone = true;
        }
    }

    /**
	 * jsonファイルを読み込む
	 */
    private string read_json_file(string jsonFilePath)
    {
        StreamReader streamReader;

        // Only the first line of the file is read. A missing file yields null, which the checksum
        // step rejects, ending in the checksum error below.
        string readJson = null;


        if (File.Exists(jsonFilePath))
        {
            streamReader = new StreamReader(jsonFilePath);


            // 内容を1行読み込む
            readJson = streamReader.ReadLine();


            // 内容を格納したファイルを閉じる .
            streamReader.Close();
        }

        return readJson;
    }


    /**
	 * _readJsonData
	 * 
	 * バイトデータから情報を解読
	 */
    private void _readJsonData<Type>()
    {
        Thread.Sleep(0);


        byte[] byteData;


        lock (g_lockObjectSync)
        {
            byteData = g_byteData;
        }


        Type outObject;


        // バイト列を文字列に変換
        string text = System.Text.Encoding.UTF8.GetString(byteData);


        // JSON -> Object
        outObject = this.decodeJson<Type>(text);


        lock (g_lockObjectSync)
        {
            g_outObject = outObject;
            g_isDone = true;
        }
    }


    /**
	 * 暗号化されているJson文章を復号化し、オブジェクトを返す
	 */
    private Type decodeJson<Type>(string codeText)
    {
        g_GUIExtension_CodeManager.checksum(codeText);


        // Busy-waits on this worker thread; the code manager's isDone turns true once and then
        // clears its own state, ready for decode.
        while (!g_GUIExtension_CodeManager.isDone)
        { }


        if (g_GUIExtension_CodeManager.getBoolChecksum)
        {
            g_GUIExtension_CodeManager.decode(codeText);
        }
        else
        {
            isError = true;

            // Thrown on the worker thread before g_isDone is set, so isError is the only signal of
            // this failure.
            throw new Exception("Checksum error");
        }


        while (!g_GUIExtension_CodeManager.isDone)
        { }


        string res = g_GUIExtension_CodeManager.getStrDecode;


        return LitJson.JsonMapper.ToObject<Type>(res);
    }
}
