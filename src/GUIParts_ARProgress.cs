/*
 * Empty MonoBehaviour base that the AR progress displays derive from.
 */
using UnityEngine;

public class GUIParts_ARProgress : MonoBehaviour {

}
