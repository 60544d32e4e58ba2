/*
 * Logs and then exits the running application when QuitApplication is called.
 */
using UnityEngine;

public class Quit : MonoBehaviour
{
    public void QuitApplication()
    {
        Debug.Log("Quit");
        Application.Quit();
    }
}
