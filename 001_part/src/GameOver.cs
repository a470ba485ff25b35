/*
 * Shows the game-over reason saved under PlayerPrefs key GameOver when started.
 */
using System;
using UnityEngine;

[Serializable]
public class GameOver : MonoBehaviour
{
    public TextMesh gameOverText;

    public virtual void Start()
    {
        gameOverText.text = "Game over: " + PlayerPrefs.GetString("GameOver");
    }
}
