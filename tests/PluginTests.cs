/*
 * Runs the add-on as the example runs it, then checks the bundle's items, their place in the scene
 * and item database, their recipes, fixed stats, borrowed effects and localised names. Each test
 * builds a fresh scene from the game's prefab list, sometimes with one name removed, to cover a
 * missing forge, material or game weapon. One test runs with no scene at all. Static game
 * instances carry over from one test to the next.
 */
using System;
using System.IO;
using System.Linq;
using Example;
using UnityEngine;
using Xunit;

// The tests share the game's static instances, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MelriDor.Tests
{
	/// <summary>
	/// Runs the add-on as the example joins it: the plug-in applies the patches once, then
	/// each test wakes a scene and an item database over the game's prefabs.
	/// </summary>
	public class PluginTests
	{
		/// <summary>
		/// Each line of the file is one prefab name; StartGame makes "forge" a crafting station and
		/// every other name an item.
		/// </summary>
		private static readonly string[] vanilla = File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "vanilla.txt"));

		/// <summary>
		/// Runs once, before the first test, so that adding the plug-in applies its patches a
		/// single time.
		/// </summary>
		static PluginTests()
		{
			new GameObject("BepInEx").AddComponent<Plugin>();
		}

		private static ItemDrop.ItemData.SharedData Shared(GameObject prefab)
		{
			return prefab.GetComponent<ItemDrop>().m_itemData.m_shared;
		}

		private static ItemDrop.ItemData.SharedData Item(string name)
		{
			// Loading again keeps the same array, as the first test checks, so this is cheap and
			// always returns the same objects.
			Assets.LoadAssets();
			return Shared(Assets.TES_prefabs.Single(prefab => prefab.name == name));
		}

		private static Recipe RecipeFor(string name)
		{
			return ObjectDB.instance.m_recipes.Single(recipe => recipe.m_item.gameObject.name == name);
		}

		/// <summary>
		/// Removes one name from the list so that the scene is built without that prefab.
		/// </summary>
		private static void StartGameWithout(string name)
		{
			Program.StartGame(vanilla.Where(prefab => prefab != name).ToArray());
		}

		[Fact]
		public void LoadAssetsReadsTheBundlesItemsOnce()
		{
			Assets.LoadAssets();
			var prefabs = Assets.TES_prefabs;

			Assert.Equal(42, prefabs.Length);
			// The token is "$item_" plus the lowercased prefab name, so Sword_1H_01_FA gets
			// "$item_sword_1h_01_fa".
			Assert.All(prefabs, prefab => Assert.Equal("$item_" + prefab.name.ToLower(), Shared(prefab).m_name));
			Assets.LoadAssets();
			Assert.Same(prefabs, Assets.TES_prefabs);
		}

		[Fact]
		public void TheSceneHoldsTheBundlesPrefabsAheadOfTheGames()
		{
			Program.StartGame(vanilla);

			// The bundle's 42 prefabs come first, ahead of every game prefab that StartGame added.
			Assert.Equal(Assets.TES_prefabs, ZNetScene.instance.m_prefabs.Take(42));
			Assert.NotNull(ZNetScene.instance.GetPrefab("Sword_1H_01_FA"));
		}

		[Fact]
		public void TheItemDatabaseFindsTheBundlesItems()
		{
			Program.StartGame(vanilla);

			Assert.Equal(42, ObjectDB.instance.m_items.Count);
			Assert.Same(ZNetScene.instance.GetPrefab("Sword_1H_01_FA"), ObjectDB.instance.GetItemPrefab("Sword_1H_01_FA"));
		}

		[Fact]
		public void TheForgeRecipesAreRegistered()
		{
			Program.StartGame(vanilla);
			var recipe = RecipeFor("Axe_1H_05_FA");
			var blackMetal = recipe.m_resources[0];

			// Only 36 of the 42 items get a recipe.
			Assert.Equal(36, ObjectDB.instance.m_recipes.Count);
			Assert.Same(ZNetScene.instance.GetPrefab("forge").GetComponent<CraftingStation>(), recipe.m_craftingStation);
			Assert.Equal(4, recipe.m_minStationLevel);
			Assert.Equal(4, recipe.m_item.m_itemData.m_shared.m_maxQuality);
			Assert.Equal(("BlackMetal", 20, 10), (blackMetal.m_resItem.gameObject.name, blackMetal.m_amount, blackMetal.m_amountPerLevel));
		}

		[Fact]
		public void TheFixedStatsAreSet()
		{
			Program.StartGame(vanilla);
			var axe = Item("Axe_1H_05_FA");
			var staff = Item("Staff_2H_04_FA");
			var shield = Item("Shield_03_FA");

			Assert.Equal((85f, 15f, 4f, 1f), (axe.m_damages.m_slash, axe.m_damages.m_fire, axe.m_damagesPerLevel.m_slash, axe.m_damagesPerLevel.m_fire));
			Assert.Equal((100f, 20f, 0f), (staff.m_damages.m_pierce, staff.m_damages.m_poison, staff.m_damages.m_blunt));
			Assert.Equal((104f, 6f), (shield.m_blockPower, shield.m_blockPowerPerLevel));
		}

		[Fact]
		public void EachWeaponGroupTakesTheEffectsOfAGameWeapon()
		{
			Program.StartGame(vanilla);

			Assert.Same(Shared(ZNetScene.instance.GetPrefab("SwordSilver")).m_hitEffect, Item("Sword_1H_03_FA").m_hitEffect);
			Assert.Same(Shared(ZNetScene.instance.GetPrefab("BattleaxeCrystal")).m_blockEffect, Item("Axe2H_02_FA").m_blockEffect);
			Assert.Same(Shared(ZNetScene.instance.GetPrefab("SledgeIron")).m_hitEffect, Item("Staff_2H_05_FA").m_hitEffect);
		}

		[Fact]
		public void TheItemNamesAreLocalised()
		{
			// Starts from an empty Localization, so the word found here must have been added
			// during this StartGame.
			Localization.instance = new Localization();
			Program.StartGame(vanilla);

			Assert.Equal("One-Handed Sword 1", Localization.instance.Localize("$item_sword_1h_01_fa"));
		}

		[Fact]
		public void WithoutAForgeNoRecipeIsAdded()
		{
			var log = new StringWriter();
			var console = Console.Out;
			// Debug.Log writes to the console. The finally block restores the console even if
			// StartGame throws, so later tests do not write into this buffer.
			Console.SetOut(log);
			try
			{
				StartGameWithout("forge");
			}
			finally
			{
				Console.SetOut(console);
			}

			Assert.Empty(ObjectDB.instance.m_recipes);
			Assert.Contains("TWS ERROR: Failed to find forge prefab", log.ToString());
		}

		[Fact]
		public void AMissingMaterialLeavesItsRequirementWithNoItem()
		{
			StartGameWithout("BlackMetal");
			var recipe = RecipeFor("Axe_1H_05_FA");

			Assert.Equal(36, ObjectDB.instance.m_recipes.Count);
			// A missing material leaves its requirement empty but keeps its amount and the
			// recipe's other requirements.
			Assert.Null(recipe.m_resources[0].m_resItem);
			Assert.Equal(20, recipe.m_resources[0].m_amount);
			Assert.Equal("Bronze", recipe.m_resources[1].m_resItem.gameObject.name);
		}

		[Fact]
		public void AMissingGameWeaponLeavesItsGroupsEffects()
		{
			// Read before the scene loses SwordSilver. The group must keep the effect it already
			// had rather than lose it.
			var swordEffect = Item("Sword_1H_01_FA").m_hitEffect;
			StartGameWithout("SwordSilver");

			Assert.Same(swordEffect, Item("Sword_1H_01_FA").m_hitEffect);
			Assert.Same(Shared(ZNetScene.instance.GetPrefab("AxeBlackMetal")).m_hitEffect, Item("Axe_1H_01_FA").m_hitEffect);
		}

		[Fact]
		public void WithoutASceneTheItemsAreAddedButNoRecipesOrStats()
		{
			// Sets the slash damage to 0 first, so a result of 0 rather than 85 shows that the
			// stats were not set again.
			Item("Axe_1H_05_FA").m_damages.m_slash = 0;
			ZNetScene.instance = null;
			new GameObject("_GameMain").AddComponent<ObjectDB>();

			Assert.NotNull(ObjectDB.instance.GetItemPrefab("Axe_1H_05_FA"));
			Assert.Empty(ObjectDB.instance.m_recipes);
			Assert.Equal(0, Item("Axe_1H_05_FA").m_damages.m_slash);
		}
	}
}
