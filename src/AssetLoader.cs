using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Loads views: directly from the resources, or from a bundle (a folder of the resources) once
/// the bundle is loaded.
/// </summary>
public class AssetLoader
{
	public class Asset
	{
		public UnityEngine.Object main;
	}

	private static AssetLoader instance = null;

	private readonly HashSet<string> m_LoadedBundles = new HashSet<string>();

	public static AssetLoader Instance
	{
		get
		{
			if (instance == null)
				instance = new AssetLoader();
			return instance;
		}
	}

	/// <summary>
	/// True when the asset is at hand without a bundle.
	/// </summary>
	public static bool Exists(string path)
	{
		return Resources.Load(path) != null;
	}

	public Asset Load(string path)
	{
		return new Asset { main = Resources.Load(path) };
	}

	public Asset Load(string bundle, string path)
	{
		if (!m_LoadedBundles.Contains(bundle))
			throw new InvalidOperationException("Bundle " + bundle + " is not loaded");
		return Load(bundle + "/" + path);
	}

	/// <summary>
	/// Loads the bundle, taking a frame, then calls done.
	/// </summary>
	public IEnumerator LoadAndWait(string bundle, Action done)
	{
		if (!m_LoadedBundles.Contains(bundle))
		{
			yield return null;
			m_LoadedBundles.Add(bundle);
		}
		done();
	}

	/// <summary>
	/// Readies every texture under root that is not yet created.
	/// </summary>
	public IEnumerator LoadAndWait(GameObject root)
	{
		foreach (UITextureGO texture in root.GetComponentsInChildren<UITextureGO>(true))
		{
			if (!texture.IsLoaded())
				texture.Create();
		}
		yield break;
	}
}
