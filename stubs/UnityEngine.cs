// Stands in for the Unity engine, which does not run here.
using System.Reflection;

namespace UnityEngine;

public struct Vector3
{
    public float x, y, z;

    public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
}

public class Transform
{
    public Vector3 position;
}

public class Rigidbody
{
    public Vector3 velocity;
}

public class Collision
{
}

public static class Physics
{
    public static Vector3 gravity;
}

public static class Input
{
    public static bool anyKeyDown;
}

public class MonoBehaviour
{
    public Transform transform = new Transform();
    Rigidbody rigidbody = new Rigidbody();

    public T GetComponent<T>()
    {
        return rigidbody is T component ? component : default;
    }

    public void SendMessage(string methodName, params object[] args)
    {
        // Only non-public methods are found here, while Unity's SendMessage also calls public
        // ones.
        GetType().GetMethod(methodName, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(this, args);
    }
}
