/*
 * Rebalances a fixed set of weapon and shield item prefabs and registers forge recipes for most of
 * them. initializeStats looks up each item's ItemDrop through the live ZNetScene and applies the
 * Setup baseline for its category to the item's shared data. For some items it then moves part of
 * the primary damage into an element or into pierce. initializeRecipes finds the forge's
 * CraftingStation, builds one Recipe per item through CreateRecipe and appends it to the given
 * ObjectDB. The two entry points write different fields of the shared item data (damage, armor and
 * durability versus m_maxQuality), so neither undoes the other.
 */
using UnityEngine;

namespace MelriDor
{
    /// <summary>
    /// Holds no fields. All of its effect lands in prefab shared data and in the recipe list of the
    /// ObjectDB passed to initializeRecipes.
    /// </summary>
    internal static class Recipes
    {
        /// <summary>
        /// Resolves a prefab name to its ItemDrop component. It reads ZNetScene.instance without a
        /// check, so it relies on the public entry points having returned early when the scene is
        /// null. A name with no prefab and a prefab with no ItemDrop both end in the same log line
        /// and a null return, so the caller cannot tell the two cases apart.
        /// </summary>
        private static ItemDrop GetItemDrop(string prefabName)
        {
            GameObject prefab = ZNetScene.instance.GetPrefab(prefabName);
            // The ?. stops an unknown name from throwing here. The resulting null falls into the
            // same branch as a prefab that lacks the component.
            var itemDrop = prefab?.GetComponent<ItemDrop>();
            if (itemDrop == null)
            {
                Debug.Log("TWS ERROR: Failed to find ItemDrop for " + prefabName);
            }
            return itemDrop;
        }

        /// <summary>
        /// Builds one Recipe for itemPrefab and appends it to odb.m_recipes. Only the crafted item
        /// is checked. Entries in reqs whose m_resItem came back null from GetItemDrop are stored
        /// as they are, with only GetItemDrop's log line to show for it. Nothing looks for an
        /// existing recipe, so calling this twice for the same item on one ObjectDB leaves two
        /// entries.
        /// </summary>
        private static void CreateRecipe(ObjectDB odb, string itemPrefab, CraftingStation station, int stationLevel, int maxLevel, Piece.Requirement[] reqs)
        {
            ItemDrop itemDrop = GetItemDrop(itemPrefab);
            if (itemDrop == null)
            {
                // Returning before CreateInstance means nothing is created or added for a missing
                // item. The requirement array the caller already built is simply dropped.
                Debug.Log("TWS ERROR: Failed to create recipe for " + itemPrefab + " - prefab/itemdrop not found");
                return;
            }
            // Logs m_shared.m_name, a field of the item data, rather than the prefab name used for
            // the lookup.
            Debug.Log("Adding Recipe entry for item drop '" + itemDrop.m_itemData.m_shared.m_name + "'");
            // The cap is written on the item's shared data, not on the recipe, so it applies to
            // the item type itself. Every caller in initializeRecipes passes 4.
            itemDrop.m_itemData.m_shared.m_maxQuality = maxLevel;
            // Recipe is created through ScriptableObject.CreateInstance, the Unity way to
            // instantiate a ScriptableObject, rather than with new.
            Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
            recipe.m_enabled = true;
            recipe.m_item = itemDrop;
            recipe.m_craftingStation = station;
            // Repair is tied to the same station as crafting.
            recipe.m_repairStation = station;
            // Every call in initializeRecipes passes 4 as the minimum station level.
            recipe.m_minStationLevel = stationLevel;
            // Each craft yields a single item.
            recipe.m_amount = 1;
            // Arrays are reference types, so the recipe holds the caller's array itself. Any later
            // change to that array would show in the recipe.
            recipe.m_resources = reqs;
            odb.m_recipes.Add(recipe);
        }

        /// <summary>
        /// Writes the one-handed sword baseline: 95 slash, 6 slash per level, attack force 40 and
        /// durability 200. Every other listed damage type is set to 0 in both tables.
        /// m_durabilityPerLevel is not written here, so it keeps whatever the prefab had. m_frost
        /// is absent from the list, so frost already on the prefab survives too. The ref lets the
        /// method write through the caller's own variable.
        /// </summary>
        public static void SetupSword1H(ref ItemDrop.ItemData.SharedData sd)
        {
            // Zeroing each type first makes the result independent of the prefab's original damage
            // mix. Only the fields assigned below change.
            sd.m_damages.m_damage = 0;
            sd.m_damages.m_blunt = 0;
            sd.m_damages.m_slash = 95;
            sd.m_damages.m_pierce = 0;
            sd.m_damages.m_chop = 0;
            sd.m_damages.m_pickaxe = 0;
            sd.m_damages.m_fire = 0;
            sd.m_damages.m_lightning = 0;
            sd.m_damages.m_poison = 0;
            sd.m_damages.m_spirit = 0;
            // The per-level table is filled in step with the base table, so only slash gains per
            // level.
            sd.m_damagesPerLevel.m_damage = 0;
            sd.m_damagesPerLevel.m_blunt = 0;
            sd.m_damagesPerLevel.m_slash = 6;
            sd.m_damagesPerLevel.m_pierce = 0;
            sd.m_damagesPerLevel.m_chop = 0;
            sd.m_damagesPerLevel.m_pickaxe = 0;
            sd.m_damagesPerLevel.m_fire = 0;
            sd.m_damagesPerLevel.m_lightning = 0;
            sd.m_damagesPerLevel.m_poison = 0;
            sd.m_damagesPerLevel.m_spirit = 0;
            sd.m_attackForce = 40;
            // This baseline leaves m_durabilityPerLevel unset, unlike the two-handed and shield
            // baselines.
            sd.m_maxDurability = 200;
        }

