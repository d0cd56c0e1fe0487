/*
 * Wraps a DbProcessArImageImageContents and makes equality depend on a contents id. Equals
 * compares the wrapped object's id with the argument's own getContentsId, not with the id of the
 * object the argument wraps.
 */
using UnityEngine;


/// <summary>
/// JSONに存在するコンテンツid
/// DbProcessArImageImageContentsの子
/// </summary>
public class CDbProcessArImageImageContentsChild : DbProcessArImageImageContents
{
	/// <summary>
	/// JSONのDbProcessArImageImageContents格納
	/// </summary>
	private DbProcessArImageImageContents g_DbProcessArImageImageContents;
	/// <summary>
	/// CDbProcessArImageImageContentsChild
	/// </summary>
	public CDbProcessArImageImageContentsChild ()
	{	
	}
	/// <summary>
	/// DbProcessArImageImageContents_set
	/// </summary>
	public void setDbProcessArImageImageContents (DbProcessArImageImageContents dbProcessArImageImageContents)
	{
		g_DbProcessArImageImageContents = dbProcessArImageImageContents;
	}
	/// <summary>
	/// DbProcessArImageImageContents_get
	/// </summary>
	public DbProcessArImageImageContents getDbProcessArImageImageContents ()
	{
		return g_DbProcessArImageImageContents;
	}
	/// <summary>
	/// override_Equals
	/// DbProcessArImageImageContentsのcontentID比較
	/// </summary>
	public override bool Equals (object obj)
	{
		// The direct cast throws InvalidCastException for any other type. A null argument, or a
		// wrapped object that was never set, ends in a NullReferenceException.
		CDbProcessArImageImageContentsChild tx = (CDbProcessArImageImageContentsChild)obj;
		int contentID = tx.getContentsId ();
		if (g_DbProcessArImageImageContents.getContentsId () == contentID) {
			return true;
		}
		return false;
	}
}
