/*
 * Draws a single game row in OnGUI inside a scroll view one row tall: a heading, detail text, an
 * icon and a Download button, all taken from element 0 of the arrays. Each array therefore needs
 * at least one entry. The button only logs a message.
 */
using UnityEngine;

public class moregames1 : MonoBehaviour {


	// Use this for initialization
	public void  Start () {
	
	}
	
	// Update is called once per frame
	public void  Update () {
	
	}
	/////////////////////////////////////////////
	// USED FOR THUMB AND HEADING
	private Vector2 scrollViewVector = Vector2.zero;
	public Texture2D[] IconGame ;
	public int  icon_size=100;
	public Font fontHeading;
	public Font fontdetail;
	public Color fontcolorHeading;
	public Color fontcolorDetail;
	public string[] textHeading;
	public string[] textDetail;
	

	public void  OnGUI (){
	// The view is as wide as the screen and the content is 400 units wide, so horizontal scrolling
	// comes into play only on screens narrower than 400.
	scrollViewVector = GUI.BeginScrollView(new Rect(0, 0, Screen.width,(icon_size+icon_size/4)), scrollViewVector, new Rect(0, 0,400,(icon_size+icon_size/4)));
	
		
		GUI.BeginGroup(new Rect(0, 0, Screen.width,(icon_size+icon_size/4)));
	
	GUI.skin.label.font=fontHeading;
                      GUI.contentColor=fontcolorHeading;
	// icon_size is an int here, so icon_size/4 uses integer division: 100 gives 25, and 102 also
	// gives 25.
	GUI.skin.label.fontSize=(icon_size/4);
              	     
	GUI.Label(new Rect(icon_size+icon_size/4, icon_size/8,Screen.width-icon_size-icon_size/2,50), textHeading[0]);
            
		GUI.skin.label.font=fontdetail;
         GUI.contentColor=fontcolorDetail;
	GUI.skin.label.fontSize=(int)(icon_size/6.5f);
	GUI.Label(new Rect(icon_size+icon_size/3,icon_size/2.5f ,Screen.width-Screen.width/2.4f,icon_size-icon_size/3), textDetail[0]);
 if(GUI.Button(new Rect(Screen.width*0.8f,icon_size/1.9f,Screen.width/7,icon_size-icon_size/1.75f),"Download"))
 	{
	Debug.Log("Clicked the button with text");
	}
	
	GUI.DrawTexture(new Rect(icon_size/8, icon_size/8, icon_size, icon_size),IconGame[0],ScaleMode.StretchToFill,true,0);
	
	GUI.EndGroup();
	
	
	GUI.EndScrollView();

	}//END ONgui
	
	

}
