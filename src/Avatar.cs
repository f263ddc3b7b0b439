/*
 * Drives the player's avatar. It sums combat stats from level and equipped items, mirrors them to
 * the shared AvatarStats panel, and moves the character from keyboard input each frame. SetStats
 * is the entry point for a loadout: it resets stats and skill lists, adds per-level bonuses, then
 * adds each filled slot's values from ShopAddOn.ItemList, scaled by the item level that loadAvatar
 * reports, and registers the slot's skills as fresh LoadSkill copies in the inherited lists. Start
 * adds base bonuses on top and clears FirstRun, so later SetStats calls reset to those bases
 * instead of zero. Update moves the avatar only while IsReady is set and CurHealth is positive.
 */
using System;
using UnityEngine;
using TMPro;
using UnityEngine.UI;

/// <summary>
/// Player-controlled Battleobject; the stat fields and skill lists it fills come from Battleobject
/// and are recomputed in full by SetStats.
/// </summary>
public class Avatar : Battleobject
{
    /// <summary>
    /// Supplies per-item levels; SetStats stores it before reading any slot, so it must be non-null
    /// whenever any slot other than Patreon is filled.
    /// </summary>
    public LoadAvatar loadAvatar;

    public float MoveSpeed;
    /// <summary>
    /// Start resets this to false, but Update gates movement on CurHealth, not on this flag.
    /// </summary>
    public bool IsDead = false;
    /// <summary>
    /// Looked up in Start from this same GameObject and disabled there when IsReady is false.
    /// </summary>
    public Animator ani;
    string LastEmote;
    /// <summary>
    /// Derived from experience in SetStats through AppConfig's EP table, and drives the per-level
    /// bonuses; this private field is separate from Battleobject.Level.
    /// </summary>
    int Level;

    private GameObject LastPickItem;

    /// <summary>
    /// Item IDs of the loadout last passed to SetStats; each indexes ShopAddOn.ItemList, and 0
    /// means the slot is empty.
    /// </summary>
    public int AEquip_LWeapon;
    public int AEquip_RWeapon;
    public int AEquip_Armor;
    public int AEquip_HeadTop;
    public int AEquip_HeadFront;
    public int AEquip_Shoes;
    public int AEquip_Back;
    public int AEquip_Patreon;
    /// <summary>
    /// Experience points from the last SetStats call, the input for Level.
    /// </summary>
    public int AExp;

    public Transform Snap_LWeapon, Snap_RWeapon, Snap_HeadTop, Snap_Back, Snap_Ass, Snap_LFoot, Snap_RFoot;
    public GameObject FightHud;
    public UnityEngine.UI.Text HealthText;
    public UnityEngine.UI.Image HealthBar;
    public UnityEngine.UI.Image HealthBarLine;
    public UnityEngine.UI.Text ArmorText;
    public UnityEngine.UI.Text DmgText;
    public UnityEngine.UI.Text MArmorText;
    public UnityEngine.UI.Text MDmgText;

    /// <summary>
    /// True until Start has run; SetStats reads it to choose whether base stats restart at zero or
    /// at Start's bonuses (Damage 4, Health 75, AttackSpeed 1.5).
    /// </summary>
    private bool FirstRun = true;
    private float NewTarget = 5f;
    public bool Toggle2HWpn;
    /// <summary>
    /// Animation names taken from the weapon items by SetStats; both are cleared at the start of
    /// each call.
    /// </summary>
    public string LAni = "";
    public string RAni = "";
    private Vector3 MapCenter;
    public string ClientName;

    public GameObject fallschirm;

