/*
 * Builds an Android Java plugin object when the component wakes and passes it the interstitial
 * unit id through playintads. It then polls the plugin every frame and displays the interstitial
 * once the plugin reports it loaded.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

public class AdmobInterstitial : MonoBehaviour
{
	
	// The Interstitials ID for your application (Android)
	public static string InterUnit_Id ="ca-app-pub-0000000000000000/0000000000";
	
	private static AdmobInterstitial s_Controller;
    private static AndroidJavaObject jo;
	private static int iTime=0;
	public bool canShowInterstitial=true;

	public void Awake()
	{
		s_Controller=this;
    
        jo = new AndroidJavaObject("com.example.googleplayplugin.playads");
		   
       jo.Call("playintads",InterUnit_Id);
	  
	}
    
    public void Update()
    {
    
		if( jo.Call<bool>("isInterstitialLoaded"))
		{
		
			if(canShowInterstitial)
			{
			   // Cleared before displaying so later frames skip the display call until something
			   // sets it back to true.
			   canShowInterstitial=false;
                jo.Call("displayInterstitial");
			}
		}
    
	}
}
