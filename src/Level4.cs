/*
 * Level-select button for level 4: Start swaps the button sprite and _Level4 loads Level4, each
 * only when PlayerPrefs key FinishLevel4 holds 4, and an unset key reads 0.
 */
using UnityEngine;
using UnityEngine.UI;

#pragma warning disable

public class Level4 : MonoBehaviour 
{
    public Image L4Buttton;
    public Sprite levelnumberImage;
    // Use this for initialization
    void Start()
    {
        if (PlayerPrefs.GetInt("FinishLevel4") == 4)
        {
            L4Buttton.GetComponent<Image>().sprite = levelnumberImage;
        }
    }
    public void _Level4()
    {
        if (PlayerPrefs.GetInt("FinishLevel4") == 4)
        {
            Application.LoadLevel("Level4");
        }
    }
    // Update is called once per frame
    void Update()
    {
    }
}
