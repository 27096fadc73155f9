// Stand-in for the BepInEx plug-in loader, which is not to be had here: the base class and the
// attribute that a plug-in is declared with.
using System;
using UnityEngine;

namespace BepInEx
{
	/// <summary>
	/// The base of every plug-in; the loader adds it to a GameObject, which runs its Awake.
	/// </summary>
	public abstract class BaseUnityPlugin : MonoBehaviour
	{
	}

	/// <summary>
	/// Names a plug-in for the loader.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class BepInPlugin : Attribute
	{
		public BepInPlugin(string GUID, string Name, string Version)
		{
		}
	}
}
