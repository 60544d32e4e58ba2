/*
 * Shows the level-complete UI object once something enters this object's trigger collider.
 */
using UnityEngine;

public class End_Script : MonoBehaviour
{
    public GameObject level_complete_UI;
    public GameObject text_blink1;
    public GameObject text_blink2;
    public void OnTriggerEnter()
    {
        level_complete_UI.SetActive(true);
        Debug.Log("LEVEL COMPLETE");
    }
}
