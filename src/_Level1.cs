/*
 * Charges stored gems to move from one level scene to the next, with one public method for each
 * level from Level1 to Level20. Each method acts only when the loaded scene has the matching name,
 * so a method wired to the wrong scene does nothing. With enough gems it deducts that level's
 * cost, stores a FinishLevelN value, requests the next scene and saves PlayerPrefs. Otherwise it
 * shows the MoreDiamonds panel, which Start hides and ExitMoreDiamonds closes again. The gem
 * balance lives under the shared "Gems" key, so any other script writing that key changes what
 * these checks see.
 */
using UnityEngine;

public class _Level1 : MonoBehaviour 
{
	/// <summary>
	/// Panel shown whenever a level method finds too few gems; it must be assigned in the scene,
	/// because Start and every shortage path call SetActive on it.
	/// </summary>
	public GameObject MoreDiamonds;
	
	/// <summary>
	/// Only way in this class to close the panel once a level method has opened it.
	/// </summary>
	public void ExitMoreDiamonds()
	{
		MoreDiamonds.SetActive(false);
	}
	void Start () 
	{
		// Hidden at scene start so the panel appears only after a failed purchase.
		MoreDiamonds.SetActive(false);
	}
	
	public void Level1()
	{
		// Scene-name guard: outside Level1 the call is ignored, with no gems taken and no panel
		// shown.
		if (Application.loadedLevelName == "Level1")
		{
			// GetInt yields 0 when the key has never been written, so a new player lands in the
			// shortage branch.
			int gems = PlayerPrefs.GetInt ("Gems");
			// The check is inclusive: holding exactly 3 gems succeeds and leaves 0.
			if (gems >= 3)
			{
				gems -= 3;
				PlayerPrefs.SetInt ("Gems", gems);
				// Each level stores its own number under its FinishLevelN key, here 1, rather than
				// a shared flag value.
				PlayerPrefs.SetInt ("FinishLevel1", 1);
				Application.LoadLevel("Level2");
				// Save runs after the scene load is requested; the new balance and flag are
				// already set and this call writes them to storage.
				PlayerPrefs.Save ();
			}
			else
			{
				// Shortage path: the gem count is left unchanged and the player stays in the
				// current scene.
				MoreDiamonds.SetActive(true);
				print ("You dont have gens inaf");
			}
			
		}
	}
	
	public void Level2()
	{
		if (Application.loadedLevelName == "Level2")
		{
			int gems = PlayerPrefs.GetInt ("Gems");
			// Costs run 3, 6, 12, 18 and 24 for the first five levels, then grow by 2 per level
			// from 28 at Level6 to 56 at Level20.
			if (gems >= 6)
			{
				// Example: holding 10 gems here leaves 4 after the deduction.
				gems -= 6;
				PlayerPrefs.SetInt ("Gems", gems);
				PlayerPrefs.SetInt ("FinishLevel2", 2);
				Application.LoadLevel("Level3");
				PlayerPrefs.Save ();
			}
			else
			{
				MoreDiamonds.SetActive(true);
				print ("You dont have gens inaf");
			}
			
		}
	}
	
	public void Level3()
	{
		if (Application.loadedLevelName == "Level3")
		{
			int gems = PlayerPrefs.GetInt ("Gems");
			// With 11 gems this check fails, so nothing is deducted and the panel opens.
			if (gems >= 12)
			{
				gems -= 12;
				PlayerPrefs.SetInt ("Gems", gems);
				PlayerPrefs.SetInt ("FinishLevel3", 3);
				Application.LoadLevel("Level4");
				PlayerPrefs.Save ();
			}
			else
			{
				MoreDiamonds.SetActive(true);
				print ("You dont have gens inaf");
			}
			
		}
	}
	
	public void Level4()
	{
		if (Application.loadedLevelName == "Level4")
		{
			int gems = PlayerPrefs.GetInt ("Gems");
			if (gems >= 18)
			{
				gems -= 18;
				PlayerPrefs.SetInt ("Gems", gems);
				PlayerPrefs.SetInt ("FinishLevel4", 4);
				Application.LoadLevel("Level5");
				PlayerPrefs.Save ();
			}
			else
			{
				MoreDiamonds.SetActive(true);
				print ("You dont have gens inaf");
			}
			
		}
	}
	public void Level5()
	{
		if (Application.loadedLevelName == "Level5")
		{
			int gems = PlayerPrefs.GetInt ("Gems");
			if (gems >= 24)
			{
				gems -= 24;
				PlayerPrefs.SetInt ("Gems", gems);
				// The stored value matches the level number in every method, so FinishLevel5
				// receives 5.
				PlayerPrefs.SetInt ("FinishLevel5", 5);
				Application.LoadLevel("Level6");
				PlayerPrefs.Save ();
			}
			else
			{
				MoreDiamonds.SetActive(true);
				print ("You dont have gens inaf");
			}
			
		}
	}
	