        /// <summary>
        /// Writes the one-handed axe baseline: 100 slash plus 60 chop, rising 5 and 3 per level,
        /// with attack force 60. Like SetupSword1H, it leaves m_durabilityPerLevel and m_frost
        /// untouched. initializeStats applies it to all seven Axe_1H items and then shifts slash
        /// into fire or poison on two of them. Those shifts assume the 100 and 5 set here.
        /// </summary>
        public static void SetupAxe1H(ref ItemDrop.ItemData.SharedData sd)
        {
            sd.m_damages.m_damage = 0;
            sd.m_damages.m_blunt = 0;
            sd.m_damages.m_slash = 100;
            sd.m_damages.m_pierce = 0;
            sd.m_damages.m_chop = 60;
            sd.m_damages.m_pickaxe = 0;
            sd.m_damages.m_fire = 0;
            sd.m_damages.m_lightning = 0;
            sd.m_damages.m_poison = 0;
            sd.m_damages.m_spirit = 0;
            sd.m_damagesPerLevel.m_damage = 0;
            sd.m_damagesPerLevel.m_blunt = 0;
            sd.m_damagesPerLevel.m_slash = 5;
            sd.m_damagesPerLevel.m_pierce = 0;
            sd.m_damagesPerLevel.m_chop = 3;
            sd.m_damagesPerLevel.m_pickaxe = 0;
            sd.m_damagesPerLevel.m_fire = 0;
            sd.m_damagesPerLevel.m_lightning = 0;
            sd.m_damagesPerLevel.m_poison = 0;
            sd.m_damagesPerLevel.m_spirit = 0;
            sd.m_attackForce = 60;
            // At 175, this is the lowest max durability among the weapon baselines; all the others
            // use 200.
            sd.m_maxDurability = 175;
        }
        /// <summary>
        /// Writes the two-handed axe baseline: 120 slash and 50 chop, rising 6 and 2.5 per level,
        /// with attack force 70 and durability 200 plus 50 per level. Four of the six Axe2H items
        /// then move 30 slash and 1 per-level slash into fire, spirit or poison.
        /// </summary>
        public static void SetupAxe2H(ref ItemDrop.ItemData.SharedData sd)
        {
            sd.m_damages.m_damage = 0;
            sd.m_damages.m_blunt = 0;
            sd.m_damages.m_slash = 120;
            sd.m_damages.m_pierce = 0;
            sd.m_damages.m_chop = 50;
            sd.m_damages.m_pickaxe = 0;
            sd.m_damages.m_fire = 0;
            sd.m_damages.m_lightning = 0;
            sd.m_damages.m_poison = 0;
            sd.m_damages.m_spirit = 0;
            sd.m_damagesPerLevel.m_damage = 0;
            sd.m_damagesPerLevel.m_blunt = 0;
            sd.m_damagesPerLevel.m_slash = 6;
            sd.m_damagesPerLevel.m_pierce = 0;
            // The f suffix makes 2.5 a float literal, because a bare 2.5 is a double in C#. This
            // is the only fractional value in the Setup methods.
            sd.m_damagesPerLevel.m_chop = 2.5f;
            sd.m_damagesPerLevel.m_pickaxe = 0;
            sd.m_damagesPerLevel.m_fire = 0;
            sd.m_damagesPerLevel.m_lightning = 0;
            sd.m_damagesPerLevel.m_poison = 0;
            sd.m_damagesPerLevel.m_spirit = 0;
            sd.m_attackForce = 70;
            sd.m_maxDurability = 200;
            sd.m_durabilityPerLevel = 50;
        }
        /// <summary>
        /// Writes the two-handed hammer baseline: blunt only, 120 base and 6 per level, with attack
        /// force 70 and durability 200 plus 50 per level. The numbers match SetupStaff2H except for
        /// attack force, which is 70 here and 80 there. All three hammers keep it unchanged.
        /// </summary>
        public static void SetupHammer2H(ref ItemDrop.ItemData.SharedData sd)
        {
            sd.m_damages.m_damage = 0;
            sd.m_damages.m_blunt = 120;
            sd.m_damages.m_slash = 0;
            sd.m_damages.m_pierce = 0;
            sd.m_damages.m_chop = 0;
            sd.m_damages.m_pickaxe = 0;
            sd.m_damages.m_fire = 0;
            sd.m_damages.m_lightning = 0;
            sd.m_damages.m_poison = 0;
            sd.m_damages.m_spirit = 0;
            sd.m_damagesPerLevel.m_damage = 0;
            sd.m_damagesPerLevel.m_blunt = 6;
            sd.m_damagesPerLevel.m_slash = 0;
            sd.m_damagesPerLevel.m_pierce = 0;
            sd.m_damagesPerLevel.m_chop = 0;
            sd.m_damagesPerLevel.m_pickaxe = 0;
            sd.m_damagesPerLevel.m_fire = 0;
            sd.m_damagesPerLevel.m_lightning = 0;
            sd.m_damagesPerLevel.m_poison = 0;
            sd.m_damagesPerLevel.m_spirit = 0;
            sd.m_attackForce = 70;
            sd.m_maxDurability = 200;
            sd.m_durabilityPerLevel = 50;
        }
        /// <summary>
        /// Writes the two-handed sword baseline: 120 slash, 6 per level, attack force 80, and
        /// durability 200 plus 50 per level. Four of the six Sword_2H items then move 30 base slash
        /// and 1 per-level slash into frost, spirit or fire, so they start from these exact values.
        /// </summary>
        public static void SetupSword2H(ref ItemDrop.ItemData.SharedData sd)
        {
            sd.m_damages.m_damage = 0;
            sd.m_damages.m_blunt = 0;
            sd.m_damages.m_slash = 120;
            sd.m_damages.m_pierce = 0;
            sd.m_damages.m_chop = 0;
            sd.m_damages.m_pickaxe = 0;
            sd.m_damages.m_fire = 0;
            sd.m_damages.m_lightning = 0;
            sd.m_damages.m_poison = 0;
            sd.m_damages.m_spirit = 0;
            sd.m_damagesPerLevel.m_damage = 0;
            sd.m_damagesPerLevel.m_blunt = 0;
            sd.m_damagesPerLevel.m_slash = 6;
            sd.m_damagesPerLevel.m_pierce = 0;
            sd.m_damagesPerLevel.m_chop = 0;
            sd.m_damagesPerLevel.m_pickaxe = 0;
            sd.m_damagesPerLevel.m_fire = 0;
            sd.m_damagesPerLevel.m_lightning = 0;
            sd.m_damagesPerLevel.m_poison = 0;
            sd.m_damagesPerLevel.m_spirit = 0;
            sd.m_attackForce = 80;
            sd.m_maxDurability = 200;
            sd.m_durabilityPerLevel = 50;
        }
        /// <summary>
        /// Writes the staff baseline: 120 blunt, 6 per level, attack force 80, and durability 200
        /// plus 50 per level. Every staff in initializeStats rewrites part or all of this blunt,
        /// into an element or into pierce. Changing these numbers therefore shifts all five staffs.
        /// </summary>
        public static void SetupStaff2H(ref ItemDrop.ItemData.SharedData sd)
        {
            sd.m_damages.m_damage = 0;
            sd.m_damages.m_blunt = 120;
            sd.m_damages.m_slash = 0;
            sd.m_damages.m_pierce = 0;
            sd.m_damages.m_chop = 0;
            sd.m_damages.m_pickaxe = 0;
            sd.m_damages.m_fire = 0;
            sd.m_damages.m_lightning = 0;
            sd.m_damages.m_poison = 0;
            sd.m_damages.m_spirit = 0;
            sd.m_damagesPerLevel.m_damage = 0;
            sd.m_damagesPerLevel.m_blunt = 6;
            sd.m_damagesPerLevel.m_slash = 0;
            sd.m_damagesPerLevel.m_pierce = 0;
            sd.m_damagesPerLevel.m_chop = 0;
            sd.m_damagesPerLevel.m_pickaxe = 0;
            sd.m_damagesPerLevel.m_fire = 0;
            sd.m_damagesPerLevel.m_lightning = 0;
            sd.m_damagesPerLevel.m_poison = 0;
            sd.m_damagesPerLevel.m_spirit = 0;
            sd.m_attackForce = 80;
            sd.m_maxDurability = 200;
            sd.m_durabilityPerLevel = 50;
        }
        /// <summary>
        /// Writes the scythe baseline, which has the same numbers as SetupSword2H: 120 slash, 6 per
        /// level, attack force 80, and durability 200 plus 50 per level. The single scythe then
        /// splits 50 of that slash between spirit and poison.
        /// </summary>
        public static void SetupScythe2H(ref ItemDrop.ItemData.SharedData sd)
        {
            sd.m_damages.m_damage = 0;
            sd.m_damages.m_blunt = 0;
            sd.m_damages.m_slash = 120;
            sd.m_damages.m_pierce = 0;
            sd.m_damages.m_chop = 0;
            sd.m_damages.m_pickaxe = 0;
            sd.m_damages.m_fire = 0;
            sd.m_damages.m_lightning = 0;
            sd.m_damages.m_poison = 0;
            sd.m_damages.m_spirit = 0;
            sd.m_damagesPerLevel.m_damage = 0;
            sd.m_damagesPerLevel.m_blunt = 0;
            sd.m_damagesPerLevel.m_slash = 6;
            sd.m_damagesPerLevel.m_pierce = 0;
            sd.m_damagesPerLevel.m_chop = 0;
            sd.m_damagesPerLevel.m_pickaxe = 0;
            sd.m_damagesPerLevel.m_fire = 0;
            sd.m_damagesPerLevel.m_lightning = 0;
            sd.m_damagesPerLevel.m_poison = 0;
            sd.m_damagesPerLevel.m_spirit = 0;
            sd.m_attackForce = 80;
            sd.m_maxDurability = 200;
            sd.m_durabilityPerLevel = 50;
        }
        /// <summary>
        /// Writes the shield baseline: armor, block power, deflection force and durability, each
        /// with a per-level increment. No damage field is written, so a shield keeps its prefab's
        /// damage values.
        /// </summary>
        public static void SetupShield(ref ItemDrop.ItemData.SharedData sd)
        {
            sd.m_armor = 200;
            sd.m_armorPerLevel = 1;
            // Block power starts at 104 and gains 6 per level. Deflection force starts at 150 and
            // gains 5.
            sd.m_blockPower = 104;
            sd.m_blockPowerPerLevel = 6;
            sd.m_deflectionForce = 150;
            sd.m_deflectionForcePerLevel = 5;
            sd.m_maxDurability = 200;
            sd.m_durabilityPerLevel = 50;
        }

