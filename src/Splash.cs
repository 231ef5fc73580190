/*
 * Splash screen that caps the frame rate at 60, waits delaytime seconds and then loads the Menu
 * scene asynchronously.
 */
using UnityEngine;
using System.Collections;

#pragma warning disable

public class Splash : MonoBehaviour
{
	public float delaytime = 3.0f;

	void Awake() 
	{
        
		Application.targetFrameRate = 60;
		
	}


	IEnumerator Start () 
	{
		yield return new WaitForSeconds(delaytime);
		AsyncOperation asyncLoadLevel = Application.LoadLevelAsync("Menu");
		yield return asyncLoadLevel;

	}

	// Update is called once per frame
	void Update()
	{
	}
}
