using System;

/// <summary>
/// Plain data holder for one timed display action of a content item; each field has a public getter
/// and setter pair, and the fields are also public, so both ways of access reach the same value.
/// </summary>
public class DbAirtagContentsDisplayAction
{
		/// <summary>
		/// システムID
		/// </summary>
		public int contentsId;

		/// <summary>
		/// コンテンツ詳細NO
		/// </summary>
		public int contentsDetailNo;

		/// <summary>
		/// アクション区分
		/// </summary>
		public int actionDiv;

		/// <summary>
		/// メディアサイズ
		/// </summary>
		public int actionMediaSize;

		/// <summary>
		/// アクション値
		/// </summary>
		public String actionValue;

		/// <summary>
		/// ラベル区分
		/// </summary>
		public int labelDiv;

		/// <summary>
		/// ラベル
		/// </summary>
		public String label;

		/// <summary>
		/// 位置座標X軸
		/// </summary>
		public int positionX;

		/// <summary>
		/// 位置座標Y軸
		/// </summary>
		public int positionY;

		/// <summary>
		/// 幅
		/// </summary>
		public int width;

		/// <summary>
		/// 高さ
		/// </summary>
		public int height;

		/// <summary>
		/// α値
		/// </summary>
		public int alphaValue;

		/// <summary>
		/// 開始区分
		/// </summary>
		public int timelineStartDiv;

		/// <summary>
		/// 開始時間
		/// </summary>
		public int timelineStartDate;

		/// <summary>
		/// 終了区分
		/// </summary>
		public int timelineEndDiv;

		/// <summary>
		/// 終了時間
		/// </summary>
		public int timelineEndDate;

		/// <summary>
		/// 開始トゥイーン
		/// </summary>
		public int timelineStartEffectDiv;

		/// <summary>
		/// 開始トゥイーン値
		/// </summary>
		public int timelineStartEffectValue;

		/// <summary>
		/// 終了トゥイーン
		/// </summary>
		public int timelineEndEffectDiv;

		/// <summary>
		/// 終了トゥイーン値
		/// </summary>
		public int timelineEndEffectValue;

		/// <summary>
		/// 表示継続区分
		/// </summary>
		public int timelineLoopDiv;

		/// <summary>
		/// システムID を取得
		/// @return contentsId デフォルト値は0
		/// </summary>
		public int getContentsId ()
		{
				// Fields are never initialized in this class, so ints start at 0 and strings at
				// null, as the doc comments state.
				return contentsId;
		}

		/// <summary>
		/// コンテンツ詳細NO を取得
		/// @return contentsDetailNo デフォルト値は0
		/// </summary>
		public int getContentsDetailNo ()
		{
				return contentsDetailNo;
		}

		/// <summary>
		/// アクション区分 を取得
		/// @return actionDiv デフォルト値は0
		/// </summary>
		public int getActionDiv ()
		{
				return actionDiv;
		}

		/// <summary>
		/// メディアサイズ を取得
		/// @return actionMediaSize デフォルト値は0
		/// </summary>
		public int getActionMediaSize ()
		{
				return actionMediaSize;
		}

		/// <summary>
		/// アクション値 を取得
		/// @return actionValue デフォルト値はnull
		/// </summary>
		public String getActionValue ()
		{
				// Returns null until setActionValue is called, so callers must handle a missing
				// value.
				return actionValue;
		}

		/// <summary>
		/// ラベル区分 を取得
		/// @return labelDiv デフォルト値は0
		/// </summary>
		public int getLabelDiv ()
		{
				return labelDiv;
		}

		/// <summary>
		/// ラベル を取得
		/// @return label デフォルト値はnull
		/// </summary>
		public String getLabel ()
		{
				// Returns null until setLabel is called, so callers must handle a missing label.
				return label;
		}

		/// <summary>
		/// 位置座標X軸 を取得
		/// @return positionX デフォルト値は0
		/// </summary>
		public int getPositionX ()
		{
				return positionX;
		}

		/// <summary>
		/// 位置座標Y軸 を取得
		/// @return positionY デフォルト値は0
		/// </summary>
		public int getPositionY ()
		{
				return positionY;
		}

		/// <summary>
		/// 幅 を取得
		/// @return width デフォルト値は0
		/// </summary>
		public int getWidth ()
		{
				return width;
		}

		/// <summary>
		/// 高さ を取得
		/// @return height デフォルト値は0
		/// </summary>
		public int getHeight ()
		{
				return height;
		}

		/// <summary>
		/// α値 を取得
		/// @return alphaValue デフォルト値は0
		/// </summary>
		public int getAlphaValue ()
		{
				return alphaValue;
		}

		/// <summary>
		/// 開始区分 を取得
		/// @return timelineStartDiv デフォルト値は0
		/// </summary>
		public int getTimelineStartDiv ()
		{
				return timelineStartDiv;
		}

		/// <summary>
		/// 開始時間 を取得
		/// @return timelineStartDate デフォルト値は0
		/// </summary>
		public int getTimelineStartDate ()
		{
				// Holds an int, not a DateTime, unlike the publish dates of the content record;
				// the unit of this value is not set by this class.
				return timelineStartDate;
		}

		/// <summary>
		/// 終了区分 を取得
		/// @return timelineEndDiv デフォルト値は0
		/// </summary>
		public int getTimelineEndDiv ()
		{
				return timelineEndDiv;
		}

		/// <summary>
		/// 終了時間 を取得
		/// @return timelineEndDate デフォルト値は0
		/// </summary>
		public int getTimelineEndDate ()
		{
				// Holds an int in the same form as timelineStartDate; this class does not check
				// that the end comes after the start.
				return timelineEndDate;
		}

