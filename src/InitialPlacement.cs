using UnityEngine;

public class InitialPlacement : MonoBehaviour {

	// Use this for initialization
	public void  Start () {
		// Fixed start pose, turned 180 degrees about Y and tilted 20 about Z.
		transform.position = new Vector3 (36.4071f,95.12143f,-14.07231f);
		transform.eulerAngles = new Vector3(0,180,-20);
	}
	
	// Update is called once per frame
	public void  Update () {
		
	}
}
