// A plain stand-in for the Unity engine: only the members that the scripts, example and tests call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        /// <summary>
        /// This stub makes only a new named object at the position, ignoring rotation and copying
        /// no components, unlike Unity, which clones the whole object.
        /// </summary>
        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            var copy = new GameObject(original.name + "(Clone)");
            copy.transform.position = position;
            return copy;
        }

        /// <summary>
        /// This stub only writes a line and removes nothing, unlike Unity, which destroys the
        /// object after t seconds.
        /// </summary>
        public static void Destroy(Object obj, float t)
        {
            Console.WriteLine($"{obj.name} goes in {t} s");
        }
    }

    public class GameObject : Object
    {
        internal List<Component> components = new List<Component>();

        public string tag;
        public bool activeSelf { private set; get; } = true;
        public Transform transform { get; } = new Transform();

        public GameObject(string name)
        {
            this.name = name;
        }

        public void SetActive(bool value) => activeSelf = value;

        /// <summary>
        /// Adds the component and sends it Awake
        /// </summary>
        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            component.Call("Awake", null);
            return component;
        }

        public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();
    }

    public class Component : Object
    {
        public GameObject gameObject { internal set; get; }
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
        public bool CompareTag(string tag) => gameObject.tag == tag;

        /// <summary>
        /// Calls the method, private or inherited, on each component of the object that has it
        /// </summary>
        public void SendMessage(string methodName, object value = null)
        {
            foreach (var component in gameObject.components.ToArray())
            {
                component.Call(methodName, value);
            }
        }

        internal void Call(string methodName, object value)
        {
            for (var type = GetType(); type != null; type = type.BaseType)
            {
                var method = type.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public
                    | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                if (method != null)
                {
                    method.Invoke(this, method.GetParameters().Length == 0 ? null : new[] { value });
                    return;
                }
            }
        }
    }

    public class MonoBehaviour : Component { }

    public class Transform
    {
        /// <summary>
        /// These are independent fields here, whereas in Unity position and localPosition are tied
        /// through the parent.
        /// </summary>
        public Vector3 position, localPosition;
        public Transform parent;
    }

    public class Rigidbody2D : Component
    {
        public bool isKinematic;
        public Vector2 velocity;
    }

    public class Collider2D : Component
    {
        public bool isTrigger;
    }

    public class CircleCollider2D : Collider2D { }

    public class AudioClip : Object { }

    public class AudioSource : Component
    {
        public void PlayOneShot(AudioClip clip, float volumeScale)
        {
            Console.WriteLine($"Playing {clip?.name} at volume {volumeScale}");
        }
    }

    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) => (this.x, this.y) = (x, y);
        public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0);
        public static implicit operator Vector2(Vector3 v) => new Vector2(v.x, v.y);
        public override string ToString() => $"({x}, {y})";
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
        public override string ToString() => $"({x}, {y}, {z})";
    }

    public struct Quaternion
    {
        public static Quaternion identity;
    }

    public static class Random
    {
        /// <summary>
        /// A whole number from min up to max, max excluded
        /// </summary>
        public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
    }

    public class RequireComponent : Attribute
    {
        /// <summary>
        /// The type is ignored, so adding a component does not also add the required one, as Unity
        /// does.
        /// </summary>
        public RequireComponent(Type type) { }
    }
}
