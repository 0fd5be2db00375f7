/*
 * Plays grillSound once through the attached audio source whenever a body tagged newball collides
 * with this object.
 */
using UnityEngine;

public class Sound : MonoBehaviour {
	
	public AudioClip grillSound;
	
	public void  Start () {
	
	}
	
	public void  Update () {
	
	}
	
	public void  OnCollisionEnter ( Collision col  ){
 	
		
		if(col.gameObject.tag=="newball")
		{
		audio.PlayOneShot (grillSound);
		Debug.Log("PLAYED");

		
		}
		
	}
	
	
}
