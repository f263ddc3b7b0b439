/*
 * Holds the game's monster stat tables as static data; the Mob component itself declares no fields
 * or methods. MobDefinition describes one monster type. MobList holds 13 regular monsters and
 * BossList holds 3 bosses. Both lists are built by static field initializers, so they are filled,
 * and every cloneObj is loaded through Resources.Load, the first time the Mob type is touched.
 * Most stats are two-element arrays, and in every shown entry the first value is never greater
 * than the second.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

//Mob Script
public class Mob : MonoBehaviour
{
    /// <summary>
    /// A struct, so reading an entry out of MobList or BossList gives a copy. Assigning a field on
    /// that copy leaves the list unchanged. The arrays are references, though, so writing into an
    /// element such as Health[0] changes the entry shared by every copy.
    /// </summary>
    public struct MobDefinition
    {
        /// <summary>
        /// Display name only. It is not used to find the prefab, so renaming a monster does not
        /// touch the path given in cloneObj.
        /// </summary>
        public string Name;
        /// <summary>
        /// Two values with the lower one first, for example 12 and 20 for the Orc. Boss values are
        /// much larger: 4200 to 8200 at the low end.
        /// </summary>
        public int[] Health;
        /// <summary>
        /// Physical damage pair. Some casters set it to 0 and 0 and put their damage in MDamage
        /// instead, for example Kristal Kubin and Todesgeisel.
        /// </summary>
        public int[] Damage;
        /// <summary>
        /// Physical armor pair. The Streamer has 100 and 100, the highest in MobList, while Orc,
        /// Feuerwicht and Halloween Spider start at 0.
        /// </summary>
        public int[] Armor;
        /// <summary>
        /// Magic damage pair, the counterpart of Damage. Pure physical attackers such as Orc, Erd
        /// Kubin and Crawler set it to 0 and 0.
        /// </summary>
        public int[] MDamage;
        /// <summary>
        /// Magic armor pair, the counterpart of Armor. For example, Feuerwicht has no physical
        /// armor but 5 to 8 magic armor.
        /// </summary>
        public int[] MArmor;
        /// <summary>
        /// A float pair, unlike the int pairs. Fixed-speed monsters such as Oster Ei and Streamer
        /// set both values to 1.0.
        /// </summary>
        public float[] AttackSpeed;
        /// <summary>
        /// A single int rather than a pair. Oster Ei, Streamer and Halloween Spider have 0. Every
        /// boss has 1, and the other regular monsters range from 5 to 50.
        /// </summary>
        public int SpawnChance;
        /// <summary>
        /// Gold pair, lower value first. Several monsters use 1 and 1, so they always give exactly
        /// one gold.
        /// </summary>
        public int[] GoldDrop;
        /// <summary>
        /// A single cap per type, from 1 for Halloween Spider and every boss up to 7 for Para
        /// Kubin.
        /// </summary>
        public int MaxSpawn;
        /// <summary>
        /// Experience pair. Streamer and Halloween Spider do not set it, so for those two entries
        /// the array keeps the struct default of null.
        /// </summary>
        public int[] EXPReward;
        /// <summary>
        /// Loaded with Resources.Load, so the path must match an asset under a Resources folder.
        /// Unity's Resources.Load returns null when no asset is found at that path.
        /// </summary>
        public GameObject cloneObj;
    }

    /// <summary>
    /// A mutable public static list of regular monsters, shared by all code that reads Mob.MobList.
    /// Entries added or removed at runtime stay until the domain reloads.
    /// </summary>
    public static List<MobDefinition> MobList = new List<MobDefinition>
    {
        new MobDefinition
        {
            // The Orc's prefab path points to an asset named differently from the monster. Name
            // and cloneObj are set separately and do not have to agree.
            Name = "Orc",
            Armor = new int[] { 0, 3 },
            MArmor = new int[] { 0, 0 },
            Damage = new int[] { 5, 8 },
            MDamage = new int[] { 0, 0 },
            Health = new int[] { 12, 20 },
            AttackSpeed = new float[] { 1.35f, 1.55f },
            GoldDrop = new int[] { 2, 6 },
            EXPReward = new int[] { 1, 3 },
            MaxSpawn = 4,
            SpawnChance = 50,
            cloneObj = Resources.Load<GameObject>("mobs/Female Gorgon 02 Black")
        },
        new MobDefinition
        {
            Name = "Feuerwicht",
            Armor = new int[] { 0, 0 },
            MArmor = new int[] { 5, 8 },
            Damage = new int[] { 4, 4 },
            MDamage = new int[] { 10, 12 },
            Health = new int[] { 2, 5 },
            AttackSpeed = new float[] { 0.75f, 0.9f },
            GoldDrop = new int[] { 2, 4 },
            EXPReward = new int[] { 5, 12 },
            MaxSpawn = 4,
            SpawnChance = 50,
            cloneObj = Resources.Load<GameObject>("mobs/Feuerwicht")
        },
        new MobDefinition
        {
            Name = "Erd Kubin",
            Armor = new int[] { 10, 20 },
            MArmor = new int[] { 5, 10 },
            Damage = new int[] { 3, 6 },
            MDamage = new int[] { 0, 0 },
            Health = new int[] { 45, 60 },
            AttackSpeed = new float[] { 2.0f, 3.0f },
            GoldDrop = new int[] { 5, 10 },
            EXPReward = new int[] { 11, 22 },
            MaxSpawn = 2,
            SpawnChance = 20,
            cloneObj = Resources.Load<GameObject>("mobs/Erd Cubin")
        },
        new MobDefinition
        {
            Name = "Oster Ei",
            Armor = new int[] { 40, 40 },
            MArmor = new int[] { 40, 40 },
            Damage = new int[] { 1, 1 },
            MDamage = new int[] { 1, 1 },
            Health = new int[] { 1, 1 },
            AttackSpeed = new float[] { 1.0f, 1.0f },
            GoldDrop = new int[] { 1, 1 },
            EXPReward = new int[] { 1, 1 },
            MaxSpawn = 2,
            SpawnChance = 0,
            cloneObj = Resources.Load<GameObject>("mobs/EasterEvent")
        },
        new MobDefinition
        {
            Name = "Kristal Kubin",
            Armor = new int[] { 5, 10 },
            MArmor = new int[] { 10, 20 },
            Damage = new int[] { 0, 0 },
            MDamage = new int[] { 3, 6 },
            Health = new int[] { 45, 60 },
            AttackSpeed = new float[] { 2.0f, 3.0f },
            EXPReward = new int[] { 11, 22 },
            GoldDrop = new int[] { 5, 10 },
            MaxSpawn = 2,
            SpawnChance = 20,
            cloneObj = Resources.Load<GameObject>("mobs/Kristal Cubin")
        },
        new MobDefinition
        {
            Name = "Para Kubin",
            Armor = new int[] { 2, 6 },
            MArmor = new int[] { 2, 6 },
            Damage = new int[] { 3, 6 },
            MDamage = new int[] { 0, 0 },
            Health = new int[] { 24, 30 },
            AttackSpeed = new float[] { 0.8f, 1.15f },
            EXPReward = new int[] { 10, 16 },
            GoldDrop = new int[] { 1, 1 },
            MaxSpawn = 7,
            SpawnChance = 20,
            cloneObj = Resources.Load<GameObject>("mobs/Para Cubin")
        },
        new MobDefinition
        {
            Name = "Todesgeisel",
            Armor = new int[] { 2, 4 },
            MArmor = new int[] { 8, 12 },
            Damage = new int[] { 0, 0 },
            MDamage = new int[] { 14, 20 },
            Health = new int[] { 30, 32 },
            AttackSpeed = new float[] { 2.5f, 3.0f },
            EXPReward = new int[] { 6, 12 },
            GoldDrop = new int[] { 6, 12 },
            MaxSpawn = 2,
            SpawnChance = 25,
            cloneObj = Resources.Load<GameObject>("mobs/Todesgeisel")
        },
        new MobDefinition
        {
            Name = "Lichtgeisel",
            Armor = new int[] { 8, 10 },
            MArmor = new int[] { 2, 4 },
            Damage = new int[] { 10, 13 },
            MDamage = new int[] { 1, 5 },
            Health = new int[] { 18, 22 },
            AttackSpeed = new float[] { 0.75f, 0.85f },
            EXPReward = new int[] { 7, 13 },
            GoldDrop = new int[] { 7, 13 },
            MaxSpawn = 2,
            SpawnChance = 25,
            cloneObj = Resources.Load<GameObject>("mobs/Lichtgeisel")
        },
        new MobDefinition
        {
            Name = "Blutgeisel",
            Armor = new int[] { 5, 7 },
            MArmor = new int[] { 5, 7 },
            Damage = new int[] { 1, 2 },
            MDamage = new int[] { 8, 13 },
            Health = new int[] { 14, 22 },
            AttackSpeed = new float[] { 1.2f, 1.35f },
            EXPReward = new int[] { 8, 14 },
            GoldDrop = new int[] { 8, 14 },
            MaxSpawn = 2,
            SpawnChance = 25,
            cloneObj = Resources.Load<GameObject>("mobs/Blutgeisel")
        },
        new MobDefinition
        {
            Name = "Zombie",
            Armor = new int[] { 2, 3 },
            MArmor = new int[] { 2, 3 },
            Damage = new int[] { 5, 6 },
            MDamage = new int[] { 5, 6 },
            Health = new int[] { 10, 13 },
            AttackSpeed = new float[] { 1.1f, 1.3f },
            EXPReward = new int[] { 2, 6 },
            GoldDrop = new int[] { 1, 3 },
            MaxSpawn = 6,
            SpawnChance = 5,
            cloneObj = Resources.Load<GameObject>("mobs/Zombie")
        },
        new MobDefinition
        {
            Name = "Streamer",
            Armor = new int[] { 100, 100 },
            MArmor = new int[] { 100, 100 },
            Damage = new int[] { 1, 1 },
            MDamage = new int[] { 1, 1 },
            Health = new int[] { 2, 2 },
            AttackSpeed = new float[] { 1.0f, 1.0f },
            GoldDrop = new int[] { 1, 1 },
            MaxSpawn = 2,
            SpawnChance = 0,
            cloneObj = Resources.Load<GameObject>("mobs/StreamerEvent")
        },
        new MobDefinition
        {
            Name = "Halloween Spider",
            Armor = new int[] { 0, 0 },
            MArmor = new int[] { 6, 8 },
            Damage = new int[] { 3, 6 },
            MDamage = new int[] { 0, 0 },
            Health = new int[] { 4, 6 },
            AttackSpeed = new float[] { 1.0f, 1.25f },
            GoldDrop = new int[] { 1, 1 },
            MaxSpawn = 1,
            SpawnChance = 0,
            cloneObj = Resources.Load<GameObject>("mobs/Halloween")
        },
        new MobDefinition
        {
            Name = "Crawler",
            Armor = new int[] { 10, 15 },
            MArmor = new int[] { 5, 8 },
            Damage = new int[] { 5, 8 },
            MDamage = new int[] { 0, 0 },
            Health = new int[] { 55, 70 },
            AttackSpeed = new float[] { 1.8f, 2.5f },
            GoldDrop = new int[] { 10, 20 },
            EXPReward = new int[] { 40, 65 },
            MaxSpawn = 3,
            SpawnChance = 20,
            cloneObj = Resources.Load<GameObject>("mobs/Crawler")
        },
    };
    /// <summary>
    /// Boss definitions, kept apart from MobList. All three entries have MaxSpawn 1 and SpawnChance
    /// 1, and their stats are far larger than any regular monster's: Health runs from 4200 up to
    /// 8200.
    /// </summary>
    public static List<MobDefinition> BossList = new List<MobDefinition>
    {
        // Obligatory Skeleton King A.k.a Captain Skelly
        new MobDefinition
        {
            // The display name has an umlaut, but the resource path below is written
            // SkelettKienig. The path has to match the asset's file name, not this display name.
            Name = "Skelett König",
            Armor = new int[] { 65, 80 },
            MArmor = new int[] { 45, 55 },
            Damage = new int[] { 100, 120 },
            MDamage = new int[] { 60, 70 },
            Health = new int[] { 4200, 5100 },
            AttackSpeed = new float[] { 1.4f, 2.1f },
            GoldDrop = new int[] { 300, 400 },
            EXPReward = new int[] { 400, 450 },
            MaxSpawn = 1,
            SpawnChance = 1,
            cloneObj = Resources.Load<GameObject>("mobs/SkelettKienig")
        },
        // Zombie Lord
        new MobDefinition
        {
            Name = "Zombie Lord",
            Armor = new int[] { 90, 120 },
            MArmor = new int[] { 75, 85 },
            Damage = new int[] { 155, 205 },
            MDamage = new int[] { 40, 50 },
            Health = new int[] { 5700, 6700 },
            AttackSpeed = new float[] { 1.1f, 1.7f },
            GoldDrop = new int[] { 550, 700 },
            EXPReward = new int[] { 600, 750 },
            MaxSpawn = 1,
            SpawnChance = 1,
            cloneObj = Resources.Load<GameObject>("mobs/ZombieLord")
        },
        // Anubis from Egypt
        new MobDefinition
        {
            Name = "Anubis",
            Armor = new int[] { 70, 95 },
            MArmor = new int[] { 75, 90 },
            Damage = new int[] { 285, 335 },
            MDamage = new int[] { 90, 120 },
            Health = new int[] { 7300, 8200 },
            AttackSpeed = new float[] { 0.75f, 0.9f },
            GoldDrop = new int[] { 670, 750 },
            EXPReward = new int[] { 750, 850 },
            MaxSpawn = 1,
            SpawnChance = 1,
            cloneObj = Resources.Load<GameObject>("mobs/Anubis")
        }
    };
}
