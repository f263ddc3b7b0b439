/*
 * Holds a fighter's shared combat state: raw stats with floored read-only views and one skill list
 * per trigger kind. It also has helpers that turn shop items into stat values and skill instances.
 * Avatar.SetStats fills the lists through the Add methods and uses GetEndItemValue and CloneSkill.
 */
using System.Collections.Generic;
using UnityEngine;

public class Battleobject : MonoBehaviour
{
  
    // Stats
    public int Level = 1;
    public int Health = 75;
    public int CurHealth = 75;
    public int Damage = 4;
    public int MDamage = 0;
    public int Armor = 0;
    public int MArmor = 0;
    public float AttackSpeed = 1.5f;
    public float AtkSpd;
    private float fRetargetTimer = 1f;
    /// <summary>
    /// Each Get property floors its stat at 1, so Armor 0 or -3 reads as 1, while the raw field can
    /// still be zero or negative.
    /// </summary>
    public int GetHealth
    {
        get
        {
            return Mathf.Max(1, Health);
        }
    }
    public int GetDamage
    {
        get
        {
            return Mathf.Max(1, Damage);
        }
    }
    public int GetMDamage
    {
        get
        {
            return Mathf.Max(1, MDamage);
        }
    }
    public int GetArmor
    {
        get
        {
            return Mathf.Max(1, Armor);
        }
    }
    public int GetMArmor
    {
        get
        {
            return Mathf.Max(1, MArmor);
        }
    }

    public bool PhysicalAtack;

    public bool IsWalking;
    public Vector3 TargetVector;
    public bool RunEmote;

    public float BlockRate;

    public bool CloseCombat;

    public Transform BuffBar;

    public bool IsSkillImun;
    public bool DoppelAttackActive;

    public List<LoadSkill> RegisterdSkills_Passive = new List<LoadSkill>();
    public List<LoadSkill> RegisterdSkills_PassiveStats = new List<LoadSkill>();
    public List<LoadSkill> RegisterdSkills_AttackPassive = new List<LoadSkill>();
    public List<LoadSkill> RegisterdSkills_AttackSelf = new List<LoadSkill>();
    public List<LoadSkill> RegisterdSkills_AttackPassiveAlly = new List<LoadSkill>();
    public List<LoadSkill> RegisterdSkills_AttackedSelf = new List<LoadSkill>();
    public List<LoadSkill> RegisterdSkills_AttackedSelfBuff = new List<LoadSkill>();

    public float DebuffCounter = 1f;

    public List<Battleobject> AttackList = new List<Battleobject>();
    public int NearEnemy;
    public int NearAvatar;

    void Start()
    {
        // Transform.Find returns null when the BuffBar path is missing under this object.
        BuffBar = this.transform.Find("BuffBar/Canvas/BuffBar");
    }

    void Update()
    {
    }

    public void RegisterdSkills_PassiveAdd(LoadSkill s)
    {
        RegisterdSkills_Passive.Add(s);
    }
    public void RegisterdSkills_PassiveStatsAdd(LoadSkill s)
    {
        RegisterdSkills_PassiveStats.Add(s);
    }
    public void RegisterdSkills_AttackPassiveAdd(LoadSkill s)
    {
        RegisterdSkills_AttackPassive.Add(s);
    }
    public void RegisterdSkills_AttackSelfAdd(LoadSkill s)
    {
        RegisterdSkills_AttackSelf.Add(s);
    }
    public void RegisterdSkills_AttackPassiveAllyAdd(LoadSkill s)
    {
        RegisterdSkills_AttackPassiveAlly.Add(s);
    }
    public void RegisterdSkills_AttackedSelfAdd(LoadSkill s)
    {
        RegisterdSkills_AttackedSelf.Add(s);
    }

    /// <summary>
    /// Adds 12% of the base value per item level above 1, rounded up: value 10 at level 3 gives 10
    /// + ceil(2.4) = 13, and level 1 returns the value unchanged.
    /// </summary>
    protected int GetEndItemValue(int ItemValue, int ItemLevel)
    {
        return ItemValue + Mathf.CeilToInt(ItemValue * ( ( ItemLevel - 1f) * 0.12f) );
    }

    /// <summary>
    /// Starts the cooldown at the skill's Delay, so the first Tick fires after one full delay;
    /// SkillID links back to ShopAddOn.SkillList for later refills.
    /// </summary>
    public LoadSkill CloneSkill( ShopAddOn.Skill SkillToClone )
    {
        return new LoadSkill
        {
            SkillID = SkillToClone.ID,
            CoolDown = SkillToClone.Delay
        };
    }
}
