// Stand-in for the Unity engine (UnityEngine): time, input, physics settings, saved preferences,
// the application and device, logging, downloads, immediate-mode GUI, resources and attributes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
	public static class Time
	{
		/// <summary>The fixed time step of a frame; the host may set it.</summary>
		public static float deltaTime = 1f / 30f;
		/// <summary>
		/// Unity smooths deltaTime over recent frames; this stub returns deltaTime unchanged.
		/// </summary>
		public static float smoothDeltaTime { get { return deltaTime; } }
		public static float time { get; private set; }
		public static float timeSinceLevelLoad { get { return time - s_LevelStart; } }
		public static int frameCount { get; private set; }
		static float s_LevelStart;
		internal static void Advance() { frameCount++; time += deltaTime; }
		internal static void LevelLoaded() { s_LevelStart = time; }
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public int fingerId;
		public Vector2 position;
		public Vector2 deltaPosition;
		public float deltaTime;
		public int tapCount;
		public TouchPhase phase;
	}

	/// <summary>Touches and typed text are fed by the host for one frame, then cleared.</summary>
	public static class Input
	{
		static Touch[] s_Touches = new Touch[0];
		public static string inputString = "";
		public static int touchCount { get { return s_Touches.Length; } }
		/// <summary>As in the engine, asking for a touch that is not there throws.</summary>
		public static Touch GetTouch(int index)
		{
			if (index < 0 || index >= s_Touches.Length) throw new ArgumentException("Index out of bounds.");
			return s_Touches[index];
		}
		public static void SetTouches(params Touch[] frameTouches) { s_Touches = frameTouches; }
		internal static void EndFrame() { s_Touches = new Touch[0]; inputString = ""; }
	}

	public static class Physics
	{
		public static Vector3 gravity = new Vector3(0, -9.81f, 0);
	}

	public enum RuntimePlatform { OSXEditor, OSXPlayer, WindowsPlayer, WindowsEditor, IPhonePlayer, Android, LinuxPlayer }

	public static class Application
	{
		/// <summary>Settable on the stand-in; the default is the phone the game targets.</summary>
		public static RuntimePlatform platform = RuntimePlatform.IPhonePlayer;
		public static string persistentDataPath = Path.Combine(Path.GetTempPath(), "unity-standin");
		public static string loadedLevelName = "";
		/// <summary>The URLs opened so far, newest last.</summary>
		public static readonly List<string> OpenedURLs = new List<string>();

		public static void OpenURL(string url)
		{
			// Unlike Unity, which hands the URL to the system to open, this stub only records it
			// and logs it.
			OpenedURLs.Add(url);
			Debug.Log("OpenURL " + url);
		}

		/// <summary>Clears the scene, then has the host set up the named scene.</summary>
		public static void LoadLevel(string name)
		{
			Engine.ClearScene(true);
			loadedLevelName = name;
			Time.LevelLoaded();
			if (Engine.SceneSetup != null) Engine.SceneSetup(name);
		}
	}

	public static class SystemInfo
	{
		public static string operatingSystem = "iPhone OS 6.1";
	}

	public static class Debug
	{
		/// <summary>Every message logged, for tests to read.</summary>
		public static readonly List<string> Messages = new List<string>();
		public static void Log(object message) { Write(message); }
		/// <summary>
		/// Warnings and errors are stored and printed exactly like plain messages here, with no
		/// severity kept, whereas Unity records each with its own log type.
		/// </summary>
		public static void LogWarning(object message) { Write(message); }
		public static void LogError(object message) { Write(message); }
		static void Write(object message)
		{
			string text = message == null ? "Null" : message.ToString();
			Messages.Add(text);
			Console.WriteLine(text);
		}
	}

	/// <summary>Saved preferences, kept in a file under Application.persistentDataPath.</summary>
	public static class PlayerPrefs
	{
		static Dictionary<string, string> s_Values;
		static string s_Path;

		static Dictionary<string, string> Values
		{
			get
			{
				string path = Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt");
				if (s_Values == null || s_Path != path)
				{
					s_Path = path;
					s_Values = File.Exists(path) ? File.ReadAllLines(path).Select(l => l.Split('\t'))
						.ToDictionary(p => Uri.UnescapeDataString(p[0]), p => Uri.UnescapeDataString(p[1])) : new Dictionary<string, string>();
				}
				return s_Values;
			}
		}

		public static void Save()
		{
			Directory.CreateDirectory(Application.persistentDataPath);
			File.WriteAllLines(Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt"),
				Values.Select(p => Uri.EscapeDataString(p.Key) + "\t" + Uri.EscapeDataString(p.Value)));
		}
		/// <summary>
		/// Every set rewrites the whole file at once, whereas Unity keeps changes in memory until
		/// Save is called or the application quits.
		/// </summary>
		static void Set(string key, string value) { Values[key] = value; Save(); }

		public static bool HasKey(string key) { return Values.ContainsKey(key); }
		public static void DeleteKey(string key) { Values.Remove(key); Save(); }
		public static void DeleteAll() { Values.Clear(); Save(); }
		public static void SetString(string key, string value) { Set(key, value); }
		public static void SetInt(string key, int value) { Set(key, value.ToString()); }
		public static void SetFloat(string key, float value) { Set(key, value.ToString("R", System.Globalization.CultureInfo.InvariantCulture)); }
		public static string GetString(string key, string defaultValue = "") { return Values.TryGetValue(key, out string v) ? v : defaultValue; }
		public static int GetInt(string key, int defaultValue = 0) { return Values.TryGetValue(key, out string v) && int.TryParse(v, out int i) ? i : defaultValue; }
		public static float GetFloat(string key, float defaultValue = 0)
		{
			return Values.TryGetValue(key, out string v) && float.TryParse(v, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out float f) ? f : defaultValue;
		}
	}

	/// <summary>A download of a file: or http(s) URL, fetched for real in the background.</summary>
	public class WWW : IDisposable
	{
		static readonly HttpClient s_Client = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };
		readonly Task<byte[]> m_Task;

		public string url { get; private set; }
		public WWW(string url)
		{
			this.url = url;
			m_Task = url.StartsWith("file:", StringComparison.OrdinalIgnoreCase)
				? Task.Run(() => File.ReadAllBytes(new Uri(url).LocalPath))
				: Task.Run(() => s_Client.GetByteArrayAsync(url));
		}
		public bool isDone { get { return m_Task.IsCompleted; } }
		public string error { get { return !isDone ? null : m_Task.IsFaulted ? m_Task.Exception.GetBaseException().Message : null; } }
		public byte[] bytes { get { return isDone && !m_Task.IsFaulted ? m_Task.Result : new byte[0]; } }
		public string text { get { return System.Text.Encoding.UTF8.GetString(bytes); } }
		public void Dispose() { }
	}

	public static class GUI
	{
		/// <summary>
		/// This stub draws nothing and returns the text unchanged; Unity's field shows a box and
		/// returns what the user typed.
		/// </summary>
		public static string TextField(Rect position, string text) { return text; }
	}

	public class TouchScreenKeyboard { }

	/// <summary>Loads the views in the Resources folder beside the program: one object a line,
	/// indented two spaces a level, "name: Component, Component field=value". A name ending in
	/// " (inactive)" makes an object that starts inactive.</summary>
	public static class Resources
	{
		const string INACTIVE = " (inactive)";
		static readonly Dictionary<string, GameObject> s_Loaded = new Dictionary<string, GameObject>();

		public static Object Load(string path) { return Load(path, typeof(GameObject)); }
		public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }
		/// <summary>
		/// The type is ignored: an existing file always gives its root GameObject, so Load&lt;T&gt;
		/// for another type throws an invalid cast here, where Unity gives null.
		/// </summary>
		public static Object Load(string path, Type type)
		{
			if (s_Loaded.TryGetValue(path, out GameObject found)) return found;
			string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".txt");
			if (!File.Exists(file)) return null;
			var stack = new List<GameObject>();
			foreach (string line in File.ReadAllLines(file).Where(l => l.Trim() != "" && !l.TrimStart().StartsWith("#")))
			{
				int depth = (line.Length - line.TrimStart().Length) / 2;
				string[] parts = line.Trim().Split(':');
				string name = parts[0].Trim();
				var go = new GameObject(name.Replace(INACTIVE, ""), true);
				if (name.EndsWith(INACTIVE)) go.SetActive(false);
				if (depth > 0) go.transform.SetParent(stack[depth - 1].transform, false);
				if (parts.Length > 1)
					foreach (string[] words in parts[1].Split(',').Select(c => c.Split(' ', StringSplitOptions.RemoveEmptyEntries)).Where(w => w.Length > 0))
					{
						Component c = go.AddComponent(TypeNamed(words[0]));
						foreach (string[] pair in words.Skip(1).Select(w => w.Split('=')))
						{
							var field = c.GetType().GetField(pair[0], System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
							field.SetValue(c, Convert.ChangeType(pair[1], field.FieldType, System.Globalization.CultureInfo.InvariantCulture));
						}
					}
				stack.RemoveRange(depth, stack.Count - depth);
				stack.Add(go);
			}
			return s_Loaded[path] = stack[0];
		}

		static Type TypeNamed(string name)
		{
			return AppDomain.CurrentDomain.GetAssemblies().SelectMany(a => { try { return a.GetTypes(); } catch (System.Reflection.ReflectionTypeLoadException) { return new Type[0]; } })
				.First(t => t.Name == name && typeof(Component).IsAssignableFrom(t));
		}
	}

	/// <summary>
	/// These classes are empty, and none of the engine's members exist on them.
	/// </summary>
	public class ScriptableObject : Object { }
	public class AnimationCurve { }
	public class Collider : Component { }
	public class BoxCollider : Collider { }
	public class Collision { }
	public class Rigidbody : Component { }
	public class PhysicMaterial : Object { }
	public class GUIText : Behaviour { }
	public class TrailRenderer : Renderer { }
	public class SkinnedMeshRenderer : Renderer { }
	public class Animation : Behaviour { }
	public enum SystemLanguage { English }

	[AttributeUsage(AttributeTargets.Field)] public class HideInInspector : Attribute { }
	[AttributeUsage(AttributeTargets.Field)] public class SerializeField : Attribute { }
	[AttributeUsage(AttributeTargets.Class)] public class ExecuteInEditMode : Attribute { }
}
