/*
 * Level-select button for level 11: Start swaps the button sprite and _Level11 loads Level11, each
 * only when PlayerPrefs key FinishLevel11 holds 11, and an unset key reads 0.
 */
using UnityEngine;
using UnityEngine.UI;

#pragma warning disable

public class Level11 : MonoBehaviour {
    public Image L11Buttton;
    public Sprite levelnumberImage;
    // Use this for initialization
    void Start()
    {
        if (PlayerPrefs.GetInt("FinishLevel11") == 11)
        {
            L11Buttton.GetComponent<Image>().sprite = levelnumberImage;
        }
    }
    public void _Level11()
    {
        if (PlayerPrefs.GetInt("FinishLevel11") == 11)
        {
            Application.LoadLevel("Level11");
        }
    }
    // Update is called once per frame
    void Update()
    {
    }
}
