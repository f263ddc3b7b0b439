/*
 * Holds the shop's static catalog: a table of skill definitions, a table of items built from those
 * skills, and helpers that put an item on a ClientUser or take it off. Each item has stats, a
 * price, an equip category and optional skill copies taken from SkillList by index. For that
 * reason SkillList must be initialized first, and both lists depend on each entry's ID matching
 * its position. EquipID and UnEquipID switch on the item's category and write the item's ID, or 0,
 * into the matching user slot. They also look up ItemList by the IDs already in the hand slots, so
 * that a bow, which fills both hand slots, never shares hands with another item. Get returns a
 * lazily created shared instance, although all data and helpers are static.
 */
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

/// <summary>
/// Combines data and behavior in one class: the nested types describe catalog entries, the static
/// lists are the catalog, and the static methods change a ClientUser. No field belongs to an
/// instance, so the object from Get and any object made with new behave the same.
/// </summary>
public class ShopAddOn
{
    /// <summary>
    /// The category that decides which ClientUser slot EquipID and UnEquipID touch. Members take
    /// the implicit values 0 through 17 in declaration order, so inserting a member in the middle
    /// renumbers every member after it; anything that stores or compares these as numbers would
    /// then shift.
    /// </summary>
    public enum EquipType
    {
		/// <summary>
		/// EquipID turns a Gender entry into the text "Male" when its ID is 0 and "Female" for any
		/// other ID. UnEquipID has no case for it, so gender can be changed but never cleared
		/// through these helpers.
		/// </summary>
		Gender,
		/// <summary>
		/// Written to the right-hand slot, the same slot Wand uses, so a wand and a right-hand
		/// weapon replace each other.
		/// </summary>
		Weapon_R,
		/// <summary>
		/// Shares the left-hand slot with Shield, so equipping either one replaces the other.
		/// </summary>
		Weapon_L,
		Armor,
		HeadTop,
		HeadFront,
		Hair,
		/// <summary>
		/// The only category that writes both hand slots at once, putting the same ID in each. The
		/// hand-slot cases in both helpers detect a bow by that ID so they can clear the other
		/// hand.
		/// </summary>
		Bow,
		/// <summary>
		/// EquipID copies the entry's ResourceName text into the user rather than its ID. Like
		/// Gender, it has no UnEquipID case.
		/// </summary>
		SkinColor,
		Shield,
		Shoes,
		Wand,
		Back,
		/// <summary>
		/// Both helpers store this category in the user's Equip_Patreon slot.
		/// </summary>
		Belt,
		Pet,
		/// <summary>
		/// Gold, Lootbox and UpgradeStone match no case in EquipID or UnEquipID, so passing such an
		/// entry to either helper leaves the user unchanged. Their catalog entries also leave skill
		/// null.
		/// </summary>
		Gold,
		Lootbox,
		UpgradeStone
    }

	/// <summary>
	/// One catalog entry. Because it is a struct, reading ItemList[n] yields a copy, and a field
	/// cannot be assigned through the list indexer; to change an entry, copy it, edit the copy and
	/// store it back at the same index. The skill field is an array reference, so every copy of an
	/// entry shares the same array object.
	/// </summary>
	public struct Items
	{
		/// <summary>
		/// Must equal the entry's position in ItemList, because EquipID and UnEquipID index
		/// ItemList with the IDs stored in the user's hand slots. The catalog keeps this rule by
		/// listing IDs 0 to 168 in order with none skipped, so a new entry goes at the end with the
		/// next number.
		/// </summary>
		public int ID;
		/// <summary>
		/// A short key that every catalog entry sets; nothing in this class looks entries up by it.
		/// </summary>
		public string Name;
		/// <summary>
		/// No catalog entry here assigns this field or RealBeschreibung, so both are null on every
		/// entry until other code sets them.
		/// </summary>
		public string RealName; //EN Names
		public string RealBeschreibung; //EN Description

		/// <summary>
		/// An integer amount per entry. It is 0 on the Gender and SkinColor entries, and the four
		/// entries with Buyable false all carry 6666666. Neither helper reads it.
		/// </summary>
		public int GoldCost;

		/// <summary>
		/// Path-like text whose folder parts are separated by doubled backslashes in the literals,
		/// which are single backslashes at run time. Armor entries give a bare name instead, Gender
		/// and SkinColor entries give a single word, and the Gold and Lootbox entries give empty
		/// text. EquipID uses it directly only for SkinColor.
		/// </summary>
		public string ResourceName;
		/// <summary>
		/// Set on weapon, bow and wand entries, for example "Melee Right Attack 03". Back and belt
		/// entries give empty text, and entries that omit the field get null, so code that reads it
		/// has to handle both empty and null.
		/// </summary>
		public string AniName;

		/// <summary>
		/// Drives every branch of EquipID and UnEquipID. The hand-slot checks also read it from
		/// other entries, looked up by the IDs already equipped.
		/// </summary>
		public EquipType equipType;

		/// <summary>
		/// Each stat field from here to Health is a plain number per entry, and entries that omit
		/// one get 0. Some entries set negative values, for example Health = -30 on entry 86 and
		/// Spd = -0.45f on entry 125.
		/// </summary>
		public int Dmg;
		public int MDmg;
		/// <summary>
		/// The only fractional stat; across the catalog its values run from -0.45 to 0.95.
		/// </summary>
		public float Spd;
		public int Armor;
		public int MArmor;
		public int Health;

		/// <summary>
		/// Can be an empty array, an array of copies taken from SkillList, or null. The Gold,
		/// Lootbox and UpgradeStone entries leave it null, and so does every other entry that omits
		/// it, such as most armors. Anything that iterates over it must check for null first.
		/// </summary>
		public Skill[] skill;

		/// <summary>
		/// Set on bow and wand entries, and set explicitly to 0 on some belts and bows. Entries
		/// that omit it also get 0, so a 0 does not show whether the value was chosen or left out.
		/// </summary>
		public int BoldID;

		/// <summary>
		/// Only stored; this class never reads it. It is true both on entries that can be bought
		/// and on the four that cannot.
		/// </summary>
		public bool IsEventItem;
		/// <summary>
		/// Entries 104 and 119 omit this field, so they get false by default.
		/// </summary>
		public bool IsBoss;
		/// <summary>
		/// False only on entries 31, 59, 89 and 90. EquipID does not read this field.
		/// </summary>
		public bool Buyable;
	}

	/// <summary>
	/// One skill definition. Items hold copies of these structs, so replacing a SkillList entry
	/// after the catalog is built does not change the copies already stored in item skill arrays.
	/// </summary>
	public struct Skill
	{
		/// <summary>
		/// Equals the entry's position in SkillList for all 47 entries, 0 to 46. This is what lets
		/// item entries pick a skill by writing SkillList[n].
		/// </summary>
		public int ID;
		/// <summary>
		/// Pairs with attribute. Several entries share the same attribute and type but use
		/// different numbers, so the ID, not the attribute, identifies a skill.
		/// </summary>
		public SkillType type;
		public SkillAttribute attribute;
		/// <summary>
		/// Both Delay and Value are set on every entry, and many entries leave one of them at 0.
		/// Value ranges from fractions such as 0.02f to whole numbers such as 30f, so no single
		/// scale applies to all attributes.
		/// </summary>
		public float Delay;
		public float Value;
		/// <summary>
		/// Only skill 42 sets this field (5f); every other entry leaves it at 0.
		/// </summary>
		public float Ending;

		/// <summary>
		/// Loaded by Resources.Load&lt;Sprite&gt; while SkillList is being initialized.
		/// Resources.Load returns null when no sprite exists at the given path, so Icon can be
		/// null.
		/// </summary>
		public Sprite Icon;
	}

	/// <summary>
	/// The category of a skill. It is only stored here; this class branches on none of its members.
	/// </summary>
	public enum SkillType
	{
		/// <summary>
		/// Used by skills 0, 17, 22, 30, 31, 36, 41, 42 and 43.
		/// </summary>
		Passiv,
		AttackPassiv,
		/// <summary>
		/// Used by skills 9 and 40, both of which have the Heal attribute.
		/// </summary>
		AttackPassivAlly,
		/// <summary>
		/// Used by skills 4 and 6.
		/// </summary>
		AttackSelf,
		/// <summary>
		/// Used by skills 10, 11, 13, 14, 28, 32 and 33.
		/// </summary>
		AttackedSelf,
		/// <summary>
		/// Used by skills 29, 44 and 46.
		/// </summary>
		PassivStats
	}

	/// <summary>
	/// The kind of effect a skill has; member names are used as they stand. Members number
	/// implicitly from 0 in declaration order, so inserting one in the middle renumbers every
	/// member after it.
	/// </summary>
	public enum SkillAttribute
	{
		/// <summary>
		/// Used by skill 0 (Value 3) and skill 30 (Value 2), both with Delay 1.
		/// </summary>
		SelfHeal,
		/// <summary>
		/// Used by skills 1, 12, 16 and 45, with Values 3, 2, 4 and 15.
		/// </summary>
		ArmorPierce,
		Poison,
		Freeze,
		DmgStack,
		Verwurzeln,
		DoppelAttack,
		DamageDrain,
		ArmorDrain,
		Heal,
		DmgReflect,
		MDmgReflect,
		/// <summary>
		/// Used by skills 15, 18 and 19, with Values 4, 1.5 and 0.75.
		/// </summary>
		KnockBack,
		MagImun,
		KnockOut,
		/// <summary>
		/// Used by skills 21, 23, 24 and 25. Skills 21 and 23 have identical settings, and so do 24
		/// and 25.
		/// </summary>
		Absorbation,
		/// <summary>
		/// Used by skills 22, 31 and 36, with Values 30, 33 and 35.
		/// </summary>
		Parrieren,
		Crit,
		faulnis,
		fear,
		ArmorIncreaseHealth,
		ArmorIncreaseDamage,
		RageMode,
		Teleport,
		ArmorIgnore,
		Behead,
		AdditionDamagePerEnemy,
		MultiDamage,
		Impact,
		VenomDust,
		ShadowDamage,
		Summon,
		RangeIgnore,
		Gaint
	}

	/// <summary>
	/// A compile-time constant, so its text is copied into any assembly that references it when
	/// that assembly is built.
	/// </summary>
	public const string CommandName = "!buy";

