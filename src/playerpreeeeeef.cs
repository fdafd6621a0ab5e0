using UnityEngine;


public class playerpreeeeeef : MonoBehaviour
{
	private TrackBuilder trackbuilder;


	// Use this for initialization
	void Start ()
	{
		// Null if no TrackBuilder sits on this same GameObject.
		trackbuilder = GetComponent<TrackBuilder>();
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}
}
