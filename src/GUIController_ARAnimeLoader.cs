/*
 * Uses the base AR animation behaviour unchanged and adds no members.
 */
using UnityEngine;

public class GUIController_ARAnimeLoader : GUIController_ARAnime
{
}
