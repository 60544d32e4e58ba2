/*
 * Each physics step pushes the Rigidbody along negative x, steers it along z with the d and a
 * keys, and ends the game once it falls below y -1.
 */
using UnityEngine;

public class Player_Movement : MonoBehaviour
{
    public Rigidbody Body;
    private int forward_force = -1600;
    private int Rsideward_force = 60;
    private int Lsideward_force = -60;

    // Start is called before the first frame update
    void Start()
    {
        Debug.Log("Build Successful");
    }

    void FixedUpdate()
    {
        Body.AddForce(forward_force*Time.deltaTime, 0, 0);
        if (Input.GetKey("d"))
        {
            // VelocityChange ignores mass, so each held step adds 60 × deltaTime straight to z
            // velocity.
            Body.AddForce(0, 0, Rsideward_force * Time.deltaTime, ForceMode.VelocityChange);
        }
        if (Input.GetKey("a"))
        {
            Body.AddForce(0, 0, Lsideward_force * Time.deltaTime, ForceMode.VelocityChange);
        }
        if (Body.position.y < -1f)
        {
            FindObjectOfType<GameManager>().EndGame();
        }
    }
}
