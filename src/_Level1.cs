using UnityEngine;

/// <summary>
/// Gem gate for finishing levels. Each LevelN method does nothing unless the scene named "LevelN"
/// is loaded, so a button wired to the wrong method has no effect. Costs rise 3, 6, 12, 18, 24,
/// then by 2 from 28 at Level6 to 56 at Level20.
/// </summary>
public class _Level1 : MonoBehaviour 
{
	public GameObject MoreDiamonds;
	
	/// <summary>
	/// Closes the panel without touching the gem balance.
	/// </summary>
	public void ExitMoreDiamonds()
	{
		MoreDiamonds.SetActive(false);
	}
	/// <summary>
	/// The panel starts hidden; only a failed gem check in a LevelN method shows it.
	/// </summary>
	void Start () 
	{
		MoreDiamonds.SetActive(false);
	}
	
	public void Level1()
	{
		if (Application.loadedLevelName == "Level1")
		{
			// A missing "Gems" key reads as 0, so a player with no saved balance always gets the
			// panel.
			int z = PlayerPrefs.GetInt ("Gems");
			// Using >= lets an exact balance pass and leave 0, so the balance never goes negative
			// here. For example, 10 gems at Level2 leaves 10 - 6 = 4.
			if (z >= 3)
			{
				z -= 3;
				PlayerPrefs.SetInt ("Gems", z);
				// Each FinishLevelN key stores N itself, not a flag: FinishLevel1 holds 1 and
				// FinishLevel7 holds 7.
				PlayerPrefs.SetInt ("FinishLevel1", 1);
				// The scene switch does not end this method, so Save below still runs and writes
				// the gem and progress keys.
				Application.LoadLevel("Level2");
				PlayerPrefs.Save ();
			}
			else
			{
				// Nothing is deducted or recorded on this path, and the player stays in the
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
			int z = PlayerPrefs.GetInt ("Gems");
			// Level2 doubles Level1's cost: 6 gems leaves 0, and 5 opens the panel.
			if (z >= 6)
			{
				z -= 6;
				PlayerPrefs.SetInt ("Gems", z);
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
			int z = PlayerPrefs.GetInt ("Gems");
			if (z >= 12)
			{
				z -= 12;
				PlayerPrefs.SetInt ("Gems", z);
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
			int z = PlayerPrefs.GetInt ("Gems");
			if (z >= 18)
			{
				z -= 18;
				PlayerPrefs.SetInt ("Gems", z);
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
			int z = PlayerPrefs.GetInt ("Gems");
			if (z >= 24)
			{
				z -= 24;
				PlayerPrefs.SetInt ("Gems", z);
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
			int z = PlayerPrefs.GetInt ("Gems");
			// From here each level adds 2 to the cost: 28, 30, 32 and so on up to 56.
			if (z >= 28)
			{
				z -= 28;
				PlayerPrefs.SetInt ("Gems", z);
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
			int z = PlayerPrefs.GetInt ("Gems");
			if (z >= 30)
			{
				z -= 30;
				PlayerPrefs.SetInt ("Gems", z);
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
			int z = PlayerPrefs.GetInt ("Gems");
			if (z >= 32)
			{
				z -= 32;
				PlayerPrefs.SetInt ("Gems", z);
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
			int z = PlayerPrefs.GetInt ("Gems");
			if (z >= 34)
			{
				z -= 34;
				PlayerPrefs.SetInt ("Gems", z);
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
			int z = PlayerPrefs.GetInt ("Gems");
			if (z >= 36)
			{
				z -= 36;
				PlayerPrefs.SetInt ("Gems", z);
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
			int z = PlayerPrefs.GetInt ("Gems");
			if (z >= 38)
			{
				z -= 38;
				PlayerPrefs.SetInt ("Gems", z);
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
			int z = PlayerPrefs.GetInt ("Gems");
			if (z >= 40)
			{
				z -= 40;
				PlayerPrefs.SetInt ("Gems", z);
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
			int z = PlayerPrefs.GetInt ("Gems");
			if (z >= 42)
			{
				z -= 42;
				PlayerPrefs.SetInt ("Gems", z);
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
			int z = PlayerPrefs.GetInt ("Gems");
			if (z >= 44)
			{
				z -= 44;
				PlayerPrefs.SetInt ("Gems", z);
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
			int z = PlayerPrefs.GetInt ("Gems");
			if (z >= 46)
			{
				z -= 46;
				PlayerPrefs.SetInt ("Gems", z);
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
			int z = PlayerPrefs.GetInt ("Gems");
			if (z >= 48)
			{
				z -= 48;
				PlayerPrefs.SetInt ("Gems", z);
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
			int z = PlayerPrefs.GetInt ("Gems");
			if (z >= 50)
			{
				z -= 50;
				PlayerPrefs.SetInt ("Gems", z);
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
			int z = PlayerPrefs.GetInt ("Gems");
			if (z >= 52)
			{
				z -= 52;
				PlayerPrefs.SetInt ("Gems", z);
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
			int z = PlayerPrefs.GetInt ("Gems");
			if (z >= 54)
			{
				z -= 54;
				PlayerPrefs.SetInt ("Gems", z);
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
			int z = PlayerPrefs.GetInt ("Gems");
			if (z >= 56)
			{
				z -= 56;
				PlayerPrefs.SetInt ("Gems", z);
				PlayerPrefs.SetInt ("FinishLevel20", 20);
				// The last level returns to "LevelSystem" instead of loading a Level21 scene.
				Application.LoadLevel("LevelSystem");
				PlayerPrefs.Save ();
			}
			else
			{
				MoreDiamonds.SetActive(true);
				print ("You dont have gens inaf");
			}
		}
	}
}