	/// <summary>
	/// Static catalog of 47 skill definitions, indexed by ID. It must stay declared above ItemList:
	/// static field initializers run in textual order, and ItemList's initializer reads
	/// SkillList[n], which would throw while this list is still null. Skills 21 and 23, and skills
	/// 24 and 25, hold identical settings under different IDs, and item entries refer to specific
	/// IDs, so merging duplicates would require renumbering those references. Every entry calls
	/// Resources.Load, so the icons load whenever the runtime initializes this type's static
	/// fields.
	/// </summary>
	public static List<Skill> SkillList = new List<Skill>
	{
		new Skill { ID = 0, type = SkillType.Passiv, attribute = SkillAttribute.SelfHeal, Delay = 1f, Value = 3, Icon = Resources.Load<Sprite>("sprite\\self_heal")},
		new Skill { ID = 1, type = SkillType.AttackPassiv, attribute = SkillAttribute.ArmorPierce, Delay = 0f, Value = 3f,Icon = Resources.Load<Sprite>("sprite\\SkillIconTemplate")},
		new Skill { ID = 2, type = SkillType.AttackPassiv, attribute = SkillAttribute.Poison, Delay = 5f, Value = 3f,Icon = Resources.Load<Sprite>("sprite\\SkillIconTemplate")},
		new Skill { ID = 3, type = SkillType.AttackPassiv, attribute = SkillAttribute.Freeze, Delay = 2f, Value = 0.75f,Icon = Resources.Load<Sprite>("sprite\\SkillIconTemplate")},
		new Skill { ID = 4, type = SkillType.AttackSelf, attribute = SkillAttribute.DmgStack, Delay = 0f, Value = 1f,Icon = Resources.Load<Sprite>("sprite\\SkillIconTemplate")},
		new Skill { ID = 5, type = SkillType.AttackPassiv, attribute = SkillAttribute.Verwurzeln, Delay = 0.45f, Value = 0f,Icon = Resources.Load<Sprite>("sprite\\SkillIconTemplate")},
		new Skill { ID = 6, type = SkillType.AttackSelf, attribute = SkillAttribute.DoppelAttack, Delay = 0f, Value = 0f,Icon = Resources.Load<Sprite>("sprite\\SkillIconTemplate")},
		new Skill { ID = 7, type = SkillType.AttackPassiv, attribute = SkillAttribute.DamageDrain, Delay = 0f, Value = 0.02f,Icon = Resources.Load<Sprite>("sprite\\SkillIconTemplate")},
		new Skill { ID = 8, type = SkillType.AttackPassiv, attribute = SkillAttribute.ArmorDrain, Delay = 0f, Value = 0.02f,Icon = Resources.Load<Sprite>("sprite\\SkillIconTemplate")},
		new Skill { ID = 9, type = SkillType.AttackPassivAlly, attribute = SkillAttribute.Heal, Delay = 0f, Value = 7f,Icon = Resources.Load<Sprite>("sprite\\other_heal")},
		new Skill { ID = 10, type = SkillType.AttackedSelf, attribute = SkillAttribute.DmgReflect, Delay = 0f, Value = 5f,Icon = Resources.Load<Sprite>("sprite\\SkillIconTemplate")},
		new Skill { ID = 11, type = SkillType.AttackedSelf, attribute = SkillAttribute.MDmgReflect, Delay = 0f, Value = 5f,Icon = Resources.Load<Sprite>("sprite\\SkillIconTemplate")},
		new Skill { ID = 12, type = SkillType.AttackPassiv, attribute = SkillAttribute.ArmorPierce, Delay = 0f, Value = 2f,Icon = Resources.Load<Sprite>("sprite\\SkillIconTemplate")},
		new Skill { ID = 13, type = SkillType.AttackedSelf, attribute = SkillAttribute.DmgReflect, Delay = 5f, Value = 20f,Icon = Resources.Load<Sprite>("sprite\\SkillIconTemplate")},
		new Skill { ID = 14, type = SkillType.AttackedSelf, attribute = SkillAttribute.MDmgReflect, Delay = 5f, Value = 20f,Icon = Resources.Load<Sprite>("sprite\\SkillIconTemplate")},
		new Skill { ID = 15, type = SkillType.AttackPassiv, attribute = SkillAttribute.KnockBack, Delay = 0f, Value = 4f,Icon = Resources.Load<Sprite>("sprite\\SkillIconTemplate")},
		new Skill { ID = 16, type = SkillType.AttackPassiv, attribute = SkillAttribute.ArmorPierce, Delay = 0f, Value = 4f,Icon = Resources.Load<Sprite>("sprite\\SkillIconTemplate")},
		new Skill { ID = 17, type = SkillType.Passiv, attribute = SkillAttribute.MagImun, Delay = 0f, Value = 4f,Icon = Resources.Load<Sprite>("sprite\\SkillIconTemplate")},
		new Skill { ID = 18, type = SkillType.AttackPassiv, attribute = SkillAttribute.KnockBack, Delay = 0f, Value = 1.5f,Icon = Resources.Load<Sprite>("sprite\\SkillIconTemplate")},
		new Skill { ID = 19, type = SkillType.AttackPassiv, attribute = SkillAttribute.KnockBack, Delay = 0f, Value = 0.75f,Icon = Resources.Load<Sprite>("sprite\\SkillIconTemplate")},
		new Skill { ID = 20, type = SkillType.AttackPassiv, attribute = SkillAttribute.KnockOut, Delay = 0.4f, Value = 0f,Icon = Resources.Load<Sprite>("sprite\\SkillIconTemplate")},
		new Skill { ID = 21, type = SkillType.AttackPassiv, attribute = SkillAttribute.Absorbation, Delay = 0f, Value = 0.07f,Icon = Resources.Load<Sprite>("sprite\\SkillIconTemplate")},
		new Skill { ID = 22, type = SkillType.Passiv, attribute = SkillAttribute.Parrieren, Delay = 0f, Value = 30f,Icon = Resources.Load<Sprite>("sprite\\SkillIconTemplate")},
		new Skill { ID = 23, type = SkillType.AttackPassiv, attribute = SkillAttribute.Absorbation, Delay = 0f, Value = 0.07f,Icon = Resources.Load<Sprite>("sprite\\SkillIconTemplate")},
		new Skill { ID = 24, type = SkillType.AttackPassiv, attribute = SkillAttribute.Absorbation, Delay = 0f, Value = 0.05f,Icon = Resources.Load<Sprite>("sprite\\SkillIconTemplate")},
		new Skill { ID = 25, type = SkillType.AttackPassiv, attribute = SkillAttribute.Absorbation, Delay = 0f, Value = 0.05f,Icon = Resources.Load<Sprite>("sprite\\SkillIconTemplate")},
		new Skill { ID = 26, type = SkillType.AttackPassiv, attribute = SkillAttribute.Crit, Delay = 0f, Value = 0f,Icon = Resources.Load<Sprite>("sprite\\SkillIconTemplate")},
		new Skill { ID = 27, type = SkillType.AttackPassiv, attribute = SkillAttribute.faulnis, Delay = 2f, Value = 0f,Icon = Resources.Load<Sprite>("sprite\\SkillIconTemplate")},
		new Skill { ID = 28, type = SkillType.AttackedSelf, attribute = SkillAttribute.fear, Delay = 2.5f, Value = 0f,Icon = Resources.Load<Sprite>("sprite\\SkillIconTemplate")},
		new Skill { ID = 29, type = SkillType.PassivStats, attribute = SkillAttribute.ArmorIncreaseHealth, Delay = 0f, Value = 2f,Icon = Resources.Load<Sprite>("sprite\\SkillIconTemplate")},
		new Skill { ID = 30, type = SkillType.Passiv, attribute = SkillAttribute.SelfHeal, Delay = 1f, Value = 2f,Icon = Resources.Load<Sprite>("sprite\\self_heal")},
		new Skill { ID = 31, type = SkillType.Passiv, attribute = SkillAttribute.Parrieren, Delay = 0f, Value = 33f,Icon = Resources.Load<Sprite>("sprite\\SkillIconTemplate")},
		new Skill { ID = 32, type = SkillType.AttackedSelf, attribute = SkillAttribute.RageMode, Delay = 3f, Value = 25f,Icon = Resources.Load<Sprite>("sprite\\SkillIconTemplate")},
		new Skill { ID = 33, type = SkillType.AttackedSelf, attribute = SkillAttribute.Teleport, Delay = 0f, Value = 30f,Icon = Resources.Load<Sprite>("sprite\\SkillIconTemplate")},
		new Skill { ID = 34, type = SkillType.AttackPassiv, attribute = SkillAttribute.ArmorIgnore, Delay = 0f, Value = 0f,Icon = Resources.Load<Sprite>("sprite\\SkillIconTemplate")},
		new Skill { ID = 35, type = SkillType.AttackPassiv, attribute = SkillAttribute.Behead, Delay = 0f, Value = 15f,Icon = Resources.Load<Sprite>("sprite\\SkillIconTemplate")},
		new Skill { ID = 36, type = SkillType.Passiv, attribute = SkillAttribute.Parrieren, Delay = 0f, Value = 35f,Icon = Resources.Load<Sprite>("sprite\\SkillIconTemplate")},
		new Skill { ID = 37, type = SkillType.AttackPassiv, attribute = SkillAttribute.AdditionDamagePerEnemy, Delay = 0f, Value = 7f,Icon = Resources.Load<Sprite>("sprite\\SkillIconTemplate")},
		new Skill { ID = 38, type = SkillType.AttackPassiv, attribute = SkillAttribute.MultiDamage, Delay = 0f, Value = 5f,Icon = Resources.Load<Sprite>("sprite\\SkillIconTemplate")},
		new Skill { ID = 39, type = SkillType.AttackPassiv, attribute = SkillAttribute.Impact, Delay = 0f, Value = 6f,Icon = Resources.Load<Sprite>("sprite\\SkillIconTemplate")},
		new Skill { ID = 40, type = SkillType.AttackPassivAlly, attribute = SkillAttribute.Heal, Delay = 0f, Value = 20f,Icon = Resources.Load<Sprite>("sprite\\other_heal")},
		new Skill { ID = 41, type = SkillType.Passiv, attribute = SkillAttribute.VenomDust, Delay = 1f, Value = 2f,Icon = Resources.Load<Sprite>("sprite\\venom_dust")},
		new Skill { ID = 42, type = SkillType.Passiv, attribute = SkillAttribute.ShadowDamage, Delay = 1f, Value = 4f, Ending = 5f,Icon = Resources.Load<Sprite>("sprite\\shadow_damage")},
		new Skill { ID = 43, type = SkillType.Passiv, attribute = SkillAttribute.RangeIgnore, Delay = 0, Value = 50f,Icon = Resources.Load<Sprite>("sprite\\SkillIconTemplate")},
		new Skill { ID = 44, type = SkillType.PassivStats, attribute = SkillAttribute.ArmorIncreaseDamage, Delay = 1, Value = 0.30f,Icon = Resources.Load<Sprite>("sprite\\SkillIconTemplate")},
		new Skill { ID = 45, type = SkillType.AttackPassiv, attribute = SkillAttribute.ArmorPierce, Delay = 0, Value = 15f,Icon = Resources.Load<Sprite>("sprite\\SkillIconTemplate")},
		new Skill { ID = 46, type = SkillType.PassivStats, attribute = SkillAttribute.Gaint, Delay = 0, Value = 1.03f,Icon = Resources.Load<Sprite>("sprite\\SkillIconTemplate")},
	};

