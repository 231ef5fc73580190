/*
 * Starter level button whose Awake restores timeScale to 1, and whose _Level1 loads Level1 with no
 * unlock check.
 */
using UnityEngine;
using UnityEngine.UI;

#pragma warning disable

public class Level1 : MonoBehaviour
{
    void Awake()
    {
        Time.timeScale = 1;
    }

    public void _Level1()
    {
        Application.LoadLevel("Level1");
    }
}