	public void Level6()
	{
		if (Application.loadedLevelName == "Level6")
		{
			int gems = PlayerPrefs.GetInt ("Gems");
			// From this level on, each cost is two more than the one before.
			if (gems >= 28)
			{
				gems -= 28;
				PlayerPrefs.SetInt ("Gems", gems);
				PlayerPrefs.SetInt ("FinishLevel6", 6);
				Application.LoadLevel("Level7");
				PlayerPrefs.Save ();
			}
			else
			{
				MoreDiamonds.SetActive(true);
				print ("You dont have gens inaf");
			}
			
		}
	}
	
	public void Level7()
	{
		if (Application.loadedLevelName == "Level7")
		{
			int gems = PlayerPrefs.GetInt ("Gems");
			if (gems >= 30)
			{
				gems -= 30;
				PlayerPrefs.SetInt ("Gems", gems);
				PlayerPrefs.SetInt ("FinishLevel7", 7);
				Application.LoadLevel("Level8");
				PlayerPrefs.Save ();
			}
			else
			{
				MoreDiamonds.SetActive(true);
				print ("You dont have gens inaf");
			}
			
		}
	}
	
	public void Level8()
	{
		if (Application.loadedLevelName == "Level8")
		{
			int gems = PlayerPrefs.GetInt ("Gems");
			if (gems >= 32)
			{
				gems -= 32;
				PlayerPrefs.SetInt ("Gems", gems);
				PlayerPrefs.SetInt ("FinishLevel8", 8);
				Application.LoadLevel("Level9");
				PlayerPrefs.Save ();
			}
			else
			{
				MoreDiamonds.SetActive(true);
				print ("You dont have gens inaf");
			}
			
		}
	}
	
	public void Level9()
	{
		if (Application.loadedLevelName == "Level9")
		{
			int gems = PlayerPrefs.GetInt ("Gems");
			if (gems >= 34)
			{
				gems -= 34;
				PlayerPrefs.SetInt ("Gems", gems);
				PlayerPrefs.SetInt ("FinishLevel9", 9);
				Application.LoadLevel("Level10");
				PlayerPrefs.Save ();
			}
			else
			{
				MoreDiamonds.SetActive(true);
				print ("You dont have gens inaf");
			}
			
		}
	}
	public void Level10()
	{
		if (Application.loadedLevelName == "Level10")
		{
			int gems = PlayerPrefs.GetInt ("Gems");
			// Example: 40 gems pass this check and 4 remain.
			if (gems >= 36)
			{
				gems -= 36;
				PlayerPrefs.SetInt ("Gems", gems);
				PlayerPrefs.SetInt ("FinishLevel10", 10);
				Application.LoadLevel("Level11");
				PlayerPrefs.Save ();
			}
			else
			{
				MoreDiamonds.SetActive(true);
				print ("You dont have gens inaf");
			}
			
		}
	}
	
	public void Level11()
	{
		if (Application.loadedLevelName == "Level11")
		{
			int gems = PlayerPrefs.GetInt ("Gems");
			if (gems >= 38)
			{
				gems -= 38;
				PlayerPrefs.SetInt ("Gems", gems);
				PlayerPrefs.SetInt ("FinishLevel11", 11);
				Application.LoadLevel("Level12");
				PlayerPrefs.Save ();
			}
			else
			{
				MoreDiamonds.SetActive(true);
				print ("You dont have gens inaf");
			}
			
		}
	}
	
	public void Level12()
	{
		if (Application.loadedLevelName == "Level12")
		{
			int gems = PlayerPrefs.GetInt ("Gems");
			if (gems >= 40)
			{
				gems -= 40;
				PlayerPrefs.SetInt ("Gems", gems);
				PlayerPrefs.SetInt ("FinishLevel12", 12);
				Application.LoadLevel("Level13");
				PlayerPrefs.Save ();
			}
			else
			{
				MoreDiamonds.SetActive(true);
				print ("You dont have gens inaf");
			}
			
		}
	}
	public void Level13()
	{
		if (Application.loadedLevelName == "Level13")
		{
			int gems = PlayerPrefs.GetInt ("Gems");
			// A player arriving with 45 gems after Level12 still needs 42 here, leaving 3.
			if (gems >= 42)
			{
				gems -= 42;
				PlayerPrefs.SetInt ("Gems", gems);
				PlayerPrefs.SetInt ("FinishLevel13", 13);
				Application.LoadLevel("Level14");
				PlayerPrefs.Save ();
			}
			else
			{
				MoreDiamonds.SetActive(true);
				print ("You dont have gens inaf");
			}
			
		}
	}
	
