// Stand-in for the Unity engine: only what the scripts call; no rendering or physics.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public static class Engine
{
    public static List<GameObject> live = [];
    public static List<(int due, Action run)> timed = [];
    public static HashSet<MonoBehaviour> started = [];
    public static int frames;

    public static IEnumerable<T> Find<T>() => live.SelectMany(g => g.components).OfType<T>();
    public static void At(float seconds, Action run) => timed.Add((frames + (int)MathF.Round(seconds / Time.deltaTime), run));

    public static void Frame()
    {
        var scripts = Find<MonoBehaviour>().ToList();
        foreach (var s in scripts.Where(started.Add)) s.Call("Start");
        scripts.ForEach(s => s.Call("FixedUpdate"));
        scripts.ForEach(s => s.Call("Update"));
        frames++;
        var due = timed.FindAll(t => t.due <= frames);
        timed.RemoveAll(due.Contains);
        due.ForEach(t => t.run());
    }
}

public class Component
{
    public GameObject gameObject;

    public T GetComponent<T>() => gameObject.GetComponent<T>();
    internal Component Copy() => (Component)MemberwiseClone();
}

public class MonoBehaviour : Component
{
    internal void Call(string method) =>
        GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);

    public void InvokeRepeating(string methodName, float time, float repeatRate) =>
        Engine.At(time, () => { InvokeRepeating(methodName, repeatRate, repeatRate); Call(methodName); });

    public static void Destroy(GameObject obj, float t) => Engine.At(t, () => Engine.live.Remove(obj));

    public static GameObject Instantiate(GameObject original)
    {
        var copy = new GameObject();
        original.components.ForEach(c => copy.Add(c.Copy()));
        return copy;
    }
}

public class GameObject
{
    public Transform transform = new();
    internal List<Component> components = [];

    public GameObject() => Engine.live.Add(this);

    public T AddComponent<T>() where T : Component, new() => (T)Add(new T());
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    internal Component Add(Component c)
    {
        c.gameObject = this;
        components.Add(c);
        return c;
    }
}

public class Transform { public Vector2 position; public Vector3 localScale; }
public class Rigidbody2D : Component { public float gravityScale = 1; public Vector2 velocity; }
public class Animator : Component { public float speed = 1; }

public record struct Vector3(float x, float y, float z);

public record struct Vector2(float x, float y)
{
    public float magnitude => MathF.Sqrt(x * x + y * y);
    public Vector2 normalized => magnitude > 0 ? this * (1 / magnitude) : default;

    public static Vector2 operator *(Vector2 v, float f) => new(v.x * f, v.y * f);
    public static Vector2 Lerp(Vector2 a, Vector2 b, float t) => new(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t);
}

public enum KeyCode { Escape }

public static class Input
{
    public static float vertical;
    public static bool escape;

    /// <summary>
    /// Ignores the axis name and returns the same value for every axis, unlike Unity, which reads
    /// the named axis.
    /// </summary>
    public static float GetAxisRaw(string axisName) => vertical;
    /// <summary>
    /// Ignores the key and stays true for as long as escape is set, unlike Unity, which is true
    /// only in the frame the key goes down.
    /// </summary>
    public static bool GetKeyDown(KeyCode key) => escape;
}

/// <summary>
/// Fixed here, unlike Unity, where deltaTime varies from frame to frame.
/// </summary>
public static class Time { public const float deltaTime = 0.02f, fixedDeltaTime = 0.02f; }

public static class Random
{
    public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
    public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
}

public class HeaderAttribute : Attribute { public HeaderAttribute(string header) { } }
