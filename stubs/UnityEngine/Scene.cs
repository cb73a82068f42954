// Stand-in for the Unity engine's objects and level loading, which can't run here: only the
// members that src/ and example/ call, with no rendering, physics or rotation.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Base of everything the engine names.
    /// </summary>
    public class Object
    {
        public string name;
    }

    /// <summary>
    /// A part attached to a GameObject.
    /// </summary>
    public class Component : Object
    {
        public GameObject gameObject;

        public Transform transform
        {
            get { return gameObject.transform; }
        }
    }

    /// <summary>
    /// A script; the host calls its Start once and its Update every frame.
    /// </summary>
    public class MonoBehaviour : Component
    {
    }

    /// <summary>
    /// An object of the loaded level, found by its name.
    /// </summary>
    public class GameObject : Object
    {
        internal static readonly List<GameObject> scene = new List<GameObject>();

        private readonly List<Component> components = new List<Component>();

        public readonly Transform transform;

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            scene.Add(this);
        }

        /// <summary>
        /// The AudioSource on this object, or null.
        /// </summary>
        public AudioSource audio
        {
            get { return (AudioSource)components.Find(c => c is AudioSource); }
        }

        public static GameObject Find(string name)
        {
            return scene.Find(o => o.name == name);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }
    }

    /// <summary>
    /// Where an object stands, relative to its parent.
    /// </summary>
    public class Transform : Component
    {
        public Transform parent;

        public Vector3 localPosition;

        public Vector3 position
        {
            get { return parent == null ? localPosition : parent.position + localPosition; }
        }

        /// <summary>
        /// The child of that name, or null.
        /// </summary>
        public Transform Find(string name)
        {
            GameObject child = GameObject.scene.Find(o => o.transform.parent == this && o.name == name);
            return child == null ? null : child.transform;
        }
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 operator +(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        }

        public static float Distance(Vector3 a, Vector3 b)
        {
            return (float)Math.Sqrt((a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y) + (a.z - b.z) * (a.z - b.z));
        }
    }

    /// <summary>
    /// Level loading: a level asked for is loaded at the end of the frame, as in the engine.
    /// </summary>
    public static class Application
    {
        private static string levelToLoad;

        public static string loadedLevelName { get; private set; }

        public static void LoadLevel(string name)
        {
            levelToLoad = name;
        }

        /// <summary>
        /// Called by the host at the end of each frame: loads the level asked for, if any, and
        /// drops the objects of the level before.
        /// </summary>
        public static void EndFrame()
        {
            if (levelToLoad != null)
            {
                loadedLevelName = levelToLoad;
                levelToLoad = null;
                GameObject.scene.Clear();
            }
        }
    }
}
