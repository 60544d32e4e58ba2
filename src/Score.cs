using UnityEngine;
using UnityEngine.UI;

public class Score : MonoBehaviour
{
    public Transform player;
    public Text text_object;

    // Update is called once per frame
    void Update()
    {
        // Distance along negative x, offset by 49; x = -51 shows 100.
        text_object.text = (-1f*player.position.x + 49).ToString("0");
    }
}
