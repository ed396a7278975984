/*
 * Button handlers that load the Game scene or quit the application.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class StartMenu : MonoBehaviour
{
    public void startclick()
    {
        SceneManager.LoadScene("Game");
    }

    public void exitclick()
    {
        Application.Quit();
    }
}
