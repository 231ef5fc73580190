/*
 * Buttons for moving on from a finished level. Each method acts only in its own scene and compares
 * the saved Gems total, written by JohnMovements on a win, with a threshold: 6 for Level2 and 12
 * for Level3. With enough gems it stores the FinishLevel unlock value and loads the next scene;
 * otherwise it opens the MoreDiamonds panel showing the shortfall.
 */
using UnityEngine;
using UnityEngine.UI;

#pragma warning disable

public class NextLevel : MonoBehaviour 
{
    public GameObject MoreDiamonds;
    public Text MoreNeed;
	// Use this for initialization
	void Start ()
    {
        MoreDiamonds.SetActive(false);
	}

    public void ExitMoreDiamonds()
    {
        MoreDiamonds.SetActive(false);
    }
    
    public void Level2()      { 
		if(Application.loadedLevelName=="Level2") {
            int HowManyDiamonds=PlayerPrefs.GetInt("Gems");
	       if(HowManyDiamonds >= 6)
		    {
			 	PlayerPrefs.SetInt("FinishLevel2",2);
				Application.LoadLevel("Level3");
				// LoadLevel does not end this method, so Save still runs and stores the unlock.
				PlayerPrefs.Save();
                
            }
            else
             {
                    MoreDiamonds.SetActive(true);
                    // Shortfall shown to the player, so for example 4 saved gems gives 6 - 4 = 2.
                    HowManyDiamonds=6-HowManyDiamonds;
                    print("You Need "+HowManyDiamonds);
                    MoreNeed.text=""+HowManyDiamonds;
             }
		    }
	       }
           
	    
	public void Level3()
	{
		if(Application.loadedLevelName=="Level3") {
        int HowManyDiamonds=PlayerPrefs.GetInt("Gems");
        if(HowManyDiamonds >= 12)
		{	
			PlayerPrefs.SetInt("FinishLevel3",3); 
			Application.LoadLevel("Level4");
			PlayerPrefs.Save();
        }
            else {
                    MoreDiamonds.SetActive(true);
                    HowManyDiamonds=12-HowManyDiamonds;
                    print("You Need "+HowManyDiamonds);
                    MoreNeed.text=""+HowManyDiamonds;
            }
		}
	}
}
