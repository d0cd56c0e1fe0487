/*
 * Popup-style error panel adding nothing to GUIParts_Error.
 */
using UnityEngine;

public class GUIParts_ErrorPop : GUIParts_Error {

}
