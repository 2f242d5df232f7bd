// Stand-in for the Unity engine (UnityEngine): objects, game objects, components, transforms,
// behaviours and coroutines, run by the host through Engine.Frame(). Only what the game calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;
		string m_Name = "";
		static int s_NextID;
		readonly int m_ID = ++s_NextID;

		public virtual string name { get { return m_Name; } set { m_Name = value; } }
		public override string ToString() { return name + " (" + GetType().Name + ")"; }

		// As in the engine, a destroyed object compares equal to null.
		public static bool operator ==(Object a, Object b)
		{
			bool aNull = ReferenceEquals(a, null) || a.destroyed, bNull = ReferenceEquals(b, null) || b.destroyed;
			if (aNull || bNull) return aNull && bNull;
			return ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public static implicit operator bool(Object o) { return o != null; }
		public override bool Equals(object o) { return ReferenceEquals(this, o) || (o == null && destroyed); }
		public override int GetHashCode() { return m_ID; }

		public static Object Instantiate(Object original)
		{
			if (original is GameObject go) return go.Clone(null, true);
			if (original is Component c) return c.gameObject.Clone(null, true).GetComponent(c.GetType());
			throw new ArgumentException("Instantiate: unsupported object " + original);
		}

		// The stand-in destroys at once; OnDestroy runs on every component of a destroyed game object.
		public static void Destroy(Object obj)
		{
			if (obj == null) return;
			// Unity refuses to destroy a Transform and logs an error. This stub destroys the
			// Transform's whole game object instead.
			if (obj is Transform t) obj = t.gameObject;
			if (obj is GameObject go) go.DestroyHierarchy();
			else if (obj is Component c) c.gameObject.RemoveComponent(c);
			else obj.destroyed = true;
		}
		public static void DestroyImmediate(Object obj) { Destroy(obj); }
		/// <summary>The object outlives the loading of another scene.</summary>
		public static void DontDestroyOnLoad(Object obj) { ((obj as Component)?.gameObject ?? (GameObject)obj).keepOnLoad = true; }

		public static Object FindObjectOfType(Type type) { return FindObjectsOfType(type).FirstOrDefault(); }
		public static T FindObjectOfType<T>() where T : Object { return (T)FindObjectOfType(typeof(T)); }
		public static Object[] FindObjectsOfType(Type type)
		{
			return Engine.Scene.Where(g => g.activeInHierarchy).SelectMany(g => g.components)
				.Where(c => type.IsInstanceOfType(c) && c != null).ToArray();
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool isAsset;
		internal bool keepOnLoad;
		bool m_Active = true;

		public string tag = "Untagged";
		public int layer;

		public GameObject(string name) : this(name, false) { }
		public GameObject(string name, params Type[] types) : this(name, false)
		{
			foreach (Type t in types) AddComponent(t);
		}
		internal GameObject(string name, bool asset)
		{
			this.name = name;
			isAsset = asset;
			components.Add(new Transform { gameObject = this });
			if (!asset) Engine.Scene.Add(this);
		}

		public GameObject gameObject { get { return this; } }
		public Transform transform { get { return (Transform)components[0]; } }
		public Camera camera { get { return GetComponent<Camera>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }

		public bool activeSelf { get { return m_Active; } }
		public bool activeInHierarchy { get { return !destroyed && m_Active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }
		public bool active { get { return activeSelf; } set { SetActive(value); } }

		public void SetActive(bool value)
		{
			m_Active = value;
			// Only Awake is sent when an object becomes active here. Unity also sends OnEnable on
			// activation and OnDisable on deactivation, and this stub sends neither.
			if (activeInHierarchy) AwakeAll();
		}
		public void SetActiveRecursively(bool value)
		{
			foreach (Transform child in transform.children.ToArray()) child.gameObject.SetActiveRecursively(value);
			SetActive(value);
		}

		public Component AddComponent(Type type)
		{
			if (type == typeof(Transform)) return transform;
			Component c = (Component)Activator.CreateInstance(type, true);
			c.gameObject = this;
			components.Add(c);
			if (activeInHierarchy && !isAsset) c.DoAwake();
			return c;
		}
		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		public Component GetComponent(Type type) { return components.FirstOrDefault(c => type.IsInstanceOfType(c)); }
		public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
		public T[] GetComponents<T>() { return components.OfType<T>().ToArray(); }
		public Component GetComponentInChildren(Type type, bool includeInactive = false)
		{
			return GetComponentsInChildren(type, includeInactive).FirstOrDefault();
		}
		public T GetComponentInChildren<T>(bool includeInactive = false) { return (T)(object)GetComponentInChildren(typeof(T), includeInactive); }
		public Component[] GetComponentsInChildren(Type type, bool includeInactive = false)
		{
			if (!includeInactive && !activeInHierarchy && !isAsset) return new Component[0];
			var found = components.Where(c => type.IsInstanceOfType(c)).ToList();
			foreach (Transform child in transform.children)
				found.AddRange(child.gameObject.GetComponentsInChildren(type, includeInactive));
			return found.ToArray();
		}
		public T[] GetComponentsInChildren<T>(bool includeInactive = false)
		{
			return GetComponentsInChildren(typeof(T), includeInactive).Cast<T>().ToArray();
		}

		public void SendMessage(string methodName, SendMessageOptions options) { SendMessage(methodName, null, options); }
		public void SendMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
		{
			bool received = false;
			foreach (Component c in components.ToArray())
				if (c is MonoBehaviour && Engine.Call(c, methodName, value)) received = true;
			if (!received && options == SendMessageOptions.RequireReceiver)
				Debug.LogError("SendMessage " + methodName + " has no receiver!");
		}

		public static GameObject Find(string name)
		{
			// Only a whole name matches here. Unity's GameObject.Find also takes a path through
			// the hierarchy with slashes.
			return Engine.Scene.FirstOrDefault(g => g.name == name && g.activeInHierarchy);
		}

		internal void AwakeAll()
		{
			if (isAsset) return;
			foreach (Component c in components.ToArray()) if (!c.awoken) c.DoAwake();
			foreach (Transform child in transform.children.ToArray())
				if (child.gameObject.activeSelf) child.gameObject.AwakeAll();
		}

		internal void RemoveComponent(Component c)
		{
			if (c.destroyed) return;
			c.destroyed = true;
			components.Remove(c);
			if (c.awoken) Engine.Call(c, "OnDestroy", null);
		}

		internal void DestroyHierarchy()
		{
			if (destroyed) return;
			foreach (Transform child in transform.children.ToArray()) child.gameObject.DestroyHierarchy();
			foreach (Component c in components.ToArray())
			{
				c.destroyed = true;
				if (c.awoken && !(c is Transform)) Engine.Call(c, "OnDestroy", null);
			}
			transform.SetParent(null, false);
			destroyed = true;
			Engine.Scene.Remove(this);
		}

		// Copies the hierarchy: new components of the same types with their field values (lists and
		// arrays copied); references to objects inside the copied hierarchy point at their copies.
		internal GameObject Clone(Transform parent, bool root)
		{
			var map = new Dictionary<Object, Object>();
			GameObject copy = CopyTree(parent, map, root);
			foreach (var pair in map)
				if (pair.Key is Component src && !(src is Transform)) CopyFields(src, (Component)pair.Value, map);
			if (copy.activeInHierarchy) copy.AwakeAll();
			return copy;
		}
		GameObject CopyTree(Transform parent, Dictionary<Object, Object> map, bool root)
		{
			var copy = new GameObject(root ? name + "(Clone)" : name, false) { tag = tag, layer = layer, m_Active = m_Active };
			map[this] = copy;
			map[transform] = copy.transform;
			copy.transform.localPosition = transform.localPosition;
			copy.transform.localRotation = transform.localRotation;
			copy.transform.localScale = transform.localScale;
			if (parent != null) copy.transform.SetParent(parent, false);
			foreach (Component c in components.Skip(1))
			{
				Component cc = (Component)Activator.CreateInstance(c.GetType(), true);
				cc.gameObject = copy;
				copy.components.Add(cc);
				map[c] = cc;
			}
			foreach (Transform child in transform.children) child.gameObject.CopyTree(copy.transform, map, false);
			return copy;
		}
		static void CopyFields(Component src, Component dst, Dictionary<Object, Object> map)
		{
			// Every instance field is copied here, private ones included. Unity's Instantiate
			// copies through serialization, so a field Unity does not serialize starts at its
			// default in a Unity copy but keeps the source's value in this stub.
			for (Type t = src.GetType(); t != null && t.Assembly != typeof(Object).Assembly; t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					object v = f.GetValue(src);
					if (v is Object o && map.TryGetValue(o, out Object mapped)) v = mapped;
					// Lists and arrays are copied, as the engine copies them by value.
					if (v is Array a) v = a.Clone();
					else if (v is IList l) v = Activator.CreateInstance(v.GetType(), l);
					f.SetValue(dst, v);
				}
		}
	}

	public class Component : Object
	{
		internal bool awoken;
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
		public Camera camera { get { return GetComponent<Camera>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }

		public Component GetComponent(Type type) { return gameObject.GetComponent(type); }
		public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
		public T GetComponentInChildren<T>(bool includeInactive = false) { return gameObject.GetComponentInChildren<T>(includeInactive); }
		public T[] GetComponentsInChildren<T>(bool includeInactive = false) { return gameObject.GetComponentsInChildren<T>(includeInactive); }
		public T[] GetComponents<T>() { return gameObject.GetComponents<T>(); }
		public void SendMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver) { gameObject.SendMessage(methodName, value, options); }
		public void SendMessage(string methodName, SendMessageOptions options) { gameObject.SendMessage(methodName, null, options); }

		internal void DoAwake()
		{
			awoken = true;
			Engine.Call(this, "Awake", null);
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public Coroutine StartCoroutine(IEnumerator routine) { return Engine.Start(this, routine); }
		public Coroutine StartCoroutine(string methodName, object value = null)
		{
			MethodInfo m = Engine.Find(GetType(), methodName);
			if (m == null || !typeof(IEnumerator).IsAssignableFrom(m.ReturnType))
			{
				Debug.LogError("Coroutine '" + methodName + "' couldn't be started!");
				return null;
			}
			return StartCoroutine((IEnumerator)m.Invoke(this, m.GetParameters().Length == 0 ? null : new[] { value }));
		}
	}

	public class YieldInstruction { }
	public sealed class WaitForEndOfFrame : YieldInstruction { }
	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}
	public sealed class Coroutine : YieldInstruction
	{
		internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
		internal MonoBehaviour owner;
		internal object waiting;
		internal float resumeTime;
		internal int frame;
		internal bool done;
	}

	public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

	/// <summary>
	/// The engine's loop. The host calls Frame() once per frame; the time step is fixed.
	/// </summary>
	public static class Engine
	{
		internal static readonly List<GameObject> Scene = new List<GameObject>();
		static readonly List<Coroutine> s_Routines = new List<Coroutine>();
		static readonly Dictionary<(Type, string), MethodInfo> s_Methods = new Dictionary<(Type, string), MethodInfo>();

		/// <summary>The host's part: sets up the named scene (Application.LoadLevel calls it).</summary>
		public static Action<string> SceneSetup;

		public static IEnumerable<GameObject> Objects { get { return Scene.ToArray(); } }

		/// <summary>Runs one frame: Start where due, Update, coroutines, OnGUI, then end-of-frame coroutines.</summary>
		public static void Frame()
		{
			Time.Advance();
			foreach (MonoBehaviour b in Behaviours())
			{
				if (!b.started) { b.started = true; Call(b, "Start", null); }
			}
			foreach (MonoBehaviour b in Behaviours()) if (b.started) Call(b, "Update", null);
			Resume(false);
			// OnGUI runs once per frame here. Unity calls it for each GUI event, which is at least
			// a layout and a repaint pass per frame.
			foreach (MonoBehaviour b in Behaviours()) Call(b, "OnGUI", null);
			Resume(true);
			Input.EndFrame();
		}

		public static void Frames(int count) { for (int i = 0; i < count; i++) Frame(); }

		/// <summary>Sends OnApplicationPause to every live behaviour, as the phone's OS makes the engine do.</summary>
		public static void ApplicationPause(bool paused)
		{
			foreach (MonoBehaviour b in Behaviours()) Call(b, "OnApplicationPause", paused);
		}

		/// <summary>Destroys every object in the scene; loading a scene spares those kept with DontDestroyOnLoad.</summary>
		public static void ClearScene(bool loadingScene = false)
		{
			foreach (GameObject g in Scene.ToArray())
				if (g.transform.parent == null && !(loadingScene && g.keepOnLoad)) Object.Destroy(g);
			s_Routines.RemoveAll(c => c.owner.destroyed);
		}

		static MonoBehaviour[] Behaviours()
		{
			return Scene.ToArray().Where(g => g.activeInHierarchy).SelectMany(g => g.components.ToArray())
				.OfType<MonoBehaviour>().Where(b => b.enabled && b.awoken && !b.destroyed).ToArray();
		}

		internal static MethodInfo Find(Type type, string name)
		{
			if (s_Methods.TryGetValue((type, name), out MethodInfo found)) return found;
			for (Type t = type; t != null && found == null; t = t.BaseType)
				found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault(m => m.Name == name && m.GetParameters().Length <= 1);
			return s_Methods[(type, name)] = found;
		}

		internal static bool Call(Component target, string name, object arg)
		{
			MethodInfo m = Find(target.GetType(), name);
			if (m == null) return false;
			// An exception thrown by a message leaves Frame at once and skips the rest of the
			// frame. Unity logs the exception and goes on with the other behaviours.
			try { m.Invoke(target, m.GetParameters().Length == 0 ? null : new[] { arg }); }
			catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
			return true;
		}

		internal static Coroutine Start(MonoBehaviour owner, IEnumerator routine)
		{
			var co = new Coroutine { owner = owner };
			co.stack.Push(routine);
			Step(co);
			if (!co.done) s_Routines.Add(co);
			return co;
		}

		static void Resume(bool endOfFrame)
		{
			foreach (Coroutine co in s_Routines.ToArray())
			{
				if (co.done || co.owner.destroyed || !co.owner.gameObject.activeInHierarchy) { co.done = true; continue; }
				object w = co.waiting;
				bool ready = endOfFrame ? w is WaitForEndOfFrame
					: w is WaitForSeconds ? Time.time >= co.resumeTime
					: w is Coroutine inner ? inner.done
					: !(w is WaitForEndOfFrame);
				if (!endOfFrame && co.frame == Time.frameCount) ready = false;
				if (ready) Step(co);
			}
			s_Routines.RemoveAll(c => c.done);
		}

		// Runs the routine to its next yield; a nested IEnumerator runs inside it, a Coroutine is waited for.
		static void Step(Coroutine co)
		{
			while (co.stack.Count > 0)
			{
				IEnumerator top = co.stack.Peek();
				bool more;
				// The exception reaches whoever stepped the coroutine, StartCoroutine or Frame.
				// Unity logs an exception thrown in a coroutine and ends that coroutine without
				// passing the exception to the caller.
				try { more = top.MoveNext(); }
				catch { co.done = true; throw; }
				if (!more) { co.stack.Pop(); continue; }
				object y = top.Current;
				if (y is IEnumerator nested) { co.stack.Push(nested); continue; }
				co.waiting = y;
				co.frame = Time.frameCount;
				if (y is WaitForSeconds ws) co.resumeTime = Time.time + ws.seconds;
				if (y is Coroutine inner && inner.done) continue;
				return;
			}
			co.done = true;
		}
	}
}
