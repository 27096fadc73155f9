/*
 * Registers the English display names of the add-on's 42 items in the game's shared Localization
 * object, one AddWord call per item. Each key must equal an item's name token minus its "$"
 * character, because Localize looks the rest up by exact dictionary match. The words go into
 * whatever Localization.instance holds when the method runs, so a Localization object made later
 * starts without them.
 */
namespace MelriDor
{
	/// <summary>
	/// Adds the English names of the add-on's items to the game's localisation, each under its
	/// item-name token without the leading "$".
	/// </summary>
	public class Localisation
	{
		/// <summary>
		/// AddWord overwrites any word already stored under the same key, so running this more than
		/// once still leaves the same 42 entries. It needs no scene or item database, only
		/// Localization.instance.
		/// </summary>
		public static void AddLocalisations()
		{
			// For example, the bundle's prefab Sword_1H_01_FA carries the token
			// "$item_sword_1h_01_fa". Localize drops the "$", finds this key and returns
			// "One-Handed Sword 1".
			Localization.instance.AddWord("item_sword_1h_01_fa", "One-Handed Sword 1");
			Localization.instance.AddWord("item_sword_1h_02_fa", "One-Handed Sword 2");
			Localization.instance.AddWord("item_sword_1h_03_fa", "One-Handed Sword 3");
			Localization.instance.AddWord("item_sword_1h_04_fa", "One-Handed Sword 4");
			Localization.instance.AddWord("item_sword_1h_05_fa", "One-Handed Sword 5");
			Localization.instance.AddWord("item_axe_1h_01_fa", "One-Handed Axe 1");
			Localization.instance.AddWord("item_axe_1h_02_fa", "One-Handed Axe 2");
			Localization.instance.AddWord("item_axe_1h_03_fa", "One-Handed Axe 3");
			Localization.instance.AddWord("item_axe_1h_04_fa", "One-Handed Axe 4");
			Localization.instance.AddWord("item_axe_1h_05_fa", "One-Handed Axe 5");
			Localization.instance.AddWord("item_axe_1h_06_fa", "One-Handed Axe 6");
			Localization.instance.AddWord("item_axe_1h_07_fa", "One-Handed Axe 7");
			// These keys have no underscore before "2h", unlike the hammer, sword and staff keys.
			// Each key has to match its token character for character, or Localize returns the raw
			// token.
			Localization.instance.AddWord("item_axe2h_01_fa", "Two-Handed Axe 1");
			Localization.instance.AddWord("item_axe2h_02_fa", "Two-Handed Axe 2");
			Localization.instance.AddWord("item_axe2h_03_fa", "Two-Handed Axe 3");
			Localization.instance.AddWord("item_axe2h_04_fa", "Two-Handed Axe 4");
			Localization.instance.AddWord("item_axe2h_05_fa", "Two-Handed Axe 5");
			Localization.instance.AddWord("item_axe2h_06_fa", "Two-Handed Axe 6");
			Localization.instance.AddWord("item_hammer_2h_01_fa", "Two-Handed Hammer 1");
			Localization.instance.AddWord("item_hammer_2h_02_fa", "Two-Handed Hammer 2");
			Localization.instance.AddWord("item_hammer_2h_03_fa", "Two-Handed Hammer 3");
			Localization.instance.AddWord("item_sword_2h_01_fa", "Two-Handed Sword 1");
			Localization.instance.AddWord("item_sword_2h_02_fa", "Two-Handed Sword 2");
			Localization.instance.AddWord("item_sword_2h_03_fa", "Two-Handed Sword 3");
			Localization.instance.AddWord("item_sword_2h_04_fa", "Two-Handed Sword 4");
			Localization.instance.AddWord("item_sword_2h_05_fa", "Two-Handed Sword 5");
			Localization.instance.AddWord("item_sword_2h_06_fa", "Two-Handed Sword 6");
			Localization.instance.AddWord("item_staff_2h_01_fa", "Staff 1");
			Localization.instance.AddWord("item_staff_2h_02_fa", "Staff 2");
			Localization.instance.AddWord("item_staff_2h_03_fa", "Staff 3");
			Localization.instance.AddWord("item_staff_2h_04_fa", "Staff 4");
			Localization.instance.AddWord("item_staff_2h_05_fa", "Staff 5");
			// There is only one scythe, so its word has no number.
			Localization.instance.AddWord("item_scythe2h_01_fa", "Scythe");
			Localization.instance.AddWord("item_shield_01_fa", "Shield 1");
			Localization.instance.AddWord("item_shield_02_fa", "Shield 2");
			Localization.instance.AddWord("item_shield_03_fa", "Shield 3");
			Localization.instance.AddWord("item_shield_04_fa", "Shield 4");
			Localization.instance.AddWord("item_shield_05_fa", "Shield 5");
			Localization.instance.AddWord("item_shield_06_fa", "Shield 6");
			Localization.instance.AddWord("item_shield_07_fa", "Shield 7");
			Localization.instance.AddWord("item_shield_08_fa", "Shield 8");
			Localization.instance.AddWord("item_shield_09_fa", "Shield 9");
		}
	}
}
