// Stand-in for the Unity engine: the player loop that a Unity host runs, and the few host-side calls
// that play the engine's part here (step a frame, reset, make a prefab, set an input axis, deliver a trigger contact,
// and the host's physics hook, run after each fixed step).
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class Engine
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static readonly List<(Object target, double at)> destroys = new List<(Object, double)>();
        internal static int frameCount;
        public static System.Action physics;
        static double fixedTime;

        public static void Reset(string sceneName)
        {
            foreach (GameObject o in objects)
                o.destroyed = true;
            objects.Clear();
            coroutines.Clear();
            destroys.Clear();
            PlayerPrefs.DeleteAll();
            Input.axes.Clear();
            Time.timeScale = 1f;
            Time.timeNow = Time.realtimeNow = fixedTime = 0;
            AudioListener.volume = 1f;
            physics = null;
            SceneManager.Activate(sceneName);
        }

        public static GameObject Prefab(string name)
        {
            GameObject prefab = new GameObject(name) { prefab = true };
            objects.Remove(prefab);
            return prefab;
        }

        public static void SetAxis(string axisName, float value) => Input.axes[axisName] = value;

        public static void Trigger(string message, GameObject a, GameObject b)
        {
            if (!a.activeInHierarchy || !b.activeInHierarchy)
                return;
            a.SendMessage(message, b.GetComponent<Collider2D>());
            b.SendMessage(message, a.GetComponent<Collider2D>());
        }

        public static void Step(float seconds)
        {
            frameCount++;
            Time.frameDelta = seconds * Time.timeScale;
            Time.timeNow += Time.frameDelta;
            Time.realtimeNow += seconds;
            Time.inFixedStep = true;
            // Fixed steps run until fixed time catches up, with no cap, so one long frame runs
            // every step that is due; Unity stops at its maximum allowed timestep.
            while (fixedTime + Time.fixedDeltaTime <= Time.timeNow + 1e-6)
            {
                fixedTime += Time.fixedDeltaTime;
                Broadcast("FixedUpdate");
                foreach (Rigidbody2D body in Live<Rigidbody2D>())
                    body.Step(Time.fixedDeltaTime);
                physics?.Invoke();
            }
            Time.inFixedStep = false;
            Broadcast("Update");
            foreach (Coroutine coroutine in coroutines.ToList())
                if (!coroutine.done && coroutine.frame < frameCount && Time.timeNow >= coroutine.resumeAt - 1e-6)
                    coroutine.Resume();
            coroutines.RemoveAll(c => c.done);
            Broadcast("LateUpdate");
            EndFrame();
        }

        static void Broadcast(string message)
        {
            foreach (MonoBehaviour behaviour in Live<MonoBehaviour>().Where(b => !b.started))
                if (Runs(behaviour))
                {
                    behaviour.started = true;
                    Call(behaviour, "Start");
                }
            foreach (MonoBehaviour behaviour in Live<MonoBehaviour>())
                if (Runs(behaviour) && behaviour.started)
                    Call(behaviour, message);
        }

        static bool Runs(MonoBehaviour behaviour) =>
            behaviour.enabled && !behaviour.destroyed && behaviour.gameObject.activeInHierarchy;

        static List<T> Live<T>() =>
            objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<T>()).ToList();

        internal static void Call(MonoBehaviour behaviour, string methodName) =>
            behaviour.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, System.Type.EmptyTypes, null)
                ?.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, null, null);

        internal static void StopCoroutines(GameObject gameObject)
        {
            foreach (Coroutine coroutine in coroutines.Where(c => c.owner.gameObject == gameObject))
                coroutine.done = true;
        }

        static void EndFrame()
        {
            // Destroyed objects and components get no OnDestroy call, here or in the scene change
            // below, though Unity sends one.
            foreach (var destroy in destroys.Where(d => d.at <= Time.timeNow + 1e-6).ToList())
            {
                destroys.Remove(destroy);
                if (destroy.target is GameObject gameObject)
                    Remove(gameObject);
                else if (destroy.target is Component component && !(component is Transform))
                {
                    component.destroyed = true;
                    component.gameObject.components.Remove(component);
                    coroutines.ForEach(c => c.done |= c.owner == component);
                }
            }
            string requested = SceneManager.requested;
            if (requested == null)
                return;
            foreach (GameObject gameObject in objects.Where(o => !o.kept).ToList())
                Remove(gameObject);
            SceneManager.Activate(requested);
        }

        static void Remove(GameObject gameObject)
        {
            gameObject.destroyed = true;
            foreach (Component component in gameObject.components)
                component.destroyed = true;
            objects.Remove(gameObject);
            StopCoroutines(gameObject);
        }
    }
}
