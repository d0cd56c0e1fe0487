using UnityEngine;


/// <summary>
/// Callbacks for cloud recognition. Init and update errors arrive as TargetFinder states, scanning
/// changes as a flag, and each new match as a TargetSearchResult.
/// </summary>
public interface ICloudRecoEventHandler
{
    #region PUBLIC_MEMBER_METHODS

    /// <summary>
    /// called when cloud reco is initialized, after initError, updateError or OnStateChanged
    /// </summary>
    void OnInitialized();
    
    /// <summary>
    /// called when cloud reco init error occurs
    /// </summary>
    /// <param name="initError"></param>
    void OnInitError(TargetFinder.InitState initError);
    
    /// <summary>
    /// called when cloud reco update error occurs
    /// </summary>
    /// <param name="updateError"></param>
	void OnUpdateError(TargetFinder.UpdateState updateError);
    
    /// <summary>
    /// called when the scanning state change
    /// </summary>
    /// <param name="scanning"></param>
	void OnStateChanged(bool scanning);
    
    /// <summary>
    /// called when cloud reco have new search result target
    /// </summary>
    /// <param name="targetSearchResult"></param>
	void OnNewSearchResult(TargetFinder.TargetSearchResult targetSearchResult);

    #endregion // PUBLIC_MEMBER_METHODS
}
