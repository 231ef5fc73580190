/*
 * Level-select button for level 15: Start swaps the button sprite and _Level15 loads Level15, each
 * only when PlayerPrefs key FinishLevel15 holds 15, and an unset key reads 0.
 */
using UnityEngine;
using UnityEngine.UI;

#pragma warning disable

public class Level15 : MonoBehaviour {
    public Image L15Buttton;
    public Sprite levelnumberImage;
    // Use this for initialization
    void Start()
    {
        if (PlayerPrefs.GetInt("FinishLevel15") == 15)
        {
            L15Buttton.GetComponent<Image>().sprite = levelnumberImage;
        }
    }
    public void _Level15()
    {
        if (PlayerPrefs.GetInt("FinishLevel15") == 15)
        {
            Application.LoadLevel("Level15");
        }
    }
    // Update is called once per frame
    void Update()
    {
    }
}
