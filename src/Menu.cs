/*
 * Main menu that sets up the AppLovin SDK in Awake, before Start shows an interstitial, and whose
 * buttons load LevelSystem or quit.
 */
using UnityEngine;

#pragma warning disable

public class Menu : MonoBehaviour 
{
       
    void Awake ()
    {
        AppLovin.InitializeSdk();

    }

    
	void Start () 
	{
        AppLovin.ShowInterstitial();

	}
	
    public void Play()
    {
		Application.LoadLevel("LevelSystem");
    }
	public void Quit()
	{
		
		Application.Quit();
	}
     
}
