// Plain stand-in for the Unity engine: only what the scripts use.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// The type argument is ignored here, so adding a component never adds the required one, unlike
    /// Unity, which adds it automatically.
    /// </summary>
    public class RequireComponent : System.Attribute { public RequireComponent(System.Type type) { } }
    public class RangeAttribute : System.Attribute { public RangeAttribute(float min, float max) { } }
    public class SpaceAttribute : System.Attribute { }

    public class GameObject
    {
        private readonly List<Component> components = new List<Component>();

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            (component as MonoBehaviour)?.enabled = true;
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    }

    public class Component
    {
        public GameObject gameObject;

        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component
    {
        private bool isEnabled;

        public bool enabled
        {
            get => isEnabled;
            set
            {
                if (isEnabled == value) return;
                isEnabled = value;
                GetType().GetMethod(value ? "OnEnable" : "OnDisable", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
            }
        }
    }

    public class AudioClip { public string name; }

    public enum AudioRolloffMode { Logarithmic, Linear }

    public class AudioSource : Component
    {
        public float minDistance, maxDistance, volume, panStereo, spatialBlend;
        public bool loop, playOnAwake, bypassListenerEffects;
        public AudioRolloffMode rolloffMode;

        /// <summary>
        /// Only writes the clip's name to the console, unlike Unity, which plays the clip.
        /// </summary>
        public void PlayOneShot(AudioClip clip) => System.Console.WriteLine("PlayOneShot " + clip.name);
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        private UnityAction listeners;

        public void AddListener(UnityAction call) => listeners += call;
        public void RemoveListener(UnityAction call) => listeners -= call;
        public void Invoke() => listeners?.Invoke();
    }
}
