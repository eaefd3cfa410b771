// Engine stand-in (not the Unity engine): objects, components and behaviours as the scripts in src/
// use them, with Instantiate, Destroy and Find. The scene they live in is kept by Host.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public virtual string name { get; set; }

        public static Object Instantiate(Object original) => Host.Clone(original, null, default);

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) =>
            Host.Clone(original, position, rotation);

        public static void Destroy(Object obj) => Host.Destroy(obj, 0);

        public static void Destroy(Object obj, float t) => Host.Destroy(obj, t);
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool isPrefab, removed;

        /// <summary>
        /// Any string can be set as a tag here, whereas Unity throws when the tag is not defined in
        /// the project's tag list.
        /// </summary>
        public string tag { get; set; } = "Untagged";

        /// <summary>Legacy flag: an inactive object gets no messages and is neither found, hit nor overlapped.</summary>
        public bool active { get; set; } = true;

        public GameObject(string name)
        {
            this.name = name;
            AddComponent(typeof(Transform));
            Host.scene.Add(this);
        }

        public Transform transform => (Transform)components[0];

        public Component GetComponent(Type type) => components.FirstOrDefault(type.IsInstanceOfType);

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        /// <summary>For the host. A behaviour added to a scene object loads (Awake, then Main) at the start of
        /// the next frame, once the host has wired its fields as the inspector would.</summary>
        public Component AddComponent(Type type)
        {
            foreach (RequireComponent required in type.GetCustomAttributes(typeof(RequireComponent), true))
                if (GetComponent(required.type) == null)
                    AddComponent(required.type);
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            if (component is MonoBehaviour behaviour && !isPrefab)
                Host.loading.Add(behaviour);
            return component;
        }

        public static GameObject Find(string name) => Host.Live().FirstOrDefault(o => o.name == name);

        public static GameObject FindWithTag(string tag) => Host.Live().FirstOrDefault(o => o.tag == tag);
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        public override string name { get => gameObject.name; set => gameObject.name = value; }

        public string tag { get => gameObject.tag; set => gameObject.tag = value; }

        public Component GetComponent(Type type) => gameObject.GetComponent(type);

        public Renderer renderer => (Renderer)GetComponent(typeof(Renderer));

        public Rigidbody rigidbody => (Rigidbody)GetComponent(typeof(Rigidbody));

        public GUITexture guiTexture => (GUITexture)GetComponent(typeof(GUITexture));
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        public Coroutine StartCoroutine(IEnumerator routine) => Host.StartRoutine(this, routine);

        public Coroutine StartCoroutine_Auto(IEnumerator routine) => StartCoroutine(routine);
    }

    public sealed class Coroutine
    {
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class RequireComponent : Attribute
    {
        internal readonly Type type;

        public RequireComponent(Type requiredComponent) => type = requiredComponent;
    }

    public class Transform : Component
    {
        public Vector3 position { get; set; }

        public Quaternion rotation { get; set; } = Quaternion.identity;

        public void Translate(Vector3 translation) => position += rotation * translation;

        public void Rotate(Vector3 eulerAngles) => rotation *= Quaternion.Euler(eulerAngles);

        public Vector3 InverseTransformPoint(Vector3 point) => rotation.Inverse() * (point - position);

        public Vector3 InverseTransformPoint(float x, float y, float z) => InverseTransformPoint(new Vector3(x, y, z));
    }

    /// <summary>An axis-aligned box of the size the host gives, centred on its transform.</summary>
    public class Collider : Component
    {
        public Vector3 size = Vector3.one;

        internal bool Overlaps(Collider other)
        {
            Vector3 a = transform.position, b = other.transform.position;
            for (int i = 0; i < 3; i++)
                if (Math.Abs(a[i] - b[i]) * 2 >= size[i] + other.size[i])
                    return false;
            return true;
        }

        /// <summary>Where the ray enters the box, if it crosses it in front of its origin.</summary>
        internal bool Crossed(Ray ray, out float distance)
        {
            float near = 0, far = float.MaxValue;
            for (int i = 0; i < 3; i++)
            {
                float low = transform.position[i] - size[i] / 2, high = transform.position[i] + size[i] / 2;
                float origin = ray.origin[i], direction = ray.direction[i];
                if (direction == 0)
                {
                    if (origin < low || origin > high)
                        far = -1;
                    continue;
                }
                float a = (low - origin) / direction, b = (high - origin) / direction;
                near = Math.Max(near, Math.Min(a, b));
                far = Math.Min(far, Math.Max(a, b));
            }
            distance = near;
            return near <= far;
        }
    }

    public class CharacterController : Collider
    {
        /// <summary>
        /// The move is applied in full with no collision or sliding, whereas Unity's
        /// CharacterController stops against colliders in the way.
        /// </summary>
        public void Move(Vector3 motion) => transform.position += motion;
    }

    public class Rigidbody : Component
    {
        public Vector3 velocity { get; set; }
    }

    public class Renderer : Component
    {
        public Material material { get; set; } = new Material();
    }

    public class Material : Object
    {
        readonly Dictionary<string, Vector2> offsets = new Dictionary<string, Vector2>();

        public void SetTextureOffset(string propertyName, Vector2 offset) => offsets[propertyName] = offset;

        public Vector2 GetTextureOffset(string propertyName) => offsets.GetValueOrDefault(propertyName);
    }

    public class Texture : Object
    {
    }

    public class Texture2D : Texture
    {
    }

    public class GUITexture : Behaviour
    {
        public Texture texture { get; set; }
    }

    public class TextMesh : Component
    {
        public string text { get; set; }
    }

    /// <summary>Maps screen pixels to world units orthographically around its position, looking along +z.</summary>
    public class Camera : Behaviour
    {
        /// <summary>
        /// World size comes from a fixed 100 pixels per unit, whereas an orthographic Unity camera
        /// derives it from orthographicSize and the screen height.
        /// </summary>
        public float pixelsPerUnit = 100;

        /// <summary>
        /// The first live object tagged MainCamera that has a Camera is returned, and whether that
        /// camera is enabled is not checked.
        /// </summary>
        public static Camera main => (Camera)Host.Live().Where(o => o.tag == "MainCamera")
            .Select(o => o.GetComponent(typeof(Camera))).FirstOrDefault(c => c != null);

        public Ray ScreenPointToRay(Vector3 position) =>
            new Ray(ScreenToWorldPoint(new Vector3(position.x, position.y, 0)), Vector3.forward);

        /// <summary>
        /// The camera's rotation is ignored, so screen x and y map straight onto world x and y
        /// around the camera's position.
        /// </summary>
        public Vector3 ScreenToWorldPoint(Vector3 position) => transform.position + new Vector3(
            (position.x - Screen.width / 2f) / pixelsPerUnit, (position.y - Screen.height / 2f) / pixelsPerUnit, position.z);
    }
}