        /// <summary>
        /// Applies the baselines in category blocks. Each block fetches an item's shared data into
        /// a local, passes it by ref to the matching Setup method, and for some items then moves
        /// damage out of the primary type. The same amount is subtracted from the primary type and
        /// added to another type, in both the base and per-level tables, so the moved amounts
        /// cancel out. Max quality and recipes are left to initializeRecipes.
        /// </summary>
        public static void initializeStats()
        {
            // Without the scene, none of the lookups below can run. This exit skips every stat
            // change and writes no log line.
            if (ZNetScene.instance == null)
            {
                return;
            }
            //Swords 1H
            var shared = GetItemDrop("Sword_1H_01_FA").m_itemData.m_shared;
            // ref passes the local variable itself, so the Setup writes land in it. The fields
            // read back from it afterwards already hold the baseline.
            SetupSword1H(ref shared);
            var shared2 = GetItemDrop("Sword_1H_02_FA").m_itemData.m_shared;
            // All five one-handed swords take the baseline with no further edits.
            SetupSword1H(ref shared2);
            var shared3 = GetItemDrop("Sword_1H_03_FA").m_itemData.m_shared;
            SetupSword1H(ref shared3);
            var shared4 = GetItemDrop("Sword_1H_04_FA").m_itemData.m_shared;
            SetupSword1H(ref shared4);
            var shared5 = GetItemDrop("Sword_1H_05_FA").m_itemData.m_shared;
            SetupSword1H(ref shared5);
            //Axes 1H
            var shared6 = GetItemDrop("Axe_1H_01_FA").m_itemData.m_shared;
            SetupAxe1H(ref shared6);
            var shared7 = GetItemDrop("Axe_1H_02_FA").m_itemData.m_shared;
            SetupAxe1H(ref shared7);
            var shared8 = GetItemDrop("Axe_1H_03_FA").m_itemData.m_shared;
            SetupAxe1H(ref shared8);
            var shared9 = GetItemDrop("Axe_1H_04_FA").m_itemData.m_shared;
            SetupAxe1H(ref shared9);
            var shared10 = GetItemDrop("Axe_1H_05_FA").m_itemData.m_shared;
            SetupAxe1H(ref shared10);
            // Axe_1H_05_FA turns 15 of its 100 slash into fire, giving 85 slash and 15 fire. Per
            // level, 5 slash becomes 4 slash plus 1 fire. These += and -= edits depend on
            // SetupAxe1H having just set slash and zeroed fire.
            shared10.m_damages.m_slash -= 15;
            shared10.m_damages.m_fire += 15;
            shared10.m_damagesPerLevel.m_slash -= 1;
            shared10.m_damagesPerLevel.m_fire += 1;
            var shared11 = GetItemDrop("Axe_1H_06_FA").m_itemData.m_shared;
            // Axe_1H_06_FA, like 01 through 04, keeps the plain axe baseline.
            SetupAxe1H(ref shared11);
            var shared12 = GetItemDrop("Axe_1H_07_FA").m_itemData.m_shared;
            SetupAxe1H(ref shared12);
            // Axe_1H_07_FA gets the same 15 and 1 split as Axe_1H_05_FA, but into poison: 85 slash
            // and 15 poison, then 4 and 1 per level.
            shared12.m_damages.m_slash -= 15;
            shared12.m_damages.m_poison += 15;
            shared12.m_damagesPerLevel.m_slash -= 1;
            shared12.m_damagesPerLevel.m_poison += 1;
            //Axes 2H
            var shared13 = GetItemDrop("Axe2H_01_FA").m_itemData.m_shared;
            SetupAxe2H(ref shared13);
            // Axe2H_01_FA: 120 slash becomes 90 slash plus 30 fire, and 6 per level becomes 5 plus
            // 1. The chop from SetupAxe2H, 50 base and 2.5 per level, is left as set.
            shared13.m_damages.m_slash -= 30;
            shared13.m_damages.m_fire += 30;
            shared13.m_damagesPerLevel.m_slash -= 1;
            shared13.m_damagesPerLevel.m_fire += 1;
            var shared14 = GetItemDrop("Axe2H_02_FA").m_itemData.m_shared;
            SetupAxe2H(ref shared14);
            // Axe2H_02_FA uses the same 30 and 1 shift, into spirit: 90 slash and 30 spirit.
            shared14.m_damages.m_slash -= 30;
            shared14.m_damages.m_spirit += 30;
            shared14.m_damagesPerLevel.m_slash -= 1;
            shared14.m_damagesPerLevel.m_spirit += 1;
            var shared15 = GetItemDrop("Axe2H_03_FA").m_itemData.m_shared;
            SetupAxe2H(ref shared15);
            // Axe2H_03_FA uses the same shift into poison.
            shared15.m_damages.m_slash -= 30;
            shared15.m_damages.m_poison += 30;
            shared15.m_damagesPerLevel.m_slash -= 1;
            shared15.m_damagesPerLevel.m_poison += 1;
            var shared16 = GetItemDrop("Axe2H_04_FA").m_itemData.m_shared;
            SetupAxe2H(ref shared16);
            // Axe2H_04_FA repeats Axe2H_01_FA's fire split exactly.
            shared16.m_damages.m_slash -= 30;
            shared16.m_damages.m_fire += 30;
            shared16.m_damagesPerLevel.m_slash -= 1;
            shared16.m_damagesPerLevel.m_fire += 1;
            var shared17 = GetItemDrop("Axe2H_05_FA").m_itemData.m_shared;
            // Axe2H_05_FA and Axe2H_06_FA keep the plain slash and chop baseline.
            SetupAxe2H(ref shared17);
            var shared18 = GetItemDrop("Axe2H_06_FA").m_itemData.m_shared;
            SetupAxe2H(ref shared18);
            //Hammers
            var shared19 = GetItemDrop("Hammer_2H_01_FA").m_itemData.m_shared;
            // Each hammer keeps the baseline of 120 blunt with 6 per level, with no elemental
            // shift.
            SetupHammer2H(ref shared19);
            var shared20 = GetItemDrop("Hammer_2H_02_FA").m_itemData.m_shared;
            SetupHammer2H(ref shared20);
            var shared21 = GetItemDrop("Hammer_2H_03_FA").m_itemData.m_shared;
            SetupHammer2H(ref shared21);
            //Sword 2H 
            var shared22 = GetItemDrop("Sword_2H_01_FA").m_itemData.m_shared;
            SetupSword2H(ref shared22);
            // Sword_2H_01_FA drops slash to 90, with 5 per level. Frost is not among the fields
            // SetupSword2H writes. The += therefore adds 30 and 1 on top of whatever frost the
            // prefab already had, rather than setting frost to those values.
            shared22.m_damages.m_slash -= 30;
            shared22.m_damages.m_frost += 30;
            shared22.m_damagesPerLevel.m_slash -= 1;
            shared22.m_damagesPerLevel.m_frost += 1;
            var shared23 = GetItemDrop("Sword_2H_02_FA").m_itemData.m_shared;
            SetupSword2H(ref shared23);
            shared23.m_damages.m_slash -= 30;
            // Sword_2H_02_FA moves 30 slash and 1 per-level slash into spirit.
            shared23.m_damages.m_spirit += 30;
            shared23.m_damagesPerLevel.m_slash -= 1;
            shared23.m_damagesPerLevel.m_spirit += 1;
            var shared24 = GetItemDrop("Sword_2H_03_FA").m_itemData.m_shared;
            // Sword_2H_03_FA keeps the plain 120 slash baseline, as does Sword_2H_06_FA below.
            SetupSword2H(ref shared24);
            var shared25 = GetItemDrop("Sword_2H_04_FA").m_itemData.m_shared;
            SetupSword2H(ref shared25);
            // Sword_2H_04_FA moves the same amounts into fire: 90 slash and 30 fire.
            shared25.m_damages.m_slash -= 30;
            shared25.m_damages.m_fire += 30;
            shared25.m_damagesPerLevel.m_slash -= 1;
            shared25.m_damagesPerLevel.m_fire += 1;
            var shared26 = GetItemDrop("Sword_2H_05_FA").m_itemData.m_shared;
            SetupSword2H(ref shared26);
            // Sword_2H_05_FA repeats Sword_2H_02_FA's spirit split.
            shared26.m_damages.m_slash -= 30;
            shared26.m_damages.m_spirit += 30;
            shared26.m_damagesPerLevel.m_slash -= 1;
            shared26.m_damagesPerLevel.m_spirit += 1;
            var shared27 = GetItemDrop("Sword_2H_06_FA").m_itemData.m_shared;
            SetupSword2H(ref shared27);
            //Staffs
            var shared28 = GetItemDrop("Staff_2H_01_FA").m_itemData.m_shared;
            SetupStaff2H(ref shared28);
            // Staff_2H_01_FA: 120 blunt becomes 70 blunt plus 50 poison. Per level, 6 becomes 5
            // blunt plus 1 poison.
            shared28.m_damages.m_blunt -= 50;
            shared28.m_damages.m_poison += 50;
            shared28.m_damagesPerLevel.m_blunt -= 1;
            shared28.m_damagesPerLevel.m_poison += 1;
            var shared29 = GetItemDrop("Staff_2H_02_FA").m_itemData.m_shared;
            SetupStaff2H(ref shared29);
            // Staff_2H_02_FA makes the same 50 and 1 move into fire.
            shared29.m_damages.m_blunt -= 50;
            shared29.m_damages.m_fire += 50;
            shared29.m_damagesPerLevel.m_blunt -= 1;
            shared29.m_damagesPerLevel.m_fire += 1;
            var shared30 = GetItemDrop("Staff_2H_03_FA").m_itemData.m_shared;
            SetupStaff2H(ref shared30);
            // Staff_2H_03_FA turns all blunt into pierce. The blunt value must be read before it
            // is zeroed, which gives pierce 120 and 6 per level. Swapping each pair of lines would
            // leave both pierce and blunt at 0.
            shared30.m_damages.m_pierce = shared30.m_damages.m_blunt;
            shared30.m_damages.m_blunt = 0;
            shared30.m_damagesPerLevel.m_pierce = shared30.m_damagesPerLevel.m_blunt;
            shared30.m_damagesPerLevel.m_blunt = 0;
            var shared31 = GetItemDrop("Staff_2H_04_FA").m_itemData.m_shared;
            SetupStaff2H(ref shared31);
            // Staff_2H_04_FA gives pierce the blunt value minus 20, read before blunt is cleared,
            // which is 100. Blunt then becomes 0 and poison is assigned 20 outright; SetupStaff2H
            // had just zeroed it. Per level, pierce is 6 - 1 = 5 and poison is 1. The base damage
            // still totals 120.
            shared31.m_damages.m_pierce = shared31.m_damages.m_blunt - 20;
            shared31.m_damages.m_blunt = 0;
            shared31.m_damages.m_poison = 20;
            shared31.m_damagesPerLevel.m_pierce = shared31.m_damagesPerLevel.m_blunt - 1;
            shared31.m_damagesPerLevel.m_blunt = 0;
            shared31.m_damagesPerLevel.m_poison = 1;
            var shared32 = GetItemDrop("Staff_2H_05_FA").m_itemData.m_shared;
            SetupStaff2H(ref shared32);
            // Staff_2H_05_FA moves 50 blunt and 1 per-level blunt into spirit.
            shared32.m_damages.m_blunt -= 50;
            shared32.m_damages.m_spirit += 50;
            shared32.m_damagesPerLevel.m_blunt -= 1;
            shared32.m_damagesPerLevel.m_spirit += 1;
            //Scythe
            var shared33 = GetItemDrop("Scythe2H_01_FA").m_itemData.m_shared;
            SetupScythe2H(ref shared33);
            // Scythe2H_01_FA splits 50 of its 120 slash evenly, giving 70 slash, 25 spirit and 25
            // poison. Per level, 2 of the 6 slash goes 1 each to spirit and poison, leaving 4.
            shared33.m_damages.m_slash -= 50;
            shared33.m_damages.m_spirit += 25;
            shared33.m_damages.m_poison += 25;
            shared33.m_damagesPerLevel.m_slash -= 2;
            shared33.m_damagesPerLevel.m_spirit += 1;
            shared33.m_damagesPerLevel.m_poison += 1;
            //Shield Stats
            var shared34 = GetItemDrop("Shield_01_FA").m_itemData.m_shared;
            // All nine shields get identical SetupShield values and no later edits. Any
            // differences between them come only from fields SetupShield does not write.
            SetupShield(ref shared34);
            var shared35 = GetItemDrop("Shield_02_FA").m_itemData.m_shared;
            SetupShield(ref shared35);
            var shared36 = GetItemDrop("Shield_03_FA").m_itemData.m_shared;
            SetupShield(ref shared36);
            var shared37 = GetItemDrop("Shield_04_FA").m_itemData.m_shared;
            SetupShield(ref shared37);
            var shared38 = GetItemDrop("Shield_05_FA").m_itemData.m_shared;
            SetupShield(ref shared38);
            var shared39 = GetItemDrop("Shield_06_FA").m_itemData.m_shared;
            SetupShield(ref shared39);
            var shared40 = GetItemDrop("Shield_07_FA").m_itemData.m_shared;
            SetupShield(ref shared40);
            var shared41 = GetItemDrop("Shield_08_FA").m_itemData.m_shared;
            SetupShield(ref shared41);
            var shared42 = GetItemDrop("Shield_09_FA").m_itemData.m_shared;
            SetupShield(ref shared42);
        }

