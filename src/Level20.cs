/*
 * Level-select button for level 20: Start swaps the button sprite and _Level20 loads Level20, each
 * only when PlayerPrefs key FinishLevel20 holds 20, and an unset key reads 0.
 */
using UnityEngine;
using UnityEngine.UI;

#pragma warning disable

public class Level20 : MonoBehaviour 
{
    public Image L20Buttton;
    public Sprite levelnumberImage;
    // Use this for initialization
    void Start()
    {
        if (PlayerPrefs.GetInt("FinishLevel20") == 20)
        {
            L20Buttton.GetComponent<Image>().sprite = levelnumberImage;
        }
    }
    public void _Level20()
    {
        if (PlayerPrefs.GetInt("FinishLevel20") == 20)
        {
            Application.LoadLevel("Level20");
        }
    }
    // Update is called once per frame
    void Update()
    {
    }
}
