/*
 * Pushes the Rigidbody along its facing by thrust on every physics step.
 */
using UnityEngine;


public class walking_manually : MonoBehaviour
{

	public float thrust;

	public Rigidbody rb;

	// Use this for initialization

	void Start ()

	{
		rb = GetComponent<Rigidbody>();
	
		
	}


	void FixedUpdate()
		
	{
		
		rb.AddForce(transform.forward * thrust); 

	}


}
