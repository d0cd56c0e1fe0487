/*
 * Adds MultiTarget initialization to the dataset-backed editor trackable contract.
 */
using UnityEngine;


public interface IEditorMultiTargetBehaviour : IEditorDataSetTrackableBehaviour
{
    #region PUBLIC_METHODS

    void InitializeMultiTarget(MultiTarget multiTarget);
    
    #endregion // PUBLIC_METHODS
}
