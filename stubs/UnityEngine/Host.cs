// Engine stand-in (not the Unity engine): the host surface that plays the engine's part for the example
// and the tests. It keeps the running scene, loads what is added to it, runs frames with their messages,
// coroutines, motion, trigger overlaps and timed destroys, takes the input given and keeps what the
// scripts printed and showed.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Host
    {
        class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator steps;
            public double resumeAt;
            public int resumeFrame;
        }

        internal static readonly List<GameObject> scene = new List<GameObject>();
        internal static readonly List<MonoBehaviour> loading = new List<MonoBehaviour>();
        static readonly List<Routine> routines = new List<Routine>();
        static readonly Dictionary<Object, double> doomed = new Dictionary<Object, double>();
        static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();
        static HashSet<(Collider, Collider)> overlapping = new HashSet<(Collider, Collider)>();
        static double clock;
        static int frame;
        internal static bool mouseDown, guiPress;
        internal static Vector3 mousePosition;
        internal static HashSet<KeyCode> keysBefore = new HashSet<KeyCode>();

        public static readonly HashSet<KeyCode> KeysHeld = new HashSet<KeyCode>();
        public static readonly List<Touch> Touches = new List<Touch>();

        /// <summary>Every line printed: logs, LoadLevel, OpenURL, Quit, ad calls, errors.</summary>
        public static readonly List<string> Lines = new List<string>();

        /// <summary>What the last GUI pass labelled.</summary>
        public static readonly List<string> Labels = new List<string>();

        public static readonly List<(Vector3 position, string icon)> Icons = new List<(Vector3, string)>();

        /// <summary>The last level that Application.LoadLevel asked for, or null.</summary>
        public static string LevelAsked;

        public static bool Quitted;

        /// <summary>Starts a fresh scene at time 0; saved values stay.</summary>
        public static void NewScene()
        {
            scene.Clear();
            loading.Clear();
            routines.Clear();
            doomed.Clear();
            overlapping.Clear();
            clock = frame = 0;
            Time.time = Time.deltaTime = 0;
            Time.timeScale = 1;
            KeysHeld.Clear();
            keysBefore.Clear();
            Touches.Clear();
            Lines.Clear();
            Labels.Clear();
            Icons.Clear();
            LevelAsked = null;
            Quitted = mouseDown = false;
            Application.platform = RuntimePlatform.LinuxPlayer;
            Application.loadedLevel = 0;
            GUI.skin = null;
        }

        /// <summary>An object kept out of the running scene, for prefab fields to point at.</summary>
        public static GameObject Prefab(string name)
        {
            var prefab = new GameObject(name) { isPrefab = true };
            scene.Remove(prefab);
            return prefab;
        }

        /// <summary>The mouse button goes down at this pixel (from the bottom left) in the next frame.</summary>
        public static void Click(float x, float y)
        {
            mouseDown = true;
            mousePosition = new Vector3(x, y, 0);
        }

        public static void Print(string line)
        {
            Console.WriteLine(line);
            Lines.Add(line);
        }

        public static void Run(float seconds, float dt = 1 / 60f)
        {
            for (int i = (int)Math.Round(seconds / dt); i > 0; i--)
                Frame(dt);
        }

        /// <summary>One frame of real length dt.</summary>
        public static void Frame(float dt = 1 / 60f)
        {
            frame++;
            // Update runs before LateUpdate, and coroutines resume only after LateUpdate, unlike
            // Unity, which resumes a coroutine yielding null or WaitForSeconds after Update and
            // before LateUpdate.
            Time.deltaTime = dt * Time.timeScale;
            clock += Time.deltaTime;
            Time.time = (float)clock;
            Load(loading);
            foreach (var behaviour in Live<MonoBehaviour>())
                if (!behaviour.started && IsLive(behaviour))
                {
                    behaviour.started = true;
                    Send(behaviour, "Start");
                }
            Broadcast("Update");
            foreach (var body in Live<Rigidbody>())
                body.transform.position += body.velocity * Time.deltaTime;
            Triggers();
            Broadcast("LateUpdate");
            Resume();
            Labels.Clear();
            guiPress = mouseDown;
            // OnGUI is sent once per frame here, while Unity calls it several times per frame,
            // once for each layout, repaint and input event.
            Broadcast("OnGUI");
            Sweep();
            mouseDown = false;
            keysBefore = new HashSet<KeyCode>(KeysHeld);
        }

        public static void DrawGizmos() => Broadcast("OnDrawGizmos");

        /// <summary>The live, active objects of the running scene.</summary>
        public static List<GameObject> Objects() => Live().ToList();

        internal static IEnumerable<GameObject> Live() => scene.Where(o => o.active && !o.removed);

        internal static List<T> Live<T>() => Live().SelectMany(o => o.components.OfType<T>()).ToList();

        static bool IsLive(MonoBehaviour b) =>
            b.enabled && b.gameObject.active && !b.gameObject.removed && !b.gameObject.isPrefab && b.gameObject.components.Contains(b);

        /// <summary>Awake, then Main, for behaviours whose object is in the scene and active.</summary>
        static void Load(IEnumerable<MonoBehaviour> behaviours)
        {
            foreach (var behaviour in behaviours.ToList())
            {
                if (!behaviour.gameObject.active && !behaviour.gameObject.removed)
                    continue;
                loading.Remove(behaviour);
                if (!behaviour.gameObject.removed)
                {
                    Send(behaviour, "Awake");
                    Send(behaviour, "Main");
                }
            }
        }

        static void Broadcast(string message)
        {
            foreach (var behaviour in Live<MonoBehaviour>())
                if (IsLive(behaviour))
                    Send(behaviour, message);
        }

        /// <summary>Calls the message by name, as the engine does; one that returns IEnumerator runs as a coroutine.</summary>
        static void Send(MonoBehaviour behaviour, string message, params object[] args)
        {
            var key = (behaviour.GetType(), message);
            if (!messages.TryGetValue(key, out var method))
                messages[key] = method = behaviour.GetType()
                    .GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                    .FirstOrDefault(m => m.Name == message && m.GetParameters().Length == args.Length);
            if (method == null)
                return;
            try
            {
                if (method.Invoke(behaviour, args) is IEnumerator steps)
                    StartRoutine(behaviour, steps);
            }
            catch (TargetInvocationException e)
            {
                Print(e.InnerException.ToString());
            }
        }

        internal static Coroutine StartRoutine(MonoBehaviour owner, IEnumerator steps)
        {
            var routine = new Routine { owner = owner, steps = steps };
            if (Step(routine))
                routines.Add(routine);
            return new Coroutine();
        }

        /// <summary>Runs the routine up to its next yield; false once it has ended.</summary>
        static bool Step(Routine routine)
        {
            try
            {
                if (!routine.steps.MoveNext())
                    return false;
            }
            catch (Exception e)
            {
                Print(e.ToString());
                return false;
            }
            if (routine.steps.Current is WaitForSeconds wait)
                routine.resumeAt = clock + wait.seconds;
            else
                routine.resumeAt = clock;
            routine.resumeFrame = frame;
            return true;
        }

        static void Resume()
        {
            foreach (var routine in routines.ToList())
            {
                // A coroutine ends here only when its object is destroyed or its behaviour is
                // removed; Unity also stops coroutines when their GameObject is deactivated.
                if (routine.owner.gameObject.removed || !routine.owner.gameObject.components.Contains(routine.owner))
                    routines.Remove(routine);
                else if (routine.resumeFrame < frame && routine.resumeAt <= clock + 1e-6 && !Step(routine))
                    routines.Remove(routine);
            }
        }

        /// <summary>Each pair of active colliders that overlap now and did not the frame before.</summary>
        static void Triggers()
        {
            var colliders = Live<Collider>();
            var now = new HashSet<(Collider, Collider)>();
            var entered = new List<(Collider, Collider)>();
            for (int i = 0; i < colliders.Count; i++)
                for (int j = i + 1; j < colliders.Count; j++)
                {
                    var pair = (colliders[i], colliders[j]);
                    if (pair.Item1.gameObject == pair.Item2.gameObject || !pair.Item1.Overlaps(pair.Item2))
                        continue;
                    now.Add(pair);
                    if (!overlapping.Contains(pair))
                        entered.Add(pair);
                }
            overlapping = now;
            foreach (var (a, b) in entered)
            {
                SendTo(a.gameObject, "OnTriggerEnter", b);
                SendTo(b.gameObject, "OnTriggerEnter", a);
            }
        }

        static void SendTo(GameObject target, string message, object arg)
        {
            foreach (var behaviour in target.components.OfType<MonoBehaviour>().ToList())
                if (IsLive(behaviour))
                    Send(behaviour, message, arg);
        }

        internal static Object Clone(Object original, Vector3? position, Quaternion rotation)
        {
            var source = original as GameObject ?? ((Component)original).gameObject;
            var copy = new GameObject(source.name + "(Clone)") { tag = source.tag, active = source.active };
            var copies = new Dictionary<object, object>(ReferenceEqualityComparer.Instance) { [source] = copy };
            copy.components.Clear();
            foreach (var component in source.components)
            {
                // Each component is copied field by field, private fields included, and arrays and
                // lists stay shared with the original. Unity instead copies only serialized fields
                // and gives the clone its own arrays.
                var twin = (Component)component.GetType()
                    .GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(component, null);
                if (twin is MonoBehaviour behaviour)
                    behaviour.started = false;
                copies[component] = twin;
                copy.components.Add(twin);
            }
            foreach (var twin in copy.components)
                for (var type = twin.GetType(); type != typeof(Object); type = type.BaseType)
                    foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        if (!field.FieldType.IsValueType && field.GetValue(twin) is object value && copies.TryGetValue(value, out var replacement))
                            field.SetValue(twin, replacement);
            if (position.HasValue)
            {
                copy.transform.position = position.Value;
                copy.transform.rotation = rotation;
            }
            var behaviours = copy.components.OfType<MonoBehaviour>().ToList();
            loading.AddRange(behaviours);
            Load(behaviours);
            return (Object)copies[original];
        }

        /// <summary>A GameObject goes at the end of the frame, or once the seconds of game time have passed.</summary>
        internal static void Destroy(Object target, float seconds)
        {
            if (target == null)
                return;
            if (target is Transform)
            {
                Debug.LogError("Destroy: a Transform can't be destroyed; destroy its GameObject instead.");
                return;
            }
            double due = clock + seconds;
            if (!doomed.TryGetValue(target, out double earlier) || due < earlier)
                doomed[target] = due;
        }

        static void Sweep()
        {
            foreach (var (target, due) in doomed.ToList())
            {
                if (due > clock + 1e-6)
                    continue;
                doomed.Remove(target);
                if (target is GameObject gone)
                {
                    gone.removed = true;
                    scene.Remove(gone);
                }
                else if (target is Component component)
                    component.gameObject.components.Remove(component);
            }
        }
    }
}
