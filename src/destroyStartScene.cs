using UnityEngine;

public class destroyStartScene : MonoBehaviour {

    public GameObject startSceneParent;

    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

         // Runs every frame. The scenery stays visible past 15 seconds if the player is dead.
         if (GameController.SharedInstance.TimeSinceGameStart > 15 && !GameController.SharedInstance.Player.IsDead)
        {
            startSceneParent.SetActive(false);
        }
	}
}
