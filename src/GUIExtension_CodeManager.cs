/*
 * Encodes a string into a text of 0x-prefixed hex words and decodes it back, and separately
 * verifies its checksum, each operation on its own worker thread. makeCode, decode and checksum
 * each create a new lock object and thread, store their input in fields and start the thread. The
 * thread copies its inputs under the lock, does the work, and publishes its result plus a done
 * flag. Callers poll isDone, then read getStrCode, getStrDecode or getBoolChecksum. All operations
 * share one set of fields, so a new call replaces the previous thread and lock object.
 */
using System;
using UnityEngine;
using System.Threading;
using System.Text;

/// <summary>
/// 独自形式で暗号化・復号するマネージャー
/// </summary>
public class GUIExtension_CodeManager
{
	// 仮引数最小暗号化キー
	private int G_CODKEY_RANDOM_MIN = 1;


	// 仮引数最大暗号化キー
	private int G_CODKEY_RANDOM_MAX = 15;


	// 仮引数最小加算キー
	private int G_ADDKEY_RANDOM_MIN = 10000;


	// 仮引数最大加算キー
	private int G_ADDKEY_RANDOM_MAX = 30000;


	// 暗号化キーを格納するインデックス
	protected int G_TOP_CODEKEY_INDEX = 0;


	// 暗号化キー加算キーを格納するインデックス
	protected int G_TOP_ADDKEY_INDEX = 1;


	// データ開始インデックス
	protected int G_TOP_DATA_INDEX = 2;


	// ビットシフト抹消し用のビット
	private int G_ROTATE_BIT = 16;


	// 加算キーの回転量
	private int G_ROTATION_ADD_KEY = 13;


	// チェックサム
	protected int G_CHECKSUM_HI = 1;


	// チェックサム
	protected int G_CHECKSUM_LOW = 2;


	// チェックサムを行うための文字列長
	private int G_CHECKSUM_LENGTH = 2;

	// 暗号化キー
	protected uint g_codeKey;


	// 加算キー
	protected uint g_addkey;


	protected Thread g_thread;


	protected object g_lockObjectSync;


	protected string g_strData;


	protected string g_strCode;


	protected string g_strDecode;


	protected bool g_boolChecksum;


	protected bool g_isDone;


	/**
		 * getStrCode
		 */
	public string getStrCode {
		get { return g_strCode; }
	}


	/**
		 * getStrDecode
		 */
	public string getStrDecode {
		get { return g_strDecode; }
	}


	/**
		 * getBoolChecksum
		 */
	public bool getBoolChecksum {
		get { return g_boolChecksum; }
		set { g_boolChecksum = value; }
	}


