/*
 * Holds one scene-media record as public fields, each with a plain setter and getter that only
 * assign or return the value. The fields fall into groups: identifiers, media and sound sizes, and
 * a transparency colour split into R, G and B ints. Position, scale and rotation are three doubles
 * each. The rest are timeline start and end settings, position offsets and viewing-count settings.
 * Nothing in the class validates, converts or links fields; each one keeps exactly what its setter
 * was given.
 */
using UnityEngine;

public class DbProcessServiceDownloadImageContentsSceneMedia {

   /// <summary>コンテンツID</summary>
	public int contentsId;

   /// <summary>コンテンツ詳細番号</summary>
	public int contentsDetailNo;

   /// <summary>メディア区分</summary>
	public int mediaDiv;

   /// <summary>メディアサイズ</summary>
	public int mediaSize;

   /// <summary>合成方式区分</summary>
	public int alphaDiv;

   /// <summary>透過処理対象色赤</summary>
	public int alphaColorR;

   /// <summary>透過処理対象色緑</summary>
	public int alphaColorG;

   /// <summary>透過処理対象色青</summary>
	public int alphaColorB;

   /// <summary>表示位置X</summary>
	public double positionX;

   /// <summary>表示位置Y</summary>
	public double positionY;

   /// <summary>表示位置Z</summary>
	public double positionZ;

   /// <summary>拡縮率X</summary>
	public double scaleX;

   /// <summary>拡縮率Y</summary>
	public double scaleY;

   /// <summary>拡縮率Z</summary>
	public double scaleZ;

   /// <summary>回転角度X</summary>
	public double rotationX;

   /// <summary>回転角度Y</summary>
	public double rotationY;

   /// <summary>回転角度Z</summary>
	public double rotationZ;

   /// <summary>シーンメディア開始区分</summary>
	public int timelineStartDiv;

   /// <summary>シーンメディア開始時間</summary>
	public int timelineStartDate;

   /// <summary>シーンメディア終了区分</summary>
	public int timelineEndDiv;

   /// <summary>シーンメディア終了時間</summary>
	public int timelineEndDate;

   /// <summary>開始演出</summary>
	public int timelineStartEffectDiv;

   /// <summary>終了演出</summary>
	public int timelineEndEffectDiv;

   /// <summary>ループ再生区分</summary>
	public int timelineLoopDiv;

   /// <summary>表示位置X測定値加算</summary>
	public double positionXOffset;

   /// <summary>表示位置Y測定値加算</summary>
	public double positionYOffset;

   /// <summary>表示位置Z測定値加算</summary>
	public double positionZOffset;

   /// <summary>アルファ</summary>
	public int alpha;

   /// <summary>サウンド区分</summary>
	public int soundDiv;

   /// <summary>サウンド容量</summary>
	public int soundSize;

   /// <summary>視聴回数判定 対象パラメータ区分</summary>
	public int watchCheckingTargetDiv;

   /// <summary>視聴回数判定 回数カウント区分</summary>
	public int watchCheckingMethodDiv;

   /// <summary>視聴回数判定 回数</summary>
	public int watchCheckingCount;