        /// <summary>
        /// Registers one forge recipe per listed item in odb, appending them in the order of the
        /// calls below. It needs ZNetScene.instance for every lookup and the forge's
        /// CraftingStation. If either is missing it returns before adding anything. Each
        /// requirement resolves its resource through GetItemDrop when the array is built.
        /// BlackMetal at 20 with 10 per level is the common entry. Entries with an amount of 1
        /// mostly carry 0 per level.
        /// </summary>
        public static void initializeRecipes(ObjectDB odb)
        {
            // This method checks the scene itself rather than relying on initializeStats having
            // run.
            if (ZNetScene.instance == null)
            {
                return;
            }
            // The forge is looked up directly rather than through GetItemDrop because a
            // CraftingStation component is needed, not an ItemDrop. The ?. turns a missing prefab
            // into null for the check below.
            CraftingStation forge = ZNetScene.instance.GetPrefab("forge")?.GetComponent<CraftingStation>();
            if (forge == null)
            {
                // A missing forge means no recipes at all, reported by this single log line.
                Debug.Log("TWS ERROR: Failed to find forge prefab");
                return;
            }

            // Each CreateRecipe call sets both the required forge level and the item's max quality
            // to 4. The requirement array is built before CreateRecipe checks the crafted item. If
            // that item is missing, these lookups still run, their log lines still appear, and the
            // array is then dropped.
            CreateRecipe(odb, "Axe_1H_05_FA", forge, 4, 4, new Piece.Requirement[]
            {
                new Piece.Requirement {m_resItem = GetItemDrop("BlackMetal" ), m_amount = 20, m_amountPerLevel = 10 },
                new Piece.Requirement {m_resItem = GetItemDrop("Bronze" ), m_amount = 10, m_amountPerLevel = 5 },
                new Piece.Requirement {m_resItem = GetItemDrop("FineWood" ), m_amount = 10, m_amountPerLevel = 5 },
                new Piece.Requirement {m_resItem = GetItemDrop("Chitin" ), m_amount = 20, m_amountPerLevel = 10 }
            });

            // Entries with m_amountPerLevel 0, such as TrophyAbomination here, add no per-level
            // amount for that resource.
            CreateRecipe(odb, "Axe_1H_07_FA", forge, 4, 4, new Piece.Requirement[]
            {
                new Piece.Requirement {m_resItem = GetItemDrop("Root" ), m_amount = 20, m_amountPerLevel = 10 },
                new Piece.Requirement {m_resItem = GetItemDrop("Ruby" ), m_amount = 10, m_amountPerLevel = 5 },
                new Piece.Requirement {m_resItem = GetItemDrop("TrophyAbomination" ), m_amount = 1, m_amountPerLevel = 0 },
                new Piece.Requirement {m_resItem = GetItemDrop("BlackMetal" ), m_amount = 20, m_amountPerLevel = 10 }
            });

            CreateRecipe(odb, "Axe_1H_01_FA", forge, 4, 4, new Piece.Requirement[]
            {
                new Piece.Requirement {m_resItem = GetItemDrop("BlackMetal" ), m_amount = 20, m_amountPerLevel = 10 },
                new Piece.Requirement {m_resItem = GetItemDrop("Feathers" ), m_amount = 20, m_amountPerLevel = 10 },
                new Piece.Requirement {m_resItem = GetItemDrop("JuteRed" ), m_amount = 10, m_amountPerLevel = 5 },
                new Piece.Requirement {m_resItem = GetItemDrop("WolfFang" ), m_amount = 10, m_amountPerLevel = 5 }
            });

            // Axe_1H_02_FA's requirements match Axe_1H_01_FA's entry for entry, built as a
            // separate array.
            CreateRecipe(odb, "Axe_1H_02_FA", forge, 4, 4, new Piece.Requirement[]
            {
                new Piece.Requirement {m_resItem = GetItemDrop("BlackMetal" ), m_amount = 20, m_amountPerLevel = 10 },
                new Piece.Requirement {m_resItem = GetItemDrop("Feathers" ), m_amount = 20, m_amountPerLevel = 10 },
                new Piece.Requirement {m_resItem = GetItemDrop("JuteRed" ), m_amount = 10, m_amountPerLevel = 5 },
                new Piece.Requirement {m_resItem = GetItemDrop("WolfFang" ), m_amount = 10, m_amountPerLevel = 5 }
            });

            CreateRecipe(odb, "Axe_1H_06_FA", forge, 4, 4, new Piece.Requirement[]
            {
                new Piece.Requirement {m_resItem = GetItemDrop("BlackMetal" ), m_amount = 20, m_amountPerLevel = 10 },
                new Piece.Requirement {m_resItem = GetItemDrop("TrophySkeletonPoison" ), m_amount = 1, m_amountPerLevel = 0 },
                new Piece.Requirement {m_resItem = GetItemDrop("TrophySkeleton" ), m_amount = 10, m_amountPerLevel = 5 },
                new Piece.Requirement {m_resItem = GetItemDrop("RoundLog" ), m_amount = 10, m_amountPerLevel = 5 }
            });

            CreateRecipe(odb, "Axe_1H_03_FA", forge, 4, 4, new Piece.Requirement[]
            {
                new Piece.Requirement {m_resItem = GetItemDrop("BlackMetal" ), m_amount = 20, m_amountPerLevel = 10 },
                new Piece.Requirement {m_resItem = GetItemDrop("Bronze" ), m_amount = 20, m_amountPerLevel = 10 },
                new Piece.Requirement {m_resItem = GetItemDrop("Guck" ), m_amount = 20, m_amountPerLevel = 10 },
                new Piece.Requirement {m_resItem = GetItemDrop("TrollHide" ), m_amount = 20, m_amountPerLevel = 10 }
            });

            CreateRecipe(odb, "Axe_1H_04_FA", forge, 4, 4, new Piece.Requirement[]
            {
                new Piece.Requirement {m_resItem = GetItemDrop("BlackMetal" ), m_amount = 20, m_amountPerLevel = 10 },
                new Piece.Requirement {m_resItem = GetItemDrop("FreezeGland" ), m_amount = 40, m_amountPerLevel = 20 },
                new Piece.Requirement {m_resItem = GetItemDrop("FineWood" ), m_amount = 20, m_amountPerLevel = 10 },
                new Piece.Requirement {m_resItem = GetItemDrop("WolfFang" ), m_amount = 20, m_amountPerLevel = 10 }
            });

            CreateRecipe(odb, "Scythe2H_01_FA", forge, 4, 4, new Piece.Requirement[]
            {
                new Piece.Requirement {m_resItem = GetItemDrop("BlackMetal" ), m_amount = 24, m_amountPerLevel = 12 },
                new Piece.Requirement {m_resItem = GetItemDrop("WitheredBone" ), m_amount = 20, m_amountPerLevel = 10 },
                new Piece.Requirement {m_resItem = GetItemDrop("YagluthDrop" ), m_amount = 2, m_amountPerLevel = 0 },
                new Piece.Requirement {m_resItem = GetItemDrop("SerpentScale" ), m_amount = 20, m_amountPerLevel = 10 }
            });

            CreateRecipe(odb, "Axe2H_03_FA", forge, 4, 4, new Piece.Requirement[]
            {
                new Piece.Requirement {m_resItem = GetItemDrop("BlackMetal" ), m_amount = 20, m_amountPerLevel = 10 },
                new Piece.Requirement {m_resItem = GetItemDrop("Guck" ), m_amount = 20, m_amountPerLevel = 10 },
                new Piece.Requirement {m_resItem = GetItemDrop("ElderBark" ), m_amount = 20, m_amountPerLevel = 10 },
                new Piece.Requirement {m_resItem = GetItemDrop("TrophyBonemass" ), m_amount = 1, m_amountPerLevel = 0 }
            });

            CreateRecipe(odb, "Axe2H_01_FA", forge, 4, 4, new Piece.Requirement[]
            {
                new Piece.Requirement {m_resItem = GetItemDrop("BlackMetal" ), m_amount = 20, m_amountPerLevel = 10 },
                new Piece.Requirement {m_resItem = GetItemDrop("Chitin" ), m_amount = 24, m_amountPerLevel = 12 },
                new Piece.Requirement {m_resItem = GetItemDrop("WolfFang" ), m_amount = 20, m_amountPerLevel = 10 },
                new Piece.Requirement {m_resItem = GetItemDrop("TrophySkeletonPoison" ), m_amount = 1, m_amountPerLevel = 0 }
            });

            // Axe2H_02_FA lists three requirements and is the only recipe in this method without
            // BlackMetal.
            CreateRecipe(odb, "Axe2H_02_FA", forge, 4, 4, new Piece.Requirement[]
            {
                new Piece.Requirement {m_resItem = GetItemDrop("Bronze" ), m_amount = 20, m_amountPerLevel = 10 },
                new Piece.Requirement {m_resItem = GetItemDrop("Crystal" ), m_amount = 50, m_amountPerLevel = 25 },
                new Piece.Requirement {m_resItem = GetItemDrop("Thunderstone" ), m_amount = 10, m_amountPerLevel = 5 }
            });

            CreateRecipe(odb, "Axe2H_05_FA", forge, 4, 4, new Piece.Requirement[]
            {
                new Piece.Requirement {m_resItem = GetItemDrop("BlackMetal" ), m_amount = 20, m_amountPerLevel = 10 },
                new Piece.Requirement {m_resItem = GetItemDrop("Root" ), m_amount = 20, m_amountPerLevel = 10 },
                new Piece.Requirement {m_resItem = GetItemDrop("Amber" ), m_amount = 20, m_amountPerLevel = 10 },
                new Piece.Requirement {m_resItem = GetItemDrop("TrophyTheElder" ), m_amount = 1, m_amountPerLevel = 0 }
            });

            CreateRecipe(odb, "Axe2H_04_FA", forge, 4, 4, new Piece.Requirement[]
            {
                new Piece.Requirement {m_resItem = GetItemDrop("BlackMetal" ), m_amount = 20, m_amountPerLevel = 10 },
                new Piece.Requirement {m_resItem = GetItemDrop("Obsidian" ), m_amount = 20, m_amountPerLevel = 10 },
                new Piece.Requirement {m_resItem = GetItemDrop("Guck" ), m_amount = 20, m_amountPerLevel = 10 },
                new Piece.Requirement {m_resItem = GetItemDrop("TrophyGoblinKing" ), m_amount = 1, m_amountPerLevel = 0 }
            });

            // Thunderstone here costs 2 with 1 per level.
            CreateRecipe(odb, "Axe2H_06_FA", forge, 4, 4, new Piece.Requirement[]
            {
                new Piece.Requirement {m_resItem = GetItemDrop("BlackMetal" ), m_amount = 20, m_amountPerLevel = 10 },
                new Piece.Requirement {m_resItem = GetItemDrop("DragonTear" ), m_amount = 24, m_amountPerLevel = 12 },
                new Piece.Requirement {m_resItem = GetItemDrop("Thunderstone" ), m_amount = 2, m_amountPerLevel = 1 },
                new Piece.Requirement {m_resItem = GetItemDrop("TrophyGoblinKing" ), m_amount = 1, m_amountPerLevel = 0 }
            });

            CreateRecipe(odb, "Hammer_2H_02_FA", forge, 4, 4, new Piece.Requirement[]
            {
                new Piece.Requirement {m_resItem = GetItemDrop("BlackMetal" ), m_amount = 20, m_amountPerLevel = 10 },
                new Piece.Requirement {m_resItem = GetItemDrop("Flametal" ), m_amount = 20, m_amountPerLevel = 10 },
                new Piece.Requirement {m_resItem = GetItemDrop("ElderBark" ), m_amount = 20, m_amountPerLevel = 10 },
                new Piece.Requirement {m_resItem = GetItemDrop("TrollHide" ), m_amount = 20, m_amountPerLevel = 10 }
            });

            CreateRecipe(odb, "Hammer_2H_01_FA", forge, 4, 4, new Piece.Requirement[]
            {
                new Piece.Requirement {m_resItem = GetItemDrop("BlackMetal" ), m_amount = 20, m_amountPerLevel = 10 },
                new Piece.Requirement {m_resItem = GetItemDrop("Iron" ), m_amount = 20, m_amountPerLevel = 10 },
                new Piece.Requirement {m_resItem = GetItemDrop("TrollHide" ), m_amount = 20, m_amountPerLevel = 10 },
                new Piece.Requirement {m_resItem = GetItemDrop("FineWood" ), m_amount = 12, m_amountPerLevel = 6}
            });

            CreateRecipe(odb, "Sword_2H_02_FA", forge, 4, 4, new Piece.Requirement[]
            {
                new Piece.Requirement {m_resItem = GetItemDrop("BlackMetal" ), m_amount = 24, m_amountPerLevel = 12 },
                new Piece.Requirement {m_resItem = GetItemDrop("Crystal" ), m_amount = 24, m_amountPerLevel = 12 },
                new Piece.Requirement {m_resItem = GetItemDrop("Guck" ), m_amount = 20, m_amountPerLevel = 10 },
                new Piece.Requirement {m_resItem = GetItemDrop("WitheredBone" ), m_amount = 12, m_amountPerLevel = 6 }
            });

            CreateRecipe(odb, "Sword_2H_04_FA", forge, 4, 4, new Piece.Requirement[]
            {
                new Piece.Requirement {m_resItem = GetItemDrop("BlackMetal" ), m_amount = 20, m_amountPerLevel = 10 },
                new Piece.Requirement {m_resItem = GetItemDrop("Flametal" ), m_amount = 20, m_amountPerLevel = 10 },
                new Piece.Requirement {m_resItem = GetItemDrop("SurtlingCore" ), m_amount = 20, m_amountPerLevel = 10 },
                new Piece.Requirement {m_resItem = GetItemDrop("TrophySurtling" ), m_amount = 2, m_amountPerLevel = 1 }
            });

            CreateRecipe(odb, "Sword_2H_01_FA", forge, 4, 4, new Piece.Requirement[]
            {
                new Piece.Requirement {m_resItem = GetItemDrop("BlackMetal" ), m_amount = 20, m_amountPerLevel = 10 },
                new Piece.Requirement {m_resItem = GetItemDrop("Silver" ), m_amount = 20, m_amountPerLevel = 10 },
                new Piece.Requirement {m_resItem = GetItemDrop("DragonTear" ), m_amount = 24, m_amountPerLevel = 12 },
                new Piece.Requirement {m_resItem = GetItemDrop("FreezeGland" ), m_amount = 20, m_amountPerLevel = 10 }
            });

            CreateRecipe(odb, "Sword_2H_05_FA", forge, 4, 4, new Piece.Requirement[]
            {
                new Piece.Requirement {m_resItem = GetItemDrop("BlackMetal" ), m_amount = 20, m_amountPerLevel = 10 },
                new Piece.Requirement {m_resItem = GetItemDrop("Silver" ), m_amount = 20, m_amountPerLevel = 10 },
                new Piece.Requirement {m_resItem = GetItemDrop("Crystal" ), m_amount = 24, m_amountPerLevel = 12 },
                new Piece.Requirement {m_resItem = GetItemDrop("Ruby" ), m_amount = 20, m_amountPerLevel = 10 }
            });

            CreateRecipe(odb, "Sword_2H_03_FA", forge, 4, 4, new Piece.Requirement[]
            {
                new Piece.Requirement {m_resItem = GetItemDrop("BlackMetal" ), m_amount = 20, m_amountPerLevel = 10 },
                new Piece.Requirement {m_resItem = GetItemDrop("Iron" ), m_amount = 20, m_amountPerLevel = 10 },
                new Piece.Requirement {m_resItem = GetItemDrop("Amber" ), m_amount = 40, m_amountPerLevel = 20 },
                new Piece.Requirement {m_resItem = GetItemDrop("TrollHide" ), m_amount = 40, m_amountPerLevel = 20 }
            });

            CreateRecipe(odb, "Sword_2H_06_FA", forge, 4, 4, new Piece.Requirement[]
            {
                new Piece.Requirement {m_resItem = GetItemDrop("BlackMetal" ), m_amount = 20, m_amountPerLevel = 10 },
                new Piece.Requirement {m_resItem = GetItemDrop("TrophySkeleton" ), m_amount = 20, m_amountPerLevel = 10 },
                new Piece.Requirement {m_resItem = GetItemDrop("WitheredBone" ), m_amount = 12, m_amountPerLevel = 6 },
                new Piece.Requirement {m_resItem = GetItemDrop("TrophyGoblinKing" ), m_amount = 1, m_amountPerLevel = 0 }
            });

            // Thunderstone here costs 4 with 0 per level, unlike the 2 and 1 pair in Axe2H_06_FA.
            CreateRecipe(odb, "Sword_1H_02_FA", forge, 4, 4, new Piece.Requirement[]
            {
                new Piece.Requirement {m_resItem = GetItemDrop("BlackMetal" ), m_amount = 20, m_amountPerLevel = 10 },
                new Piece.Requirement {m_resItem = GetItemDrop("DragonTear" ), m_amount = 24, m_amountPerLevel = 12 },
                new Piece.Requirement {m_resItem = GetItemDrop("WolfClaw" ), m_amount = 20, m_amountPerLevel = 10 },
                new Piece.Requirement {m_resItem = GetItemDrop("Thunderstone" ), m_amount = 4, m_amountPerLevel = 0 }
            });

            CreateRecipe(odb, "Sword_1H_01_FA", forge, 4, 4, new Piece.Requirement[]
            {
                new Piece.Requirement {m_resItem = GetItemDrop("BlackMetal" ), m_amount = 20, m_amountPerLevel = 10 },
                new Piece.Requirement {m_resItem = GetItemDrop("Guck" ), m_amount = 20, m_amountPerLevel = 10 },
                new Piece.Requirement {m_resItem = GetItemDrop("TrophySkeleton" ), m_amount = 12, m_amountPerLevel = 6 },
                new Piece.Requirement {m_resItem = GetItemDrop("TrophyWolf" ), m_amount = 4, m_amountPerLevel = 2 }
            });

            CreateRecipe(odb, "Sword_1H_04_FA", forge, 4, 4, new Piece.Requirement[]
            {
                new Piece.Requirement {m_resItem = GetItemDrop("BlackMetal" ), m_amount = 20, m_amountPerLevel = 10 },
                new Piece.Requirement {m_resItem = GetItemDrop("Flametal" ), m_amount = 20, m_amountPerLevel = 10 },
                new Piece.Requirement {m_resItem = GetItemDrop("Guck" ), m_amount = 20, m_amountPerLevel = 10 },
                new Piece.Requirement {m_resItem = GetItemDrop("TrophyWolf" ), m_amount = 4, m_amountPerLevel = 2 }
            });

            CreateRecipe(odb, "Sword_1H_05_FA", forge, 4, 4, new Piece.Requirement[]
            {
                new Piece.Requirement {m_resItem = GetItemDrop("BlackMetal" ), m_amount = 20, m_amountPerLevel = 10 },
                new Piece.Requirement {m_resItem = GetItemDrop("Tin" ), m_amount = 30, m_amountPerLevel = 15 },
                new Piece.Requirement {m_resItem = GetItemDrop("TrophySkeleton" ), m_amount = 10, m_amountPerLevel = 5 },
                new Piece.Requirement {m_resItem = GetItemDrop("LeatherScraps" ), m_amount = 20, m_amountPerLevel = 10 }
            });

            CreateRecipe(odb, "Staff_2H_02_FA", forge, 4, 4, new Piece.Requirement[]
            {
                new Piece.Requirement {m_resItem = GetItemDrop("BlackMetal" ), m_amount = 20, m_amountPerLevel = 10 },
                new Piece.Requirement {m_resItem = GetItemDrop("Root" ), m_amount = 20, m_amountPerLevel = 10 },
                new Piece.Requirement {m_resItem = GetItemDrop("DragonTear" ), m_amount = 12, m_amountPerLevel = 6 },
                new Piece.Requirement {m_resItem = GetItemDrop("GreydwarfEye" ), m_amount = 24, m_amountPerLevel = 12 }
            });

            CreateRecipe(odb, "Staff_2H_01_FA", forge, 4, 4, new Piece.Requirement[]
            {
                new Piece.Requirement {m_resItem = GetItemDrop("BlackMetal" ), m_amount = 20, m_amountPerLevel = 10 },
                new Piece.Requirement {m_resItem = GetItemDrop("ElderBark" ), m_amount = 40, m_amountPerLevel = 20 },
                new Piece.Requirement {m_resItem = GetItemDrop("CryptKey" ), m_amount = 6, m_amountPerLevel = 3 },
                new Piece.Requirement {m_resItem = GetItemDrop("TrophyTheElder" ), m_amount = 1, m_amountPerLevel = 0 }
            });

            CreateRecipe(odb, "Staff_2H_03_FA", forge, 4, 4, new Piece.Requirement[]
            {
                new Piece.Requirement {m_resItem = GetItemDrop("BlackMetal" ), m_amount = 20, m_amountPerLevel = 10 },
                new Piece.Requirement {m_resItem = GetItemDrop("Iron" ), m_amount = 20, m_amountPerLevel = 10 },
                new Piece.Requirement {m_resItem = GetItemDrop("WolfClaw" ), m_amount = 20, m_amountPerLevel = 10 },
                new Piece.Requirement {m_resItem = GetItemDrop("TrophyCultist" ), m_amount = 1, m_amountPerLevel = 3 }
            });

            CreateRecipe(odb, "Staff_2H_04_FA", forge, 4, 4, new Piece.Requirement[]
            {
                new Piece.Requirement {m_resItem = GetItemDrop("BlackMetal" ), m_amount = 20, m_amountPerLevel = 10 },
                new Piece.Requirement {m_resItem = GetItemDrop("Iron" ), m_amount = 20, m_amountPerLevel = 10 },
                new Piece.Requirement {m_resItem = GetItemDrop("BombOoze" ), m_amount = 24, m_amountPerLevel = 12 },
                new Piece.Requirement {m_resItem = GetItemDrop("TrophyDraugrElite" ), m_amount = 1, m_amountPerLevel = 0 }
            });

            // Shields use 30 BlackMetal with 15 per level, above the 20 and 10 that most weapons
            // use. Shield_04_FA is higher still.
            CreateRecipe(odb, "Shield_01_FA", forge, 4, 4, new Piece.Requirement[]
            {
                new Piece.Requirement {m_resItem = GetItemDrop("BlackMetal" ), m_amount = 30, m_amountPerLevel = 15 },
                new Piece.Requirement {m_resItem = GetItemDrop("Chitin" ), m_amount = 40, m_amountPerLevel = 20 },
                new Piece.Requirement {m_resItem = GetItemDrop("SerpentScale" ), m_amount = 40, m_amountPerLevel = 20 },
                new Piece.Requirement {m_resItem = GetItemDrop("TrophySerpent" ), m_amount = 1, m_amountPerLevel = 0 }
            });

            // Shield_09_FA, like Axe2H_02_FA, lists only three requirements.
            CreateRecipe(odb, "Shield_09_FA", forge, 4, 4, new Piece.Requirement[]
            {
                new Piece.Requirement {m_resItem = GetItemDrop("BlackMetal" ), m_amount = 30, m_amountPerLevel = 15 },
                new Piece.Requirement {m_resItem = GetItemDrop("Iron" ), m_amount = 20, m_amountPerLevel = 10 },
                new Piece.Requirement {m_resItem = GetItemDrop("GoblinTotem" ), m_amount = 4, m_amountPerLevel = 2 }
            });

            // At 40 with 20 per level, this is the largest BlackMetal cost in this method.
            CreateRecipe(odb, "Shield_04_FA", forge, 4, 4, new Piece.Requirement[]
            {
                new Piece.Requirement {m_resItem = GetItemDrop("BlackMetal" ), m_amount = 40, m_amountPerLevel = 20 },
                new Piece.Requirement {m_resItem = GetItemDrop("Obsidian" ), m_amount = 30, m_amountPerLevel = 15 },
                new Piece.Requirement {m_resItem = GetItemDrop("DragonTear" ), m_amount = 24, m_amountPerLevel = 12 },
                new Piece.Requirement {m_resItem = GetItemDrop("GreydwarfEye" ), m_amount = 30, m_amountPerLevel = 15 }
            });

            CreateRecipe(odb, "Shield_05_FA", forge, 4, 4, new Piece.Requirement[]
            {
                new Piece.Requirement {m_resItem = GetItemDrop("BlackMetal" ), m_amount = 30, m_amountPerLevel = 15 },
                new Piece.Requirement {m_resItem = GetItemDrop("FineWood" ), m_amount = 40, m_amountPerLevel = 20 },
                new Piece.Requirement {m_resItem = GetItemDrop("GreydwarfEye" ), m_amount = 20, m_amountPerLevel = 10 },
                new Piece.Requirement {m_resItem = GetItemDrop("TrophyTheElder" ), m_amount = 1, m_amountPerLevel = 0 }
            });

            // Tin here is 30 with 5 per level, while the other entries in this recipe keep
            // per-level at half the base.
            CreateRecipe(odb, "Shield_06_FA", forge, 4, 4, new Piece.Requirement[]
            {
                new Piece.Requirement {m_resItem = GetItemDrop("BlackMetal" ), m_amount = 30, m_amountPerLevel = 15 },
                new Piece.Requirement {m_resItem = GetItemDrop("Tin" ), m_amount = 30, m_amountPerLevel = 5 },
                new Piece.Requirement {m_resItem = GetItemDrop("Amber" ), m_amount = 40, m_amountPerLevel = 20 },
                new Piece.Requirement {m_resItem = GetItemDrop("TrollHide" ), m_amount = 20, m_amountPerLevel = 10 }
            });

            // Of the shields given stats, only the six listed in this method get a recipe and a
            // max quality of 4. The rest keep the prefab's own max quality.
            CreateRecipe(odb, "Shield_02_FA", forge, 4, 4, new Piece.Requirement[]
            {
                new Piece.Requirement {m_resItem = GetItemDrop("BlackMetal" ), m_amount = 30, m_amountPerLevel = 15 },
                new Piece.Requirement {m_resItem = GetItemDrop("Silver" ), m_amount = 30, m_amountPerLevel = 15 },
                new Piece.Requirement {m_resItem = GetItemDrop("TrophySkeleton" ), m_amount = 20, m_amountPerLevel = 10 },
                new Piece.Requirement {m_resItem = GetItemDrop("TrophySkeletonPoison" ), m_amount = 2, m_amountPerLevel = 0 }
            });
        }
    }
}
