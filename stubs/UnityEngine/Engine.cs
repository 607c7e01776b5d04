// Stand-in for the Unity 4 engine's loop, input, screen, time, application, GUI and physics queries
// (UnityEngine.dll): only what the scripts of src/ and the example call. Engine is the host's side: the
// example builds a scene's objects, sets Input, Screen and GUI.click, and runs one frame at a time.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public static class Engine
    {
        public static readonly List<GameObject> objects = new List<GameObject>();

        static List<MonoBehaviour> Scripts() =>
            objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();

        // One frame: Awake and Start where not yet sent, FixedUpdate and the wheels, the host's collisions and
        // triggers, Update, the invoke timers, then OnGUI.
        public static void Frame(float deltaTime, Action physics)
        {
            Time.deltaTime = deltaTime * Time.timeScale;
            Time.time += Time.deltaTime;
            // Awake is sent at the start of the next Frame; Unity sends it when the component is
            // added to an active object.
            foreach (var s in Scripts().Where(s => !s.awoken)) { s.awoken = true; s.Call("Awake", null); }
            foreach (var s in Scripts().Where(s => !s.started)) { s.started = true; s.Call("Start", null); }
            if (Time.deltaTime > 0)
            {
                // FixedUpdate runs once in each frame where time passes and never at deltaTime 0.
                // Unity runs it on a fixed timestep, zero or several times a frame.
                foreach (var s in Scripts()) s.Call("FixedUpdate", null);
                foreach (var w in objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<WheelCollider>())) w.Step(Time.deltaTime);
            }
            physics?.Invoke();
            foreach (var s in Scripts()) s.Call("Update", null);
            foreach (var s in Scripts()) s.RunInvokes();
            GUI.calls.Clear();
            foreach (var s in Scripts()) s.Call("OnGUI", null);
        }
    }

    public static class Time
    {
        public static float deltaTime, time, timeScale = 1;
    }

    public static class Screen
    {
        public static int width, height;
    }

    public enum KeyCode { None, Escape }
    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }
    public enum ScaleMode { StretchToFill }

    public struct Touch
    {
        public int fingerId;
        public TouchPhase phase;
        public Vector2 position;
    }

    public static class Input
    {
        public static Touch[] touches = new Touch[0];
        public static KeyCode heldKey;
        public static int touchCount => touches.Length;
        public static Touch GetTouch(int index) => touches[index];
        /// <summary>
        /// Only one key can be held here; Unity reports every key that is down.
        /// </summary>
        public static bool GetKey(KeyCode key) => key == heldKey;
    }

    public static class Application
    {
        public static string loadedLevelName = "", levelToLoad;
        public static bool quit;

        public static void LoadLevel(string name)
        {
            Console.WriteLine("LoadLevel " + name);
            levelToLoad = name;
        }

        public static void OpenURL(string url) => Console.WriteLine("OpenURL " + url);

        public static void Quit()
        {
            Console.WriteLine("Quit");
            quit = true;
        }
    }

    // Every call of the frame is recorded with its rect (GUI pixels, origin top-left) and its text or texture.
    public static class GUI
    {
        public static GUISkin skin;
        public static Vector2? click;
        public static readonly List<string> calls = new List<string>();

        static string Name(Texture image) => image == null ? "null" : image.name;

        public static void Label(Rect position, string text) => calls.Add("Label " + position + " \"" + text + "\"");
        public static void Label(Rect position, Texture image) => calls.Add("Label " + position + " " + Name(image));
        public static void Box(Rect position, string text) => calls.Add("Box " + position + " \"" + text + "\"");
        public static bool Button(Rect position, string text) => Clicked(position, "\"" + text + "\"");
        public static bool Button(Rect position, Texture image) => Clicked(position, Name(image));

        static bool Clicked(Rect position, string content)
        {
            calls.Add("Button " + position + " " + content);
            return click.HasValue && position.Contains(click.Value);
        }

        public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode, bool alphaBlend, float imageAspect) =>
            calls.Add("DrawTexture " + position + " " + Name(image));
    }

    public static class GUIUtility
    {
        public static void RotateAroundPivot(float angle, Vector2 pivotPoint) =>
            GUI.calls.Add("RotateAroundPivot " + angle.ToString("0.##") + " " + pivotPoint);
    }

    // Rays are tested against the boxes of active objects that have a BoxCollider, nearest first; a box that
    // holds the ray's origin is not hit.
    public static class Physics
    {
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance) =>
            Raycast(ray.origin, ray.direction, out hitInfo, distance);

        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float distance)
        {
            hitInfo = default(RaycastHit);
            Vector3 d = direction.normalized;
            // Only BoxColliders are tested; Unity's Raycast also hits other collider shapes.
            foreach (var box in Engine.objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<BoxCollider>()))
            {
                Vector3 o = box.transform.InverseTransformPoint(origin), v = box.transform.InverseTransformPoint(origin + d) - o;
                float[] from = { o.x, o.y, o.z }, step = { v.x, v.y, v.z };
                float[] size = { box.size.x, box.size.y, box.size.z };
                float[] min = { box.center.x - size[0] / 2, box.center.y - size[1] / 2, box.center.z - size[2] / 2 };
                float near = float.NegativeInfinity, far = float.PositiveInfinity;
                for (int i = 0; i < 3; i++)
                {
                    float t1 = (min[i] - from[i]) / step[i], t2 = (min[i] + size[i] - from[i]) / step[i];
                    if (float.IsNaN(t1) || float.IsNaN(t2)) { near = float.PositiveInfinity; break; }
                    near = Math.Max(near, Math.Min(t1, t2));
                    far = Math.Min(far, Math.Max(t1, t2));
                }
                if (near >= 0 && near <= far && near <= distance && (hitInfo.collider == null || near < hitInfo.distance))
                    hitInfo = new RaycastHit { point = origin + d * near, distance = near, collider = box };
            }
            return hitInfo.collider != null;
        }
    }
}
