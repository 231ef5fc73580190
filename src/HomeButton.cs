/*
 * Returns to the Menu scene with time unpaused, or reloads the current scene.
 */
using UnityEngine;

public class HomeButton : MonoBehaviour
{

	public void MenuHome()
	{
		Time.timeScale = 1;
		Application.LoadLevel ("Menu");
	}

	public void Reload ()
	{
		Application.LoadLevel (Application.loadedLevel);
	}


}
