using UnityEngine;



public class jumpingman : MonoBehaviour

{

	public GameObject Jumpinghero;

	public GameObject Horse;

	public GameObject HorseOff;
	// Use this for initialization

	void Start ()

	{

	}

	/// <summary>
	/// Both tags are tested separately; a Jump zone hides HorseOff but never touches Horse.
	/// </summary>
	void OnTriggerEnter(Collider other){
		if (other.gameObject.tag == "Jump") {
			Jumpinghero.SetActive(true);
			HorseOff.SetActive (false);
		}
		if (other.gameObject.tag == "HorseFalse") {
			Horse.SetActive (false);
		}
	}


	// Update is called once per frame

	void Update ()

	{

	}
}
