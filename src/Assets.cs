/*
 * Loads an asset bundle embedded in the mod assembly, caches its GameObject prefabs and Recipe
 * assets in static arrays, and injects them into the game through two Harmony patches. Both the
 * ObjectDB and ZNetScene Awake hooks call LoadAssets, so whichever runs first does the load and
 * later calls reuse the cached arrays. The ObjectDB postfix registers item prefabs and recipes,
 * then runs recipe, weapon-effect and localisation setup. The ZNetScene prefix adds every prefab
 * to the scene's list.
 */
using System;
using System.IO;
using System.Linq;
using HarmonyLib;
using UnityEngine;
using System.Reflection;

namespace MelriDor
{
	public class Assets
	{
		private static bool assetsLoaded = false;

		public static string TES_resourceName = "fabundle";

		public static GameObject[] TES_prefabs = null;
		public static Recipe[] TES_recipes = null;

		// The bundle reads from this stream until it is unloaded, so it is closed only then.
		private static Stream resourceStream = null;

		static AssetBundle GetAssetBundleFromResources(string filename)
		{
			var execAssembly = Assembly.GetExecutingAssembly();

			// Single throws unless exactly one embedded resource name ends with the given
			// filename, so a missing or duplicated bundle fails here.
			var resourceName = execAssembly.GetManifestResourceNames()
				.Single(str => str.EndsWith(filename));

			resourceStream = execAssembly.GetManifestResourceStream(resourceName);

			return AssetBundle.LoadFromStream(resourceStream);
		}

		public static void LoadAssets()
		{
			// The flag is set only after a successful load, so a failed load is retried on the
			// next Awake call.
			if (assetsLoaded == true)
			{
				return;
			}

			var assetBundle = GetAssetBundleFromResources(TES_resourceName);

			if (assetBundle == null)
			{
				Debug.Log("Failed to load AssetBundle " + TES_resourceName);
				resourceStream.Dispose();
				return;
			}

			TES_prefabs = assetBundle.LoadAllAssets<GameObject>();
			TES_recipes = assetBundle.LoadAllAssets<Recipe>();

			Debug.Log($"Loaded {TES_prefabs.Count()} prefabs and {TES_recipes.Count()} recipes from assetBundle {TES_resourceName}");

			// Unload(false) frees the bundle but keeps the loaded assets alive, so the cached
			// arrays stay usable; the stream is closed only after this.
			assetBundle.Unload(false);
			resourceStream.Dispose();

			assetsLoaded = true;
		}

		[HarmonyPatch(typeof(ObjectDB), "Awake")]
		public class ObjectDB_Awake_Patch
		{
			public static void Postfix(ObjectDB __instance)
			{
				LoadAssets();
				// A bundle that failed to load leaves nothing to add.
				if (TES_prefabs == null)
				{
					return;
				}

				foreach (var itemPrefab in TES_prefabs)
				{
					// Only prefabs with an ItemDrop count as items; each is listed in m_items and
					// indexed by the stable hash of its name.
					if (itemPrefab.GetComponent<ItemDrop>() != null)
					{
						__instance.m_items.Add(itemPrefab);
						__instance.m_itemByHash.Add(itemPrefab.name.GetStableHashCode(), itemPrefab);
					}
				}

				foreach (var recipe in TES_recipes)
				{
					__instance.m_recipes.Add(recipe);

				}

				// This runs after the items and recipes are registered, so the weapon-effect step
				// can fetch the mod's items from ObjectDB.
				Recipes.initializeRecipes(__instance);

				WeaponAttributes.FixWeaponAttributes();
				Recipes.initializeStats();

				Localisation.AddLocalisations();

			}
		}

		[HarmonyPatch(typeof(ZNetScene), "Awake")]
		public class ZNetScene_Awake_Patch
		{
			public static bool Prefix(ZNetScene __instance)
			{
				LoadAssets();
				if (TES_prefabs == null)
				{
					// Returning true lets the original ZNetScene.Awake run, whether or not any
					// prefabs were added.
					return true;
				}

				foreach (GameObject prefab in TES_prefabs)
				{
					__instance.m_prefabs.Add(prefab);
				}
				return true;
			}
		}

	}

}
