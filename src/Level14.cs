/*
 * Level-select button for level 14: Start swaps the button sprite and _Level14 loads Level14, each
 * only when PlayerPrefs key FinishLevel14 holds 14, and an unset key reads 0.
 */
using UnityEngine;
using UnityEngine.UI;

#pragma warning disable

public class Level14 : MonoBehaviour
{
    public Image L14Buttton;
    public Sprite levelnumberImage;
    // Use this for initialization
    void Start()
    {
        if (PlayerPrefs.GetInt("FinishLevel14") == 14)
        {
            L14Buttton.GetComponent<Image>().sprite = levelnumberImage;
        }
    }
    public void _Level14()
    {
        if (PlayerPrefs.GetInt("FinishLevel14") == 14)
        {
            Application.LoadLevel("Level14");
        }
    }
    // Update is called once per frame
    void Update()
    {
    }
}
