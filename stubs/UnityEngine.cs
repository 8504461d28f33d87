// A plain stand-in for the Unity engine and its Standard Assets: the members src/ and the start call.
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public bool enabled = true;
        public GameObject gameObject;

        public T GetComponent<T>() where T : MonoBehaviour => gameObject.GetComponent<T>();

        public void SendMessage(string methodName, params object[] args) =>
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, args);

        /// <summary>
        /// Fires on a new thread after real seconds, unlike Unity, which calls back on the main
        /// thread in scaled time.
        /// </summary>
        public void Invoke(string methodName, float time) =>
            new Thread(() => { Thread.Sleep((int)(time * 1000)); SendMessage(methodName); }).Start();
    }

    public class GameObject
    {
        static readonly List<GameObject> created = new();
        readonly List<MonoBehaviour> components = new();
        public string name, tag;

        public GameObject(string name) { this.name = name; created.Add(this); }

        public static GameObject Find(string name) => created.FindLast(o => o.name == name);

        public T GetComponent<T>() where T : MonoBehaviour => (T)components.Find(c => c is T);

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }
    }

    public class Collider : MonoBehaviour { }

    public static class AudioListener { public static float volume = 1; }

    public static class PlayerPrefs
    {
        public static bool HasKey(string key) => File.Exists(key + ".pref");
        /// <summary>
        /// A missing key throws here because the file is absent, unlike Unity, which returns 0.
        /// </summary>
        public static float GetFloat(string key) => float.Parse(File.ReadAllText(key + ".pref"));
        public static void SetFloat(string key, float value) => File.WriteAllText(key + ".pref", value.ToString());
    }
}

namespace UnityEngine.UI { public class Slider : MonoBehaviour { public float value; } }

namespace UnityStandardAssets.Characters.FirstPerson
{
    public class FirstPersonController : UnityEngine.MonoBehaviour { public static float NORM_MouseLook_sens; }
}
