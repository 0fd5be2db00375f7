using UnityEngine;

public class Scrolling : MonoBehaviour {
    public float speed = 0.1f;
	
	// Use this for initialization
	public void  Start () {
	
	}
	
	// Update is called once per frame
	public void  Update () {
	
		 if (Input.touchCount > 0 ) 
{
 if (Input.GetTouch (0).phase == TouchPhase.Moved) {
   Vector2 touchDeltaPosition = Input.GetTouch ( 0 ).deltaPosition;
     // Horizontal only, negated against the finger; at speed 0.1 a 50-pixel drag moves 5 units.
     transform.Translate (-touchDeltaPosition.x * speed, 0, 0);}
	}
	}
}
