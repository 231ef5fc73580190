/*
 * Level-select button for level 8: Start swaps the button sprite and _Level8 loads Level8, each
 * only when PlayerPrefs key FinishLevel8 holds 8, and an unset key reads 0.
 */
using UnityEngine;
using UnityEngine.UI;

#pragma warning disable

public class Level8 : MonoBehaviour 
{
    public Image L8Buttton;
    public Sprite levelnumberImage;
    // Use this for initialization
    void Start()
    {
        if (PlayerPrefs.GetInt("FinishLevel8") == 8)
        {
            L8Buttton.GetComponent<Image>().sprite = levelnumberImage;
        }
    }
    public void _Level8()
    {
        if (PlayerPrefs.GetInt("FinishLevel8") == 8)
        {
            Application.LoadLevel("Level8");
        }
    }
    // Update is called once per frame
    void Update()
    {
    }
}
