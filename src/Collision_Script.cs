/*
 * Hitting an Obstacle-tagged collider disables the linked Player_Movement and tells the scene's
 * GameManager to end the game.
 */
using UnityEngine;

public class Collision_Script : MonoBehaviour
{
    public Player_Movement movement;

    private void OnCollisionEnter(Collision info)
    {
        if (info.collider.tag == "Obstacle")
        {
            Debug.Log("Hit Obstacle");
            movement.enabled = false;
            FindObjectOfType<GameManager>().EndGame();
        }
        
    }
}
