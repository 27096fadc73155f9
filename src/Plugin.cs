using BepInEx;
using HarmonyLib;

namespace MelriDor
{
	/// <summary>
	/// The entry point: BepInEx loads this plug-in, and its Awake applies the add-on's Harmony
	/// patches.
	/// </summary>
	[BepInPlugin(GUID, "MelriDor", "1.0.0")]
	public class Plugin : BaseUnityPlugin
	{
		public const string GUID = "MelriDor";

		private void Awake()
		{
			new Harmony(GUID).PatchAll();
		}
	}
}
