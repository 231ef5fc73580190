/*
 * Level-select button for level 17: Start swaps the button sprite and _Level17 loads Level17, each
 * only when PlayerPrefs key FinishLevel17 holds 17, and an unset key reads 0.
 */
using UnityEngine;
using UnityEngine.UI;

#pragma warning disable

public class Level17 : MonoBehaviour 
{
    public Image L17Buttton;
    public Sprite levelnumberImage;
    // Use this for initialization
    void Start()
    {
        if (PlayerPrefs.GetInt("FinishLevel17") == 17)
        {
            L17Buttton.GetComponent<Image>().sprite = levelnumberImage;
        }
    }
    public void _Level17()
    {
        if (PlayerPrefs.GetInt("FinishLevel17") == 17)
        {
            Application.LoadLevel("Level17");
        }
    }
    // Update is called once per frame
    void Update()
    {
    }
}
