/// <summary>
/// airtag_contents_scene_media(情報タグコンテンツ個別再生情報メディア情報)
/// </summary>



				    
/**
 * airtag_contents_scene_media(情報タグコンテンツ個別再生情報メディア情報)
 * テーブル情報格納クラス. 
 *
 */
public class DbAirtagContentsSceneMedia {
	
	//コンテンツID
	public int contentsId;
	//コンテンツ詳細NO
	public int contentsDetailNo;
	//メディア区分
	public int mediaDiv;
	//メディアサイズ
	public int mediaSize;
	//アルファ値条件区分
	public int alphaDiv;
	//アルファカラー(R)
	public int alphaColorR;
	//アルファカラー(G)
	public int alphaColorG;
	//アルファカラー(B)
	public int alphaColorB;
	//拡縮:X
	public double scaleX;
	//拡縮:Y
	public double scaleY;
	//拡縮:Z
	public double scaleZ;
	//向き変更区分
	public int directionDiv;
	//向き変更度数
	public int direction;
	//回転:X
	public double rotationX;
	//回転:Y
	public double rotationY;
	//回転:Z
	public double rotationZ;
	//タイムライン開始日区分
	public int timelineStartDiv;
	//タイムライン開始日
	public int timelineStartDate;
	//タイムライン終了日区分
	public int timelineEndDiv;
	//タイムライン終了日
	public int timelineEndDate;
	//タイムライン開始時演出区分
	public int timelineStartEffectDiv;
	//タイムライン終了時演出区分
	public int timelineEndEffectDiv;
	//タイムラインループ区分
	public int timelineLoopDiv;
	//アルファ透明度
	public int alpha;
	//効果音区分
	public int soundDiv;
	//効果音データサイズ
	public int soundSize;


	/// <summary>
	/// コンストラクタ
	/// </summary>
	public DbAirtagContentsSceneMedia() {
	}

	/// <summary>
	/// Gets コンテンツID
	/// </summary>
	/// <returns>コンテンツID</returns>
	public int getContentsId() {
		// Row holder for airtag_contents_scene_media. It is keyed by contentsId and
		// contentsDetailNo like the other scene tables.
		return contentsId;
	}

	/// <summary>
	/// Gets コンテンツ詳細NO
	/// </summary>
	/// <returns>コンテンツ詳細NO</returns>
	public int getContentsDetailNo() {
		return contentsDetailNo;
	}

	/// <summary>
	/// Gets メディア区分
	/// </summary>
	/// <returns>メディア区分</returns>
	public int getMediaDiv() {
		return mediaDiv;
	}

	/// <summary>
	/// Gets メディアサイズ
	/// </summary>
	/// <returns>メディアサイズ</returns>
	public int getMediaSize() {
		// The size fields are plain ints with no unit enforced here. The range is limited to int.
		return mediaSize;
	}

	/// <summary>
	/// Gets アルファ値条件区分
	/// </summary>
	/// <returns>アルファ値条件区分</returns>
	public int getAlphaDiv() {
		return alphaDiv;
	}

	/// <summary>
	/// Gets アルファカラー(R)
	/// </summary>
	/// <returns>アルファカラー(R)</returns>
	public int getAlphaColorR() {
		// The colour parts are ints with no 0–255 clamp in this class. Any range check belongs to
		// the code that uses them.
		return alphaColorR;
	}

	/// <summary>
	/// Gets アルファカラー(G)
	/// </summary>
	/// <returns>アルファカラー(G)</returns>
	public int getAlphaColorG() {
		return alphaColorG;
	}

	/// <summary>
	/// Gets アルファカラー(B)
	/// </summary>
	/// <returns>アルファカラー(B)</returns>
	public int getAlphaColorB() {
		return alphaColorB;
	}

	/// <summary>
	/// Gets 拡縮:X
	/// </summary>
	/// <returns>拡縮:X</returns>
	public double getScaleX() {
		// Scale and rotation use double. Direction is an int, so whole degrees only.
		return scaleX;
	}

	/// <summary>
	/// Gets 拡縮:Y
	/// </summary>
	/// <returns>拡縮:Y</returns>
	public double getScaleY() {
		return scaleY;
	}

