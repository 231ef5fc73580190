/*
 * Level-select button for level 6: Start swaps the button sprite and _Level6 loads Level6, each
 * only when PlayerPrefs key FinishLevel6 holds 6, and an unset key reads 0.
 */
using UnityEngine;
using UnityEngine.UI;

#pragma warning disable

public class Level6 : MonoBehaviour 
{
    public Image L6Buttton;
    public Sprite levelnumberImage;
    // Use this for initialization
    void Start()
    {
        if (PlayerPrefs.GetInt("FinishLevel6") == 6)
        {
            L6Buttton.GetComponent<Image>().sprite = levelnumberImage;
        }
    }
    public void _Level6()
    {
        if (PlayerPrefs.GetInt("FinishLevel6") == 6)
        {
            Application.LoadLevel("Level6");
        }
    }
    // Update is called once per frame
    void Update()
    {
    }
}
