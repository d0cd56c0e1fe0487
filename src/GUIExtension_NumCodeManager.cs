/*
 * Encodes a digit string as capital letters and decodes or checks it again, each job on its own
 * thread. The code is a key letter (0 to 25), one letter per digit, where digit d at position i
 * becomes (d + key + 7i) mod 26, and then two checksum letters. Each start method sets the input
 * fields, makes a new lock object and starts the thread. The thread writes its result and sets
 * g_isDone under that lock, and the caller polls for them.
 */
using System;
using System.Text;
using System.Threading;

/// <summary>
/// 数字列を英大文字だけの独自形式で暗号化・復号するマネージャー(URLスキーム用)
/// 形式: 先頭1文字が暗号化キー、続いて数字1桁につき1文字、末尾2文字がチェックサム
/// </summary>
public class GUIExtension_NumCodeManager : GUIExtension_CodeManager
{
	// 使用する文字数(A-Z)
	private int G_LETTER_COUNT = 26;


	// 桁ごとの加算量
	private int G_DIGIT_STEP = 7;


	/**
		 * 独自形式で暗号化を開始する(数字列)
		 */
	public new void makeCode(string strData) {
		g_lockObjectSync = new object();


		g_thread = new Thread(_makeNumCode);


		// Unity's integer Random.Range leaves out the upper bound, so the key is 0 to 25, which is
		// one letter.
		g_codeKey = (uint)UnityEngine.Random.Range(0, G_LETTER_COUNT);


		g_strData = strData;
		g_strCode = null;


		g_thread.Start();
	}


	/**
		 * 復号を開始する
		 */
	public new void decode(string strCode) {
		g_lockObjectSync = new object();


		g_thread = new Thread(_decodeNum);


		g_strCode = strCode;
		g_strDecode = null;


		g_thread.Start();
	}


	/**
		 * チェックサム確認を開始する
		 */
	public new void checksum(string strCode) {
		g_lockObjectSync = new object();


		g_thread = new Thread(_checksumNum);


		g_strCode = strCode;


		g_boolChecksum = false;


		g_thread.Start();
	}


	/**
		 * 暗号化スレッド
		 */
	private void _makeNumCode() {
		// Yields the rest of the time slice before the work starts.
		Thread.Sleep(0);


		string strData;
		int codeKey;


		lock (g_lockObjectSync) {
			strData = g_strData;
			codeKey = (int)g_codeKey;
		}


		StringBuilder sb = new StringBuilder();
		sb.Append(toLetter(codeKey));


		for (int i = 0; i < strData.Length; i++) {
			int digit = strData[i] - '0';
			// Example: "42" with key 3 gives D, then 4+3 = 7 gives H, then 2+3+7 = 12 gives M.
			sb.Append(toLetter(digit + codeKey + i * G_DIGIT_STEP));
		}


		// The checksum covers the key letter as well as the digit letters; for "DHM" the weighted
		// sum is 53, so the code is "DHMCB".
		sb.Append(makeChecksum(sb.ToString()));


		lock (g_lockObjectSync) {
			g_strCode = sb.ToString();
			g_isDone = true;
		}
	}


	/**
		 * 復号スレッド
		 */
	private void _decodeNum() {
		Thread.Sleep(0);


		string strCode;


		lock (g_lockObjectSync) {
			strCode = g_strCode;
		}


		int codeKey = strCode[G_TOP_CODEKEY_INDEX] - 'A';
		StringBuilder sb = new StringBuilder();


		// 先頭のキーと末尾のチェックサムを除いた部分が数字
		for (int i = 0; i < strCode.Length - 1 - G_CHECKSUM_LOW; i++) {
			sb.Append((char)('0' + digitAt(strCode, codeKey, i)));
		}


		lock (g_lockObjectSync) {
			g_strDecode = sb.ToString();
			g_isDone = true;
		}
	}


	/**
		 * チェックサム確認スレッド
		 */
	private void _checksumNum() {
		string strCode;


		lock (g_lockObjectSync) {
			strCode = g_strCode;
		}


		bool boolChecksum = false;


		// キー1文字とチェックサム2文字は必須、英大文字のみ、各数字は0-9に復号できること
		if (strCode != null && strCode.Length > 1 + G_CHECKSUM_LOW && isLetters(strCode)) {
			string body = strCode.Substring(0, strCode.Length - G_CHECKSUM_LOW);
			boolChecksum = makeChecksum(body) == strCode.Substring(body.Length);


			int codeKey = strCode[G_TOP_CODEKEY_INDEX] - 'A';
			// Digit letters start at body index 1. A letter that decodes to 10 through 25 is no
			// digit, and the loop stops at the first failure.
			for (int i = 1; i < body.Length && boolChecksum; i++) {
				boolChecksum = digitAt(body, codeKey, i - 1) < 10;
			}
		}


		lock (g_lockObjectSync) {
			g_boolChecksum = boolChecksum;
			g_isDone = true;
		}
	}


	/**
		 * 文字の合計から2文字のチェックサムを作る
		 */
	private string makeChecksum(string strCode) {
		int sum = 0;
		for (int i = 0; i < strCode.Length; i++) {
			// Weights are 1-based positions, so two letters that swap places change the sum.
			sum += (strCode[i] - 'A') * (i + 1);
		}
		// Keeps the sum below 26 × 26 so that it fits in two base-26 letters: 53 gives C (2) and B
		// (1).
		sum %= G_LETTER_COUNT * G_LETTER_COUNT;


		return toLetter(sum / G_LETTER_COUNT).ToString() + toLetter(sum % G_LETTER_COUNT);
	}


	private bool isLetters(string strCode) {
		foreach (char c in strCode) {
			if (c < 'A' || c > 'Z') return false;
		}
		return true;
	}


	/**
		 * 数字i桁目(キーの次の文字から数える)を復号した値
		 */
	private int digitAt(string strCode, int codeKey, int i) {
		// Reverses the encoding step: "DHMCB" with key 3 gives 7−3 = 4 at i = 0 and 12−3−7 = 2 at
		// i = 1.
		return mod(strCode[i + 1] - 'A' - codeKey - i * G_DIGIT_STEP);
	}


	private char toLetter(int value) {
		return (char)('A' + mod(value));
	}


	private int mod(int value) {
		// C# % keeps the sign of the left operand, so adding 26 brings negatives into range: −5
		// becomes 21.
		return ((value % G_LETTER_COUNT) + G_LETTER_COUNT) % G_LETTER_COUNT;
	}
}
