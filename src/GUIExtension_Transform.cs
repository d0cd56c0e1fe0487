/*
 * Each method sets one axis and keeps the other two. Transform returns a copy of the vector, so
 * the value is read, changed and then assigned back.
 */
using UnityEngine;

/// <summary>
/// Transformの拡張メソッド
/// </summary>
public static class GUIExtension_Transform {
	public static void SetLocalPositionY( this Transform _transform, float _y )
	{
		Vector3 pos = _transform.localPosition;
		pos.y = _y;
		_transform.localPosition = pos;
	}

	public static void SetLocalScaleX( this Transform _transform, float _x )
	{
		Vector3 scale = _transform.localScale;
		scale.x = _x;
		_transform.localScale = scale;
	}
}
