/*
 * Level-select button for level 3: Start swaps the sprite and _Level3 loads Level3 only when
 * FinishLevel3 holds 3, a value NextLevel.Level3 stores once enough gems are saved.
 */
using UnityEngine;
using UnityEngine.UI;

#pragma warning disable

public class Level3 : MonoBehaviour 
{
    public Image L3Buttton;
    public Sprite levelnumberImage;
    // Use this for initialization
    void Start()
    {
        if (PlayerPrefs.GetInt("FinishLevel3") == 3)
        {
            L3Buttton.GetComponent<Image>().sprite = levelnumberImage;
        }
    }
    public void _Level3()
    {
        if (PlayerPrefs.GetInt("FinishLevel3") == 3)
        {
            Application.LoadLevel("Level3");
        }
    }
    // Update is called once per frame
    void Update()
    {
    }
}
