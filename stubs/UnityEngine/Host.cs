// Stand-in for Unity's player loop. Host is the host's part: the example and the tests run frames
// with it and set the input; the game's scripts never call it.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Host
    {
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
        // Actions a stand-in schedules for the next frame (after Update), like a platform's callback.
        internal static readonly List<Action> later = new List<Action>();
        static List<GameObject> unloading;
        static float fixedTime;

        public const float FrameTime = 1f / 60f;

        // Sets a key as held (true) or released (false) for Input.GetKey.
        public static void SetKey(KeyCode key, bool held) { if (held) keys.Add(key); else keys.Remove(key); }
        // Sets the device tilt that Input.acceleration reads.
        public static void SetAcceleration(Vector3 acceleration) { Input.accelerationValue = acceleration; }

        // Runs frames of FrameTime (real time) for the given seconds.
        public static void Run(float seconds)
        {
            for (float t = 0f; t < seconds - 1e-5f; t += FrameTime) Frame();
        }

        // Runs one frame: Start, FixedUpdate steps, Update, coroutines, LateUpdate, end of frame.
        public static void Frame(float frameTime = FrameTime)
        {
            float dt = frameTime * Time.timeScale;
            Time.time += dt;
            Time.deltaTime = dt;
            Action[] due = later.ToArray();
            later.Clear();
            foreach (Behaviour b in Live()) if (!b.started) { b.started = true; b.Message("Start"); }
            fixedTime += dt;
            while (fixedTime >= Time.fixedDeltaTime && Time.fixedDeltaTime > 0f)
            {
                fixedTime -= Time.fixedDeltaTime;
                Time.deltaTime = Time.fixedDeltaTime;
                foreach (Behaviour b in Live()) if (b.started) b.Message("FixedUpdate");
                foreach (GameObject g in GameObject.All.ToArray())
                {
                    Rigidbody r = g.GetComponent<Rigidbody>();
                    if (r != null && g.activeInHierarchy) r.Step(Time.fixedDeltaTime);
                }
                Time.deltaTime = dt;
            }
            foreach (Behaviour b in Live()) if (b.started) b.Message("Update");
            foreach (Action a in due) a();
            foreach (Coroutine c in coroutines.ToArray()) if (!c.atEndOfFrame) c.Resume();
            foreach (Behaviour b in Live()) if (b.started) b.Message("LateUpdate");
            foreach (GameObject g in GameObject.All.ToArray())
                foreach (AudioSource s in g.GetComponents<AudioSource>()) s.Advance(dt);
            foreach (Coroutine c in coroutines.ToArray()) if (c.atEndOfFrame) c.Resume();
            coroutines.RemoveAll(c => c.done);
            if (unloading != null)
            {
                foreach (GameObject g in unloading) if (g) Object.Destroy(g);
                unloading = null;
            }
        }

        // Clears the scene, the stored prefs, the input, the clock and the outside stand-ins, for a fresh start.
        public static void Reset()
        {
            foreach (GameObject g in GameObject.All.ToArray()) if (g) Object.Destroy(g);
            GameObject.All.Clear();
            coroutines.Clear();
            later.Clear();
            keys.Clear();
            unloading = null;
            PlayerPrefs.DeleteAll();
            Time.time = 0f; Time.timeScale = 1f; fixedTime = 0f;
            Input.accelerationValue = Vector3.zero;
            Application.loadedLevel = 0;
            Purchasing.StoreHost.Reset();
            Heyzap.HZAdSlot.ResetAll();
            Heyzap.HZBannerAd.Hide();
            LocalNotification.Scheduled.Clear();
            AudioListener.volume = 1f;
            QualitySettings.SetQualityLevel(0);
            GooglePlayGames.Opponent.Reset();
        }

        internal static void LoadScene(int index)
        {
            Application.loadedLevel = index;
            unloading = new List<GameObject>(GameObject.All);
        }

        static List<Behaviour> Live()
        {
            List<Behaviour> list = new List<Behaviour>();
            foreach (GameObject g in GameObject.All.ToArray())
                if (g.activeInHierarchy)
                    foreach (Component c in g.components.ToArray())
                    {
                        Behaviour b = c as Behaviour;
                        if (b != null && b.enabled && !b.destroyed && c is MonoBehaviour) list.Add(b);
                    }
            return list;
        }
    }

    public static class Time
    {
        public static float time;
        public static float deltaTime;
        public static float fixedDeltaTime = 0.02f;
        public static float timeScale = 1f;
    }

    public enum KeyCode { None, A, D, S, W, Space, Escape }

    public static class Input
    {
        internal static Vector3 accelerationValue;
        public static Vector3 acceleration { get { return accelerationValue; } }
        public static bool GetKey(KeyCode key) { return Host.keys.Contains(key); }
    }

    public class YieldInstruction { }
    public class WaitForEndOfFrame : YieldInstruction { }
    public class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour owner;
        readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal bool done, atEndOfFrame;
        float resumeAt;
        Coroutine waitingFor;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine) { this.owner = owner; stack.Push(routine); }

        internal void Resume()
        {
            if (done) return;
            if (owner.gameObject != null && (!owner || !owner.gameObject.activeInHierarchy)) { done = true; return; }
            if (Time.time < resumeAt || (waitingFor != null && !waitingFor.done)) return;
            Step();
        }

        internal void Step()
        {
            atEndOfFrame = false; resumeAt = 0f; waitingFor = null;
            while (stack.Count > 0 && !done)
            {
                IEnumerator top = stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e) { Debug.LogException(e); done = true; return; }
                if (!more) { stack.Pop(); continue; }
                object y = top.Current;
                if (y is IEnumerator) { stack.Push((IEnumerator)y); continue; }
                if (y is WaitForSeconds) resumeAt = Time.time + ((WaitForSeconds)y).seconds;
                else if (y is WaitForEndOfFrame) atEndOfFrame = true;
                else if (y is Coroutine) waitingFor = (Coroutine)y;
                return;
            }
            done = true;
        }
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> store = new Dictionary<string, object>();

        public static void SetInt(string key, int value) { store[key] = value; }
        public static void SetFloat(string key, float value) { store[key] = value; }
        public static void SetString(string key, string value) { store[key] = value; }
        public static int GetInt(string key, int defaultValue = 0) { return Get(key, defaultValue); }
        public static float GetFloat(string key, float defaultValue = 0f) { return Get(key, defaultValue); }
        public static string GetString(string key, string defaultValue = "") { return Get(key, defaultValue); }
        public static bool HasKey(string key) { return store.ContainsKey(key); }
        public static void DeleteKey(string key) { store.Remove(key); }
        public static void DeleteAll() { store.Clear(); }
        public static void Save() { }

        static T Get<T>(string key, T defaultValue)
        {
            object v;
            return store.TryGetValue(key, out v) && v is T ? (T)v : defaultValue;
        }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
        public static void LogException(Exception e) { Console.WriteLine(e); }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(int sceneBuildIndex) { Host.LoadScene(sceneBuildIndex); }
    }
}
