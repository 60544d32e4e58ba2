// A stand-in for Unity's scene manager: the build settings hold each scene's name and builder.
namespace UnityEngine.SceneManagement;

public record struct Scene(string name, int buildIndex);

public static class SceneManager
{
    public static List<(string name, Action build)> scenes = [];
    static Scene active;

    public static Scene GetActiveScene() => active;

    public static void LoadScene(string name) => LoadScene(scenes.FindIndex(s => s.name == name));

    public static void LoadScene(int index)
    {
        active = new(scenes[index].name, index);
        PlayerLoop.components.Clear();
        PlayerLoop.invokes.Clear();
        scenes[index].build();
        PlayerLoop.Broadcast("Start");
    }
}
