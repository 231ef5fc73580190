/*
 * Level-select button for level 16: Start swaps the button sprite and _Level16 loads Level16, each
 * only when PlayerPrefs key FinishLevel16 holds 16, and an unset key reads 0.
 */
using UnityEngine;
using UnityEngine.UI;

#pragma warning disable

public class Level16 : MonoBehaviour {
    public Image L16Buttton;
    public Sprite levelnumberImage;
    // Use this for initialization
    void Start()
    {
        if (PlayerPrefs.GetInt("FinishLevel16") == 16)
        {
            L16Buttton.GetComponent<Image>().sprite = levelnumberImage;
        }
    }
    public void _Level16()
    {
        if (PlayerPrefs.GetInt("FinishLevel16") == 16)
        {
            Application.LoadLevel("Level16");
        }
    }
    // Update is called once per frame
    void Update()
    {
    }
}
