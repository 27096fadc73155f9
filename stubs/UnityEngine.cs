// Stand-in for the Unity engine, which is not to be had here: only the members that the add-on,
// its start, the example and the tests call, with plain behaviour.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// The base of everything the engine holds by name.
	/// </summary>
	public class Object
	{
		public string name;
	}

	/// <summary>
	/// A part of a GameObject.
	/// </summary>
	public class Component : Object
	{
		public GameObject gameObject;
	}

	/// <summary>
	/// A component with a script; its Awake runs as soon as it is added.
	/// </summary>
	public class MonoBehaviour : Component
	{
	}

	/// <summary>
	/// A named object made of components.
	/// </summary>
	public class GameObject : Object
	{
		private readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
		}

		public T GetComponent<T>() where T : Component
		{
			return components.OfType<T>().FirstOrDefault();
		}

		/// <summary>
		/// As in the engine, the new component's Awake runs before this returns.
		/// </summary>
		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
			return component;
		}
	}

	/// <summary>
	/// A data object that lives outside any GameObject.
	/// </summary>
	public class ScriptableObject : Object
	{
		public static T CreateInstance<T>() where T : ScriptableObject, new()
		{
			return new T();
		}
	}

	/// <summary>
	/// Reads the placeholder bundle: one prefab a line, its name, a tab, and its item-name token.
	/// Each prefab is a GameObject with an ItemDrop whose shared name is the token.
	/// </summary>
	public class AssetBundle
	{
		private readonly List<Object> assets = new List<Object>();

		public static AssetBundle LoadFromStream(Stream stream)
		{
			var bundle = new AssetBundle();
			using (var reader = new StreamReader(stream))
			{
				string line;
				while ((line = reader.ReadLine()) != null)
				{
					var fields = line.Split('\t');
					if (fields.Length != 2)
					{
						continue;
					}
					var prefab = new GameObject(fields[0]);
					prefab.AddComponent<ItemDrop>().m_itemData.m_shared.m_name = fields[1];
					bundle.assets.Add(prefab);
				}
			}
			return bundle;
		}

		public T[] LoadAllAssets<T>() where T : Object
		{
			return assets.OfType<T>().ToArray();
		}

		/// <summary>
		/// Frees the bundle. Nothing here is ever destroyed, so objects loaded from it stay usable
		/// either way.
		/// </summary>
		public void Unload(bool unloadAllLoadedObjects)
		{
			assets.Clear();
		}
	}

	/// <summary>
	/// The engine's log.
	/// </summary>
	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}
}
