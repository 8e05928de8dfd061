// A stand-in for Unity, UnityEngine.UI and TextMeshPro, which can't run here:
// only the members that the game's scripts and its example call.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class GameObject
    {
        public bool activeSelf = true;
        public Transform transform;
        public List<Component> components = new List<Component>();

        public GameObject()
        {
            transform = AddComponent<Transform>();
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }
    }

    public class Component
    {
        public GameObject gameObject;

        // the first T on this object, else on its children, depth first
        public T GetComponentInChildren<T>() where T : Component
        {
            foreach (Component component in gameObject.components)
            {
                if (component is T found)
                {
                    return found;
                }
            }
            foreach (Transform child in gameObject.transform.children)
            {
                T found = child.GetComponentInChildren<T>();
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }
    }

    public class Transform : Component
    {
        public List<Transform> children = new List<Transform>();

        public void SetParent(Transform parent)
        {
            // Unlike Unity's SetParent, this never leaves an old parent's children, so a second
            // call lists the child twice.
            parent.children.Add(this);
        }
    }

    public class MonoBehaviour : Component
    {
    }

    public static class Debug
    {
        // Unity's log, not the screen
        public static void Log(object message)
        {
            Console.Error.WriteLine(message);
        }
    }

    public static class Application
    {
        public static event Action quitting;

        // the player that runs the game ends on quitting
        public static void Quit()
        {
            quitting?.Invoke();
        }
    }
}

namespace UnityEngine.UI
{
    public class Button : MonoBehaviour
    {
    }
}

namespace TMPro
{
    public class TMP_Text : UnityEngine.MonoBehaviour
    {
        public string text;
    }
}
