// The editor's part: the build settings, each scene built in code, and a frame per input line.
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// List order sets build indices: Menu 0, Level01 1, Level02 2, Credits 3.
SceneManager.scenes = [("Menu", () => Make<start_game>().gameObject.AddComponent<Quit>()), ("Level01", Level),
    ("Level02", Level), ("Credits", () => Make<Quit>())];
SceneManager.LoadScene(0);
while (Console.ReadLine() is { } line)
{
    PlayerLoop.Frame(line);
    // The ?. parts leave score and position blank in scenes without a Score or CameraFollow, such
    // as Menu.
    Console.WriteLine($"{SceneManager.GetActiveScene().name} {Component.FindObjectOfType<Score>()?.text_object.text} {
        Component.FindObjectOfType<CameraFollow>()?.transform.position}");
}

static T Make<T>(Vector3 position = default) where T : Component, new()
{
    var made = new GameObject();
    made.transform.position = position;
    return made.AddComponent<T>();
}

static void Level()
{
    var body = Make<Rigidbody>(new(49, 1, 0));
    var player = body.gameObject;
    // The physics step finds the body's collider on its own object with First, so the player needs
    // one.
    player.AddComponent<Collider>();
    var movement = player.AddComponent<Player_Movement>();
    movement.Body = body;
    player.AddComponent<Collision_Script>().movement = movement;
    // Ground spans x -51 to 49; the player at y 1 touches it from the start, since 2 × 1 ≤ 1 + 1.
    Make<Collider>(new(-1, 0, 0)).size = new(100, 1, 15);
    Make<Collider>(new(-1, 1, 0)).tag = "Obstacle";
    var follow = Make<CameraFollow>();
    follow.player = player.transform;
    follow.offset = new(6, 2, 0);
    var score = follow.gameObject.AddComponent<Score>();
    score.player = player.transform;
    score.text_object = follow.gameObject.AddComponent<Text>();
    follow.gameObject.AddComponent<GameManager>();
    // The finish trigger sits at the ground's left end, 100 units from the player's start.
    var end = Make<Collider>(new(-51, 1, 0));
    end.size = new(1, 1, 15);
    end.isTrigger = true;
    var complete = Make<LevelTransition>().gameObject;
    complete.SetActive(false);
    end.gameObject.AddComponent<End_Script>().level_complete_UI = complete;
}
