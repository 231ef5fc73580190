using UnityEngine;


// This Script is just needed to delete Integers values from the beginning 

public class DeleteKey : MonoBehaviour
{ 
	
	void Start ()
	
	{

		// Wipes every saved PlayerPrefs key each time this object starts.
		PlayerPrefs.DeleteAll ();
	
	}

}