	/// <summary>
	/// Setters do no clamping: an alpha colour channel of 300 or a negative size is stored
	/// unchanged.
	/// </summary>
	public void setContentsId( int value ) {
      contentsId = value;
	}
	public void setContentsDetailNo( int value ) {
      contentsDetailNo = value;
	}
	public void setMediaDiv( int value ) {
      mediaDiv = value;
	}
	public void setMediaSize( int value ) {
      mediaSize = value;
	}
	public void setAlphaDiv( int value ) {
      alphaDiv = value;
	}
	/// <summary>
	/// Red, green and blue of the transparency colour live in three separate ints, so changing a
	/// colour takes one call per channel.
	/// </summary>
	public void setAlphaColorR( int value ) {
      alphaColorR = value;
	}
	public void setAlphaColorG( int value ) {
      alphaColorG = value;
	}
	public void setAlphaColorB( int value ) {
      alphaColorB = value;
	}
	/// <summary>
	/// Position, scale and rotation are doubles; the X, Y and Z of each are independent fields,
	/// with no vector type holding them together.
	/// </summary>
	public void setPositionX( double value ) {
      positionX = value;
	}
	public void setPositionY( double value ) {
      positionY = value;
	}
	public void setPositionZ( double value ) {
      positionZ = value;
	}
	public void setScaleX( double value ) {
      scaleX = value;
	}
	public void setScaleY( double value ) {
      scaleY = value;
	}
	public void setScaleZ( double value ) {
      scaleZ = value;
	}
	public void setRotationX( double value ) {
      rotationX = value;
	}
	public void setRotationY( double value ) {
      rotationY = value;
	}
	public void setRotationZ( double value ) {
      rotationZ = value;
	}
	public void setTimelineStartDiv( int value ) {
      timelineStartDiv = value;
	}
	/// <summary>
	/// timelineStartDate and timelineEndDate are int values, unlike the DateTime date fields of the
	/// contents group record.
	/// </summary>
	public void setTimelineStartDate( int value ) {
      timelineStartDate = value;
	}
	public void setTimelineEndDiv( int value ) {
      timelineEndDiv = value;
	}
	public void setTimelineEndDate( int value ) {
      timelineEndDate = value;
	}
	public void setTimelineStartEffectDiv( int value ) {
      timelineStartEffectDiv = value;
	}
	public void setTimelineEndEffectDiv( int value ) {
      timelineEndEffectDiv = value;
	}
	public void setTimelineLoopDiv( int value ) {
      timelineLoopDiv = value;
	}
	/// <summary>
	/// The offset fields sit beside positionX, positionY and positionZ, but nothing in this class
	/// adds them together. getPositionX returns the plain stored value, so any sum is left to the
	/// caller.
	/// </summary>
	public void setPositionXOffset( double value ) {
      positionXOffset = value;
	}
	public void setPositionYOffset( double value ) {
      positionYOffset = value;
	}
	public void setPositionZOffset( double value ) {
      positionZOffset = value;
	}
	/// <summary>
	/// alpha is an int with no range enforced, and it is separate from alphaDiv and from the colour
	/// channels.
	/// </summary>
	public void setAlpha( int value ) {
      alpha = value;
	}
	public void setSoundDiv( int value ) {
      soundDiv = value;
	}
	public void setSoundSize( int value ) {
      soundSize = value;
	}
	/// <summary>
	/// The three watch-checking fields are stored independently; no rule here relates the count to
	/// the target or method division.
	/// </summary>
	public void setWatchCheckingTargetDiv( int value ) {
      watchCheckingTargetDiv = value;
	}
	public void setWatchCheckingMethodDiv( int value ) {
      watchCheckingMethodDiv = value;
	}
	public void setWatchCheckingCount( int value ) {
      watchCheckingCount = value;
	}

	/// <summary>
	/// Getters return the stored value, and since every field is a value type, the caller receives
	/// a copy that cannot alter this object.
	/// </summary>
	public int getContentsId() {
		return contentsId;
	}
	public int getContentsDetailNo() {
		return contentsDetailNo;
	}
	public int getMediaDiv() {
		return mediaDiv;
	}
	public int getMediaSize() {
		return mediaSize;
	}
	public int getAlphaDiv() {
		return alphaDiv;
	}
	public int getAlphaColorR() {
		return alphaColorR;
	}
	public int getAlphaColorG() {
		return alphaColorG;
	}
	public int getAlphaColorB() {
		return alphaColorB;
	}
	public double getPositionX() {
		return positionX;
	}
	public double getPositionY() {
		return positionY;
	}
	public double getPositionZ() {
		return positionZ;
	}
	public double getScaleX() {
		return scaleX;
	}
	public double getScaleY() {
		return scaleY;
	}
	public double getScaleZ() {
		return scaleZ;
	}
	public double getRotationX() {
		return rotationX;
	}
	public double getRotationY() {
		return rotationY;
	}
	public double getRotationZ() {
		return rotationZ;
	}
	public int getTimelineStartDiv() {
		return timelineStartDiv;
	}
	public int getTimelineStartDate() {
		return timelineStartDate;
	}
	public int getTimelineEndDiv() {
		return timelineEndDiv;
	}
	public int getTimelineEndDate() {
		return timelineEndDate;
	}
	public int getTimelineStartEffectDiv() {
		return timelineStartEffectDiv;
	}
	public int getTimelineEndEffectDiv() {
		return timelineEndEffectDiv;
	}
	public int getTimelineLoopDiv() {
		return timelineLoopDiv;
	}
	public double getPositionXOffset() {
		return positionXOffset;
	}
	public double getPositionYOffset() {
		return positionYOffset;
	}
	public double getPositionZOffset() {
		return positionZOffset;
	}
	public int getAlpha() {
		return alpha;
	}
	public int getSoundDiv() {
		return soundDiv;
	}
	public int getSoundSize() {
		return soundSize;
	}
	public int getWatchCheckingTargetDiv() {
		return watchCheckingTargetDiv;
	}
	public int getWatchCheckingMethodDiv() {
		return watchCheckingMethodDiv;
	}
	public int getWatchCheckingCount() {
		return watchCheckingCount;
	}
}