	/// <summary>
	/// Static catalog of 169 entries, IDs 0 to 168 in list order; the equip helpers depend on each
	/// position equalling its ID. Skill arrays hold copies made from SkillList during
	/// initialization, for example entry 133 holds skills 10 and 11. Skills can be reused across
	/// entries: entries 164 and 165 both copy skill 37. Only entries 31, 59, 89 and 90 have Buyable
	/// false.
	/// </summary>
	public static List<Items> ItemList = new List<Items>
	{
		//Standard
		new Items { ID = 0, GoldCost = 0, Name = "male", ResourceName = "Male", equipType = EquipType.Gender, IsEventItem = false, IsBoss = false, Buyable = true},
		new Items { ID = 1, GoldCost = 0, Name = "female", ResourceName = "Female", equipType = EquipType.Gender, IsEventItem = false, IsBoss = false, Buyable = true},
		new Items { ID = 2, GoldCost = 100, Name = "dagger01_blue", ResourceName = "skins\\04 Attach Weapons\\Daggers (R Arm)\\Dagger 01 Blue", equipType = EquipType.Weapon_R, AniName = "Melee Right Attack 01", Armor = 0, Health = 0, Dmg = 5, Spd = -0.25f, MArmor = 0, MDmg = 0, IsEventItem = false, IsBoss = false, Buyable = true},

		new Items { ID = 3, GoldCost = 150, Name = "thieve_black", ResourceName = "Male White Archer 01 Black", equipType = EquipType.Armor, Armor = 3, Health = 10, Dmg = 0, Spd = -0.05f, MArmor = 0, MDmg = 0, IsEventItem = false, IsBoss = false, Buyable = true},
		
		new Items { ID = 4, GoldCost = 110, Name = "hat01_red", ResourceName = "skins\\03 Attach Accessories\\Hats (Head)\\Hat 02 Peasant Grey Red", equipType = EquipType.HeadTop, Armor = 2, Health = 4, Dmg = 0, Spd = 0, MArmor = 1, MDmg = 0, IsEventItem = false, IsBoss = false, Buyable = true},
		new Items { ID = 5, GoldCost = 140, Name = "face01_normal", ResourceName = "skins\\03 Attach Accessories\\Horns (Head)\\Horn 01 Front White", equipType = EquipType.HeadFront, Armor = 1, Health = 6, Dmg = 2, Spd = 0, MArmor = 1, MDmg = 0, IsEventItem = false, IsBoss = false, Buyable = true},
		new Items { ID = 6, GoldCost = 200, Name = "face01_red", ResourceName = "skins\\03 Attach Accessories\\Horns (Head)\\Horn 01 Front Red", equipType = EquipType.HeadFront, Armor = 2, Health = 6, Dmg = 2, Spd = 0, MArmor = 1, MDmg = 4, IsEventItem = false, IsBoss = false, Buyable = true},
		new Items { ID = 7, GoldCost = 200, Name = "face01_black", ResourceName = "skins\\03 Attach Accessories\\Horns (Head)\\Horn 01 Front Black", equipType = EquipType.HeadFront, Armor = 2, Health = 6, Dmg = 6, Spd = 0, MArmor = 1, MDmg = 0, IsEventItem = false, IsBoss = false, Buyable = true},
		new Items { ID = 8, GoldCost = 135, Name = "longbow_black", ResourceName = "skins\\04 Attach Weapons\\Longbows (L Arm)\\Longbow 01 Black", equipType = EquipType.Bow, AniName = "Longbow Shoot Attack 01", Armor = 0, Health = 0, Dmg = 5, Spd = 0.5f, MArmor = 0, BoldID = 0, MDmg = 0, IsEventItem = false, IsBoss = false, Buyable = true},
		new Items { ID = 9, GoldCost = 125, Name = "headband01", ResourceName = "skins\\03 Attach Accessories\\Headbands (Head)\\Headband 01 Black White", equipType = EquipType.HeadTop, Armor = 3, Health = 0, Dmg = 1, Spd = 0, MArmor = 0, MDmg = 0, IsEventItem = false, IsBoss = false, Buyable = true},
		new Items { ID = 10, GoldCost = 125, Name = "headband02", ResourceName = "skins\\03 Attach Accessories\\Headbands (Head)\\Headband 01 Black Yellow", equipType = EquipType.HeadTop, Armor = 3, Health = 0, Dmg = 1, Spd = 0, MArmor = 0, MDmg = 0, IsEventItem = false, IsBoss = false, Buyable = true},
		new Items { ID = 11, GoldCost = 155, Name = "headband03", ResourceName = "skins\\03 Attach Accessories\\Headbands (Head)\\Headband 04 Blue", equipType = EquipType.HeadTop, Armor = 0, Health = 10, Dmg = 0, Spd = -0.1f, MArmor = 2, MDmg = 0, IsEventItem = false, IsBoss = false, Buyable = true},
		new Items { ID = 12, GoldCost = 275, Name = "headband04", ResourceName = "skins\\03 Attach Accessories\\Headbands (Head)\\Headband 03 Green", equipType = EquipType.HeadTop, Armor = 2, Health = 5, Dmg = 0, Spd = 0, MArmor = 2, MDmg = 0, skill =new Skill[]{ SkillList[0] }, IsEventItem = false, IsBoss = false, Buyable = true},//Self HP Regen
		new Items { ID = 13, GoldCost = 260, Name = "headband05", ResourceName = "skins\\03 Attach Accessories\\Headbands (Head)\\Headband 03 Red", equipType = EquipType.HeadTop, Armor = 0, Health = 0, Dmg = 3, Spd = -0.15f, MArmor = 0, MDmg = 0, skill =new Skill[]{ SkillList[1] }, IsEventItem = false, IsBoss = false, Buyable = true},//Armor Pierce

		new Items { ID = 14, GoldCost = 50, Name = "hair01", ResourceName = "skins\\02 Attach Hair\\Male\\Hair Male 01 Black", equipType = EquipType.Hair, Armor = 0, Health = 0, Dmg = 0, Spd = 0, MArmor = 0, MDmg = 0, skill = new Skill[] { }, IsEventItem = false, IsBoss = false, Buyable = true},
		new Items { ID = 15, GoldCost = 50, Name = "hair02", ResourceName = "skins\\02 Attach Hair\\Male\\Hair Male 01 Blonde", equipType = EquipType.Hair, Armor = 0, Health = 0, Dmg = 0, Spd = 0, MArmor = 0, MDmg = 0, skill = new Skill[] { }, IsEventItem = false, IsBoss = false, Buyable = true},
		new Items { ID = 16, GoldCost = 50, Name = "hair03", ResourceName = "skins\\02 Attach Hair\\Male\\Hair Male 01 Brown", equipType = EquipType.Hair, Armor = 0, Health = 0, Dmg = 0, Spd = 0, MArmor = 0, MDmg = 0, skill = new Skill[] { }, IsEventItem = false, IsBoss = false, Buyable = true},
		new Items { ID = 17, GoldCost = 50, Name = "hair04", ResourceName = "skins\\02 Attach Hair\\Female\\Hair Female 01 Cyan", equipType = EquipType.Hair, Armor = 0, Health = 0, Dmg = 0, Spd = 0, MArmor = 0, MDmg = 0, skill = new Skill[] { }, IsEventItem = false, IsBoss = false, Buyable = true},
		new Items { ID = 18, GoldCost = 50, Name = "hair05", ResourceName = "skins\\02 Attach Hair\\Male\\Hair Male 01 Purple", equipType = EquipType.Hair, Armor = 0, Health = 0, Dmg = 0, Spd = 0, MArmor = 0, MDmg = 0, skill = new Skill[] { }, IsEventItem = false, IsBoss = false, Buyable = true},
		new Items { ID = 19, GoldCost = 50, Name = "hair06", ResourceName = "skins\\02 Attach Hair\\Male\\Hair Male 01 Red", equipType = EquipType.Hair, Armor = 0, Health = 0, Dmg = 0, Spd = 0, MArmor = 0, MDmg = 0, skill = new Skill[] { }, IsEventItem = false, IsBoss = false, Buyable = true},
		new Items { ID = 20, GoldCost = 50, Name = "hair07", ResourceName = "skins\\02 Attach Hair\\Male\\Hair Male 01 White", equipType = EquipType.Hair, Armor = 0, Health = 0, Dmg = 0, Spd = 0, MArmor = 0, MDmg = 0, skill = new Skill[] { }, IsEventItem = false, IsBoss = false, Buyable = true},
        new Items { ID = 21, GoldCost = 145, Name = "wand01", ResourceName = "skins\\04 Attach Weapons\\Wands (R Arm)\\Wand 01 Stick Blue", equipType = EquipType.Wand, AniName = "Projectile Right Attack 01", Armor = 0, Health = 0, Dmg = 0, Spd = 0, MArmor = 0, MDmg = 5, BoldID = 1, skill = new Skill[] { }, IsEventItem = false, IsBoss = false, Buyable = true},

        new Items { ID = 22, GoldCost = 0, Name = "skin_white", ResourceName = "White", equipType = EquipType.SkinColor, IsEventItem = false, IsBoss = false, Buyable = true},
        new Items { ID = 23, GoldCost = 0, Name = "skin_brown", ResourceName = "Brown", equipType = EquipType.SkinColor, IsEventItem = false, IsBoss = false, Buyable = true},
        new Items { ID = 24, GoldCost = 0, Name = "skin_black", ResourceName = "Black", equipType = EquipType.SkinColor, IsEventItem = false, IsBoss = false, Buyable = true},

        new Items { ID = 25, GoldCost = 150, Name = "knight01", ResourceName = "Male White Knight 01 Black", equipType = EquipType.Armor, Armor = 6, Health = 0, Dmg = 0, Spd = 0.05f, MArmor = 1, MDmg = 0, IsEventItem = false, IsBoss = false, Buyable = true},

        new Items { ID = 26, GoldCost = 150, Name = "barbarian01", ResourceName = "Male White Barbarian 01 Blue", equipType = EquipType.Armor, Armor = 0, Health = 12, Dmg = 1, Spd = 0, MArmor = 0, MDmg = 0,IsEventItem = false, IsBoss = false, Buyable = true},

        new Items { ID = 27, GoldCost = 150, Name = "robe01", ResourceName = "Male White L Robe 01 Blue", equipType = EquipType.Armor, Armor = 0, Health = 2, Dmg = 0, Spd = 0, MArmor = 7, MDmg = 0, IsEventItem = false, IsBoss = false, Buyable = true},
        new Items { ID = 28, GoldCost = 170, Name = "shield01", ResourceName = "skins\\04 Attach Weapons\\Shields (L Arm)\\Shield 01 Black", equipType = EquipType.Shield, Armor = 5, Health = 0, Dmg = 0, Spd = 0, MArmor = 0, MDmg = 0,IsEventItem = false, IsBoss = false, Buyable = true},
        new Items { ID = 29, GoldCost = 175, Name = "eh_sword", ResourceName = "skins\\04 Attach Weapons\\Swords (R Arm)\\Sword 01 Black", equipType = EquipType.Weapon_R, AniName = "Melee Right Attack 03", Armor = 0, Health = 0, Dmg = 9, Spd = 0.15f, MArmor = 0, MDmg = 0, IsEventItem = false, IsBoss = false, Buyable = true},
        new Items { ID = 30, GoldCost = 100, Name = "shoes01", ResourceName = "equip\\schuhe01\\Schuh01", equipType = EquipType.Shoes, Armor = 2, Health = 0, Dmg = 0, Spd = 0, MArmor = 1, MDmg = 0, IsEventItem = false, IsBoss = false, Buyable = true},

        new Items { ID = 31, GoldCost = 6666666, Name = "hair08", ResourceName = "skins\\02 Attach Hair\\Male\\Hair Male 17 Fire", equipType = EquipType.Hair, Armor = 0, Health = 0, Dmg = 0, Spd = 0, MArmor = 0, MDmg = 0, skill = new Skill[] { }, IsEventItem = true, IsBoss = false, Buyable = false},
        
        //Unique Item/Weapon
        new Items { ID = 32, GoldCost = 320, Name = "eh_sword01", ResourceName = "skins\\04 Attach Weapons\\Swords (R Arm)\\Sword 02 Normal", equipType = EquipType.Weapon_R, AniName = "Melee Right Attack 03", Armor = 0, Health = 0, Dmg = 15, Spd = 0.17f, MArmor = 0, MDmg = 0, skill = new Skill[] { }, IsEventItem = false, IsBoss = false, Buyable = true},
        new Items { ID = 33, GoldCost = 360, Name = "eh_sword02", ResourceName = "skins\\04 Attach Weapons\\Swords (R Arm)\\Sword 02 Poison", equipType = EquipType.Weapon_R, AniName = "Melee Right Attack 03", Armor = 0, Health = 0, Dmg = 12, Spd = 0.2f, MArmor = 0, MDmg = 0, skill = new Skill[] { SkillList[2] }, IsEventItem = false, IsBoss = false, Buyable = true},
        new Items { ID = 34, GoldCost = 360, Name = "eh_sword03", ResourceName = "skins\\04 Attach Weapons\\Swords (R Arm)\\Sword 02 Ice", equipType = EquipType.Weapon_R, AniName = "Melee Right Attack 03", Armor = 0, Health = 0, Dmg = 13, Spd = 0.2f, MArmor = 0, MDmg = 0, skill = new Skill[] { SkillList[3] }, IsEventItem = false, IsBoss = false, Buyable = true},
        new Items { ID = 35, GoldCost = 420, Name = "eh_sword04", ResourceName = "skins\\04 Attach Weapons\\Swords (R Arm)\\Sword 02 Fire", equipType = EquipType.Weapon_R, AniName = "Melee Right Attack 03", Armor = 0, Health = 0, Dmg = 9, Spd = 0.17f, MArmor = 0, MDmg = 0, skill = new Skill[] { SkillList[4] }, IsEventItem = false, IsBoss = false, Buyable = true},
        new Items { ID = 36, GoldCost = 300, Name = "longbow01", ResourceName = "skins\\04 Attach Weapons\\Longbows (L Arm)\\Longbow 01 Blue", equipType = EquipType.Bow, AniName = "Longbow Shoot Attack 01", Armor = 0, Health = 0, Dmg =7, Spd = 0.45f, MArmor = 0, BoldID = 0, MDmg = 0, IsEventItem = false, IsBoss = false, Buyable = true},
        new Items { ID = 37, GoldCost = 350, Name = "longbow02", ResourceName = "skins\\04 Attach Weapons\\Longbows (L Arm)\\Longbow 01 Green", equipType = EquipType.Bow, AniName = "Longbow Shoot Attack 01", Armor = 0, Health = 0, Dmg =7, Spd = 0.55f, MArmor = 0, BoldID = 0, MDmg = 0, skill= new Skill[] { SkillList[5] }, IsEventItem = false, IsBoss = false, Buyable = true},
        new Items { ID = 38, GoldCost = 380, Name = "longbow03", ResourceName = "skins\\04 Attach Weapons\\Longbows (L Arm)\\Longbow 01 Red", equipType = EquipType.Bow, AniName = "Longbow Shoot Attack 01", Armor = 0, Health = 0, Dmg =6, Spd = 0.45f, MArmor = 0, BoldID = 0, MDmg = 0, skill= new Skill[] { SkillList[6] }, IsEventItem = false, IsBoss = false, Buyable = true},
        new Items { ID = 39, GoldCost = 310, Name = "wand02", ResourceName = "skins\\04 Attach Weapons\\Wands (R Arm)\\Wand 03 Blue", equipType = EquipType.Wand, AniName = "Projectile Right Attack 01", Armor = 0, Health = 0, Dmg = 0, Spd = 0, MArmor = 0, MDmg = 10, BoldID = 1, skill = new Skill[] {}, IsEventItem = false, IsBoss = false, Buyable = true},
        new Items { ID = 40, GoldCost = 480, Name = "wand03", ResourceName = "skins\\04 Attach Weapons\\Wands (R Arm)\\Wand 03 Red", equipType = EquipType.Wand, AniName = "CastSpell", Armor = 0, Health = 0, Dmg = 0, Spd = 0, MArmor = 0, MDmg = 7, BoldID = 2, skill = new Skill[] {SkillList[7], SkillList[8] }, IsEventItem = false, IsBoss = false, Buyable = true},
        new Items { ID = 41, GoldCost = 450, Name = "wand04", ResourceName = "skins\\04 Attach Weapons\\Wands (R Arm)\\Wand 02 Green", equipType = EquipType.Wand, AniName = "Projectile Right Attack 01", Armor = 0, Health = 4, Dmg = 0, Spd = 0, MArmor = 0, MDmg = 6, BoldID = 3, skill = new Skill[] { SkillList[9] }, IsEventItem = false, IsBoss = false, Buyable = true},
        new Items { ID = 42, GoldCost = 450, Name = "wand05", ResourceName = "skins\\04 Attach Weapons\\Wands (R Arm)\\Wand 02 Yellow", equipType = EquipType.Wand, AniName = "Projectile Right Attack 01", Armor = 0, Health = 0, Dmg = 0, Spd = 0.95f, MArmor = 0, MDmg = 32, BoldID = 4, skill = new Skill[] {}, IsEventItem = false, IsBoss = false, Buyable = true},
        new Items { ID = 43, GoldCost = 335, Name = "event_egg01", ResourceName = "equip\\event\\EggHat", equipType = EquipType.HeadTop, Armor = 6, Health = 0, Dmg = 0, Spd = 0, MArmor = 6, MDmg = 0, IsEventItem = true, IsBoss = false, Buyable = true},
        new Items { ID = 44, GoldCost = 350, Name = "shield02", ResourceName = "skins\\04 Attach Weapons\\Shields (L Arm)\\Shield 02 Blue", equipType = EquipType.Shield, Armor = 12, Health = 0, Dmg = 0, Spd =0, MArmor = 0, MDmg = 0,IsEventItem = false, IsBoss = false, Buyable = true},
        new Items { ID = 45, GoldCost = 460, Name = "shield03", ResourceName = "skins\\04 Attach Weapons\\Shields (L Arm)\\Shield 02 Brown", equipType = EquipType.Shield, Armor = 8, Health = 0, Dmg = 0, Spd =0, MArmor = 2, MDmg = 0, skill = new Skill[] { SkillList[10] },IsEventItem = false, IsBoss = false, Buyable = true},
        new Items { ID = 46, GoldCost = 390, Name = "shield04", ResourceName = "skins\\04 Attach Weapons\\Shields (L Arm)\\Shield 02 Green", equipType = EquipType.Shield, Armor = 10, Health = 14, Dmg = 0, Spd =0, MArmor = 8, MDmg = 0,IsEventItem = false, IsBoss = false, Buyable = true},
        new Items { ID = 47, GoldCost = 460, Name = "shield05", ResourceName = "skins\\04 Attach Weapons\\Shields (L Arm)\\Shield 02 Purple", equipType = EquipType.Shield, Armor = 2, Health = 0, Dmg = 0, Spd =0, MArmor = 8, MDmg = 0, skill = new Skill[] { SkillList[11] },  IsEventItem = false, IsBoss = false, Buyable = true},
        new Items { ID = 48, GoldCost = 100, Name = "dagger02", ResourceName = "skins\\04 Attach Weapons\\Daggers (R Arm)\\Dagger 01 Red", equipType = EquipType.Weapon_L, AniName = "Melee Left Attack 01", Armor = 0, Health = 0, Dmg = 3, Spd = -0.25f, MArmor = 0, MDmg = 0, IsEventItem = false, IsBoss = false, Buyable = true},
        new Items { ID = 49, GoldCost = 400, Name = "dagger03", ResourceName = "skins\\04 Attach Weapons\\Daggers (R Arm)\\Dagger 02 Blue", equipType = EquipType.Weapon_R, AniName = "Melee Right Attack 01", Armor = 0, Health = 0, Dmg = 8, Spd = -0.3f, MArmor = 0, MDmg = 0, skill= new Skill[] { SkillList[12] }, IsEventItem = false, IsBoss = false, Buyable = true},
        new Items { ID = 50, GoldCost = 380, Name = "dagger04", ResourceName = "skins\\04 Attach Weapons\\Daggers (R Arm)\\Dagger 02 Green", equipType = EquipType.Weapon_L, AniName = "Melee Left Attack 01", Armor = 0, Health = 0, Dmg = 6, Spd = -0.3f, MArmor = 0, MDmg = 0, skill= new Skill[] { SkillList[12] }, IsEventItem = false, IsBoss = false, Buyable = true},
        new Items { ID = 51, GoldCost = 1250, Name = "wing01", ResourceName = "skins\\03 Attach Accessories\\Wings (Back)\\Wings 01 White", equipType = EquipType.Back, AniName = "", Armor = 2, Health = 20, Dmg = 0, Spd = 0, MArmor = 2, MDmg = 0, skill = new Skill[] { }, IsEventItem = false, IsBoss = false, Buyable = true},
        new Items { ID = 52, GoldCost = 1250, Name = "wing02", ResourceName = "skins\\03 Attach Accessories\\Wings (Back)\\Wings 01 Gold", equipType = EquipType.Back, AniName = "", Armor = 2, Health = 20, Dmg = 0, Spd = 0, MArmor = 2, MDmg = 0, skill = new Skill[] { }, IsEventItem = false, IsBoss = false, Buyable = true},
		new Items { ID = 53, GoldCost = 1250, Name = "wing03", ResourceName = "skins\\03 Attach Accessories\\Wings (Back)\\Wings 01 Black", equipType = EquipType.Back, AniName = "", Armor = 2, Health = 20, Dmg = 0, Spd = 0, MArmor = 2, MDmg = 0, skill = new Skill[] { }, IsEventItem = false, IsBoss = false, Buyable = true},

        new Items { ID = 54, GoldCost = 560, Name = "longbow_sova", ResourceName = "equip\\Sova\\SovaBow", equipType = EquipType.Bow, AniName = "Longbow Shoot Attack 01", Armor = 0, Health = 0, Dmg =0, Spd = 0.4f, MArmor = 2, BoldID = 5, MDmg = 19, IsEventItem = true, IsBoss = false, Buyable = true},

        new Items { ID = 55, GoldCost = 750, Name = "patreon_01", ResourceName = "equip\\patreon\\patreon_belt01", equipType = EquipType.Belt, AniName = "", Armor = 2, Health = 0, Dmg = 0, Spd = 0, MArmor = 0, BoldID = 0, MDmg = 0, IsEventItem = false, IsBoss = false, Buyable = true},
        new Items { ID = 56, GoldCost = 750, Name = "patreon_02", ResourceName = "equip\\patreon\\patreon_belt02", equipType = EquipType.Belt, AniName = "", Armor = 0, Health = 0, Dmg = 0, Spd = 0, MArmor = 2, BoldID = 0, MDmg = 0, IsEventItem = false, IsBoss = false, Buyable = true},

        new Items { ID = 57, GoldCost = 450, Name = "shoes02", ResourceName = "equip\\schuhe02\\Schuh01", equipType = EquipType.Shoes, Armor = 4, Health = 0, Dmg = 1, Spd = 0, MArmor = 0, MDmg = 0, IsEventItem = false, IsBoss = false, Buyable = true},
        new Items { ID = 58, GoldCost = 500, Name = "shoes03", ResourceName = "equip\\schuhe03\\Schuh01", equipType = EquipType.Shoes, Armor = 1, Health = 40, Dmg = 0, Spd = 0, MArmor = 1, MDmg = 0, IsEventItem = false, IsBoss = false, Buyable = true},

        new Items { ID = 59, GoldCost = 6666666, Name = "hair09", ResourceName = "skins\\02 Attach Hair\\Male\\Hair Male 17 Aqua", equipType = EquipType.Hair, Armor = 0, Health = 0, Dmg = 0, Spd = 0, MArmor = 0, MDmg = 0, skill = new Skill[] { }, IsEventItem = true, IsBoss = false, Buyable = false},
        new Items { ID = 60, GoldCost = 750, Name = "boss00_shoes", ResourceName = "equip\\Skeleton\\skeleton_king_boots_", equipType = EquipType.Shoes, Armor = 8, Health = 0, Dmg = 0, Spd = 0, MArmor = 0, MDmg = 0, skill = new Skill[] {SkillList[18]}, IsEventItem = false, IsBoss = true, Buyable = true},
        new Items { ID = 61, GoldCost = 750, Name = "boss00_sword", ResourceName = "equip\\Skeleton\\skeleton_king_sword", equipType = EquipType.Weapon_R, AniName = "Melee Right Attack 03", Armor = 1, Health = 0, Dmg = 34, Spd = 0.3f, MArmor = 0, MDmg = 0, IsEventItem = false, IsBoss = true, Buyable = true},
        new Items { ID = 62, GoldCost = 750, Name = "boss00_hat", ResourceName = "equip\\Skeleton\\skelet_hat", equipType = EquipType.HeadTop, Armor = 12, Health = 5, Dmg = 0, Spd = 0, MArmor = 0, MDmg = 0, IsEventItem = false, IsBoss = true, Buyable = true},
        new Items { ID = 63, GoldCost = 750, Name = "boss00_face", ResourceName = "equip\\Skeleton\\skelet_face", equipType = EquipType.HeadFront, Armor = 4, Health = 20, Dmg = 0, Spd = 0, MArmor = 0, MDmg = 0, skill = new Skill[]{SkillList[16]}, IsEventItem = false, IsBoss = true, Buyable = true},
        new Items { ID = 64, GoldCost = 750, Name = "boss00_cape", ResourceName = "equip\\Skeleton\\skelet_cape", equipType = EquipType.Back, AniName = "", Armor = 2, Health = 0, Dmg = 0, Spd = 0, MArmor = 0, MDmg = 0, skill = new Skill[]{SkillList[17]}, IsEventItem = false, IsBoss = true, Buyable = true},
        new Items { ID = 65, GoldCost = 750, Name = "boss00_patreon", ResourceName = "equip\\Skeleton\\patreon_skeleton", equipType = EquipType.Belt, AniName = "", Armor = 1, Health = 0, Dmg = 1, Spd = 0, MArmor = 0, BoldID = 0, MDmg = 0, IsEventItem = false, IsBoss = true, Buyable = true},

        new Items { ID = 66, GoldCost = 550, Name = "xenobasher", ResourceName = "equip\\XenoBasher\\xenobasher", equipType = EquipType.Weapon_R, AniName = "Melee Right Attack 03", Armor = 0, Health = 0, Dmg = 21, Spd = 0.15f, MArmor = 0, MDmg = 0, skill = new Skill[]{SkillList[19]}, IsEventItem = true, IsBoss = false, Buyable = true},

        new Items { ID = 67, GoldCost = 150, Name = "boxing_glove_right", ResourceName = "skins\\04 Attach Weapons\\Knuckles (Both Arms)\\Boxing_glove_B_right", equipType = EquipType.Weapon_R, AniName = "RightPunchAttack0", Armor = 0, Health = 5, Dmg = 3, Spd = -0.35f, MArmor = 0, MDmg = 0, IsEventItem = false, IsBoss = false, Buyable = true},
        new Items { ID = 68, GoldCost = 150, Name = "boxing_glove_left", ResourceName = "skins\\04 Attach Weapons\\Knuckles (Both Arms)\\Boxing_glove_B_left", equipType = EquipType.Weapon_L, AniName = "LeftPunchAttack1", Armor = 0, Health = 5, Dmg = 3, Spd = -0.35f, MArmor = 0, MDmg = 0, IsEventItem = false, IsBoss = false, Buyable = true},
        new Items { ID = 69, GoldCost = 500, Name = "boxing_gloveA_right01", ResourceName = "skins\\04 Attach Weapons\\Knuckles (Both Arms)\\Boxing_glove_A_right", equipType = EquipType.Weapon_R, AniName = "RightPunchAttack0", Armor = 0, Health = 12, Dmg = 7, Spd = -0.45f, MArmor = 0, MDmg = 0, IsEventItem = false, IsBoss = false, Buyable = true},
        new Items { ID = 70, GoldCost = 550, Name = "boxing_gloveA_left01", ResourceName = "skins\\04 Attach Weapons\\Knuckles (Both Arms)\\Boxing_glove_A_left", equipType = EquipType.Weapon_L, AniName = "LeftPunchAttack1", Armor = 0, Health = 12, Dmg = 5, Spd = -0.45f, MArmor = 0, MDmg = 0, IsEventItem = false, IsBoss = false, skill = new Skill[] { SkillList[20] }, Buyable = true},

        new Items { ID = 71, GoldCost = 650, Name = "kriegsgleven", ResourceName = "equip\\Kriegsgleven\\Kriegsgleven", equipType = EquipType.Weapon_R, AniName = "Melee Right Attack 03", Armor = 1, Health = 0, Dmg = 17, Spd = 0.1f, MArmor = 1, MDmg = 0, IsEventItem = true, IsBoss = false, skill = new Skill[]{SkillList[22],SkillList[23]}, Buyable = true},

        new Items { ID = 72, GoldCost = 625, Name = "thieve_black01", ResourceName = "Male White Archer 01 light", equipType = EquipType.Armor, Armor = 5, Health = 60, Dmg = 0, Spd = -0.12f, MArmor = 0, MDmg = 0, IsEventItem = false, IsBoss = false, Buyable = true},
        new Items { ID = 73, GoldCost = 1150, Name = "thieve_black02", ResourceName = "Male White Archer 02 Olive", equipType = EquipType.Armor, Armor = 9, Health = 40, Dmg = 0, Spd = -0.15f, MArmor = 1, MDmg = 0, IsEventItem = false, IsBoss = false, Buyable = true},
        new Items { ID = 74, GoldCost = 1550, Name = "thieve_black03", ResourceName = "Male White Archer 03 Blue", equipType = EquipType.Armor, Armor = 8, Health = 55, Dmg = 0, Spd = -0.18f, MArmor = 2, MDmg = 0, IsEventItem = false, IsBoss = false, Buyable = true},

        new Items { ID = 75, GoldCost = 630, Name = "knight02", ResourceName = "Male White Knight 02 Blue", equipType = EquipType.Armor, Armor = 15, Health = 0, Dmg = 0, Spd = 0.05f, MArmor = 1, MDmg = 0, IsEventItem = false, IsBoss = false, Buyable = true},
        new Items { ID = 76, GoldCost = 1150, Name = "knight03", ResourceName = "Male White Knight 03 Blue", equipType = EquipType.Armor, Armor = 18, Health = 0, Dmg = 0, Spd = 0.07f, MArmor = 4, MDmg = 0, IsEventItem = false, IsBoss = false, Buyable = true},
        new Items { ID = 77, GoldCost = 1590, Name = "knight04", ResourceName = "Male White Knight 05 Red", equipType = EquipType.Armor, Armor = 26, Health = 30, Dmg = 0, Spd = 0.1f, MArmor = 1, MDmg = 0, IsEventItem = false, IsBoss = false, Buyable = true},

        new Items { ID = 78, GoldCost = 650, Name = "barbarian02", ResourceName = "Male White Barbarian 02 Green", equipType = EquipType.Armor, Armor = 1, Health = 45, Dmg = 4, Spd = 0, MArmor = 2, MDmg = 2, IsEventItem = false, IsBoss = false, Buyable = true},
        new Items { ID = 79, GoldCost = 1100, Name = "barbarian03", ResourceName = "Male White Barbarian 05 Red", equipType = EquipType.Armor, Armor = 2, Health = 65, Dmg = 5, Spd = 0, MArmor = 2, MDmg = 0, IsEventItem = false, IsBoss = false, Buyable = true},
        new Items { ID = 80, GoldCost = 1500, Name = "barbarian04", ResourceName = "Male White Barbarian 03 Brown", equipType = EquipType.Armor, Armor = 2, Health = 88, Dmg = 6, Spd = 0.05f, MArmor = 0, MDmg = 0, IsEventItem = false, IsBoss = false, Buyable = true},

        new Items { ID = 81, GoldCost = 650, Name = "robe02", ResourceName = "Male White L Robe 01 Green", equipType = EquipType.Armor, Armor = 0, Health = 4, Dmg = 0, Spd = -0.03f, MArmor = 14, MDmg = 0, IsEventItem = false, IsBoss = false, Buyable = true},
        new Items { ID = 82, GoldCost = 1125, Name = "robe03", ResourceName = "Male White L Robe 02 Red", equipType = EquipType.Armor, Armor = 2, Health = 15, Dmg = 0, Spd = -0.02f, MArmor = 20, MDmg = 0, IsEventItem = false, IsBoss = false, Buyable = true},
        new Items { ID = 83, GoldCost = 1700, Name = "robe04", ResourceName = "Male White Wizard 03 Blue", equipType = EquipType.Armor, Armor = 2, Health = 10, Dmg = 0, Spd = 0, MArmor = 30, MDmg = 2, IsEventItem = false, IsBoss = false, Buyable = true},

        //EasterEvent01
        new Items { ID = 84, GoldCost = 800, Name = "zombie_glove_right", ResourceName = "equip\\boss02\\boss02_r_hand", equipType = EquipType.Weapon_R, AniName = "RightPunchAttack0", Armor = 5, Health = 0, Dmg = 15, Spd = -0.17f, MArmor = 0, MDmg = 0, IsEventItem = false, IsBoss = true, skill = new Skill[]{ SkillList[26] }, Buyable = true},
        new Items { ID = 85, GoldCost = 800, Name = "zombie_glove_left", ResourceName = "equip\\boss02\\boss02_l_hand", equipType = EquipType.Weapon_L, AniName = "LeftPunchAttack1", Armor = 4, Health = 0, Dmg = 11, Spd = -0.17f, MArmor = 5, MDmg = 0, IsEventItem = false, IsBoss = true, skill = new Skill[]{ SkillList[27] }, Buyable = true},
		new Items { ID = 86, GoldCost = 1400, Name = "Klingenreste", ResourceName = "equip\\boss02\\boss02_back", equipType = EquipType.Back, AniName = "", Armor = 15, Health = -30, Dmg = 0, Spd = 0, MArmor = 15, MDmg = 0, skill = new Skill[]{ }, IsEventItem = false, IsBoss = true, Buyable = true},
        new Items { ID = 87, GoldCost = 750, Name = "boss02_patreon", ResourceName = "equip\\boss02\\boss02_patreon", equipType = EquipType.Belt, AniName = "", Armor = 1, Health = 0, Dmg = 1, Spd = 0, MArmor = 1, BoldID = 0, MDmg = 1, IsEventItem = false, IsBoss = true, Buyable = true},
        new Items { ID = 88, GoldCost = 850, Name = "boss02_face", ResourceName = "equip\\boss02\\boss02_face", equipType = EquipType.HeadFront, Armor = 0, Health = 26, Dmg = 0, Spd = 0, MArmor = 0, MDmg = 0, IsEventItem = false, IsBoss = true, skill = new Skill[]{SkillList[28]}, Buyable = true},

        new Items { ID = 89, GoldCost = 6666666, Name = "hair10", ResourceName = "skins\\02 Attach Hair\\Male\\Hair Male 17 Black", equipType = EquipType.Hair, Armor = 0, Health = 0, Dmg = 0, Spd = 0, MArmor = 0, MDmg = 0, skill = new Skill[] { }, IsEventItem = true, IsBoss = false, Buyable = false},
        new Items { ID = 90, GoldCost = 6666666, Name = "hair11", ResourceName = "skins\\02 Attach Hair\\Male\\Hair Male 17 Red", equipType = EquipType.Hair, Armor = 0, Health = 0, Dmg = 0, Spd = 0, MArmor = 0, MDmg = 0, skill = new Skill[] { }, IsEventItem = true, IsBoss = false, Buyable = false},

        new Items { ID = 91, GoldCost = 250, Name = "hair12", ResourceName = "skins\\02 Attach Hair\\Male\\Hair Male 02 Black", equipType = EquipType.Hair, Armor = 0, Health = 0, Dmg = 0, Spd = 0, MArmor = 0, MDmg = 0, skill = new Skill[] { }, IsEventItem = false, IsBoss = false, Buyable = true},
        new Items { ID = 92, GoldCost = 250, Name = "hair13", ResourceName = "skins\\02 Attach Hair\\Male\\Hair Male 02 Blonde", equipType = EquipType.Hair, Armor = 0, Health = 0, Dmg = 0, Spd = 0, MArmor = 0, MDmg = 0, skill = new Skill[] { }, IsEventItem = false, IsBoss = false, Buyable = true},
        new Items { ID = 93, GoldCost = 250, Name = "hair14", ResourceName = "skins\\02 Attach Hair\\Male\\Hair Male 02 Brown", equipType = EquipType.Hair, Armor = 0, Health = 0, Dmg = 0, Spd = 0, MArmor = 0, MDmg = 0, skill = new Skill[] { }, IsEventItem = false, IsBoss = false, Buyable = true},
        new Items { ID = 94, GoldCost = 250, Name = "hair15", ResourceName = "skins\\02 Attach Hair\\Female\\Hair Female 02 Cyan", equipType = EquipType.Hair, Armor = 0, Health = 0, Dmg = 0, Spd = 0, MArmor = 0, MDmg = 0, skill = new Skill[] { }, IsEventItem = false, IsBoss = false, Buyable = true},
        new Items { ID = 95, GoldCost = 250, Name = "hair16", ResourceName = "skins\\02 Attach Hair\\Male\\Hair Male 02 Purple", equipType = EquipType.Hair, Armor = 0, Health = 0, Dmg = 0, Spd = 0, MArmor = 0, MDmg = 0, skill = new Skill[] { }, IsEventItem = false, IsBoss = false, Buyable = true},
        new Items { ID = 96, GoldCost = 250, Name = "hair17", ResourceName = "skins\\02 Attach Hair\\Male\\Hair Male 02 Red", equipType = EquipType.Hair, Armor = 0, Health = 0, Dmg = 0, Spd = 0, MArmor = 0, MDmg = 0, skill = new Skill[] { }, IsEventItem = false, IsBoss = false, Buyable = true},
        new Items { ID = 97, GoldCost = 250, Name = "hair18", ResourceName = "skins\\02 Attach Hair\\Male\\Hair Male 02 Grey", equipType = EquipType.Hair, Armor = 0, Health = 0, Dmg = 0, Spd = 0, MArmor = 0, MDmg = 0, skill = new Skill[] { }, IsEventItem = false, IsBoss = false, Buyable = true},

        new Items { ID = 98, GoldCost = 5000, Name = "hair19", ResourceName = "skins\\02 Attach Hair\\Male\\Hair Male 18 Black", equipType = EquipType.Hair, Armor = 0, Health = 0, Dmg = 0, Spd = 0, MArmor = 0, MDmg = 0, skill = new Skill[] { }, IsEventItem = false, IsBoss = false, Buyable = true},
        new Items { ID = 99, GoldCost = 5000, Name = "hair20", ResourceName = "skins\\02 Attach Hair\\Male\\Hair Male 18 Purple", equipType = EquipType.Hair, Armor = 0, Health = 0, Dmg = 0, Spd = 0, MArmor = 0, MDmg = 0, skill = new Skill[] { }, IsEventItem = false, IsBoss = false, Buyable = true},

        new Items { ID = 100, GoldCost = 1175, Name = "tb_hammer",  ResourceName = "equip\\torbjorn\\tb_hammer", equipType = EquipType.Shield, Armor = 0, Health = 0, Dmg = 0, Spd = 0, MArmor = 0,MDmg = 0, IsEventItem = true, IsBoss = false, Buyable = true},

        new Items { ID = 101, GoldCost = 1100, Name = "groundedant",  ResourceName = "equip\\GAntHelm\\groundedAnt", equipType = EquipType.HeadTop, Armor = 25, Health = 0, Dmg = 0, Spd = 0.1f, MArmor = 0, MDmg = 0, IsEventItem = true, IsBoss = false,skill = new Skill[]{SkillList[29]}, Buyable = true},
        new Items { ID = 102, GoldCost = 1700, Name = "pet01",  ResourceName = "pets\\cuteangelpurple", equipType = EquipType.Pet, Armor = 0, Health = 0, Dmg = 0, Spd = 0, MArmor = 0, MDmg = 0, IsEventItem = true, IsBoss = false, Buyable = true},
        new Items { ID = 103, GoldCost = 1700, Name = "spooky",  ResourceName = "pets\\spooky", equipType = EquipType.Pet, Armor = 0, Health = 0, Dmg = 0, Spd = 0, MArmor = 0, MDmg = 0, IsEventItem = true, IsBoss = false, Buyable = true},

        //Shoes Hat
        new Items { ID = 104, GoldCost = 750, Name = "shoes04", ResourceName = "equip\\schuhe04\\Schuh01", equipType = EquipType.Shoes, Armor = 1, Health = 0, Dmg = 0, Spd = -0.05f, MArmor = 2, MDmg = 2, IsEventItem = false, skill = new Skill[]{SkillList[30]}, Buyable = true},
        new Items { ID = 105, GoldCost = 680, Name = "shoes05", ResourceName = "equip\\schuhe05\\Schuh01", equipType = EquipType.Shoes, Armor = 3, Health = 10, Dmg = 0, Spd = -0.3f, MArmor = 2, MDmg = 0, IsEventItem = false, IsBoss = false, Buyable = true},

        //Wings Others
        new Items { ID = 106, GoldCost = 1450, Name = "wing04", ResourceName = "skins\\03 Attach Accessories\\Wings (Back)\\Wings 03 BoneB", equipType = EquipType.Back, AniName = "", Armor = 0, Health = 15, Dmg = 4, Spd = 0, MArmor = 0, MDmg = 0, skill = new Skill[] { }, IsEventItem = false, IsBoss = false, Buyable = true},
		new Items { ID = 107, GoldCost = 1450, Name = "wing05", ResourceName = "skins\\03 Attach Accessories\\Wings (Back)\\Wings 03 BoneBlue", equipType = EquipType.Back, AniName = "", Armor = 0, Health = 15, Dmg = 4, Spd = 0, MArmor = 0, MDmg = 0, skill = new Skill[] { }, IsEventItem = false, IsBoss = false, Buyable = true},
		new Items { ID = 108, GoldCost = 1450, Name = "wing06", ResourceName = "skins\\03 Attach Accessories\\Wings (Back)\\Wings 03 BoneW", equipType = EquipType.Back, AniName = "", Armor = 0, Health = 15, Dmg = 4, Spd = 0, MArmor = 0, MDmg = 0, skill = new Skill[] { }, IsEventItem = false, IsBoss = false, Buyable = true},
        new Items { ID = 109, GoldCost = 1550, Name = "tesladem01", ResourceName = "skins\\03 Attach Accessories\\Back Props (Back)\\Back Prop 01B", equipType = EquipType.Back, AniName = "", Armor = 0, Health = 0, Dmg = 0, Spd = -0.05f, MArmor = 5, MDmg = 2, skill = new Skill[] { }, IsEventItem = false, IsBoss = false, Buyable = true},
        new Items { ID = 110, GoldCost = 1550, Name = "tesladem02", ResourceName = "skins\\03 Attach Accessories\\Back Props (Back)\\Back Prop 01W", equipType = EquipType.Back, AniName = "", Armor = 0, Health = 0, Dmg = 0, Spd = -0.05f, MArmor = 5, MDmg = 2, skill = new Skill[] { }, IsEventItem = false, IsBoss = false, Buyable = true},
        new Items { ID = 111, GoldCost = 1550, Name = "tesladem03", ResourceName = "skins\\03 Attach Accessories\\Back Props (Back)\\Back Prop 01 Green", equipType = EquipType.Back, AniName = "", Armor = 0, Health = 0, Dmg = 0, Spd = -0.05f, MArmor = 5, MDmg = 2, skill = new Skill[] { }, IsEventItem = false, IsBoss = false, Buyable = true},

        new Items { ID = 112, GoldCost = 1700, Name = "devili", ResourceName = "pets\\DragonSD_05", equipType = EquipType.Pet, Armor = 0, Health = 0, Dmg = 0, Spd = 0, MArmor = 0, MDmg = 0, IsEventItem = true, IsBoss = false, Buyable = true},
        new Items { ID = 113, GoldCost = 1900, Name = "wing07", ResourceName = "skins\\03 Attach Accessories\\Wings (Back)\\Wings_Dragon_Elder", equipType = EquipType.Back, AniName = "", Armor = 12, Health = 0, Dmg = 0, Spd = 0, MArmor = 8, MDmg = 0, skill = new Skill[] { }, IsEventItem = false, IsBoss = false, Buyable = true},
        new Items { ID = 114, GoldCost = 1900, Name = "wing08", ResourceName = "skins\\03 Attach Accessories\\Wings (Back)\\Wings_Dragon_Ice", equipType = EquipType.Back, AniName = "", Armor = 8, Health = 0, Dmg = 0, Spd = 0, MArmor = 12, MDmg = 0, skill = new Skill[] { }, IsEventItem = false, IsBoss = false, Buyable = true},
        new Items { ID = 115, GoldCost = 1900, Name = "wing09", ResourceName = "skins\\03 Attach Accessories\\Wings (Back)\\Wings_Dragon_Orange", equipType = EquipType.Back, AniName = "", Armor = 10, Health = 0, Dmg = 0, Spd = 0, MArmor = 10, MDmg = 0, skill = new Skill[] { }, IsEventItem = false, IsBoss = false, Buyable = true},

        //Butterflies
        new Items { ID = 116, GoldCost = 1750, Name = "wing10", ResourceName = "skins\\03 Attach Accessories\\Wings (Back)\\Wings_Butterfly_Light", equipType = EquipType.Back, AniName = "", Armor = 0, Health = 25, Dmg = 0, Spd = -0.25f, MArmor = 0, MDmg = 0, skill = new Skill[] { }, IsEventItem = false, IsBoss = false, Buyable = true},
        new Items { ID = 117, GoldCost = 1750, Name = "wing11", ResourceName = "skins\\03 Attach Accessories\\Wings (Back)\\Wings_Butterfly_Nature", equipType = EquipType.Back, AniName = "", Armor = 0, Health = 35, Dmg = 0, Spd = -0.05f, MArmor = 0, MDmg = 0, skill = new Skill[] { }, IsEventItem = false, IsBoss = false, Buyable = true},
        new Items { ID = 118, GoldCost = 1750, Name = "wing12", ResourceName = "skins\\03 Attach Accessories\\Wings (Back)\\Wings_Butterfly_Undead", equipType = EquipType.Back, AniName = "", Armor = 0, Health = -30, Dmg = 2, Spd = -0.4f, MArmor = 0, MDmg = 2, skill = new Skill[] { }, IsEventItem = false, IsBoss = false, Buyable = true},

        //Special Armors and Weapons
        new Items { ID = 119, GoldCost = 2000, Name = "thieve_black05", ResourceName = "Male White Archer 05 Green", equipType = EquipType.Armor, Armor = 10, Health = 50, Dmg = 0, Spd = 0, MArmor = 3, MDmg = 0, IsEventItem = false, skill = new Skill[]{ SkillList[31] } , Buyable = true},
        new Items { ID = 120, GoldCost = 2000, Name = "knight05", ResourceName = "Male White Knight 06 Red", equipType = EquipType.Armor, Armor = 35, Health = 60, Dmg = 0, Spd = 0.2f, MArmor = 0, MDmg = 0, IsEventItem = false, IsBoss = false, Buyable = true},
        new Items { ID = 121, GoldCost = 2000, Name = "barbarian05", ResourceName = "Male White Barbarian 05 Green", equipType = EquipType.Armor, Armor = 3, Health = 92, Dmg = 0, Spd = 0, MArmor = 3, MDmg = 0, IsEventItem = false, IsBoss = false, skill = new Skill[]{ SkillList[32] } , Buyable = true},
        new Items { ID = 122, GoldCost = 2000, Name = "robe05", ResourceName = "Male White Wizard 04 Blue", equipType = EquipType.Armor, Armor = 4, Health = 20, Dmg = 0, Spd = 0.1f, MArmor = 22, MDmg = 0, IsEventItem = false, IsBoss = false, skill = new Skill[]{SkillList[33]} , Buyable = true},

        //Last Event
		new Items { ID = 123, GoldCost = 1700, Name = "reddragon", ResourceName = "pets\\reddragon", equipType = EquipType.Pet, Armor = 0, Health = 0, Dmg = 0, Spd = 0, MArmor = 0, MDmg = 0, IsEventItem = true, IsBoss = false, Buyable = true},
		new Items { ID = 124, GoldCost = 1300, Name = "dunkelschwert", ResourceName = "equip\\darksword\\darksword", equipType = EquipType.Weapon_R, AniName = "Melee Right Attack 03", Armor = 0, Health = 0, Dmg = 20, Spd = 0, MArmor = 0, MDmg = 0, IsEventItem = true, IsBoss = false, skill = new Skill[]{SkillList[34]} , Buyable = true},
		new Items { ID = 125, GoldCost = 2050, Name = "dagger05", ResourceName = "equip\\new1502\\Dagger 03 Yellow", equipType = EquipType.Weapon_R, AniName = "Melee Right Attack 01", Armor = 0, Health = 0, Dmg = 16, Spd = -0.45f, MArmor = 0, MDmg = 0, skill = new Skill[]{SkillList[6]} , IsEventItem = false, IsBoss = false, Buyable = true},
		new Items { ID = 126, GoldCost = 2350, Name = "dagger06", ResourceName = "equip\\new1502\\Dagger_Beil", equipType = EquipType.Weapon_L, AniName = "Melee Left Attack 01", Armor = 1, Health = 0, Dmg = 13, Spd = -0.15f, MArmor = 1, MDmg = 0, skill = new Skill[]{SkillList[35]}, IsEventItem = false, IsBoss = false, Buyable = true},
		new Items { ID = 127, GoldCost = 1980, Name = "longbow04", ResourceName = "equip\\new1502\\Longbow 02 Black", equipType = EquipType.Bow, AniName = "Longbow Shoot Attack 01", Armor = 0, Health = 0, Dmg = 16, Spd = 0.55f, MArmor = 0, BoldID = 0, MDmg = 0, skill = new Skill[] { SkillList[27]}, IsEventItem = false, IsBoss = false, Buyable = true},
		new Items { ID = 128, GoldCost = 2500, Name = "longbow05", ResourceName = "equip\\new1502\\Longbow 03 Magenta", equipType = EquipType.Bow, AniName = "Longbow Shoot Attack 01", Armor = 0, Health = 0, Dmg = 0, Spd = 0, MArmor = 0, BoldID = 8, MDmg = 10, skill = new Skill[] { SkillList[5]}, IsEventItem = false, IsBoss = false, Buyable = true},
		new Items { ID = 129, GoldCost = 1220, Name = "shield06", ResourceName = "equip\\new1502\\Shield 05 Green", equipType = EquipType.Shield, Armor = 8, Health = 0, Dmg = 0, Spd = 0, MArmor = 3, MDmg = 0, skill = new Skill[]{SkillList[30]}, IsEventItem = false, IsBoss = false, Buyable = true},
		new Items { ID = 130, GoldCost = 2150, Name = "shield07", ResourceName = "equip\\new1502\\Shield 06 Red", equipType = EquipType.Shield, Armor = 20, Health = 10, Dmg = 0, Spd = -0.1f, MArmor = 18, MDmg = 0, IsEventItem = false, IsBoss = false, Buyable = true},
		new Items { ID = 131, GoldCost = 2470, Name = "shield08", ResourceName = "equip\\new1502\\Shield 09 Green", equipType = EquipType.Shield, Armor = 18, Health = 30, Dmg = 0, Spd =0.15f, MArmor = 2, MDmg = 0, skill = new Skill[]{SkillList[36]},IsEventItem = false, IsBoss = false, Buyable = true},
		new Items { ID = 132, GoldCost = 2280, Name = "eh_sword_tolaran", ResourceName = "equip\\new1502\\Sword 05 Fire Ice", equipType = EquipType.Weapon_R, AniName = "Melee Right Attack 03", Armor = 0, Health = 0, Dmg = 22, Spd =0.1f, MArmor = 0, MDmg = 0, skill = new Skill[]{SkillList[37]}, IsEventItem = false, IsBoss = false, Buyable = true},
        new Items { ID = 133, GoldCost = 2450, Name = "eh_sword_baldan", ResourceName = "equip\\new1502\\Sword 06 Purple", equipType = EquipType.Weapon_R, AniName = "Melee Right Attack 03", Armor = 0, Health = 0, Dmg = 26, Spd =0.15f, MArmor = 0, MDmg = 0, skill = new Skill[]{SkillList[10],SkillList[11]}, IsEventItem = false, IsBoss = false, Buyable = true},
        new Items { ID = 134, GoldCost = 2780, Name = "eh_sword_doombomb", ResourceName = "equip\\new1502\\Sword 09 Red", equipType = EquipType.Weapon_R, AniName = "Melee Right Attack 03", Armor = 1, Health = 0, Dmg = 21, Spd =0.4f, MArmor = 1, MDmg = 5, skill = new Skill[]{SkillList[39]}, IsEventItem = false, IsBoss = false, Buyable = true},
        new Items { ID = 135, GoldCost = 2650, Name = "incalibur", ResourceName = "equip\\new1502\\Sword 10 Red Gold", equipType = EquipType.Weapon_R, AniName = "Melee Right Attack 03", Armor = 2, Health = 5, Dmg = 42, Spd =0.25f, MArmor = 0, MDmg = 0, skill = new Skill[]{SkillList[20]}, IsEventItem = false, IsBoss = false, Buyable = true},
        new Items { ID = 136, GoldCost = 2425, Name = "teslabold", ResourceName = "equip\\new1502\\Wand 05 Green", equipType = EquipType.Wand, AniName = "Projectile Right Attack 01", Armor = 0, Health = 0, Dmg = 0, Spd = -0.1f, MArmor = 0, MDmg = 15, BoldID = 10, skill = new Skill[] { }, IsEventItem = false, IsBoss = false, Buyable = true},
        new Items { ID = 137, GoldCost = 1825, Name = "broomstick", ResourceName = "equip\\new1502\\Wand 06 Broom Red", equipType = EquipType.Wand, AniName = "Projectile Right Attack 01", Armor = 0, Health = 0, Dmg = 0, Spd = -0.15f, MArmor = 4, MDmg = 23, BoldID = 1, skill = new Skill[] {SkillList[22]}, IsEventItem = false, IsBoss = false, Buyable = true},
        new Items { ID = 138, GoldCost = 2385, Name = "hemiosstab", ResourceName = "equip\\new1502\\Wand 07 Green", equipType = EquipType.Wand, AniName = "Projectile Right Attack 01", Armor = 0, Health = 30, Dmg = 0, Spd = 0, MArmor = 0, MDmg = 13, BoldID = 3, skill = new Skill[] { SkillList[40] }, IsEventItem = false, IsBoss = false, Buyable = true},
		
		//LastEventItems
		new Items { ID = 139, GoldCost = 1650, Name = "frostner", ResourceName = "equip\\frostner\\frostner", equipType = EquipType.Weapon_R, AniName = "Melee Right Attack 03", Armor = 4, Health = 0, Dmg = 48, Spd = 0.65f, MArmor = 0, MDmg = 5, IsEventItem = true, IsBoss = false,skill = new Skill[]{SkillList[3]},  Buyable = true},

        new Items { ID = 140, GoldCost = 1300, Name = "vacudrone", ResourceName = "equip\\VacuDrone\\VacuDrone", equipType = EquipType.Shield, Armor = 0, Health = 0, Dmg = 2, Spd = 0, MArmor = 0, MDmg = 0, IsEventItem = true, IsBoss = false, Buyable = true},

        new Items { ID = 141, GoldCost = 1700, Name = "blackwhite", ResourceName = "pets\\BlackAndWhite", equipType = EquipType.Pet, Armor = 0, Health = 0, Dmg = 0, Spd = 0, MArmor = 0, MDmg = 0, IsEventItem = true, IsBoss = false, Buyable = true},

        new Items { ID = 142, GoldCost = 1700, Name = "Magmar", ResourceName = "pets\\Magmar", equipType = EquipType.Pet, Armor = 0, Health = 0, Dmg = 0, Spd = 0, MArmor = 0, MDmg = 0, IsEventItem = true, IsBoss = false, Buyable = true},

        new Items { ID = 143, GoldCost = 1760, Name = "dimihat", ResourceName = "equip\\resvillage\\DimiKopf", equipType = EquipType.HeadTop, Armor = 6, Health = 40, Dmg = 1, Spd = 0, MArmor = 0, MDmg = 0, IsEventItem = true, IsBoss = false, Buyable = true},
        new Items { ID = 144, GoldCost = 2600, Name = "dimiclaw", ResourceName = "equip\\resvillage\\DimiKralle", equipType = EquipType.Weapon_R, AniName = "RightPunchAttack0", Armor = 5, Health = 0, Dmg = 8, Spd = 0.15f, MArmor = 4, MDmg = 0, IsEventItem = true, IsBoss = false, skill = new Skill[]{SkillList[38]},  Buyable = true},

        new Items { ID = 145, GoldCost = 1700, Name = "toonreeperpet", ResourceName = "pets\\ToonReeperPet", equipType = EquipType.Pet, Armor = 0, Health = 0, Dmg = 0, Spd = 0, MArmor = 0, MDmg = 0, IsEventItem = true, IsBoss = false, Buyable = true},

        new Items { ID = 146, GoldCost = 1520, Name = "daysgonebasi", ResourceName = "equip\\DaysGone\\Basi", equipType = EquipType.Weapon_R, AniName = "Melee Right Attack 03", Armor = 2, Health = 0, Dmg = 25, Spd = -0.15f, MArmor = 0, MDmg = 0, IsEventItem = true, IsBoss = false, skill = new Skill[]{SkillList[20],SkillList[26]},  Buyable = true},

        new Items { ID = 147, GoldCost = 2050, Name = "vipermask", ResourceName = "equip\\ViperMask\\vmask", equipType = EquipType.HeadFront, Armor = 10, Health = 0, Dmg = 0, Spd = 0, MArmor = 10, MDmg = 5, IsEventItem = true, IsBoss = false, skill = new Skill[]{SkillList[41]}, Buyable = true},

        new Items { ID = 148, GoldCost = 1700, Name = "fireling", ResourceName = "pets\\Fireling", equipType = EquipType.Pet, Armor = 0, Health = 0, Dmg = 0, Spd = 0, MArmor = 0, MDmg = 0, IsEventItem = true, IsBoss = false, Buyable = true},

		//Boss01
		new Items { ID = 149, GoldCost = 1700, Name = "goldenbee", ResourceName = "pets\\goldbee", equipType = EquipType.Pet, Armor = 0, Health = 0, Dmg = 0, Spd = 0, MArmor = 0, MDmg = 0, IsEventItem = false, IsBoss = true, Buyable = true},
		new Items { ID = 150, GoldCost = 1700, Name = "powerbee", ResourceName = "pets\\powerbee", equipType = EquipType.Pet, Armor = 0, Health = 0, Dmg = 0, Spd = 0, MArmor = 0, MDmg = 0, IsEventItem = false, IsBoss = true, Buyable = true},

		//Boss02
		new Items { ID = 151, GoldCost = 1700, Name = "badspooky", ResourceName = "pets\\spooky_bad", equipType = EquipType.Pet, Armor = 0, Health = 0, Dmg = 0, Spd = 0, MArmor = 0, MDmg = 0, IsEventItem = true, IsBoss = false, Buyable = true},
		new Items { ID = 152, GoldCost = 2350, Name = "swordofchaos", ResourceName = "equip\\swordofchaos\\soc", equipType = EquipType.Weapon_R, AniName = "Melee Right Attack 03", Armor = 5, Health = 0, Dmg = 28, Spd = 0.4f, MArmor = 5, MDmg = 0, skill = new Skill[]{SkillList[32]}, IsEventItem = true, IsBoss = false, Buyable = true},

		//Weather Tower Gold
		new Items { ID = 153, GoldCost = 100, Name = "BRzuGold100", ResourceName = "", equipType = EquipType.Gold, AniName = "", Armor = 0, Health = 0, Dmg = 0, Spd = 0, MArmor = 0, MDmg = 0, skill = null, IsEventItem = true, IsBoss = false, Buyable = true},
		new Items { ID = 154, GoldCost = 500, Name = "BRzuGold500", ResourceName = "", equipType = EquipType.Gold, AniName = "", Armor = 0, Health = 0, Dmg = 0, Spd = 0, MArmor = 0, MDmg = 0, skill = null, IsEventItem = true, IsBoss = false, Buyable = true},
		new Items { ID = 155, GoldCost = 1000, Name = "BRzuGold1000", ResourceName = "", equipType = EquipType.Gold, AniName = "", Armor = 0, Health = 0, Dmg = 0, Spd = 0, MArmor = 0, MDmg = 0, skill = null, IsEventItem = true, IsBoss = false, Buyable = true},
		new Items { ID = 156, GoldCost = 200, Name = "BRLootBox", ResourceName = "", equipType = EquipType.Lootbox, AniName = "", Armor = 0, Health = 0, Dmg = 0, Spd = 0, MArmor = 0, MDmg = 0, skill = null, IsEventItem = true, IsBoss = false, Buyable = true},

		//Boss03
		new Items { ID = 157, GoldCost = 2570, Name = "anubis_hat", ResourceName = "equip\\boss03\\anubis_hat", equipType = EquipType.HeadTop, Armor = 8, Health = -12, Dmg = 0, Spd = -0.35f, MArmor = 8, MDmg = 0, skill = new Skill[]{SkillList[44]}, IsEventItem = false, IsBoss = true, Buyable = true},
		new Items { ID = 158, GoldCost = 2000, Name = "anubis_mask", ResourceName = "equip\\boss03\\anubis_mask", equipType = EquipType.HeadFront, Armor = 15, Health = -15, Dmg = 0, Spd = 0, MArmor = 15, MDmg = 0, IsEventItem = false, IsBoss = true, Buyable = true},

        new Items { ID = 159, GoldCost = 1700, Name = "jbat", ResourceName = "pets\\pet_bat_j", equipType = EquipType.Pet, Armor = 0, Health = 0, Dmg = 0, Spd = 0, MArmor = 0, MDmg = 0, IsEventItem = false, IsBoss = false, Buyable = true},
        new Items { ID = 160, GoldCost = 1700, Name = "bat", ResourceName = "pets\\pet_bat", equipType = EquipType.Pet, Armor = 0, Health = 0, Dmg = 0, Spd = 0, MArmor = 0, MDmg = 0, IsEventItem = false, IsBoss = false, Buyable = true},
        new Items { ID = 161, GoldCost = 1700, Name = "ebat", ResourceName = "pets\\pet_bat_e", equipType = EquipType.Pet, Armor = 0, Health = 0, Dmg = 0, Spd = 0, MArmor = 0, MDmg = 0, IsEventItem = false, IsBoss = false, Buyable = true},
        new Items { ID = 162, GoldCost = 2000, Name = "batpumpkin", ResourceName = "equip\\Pumpkin01", equipType = EquipType.Shield, Armor = 2, Health = 0, Dmg = 0, Spd = 0, MArmor = 5, MDmg = 0, IsEventItem = false, IsBoss = false, Buyable = true},

        new Items { ID = 163, GoldCost = 500, Name = "UpgradeStone", ResourceName = "equip\\UpgradeStone", equipType = EquipType.UpgradeStone, Armor = 0, Health = 0, Dmg = 0, Spd = 0, MArmor = 0, MDmg = 0, IsEventItem = true, IsBoss = false, Buyable = true},

        new Items { ID = 164, GoldCost = 2280, Name = "anubis_schwert_klein", ResourceName = "equip\\boss03\\anubis_schwert_klein", equipType = EquipType.Weapon_L, AniName = "Melee Left Attack 01", Armor = 0, Health = 0, Dmg = 22, Spd = -0.2f, MArmor = 0, MDmg = 0, skill = new Skill[]{SkillList[37]}, IsEventItem = false, IsBoss = true, Buyable = true},
        new Items { ID = 165, GoldCost = 2680, Name = "anubis_schwert", ResourceName = "equip\\boss03\\anubis_schwert", equipType = EquipType.Weapon_R, AniName = "Melee Right Attack 03", Armor = 0, Health = 0, Dmg = 25, Spd = 0, MArmor = 0, MDmg = 0, skill = new Skill[]{SkillList[37]}, IsEventItem = false, IsBoss = true, Buyable = true},
        new Items { ID = 166, GoldCost = 2650, Name = "anubis_schulterarmor", ResourceName = "equip\\boss03\\anubis_schulterarmor", equipType = EquipType.Back, AniName = "", Armor = 5, Health = -5, Dmg = 0, Spd = -0.15f, MArmor = 5, MDmg = 0, skill = new Skill[]{SkillList[43]}, IsEventItem = false, IsBoss = true, Buyable = true},
        new Items { ID = 167, GoldCost = 750, Name = "anubis_patreon", ResourceName = "equip\\boss03\\anubis_patreon", equipType = EquipType.Belt, AniName = "", Armor = 2, Health = -1, Dmg = 1, Spd = -0.1f, MArmor = 2, BoldID = 0, MDmg = 0, IsEventItem = false, IsBoss = true, Buyable = true},

        new Items { ID = 168, GoldCost = 2600, Name = "eastertale",  ResourceName = "equip\\boss04\\eastertale", equipType = EquipType.Back, AniName = "", Armor = 0, Health = 0, Dmg = 0, Spd = 0, MArmor = 0, BoldID = 0, MDmg = 0, IsEventItem = false, IsBoss = true, Buyable = true,skill = new Skill[]{SkillList[46]}},
	};

