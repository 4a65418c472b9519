// Stand-in for the Unity engine: a scene of named objects; whoever plays the engine sends messages.
using System;
using System.Collections.Generic;
using static System.Reflection.BindingFlags;

namespace UnityEngine;

public class Object
{
    public static void DontDestroyOnLoad(Object target) { }
    /// <summary>
    /// Removes the object at once, whereas Unity destroys it only after the current frame's
    /// updates.
    /// </summary>
    public static void DestroyObject(Object obj) => GameObject.scene.Remove((GameObject)obj);
}

public class GameObject : Object
{
    internal static readonly List<GameObject> scene = new();
    readonly List<Component> components = new();
    public string name, tag;
    public Transform transform = new();

    public GameObject(string name) { this.name = name; scene.Add(this); }

    public static GameObject Find(string name) => scene.Find(o => o.name == name);

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T { gameObject = this };
        components.Add(component);
        Call(component, "Awake", null);
        return component;
    }

    public void SendMessage(string methodName, object value = null)
    {
        // A method that no component has is skipped silently, whereas Unity by default logs an
        // error when a message finds no receiver.
        if (scene.Contains(this)) foreach (Component component in components) Call(component, methodName, value);
    }

    static void Call(Component component, string methodName, object value)
    {
        var method = component.GetType().GetMethod(methodName, Instance | Public | NonPublic);
        method?.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
    }
}

public class Component : Object
{
    public GameObject gameObject { get; internal set; }
    public Transform transform => gameObject.transform;
}

public class MonoBehaviour : Component { }

public class Collider : Component { }

public class Transform { public Vector3 position; }

public struct Vector3
{
    public float x, y, z;

    public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta)
    {
        float dx = target.x - current.x, dy = target.y - current.y, dz = target.z - current.z;
        float part = maxDistanceDelta / MathF.Sqrt(dx * dx + dy * dy + dz * dz);
        return !(part < 1) ? target : new Vector3 { x = current.x + dx * part, y = current.y + dy * part, z = current.z + dz * part };
    }

    public override string ToString() => $"({x:F1}, {y:F1}, {z:F1})";
}

public static class Time { public static float deltaTime; }
