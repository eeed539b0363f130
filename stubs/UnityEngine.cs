// A plain stand-in for the Unity engine: only the members the game's scripts and the example call.
// Unity can't run here, so objects have no parents and nothing is drawn.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    // Marks a private field that the scene fills in, as in the editor
    [System.AttributeUsage(System.AttributeTargets.Field)]
    public class SerializeField : System.Attribute { }

    public class MonoBehaviour
    {
        public GameObject gameObject { get; internal set; }

        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class GameObject
    {
        private readonly List<MonoBehaviour> components = new List<MonoBehaviour>();
        private bool active = true;

        // No parents here, so an object is active in the hierarchy when it is active itself
        public bool activeInHierarchy => active;

        public void SetActive(bool value) => active = value;

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }
    }

    public static class Random
    {
        // The upper bound is exclusive, as in the engine's int overload
        public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
    }
}

namespace UnityEngine.UI
{
    public class InputField : MonoBehaviour
    {
        private string typed = "";

        public int characterLimit; // 0 means no limit

        // Text past the character limit is cut to it
        public string text
        {
            get => typed;
            set => typed = characterLimit > 0 && value.Length > characterLimit ? value.Substring(0, characterLimit) : value;
        }
    }

    public class Text : MonoBehaviour
    {
        public string text = "";
    }
}

// The button scripts use it and call nothing in it
namespace UnityEngine.EventSystems { }