	/// <summary>
	/// Returns one shared ShopAddOn, creating it on the first read. The constructor is public, so
	/// other code can also create separate instances; since the class keeps no instance state,
	/// every instance behaves the same.
	/// </summary>
	public static ShopAddOn Get
	{
		get
		{
			// instance starts as null, so only the first read creates the object; later reads go
			// straight to the return.
			if (instance == null)
			{
				instance = new ShopAddOn();
			}
			return instance;
		}
	}

	/// <summary>
	/// Backing field for Get; it stays null until Get is first read.
	/// </summary>
	private static ShopAddOn instance;

	/// <summary>
	/// Sets nothing, because all catalog data lives in static fields that are initialized before
	/// any instance exists.
	/// </summary>
	public ShopAddOn()
	{
	}

	/// <summary>
	/// Its body runs no code. Reaching it through Get still causes the static lists to be built
	/// first, as any use of the type's static fields does.
	/// </summary>
	public void Dummy() { }

	//Equip item on user
	public static void EquipID(ClientUser user,Items i)
    {
		// Writes i.ID into the user slot chosen by i.equipType; Gender and SkinColor write text
		// instead. Gold, Lootbox and UpgradeStone match no case and change nothing. A null user
		// throws NullReferenceException in every category that has a case, but not in those three.
		switch (i.equipType)
        {
            // Only ID 0 gives "Male"; item 1 and any other Gender entry give "Female".
            case EquipType.Gender:
				user.Gender = i.ID == 0 ? "Male" : "Female";
				break;
			// Stores the entry's ResourceName; for example, item 23 sets user.SkinColor to
			// "Brown".
			case EquipType.SkinColor:
				user.SkinColor = i.ResourceName;
				break;
            // Each single-slot case below simply overwrites its slot with the new ID, replacing
            // whatever the slot held before.
            case EquipType.Hair:
				user.Equip_HeadHair = i.ID;
				break;
            case EquipType.HeadTop:
				user.Equip_HeadTop = i.ID;
				break;
            case EquipType.HeadFront:
				user.Equip_HeadFront = i.ID;
				break;
            case EquipType.Armor:
				user.Equip_Armor = i.ID;
				break;
            // Weapon_L and Shield both land in Equip_LWeapon.
            case EquipType.Weapon_L:
            case EquipType.Shield:
				user.Equip_LWeapon = i.ID;
				// A bow fills both hands, so a new left-hand item displaces it. The right slot is
				// checked because the left slot was just overwritten. Trace: bow 8 is in both
				// slots and shield 28 is equipped; left becomes 28, ItemList[8] is a Bow, so right
				// becomes 0. The > 0 test treats 0 as empty, which works because item 0 is a
				// Gender entry. A slot value outside 0 to 168 makes the lookup throw
				// ArgumentOutOfRangeException.
				if (user.Equip_RWeapon > 0 && ItemList[user.Equip_RWeapon].equipType == EquipType.Bow)
                {
					user.Equip_RWeapon = 0;
                }
				break;
            // Wand and Weapon_R both land in Equip_RWeapon.
            case EquipType.Wand:
            case EquipType.Weapon_R:
				user.Equip_RWeapon = i.ID;
				// Mirrors the left-hand case: the right slot was just overwritten, so the left
				// slot is the one that still shows a bow ID. Trace: bow 36 is in both slots and
				// wand 21 is equipped; right becomes 21, ItemList[36] is a Bow, so left becomes 0.
				// A left-hand weapon or shield already in place stays, because only a Bow entry is
				// cleared.
				if (user.Equip_LWeapon > 0 && ItemList[user.Equip_LWeapon].equipType == EquipType.Bow)
				{
					user.Equip_LWeapon = 0;
				}
				break;
            // Writes the bow's ID into both slots, replacing whatever each hand held. The hand
            // cases elsewhere detect this pair by looking up the ID in either slot.
            case EquipType.Bow:
				user.Equip_LWeapon = i.ID;
				user.Equip_RWeapon = i.ID;
				break;
            case EquipType.Shoes:
				user.Equip_Shoes = i.ID;
				break;
            case EquipType.Back:
				user.Equip_Back = i.ID;
				break;
			// Belt entries go into Equip_Patreon.
			case EquipType.Belt:
				user.Equip_Patreon = i.ID;
				break;
            // Replaces the single pet slot with the new ID.
            case EquipType.Pet:
				user.Equip_Pet = i.ID;
				break;
        }
    }

