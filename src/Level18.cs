/*
 * Level-select button for level 18: Start swaps the button sprite and _Level18 loads Level18, each
 * only when PlayerPrefs key FinishLevel18 holds 18, and an unset key reads 0.
 */
using UnityEngine;
using UnityEngine.UI;

#pragma warning disable

public class Level18 : MonoBehaviour 
{
    public Image L18Buttton;
    public Sprite levelnumberImage;
    // Use this for initialization
    void Start()
    {
        if (PlayerPrefs.GetInt("FinishLevel18") == 18)
        {
            L18Buttton.GetComponent<Image>().sprite = levelnumberImage;
        }
    }
    public void _Level18()
    {
        if (PlayerPrefs.GetInt("FinishLevel18") == 18)
        {
            Application.LoadLevel("Level18");
        }
    }
    // Update is called once per frame
    void Update()
    {
    }
}
