/*
 * Ends the game once per scene load and reloads the active scene by name after restartDelay
 * seconds.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class GameManager : MonoBehaviour
{
    public bool IsGameOver = false;
    public float restartDelay = 2f;

    public void EndGame()
    {
        // The flag stops repeated EndGame calls from scheduling extra restarts.
        if (IsGameOver == false)
        {
            IsGameOver = true;
            Debug.Log("GAME OVER");
            Invoke("Restart", restartDelay);
        }

    }

    public void Restart()
    {
        SceneManager.LoadScene(SceneManager.GetActiveScene().name);    
    }
}
