/*
 * Shows one of three character objects at a time, stepping through them with next and previous
 * buttons. Change_Button hides the selection UI and reveals the navigation buttons, which hide
 * themselves at each end of the range.
 */
using UnityEngine;

public class characterselectionnew : MonoBehaviour
{
		public GameObject[] Characters;
		/// <summary>
		/// Index of the visible character, starting at 0.
		/// </summary>
		private int characternum ;
	public GameObject CharacterButton;
	public GameObject Atlees ;
	public GameObject UiCnvas ;
	public GameObject ChangeButton ;
	public GameObject next_button;
	public GameObject Previous_Button ;
	public GameObject back_button ;
		// Use this for initialization
	void Start ()
	{
				characternum =0;
		
    }


	public void Change_Button(){
		print ("yes its clicked") ;
		CharacterButton.SetActive(false);
		Atlees.SetActive(false);
		ChangeButton.SetActive(false);
		next_button.SetActive(true);
		back_button.SetActive (true);
	}
	public  void Backk_Button (){
	UiCnvas.SetActive(false);
      Atlees.SetActive(true);

		}



	// Update is called once per frame
	void Update ()
	{
	}
	public void NextButton ()
	{
				characternum++;
				if (characternum == 1) {
						Previous_Button.SetActive (true);
				}

				// Reaching index 2, the last, removes the next button.
				if (characternum == 2) {				
				
				next_button.SetActive(false);
						}
						// Hides all three before showing the current one, so Characters needs at
						// least three entries.
						for (int i = 0; i<3; i++) {
								Characters [i].SetActive (false);

						}	
				Characters [characternum].SetActive (true);
				
		}
		public void PreviousButton ()
	{
				characternum--;
				// Back at index 0, the previous button is hidden.
				if (characternum == 0) {
						Previous_Button.SetActive (false);
				}
				if (characternum == 1) {					
					next_button.SetActive (true);
				}
						for (int i = 0; i<3; i++) {
								Characters [i].SetActive (false);
						}						
				Characters [characternum].SetActive (true);
			
		
	}
	
}
