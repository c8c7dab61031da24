// Stand-in for the Unity engine, which no registry serves: only what the scripts and the example call.
// The scripts' other `using` namespaces get one empty type each.
namespace UnityEngine
{
    using System.Collections.Generic;
    using System.Linq;

    public class Object
    {
        /// <summary>
        /// This stub is only a null check; Unity's conversion also gives false for destroyed
        /// objects.
        /// </summary>
        public static implicit operator bool(Object exists) => exists != null;
    }

    public class GameObject : Object
    {
        private static readonly List<GameObject> scene = new List<GameObject>();
        private readonly List<Component> components = new List<Component>();
        private readonly string name;

        public GameObject(string name)
        {
            this.name = name;
            this.transform = this.AddComponent<Transform>();
            scene.Add(this);
        }

        public Transform transform { get; }

        public bool activeSelf { get; private set; } = true;

        /// <summary>
        /// Inactive objects are found here too, unlike Unity, whose Find returns only active
        /// objects.
        /// </summary>
        public static GameObject Find(string name) => scene.Find(found => found.name == name);

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            this.components.Add(component);
            return component;
        }

        public T GetComponent<T>() => this.components.OfType<T>().FirstOrDefault();

        /// <summary>
        /// This stub only sets the flag; Unity also updates the hierarchy and sends OnEnable or
        /// OnDisable.
        /// </summary>
        public void SetActive(bool value) => this.activeSelf = value;
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => this.gameObject.transform;

        public T GetComponent<T>() => this.gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component
    {
    }

    public class Transform : Component
    {
        public Vector3 position;
    }

    public class Animator : Component
    {
    }

    public struct AnimatorStateInfo
    {
    }

    public class StateMachineBehaviour
    {
        public virtual void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
        {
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
    }

    public struct Plane
    {
    }

    public class TooltipAttribute : System.Attribute
    {
        public TooltipAttribute(string tooltip)
        {
        }
    }
}

namespace UnityEngine.UI
{
    public class Image : MonoBehaviour
    {
    }
}

namespace UnityStandardAssets.CrossPlatformInput
{
    internal class Marker
    {
    }
}

namespace BehaviorDesigner.Runtime
{
    internal class Marker
    {
    }
}

namespace BehaviorDesigner.Runtime.Tasks
{
    internal class Marker
    {
    }
}
