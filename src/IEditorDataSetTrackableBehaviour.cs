using UnityEngine;


/// <summary>
/// Interface implemented by trackable behaviours for which a DataSet needs
/// to be selected in the inspector.
/// </summary>
public interface IEditorDataSetTrackableBehaviour : IEditorTrackableBehaviour
{
    #region PROPERTIES

    /// <summary>
    /// Returns the name of the dataset containing this target:
    /// if the target could not be found in the dataset specified
    /// with SetDataSetPath the name is empty.
    /// </summary>
    string DataSetName { get; }

    /// <summary>
    /// Returns the full path to the dataset containing the target
    /// </summary>
    string DataSetPath { get; }

    #endregion // PROPERTIES
    
    
    #region PUBLIC_METHODS
    
    /// <summary>
    /// Provides the name of the dataset containing the target that needs to
    /// be set at edit-time on a trackable: the actual loading of the dataset
    /// happens at run-time automatically. 
    /// If the target could not be found in the dataset specified, the name
    /// of the dataset returned by DataSetName will be empty.
    /// </summary>
    bool SetDataSetPath(string dataSetPath);

    #endregion // PUBLIC_METHODS
}
