/*
 * An empty script; the player carries one for component lookups to find.
 */
using UnityEngine;

public class TrackBuilder : MonoBehaviour {
}
