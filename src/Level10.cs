/*
 * Level-select button for level 10: Start swaps the button sprite and _Level10 loads Level10, each
 * only when PlayerPrefs key FinishLevel10 holds 10, and an unset key reads 0.
 */
using UnityEngine;
using UnityEngine.UI;

#pragma warning disable

public class Level10 : MonoBehaviour 
{
    public Image L10Buttton;
    public Sprite levelnumberImage;
    // Use this for initialization
    void Start()
    {
        if (PlayerPrefs.GetInt("FinishLevel10") == 10)
        {
            L10Buttton.GetComponent<Image>().sprite = levelnumberImage;
        }
    }
    public void _Level10()
    {
        if (PlayerPrefs.GetInt("FinishLevel10") == 10)
        {
            Application.LoadLevel("Level10");
        }
    }
    // Update is called once per frame
    void Update()
    {
    }
}
