// Stand-in for the Unity engine: only what src/ calls.
namespace UnityEngine
{
    public class Object
    {
        public bool destroyed;
        /// <summary>
        /// Destroy only sets a flag in this stub; Unity removes the object itself, after the
        /// current Update loop.
        /// </summary>
        public static void Destroy(Object obj) { obj.destroyed = true; }
        public static void DontDestroyOnLoad(Object target) { }
    }

    public class GameObject : Object { }

    public class Transform { public Quaternion rotation; }

    public class MonoBehaviour : Object
    {
        public GameObject gameObject = new GameObject();
        public Transform transform = new Transform();
    }

    public struct Vector3 { public float x, y, z; }

    public struct Quaternion
    {
        public Vector3 eulerAngles;
        public static Quaternion Euler(Vector3 euler) { return new Quaternion { eulerAngles = euler }; }
    }

    public static class Time { public static float deltaTime; }
}
