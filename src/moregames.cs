/*
 * Draws a full-screen, vertically scrolling list of games in OnGUI: a title image, then one row
 * per icon with a heading, detail text, the icon and a Download button that opens the matching
 * market link. The heading, detail and link arrays are indexed by the same row, so each must be at
 * least as long as IconGame. On Android, pressing Escape loads the mainmenu 1 scene.
 */
using UnityEngine;

public class moregames : MonoBehaviour {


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
	public float icon_size=100;
	public Texture2D title;
	public Font fontHeading;
	public Font fontdetail;
	public Color fontcolorHeading;
	public Color fontcolorDetail;
	public string[] textHeading;
	public string[] textDetail;
	public string[] marketLink;
	public int CurrentIndex;
	public float scrollPos=0.5f;
	public void  OnGUI (){
	// Content height is one row (icon_size plus a quarter) per icon, plus one spare row, plus a
	// header of 10% of screen width; with icon_size 100 and 3 icons that is 125*4 + 0.1*width.
	scrollViewVector = GUI.BeginScrollView(new Rect(0, 0, Screen.width,Screen.height), scrollViewVector, new Rect(0, 0, 100,(icon_size+icon_size/4)*(IconGame.Length+1)+Screen.width*0.1f));
          GUI.DrawTexture(new Rect(Screen.width/6.5f,Screen.height/50,Screen.width*0.65f,Screen.width*0.08f),title,ScaleMode.StretchToFill,true,0);
	
	Debug.Log("IconGame.length  "+IconGame.Length);

	for(CurrentIndex = 0;CurrentIndex<IconGame.Length;CurrentIndex++)
	{
	
		
		// Rows start below the header strip and are 1.25 icon_size tall, so with icon_size 100 row
		// i begins at i*125 + 0.1*width.
		GUI.BeginGroup(new Rect(0, CurrentIndex*(icon_size+icon_size/4)+Screen.width*0.1f, Screen.width,icon_size+icon_size/4));
	
	GUI.skin.label.font=fontHeading;
                      GUI.contentColor=fontcolorHeading;
	GUI.skin.label.fontSize=(int)(icon_size/4);
              	     
	GUI.Label(new Rect(icon_size+icon_size/4, icon_size/8,Screen.width-icon_size-icon_size/2, icon_size/2), textHeading[CurrentIndex]);
            
		GUI.skin.label.font=fontdetail;
         GUI.contentColor=fontcolorDetail;
	GUI.skin.label.fontSize=(int)(icon_size/6.5f);
	GUI.Label(new Rect(icon_size+icon_size/3,icon_size/2.5f ,Screen.width-Screen.width/2.4f,icon_size-icon_size/3), textDetail[CurrentIndex]);
 if(GUI.Button(new Rect(Screen.width*0.8f,icon_size/1.9f,Screen.width/7,icon_size-icon_size/1.75f),"Download"))
 	{
	Application.OpenURL(marketLink[CurrentIndex]);
	}
	
	GUI.DrawTexture(new Rect(icon_size/8, icon_size/8, icon_size, icon_size),IconGame[CurrentIndex],ScaleMode.StretchToFill,true,0);
	
	GUI.EndGroup();
	
	}
	GUI.EndScrollView();

if(Application.platform==RuntimePlatform.Android)
   {	
        if(Input.GetKeyUp (KeyCode.Escape))
          {
             Application.LoadLevel("mainmenu 1");
          }
   }
 
	}//END ONGUI
	
	

}
