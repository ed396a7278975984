// Stand-in for the Unity engine: only what the scripts and example/Program.cs call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public record struct Vector2(float x, float y)
{
    public static Vector2 up => new(0, 1);
    public static Vector2 operator +(Vector2 a, Vector2 b) => new(a.x + b.x, a.y + b.y);
    public static Vector2 operator *(Vector2 a, float f) => new(a.x * f, a.y * f);
}

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 left => new(-1, 0, 0);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator *(Vector3 a, float f) => new(a.x * f, a.y * f, a.z * f);
}

public record struct Quaternion(Vector3 eulerAngles)
{
    public static Quaternion Euler(float x, float y, float z) => new(new Vector3(x, y, z));
}

public class Object
{
    public string name;

    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        var clone = new GameObject(original.name + "(Clone)") { tag = original.tag, layer = original.layer };
        clone.transform.position = position;
        clone.transform.rotation = rotation;
        foreach (var component in original.components)
        {
            var copy = (Component)component.MemberwiseClone();
            copy.gameObject = clone;
            clone.components.Add(copy);
        }
        clone.SendMessage("Start");
        return clone;
    }

    /// <summary>
    /// Only drops the object from the scene list, so it stays usable as a template; Unity destroys
    /// it at the end of the frame.
    /// </summary>
    public static void Destroy(GameObject gameObject) => GameObject.sceneObjects.Remove(gameObject);
}

public class GameObject : Object
{
    public static List<GameObject> sceneObjects = new();
    public List<Component> components = new();
    public Transform transform = new();
    public string tag;
    public int layer;
    public bool activeSelf = true;

    public GameObject(string name)
    {
        this.name = name;
        sceneObjects.Add(this);
    }

    public void SetActive(bool value) => activeSelf = value;

    public static GameObject FindGameObjectWithTag(string tag) => sceneObjects.Find(gameObject => gameObject.tag == tag);

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    public T GetComponent<T>() where T : Component => components.Find(component => component is T) as T;

    public void SendMessage(string methodName, object value = null)
    {
        foreach (var component in components)
        {
            var method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            // Components without the method are skipped silently, whereas Unity by default logs an
            // error when nothing receives the message.
            method?.Invoke(component, value == null ? null : new[] { value });
        }
    }
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component { }

public class Transform
{
    public Vector3 position;
    public Quaternion rotation;
    public Quaternion localRotation;
}

public class Rigidbody2D : Component
{
    public Vector2 linearVelocity;
}

public class Collider2D : Component { }

public class Collision2D
{
    public GameObject gameObject;
}

public class Material
{
    public Vector2 mainTextureOffset;
}

public class Renderer : Component
{
    public Material material = new();
}

public class AudioSource : Component
{
    public bool isPlaying;

    public void Play()
    {
        isPlaying = true;
        // Prints the source's name instead of playing sound as Unity does.
        Console.WriteLine("sound: " + name);
    }
}

public class SerializeField : Attribute { }

public enum KeyCode { None, Space }

public static class Input
{
    public static KeyCode keyDown;
    public static bool GetKeyDown(KeyCode key) => key == keyDown;
}

public static class Time
{
    public static float deltaTime;
}

public static class Random
{
    public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
}

public static class Application
{
    public static bool quit;
    public static void Quit() => quit = true;
}
