/*
 * Counts down totalTime seconds from Start and writes the remaining minutes and seconds to a text
 * mesh each frame. When it reaches zero, it disables itself, stores "TimeUp" under the "GameOver"
 * preference key and enables the GameOver component on the gameOver object.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class time : MonoBehaviour
{
    private float goalTime;
    public float totalTime;
    private string textTime;
    private int seconds = 90000;
    private int minutes = 90000;
    public TextMesh timetext;
    public GameObject gameOver;

    public virtual void Start()
    {
        // The deadline is fixed once here, so later changes to totalTime have no effect.
        goalTime = UnityEngine.Time.time + totalTime;
    }

    public virtual void Update()
    {
        float remainingTime = goalTime - UnityEngine.Time.time;
        // Example: 125.7 seconds left gives 2 and 5, shown as "2:05".
        minutes = (int) (remainingTime / 60);
        seconds = (int) (remainingTime % 60);
        Debug.Log(minutes);

        if (remainingTime <= 0)
        {
            // Disabling stops Update, so the game-over steps run only once.
            enabled = false;
            PlayerPrefs.SetString("GameOver", "TimeUp");
            var monoBehaviour = gameOver.GetComponent("GameOver") as MonoBehaviour;
            monoBehaviour.enabled = true;
        }

        timetext.text = minutes.ToString() + ":" + seconds.ToString("00");
    }

    public virtual void OnGUI()
    {
    }

    public virtual void Main()
    {
    }
}
