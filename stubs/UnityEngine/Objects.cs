// Stand-in for the objects and components of the Unity 4 engine (UnityEngine.dll): only the members that the
// scripts of src/ and the example's scene code call. They keep state and do the math; nothing is simulated or drawn.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public virtual string name { get; set; }

        /// <summary>
        /// This conversion is explicit here, so a test such as if (o) needs a cast; Unity's
        /// conversion is implicit and also gives false for a destroyed object.
        /// </summary>
        public static explicit operator bool(Object o) => (object)o != null;

        /// <summary>
        /// Copies only the object's own components, each one field by field through CloneTo, and
        /// not its child objects, whereas Unity clones the whole hierarchy. A Component passed as
        /// original fails the cast here, while Unity clones that component's GameObject.
        /// </summary>
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            var source = (GameObject)original;
            var clone = new GameObject(source.name + "(Clone)") { tag = source.tag, active = source.active };
            foreach (var c in source.components.Where(c => !(c is Transform))) clone.components.Add(c.CloneTo(clone));
            clone.transform.position = position;
            clone.transform.rotation = rotation;
            return clone;
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        public string tag = "Untagged";
        public bool active = true;

        public GameObject(string name)
        {
            this.name = name;
            AddComponent<Transform>();
            Engine.objects.Add(this);
        }

        public bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
        public Transform transform => (Transform)components[0];
        public Rigidbody rigidbody => GetComponent<Rigidbody>();
        public AudioSource audio => GetComponent<AudioSource>();
        public Renderer renderer => GetComponent<Renderer>();
        public GUIText guiText => GetComponent<GUIText>();
        public Light light => GetComponent<Light>();

        public Component AddComponent(Type type)
        {
            var c = (Component)Activator.CreateInstance(type);
            c.gameObject = this;
            components.Add(c);
            return c;
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
        public Component GetComponent(Type type) => components.FirstOrDefault(type.IsInstanceOfType);
        public Component GetComponent(string type) => components.FirstOrDefault(c => c.GetType().Name == type);
        public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));
        public Component[] GetComponents(Type type) => components.Where(type.IsInstanceOfType).ToArray();

        /// <summary>
        /// Find matches the whole name only, without Unity's path form using '/'. FindWithTag with
        /// a tag that is not defined gives null here, where Unity throws.
        /// </summary>
        public static GameObject Find(string name) => Engine.objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy);
        public static GameObject FindWithTag(string tag) => Engine.objects.FirstOrDefault(o => o.tag == tag && o.activeInHierarchy);

        // Sent by name, as Unity does: to public and private methods, with or without their parameter.
        public void SendMessage(string methodName, object value = null)
        {
            // A message that no script receives is dropped silently, whereas Unity by default logs
            // an error that the message has no receiver.
            foreach (var script in components.OfType<MonoBehaviour>().ToList()) script.Call(methodName, value);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public override string name { get => gameObject.name; set => gameObject.name = value; }
        public bool active { get => gameObject.active; set => gameObject.active = value; }
        public Transform transform => gameObject.transform;
        public Rigidbody rigidbody => gameObject.rigidbody;
        public AudioSource audio => gameObject.audio;
        public Light light => gameObject.light;
        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();

        internal virtual Component CloneTo(GameObject clone)
        {
            var c = (Component)MemberwiseClone();
            c.gameObject = clone;
            return c;
        }
    }

    public class MonoBehaviour : Component
    {
        internal bool awoken, started;
        List<Invoke> invokes = new List<Invoke>();

        class Invoke { public string method; public float next, rate; }

        public void InvokeRepeating(string methodName, float time, float repeatRate) =>
            invokes.Add(new Invoke { method = methodName, next = Time.time + time, rate = repeatRate });

        public void CancelInvoke(string methodName) => invokes.RemoveAll(i => i.method == methodName);

        public static void print(object message) => Console.WriteLine("print: " + message);

        internal override Component CloneTo(GameObject clone)
        {
            var c = (MonoBehaviour)base.CloneTo(clone);
            c.awoken = c.started = false;
            c.invokes = new List<Invoke>();
            return c;
        }

        // Invoke timers run on scaled time; one that fell due more than once in a frame is called for each time.
        internal void RunInvokes()
        {
            foreach (var i in invokes.ToList())
                while (invokes.Contains(i) && i.next <= Time.time)
                {
                    i.next += i.rate;
                    Call(i.method, null);
                }
        }

        // An exception in one script's message is printed and the frame goes on, as Unity logs it.
        internal void Call(string methodName, object value)
        {
            MethodInfo m = GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            if (m == null) return;
            try { m.Invoke(this, m.GetParameters().Length == 0 ? null : new[] { value }); }
            catch (TargetInvocationException e)
            {
                Console.WriteLine("exception in " + GetType().Name + "." + methodName + ": " + e.InnerException.GetType().Name + ": " + e.InnerException.Message);
            }
        }
    }

    public class Transform : Component
    {
        public Transform parent;
        public Vector3 localPosition;
        public Quaternion localRotation = Quaternion.identity;
        public Vector3 localScale = Vector3.one;

        public Vector3 position
        {
            get => parent == null ? localPosition : parent.TransformPoint(localPosition);
            set => localPosition = parent == null ? value : parent.InverseTransformPoint(value);
        }

        public Quaternion rotation
        {
            get => parent == null ? localRotation : parent.rotation * localRotation;
            set => localRotation = parent == null ? value : Quaternion.Inverse(parent.rotation) * value;
        }

        public Vector3 eulerAngles => rotation.eulerAngles;
        public Vector3 localEulerAngles { get => localRotation.eulerAngles; set => localRotation = Quaternion.Euler(value.x, value.y, value.z); }
        public Vector3 up => rotation * Vector3.up;
        public Vector3 forward => rotation * Vector3.forward;

        public Vector3 TransformPoint(Vector3 p)
        {
            Vector3 q = localPosition + localRotation * Vector3.Scale(localScale, p);
            return parent == null ? q : parent.TransformPoint(q);
        }

        public Vector3 InverseTransformPoint(Vector3 p)
        {
            Vector3 q = Quaternion.Inverse(localRotation) * ((parent == null ? p : parent.InverseTransformPoint(p)) - localPosition);
            return new Vector3(q.x / localScale.x, q.y / localScale.y, q.z / localScale.z);
        }

        public void Translate(float x, float y, float z) => position += rotation * new Vector3(x, y, z);
        public void Rotate(float xAngle, float yAngle, float zAngle) => localRotation = localRotation * Quaternion.Euler(xAngle, yAngle, zAngle);

        public void RotateAround(Vector3 point, Vector3 axis, float angle)
        {
            Quaternion q = Quaternion.AngleAxis(angle, axis);
            position = point + q * (position - point);
            rotation = q * rotation;
        }
    }

    public class Texture : Object { }
    public class Material : Object { }
    public class GUISkin : Object { }
    public class TextMesh : Component { }
    public class Rigidbody : Component { public Vector3 centerOfMass; }
    public class Renderer : Component { public Material material; }
    public class Light : Component { public float intensity = 1; }

    public class AudioSource : Component
    {
        public float volume = 1, pitch = 1;
        public bool isPlaying;
        /// <summary>
        /// No clip is played, so isPlaying stays true until Stop or Pause is called; in Unity it
        /// turns false when the clip ends.
        /// </summary>
        public void Play() => isPlaying = true;
        public void Stop() => isPlaying = false;
        public void Pause() => isPlaying = false;
    }

    // Its text is laid from its viewport position to the right and down, 10 x 20 pixels a character.
    public class GUIText : Component
    {
        public string text = "";

        public bool HitTest(Vector3 screenPosition) =>
            new Rect(transform.position.x * Screen.width, transform.position.y * Screen.height - 20, text.Length * 10, 20)
                .Contains(new Vector2(screenPosition.x, screenPosition.y));
    }

    // An orthographic camera, one pixel a unit: a touch at (x, y) is a ray straight into the screen from there.
    public class Camera : Component
    {
        public Ray ScreenPointToRay(Vector3 position) =>
            new Ray(transform.position + transform.rotation * new Vector3(position.x, position.y, 0), transform.forward);
    }

    public class Collider : Component { }
    public class BoxCollider : Collider { public Vector3 center, size = Vector3.one; }

    // rpm follows the torques: motorTorque adds to it each second, brakeTorque takes it towards 0.
    public class WheelCollider : Collider
    {
        public Vector3 center;
        public float radius, suspensionDistance, motorTorque, brakeTorque, steerAngle;
        public float rpm { get; private set; }

        internal void Step(float deltaTime)
        {
            rpm += motorTorque * deltaTime;
            rpm = Math.Max(0, Math.Abs(rpm) - brakeTorque * deltaTime) * Math.Sign(rpm);
        }

        // No physics: no ground contact is known, and so no slip.
        public bool GetGroundHit(out WheelHit hit)
        {
            hit = default(WheelHit);
            return false;
        }
    }

    public struct WheelHit { public Vector3 point; public float sidewaysSlip; }
    public class Collision { public Transform transform; }
    public struct RaycastHit { public Vector3 point; public float distance; public Collider collider; }
}
