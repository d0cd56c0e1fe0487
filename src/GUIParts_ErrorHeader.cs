/*
 * Header-style error panel adding nothing to GUIParts_Error.
 */
using UnityEngine;

public class GUIParts_ErrorHeader : GUIParts_Error {

}
