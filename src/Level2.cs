/*
 * Level-select button for level 2: Start swaps the sprite and _Level2 loads Level2 only when
 * FinishLevel2 holds 2, a value NextLevel.Level2 stores once enough gems are saved.
 */
using UnityEngine;
using UnityEngine.UI;

#pragma warning disable

public class Level2 : MonoBehaviour
{
    public Image L2Buttton;
    public Sprite levelnumberImage;
    // Use this for initialization
    void Start () 
    {
        if(PlayerPrefs.GetInt("FinishLevel2") == 2)
        {
            L2Buttton.GetComponent<Image>().sprite=levelnumberImage;
        }
    }
    public void _Level2()
    {
        if(PlayerPrefs.GetInt("FinishLevel2") == 2)
        {
            Application.LoadLevel("Level2");
        }
    }
	// Update is called once per frame
	void Update ()
    {
    }
}
