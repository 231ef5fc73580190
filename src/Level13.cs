/*
 * Level-select button for level 13: Start swaps the button sprite and _Level13 loads Level13, each
 * only when PlayerPrefs key FinishLevel13 holds 13, and an unset key reads 0.
 */
using UnityEngine;
using UnityEngine.UI;

#pragma warning disable

public class Level13 : MonoBehaviour 
{
    public Image L13Buttton;
    public Sprite levelnumberImage;
    // Use this for initialization
    void Start()
    {
        if (PlayerPrefs.GetInt("FinishLevel13") == 13)
        {
            L13Buttton.GetComponent<Image>().sprite = levelnumberImage;
        }
    }
    public void _Level13()
    {
        if (PlayerPrefs.GetInt("FinishLevel13") == 13)
        {
            Application.LoadLevel("Level13");
        }
    }
    // Update is called once per frame
    void Update()
    {
    }
}
