// Stand-in for the Unity engine.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class Object
{
    public bool destroyed;
    public static void Destroy(Object obj) => obj.destroyed = true;
}

public class GameObject : Object
{
    public string tag;
    public Transform transform = new();
    List<Component> components = new();

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    public T GetComponent<T>() where T : Component => components.Find(c => c is T) as T;
    public bool CompareTag(string tag) => this.tag == tag;
    public void SendMessage(string method, params object[] args) =>
        components.ForEach(c => c.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(c, args));
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
}

public class MonoBehaviour : Component { }
public class Collider2D : Component { }

public class SpriteRenderer : Component
{
    public bool enabled;
}

public class Transform
{
    public Vector3 position;
    public void Translate(Vector3 translation) =>
        position = new Vector3(position.x + translation.x, position.y + translation.y, position.z + translation.z);
}

public struct Vector2
{
    public float x, y;
}

public struct Vector3
{
    public float x, y, z;
    public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
}

public static class Mathf
{
    public static float Lerp(float a, float b, float t) => a + (b - a) * Math.Clamp(t, 0f, 1f);
}

public static class Time
{
    public static float deltaTime, fixedDeltaTime = 0.02f;
}

public enum KeyCode { Mouse0 }

public static class Input
{
    public static float horizontal, vertical;
    public static bool mouse0Down;
    /// <summary>
    /// Any axis name other than Horizontal returns the vertical value here, unlike Unity, which
    /// throws for an axis that is not defined.
    /// </summary>
    public static float GetAxis(string axisName) => axisName == "Horizontal" ? horizontal : vertical;
    /// <summary>
    /// The key argument is ignored here, so every key reports the single click flag.
    /// </summary>
    public static bool GetKeyDown(KeyCode key) => mouse0Down;
}
