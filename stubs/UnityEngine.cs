// A plain stand-in for Unity, which cannot run here: only what Orbitters, Program.cs and the tests call.
global using Vector3 = System.Numerics.Vector3;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public static class Vector3Members
{
    extension(Vector3 vector)
    {
        public float x => vector.X;
        public float magnitude => vector.Length();
        public Vector3 normalized => Vector3.Normalize(vector);
    }
}

public class Object
{
    public static GameObject Instantiate(GameObject original)
    {
        GameObject copy = new GameObject();
        copy.components.Clear();
        original.components.ForEach(component => copy.Add((Component)component.MemberwiseClone()));
        return copy;
    }
    /// <summary>
    /// Unity removes the object at the end of the frame; this stub does nothing.
    /// </summary>
    public static void Destroy(Object obj) { }
}

public class GameObject : Object
{
    internal readonly List<Component> components = [];
    public GameObject() => AddComponent<Transform>();
    public Transform transform => GetComponent<Transform>();
    public static GameObject CreatePrimitive(PrimitiveType type) => new GameObject().AddComponent<Renderer>().gameObject;
    public T AddComponent<T>() where T : Component, new() => Add(new T());
    public T GetComponent<T>() where T : Component => (T)components.Find(component => component is T);
    internal T Add<T>(T component) where T : Component
    {
        component.gameObject = this;
        components.Add(component);
        return component;
    }
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
    /// <summary>
    /// Calls only this component's method, not every script on the GameObject as Unity does.
    /// </summary>
    public void SendMessage(string methodName) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
}

public class MonoBehaviour : Component { }

public class Transform : Component
{
    public Vector3 position;
    public Vector3 localScale = Vector3.One;
    public Vector3 forward => Vector3.UnitZ;
}

public class Rigidbody : Component
{
    public bool useGravity = true;
    public Vector3 velocity;
    /// <summary>
    /// Ignores the mode and the time step, unlike Unity, which scales Acceleration by the physics
    /// step.
    /// </summary>
    public void AddForce(Vector3 force, ForceMode mode) => velocity += force;
}

public class Renderer : Component { public Material material; }

public class TrailRenderer : Renderer { public float time, startWidth, endWidth; public Color startColor, endColor; }

public class Material : Object { }

public record struct Color(float r, float g, float b, float a);

public enum PrimitiveType { Capsule }

public enum ForceMode { Acceleration }

public static class Random
{
    public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
    public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
}
