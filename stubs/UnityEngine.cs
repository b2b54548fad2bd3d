// Stands in for the Unity engine, with only what src/ and Game.cs use.
global using Vector3 = System.Numerics.Vector3;
using System.Numerics;
using System.Reflection;

namespace UnityEngine;

public static class Directions
{
    extension(Vector3)
    {
        public static Vector3 forward => Vector3.UnitZ;
        public static Vector3 up => Vector3.UnitY;
    }
}

// Moves and turns in the object's own frame, as the engine does by default.
public class Transform
{
    public Vector3 position;
    public Quaternion rotation = Quaternion.Identity;

    public void Translate(Vector3 translation) => position += Vector3.Transform(translation, rotation);

    public void Rotate(Vector3 degrees)
    {
        var radians = degrees * MathF.PI / 180;
        rotation *= Quaternion.CreateFromYawPitchRoll(radians.Y, radians.X, radians.Z);
    }
}

public class GameObject
{
    public Transform transform = new();
    public bool activeSelf = true;
    List<MonoBehaviour> scripts = [];

    public void SetActive(bool value) => activeSelf = value;

    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
        var script = new T { gameObject = this };
        scripts.Add(script);
        return script;
    }

    // Calls the named method, public or not, on each script; an inactive object gets nothing.
    public void SendMessage(string methodName)
    {
        foreach (var script in activeSelf ? scripts : [])
        {
            script.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(script, null);
        }
    }
}

public class MonoBehaviour
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
}

public enum KeyCode
{
    Space
}

// Holds what the start hands it for one frame; an axis not named in it reads 0.
public static class Input
{
    public static Dictionary<string, float> axes = [];
    public static HashSet<string> keysReleased = [];

    public static float GetAxis(string axisName) => axes.GetValueOrDefault(axisName);
    public static bool GetKeyUp(KeyCode key) => keysReleased.Contains(key.ToString());
}

public static class Time
{
    public static float deltaTime;
}
