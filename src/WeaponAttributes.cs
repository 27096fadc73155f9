/*
 * Copies combat effects (block, hit, trigger, trail start and terrain hit) from vanilla weapon
 * prefabs onto the mod's weapons, grouped by weapon type in name arrays. FixWeaponAttributes looks
 * up one source prefab per group in ZNetScene, then calls ReplaceEffectsWith for each named item
 * fetched from ObjectDB. It does nothing while either ZNetScene.instance or ObjectDB.instance is
 * null. A group whose source prefab is not found is skipped, and those items keep the effects they
 * shipped with in the bundle.
 */
using System.Linq;
using UnityEngine;
using HarmonyLib;

namespace MelriDor
{
	public class WeaponAttributes
	{
		/// <summary>
		/// Each name must match an item prefab registered in ObjectDB; the array an item is in
		/// decides which vanilla weapon's effects it receives.
		/// </summary>
		private static string[] swords1H = new string[]
		{
				"Sword_1H_01_FA",
				"Sword_1H_02_FA",
				"Sword_1H_03_FA",
				"Sword_1H_04_FA",
				"Sword_1H_05_FA",
		};

		private static string[] swords2H = new string[]
		{
				"Sword_2H_01_FA",
				"Sword_2H_02_FA",
				"Sword_2H_03_FA",
				"Sword_2H_04_FA",
				"Sword_2H_05_FA",
				"Sword_2H_06_FA",
		};

		private static string[] axes1H = new string[]
		{
				"Axe_1H_01_FA",
				"Axe_1H_02_FA",
				"Axe_1H_03_FA",
				"Axe_1H_04_FA",
				"Axe_1H_05_FA",
				"Axe_1H_06_FA",
				"Axe_1H_07_FA"
		};

		private static string[] axes2H = new string[]
		{
				"Axe2H_01_FA",
				"Axe2H_02_FA",
				"Axe2H_03_FA",
				"Axe2H_04_FA",
				"Axe2H_05_FA",
				"Axe2H_06_FA"
		};

		private static string[] staves2H = new string[]
		{
				"Staff_2H_01_FA",
				"Staff_2H_02_FA",
				"Staff_2H_03_FA",
				"Staff_2H_04_FA",
				"Staff_2H_05_FA",
		};

		private static string[] hammers2H = new string[]
		{
				"Hammer_2H_01_FA",
				"Hammer_2H_02_FA",
				"Hammer_2H_03_FA",
		};

		/// <summary>
		/// Both objects must carry an ItemDrop component; only the five effect fields are assigned,
		/// and damage and other shared stats are left unchanged.
		/// </summary>
		public static void ReplaceEffectsWith(GameObject dest, GameObject src)
		{
			dest.GetComponent<ItemDrop>().m_itemData.m_shared.m_blockEffect = src.GetComponent<ItemDrop>().m_itemData.m_shared.m_blockEffect;
			dest.GetComponent<ItemDrop>().m_itemData.m_shared.m_hitEffect = src.GetComponent<ItemDrop>().m_itemData.m_shared.m_hitEffect;
			dest.GetComponent<ItemDrop>().m_itemData.m_shared.m_triggerEffect = src.GetComponent<ItemDrop>().m_itemData.m_shared.m_triggerEffect;
			dest.GetComponent<ItemDrop>().m_itemData.m_shared.m_trailStartEffect = src.GetComponent<ItemDrop>().m_itemData.m_shared.m_trailStartEffect;
			dest.GetComponent<ItemDrop>().m_itemData.m_shared.m_hitTerrainEffect = src.GetComponent<ItemDrop>().m_itemData.m_shared.m_hitTerrainEffect;
		}

		public static void FixWeaponAttributes()
		{
			// This is called from the ObjectDB Awake postfix, which can run before the ZNetScene
			// exists; in that case no effects are copied.
			if (ZNetScene.instance == null || ObjectDB.instance == null)
			{
				return;
			}

			// 1-Handed swords: silver
			var sourceWeapon = ZNetScene.instance.GetPrefab("SwordSilver");
			if (sourceWeapon != null)
			{
				foreach (var item in swords1H)
				{
					ReplaceEffectsWith(ObjectDB.instance.GetItemPrefab(item), sourceWeapon);
				}
			}

			// 2-Handed swords: crystal
			sourceWeapon = ZNetScene.instance.GetPrefab("BattleaxeCrystal");
			// BattleaxeCrystal is the source for both the two-handed swords and the two-handed
			// axes, and it is looked up again for each group.
			if (sourceWeapon != null)
			{
				foreach (var item in swords2H)
				{
					ReplaceEffectsWith(ObjectDB.instance.GetItemPrefab(item), sourceWeapon);
				}
			}

			// 1-Handed axes: black metal
			sourceWeapon = ZNetScene.instance.GetPrefab("AxeBlackMetal");
			if (sourceWeapon != null)
			{
				foreach (var item in axes1H)
				{
					ReplaceEffectsWith(ObjectDB.instance.GetItemPrefab(item), sourceWeapon);
				}
			}

			// 2-Handed axes: crystal
			sourceWeapon = ZNetScene.instance.GetPrefab("BattleaxeCrystal");
			if (sourceWeapon != null)
			{
				foreach (var item in axes2H)
				{
					ReplaceEffectsWith(ObjectDB.instance.GetItemPrefab(item), sourceWeapon);
				}
			}

			// 2-Handed staffs and hammers: iron sledge
			sourceWeapon = ZNetScene.instance.GetPrefab("SledgeIron");
			if (sourceWeapon != null)
			{
				// Concat feeds the staves and then the hammers through a single loop, so both
				// groups get the SledgeIron effects.
				foreach (var item in staves2H.Concat(hammers2H))
				{
					ReplaceEffectsWith(ObjectDB.instance.GetItemPrefab(item), sourceWeapon);
				}
			}

		}

	}

}
