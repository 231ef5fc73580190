/*
 * Level-select button for level 12: Start swaps the button sprite and _Level12 loads Level12, each
 * only when PlayerPrefs key FinishLevel12 holds 12, and an unset key reads 0.
 */
using UnityEngine;
using UnityEngine.UI;

#pragma warning disable

public class Level12 : MonoBehaviour 
{
    public Image L12Buttton;
    public Sprite levelnumberImage;
    // Use this for initialization
    void Start()
    {
        if (PlayerPrefs.GetInt("FinishLevel12") == 12)
        {
            L12Buttton.GetComponent<Image>().sprite = levelnumberImage;
        }
    }
    public void _Level12()
    {
        if (PlayerPrefs.GetInt("FinishLevel12") == 12)
        {
            Application.LoadLevel("Level12");
        }
    }
    // Update is called once per frame
    void Update()
    {
    }
}
