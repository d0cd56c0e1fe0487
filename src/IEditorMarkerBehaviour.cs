/*
 * Extends the editor trackable contract with an int MarkerID, a bool-returning setter for it, and
 * marker initialization.
 */
using UnityEngine;


public interface IEditorMarkerBehaviour : IEditorTrackableBehaviour
{
    #region PROPERTIES

    int MarkerID { get; }

    #endregion // PROPERTIES
    
    #region PUBLIC_METHODS

    bool SetMarkerID(int markerID);

    void InitializeMarker(Marker marker);

    #endregion // PUBLIC_METHODS

}
