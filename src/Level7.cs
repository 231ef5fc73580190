/*
 * Level-select button for level 7: Start swaps the button sprite and _Level7 loads Level7, each
 * only when PlayerPrefs key FinishLevel7 holds 7, and an unset key reads 0.
 */
using UnityEngine;
using UnityEngine.UI;

#pragma warning disable

public class Level7 : MonoBehaviour 
{
    public Image L7Buttton;
    public Sprite levelnumberImage;
    // Use this for initialization
    void Start()
    {
        if (PlayerPrefs.GetInt("FinishLevel7") == 7)
        {
            L7Buttton.GetComponent<Image>().sprite = levelnumberImage;
        }
    }
    public void _Level7()
    {
        if (PlayerPrefs.GetInt("FinishLevel7") == 7)
        {
            Application.LoadLevel("Level7");
        }
    }
    // Update is called once per frame
    void Update()
    {
    }
}