	/// <summary>
	/// Gets 拡縮:Z
	/// </summary>
	/// <returns>拡縮:Z</returns>
	public double getScaleZ() {
		return scaleZ;
	}

	/// <summary>
	/// Gets 向き変更区分
	/// </summary>
	/// <returns>向き変更区分</returns>
	public int getDirectionDiv() {
		return directionDiv;
	}

	/// <summary>
	/// Gets 向き変更度数
	/// </summary>
	/// <returns>向き変更度数</returns>
	public int getDirection() {
		return direction;
	}

	/// <summary>
	/// Gets 回転:X
	/// </summary>
	/// <returns>回転:X</returns>
	public double getRotationX() {
		return rotationX;
	}

	/// <summary>
	/// Gets 回転:Y
	/// </summary>
	/// <returns>回転:Y</returns>
	public double getRotationY() {
		return rotationY;
	}

	/// <summary>
	/// Gets 回転:Z
	/// </summary>
	/// <returns>回転:Z</returns>
	public double getRotationZ() {
		return rotationZ;
	}

	/// <summary>
	/// Gets タイムライン開始日区分
	/// </summary>
	/// <returns>タイムライン開始日区分</returns>
	public int getTimelineStartDiv() {
		return timelineStartDiv;
	}

	/// <summary>
	/// Gets タイムライン開始日
	/// </summary>
	/// <returns>タイムライン開始日</returns>
	public int getTimelineStartDate() {
		// Start and end dates are stored as int, not as DateTime. Their meaning follows the paired
		// *Div fields.
		return timelineStartDate;
	}

	/// <summary>
	/// Gets タイムライン終了日区分
	/// </summary>
	/// <returns>タイムライン終了日区分</returns>
	public int getTimelineEndDiv() {
		return timelineEndDiv;
	}

	/// <summary>
	/// Gets タイムライン終了日
	/// </summary>
	/// <returns>タイムライン終了日</returns>
	public int getTimelineEndDate() {
		return timelineEndDate;
	}

	/// <summary>
	/// Gets タイムライン開始時演出区分
	/// </summary>
	/// <returns>タイムライン開始時演出区分</returns>
	public int getTimelineStartEffectDiv() {
		return timelineStartEffectDiv;
	}

	/// <summary>
	/// Gets タイムライン終了時演出区分
	/// </summary>
	/// <returns>タイムライン終了時演出区分</returns>
	public int getTimelineEndEffectDiv() {
		return timelineEndEffectDiv;
	}

	/// <summary>
	/// Gets タイムラインループ区分
	/// </summary>
	/// <returns>タイムラインループ区分</returns>
	public int getTimelineLoopDiv() {
		return timelineLoopDiv;
	}

	/// <summary>
	/// Gets アルファ透明度
	/// </summary>
	/// <returns>アルファ透明度</returns>
	public int getAlpha() {
		// Alpha is an int with no clamp here.
		return alpha;
	}

	/// <summary>
	/// Gets 効果音区分
	/// </summary>
	/// <returns>効果音区分</returns>
	public int getSoundDiv() {
		return soundDiv;
	}

	/// <summary>
	/// Gets 効果音データサイズ
	/// </summary>
	/// <returns>効果音データサイズ</returns>
	public int getSoundSize() {
		return soundSize;
	}

		
	/// <summary>
	/// Sets コンテンツID
	/// </summary>
	/// <param name=value>格納される データ</param>
	public void setContentsId(int value) {
		contentsId = value;
	}

	/// <summary>
	/// Sets コンテンツ詳細NO
	/// </summary>
	/// <param name=value>格納される データ</param>
	public void setContentsDetailNo(int value) {
		contentsDetailNo = value;
	}

	/// <summary>
	/// Sets メディア区分
	/// </summary>
	/// <param name=value>格納される データ</param>
	public void setMediaDiv(int value) {
		mediaDiv = value;
	}

	/// <summary>
	/// Sets メディアサイズ
	/// </summary>
	/// <param name=value>格納される データ</param>
	public void setMediaSize(int value) {
		mediaSize = value;
	}

	/// <summary>
	/// Sets アルファ値条件区分
	/// </summary>
	/// <param name=value>格納される データ</param>
	public void setAlphaDiv(int value) {
		alphaDiv = value;
	}

