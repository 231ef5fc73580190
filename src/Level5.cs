/*
 * Level-select button for level 5: Start swaps the button sprite and _Level5 loads Level5, each
 * only when PlayerPrefs key FinishLevel5 holds 5, and an unset key reads 0.
 */
using UnityEngine;
using UnityEngine.UI;

#pragma warning disable

public class Level5 : MonoBehaviour 
{
    public Image L5Buttton;
    public Sprite levelnumberImage;
    // Use this for initialization
    void Start()
    {
        if (PlayerPrefs.GetInt("FinishLevel5") == 5)
        {
            L5Buttton.GetComponent<Image>().sprite = levelnumberImage;
        }
    }
    public void _Level5()
    {
        if (PlayerPrefs.GetInt("FinishLevel5") == 5)
        {
            Application.LoadLevel("Level5");
        }
    }
    // Update is called once per frame
    void Update()
    {
    }
}
