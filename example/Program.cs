// Starts the game as the phone's player would, runs a few seconds of frames, prints what the scene
// holds, and exits.
using System;
using System.Linq;
using UnityEngine;

public static class Program
{
	public static void Main()
	{
		Host.Start();
		Host.RunSeconds(3);
		Console.WriteLine("Scene after 3 seconds:");
		foreach (GameObject root in Engine.Objects.Where(g => g.transform.parent == null))
			Print(root.transform, 1);
	}

	static void Print(Transform t, int depth)
	{
		string components = string.Join(", ", t.GetComponents<Component>().Skip(1).Select(c => c.GetType().Name));
		Console.WriteLine(new string(' ', depth * 2) + t.name + (t.gameObject.activeSelf ? "" : " (inactive)") + (components == "" ? "" : ": " + components));
		foreach (Transform child in t)
			Print(child, depth + 1);
	}
}
