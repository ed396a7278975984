/*
 * Tracks score and its text, rotates three coin sounds per point, shows the game-over screen, and
 * reloads the active scene to restart.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class LogicControl : MonoBehaviour
{
    public int score;
    public Text scoretext;
    public GameObject gameoverscreen;

    public int coinnum;
    public AudioSource coinget1;
    public AudioSource coinget2;
    public AudioSource coinget3;

    public void addscore()
    {
        this.score++;
        scoretext.text = score.ToString();
        // Cycles 1, 2, 3: a coinnum of 0 or above 2 plays the third clip and resets to 1.
        if (coinnum == 1)
        {
            coinget1.Play();
        } else if (coinnum == 2) {
            coinget2.Play();
        }else {
            coinget3.Play();
            coinnum = 0;
        }
        coinnum++;
    }

    public void restart()
    {
        SceneManager.LoadScene(SceneManager.GetActiveScene().name);
    }

    public void gameover()
    {
        gameoverscreen.SetActive(true);
    }
}
