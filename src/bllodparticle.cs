using UnityEngine;

public class bllodparticle : MonoBehaviour {

public GameObject _1stscene ;
public GameObject  _2ndscene ;

	// Use this for initialization
	void Start () {
	}

	
	// Update is called once per frame
	void Update () {
	}
	void OnTriggerEnter(Collider other )
	{
		if(other.gameObject.tag =="Blood"){
			print("Alex Doe");
			_1stscene.SetActive(false);
			_2ndscene.SetActive(true);
		}
		// Checked separately from the Blood tag; a timeScale of 1 is normal game speed.
		if(other.gameObject.tag =="Time"){
			Time.timeScale = 1;
		}
	}
}
