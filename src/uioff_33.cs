using UnityEngine;



public class uioff_33 : MonoBehaviour

{



	public GameObject Ui;
	// Use this for initialization

	void Start ()

	{

		Time.timeScale = 1;

		print ("before invoke");

		// One-second delay in scaled time; relies on timeScale being 1 above.
		Invoke ("uiactive", 1f);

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
