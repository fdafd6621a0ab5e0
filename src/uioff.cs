using UnityEngine;



public class uioff : MonoBehaviour

{



	public GameObject Ui;
	// Use this for initialization

	void Start ()

	{

		Time.timeScale = 1;

		print ("before invoke");

		// Delay uses scaled time, hence the timeScale reset to 1 above.
		Invoke ("uiactive", 0.5f);

		print ("after invoke");

	}



	void uiactive(){


			Ui.SetActive (true);

			print ("Ui Onu");

	}


	// Update is called once per frame

	void Update ()

	{

	}

}