		/// <summary>
		/// 開始トゥイーン を取得
		/// @return timelineStartEffectDiv デフォルト値は0
		/// </summary>
		public int getTimelineStartEffectDiv ()
		{
				return timelineStartEffectDiv;
		}

		/// <summary>
		/// 開始トゥイーン値 を取得
		/// @return timelineStartEffectValue デフォルト値は0
		/// </summary>
		public int getTimelineStartEffectValue ()
		{
				return timelineStartEffectValue;
		}

		/// <summary>
		/// 終了トゥイーン を取得
		/// @return timelineEndEffectDiv デフォルト値は0
		/// </summary>
		public int getTimelineEndEffectDiv ()
		{
				return timelineEndEffectDiv;
		}

		/// <summary>
		/// 終了トゥイーン値 を取得
		/// @return timelineEndEffectValue デフォルト値は0
		/// </summary>
		public int getTimelineEndEffectValue ()
		{
				return timelineEndEffectValue;
		}

		/// <summary>
		/// 表示継続区分 を取得
		/// @return timelineLoopDiv デフォルト値は0
		/// </summary>
		public int getTimelineLoopDiv ()
		{
				return timelineLoopDiv;
		}

		/// <summary>
		/// システムID を設定
		/// @param contentsId
		/// </summary>
		public void setContentsId (int value)
		{
				// Setters store the value as given, with no range check; negative sizes, positions
				// or alpha values are kept as they are.
				this.contentsId = value;
		}

		/// <summary>
		/// コンテンツ詳細NO を設定
		/// @param contentsDetailNo
		/// </summary>
		public void setContentsDetailNo (int value)
		{
				this.contentsDetailNo = value;
		}

		/// <summary>
		/// アクション区分 を設定
		/// @param actionDiv
		/// </summary>
		public void setActionDiv (int value)
		{
				this.actionDiv = value;
		}

		/// <summary>
		/// メディアサイズ を設定
		/// @param actionMediaSize
		/// </summary>
		public void setActionMediaSize (int value)
		{
				this.actionMediaSize = value;
		}

		/// <summary>
		/// アクション値 を設定
		/// @param actionValue
		/// </summary>
		public void setActionValue (String value)
		{
				this.actionValue = value;
		}

		/// <summary>
		/// ラベル区分 を設定
		/// @param labelDiv
		/// </summary>
		public void setLabelDiv (int value)
		{
				this.labelDiv = value;
		}

		/// <summary>
		/// ラベル を設定
		/// @param label
		/// </summary>
		public void setLabel (String value)
		{
				this.label = value;
		}

		/// <summary>
		/// 位置座標X軸 を設定
		/// @param positionX
		/// </summary>
		public void setPositionX (int value)
		{
				this.positionX = value;
		}

		/// <summary>
		/// 位置座標Y軸 を設定
		/// @param positionY
		/// </summary>
		public void setPositionY (int value)
		{
				this.positionY = value;
		}

		/// <summary>
		/// 幅 を設定
		/// @param width
		/// </summary>
		public void setWidth (int value)
		{
				this.width = value;
		}

		/// <summary>
		/// 高さ を設定
		/// @param height
		/// </summary>
		public void setHeight (int value)
		{
				this.height = value;
		}

		/// <summary>
		/// α値 を設定
		/// @param alphaValue
		/// </summary>
		public void setAlphaValue (int value)
		{
				// alphaValue is an int here; no range is enforced, so any scaling to a render
				// alpha has to happen where it is read.
				this.alphaValue = value;
		}

		/// <summary>
		/// 開始区分 を設定
		/// @param timelineStartDiv
		/// </summary>
		public void setTimelineStartDiv (int value)
		{
				this.timelineStartDiv = value;
		}

		/// <summary>
		/// 開始時間 を設定
		/// @param timelineStartDate
		/// </summary>
		public void setTimelineStartDate (int value)
		{
				this.timelineStartDate = value;
		}

		/// <summary>
		/// 終了区分 を設定
		/// @param timelineEndDiv
		/// </summary>
		public void setTimelineEndDiv (int value)
		{
				this.timelineEndDiv = value;
		}

		/// <summary>
		/// 終了時間 を設定
		/// @param timelineEndDate
		/// </summary>
		public void setTimelineEndDate (int value)
		{
				this.timelineEndDate = value;
		}

		/// <summary>
		/// 開始トゥイーン を設定
		/// @param timelineStartEffectDiv
		/// </summary>
		public void setTimelineStartEffectDiv (int value)
		{
				this.timelineStartEffectDiv = value;
		}

		/// <summary>
		/// 開始トゥイーン値 を設定
		/// @param timelineStartEffectValue
		/// </summary>
		public void setTimelineStartEffectValue (int value)
		{
				this.timelineStartEffectValue = value;
		}

		/// <summary>
		/// 終了トゥイーン を設定
		/// @param timelineEndEffectDiv
		/// </summary>
		public void setTimelineEndEffectDiv (int value)
		{
				this.timelineEndEffectDiv = value;
		}

		/// <summary>
		/// 終了トゥイーン値 を設定
		/// @param timelineEndEffectValue
		/// </summary>
		public void setTimelineEndEffectValue (int value)
		{
				this.timelineEndEffectValue = value;
		}

		/// <summary>
		/// 表示継続区分 を設定
		/// @param timelineLoopDiv
		/// </summary>
		public void setTimelineLoopDiv (int value)
		{
				this.timelineLoopDiv = value;
		}
}
