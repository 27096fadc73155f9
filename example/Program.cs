using System;
using System.IO;
using System.Linq;
using MelriDor;
using UnityEngine;

namespace Example
{
	/// <summary>
	/// Does the part of BepInEx and of the game: loads the plug-in, wakes the scene with the game's
	/// prefabs named in the given file and then the item database, and prints the recipes and
	/// items as the game would show them.
	/// </summary>
	public class Program
	{
		public static void Main(string[] args)
		{
			new GameObject("BepInEx").AddComponent<Plugin>();
			StartGame(File.ReadAllLines(args[0]));

			foreach (var recipe in ObjectDB.instance.m_recipes)
			{
				var requirements = recipe.m_resources.Select(req => $"{req.m_amount} +{req.m_amountPerLevel}/level {(req.m_resItem == null ? "(missing)" : req.m_resItem.gameObject.name)}");
				Console.WriteLine($"Recipe {Localization.instance.Localize(recipe.m_item.m_itemData.m_shared.m_name)} ({recipe.m_item.gameObject.name}): {recipe.m_craftingStation.gameObject.name} level {recipe.m_minStationLevel}, quality up to {recipe.m_item.m_itemData.m_shared.m_maxQuality}; {string.Join(", ", requirements)}");
			}

			var gameItems = ZNetScene.instance.m_prefabs.Except(Assets.TES_prefabs).Where(prefab => prefab.GetComponent<ItemDrop>() != null);
			foreach (var prefab in Assets.TES_prefabs)
			{
				var shared = prefab.GetComponent<ItemDrop>().m_itemData.m_shared;
				var figures = typeof(HitData.DamageTypes).GetFields()
					.Where(field => (float)field.GetValue(shared.m_damages) != 0)
					.Select(field => $"{field.Name.Substring(2)} {field.GetValue(shared.m_damages)} +{field.GetValue(shared.m_damagesPerLevel)}")
					.Append($"durability {shared.m_maxDurability} +{shared.m_durabilityPerLevel}").ToList();
				if (shared.m_blockPower != 0)
				{
					figures.Add($"block power {shared.m_blockPower} +{shared.m_blockPowerPerLevel}");
				}
				var effects = gameItems.FirstOrDefault(item => item.GetComponent<ItemDrop>().m_itemData.m_shared.m_hitEffect == shared.m_hitEffect);
				if (effects != null)
				{
					figures.Add("hit effect of " + effects.name);
				}
				Console.WriteLine($"Item {Localization.instance.Localize(shared.m_name)} ({prefab.name}): {string.Join(", ", figures)}");
			}
		}

		/// <summary>
		/// Wakes the scene, fills it with a GameObject for each name ("forge" a crafting station,
		/// any other an item), then wakes the item database.
		/// </summary>
		public static void StartGame(string[] prefabNames)
		{
			var scene = new GameObject("_NetScene").AddComponent<ZNetScene>();
			foreach (var name in prefabNames)
			{
				var prefab = new GameObject(name);
				if (name == "forge")
				{
					prefab.AddComponent<CraftingStation>();
				}
				else
				{
					prefab.AddComponent<ItemDrop>();
				}
				scene.m_prefabs.Add(prefab);
			}
			new GameObject("_GameMain").AddComponent<ObjectDB>();
		}
	}
}
