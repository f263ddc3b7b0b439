/*
 * Holds one viewer's profile, currencies, equipment slots and owned items. Owned items live in
 * ItemIDList as quote-separated "id|level" records, so "'5|1'7|3'" holds item 5 at level 1 and
 * item 7 at level 3. Lookups search for "'id|"; the leading quote keeps "'5|" from matching inside
 * "'15|". reload and Save hand off to LoadSQLData and SQLSave.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

[Serializable]
public partial class ClientUser
{
    public string id = "";
    public string login = "";
    public string display_name = "";
    public string type = "";
    public string broadcaster_type = "";
    public string description = "";
    public string profile_image_url = "";
    public string offline_image_url = "";
    public string view_count = "";
    public string title = "";
    public string SkinColor = "White";
    public float AvatarDespawner = 120;

    public string Gender = "Male";
    public bool IsFollow;
    public bool IsSub;
    public int IsPatreon;
    public string PatreonLBDate = "";
    public int GamePoints;
    public int GameGold;
    public int GameEvent;
    public int GameEXP;
    public int Equip_LWeapon;
    public int Equip_RWeapon;
    public int Equip_Armor;
    public int Equip_HeadTop;
    public int Equip_HeadFront;
    public int Equip_HeadHair;
    public int Equip_Shoes;
    public int Equip_Back;
    public int Equip_Patreon;
    public int Equip_Pet;
    public int LootBoxen;
    
    /// <summary>
    /// Empty until the first add, which writes the opening quote. Each later record appends
    /// "id|level'", so one record's closing quote is the next record's opening quote.
    /// </summary>
    public string ItemIDList = "";
    //'itemid|itemlevel'  
    public string MainAvatar = @"skins\01 Choose Costume\Male\Modern Casual\Male White Casual 01D";

    /// <summary>
    /// Adds the item at level 1 only when it has no record. An existing record stays unchanged.
    /// </summary>
    public void AddItemIfNotExist(string sItemID)
    {
        if (!ItemIDList.Contains("'" + sItemID + "|"))
        {
            if (ItemIDList == "")
            {
                ItemIDList = ItemIDList + "'";
            }
            ItemIDList = ItemIDList + sItemID + "|1'";
        }
    }

    /// <summary>
    /// Works like AddItemIfNotExist, but an owned item gains one level up to 10, so level 9 becomes
    /// 10 and level 10 stays.
    /// </summary>
    public void AddItemOrUpgrade(string sItemID)
    {
        if (!ItemIDList.Contains("'" + sItemID + "|"))
        {
            if (ItemIDList == "")
            {
                ItemIDList = ItemIDList + "'";
            }
            ItemIDList = ItemIDList + sItemID + "|1'";
        }
        else
        {
            int iItemLevel = GetItemLevel(sItemID);

            if (iItemLevel < 10)
            {
                SetItemLevel(sItemID, iItemLevel.ToString(), (iItemLevel + 1).ToString());
            }
        }
    }

    /// <summary>
    /// Only logs the owner and item id of each record whose level is above 10. The list itself is
    /// not changed.
    /// </summary>
    public void CheckAndKorrItemLevel()
    {
        if (ItemIDList.Length < 2)
        {
            return;
        }

        // Dropping the outer quotes turns "'5|1'7|3'" into "5|1'7|3", which splits into one
        // "id|level" entry per item.
        for (int a = 0; a < ItemIDList.Substring(1, ItemIDList.Length-2).Split(new string[] { "'" }, StringSplitOptions.None).Length; a++)
        {
            string[] sItemRecord = ItemIDList.Substring(1, ItemIDList.Length - 2).Split(new string[] { "'" }, StringSplitOptions.None)[a].Split('|');

            if (int.Parse(sItemRecord[1]) > 10)
            {
                Debug.Log("Account: " + display_name + " | ItemID: " + sItemRecord[0]);
            }
        }
    }

    public bool ItemExists(string getItemID)
    {
        return ItemIDList.Contains("'" + getItemID + "|");
    }

    /// <summary>
    /// Finds the record, skips past its "|" and parses up to the closing quote. For item 7 in
    /// "'5|1'7|3'" this gives 3.
    /// </summary>
    public int GetItemLevel(string getItemID)
    {
        try
        {
            string sLevel = ItemIDList.Substring(ItemIDList.IndexOf("'" + getItemID + "|"));
            sLevel = sLevel.Substring(sLevel.IndexOf("|") + 1);
            sLevel = sLevel.Substring(0, sLevel.IndexOf("'"));
            return int.Parse(sLevel);
        }
        catch
        {
            // An absent item makes IndexOf return -1, so Substring throws. Missing or unparsable
            // items therefore read as level 1.
            return 1;
        }
    }

    public void SetItemLevel(string getItemID,string getItemLevelOld,string getItemLevelNew)
    {
        // Replaces only a record whose level text equals getItemLevelOld exactly. Otherwise
        // nothing changes.
        ItemIDList = ItemIDList.Replace("'" + getItemID + "|" + getItemLevelOld + "'", "'" + getItemID + "|" + getItemLevelNew + "'");
    }

    public void reload()
    {

            LoadLocalData();

    }


    public void LoadLocalData()
    {
        LoadSQLData();
    }

    public void Save()
    {
        SQLSave();
    }

    public void Gainpoints()
    {
        GamePoints = GamePoints + 10;
    }

    private GameObject SpawnedAvatar;
}
