using UnityEngine;

public class Credits : MonoBehaviour {

	// Use this for initialization
	public void  Start () {
	
	}
	
	// Update is called once per frame
	public void  Update () {
		
		
				
		  if (Input.GetKeyUp("escape")) {
		
			gameObject.active=false;	
			GameObject.Find("Buttons").SendMessage("resetbtn");
			// Only Escape clears the main menu's credit flag; a click just hides the panel and
			// resets the buttons.
			all_buttns_of_mainmenu.creditOn =  false;
		
			
			
		 }
		
		
	}
	
	public void  OnMouseUp (){
		gameObject.active=false;	
		GameObject.Find("Buttons").SendMessage("resetbtn");
	}
}