    /// <summary>
    /// When false, Start disables the Animator and Update skips movement entirely.
    /// </summary>
    public bool IsReady = true;
    public bool OpenWorldReady = false;
    void Start()
    {
        IsDead = false;
        #region LoadStats
        OpenWorldReady = false;
        // Adds rather than assigns: if SetStats ran first it left Health at the level and item
        // total, and these 75 points complete the base. CurHealth gets the same 75 so a full bar
        // stays full; Level 3 with no items gives Health 32 from SetStats, then 107 here.
        Health += 75;
        CurHealth += 75;
        Damage += 4;
        MDamage = MDamage;
        Armor = Armor;
        MArmor = MArmor;

        //ATTACKSPEED
        AttackSpeed += 1.5f;
        // Snapshot of AttackSpeed at this moment; later SetStats calls change AttackSpeed but
        // leave AtkSpd as it is.
        AtkSpd = AttackSpeed;
        // From here on SetStats resets stats to the base values just added instead of to zero.
        FirstRun = false;
        // End Avatar Stats Load

        AvatarStats.Get.Health.text = Convert.ToString(CurHealth);
        AvatarStats.Get.Armor.text = Convert.ToString(Armor);
        AvatarStats.Get.Attack.text = Convert.ToString(Damage);

        AvatarStats.Get.MArmor.text = Convert.ToString(MArmor);
        AvatarStats.Get.MAttack.text = Convert.ToString(MDamage);
        AvatarStats.Get.Speed.text = Convert.ToString(AttackSpeed);

        #endregion

        #region Load Ani
        // Requires an Animator on this same GameObject; when IsReady is false it is switched off
        // so the character stays unanimated.
        ani = transform.GetComponent<Animator>();

        if (IsReady == false)
        {
            ani.enabled = false;
        }

        #endregion
    }

    void Update()
    {
        // Movement stops once CurHealth is 0 or below, whatever IsDead says.
        if (IsReady == true && CurHealth > 0)
        {
            this.DoMovement();
        }
    }

    /// <summary>
    /// Moves in the avatar's local frame from WASD; speed is 2 plus AttackSpeed units per second,
    /// for example 3.5 with the 1.5 base, so attack speed bonuses also make the avatar walk faster.
    /// </summary>
    public void DoMovement()
    {
      Vector3 input = Vector3.zero;

        // W wins over S when both are held, because S is checked only in the else branch; A and D
        // below follow the same rule, with A winning.
        if (Input.GetKey(KeyCode.W))
        {
            input += Vector3.forward;
        }
        else if (Input.GetKey(KeyCode.S))
        {
            input -= Vector3.forward;
        }

        if (Input.GetKey(KeyCode.A))
        {
            input -= Vector3.right;
        }
        else if (Input.GetKey(KeyCode.D))
        {
            input += Vector3.right;
        }

        // prevent faster diagonal movement
        input = input.normalized;

        // move translate
        transform.position += transform.forward * input.z * (2f + (AttackSpeed)) * Time.deltaTime;
        // Uses transform.right so strafing follows the avatar's current rotation; with W and D
        // both held, normalizing gives each axis about 0.707 of the full speed.
        transform.position += transform.right * input.x * (2f + (AttackSpeed)) * Time.deltaTime;
    }

    /// <summary>
    /// Loads the prefab named by the item's ResourceName from Resources, places it at a fixed
    /// position and binds it to this transform; PetID must index ShopAddOn.ItemList and the prefab
    /// must carry a Pets component.
    /// </summary>
    public void AddPet( int PetID )
    {
        GameObject getpet = Instantiate(Resources.Load<GameObject>(ShopAddOn.ItemList[PetID].ResourceName));
        getpet.transform.position = new Vector3(-15, -8, 0);
        getpet.GetComponent<Pets>().SetAvatar(this.transform);
    }

