/*
 * Hides doublejumptext when stored Gems exceed five; otherwise it stays visible for four seconds
 * first.
 */
using UnityEngine;
using System.Collections;

public class Text4sec : MonoBehaviour 
{
	public GameObject doublejumptext;
	void Start () 
	{
		if (PlayerPrefs.GetInt ("Gems") <= 5)
		StartCoroutine ( _doublejump());
		else
		{
			doublejumptext.SetActive(false);
		}

	}
	IEnumerator _doublejump()
	{
		yield return new WaitForSeconds (4f);
		doublejumptext.SetActive (false);
	}
}
