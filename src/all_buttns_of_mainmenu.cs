using UnityEngine;

// The main menu's "Buttons".
public class all_buttns_of_mainmenu : MonoBehaviour {

	// True while the credits panel is open.
	public static bool creditOn;

	// Credits sends this when it closes: the buttons are back in play.
	public void  resetbtn (){
		// The flag is static, so this clears it for every instance.
		creditOn = false;
	}
}
