/*
 * Level-select button for level 19: Start swaps the button sprite and _Level19 loads Level19, each
 * only when PlayerPrefs key FinishLevel19 holds 19, and an unset key reads 0.
 */
using UnityEngine;
using UnityEngine.UI;

#pragma warning disable

public class Level19 : MonoBehaviour {
    public Image L19Buttton;
    public Sprite levelnumberImage;
    // Use this for initialization
    void Start()
    {
        if (PlayerPrefs.GetInt("FinishLevel19") == 19)
        {
            L19Buttton.GetComponent<Image>().sprite = levelnumberImage;
        }
    }
    public void _Level19()
    {
        if (PlayerPrefs.GetInt("FinishLevel19") == 19)
        {
            Application.LoadLevel("Level19");
        }
    }
    // Update is called once per frame
    void Update()
    {
    }
}
