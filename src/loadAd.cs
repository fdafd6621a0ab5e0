/*
 * Saves the menu controller's AdTimer and the time of day at quit to PlayerPrefs when the
 * application quits, then logs both.
 */
using UnityEngine;



public class loadAd : MonoBehaviour
{

	public UIIdolMenuViewControllerOz idolMenuVC;

	// Use this for initialization

	void Awake ()

	{
		
		
	}



	void Start ()

	{


	}

		

	// Update is called once per frame

	void Update ()

	{
	}


	public void  OnApplicationQuit()
	{


		PlayerPrefs.SetFloat("Adtimer",idolMenuVC.AdTimer);
		// Stored as seconds since midnight with the date dropped, e.g. 14:30:05 gives 52205.
		PlayerPrefs.SetFloat("TimeOnQuit",(System.DateTime.Now.Hour * 3600f +System.DateTime.Now.Minute * 60f + System.DateTime.Now.Second));

		Debug.Log("Applicatin Quit AdTimer is "+idolMenuVC.AdTimer);
		Debug.Log("System Time on Quit is "+(PlayerPrefs.GetFloat("TimeOnQuit")));
	}
}