	/**
		 * スレッド処理が完了したかを返す.
		 * 
		 * 処理完了後にthreadを解放する.
		 */
	public bool isDone {
		// Reports true once per operation: on seeing the flag it aborts and drops the thread,
		// clears the lock object and resets the flag. Polling therefore needs a freshly started
		// operation, whose method recreates the lock object.
		get {
			bool isDone;
			lock (g_lockObjectSync) {
				isDone = g_isDone;


				if (isDone) {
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
		 * 独自暗号化を行うコードを作る
		 */
	public void makeCode(string strData) {
		g_lockObjectSync = new object();


		g_thread = new Thread(_makeCode);


		// Random.Range on ints excludes the maximum, so codeKey is 1 to 14 and addKey 10000 to
		// 29999; both sums stay below 65536, so no word below is truncated.
		g_codeKey = (uint)UnityEngine.Random.Range(G_CODKEY_RANDOM_MIN, G_CODKEY_RANDOM_MAX);
		g_addkey = (uint)UnityEngine.Random.Range(G_ADDKEY_RANDOM_MIN, G_ADDKEY_RANDOM_MAX);


		g_strData = strData;
		g_strCode = null;


		g_thread.Start();
	}


	/**
		 * 暗号化スレッド
		 */
	public void _makeCode() {
		Thread.Sleep(0);


		string strData;
		uint codeKey;
		uint addKey;

		lock (g_lockObjectSync) {
			strData = g_strData;
			codeKey = g_codeKey;
			addKey = g_addkey;
		}
		
		string str = makeCode(strData, codeKey, addKey);

		lock (g_lockObjectSync) {
			g_strCode = str;
			g_isDone = true;
		}
	}


	/**
		 * 復号を開始する
		 */
	public void decode(string strCode) {
		g_lockObjectSync = new object();


		g_thread = new Thread(_decode);


		g_strCode = strCode;
		g_strDecode = null;


		g_thread.Start();
	}


	/**
		 * チェックサム確認を開始する
		 */
	public void checksum(string strCode) {
		g_lockObjectSync = new object();


		g_thread = new Thread(_checksum);


		g_strCode = strCode;


		g_boolChecksum = false;


		g_thread.Start();
	}


	/**
		 * 独自形式によって暗号化
		 */
	private string makeCode(string strData, uint codeKey, uint addKey) {
		// 文字列のバイト変換
		byte[] strBytedata = UTF8Encoding.UTF8.GetBytes(strData);


		// データ送受信の際はバイト型(0-255)を使用するが、
		// 独自形式の場合はShortを使用するためbyte[]からshort[]に変換
		ushort[] temp = new ushort[strBytedata.Length + 4];


		// Word layout: [0] holds codeKey + addKey, [1] holds addKey rotated right by 13 within 16
		// bits, [2..n+1] hold one word per UTF-8 byte, and the last two hold the 32-bit checksum
		// split low then high.
		temp[G_TOP_CODEKEY_INDEX] = (ushort)(codeKey + addKey);
		uint checkSum = temp[G_TOP_CODEKEY_INDEX];


		temp[G_TOP_ADDKEY_INDEX] = (ushort)numRightRotate((uint)G_ROTATE_BIT, addKey, (uint)G_ROTATION_ADD_KEY);
		checkSum += temp[G_TOP_ADDKEY_INDEX];

		uint data = 0;
		uint targetData;
		for (int i = 0; i < strBytedata.Length; i++) {
			// Example: byte 65 with addKey 10000 gives 10065. At even i with codeKey 1, rotating
			// right by one bit in 16 bits gives 37800. _decode rotates left by one back to 10065,
			// then subtracts addKey to get 65. The parity of direction must mirror _decode.
			targetData = strBytedata[i] + addKey;


			// targetData 約10000くらいの値。バイトコードの36倍くらいの値。暗号化できていないので、シフトにおいて処理をまぜくる
			// byte型を表現するのに必要なビット数は 2^7 = 128 から 8ビット
			// unsigned byte型を表現するのに必要なビット数は 2^8 = 256 から9ビット
			// シフトする前に求まるチェックサムは、Σbyte[i] 文字列バイト数*約36
			if ((i & 0x1) == 0) {
				data = numRightRotate((uint)G_ROTATE_BIT, targetData, codeKey);
			} else {
				data = numLeftRotate((uint)G_ROTATE_BIT, targetData, codeKey);
			}


			// A 32-bit sum of both key words and all data words, split into two 16-bit words
			// below.
			checkSum += data;


			temp[i + G_TOP_DATA_INDEX] = (ushort)data;
		}


		// 下位、上位を分断
		temp[temp.Length - G_CHECKSUM_HI] = (ushort)(checkSum >> 16);
		temp[temp.Length - G_CHECKSUM_LOW] = (ushort)(checkSum & 0xffff);


		// 行列追加による一応の文字列伸張対策
		StringBuilder sb = new StringBuilder();
		// Each word prints as 0x plus at most four hex digits, so six characters per word suffice.
		sb.Capacity = temp.Length * 6;


		for (int i = 0; i < temp.Length; ++i) {
			// The hex is unpadded, so words vary in length; the 0x prefix is the only separator
			// strHexs2Hex splits on.
			sb.Append("0x" + temp[i].ToString("x"));
		}


		return sb.ToString();
	}


	/**
		 * 復号スレッド
		 */
	private void _decode() {
		Thread.Sleep(0);


		string strCode;


		lock (g_lockObjectSync) {
			strCode = g_strCode;
		}
		

		// 文字列のバイト変換
		UInt16[] ushEncordedData = strHexs2Hex(strCode);


		byte[] strHexByteData = new byte[ushEncordedData.Length - G_TOP_DATA_INDEX - G_CHECKSUM_LENGTH];


		UInt32 codeKey;
		UInt32 addKey = ushEncordedData[G_TOP_ADDKEY_INDEX];


		// 加算キーは暗号化時の被ずらし量
		addKey = numLeftRotate((uint)G_ROTATE_BIT, addKey, (uint)G_ROTATION_ADD_KEY);
		codeKey = ushEncordedData[G_TOP_CODEKEY_INDEX] - addKey;


		UInt32 destTempData;
		UInt32 curData = 0;
		for (int i = 0; i < ushEncordedData.Length - G_TOP_DATA_INDEX - G_CHECKSUM_LENGTH; ++i) {
			destTempData = ushEncordedData[i + G_TOP_DATA_INDEX];


			if ((i % 2) == 0) {
				curData = numLeftRotate((uint)G_ROTATE_BIT, destTempData, codeKey);
			} else {
				curData = numRightRotate((uint)G_ROTATE_BIT, destTempData, codeKey);
			}


			// Only the low byte is kept after subtracting addKey. There is no checksum test here;
			// that is the separate checksum operation.
			curData -= addKey;


			strHexByteData[i] = (byte)curData;
		}


		// byteコードを文字型コードに変換
		string strDecode = UTF8Encoding.UTF8.GetString(strHexByteData);

		lock (g_lockObjectSync) {
			g_strDecode = strDecode;
			g_isDone = true;
		}
	}


	/**
		 * チェックサム確認スレッド
		 */
	private void _checksum() {
		string strCode;


		lock (g_lockObjectSync) {
			strCode = g_strCode;
		}


		// 文字列のバイト変換
		bool boolChecksum = false;
		UInt16[] ushEncordedData;


		// Unparsable text, or a null string, ends the check with false and still sets the done
		// flag, so a poller is released.
		try {
			ushEncordedData = strHexs2Hex(strCode);
		} catch (Exception) {
			lock (g_lockObjectSync) {
				g_boolChecksum = boolChecksum;
				g_isDone = true;
			}
			
			return;
		}


		UInt32 checksum = 0;
		// Sums every word except the last two, the same words makeCode summed, and compares the
		// result with the stored high and low halves.
		for (int i = 0; i < ushEncordedData.Length - G_CHECKSUM_LENGTH; ++i) {
			checksum += ushEncordedData[i];
		}


		UInt32 hiChecksum = ushEncordedData[ushEncordedData.Length - G_CHECKSUM_HI];
		hiChecksum <<= 16;
		UInt32 lowChecksum = ushEncordedData[ushEncordedData.Length - G_CHECKSUM_LOW];
		lowChecksum &= 0xffff;


		UInt32 cmpChecsksum = hiChecksum | lowChecksum;


		if (checksum == cmpChecsksum) {
			boolChecksum = true;
		}


		lock (g_lockObjectSync) {
			g_boolChecksum = boolChecksum;
			g_isDone = true;
		}
	}


	/**
		 * "0x"区切りの16進文字列を数値配列に変換
		 */
	private UInt16[] strHexs2Hex(string strData) {
		string[] splite = new String[] { "0x" };

		string[] StrAry = strData.Split(splite, StringSplitOptions.RemoveEmptyEntries);

		UInt16[] hex = new UInt16[StrAry.Length];

		for (int i = 0; i < StrAry.Length; ++i) {
			hex[i] = Convert.ToUInt16(StrAry[i], 16);
		}

		return hex;
	}


	/**
		 * 左回転
		 */
	protected UInt32 numLeftRotate( UInt32 bitNum, UInt32 num, UInt32 shiftCount ) {
		// Rotates within bitNum bits: bits pushed past the top re-enter at the bottom, and the
		// mask cuts everything above them. With bitNum 16 and shiftCount 3, 0x2001 becomes 0x0009.
		UInt32 maxValue = (UInt32)Mathf.Pow(2f, bitNum) - 1;
		UInt32 leftRotate = num << (int)shiftCount;
		UInt32 rightShift = num >> (int)(bitNum - shiftCount);


		return (leftRotate | rightShift) & maxValue;
	}


	/**
		 * 右回転
		 */
	protected UInt32 numRightRotate( UInt32 bitNum, UInt32 num, UInt32 shiftCount ) {
		UInt32 maxValue = (UInt32)Mathf.Pow(2f, bitNum) - 1;
		UInt32 leftRotate = num << (int)(bitNum - shiftCount);
		UInt32 rightShift = num >> (int)shiftCount;


		return (leftRotate | rightShift) & maxValue;
	}
}
