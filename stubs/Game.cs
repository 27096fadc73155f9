// Stand-in for the game's own classes, which are not to be had here: only the members that the
// add-on, the example and the tests call, written from those callers, with plain behaviour.
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The scene's list of prefabs, found by name.
/// </summary>
public class ZNetScene : MonoBehaviour
{
	public static ZNetScene instance;

	public List<GameObject> m_prefabs = new List<GameObject>();

	private void Awake()
	{
		instance = this;
	}

	public GameObject GetPrefab(string name)
	{
		return m_prefabs.Find(prefab => prefab.name == name);
	}
}

/// <summary>
/// The item database: the items, their lookup by name hash, and the recipes.
/// </summary>
public class ObjectDB : MonoBehaviour
{
	public static ObjectDB instance;

	public List<GameObject> m_items = new List<GameObject>();
	public List<Recipe> m_recipes = new List<Recipe>();
	public Dictionary<int, GameObject> m_itemByHash = new Dictionary<int, GameObject>();

	private void Awake()
	{
		instance = this;
	}

	public GameObject GetItemPrefab(string name)
	{
		m_itemByHash.TryGetValue(name.GetStableHashCode(), out var item);
		return item;
	}
}

/// <summary>
/// The part of a prefab that makes it an item.
/// </summary>
public class ItemDrop : MonoBehaviour
{
	public ItemData m_itemData = new ItemData();

	public class ItemData
	{
		public SharedData m_shared = new SharedData();

		/// <summary>
		/// Data shared by every copy of one item.
		/// </summary>
		public class SharedData
		{
			public string m_name;
			public int m_maxQuality;
			public HitData.DamageTypes m_damages;
			public HitData.DamageTypes m_damagesPerLevel;
			public float m_attackForce;
			public float m_maxDurability;
			public float m_durabilityPerLevel;
			public float m_armor;
			public float m_armorPerLevel;
			public float m_blockPower;
			public float m_blockPowerPerLevel;
			public float m_deflectionForce;
			public float m_deflectionForcePerLevel;
			public EffectList m_hitEffect = new EffectList();
			public EffectList m_hitTerrainEffect = new EffectList();
			public EffectList m_blockEffect = new EffectList();
			public EffectList m_triggerEffect = new EffectList();
			public EffectList m_trailStartEffect = new EffectList();
		}
	}
}

/// <summary>
/// Holds the damage types.
/// </summary>
public class HitData
{
	public struct DamageTypes
	{
		public float m_damage;
		public float m_blunt;
		public float m_slash;
		public float m_pierce;
		public float m_chop;
		public float m_pickaxe;
		public float m_fire;
		public float m_frost;
		public float m_lightning;
		public float m_poison;
		public float m_spirit;
	}
}

/// <summary>
/// The effects played for one event; the stand-in plays none.
/// </summary>
public class EffectList
{
}

/// <summary>
/// What an item costs, and where it is made.
/// </summary>
public class Recipe : ScriptableObject
{
	public bool m_enabled;
	public ItemDrop m_item;
	public int m_amount;
	public CraftingStation m_craftingStation;
	public CraftingStation m_repairStation;
	public int m_minStationLevel;
	public Piece.Requirement[] m_resources;
}

/// <summary>
/// A buildable piece; only its requirement type is used.
/// </summary>
public class Piece
{
	public class Requirement
	{
		public ItemDrop m_resItem;
		public int m_amount;
		public int m_amountPerLevel;
	}
}

/// <summary>
/// A station that items are made and repaired at.
/// </summary>
public class CraftingStation : MonoBehaviour
{
}

/// <summary>
/// The game's words, by key.
/// </summary>
public class Localization
{
	public static Localization instance = new Localization();

	private readonly Dictionary<string, string> words = new Dictionary<string, string>();

	public void AddWord(string key, string value)
	{
		words[key] = value;
	}

	/// <summary>
	/// Turns "$key" into its word and leaves any other text as it is.
	/// </summary>
	public string Localize(string text)
	{
		return text.StartsWith("$") && words.TryGetValue(text.Substring(1), out var word) ? word : text;
	}
}

/// <summary>
/// The game's string helpers.
/// </summary>
public static class StringExtensionMethods
{
	/// <summary>
	/// A hash of the characters that is the same in every run, unlike string.GetHashCode.
	/// </summary>
	public static int GetStableHashCode(this string text)
	{
		unchecked
		{
			int hash = (int)2166136261;
			foreach (char c in text)
			{
				hash = (hash ^ c) * 16777619;
			}
			return hash;
		}
	}
}