	//Remove item on user
	public static void UnEquipID(ClientUser user, Items i)
	{
		// Sets the slot for i's category to 0, whatever ID that slot currently holds. For example,
		// passing any Hair entry removes the equipped hair even if a different hair is on. Gender,
		// SkinColor, Gold, Lootbox and UpgradeStone have no case and change nothing.
		switch (i.equipType)
		{
			case EquipType.Hair:
				user.Equip_HeadHair = 0;
				break;
			case EquipType.HeadTop:
				user.Equip_HeadTop = 0;
				break;
			case EquipType.HeadFront:
				user.Equip_HeadFront = 0;
				break;
			case EquipType.Armor:
				user.Equip_Armor = 0;
				break;
			// Clears the left slot, and also clears the right slot if it holds a bow, so removing
			// a left item while a bow is equipped empties both hands. Trace: bow 8 is in both
			// slots and dagger 48 is unequipped; left becomes 0, ItemList[8] is a Bow, so right
			// becomes 0.
			case EquipType.Weapon_L:
			case EquipType.Shield:
				user.Equip_LWeapon = 0;
				if (user.Equip_RWeapon > 0 && ItemList[user.Equip_RWeapon].equipType == EquipType.Bow)
                {
					user.Equip_RWeapon = 0;
				}
				break;
			// Clears the right slot, and also clears the left slot if it holds a bow. Starting
			// from a state where a bow fills both slots or neither, these helpers never leave a
			// bow ID in one slot alone.
			case EquipType.Wand:
			case EquipType.Weapon_R:
				user.Equip_RWeapon = 0;
				if (user.Equip_LWeapon > 0 && ItemList[user.Equip_LWeapon].equipType == EquipType.Bow)
				{
					user.Equip_LWeapon = 0;
				}
				break;
			// Clears both hand slots, regardless of what each one holds.
			case EquipType.Bow:
				user.Equip_LWeapon = 0;
				user.Equip_RWeapon = 0;
				break;
			case EquipType.Shoes:
				user.Equip_Shoes = 0;
				break;
			case EquipType.Back:
				user.Equip_Back = 0;
				break;
			// Belt entries clear Equip_Patreon, matching the slot EquipID writes.
			case EquipType.Belt:
				user.Equip_Patreon = 0;
				break;
			case EquipType.Pet:
				user.Equip_Pet = 0;
				break;
		}
	}


}
