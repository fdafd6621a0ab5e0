using UnityEngine;

public class GameController : MonoBehaviour {

	public static GameController SharedInstance;
	public Player Player;
	// Game time since the game started.
	public float TimeSinceGameStart;

	void Awake () {
		SharedInstance = this;
	}

	// Update is called once per frame
	void Update () {
		TimeSinceGameStart += Time.deltaTime;
	}
}