    /// <summary>
    /// Recomputes every stat from scratch for the given experience and loadout and ends with
    /// CurHealth at the new maximum; slot IDs of 0 or less leave that slot out, and a second call
    /// replaces the first loadout instead of adding to it.
    /// </summary>
    public void SetStats( LoadAvatar getLoadAvatar, int EP, int Equip_LWeapon = 0, int Equip_RWeapon = 0, 
        int Equip_Armor = 0, int Equip_HeadTop = 0, int Equip_HeadFront=0, int Equip_Shoes=0, int Equip_Back = 0, int Equip_Patreon = 0, string getName="")
    {
        this.loadAvatar = getLoadAvatar;
        // Publishes this instance as the manager's AvatarReal before any stat work is done.
        TwitchMobileManager.Get.AvatarReal = this;
        this.AExp = EP;
        this.ClientName = getName;
        // The level found here feeds the per-level bonus lines below.
        this.Level = AppConfig.Get.GetLevelFromEPTable(EP);

        // Reset first, then set again by any equipped weapon with physical damage or animation.
        this.PhysicalAtack = false;
        LAni = "";
        RAni = "";

        this.AEquip_LWeapon = Equip_LWeapon; 
        this.AEquip_RWeapon = Equip_RWeapon;
        this.AEquip_Armor = Equip_Armor;
        this.AEquip_HeadTop = Equip_HeadTop;
        this.AEquip_HeadFront = Equip_HeadFront;
        this.AEquip_Shoes = Equip_Shoes;
        this.AEquip_Back = Equip_Back;
        this.AEquip_Patreon = Equip_Patreon;
        // Stats and the skill lists are reset so repeated calls do not stack: stats to zero before
        // Start adds its base bonuses, to those bonuses once it has.
        RegisterdSkills_Passive.Clear();
        RegisterdSkills_PassiveStats.Clear();
        RegisterdSkills_AttackPassive.Clear();
        RegisterdSkills_AttackSelf.Clear();
        RegisterdSkills_AttackPassiveAlly.Clear();
        RegisterdSkills_AttackedSelf.Clear();
        // Level 1 with no items after Start gives Damage 4, Health 75 and AttackSpeed 1.5, the
        // same totals Start produces when it adds onto a zeroed first SetStats call.
        Damage = FirstRun ? 0 : 4;
        Health = FirstRun ? 0 : 75;
        // Armor, MArmor and MDamage get no base bonus in Start, so they restart from 0 on every
        // call.
        Armor = 0;
        AttackSpeed = FirstRun ? 0f : 1.5f;
        MArmor = 0;
        MDamage = 0;

        // Each level above 1 adds 2 Damage, 16 Health, 1 Armor, 2 MDamage and 1 MArmor; Level 5
        // gives +8, +64, +4, +8 and +4, and a Level below 1 makes these bonuses negative.
        int addDmg = 0 + ((Level - 1) * 2);
        int addHealth = 0 + ((Level - 1) * 16);
        int addArmor = 0 + (Level - 1);
        // Speed has no per-level bonus; only the raw Spd of the items is summed.
        float addSpeed = 0f;
        int addMdmg = 0 + ((Level - 1) * 2);
        int addMArmor = 0 + (Level - 1);
        // Reassigned for each slot from loadAvatar, keyed by the item's ID as a string.
        int ItemLevel;

        // A left weapon with positive Dmg turns PhysicalAtack on; its values go through
        // GetEndItemValue, so a level-3 item with Dmg 10 adds 13.
        if (Equip_LWeapon > 0)
        {
            ItemLevel = this.loadAvatar.GetItemLevel(Convert.ToString(ShopAddOn.ItemList[Equip_LWeapon].ID));
            if (ShopAddOn.ItemList[Equip_LWeapon].Dmg > 0)
            {
                PhysicalAtack = true;
            }
            addDmg += GetEndItemValue(ShopAddOn.ItemList[Equip_LWeapon].Dmg, ItemLevel);
            addHealth += GetEndItemValue(ShopAddOn.ItemList[Equip_LWeapon].Health, ItemLevel);
            addArmor += GetEndItemValue(ShopAddOn.ItemList[Equip_LWeapon].Armor, ItemLevel);
            // Spd is added as is; it is never scaled by item level.
            addSpeed += ShopAddOn.ItemList[Equip_LWeapon].Spd;

            addMdmg += GetEndItemValue(ShopAddOn.ItemList[Equip_LWeapon].MDmg, ItemLevel);
            addMArmor += GetEndItemValue(ShopAddOn.ItemList[Equip_LWeapon].MArmor, ItemLevel);

            // Left-hand animation is taken from the item; a bow in the right hand clears it.
            LAni = ShopAddOn.ItemList[Equip_LWeapon].AniName;

            // A null skill array is skipped; each skill is cloned so the registered LoadSkill owns
            // its own cooldown, and skill types other than the six handled here are ignored.
            if (ShopAddOn.ItemList[Equip_LWeapon].skill != null)
            {
                foreach(ShopAddOn.Skill item in ShopAddOn.ItemList[Equip_LWeapon].skill)
                {
                    if (item.type == ShopAddOn.SkillType.Passiv)
                    {
                        RegisterdSkills_PassiveAdd(CloneSkill(item));
                    }
                    else if (item.type == ShopAddOn.SkillType.PassivStats)
                    {
                        RegisterdSkills_PassiveStatsAdd(CloneSkill(item));
                    }
                    else if (item.type == ShopAddOn.SkillType.AttackPassiv)
                    {
                        RegisterdSkills_AttackPassiveAdd(CloneSkill(item));
                    }
                    else if (item.type == ShopAddOn.SkillType.AttackSelf)
                    {
                        RegisterdSkills_AttackSelfAdd(CloneSkill(item));
                    }
                    else if (item.type == ShopAddOn.SkillType.AttackPassivAlly)
                    {
                        RegisterdSkills_AttackPassiveAllyAdd(CloneSkill(item));
                    }
                    else if (item.type == ShopAddOn.SkillType.AttackedSelf)
                    {
                        RegisterdSkills_AttackedSelfAdd(CloneSkill(item));
                    }
                }
            }
        }

        // CloseCombat depends on the right weapon alone: true for anything but a bow or wand. With
        // no right weapon it keeps the value it already had.
        if (Equip_RWeapon > 0)
        {

            if (ShopAddOn.ItemList[Equip_RWeapon].equipType != ShopAddOn.EquipType.Bow &&
                ShopAddOn.ItemList[Equip_RWeapon].equipType != ShopAddOn.EquipType.Wand)
            {
                CloseCombat = true;
            }
            else
            {
                CloseCombat = false;
            }

            // A non-bow right weapon adds its stats and skills like the left one; a bow
            // contributes only its animation.
            if  ( ShopAddOn.ItemList[Equip_RWeapon].equipType != ShopAddOn.EquipType.Bow )
            {
                ItemLevel = this.loadAvatar.GetItemLevel(Convert.ToString(ShopAddOn.ItemList[Equip_RWeapon].ID));
                // The OR keeps a true already set by the left weapon, so positive Dmg in either
                // hand marks the avatar as physical.
                if ( PhysicalAtack == true || ShopAddOn.ItemList[Equip_RWeapon].Dmg > 0)
                {
                    PhysicalAtack = true;
                }
                addDmg += GetEndItemValue(ShopAddOn.ItemList[Equip_RWeapon].Dmg, ItemLevel);
                addHealth += GetEndItemValue(ShopAddOn.ItemList[Equip_RWeapon].Health, ItemLevel);
                addArmor += GetEndItemValue(ShopAddOn.ItemList[Equip_RWeapon].Armor, ItemLevel);
                addSpeed += ShopAddOn.ItemList[Equip_RWeapon].Spd;

                addMdmg += GetEndItemValue(ShopAddOn.ItemList[Equip_RWeapon].MDmg, ItemLevel);
                addMArmor += GetEndItemValue(ShopAddOn.ItemList[Equip_RWeapon].MArmor, ItemLevel);

                // Wands and melee weapons set RAni and leave the left hand's LAni in place.
                RAni = ShopAddOn.ItemList[Equip_RWeapon].AniName;
                
                if (ShopAddOn.ItemList[Equip_RWeapon].skill != null)
                {
                    foreach (ShopAddOn.Skill item in ShopAddOn.ItemList[Equip_RWeapon].skill)
                    {
                            if (item.type == ShopAddOn.SkillType.Passiv)
                        {
                            RegisterdSkills_PassiveAdd(CloneSkill(item));
                        }
                        else if (item.type == ShopAddOn.SkillType.PassivStats)
                        {
                            RegisterdSkills_PassiveStatsAdd(CloneSkill(item));
                        }
                        else if (item.type == ShopAddOn.SkillType.AttackPassiv)
                        {
                            RegisterdSkills_AttackPassiveAdd(CloneSkill(item));
                        }
                        else if (item.type == ShopAddOn.SkillType.AttackSelf)
                        {
                            RegisterdSkills_AttackSelfAdd(CloneSkill(item));
                        }
                        else if (item.type == ShopAddOn.SkillType.AttackPassivAlly)
                        {
                            RegisterdSkills_AttackPassiveAllyAdd(CloneSkill(item));
                        }
                        else if (item.type == ShopAddOn.SkillType.AttackedSelf)
                        {
                            RegisterdSkills_AttackedSelfAdd(CloneSkill(item));
                        }
                    }
                }
            }
            else
            {
                // A bow takes the right animation and clears the left one; a left weapon still
                // counts for stats and skills, but not for animation.
                RAni = ShopAddOn.ItemList[Equip_RWeapon].AniName;
                LAni = "";
            }
        }

        // Armor, HeadTop, HeadFront, Shoes and Back slots share one pattern: level-scaled values,
        // raw Spd and cloned skills, with no effect on PhysicalAtack, CloseCombat or the
        // animations.
        if (Equip_Armor > 0)
        {
            ItemLevel = this.loadAvatar.GetItemLevel(Convert.ToString(ShopAddOn.ItemList[Equip_Armor].ID));

            addDmg += GetEndItemValue(ShopAddOn.ItemList[Equip_Armor].Dmg, ItemLevel);
            addHealth += GetEndItemValue(ShopAddOn.ItemList[Equip_Armor].Health, ItemLevel);
            addArmor += GetEndItemValue(ShopAddOn.ItemList[Equip_Armor].Armor, ItemLevel);
            addSpeed += ShopAddOn.ItemList[Equip_Armor].Spd;

            addMdmg += GetEndItemValue(ShopAddOn.ItemList[Equip_Armor].MDmg, ItemLevel);
            addMArmor += GetEndItemValue(ShopAddOn.ItemList[Equip_Armor].MArmor, ItemLevel);

            if (ShopAddOn.ItemList[Equip_Armor].skill != null)
            {
                foreach (ShopAddOn.Skill item in ShopAddOn.ItemList[Equip_Armor].skill)
                {
                    if (item.type == ShopAddOn.SkillType.Passiv)
                    {
                       RegisterdSkills_PassiveAdd(CloneSkill(item));
                    }
                    else if (item.type == ShopAddOn.SkillType.PassivStats)
                    {
                        RegisterdSkills_PassiveStatsAdd(CloneSkill(item));
                    }
                    else if (item.type == ShopAddOn.SkillType.AttackPassiv)
                    {
                        RegisterdSkills_AttackPassiveAdd(CloneSkill(item));
                    }
                    else if (item.type == ShopAddOn.SkillType.AttackSelf)
                    {
                        RegisterdSkills_AttackSelfAdd(CloneSkill(item));
                    }
                    else if (item.type == ShopAddOn.SkillType.AttackPassivAlly)
                    {
                        RegisterdSkills_AttackPassiveAllyAdd(CloneSkill(item));
                    }
                    else if (item.type == ShopAddOn.SkillType.AttackedSelf)
                    {
                        RegisterdSkills_AttackedSelfAdd(CloneSkill(item));
                    }
                }
            }
        }

        // Same treatment as the armor slot, with the level looked up for this slot's item.
        if (Equip_HeadTop > 0)
        {
            ItemLevel = this.loadAvatar.GetItemLevel(Convert.ToString(ShopAddOn.ItemList[Equip_HeadTop].ID));

            addDmg += GetEndItemValue(ShopAddOn.ItemList[Equip_HeadTop].Dmg, ItemLevel);
            addHealth += GetEndItemValue(ShopAddOn.ItemList[Equip_HeadTop].Health, ItemLevel);
            addArmor += GetEndItemValue(ShopAddOn.ItemList[Equip_HeadTop].Armor, ItemLevel);
            addSpeed += ShopAddOn.ItemList[Equip_HeadTop].Spd;

            addMdmg += GetEndItemValue(ShopAddOn.ItemList[Equip_HeadTop].MDmg, ItemLevel);
            addMArmor += GetEndItemValue(ShopAddOn.ItemList[Equip_HeadTop].MArmor, ItemLevel);

            if (ShopAddOn.ItemList[Equip_HeadTop].skill != null)
            {
                foreach (ShopAddOn.Skill item in ShopAddOn.ItemList[Equip_HeadTop].skill)
                {
                    if (item.type == ShopAddOn.SkillType.Passiv)
                    {
                        RegisterdSkills_PassiveAdd(CloneSkill(item));
                    }
                    else if (item.type == ShopAddOn.SkillType.PassivStats)
                    {
                        RegisterdSkills_PassiveStatsAdd(CloneSkill(item));
                    }
                    else if (item.type == ShopAddOn.SkillType.AttackPassiv)
                    {
                        RegisterdSkills_AttackPassiveAdd(CloneSkill(item));
                    }
                    else if (item.type == ShopAddOn.SkillType.AttackSelf)
                    {
                        RegisterdSkills_AttackSelfAdd(CloneSkill(item));
                    }
                    else if (item.type == ShopAddOn.SkillType.AttackPassivAlly)
                    {
                        RegisterdSkills_AttackPassiveAllyAdd(CloneSkill(item));
                    }
                    else if (item.type == ShopAddOn.SkillType.AttackedSelf)
                    {
                        RegisterdSkills_AttackedSelfAdd(CloneSkill(item));
                    }
                }
            }
        }

        // Same treatment as the armor slot.
        if (Equip_HeadFront > 0)
        {
            ItemLevel = this.loadAvatar.GetItemLevel(Convert.ToString(ShopAddOn.ItemList[Equip_HeadFront].ID));

            addDmg += GetEndItemValue(ShopAddOn.ItemList[Equip_HeadFront].Dmg, ItemLevel);
            addHealth += GetEndItemValue(ShopAddOn.ItemList[Equip_HeadFront].Health, ItemLevel);
            addArmor += GetEndItemValue(ShopAddOn.ItemList[Equip_HeadFront].Armor, ItemLevel);
            addSpeed += ShopAddOn.ItemList[Equip_HeadFront].Spd;

            addMdmg += GetEndItemValue(ShopAddOn.ItemList[Equip_HeadFront].MDmg, ItemLevel);
            addMArmor += GetEndItemValue(ShopAddOn.ItemList[Equip_HeadFront].MArmor, ItemLevel);

            if (ShopAddOn.ItemList[Equip_HeadFront].skill != null)
            {
                foreach (ShopAddOn.Skill item in ShopAddOn.ItemList[Equip_HeadFront].skill)
                {
                    if (item.type == ShopAddOn.SkillType.Passiv)
                    {
                        RegisterdSkills_PassiveAdd(CloneSkill(item));
                    }
                    else if (item.type == ShopAddOn.SkillType.PassivStats)
                    {
                        RegisterdSkills_PassiveStatsAdd(CloneSkill(item));
                    }
                    else if (item.type == ShopAddOn.SkillType.AttackPassiv)
                    {
                        RegisterdSkills_AttackPassiveAdd(CloneSkill(item));
                    }
                    else if (item.type == ShopAddOn.SkillType.AttackSelf)
                    {
                        RegisterdSkills_AttackSelfAdd(CloneSkill(item));
                    }
                    else if (item.type == ShopAddOn.SkillType.AttackPassivAlly)
                    {
                        RegisterdSkills_AttackPassiveAllyAdd(CloneSkill(item));
                    }
                    else if (item.type == ShopAddOn.SkillType.AttackedSelf)
                    {
                        RegisterdSkills_AttackedSelfAdd(CloneSkill(item));
                    }
                }
            }
        }

        // Same treatment as the armor slot; its Spd adds to walking speed too, because DoMovement
        // uses AttackSpeed.
        if (Equip_Shoes > 0)
        {
            ItemLevel = this.loadAvatar.GetItemLevel(Convert.ToString(ShopAddOn.ItemList[Equip_Shoes].ID));

            addDmg += GetEndItemValue(ShopAddOn.ItemList[Equip_Shoes].Dmg, ItemLevel);
            addHealth += GetEndItemValue(ShopAddOn.ItemList[Equip_Shoes].Health, ItemLevel);
            addArmor += GetEndItemValue(ShopAddOn.ItemList[Equip_Shoes].Armor, ItemLevel);
            addSpeed += ShopAddOn.ItemList[Equip_Shoes].Spd;

            addMdmg += GetEndItemValue(ShopAddOn.ItemList[Equip_Shoes].MDmg, ItemLevel);
            addMArmor += GetEndItemValue(ShopAddOn.ItemList[Equip_Shoes].MArmor, ItemLevel);

            if (ShopAddOn.ItemList[Equip_Shoes].skill != null)
            {
                foreach (ShopAddOn.Skill item in ShopAddOn.ItemList[Equip_Shoes].skill)
                {
                    if (item.type == ShopAddOn.SkillType.Passiv)
                    {
                        RegisterdSkills_PassiveAdd(CloneSkill(item));
                    }
                    else if (item.type == ShopAddOn.SkillType.PassivStats)
                    {
                        RegisterdSkills_PassiveStatsAdd(CloneSkill(item));
                    }
                    else if (item.type == ShopAddOn.SkillType.AttackPassiv)
                    {
                        RegisterdSkills_AttackPassiveAdd(CloneSkill(item));
                    }
                    else if (item.type == ShopAddOn.SkillType.AttackSelf)
                    {
                        RegisterdSkills_AttackSelfAdd(CloneSkill(item));
                    }
                    else if (item.type == ShopAddOn.SkillType.AttackPassivAlly)
                    {
                        RegisterdSkills_AttackPassiveAllyAdd(CloneSkill(item));
                    }
                    else if (item.type == ShopAddOn.SkillType.AttackedSelf)
                    {
                        RegisterdSkills_AttackedSelfAdd(CloneSkill(item));
                    }
                }
            }
        }

        // Same treatment as the armor slot.
        if (Equip_Back > 0)
        {
            ItemLevel = this.loadAvatar.GetItemLevel(Convert.ToString(ShopAddOn.ItemList[Equip_Back].ID));

            addDmg += GetEndItemValue(ShopAddOn.ItemList[Equip_Back].Dmg, ItemLevel);
            addHealth += GetEndItemValue(ShopAddOn.ItemList[Equip_Back].Health, ItemLevel);
            addArmor += GetEndItemValue(ShopAddOn.ItemList[Equip_Back].Armor, ItemLevel);
            addSpeed += ShopAddOn.ItemList[Equip_Back].Spd;

            addMdmg += GetEndItemValue(ShopAddOn.ItemList[Equip_Back].MDmg, ItemLevel);
            addMArmor += GetEndItemValue(ShopAddOn.ItemList[Equip_Back].MArmor, ItemLevel);

            if (ShopAddOn.ItemList[Equip_Back].skill != null)
            {
                foreach (ShopAddOn.Skill item in ShopAddOn.ItemList[Equip_Back].skill)
                {
                    if (item.type == ShopAddOn.SkillType.Passiv)
                    {
                        RegisterdSkills_PassiveAdd(CloneSkill(item));
                    }
                    else if (item.type == ShopAddOn.SkillType.PassivStats)
                    {
                        RegisterdSkills_PassiveStatsAdd(CloneSkill(item));
                    }
                    else if (item.type == ShopAddOn.SkillType.AttackPassiv)
                    {
                        RegisterdSkills_AttackPassiveAdd(CloneSkill(item));
                    }
                    else if (item.type == ShopAddOn.SkillType.AttackSelf)
                    {
                        RegisterdSkills_AttackSelfAdd(CloneSkill(item));
                    }
                    else if (item.type == ShopAddOn.SkillType.AttackPassivAlly)
                    {
                        RegisterdSkills_AttackPassiveAllyAdd(CloneSkill(item));
                    }
                    else if (item.type == ShopAddOn.SkillType.AttackedSelf)
                    {
                        RegisterdSkills_AttackedSelfAdd(CloneSkill(item));
                    }
                }
            }
        }

        // The Patreon slot adds its raw values with no item-level scaling and never reads
        // loadAvatar.
        if (Equip_Patreon > 0)
        {
            addDmg += ShopAddOn.ItemList[Equip_Patreon].Dmg;
            addHealth += ShopAddOn.ItemList[Equip_Patreon].Health;
            addArmor += ShopAddOn.ItemList[Equip_Patreon].Armor;
            addSpeed += ShopAddOn.ItemList[Equip_Patreon].Spd;

            addMdmg += ShopAddOn.ItemList[Equip_Patreon].MDmg;
            addMArmor += ShopAddOn.ItemList[Equip_Patreon].MArmor;

            if (ShopAddOn.ItemList[Equip_Patreon].skill != null)
            {
                foreach (ShopAddOn.Skill item in ShopAddOn.ItemList[Equip_Patreon].skill)
                {
                    if (item.type == ShopAddOn.SkillType.Passiv)
                    {
                        RegisterdSkills_PassiveAdd(CloneSkill(item));
                    }
                    else if (item.type == ShopAddOn.SkillType.PassivStats)
                    {
                        RegisterdSkills_PassiveStatsAdd(CloneSkill(item));
                    }
                    else if (item.type == ShopAddOn.SkillType.AttackPassiv)
                    {
                        RegisterdSkills_AttackPassiveAdd(CloneSkill(item));
                    }
                    else if (item.type == ShopAddOn.SkillType.AttackSelf)
                    {
                        RegisterdSkills_AttackSelfAdd(CloneSkill(item));
                    }
                    else if (item.type == ShopAddOn.SkillType.AttackPassivAlly)
                    {
                        RegisterdSkills_AttackPassiveAllyAdd(CloneSkill(item));
                    }
                    else if (item.type == ShopAddOn.SkillType.AttackedSelf)
                    {
                        RegisterdSkills_AttackedSelfAdd(CloneSkill(item));
                    }
                }
            }
        }

        // Create Complete Value
        Damage += addDmg;
        // Totals are the reset base plus level and item bonuses; for example, Level 5 after Start
        // with one level-3 Dmg 10 weapon gives Damage 4 + 8 + 13 = 25.
        Health += addHealth;
        Armor += addArmor;
        AttackSpeed += addSpeed;
        MArmor += addMArmor;
        MDamage += addMdmg;

        // Health is refilled to the new maximum on every call, so damage taken before the call is
        // discarded.
        CurHealth = Health;

        // The panel shows the recomputed totals; if Start has not run yet, they exclude its base
        // bonuses.
        AvatarStats.Get.Health.text = Convert.ToString(CurHealth);
        AvatarStats.Get.Armor.text = Convert.ToString(Armor);
        AvatarStats.Get.Attack.text = Convert.ToString(Damage);

        AvatarStats.Get.MArmor.text = Convert.ToString(MArmor);
        AvatarStats.Get.MAttack.text = Convert.ToString(MDamage);
        AvatarStats.Get.Speed.text = Convert.ToString(AttackSpeed);
    }

}
