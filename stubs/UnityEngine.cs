// Stand-in for Unity: only what the scripts and the start call.
using System.Reflection;

namespace UnityEngine;

public class HeaderAttribute : Attribute
{
    public HeaderAttribute(string header) { }
}

public struct Vector3
{
    public float x;
    public static Vector3 left => new Vector3 { x = -1 };
    public static Vector3 right => new Vector3 { x = 1 };
    public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3 { x = a.x + b.x };
    public static Vector3 operator *(Vector3 a, float d) => new Vector3 { x = a.x * d };
}

public static class Time
{
    public static float deltaTime;
}

public class Transform
{
    public Vector3 position;
}

public class GameObject
{
    public Transform transform = new();
    List<MonoBehaviour> components = new();

    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
        T component = new T { gameObject = this };
        components.Add(component);
        component.SendMessage("Awake");
        component.SendMessage("OnEnable");
        return component;
    }

    public void SetActive(bool value)
    {
        // Resends OnEnable to an already active object; Unity then sends nothing.
        foreach (MonoBehaviour component in components) component.SendMessage(value ? "OnEnable" : "OnDisable");
    }
}

public class MonoBehaviour
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;

    public static implicit operator bool(MonoBehaviour behaviour) => behaviour != null;

    public void SendMessage(string methodName)
    {
        // Reaches only this component; Unity's reaches all components on the object.
        GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(this, null);
    }
}
