// A stand-in for the Unity engine, its UI and TextMeshPro.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public GameObject gameObject;
        public static GameObject Instantiate(GameObject original, Transform parent)
        {
            var copy = new GameObject { transform = { parent = parent } };
            parent.children.Add(copy);
            var copies = original.components.ToDictionary(c => c, c => (MonoBehaviour)c.MemberwiseClone());
            foreach (var c in copies.Values)
            {
                c.gameObject = copy;
                copy.components.Add(c);
                // As in the engine, fields point at the copies.
                foreach (var field in c.GetType().GetFields())
                {
                    if (field.GetValue(c) is MonoBehaviour value)
                    {
                        field.SetValue(c, copies.GetValueOrDefault(value, value));
                    }
                }
            }
            return copy;
        }

        public static void Destroy(GameObject obj)
        {
            obj.transform.parent.children.Remove(obj);
        }
    }

    public class GameObject
    {
        public List<MonoBehaviour> components = new();
        public Transform transform = new();
        public T GetComponent<T>()
        {
            // Throws when no component of type T exists, unlike Unity, which returns null.
            return components.OfType<T>().First();
        }
    }

    public class Transform
    {
        public Transform parent;
        public List<GameObject> children = new();
    }

    public class AudioSource
    {
        public bool mute;
        public float time;
        public void Play()
        {
            time = 0;
        }
    }

    public class Animator
    {
        /// <summary>
        /// Empty here, whereas Unity switches the animator to the named state.
        /// </summary>
        public void Play(string name, int layer, float time)
        {
        }
    }

    public class Sprite
    {
    }
}

namespace UnityEngine.UI
{
    public class Image
    {
        public Sprite sprite;
    }
}

namespace TMPro
{
    public class TextMeshProUGUI : UnityEngine.MonoBehaviour
    {
        public string text;
    }
}
