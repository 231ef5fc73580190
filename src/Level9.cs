/*
 * Level-select button for level 9: Start swaps the button sprite and _Level9 loads Level9, each
 * only when PlayerPrefs key FinishLevel9 holds 9, and an unset key reads 0.
 */
using UnityEngine;
using UnityEngine.UI;

#pragma warning disable

public class Level9 : MonoBehaviour 
{
    public Image L9Buttton;
    public Sprite levelnumberImage;
    // Use this for initialization
    void Start()
    {
        if (PlayerPrefs.GetInt("FinishLevel9") == 9)
        {
            L9Buttton.GetComponent<Image>().sprite = levelnumberImage;
        }
    }
    public void _Level9()
    {
        if (PlayerPrefs.GetInt("FinishLevel9") == 9)
        {
            Application.LoadLevel("Level9");
        }
    }
    // Update is called once per frame
    void Update()
    {
    }
}
