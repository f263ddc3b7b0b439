using UnityEngine;

public partial class LoadAvatar
{
    /// <summary>
    /// Loads the player's stored record and copies what the avatar screen shows. Fills the level,
    /// the EXP text and the EXP bar from the level table.
    /// </summary>
    void LoadSQLData()
    {
        ClientUser user = new ClientUser();
        user.display_name = display_name;
        user.reload();

        MainAvatar = user.MainAvatar;
        title = user.title;
        SkinColor = user.SkinColor;
        Gender = user.Gender;
        GameEXP = user.GameEXP;
        Gold = user.GameGold;
        BRMarken = user.GamePoints;
        Equip_LWeapon = user.Equip_LWeapon;
        Equip_RWeapon = user.Equip_RWeapon;
        Equip_Armor = user.Equip_Armor;
        Equip_HeadTop = user.Equip_HeadTop;
        Equip_HeadFront = user.Equip_HeadFront;
        Equip_HeadHair = user.Equip_HeadHair;
        Equip_Shoes = user.Equip_Shoes;
        Equip_Back = user.Equip_Back;
        Equip_Patreon = user.Equip_Patreon;
        // ClientUser keeps 'id|level'id|level'; this side reads Iid|levelIid|levelI.
        ItemIDList = user.ItemIDList.Replace("'", "I");

        int level = AppConfig.Get.GetLevelFromEPTable(GameEXP);
        AvatarLevel.text = level.ToString();
        AvatarExp.text = AppConfig.Get.GetnextLevelEP(GameEXP);
        int span = Mathf.Clamp(level, 1, AppConfig.EPTable.Length - 1);
        ExpBar.fillAmount = (GameEXP - AppConfig.EPTable[span - 1]) / (float)(AppConfig.EPTable[span] - AppConfig.EPTable[span - 1]);
    }
}
