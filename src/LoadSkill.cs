/*
 * Counts one skill's cooldown down by frame time; Tick returns true on expiry and adds the delay
 * back, keeping any overshoot.
 */
using UnityEngine;

public class LoadSkill
{  
    public int SkillID;
    public float CoolDown;

    public bool Tick()
    {
        this.CoolDown -= Time.deltaTime;
        if ( this.CoolDown <= 0 )
        {
            this.CoolDown += ShopAddOn.SkillList[SkillID].Delay;
            return true;
        }
        return false;
    }
}
