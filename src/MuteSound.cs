/*
 * Mute toggle stored in PlayerPrefs key Mute, where 1 means off. Start only sets the toggle, and
 * the two handlers change the global AudioListener volume and save the choice.
 */
using UnityEngine;
using UnityEngine.UI;

#pragma warning disable

public class MuteSound : MonoBehaviour 
{
	//MUTE (OFF and ON)
	public Toggle SoundOnOff;

	void Start () 
	{
		if(PlayerPrefs.GetInt("Mute") == 1)
		{
			SoundOnOff.isOn=false;
		}
		else 
		{
			SoundOnOff.isOn=true;
		}
	}

	public void SoundOffFunction()
	{
		if(SoundOnOff.isOn == false)
		{
			AudioListener.volume = 0;
			SoundOnOff.isOn = false;
			PlayerPrefs.SetInt("Mute",1);

		}
	}
	public void SoundOnFunction()
	{
		if(SoundOnOff.isOn == true)
		{
			AudioListener.volume = 1;
			SoundOnOff.isOn = true;
			PlayerPrefs.SetInt("Mute",0);
		}
	}
}
