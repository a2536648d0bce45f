// Stand-in for the Unity engine: the player loop that the host drives. It loads the scenes of the
// build list, calls the scripts' messages, runs coroutines and delivers 2D triggers, frame by frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        /// <summary>Seconds the clock moves each frame.</summary>
        public const double step = 0.02;

        internal static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<(string name, Action build)> buildList = new List<(string, Action)>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static HashSet<(BoxCollider2D, BoxCollider2D)> touching = new HashSet<(BoxCollider2D, BoxCollider2D)>();
        static bool loading;
        static int pendingScene = -1;
        static long frame;

        public static double time => frame * step;
        public static int activeScene { get; private set; } = -1;
        public static string activeSceneName => activeScene < 0 ? null : buildList[activeScene].name;
        public static bool quitRequested { get; internal set; }

        /// <summary>Scene loads and script errors, as they happen.</summary>
        public static Action<string> log = Console.WriteLine;

        /// <summary>The GUI.Box rects and texts of the last frame.</summary>
        public static readonly List<(Rect rect, string text)> boxes = new List<(Rect, string)>();

        /// <summary>Forgets the build list, every object and the clock, as a new run of the program.</summary>
        public static void Reset()
        {
            objects.Clear();
            buildList.Clear();
            coroutines.Clear();
            touching.Clear();
            boxes.Clear();
            loading = false;
            pendingScene = activeScene = -1;
            frame = 0;
            quitRequested = false;
            Input.EndFrame();
        }

        /// <summary>Adds a scene to the build list at the next index; build makes its objects.</summary>
        public static void AddScene(string name, Action build) => buildList.Add((name, build));

        /// <summary>Takes an object the host made out of the scene, as a prefab to instantiate.</summary>
        public static void MakePrefab(GameObject prefab)
        {
            objects.Remove(prefab);
            foreach (Transform child in prefab.transform.children)
            {
                MakePrefab(child.gameObject);
            }
        }

        /// <summary>The active objects of the loaded scene and of DontDestroyOnLoad.</summary>
        public static IEnumerable<GameObject> Live() => objects.Where(o => o.activeInHierarchy).ToList();

        internal static void RequestScene(int index)
        {
            if (index < 0 || index >= buildList.Count)
            {
                log($"error: scene with build index {index} couldn't be loaded because it is not in the build list");
                return;
            }
            pendingScene = index;
        }

        internal static void RequestScene(string name)
        {
            int index = buildList.FindIndex(s => s.name == name);
            if (index < 0)
            {
                log($"error: scene '{name}' couldn't be loaded because it is not in the build list");
                return;
            }
            pendingScene = index;
        }

        /// <summary>One frame: a pending scene load, Start, Update, due coroutines, triggers, OnGUI.</summary>
        public static void Frame()
        {
            if (pendingScene >= 0)
            {
                LoadPending();
            }
            foreach (MonoBehaviour script in Scripts())
            {
                if (!script.started && Runs(script))
                {
                    script.started = true;
                    Send(script, "Start");
                }
            }
            foreach (MonoBehaviour script in Scripts())
            {
                if (Runs(script))
                {
                    Send(script, "Update");
                }
            }
            foreach (Coroutine coroutine in coroutines.ToList())
            {
                if (coroutine.owner.gameObject.destroyed)
                {
                    coroutines.Remove(coroutine);
                }
                else if (coroutines.Contains(coroutine) && time >= coroutine.resumeAt - 1e-9)
                {
                    Resume(coroutine);
                }
            }
            Triggers();
            boxes.Clear();
            foreach (MonoBehaviour script in Scripts())
            {
                if (Runs(script))
                {
                    Send(script, "OnGUI");
                }
            }
            Input.EndFrame();
            frame++;
        }

        static void LoadPending()
        {
            int index = pendingScene;
            pendingScene = -1;
            // Only objects marked persistent themselves survive; children of a DontDestroyOnLoad
            // object are removed here, whereas Unity keeps them with their parent.
            foreach (GameObject gameObject in objects.Where(o => !o.persistent).ToList())
            {
                Remove(gameObject);
            }
            touching.Clear();
            activeScene = index;
            int first = objects.Count;
            loading = true;
            buildList[index].build();
            loading = false;
            log($"scene {index} {buildList[index].name} loaded");
            foreach (GameObject gameObject in objects.Skip(first).ToList())
            {
                Awaken(gameObject);
            }
        }

        /// <summary>Calls Awake once on each script of an active object in the scene and its active children.</summary>
        internal static void Awaken(GameObject gameObject)
        {
            if (loading || gameObject.destroyed || !gameObject.activeInHierarchy || !objects.Contains(gameObject))
            {
                return;
            }
            foreach (MonoBehaviour script in gameObject.components.OfType<MonoBehaviour>().ToList())
            {
                if (!script.awoken && !gameObject.destroyed)
                {
                    script.awoken = true;
                    Send(script, "Awake");
                }
            }
            foreach (Transform child in gameObject.transform.children.ToList())
            {
                Awaken(child.gameObject);
            }
        }

        internal static void Remove(GameObject gameObject)
        {
            gameObject.destroyed = true;
            objects.Remove(gameObject);
            foreach (Transform child in gameObject.transform.children.ToList())
            {
                Remove(child.gameObject);
            }
        }

        internal static GameObject Copy(GameObject original, Transform parent)
        {
            GameObject copy = new GameObject(original.name) { tag = original.tag, activeSelf = original.activeSelf };
            copy.transform.position = original.transform.position;
            copy.transform.SetParent(parent);
            foreach (Component component in original.components.Where(c => !(c is Transform)))
            {
                // MemberwiseClone copies every field and leaves references to objects inside the
                // original's hierarchy pointing at the originals, whereas Unity's Instantiate
                // copies serialized fields and points such references at the copies.
                Component clone = component.Clone();
                clone.gameObject = copy;
                if (clone is MonoBehaviour script)
                {
                    script.awoken = script.started = false;
                }
                copy.components.Add(clone);
            }
            foreach (Transform child in original.transform.children)
            {
                Copy(child.gameObject, copy.transform);
            }
            return copy;
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            Coroutine coroutine = new Coroutine { owner = owner, routine = routine };
            coroutines.Add(coroutine);
            Resume(coroutine);
            return coroutine;
        }

        static void Resume(Coroutine coroutine)
        {
            bool more;
            try
            {
                more = coroutine.routine.MoveNext();
            }
            catch (Exception e)
            {
                Error(e, coroutine.owner, "coroutine");
                more = false;
            }
            if (!more)
            {
                coroutines.Remove(coroutine);
                return;
            }
            coroutine.resumeAt = coroutine.routine.Current is WaitForSeconds wait ? time + wait.seconds : time + step / 2;
        }

        /// <summary>Sends OnTriggerEnter2D to both objects of each pair of enabled boxes that has started to overlap.</summary>
        static void Triggers()
        {
            // Any two enabled boxes trigger here, with no Rigidbody2D or isTrigger flag as Unity
            // requires, and only OnTriggerEnter2D is sent, never the exit or stay messages.
            List<BoxCollider2D> boxColliders = Live().SelectMany(o => o.components.OfType<BoxCollider2D>()).Where(c => c.enabled).ToList();
            HashSet<(BoxCollider2D, BoxCollider2D)> now = new HashSet<(BoxCollider2D, BoxCollider2D)>();
            for (int i = 0; i < boxColliders.Count; i++)
            {
                for (int j = i + 1; j < boxColliders.Count; j++)
                {
                    if (boxColliders[i].Overlaps(boxColliders[j]))
                    {
                        now.Add((boxColliders[i], boxColliders[j]));
                    }
                }
            }
            List<(BoxCollider2D, BoxCollider2D)> entered = now.Where(pair => !touching.Contains(pair)).ToList();
            touching = now;
            foreach ((BoxCollider2D a, BoxCollider2D b) in entered)
            {
                Trigger(a.gameObject, b);
                Trigger(b.gameObject, a);
            }
        }

        static void Trigger(GameObject gameObject, Collider2D other)
        {
            foreach (MonoBehaviour script in gameObject.components.OfType<MonoBehaviour>().ToList())
            {
                Send(script, "OnTriggerEnter2D", other);
            }
        }

        static List<MonoBehaviour> Scripts() => Live().SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();

        static bool Runs(MonoBehaviour script) => script.enabled && !script.gameObject.destroyed && script.gameObject.activeInHierarchy;

        static void Send(MonoBehaviour script, string message, params object[] arguments)
        {
            MethodInfo method = script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method == null)
            {
                return;
            }
            try
            {
                method.Invoke(script, method.GetParameters().Length == 0 ? null : arguments);
            }
            catch (TargetInvocationException e)
            {
                Error(e.InnerException, script, message);
            }
        }

        static void Error(Exception e, MonoBehaviour script, string where)
        {
            log($"error: {e.GetType().Name}: {e.Message} ({script.GetType().Name}.{where})");
        }
    }
}
