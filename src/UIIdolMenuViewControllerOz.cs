using UnityEngine;

public class UIIdolMenuViewControllerOz : MonoBehaviour {

	// Seconds the ad timer has counted.
	public float AdTimer;

	// Update is called once per frame
	void Update () {
		AdTimer += Time.deltaTime;
	}
}
