// A stand-in for Unity's engine, not Unity: the few UnityEngine types that src/Ruleta.cs uses, so
// that the script builds and runs outside the editor. The example plays the engine's part.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Sprite
    {
        public string name;
    }

    public class GameObject
    {
        private readonly List<object> components = new List<object>();

        public T AddComponent<T>() where T : new()
        {
            T component = new T();
            components.Add(component);
            return component;
        }

        public T GetComponent<T>()
        {
            foreach (object component in components)
            {
                if (component is T found)
                {
                    return found;
                }
            }
            return default(T);
        }
    }

    public class MonoBehaviour
    {
        private readonly List<IEnumerator> started = new List<IEnumerator>();
        private readonly List<IEnumerator> waiting = new List<IEnumerator>();

        /// <summary>
        /// Runs the routine at once up to its first yield; the host resumes it once a frame after that.
        /// </summary>
        public void StartCoroutine(IEnumerator routine)
        {
            if (routine.MoveNext())
            {
                started.Add(routine);
            }
        }

        /// <summary>
        /// Called by the host once a frame, after Update: steps each waiting routine once and drops
        /// the ones that end. A routine started in this frame waits for the next one.
        /// </summary>
        public void ResumeCoroutines()
        {
            waiting.RemoveAll(routine => !routine.MoveNext());
            waiting.AddRange(started);
            started.Clear();
        }
    }

    public enum KeyCode
    {
        Space
    }

    public static class Input
    {
        /// <summary>
        /// Set by the host: the keys that went down in the frame now running.
        /// </summary>
        public static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();

        public static bool GetKeyDown(KeyCode key)
        {
            return keysDown.Contains(key);
        }
    }

    public static class Random
    {
        private static readonly System.Random generator = new System.Random();

        /// <summary>
        /// With ints the maximum is left out: Range(1, 350) gives 1 to 349.
        /// </summary>
        public static int Range(int min, int max)
        {
            return generator.Next(min, max);
        }
    }
}

namespace UnityEngine.UI
{
    public class Image
    {
        public Sprite sprite;
    }

    public class Text
    {
        public string text;
    }

    public class InputField
    {
        public string text;
    }
}
