/*
 * Stand-in for the game engine (not the engine itself): objects, components, the transform
 * hierarchy and the component life cycle. The host (the example, a test) builds a scene the way a
 * scene file would, then drives it one frame at a time through Host. Only what the scripts call is
 * here.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool destroyed;

        public static implicit operator bool(Object target)
        {
            return target is not null && !target.destroyed;
        }

        /// <summary>
        /// Only a GameObject is accepted. A component throws InvalidCastException here, whereas
        /// Unity keeps that component's GameObject.
        /// </summary>
        public static void DontDestroyOnLoad(Object target)
        {
            ((GameObject)target).persistent = true;
        }

        /// <summary>
        /// A component throws InvalidCastException here, whereas Unity's DestroyImmediate removes
        /// just that component.
        /// </summary>
        public static void DestroyImmediate(Object target)
        {
            Host.Destroy((GameObject)target);
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool persistent;
        bool active = true;

        public string tag = "Untagged";
        public Transform transform { get; }

        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            // Of the types listed, only RectTransform counts, and only to choose the kind of
            // transform; Unity adds every listed component to the new object.
            transform = components.Contains(typeof(RectTransform)) ? new RectTransform() : new Transform();
            transform.gameObject = this;
            this.components.Add(transform);
            Host.objects.Add(this);
        }

        public bool activeSelf => active;

        public bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value)
        {
            // A destroyed object is silently ignored here, whereas Unity throws
            // MissingReferenceException when a destroyed GameObject is used.
            if (active == value || destroyed)
                return;
            List<GameObject> tree = Host.Hierarchy(this).ToList();
            bool[] before = tree.Select(o => o.activeInHierarchy).ToArray();
            active = value;
            for (int i = 0; i < tree.Count; i++)
                if (before[i] != tree[i].activeInHierarchy)
                    foreach (MonoBehaviour behaviour in tree[i].components.OfType<MonoBehaviour>().ToList())
                        if (value) Host.Enable(behaviour); else Host.Disable(behaviour);
        }

        public T AddComponent<T>() where T : Component, new() => (T)AddComponent(typeof(T));

        public Component AddComponent(Type componentType)
        {
            Component component = (Component)Activator.CreateInstance(componentType);
            component.gameObject = this;
            components.Add(component);
            if (component is MonoBehaviour behaviour && activeInHierarchy)
                Host.Enable(behaviour);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public T GetComponentInChildren<T>() => transform.GetComponentInChildren<T>();

        public T[] GetComponentsInChildren<T>() => transform.GetComponentsInChildren<T>();

        /// <summary>
        /// A tag that no object carries gives null here, whereas Unity throws UnityException for a
        /// tag that is not defined.
        /// </summary>
        public static GameObject FindGameObjectWithTag(string tag)
        {
            return Host.objects.FirstOrDefault(o => o.tag == tag && o.activeInHierarchy);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        public T GetComponent<T>() => gameObject.GetComponent<T>();

        // Like the engine, only components on active objects are found.
        public T GetComponentInChildren<T>() => GetComponentsInChildren<T>().FirstOrDefault();

        public T[] GetComponentsInChildren<T>()
        {
            return Host.Hierarchy(gameObject).Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<T>()).ToArray();
        }
    }

    public class Behaviour : Component
    {
        /// <summary>
        /// A plain field, so changing it calls neither OnEnable nor OnDisable, whereas setting
        /// Unity's enabled property calls one of them.
        /// </summary>
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;

        /// <summary>
        /// The routine runs to its first yield at once even on an inactive object, whereas Unity
        /// logs an error and does not start it.
        /// </summary>
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            Coroutine coroutine = new Coroutine { owner = this, routine = routine };
            Host.coroutines.Add(coroutine);
            Host.Step(coroutine);
            return coroutine;
        }
    }

    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        public Vector3 localPosition;
        public Transform parent { get; private set; }
        public int childCount => children.Count;

        /// <summary>
        /// Only the parents' positions are added; Unity's position also applies the parents'
        /// rotation and scale.
        /// </summary>
        public Vector3 position
        {
            get { return parent == null ? localPosition : parent.position + localPosition; }
            set { localPosition = parent == null ? value : value - parent.position; }
        }

        public Transform GetChild(int index) => children[index];

        /// <summary>
        /// localPosition is kept, so the world position shifts with the new parent, whereas Unity's
        /// SetParent keeps the world position by default.
        /// </summary>
        public void SetParent(Transform newParent)
        {
            parent?.children.Remove(this);
            parent = newParent;
            newParent?.children.Add(this);
        }
    }

    public class RectTransform : Transform
    {
        public Vector2 anchoredPosition;
    }

    public class YieldInstruction { }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal bool done;
        internal int frame;
        internal float resumeTime;
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    /// <summary>
    /// The engine's side that the host drives: frames, taps, scene loads and the live objects.
    /// </summary>
    public static class Host
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();
        static int frameCount;
        internal static string sceneRequested;

        /// <summary>Builds the scene that SceneManager.LoadScene asked for, at the end of that frame.</summary>
        public static Action<string> SceneLoader;

        public static IEnumerable<GameObject> Objects => objects.ToList();

        /// <summary>The text that GUI.TextArea showed in the last frame, or null.</summary>
        public static string TextArea => GUI.shownText;

        public static GameObject Find(string name) => objects.FirstOrDefault(o => o.name == name);

        /// <summary>Runs one frame: input, Start, Update, coroutines, OnGUI, then a requested scene load.</summary>
        public static void Frame(float deltaTime)
        {
            frameCount++;
            Time.deltaTime = deltaTime;
            Time.time += deltaTime;
            Input.NextFrame();
            foreach (MonoBehaviour behaviour in Live())
                if (!behaviour.started && IsLive(behaviour))
                {
                    behaviour.started = true;
                    Send(behaviour, "Start");
                }
            foreach (MonoBehaviour behaviour in Live())
                if (IsLive(behaviour))
                    Send(behaviour, "Update");
            foreach (Coroutine coroutine in coroutines.ToList())
                if (!coroutine.done && IsReady(coroutine))
                    Step(coroutine);
            // OnGUI runs for the input event, then again to repaint, as the engine does.
            for (int pass = 0; pass < 2; pass++)
            {
                GUI.shownText = null;
                foreach (MonoBehaviour behaviour in Live())
                    if (IsLive(behaviour))
                        Send(behaviour, "OnGUI");
                GUI.pressed = null;
            }
            if (sceneRequested != null)
            {
                string scene = sceneRequested;
                sceneRequested = null;
                SceneLoader?.Invoke(scene);
            }
        }

        /// <summary>Fingers down at these screen points from the next frame; none lifts them.</summary>
        public static void Touch(params Vector2[] positions)
        {
            Input.fingersDown = positions.ToList();
        }

        /// <summary>The next GUI.Button with this label returns true, once.</summary>
        public static void Press(string label)
        {
            GUI.pressed = label;
        }

        /// <summary>A tap on the object: OnMouseDown, if it is active and its Collider2D enabled.</summary>
        public static void Tap(GameObject target)
        {
            Collider2D collider = target.GetComponent<Collider2D>();
            if (target.activeInHierarchy && collider != null && collider.enabled)
                foreach (MonoBehaviour behaviour in target.components.OfType<MonoBehaviour>().ToList())
                    if (IsLive(behaviour))
                        Send(behaviour, "OnMouseDown");
        }

        /// <summary>Destroys every object that was not kept with DontDestroyOnLoad; a scene asked for is forgotten.</summary>
        public static void UnloadScene()
        {
            sceneRequested = null;
            foreach (GameObject root in objects.Where(o => o.transform.parent == null && !o.persistent).ToList())
                Destroy(root);
        }

        /// <summary>Destroys every object and starts time and input afresh.</summary>
        public static void Reset()
        {
            foreach (GameObject root in objects.Where(o => o.transform.parent == null).ToList())
                Destroy(root);
            Stop(c => true);
            sceneRequested = null;
            Time.time = 0f;
            Input.fingersDown.Clear();
            Input.NextFrame();
            GUI.pressed = GUI.shownText = null;
        }

        internal static IEnumerable<GameObject> Hierarchy(GameObject root)
        {
            yield return root;
            foreach (Transform child in root.transform.children.ToList())
                foreach (GameObject o in Hierarchy(child.gameObject))
                    yield return o;
        }

        internal static void Enable(MonoBehaviour behaviour)
        {
            if (behaviour.destroyed)
                return;
            if (!behaviour.awoken)
            {
                behaviour.awoken = true;
                Send(behaviour, "Awake");
            }
            if (behaviour.enabled && IsLive(behaviour))
                Send(behaviour, "OnEnable");
        }

        internal static void Disable(MonoBehaviour behaviour)
        {
            Stop(c => c.owner == behaviour);
            if (behaviour.enabled && behaviour.awoken)
                Send(behaviour, "OnDisable");
        }

        internal static void Destroy(GameObject target)
        {
            if (target.destroyed)
                return;
            if (target.activeInHierarchy)
                target.SetActive(false);
            target.transform.SetParent(null);
            foreach (GameObject o in Hierarchy(target).ToList())
            {
                o.destroyed = true;
                foreach (Component component in o.components)
                    component.destroyed = true;
                objects.Remove(o);
                Stop(c => c.owner.gameObject == o);
            }
        }

        internal static void Step(Coroutine coroutine)
        {
            try
            {
                if (coroutine.routine.MoveNext())
                {
                    coroutine.frame = frameCount;
                    if (coroutine.routine.Current is WaitForSeconds wait)
                        coroutine.resumeTime = Time.time + wait.seconds;
                    return;
                }
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
            coroutine.done = true;
            coroutines.Remove(coroutine);
        }

        static void Stop(Predicate<Coroutine> which)
        {
            foreach (Coroutine coroutine in coroutines.FindAll(which))
                coroutine.done = true;
            coroutines.RemoveAll(which);
        }

        static bool IsReady(Coroutine coroutine)
        {
            if (coroutine.frame >= frameCount)
                return false;
            switch (coroutine.routine.Current)
            {
                case WaitForSeconds _:
                    return Time.time >= coroutine.resumeTime;
                case AsyncOperation operation:
                    return operation.isDone;
                case Coroutine other:
                    return other.done;
                default:
                    return true;
            }
        }

        static bool IsLive(MonoBehaviour behaviour)
        {
            return !behaviour.destroyed && behaviour.enabled && behaviour.gameObject.activeInHierarchy;
        }

        static List<MonoBehaviour> Live()
        {
            return objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<MonoBehaviour>()).Where(b => b.enabled).ToList();
        }

        // Calls a message method as the engine does, private ones and those of base classes included;
        // an exception is logged and the frame goes on.
        static void Send(MonoBehaviour behaviour, string message)
        {
            Type type = behaviour.GetType();
            if (!messages.TryGetValue((type, message), out MethodInfo method))
            {
                for (Type t = type; method == null && t != typeof(MonoBehaviour); t = t.BaseType)
                    method = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                messages[(type, message)] = method;
            }
            try
            {
                method?.Invoke(behaviour, null);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException);
            }
        }
    }
}
