/*
 * Uses the base alert queue unchanged and adds no members.
 */
using UnityEngine;

public class GUIController_AlertHeader : GUIController_Alert {

}
