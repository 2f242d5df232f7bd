using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The game keeps its state in statics: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts on an empty scene, a fresh saved-data folder, an iPhone and no input.
/// </summary>
public abstract class GameTest : IDisposable
{
	protected GameTest()
	{
		Engine.ClearScene();
		Engine.SceneSetup = null;
		Debug.Messages.Clear();
		Application.OpenedURLs.Clear();
		Application.platform = RuntimePlatform.IPhonePlayer;
		SystemInfo.operatingSystem = "iPhone OS 6.1";
		Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "game-tests", Guid.NewGuid().ToString("N"));
		Input.SetTouches();
		Input.inputString = "";
	}

	public void Dispose()
	{
		Engine.ClearScene();
	}

	/// <summary>Starts the game as the example does and runs the given seconds of frames.</summary>
	protected static void StartGame(float seconds = 1)
	{
		Host.Start();
		Host.RunSeconds(seconds);
	}

	/// <summary>The live state of type T, if there is one.</summary>
	protected static T Live<T>() where T : GameState
	{
		return UnityEngine.Object.FindObjectOfType<T>();
	}

	/// <summary>The game instance that the live game request state launched.</summary>
	protected static GameObject GameInstance()
	{
		return Field<GameObject>(Live<GameRequestState>(), "m_GameInstance");
	}

	/// <summary>True when the current (top) state is a T.</summary>
	protected static bool IsCurrent<T>() where T : GameState
	{
		return UnityEngine.Object.FindObjectsOfType(typeof(T)).Cast<T>()
			.Any(state => state.isActive && state.gameStateStatus == GameState.eGameStateStatus.STATE_ACTIVE);
	}

	/// <summary>The states on the stack, bottom first: "MainMenuState | PauseState".</summary>
	protected static string Stack()
	{
		return string.Join(" | ", Field<System.Collections.Generic.List<GameState>>(StateMachine.Instance, "m_States")
			.Where(state => state != null).Select(state => state.GetType().Name));
	}

	/// <summary>Runs the test with the screen of type T taken off the view's object at path.</summary>
	protected static void WithoutScreen<T>(string view, string path, Action test) where T : Component
	{
		GameObject screen = ((GameObject)Resources.Load(view)).transform.Find(path).gameObject;
		UnityEngine.Object.DestroyImmediate(screen.GetComponent<T>());
		try { test(); }
		finally { screen.AddComponent<T>(); }
	}

	protected static bool Logged(string text)
	{
		return Debug.Messages.Any(m => m.Contains(text));
	}

	/// <summary>Calls a method the game wires to its controls (private ones too).</summary>
	protected static object Invoke(object target, string method, params object[] args)
	{
		Type type = target as Type ?? target.GetType();
		var m = type.GetMethods(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static
			| System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic)
			.First(x => x.Name == method && x.GetParameters().Length == args.Length);
		return m.Invoke(target is Type ? null : target, args);
	}

	protected static T Field<T>(object target, string name)
	{
		Type type = target as Type ?? target.GetType();
		for (; type != null; type = type.BaseType)
		{
			var f = type.GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static
				| System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
			if (f != null) return (T)f.GetValue(target is Type ? null : target);
		}
		throw new MissingFieldException(name);
	}
}