	/// <summary>
	/// Sets アルファカラー(R)
	/// </summary>
	/// <param name=value>格納される データ</param>
	public void setAlphaColorR(int value) {
		alphaColorR = value;
	}

	/// <summary>
	/// Sets アルファカラー(G)
	/// </summary>
	/// <param name=value>格納される データ</param>
	public void setAlphaColorG(int value) {
		alphaColorG = value;
	}

	/// <summary>
	/// Sets アルファカラー(B)
	/// </summary>
	/// <param name=value>格納される データ</param>
	public void setAlphaColorB(int value) {
		alphaColorB = value;
	}

	/// <summary>
	/// Sets 拡縮:X
	/// </summary>
	/// <param name=value>格納される データ</param>
	public void setScaleX(double value) {
		scaleX = value;
	}

	/// <summary>
	/// Sets 拡縮:Y
	/// </summary>
	/// <param name=value>格納される データ</param>
	public void setScaleY(double value) {
		scaleY = value;
	}

	/// <summary>
	/// Sets 拡縮:Z
	/// </summary>
	/// <param name=value>格納される データ</param>
	public void setScaleZ(double value) {
		scaleZ = value;
	}

	/// <summary>
	/// Sets 向き変更区分
	/// </summary>
	/// <param name=value>格納される データ</param>
	public void setDirectionDiv(int value) {
		directionDiv = value;
	}

	/// <summary>
	/// Sets 向き変更度数
	/// </summary>
	/// <param name=value>格納される データ</param>
	public void setDirection(int value) {
		direction = value;
	}

	/// <summary>
	/// Sets 回転:X
	/// </summary>
	/// <param name=value>格納される データ</param>
	public void setRotationX(double value) {
		rotationX = value;
	}

	/// <summary>
	/// Sets 回転:Y
	/// </summary>
	/// <param name=value>格納される データ</param>
	public void setRotationY(double value) {
		rotationY = value;
	}

	/// <summary>
	/// Sets 回転:Z
	/// </summary>
	/// <param name=value>格納される データ</param>
	public void setRotationZ(double value) {
		rotationZ = value;
	}

	/// <summary>
	/// Sets タイムライン開始日区分
	/// </summary>
	/// <param name=value>格納される データ</param>
	public void setTimelineStartDiv(int value) {
		timelineStartDiv = value;
	}

	/// <summary>
	/// Sets タイムライン開始日
	/// </summary>
	/// <param name=value>格納される データ</param>
	public void setTimelineStartDate(int value) {
		timelineStartDate = value;
	}

	/// <summary>
	/// Sets タイムライン終了日区分
	/// </summary>
	/// <param name=value>格納される データ</param>
	public void setTimelineEndDiv(int value) {
		timelineEndDiv = value;
	}

	/// <summary>
	/// Sets タイムライン終了日
	/// </summary>
	/// <param name=value>格納される データ</param>
	public void setTimelineEndDate(int value) {
		timelineEndDate = value;
	}

	/// <summary>
	/// Sets タイムライン開始時演出区分
	/// </summary>
	/// <param name=value>格納される データ</param>
	public void setTimelineStartEffectDiv(int value) {
		timelineStartEffectDiv = value;
	}

	/// <summary>
	/// Sets タイムライン終了時演出区分
	/// </summary>
	/// <param name=value>格納される データ</param>
	public void setTimelineEndEffectDiv(int value) {
		timelineEndEffectDiv = value;
	}

	/// <summary>
	/// Sets タイムラインループ区分
	/// </summary>
	/// <param name=value>格納される データ</param>
	public void setTimelineLoopDiv(int value) {
		timelineLoopDiv = value;
	}

	/// <summary>
	/// Sets アルファ透明度
	/// </summary>
	/// <param name=value>格納される データ</param>
	public void setAlpha(int value) {
		alpha = value;
	}

	/// <summary>
	/// Sets 効果音区分
	/// </summary>
	/// <param name=value>格納される データ</param>
	public void setSoundDiv(int value) {
		soundDiv = value;
	}

	/// <summary>
	/// Sets 効果音データサイズ
	/// </summary>
	/// <param name=value>格納される データ</param>
	public void setSoundSize(int value) {
		soundSize = value;
	}

	

}