	public void Level14()
	{
		if (Application.loadedLevelName == "Level14")
		{
			int gems = PlayerPrefs.GetInt ("Gems");
			if (gems >= 44)
			{
				gems -= 44;
				PlayerPrefs.SetInt ("Gems", gems);
				PlayerPrefs.SetInt ("FinishLevel14", 14);
				Application.LoadLevel("Level15");
				PlayerPrefs.Save ();
			}
			else
			{
				MoreDiamonds.SetActive(true);
				print ("You dont have gens inaf");
			}
			
		}
	}
	
	public void Level15()
	{
		if (Application.loadedLevelName == "Level15")
		{
			int gems = PlayerPrefs.GetInt ("Gems");
			// Failing here keeps FinishLevel15 unwritten, so earlier flags stay as they were.
			if (gems >= 46)
			{
				gems -= 46;
				PlayerPrefs.SetInt ("Gems", gems);
				PlayerPrefs.SetInt ("FinishLevel15", 15);
				Application.LoadLevel("Level16");
				PlayerPrefs.Save ();
			}
			else
			{
				MoreDiamonds.SetActive(true);
				print ("You dont have gens inaf");
			}
		}
	}
	
	public void Level16()
	{
		if (Application.loadedLevelName == "Level16")
		{
			int gems = PlayerPrefs.GetInt ("Gems");
			if (gems >= 48)
			{
				gems -= 48;
				PlayerPrefs.SetInt ("Gems", gems);
				PlayerPrefs.SetInt ("FinishLevel16", 16);
				Application.LoadLevel("Level17");
				PlayerPrefs.Save ();
			}
			else
			{
				MoreDiamonds.SetActive(true);
				print ("You dont have gens inaf");
			}
		}
	}
	
	public void Level17()
	{
		if (Application.loadedLevelName == "Level17")
		{
			int gems = PlayerPrefs.GetInt ("Gems");
			// Example: 49 gems fall one short, so the panel opens and the balance stays 49.
			if (gems >= 50)
			{
				gems -= 50;
				PlayerPrefs.SetInt ("Gems", gems);
				PlayerPrefs.SetInt ("FinishLevel17", 17);
				Application.LoadLevel("Level18");
				PlayerPrefs.Save ();
			}
			else
			{
				MoreDiamonds.SetActive(true);
				print ("You dont have gens inaf");
			}
		}
	}
	
	public void Level18()
	{
		if (Application.loadedLevelName == "Level18")
		{
			int gems = PlayerPrefs.GetInt ("Gems");
			if (gems >= 52)
			{
				gems -= 52;
				PlayerPrefs.SetInt ("Gems", gems);
				PlayerPrefs.SetInt ("FinishLevel18", 18);
				Application.LoadLevel("Level19");
				PlayerPrefs.Save ();
			}
			else
			{
				MoreDiamonds.SetActive(true);
				print ("You dont have gens inaf");
			}
		}
	}
	
	public void Level19()
	{
		if (Application.loadedLevelName == "Level19")
		{
			int gems = PlayerPrefs.GetInt ("Gems");
			// Only the currently loaded scene's method can spend gems, so repeated button presses
			// elsewhere cannot drain the balance.
			if (gems >= 54)
			{
				gems -= 54;
				PlayerPrefs.SetInt ("Gems", gems);
				PlayerPrefs.SetInt ("FinishLevel19", 19);
				Application.LoadLevel("Level20");
				PlayerPrefs.Save ();
			}
			else
			{
				MoreDiamonds.SetActive(true);
				print ("You dont have gens inaf");
			}
		}
	}
	
	public void Level20()
	{
		if (Application.loadedLevelName == "Level20")
		{
			int gems = PlayerPrefs.GetInt ("Gems");
			// Final cost of 56; holding exactly 56 gems ends at 0.
			if (gems >= 56)
			{
				gems -= 56;
				PlayerPrefs.SetInt ("Gems", gems);
				PlayerPrefs.SetInt ("FinishLevel20", 20);
				// The last level leads to the LevelSystem scene rather than another numbered
				// level.
				Application.LoadLevel("LevelSystem");
				PlayerPrefs.Save ();
			}
			else
			{
				// As in every other level, a shortage here leaves FinishLevel20 unset and the
				// scene unchanged.
				MoreDiamonds.SetActive(true);
				print ("You dont have gens inaf");
			}
		}
	}
}
