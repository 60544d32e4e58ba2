// A stand-in for Unity's engine: the called members, the player loop and box physics.
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine;

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator *(Vector3 a, float f) => new(a.x * f, a.y * f, a.z * f);
}

public enum ForceMode { Force, VelocityChange }

public class GameObject
{
    public bool activeSelf = true;
    public Transform transform = new();

    public T AddComponent<T>() where T : Component, new() => new() { gameObject = this };

    public void SetActive(bool value) => activeSelf = value;
}

public class Component
{
    public GameObject gameObject;
    public string tag;
    public Transform transform => gameObject.transform;

    public Component() => PlayerLoop.components.Add(this);

    public static T FindObjectOfType<T>() =>
        PlayerLoop.components.Where(c => c.gameObject.activeSelf).OfType<T>().FirstOrDefault();
}

public class Transform { public Vector3 position; }

public class Collider : Component { public Vector3 size = new(1, 1, 1); public bool isTrigger; }

public class Collision { public Collider collider; }

public class Rigidbody : Component
{
    public Vector3 velocity;
    internal List<Collider> met = [];
    public Vector3 position => transform.position;

    /// <summary>
    /// No mass is applied, so Force acts as in Unity with a mass of 1, and VelocityChange adds the
    /// vector unchanged.
    /// </summary>
    public void AddForce(float x, float y, float z, ForceMode mode = ForceMode.Force) =>
        velocity += new Vector3(x, y, z) * (mode == ForceMode.Force ? Time.deltaTime : 1);
}

public class MonoBehaviour : Component
{
    public bool enabled = true;

    public void Invoke(string methodName, float time) => PlayerLoop.invokes.Add((Time.time + time, this, methodName));
}

public static class Debug { public static void Log(object message) => Console.WriteLine(message); }

/// <summary>
/// deltaTime is fixed at 0.02 here, whereas in Unity it varies from frame to frame.
/// </summary>
public static class Time { public static float time; public const float deltaTime = 0.02f; }

public static class Input { internal static string[] keys = []; public static bool GetKey(string name) => keys.Contains(name); }

public static class Application { public static void Quit() => Environment.Exit(0); }

public static class PlayerLoop
{
    public static List<Component> components = [];
    public static List<(float time, MonoBehaviour script, string method)> invokes = [];

    static void Send(object script, string method, object argument = null)
    {
        var info = script.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
        info?.Invoke(script, info.GetParameters().Length == 0 ? [] : [argument]);
    }

    public static void Broadcast(string method, object argument = null, GameObject on = null)
    {
        foreach (var script in components.OfType<MonoBehaviour>().ToList())
            if (script.enabled && script.gameObject.activeSelf && (on == null || script.gameObject == on))
                Send(script, method, argument);
    }

    public static void Frame(string line)
    {
        foreach (var invoke in invokes.ToList())
            if (invoke.time <= Time.time && invokes.Remove(invoke))
                Send(invoke.script, invoke.method);
        Input.keys = line.Split(' ');
        Broadcast(line);
        Broadcast("FixedUpdate");
        var colliders = components.OfType<Collider>();
        foreach (var body in components.OfType<Rigidbody>().ToList())
        {
            var own = colliders.First(c => c.gameObject == body.gameObject);
            var met = colliders.Where(c => c != own && Meets(own, c)).ToList();
            foreach (var other in met.Except(body.met))
                if (other.isTrigger)
                    Broadcast("OnTriggerEnter", own, other.gameObject);
                else
                {
                    // Unlike Unity's contact solver, a solid hit zeroes the whole velocity, and
                    // OnCollisionEnter goes only to the body's object, not the one it hit.
                    body.velocity = default;
                    Broadcast("OnCollisionEnter", new Collision { collider = other }, body.gameObject);
                }
            body.met = met;
            if (met.All(c => c.isTrigger))
                body.velocity.y -= 9.81f * Time.deltaTime;
            body.transform.position += body.velocity * Time.deltaTime;
        }
        Broadcast("Update");
        Time.time += Time.deltaTime;
    }

    static bool Meets(Collider a, Collider b)
    {
        var (d, s) = (a.transform.position + b.transform.position * -1, a.size + b.size);
        return 2 * Math.Abs(d.x) <= s.x && 2 * Math.Abs(d.y) <= s.y && 2 * Math.Abs(d.z) <= s.z;
    }
}
