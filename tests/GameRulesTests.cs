/*
 * Checks game rules by calling them directly, without building the example scene. It covers which
 * equip fields ShopAddOn fills or clears, the AppConfig level table, a Battleobject's BuffBar
 * lookup, a skill cooldown driven by EngineLoop frames, GetJason's splitting and Log's file
 * output. Tests that touch EngineLoop call Clear first, since its state is shared across the whole
 * process.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class GameRulesTests
{
    [Fact]
    public void BowFillsBothHandsAndAOneHandItemClearsIt()
    {
        ClientUser user = new ClientUser();
        // Item 36 is expected to fill both hands. Equipping item 28 in the left hand then clears
        // the right, and item 29 in the right clears the left.
        ShopAddOn.EquipID(user, ShopAddOn.ItemList[36]);
        Assert.Equal((36, 36), (user.Equip_LWeapon, user.Equip_RWeapon));

        ShopAddOn.EquipID(user, ShopAddOn.ItemList[28]);
        Assert.Equal((28, 0), (user.Equip_LWeapon, user.Equip_RWeapon));

        ShopAddOn.EquipID(user, ShopAddOn.ItemList[36]);
        ShopAddOn.EquipID(user, ShopAddOn.ItemList[29]);
        Assert.Equal((0, 29), (user.Equip_LWeapon, user.Equip_RWeapon));

        ShopAddOn.EquipID(user, ShopAddOn.ItemList[36]);
        // Unequipping item 48, which is not the item worn, is still expected to clear both hands
        // while item 36 fills them.
        ShopAddOn.UnEquipID(user, ShopAddOn.ItemList[48]);
        Assert.Equal((0, 0), (user.Equip_LWeapon, user.Equip_RWeapon));
    }

    [Fact]
    public void BeltGenderAndSkinColorGoToTheirFields()
    {
        ClientUser user = new ClientUser();
        // Item 55 goes to Equip_Patreon, item 1 sets Gender to "Female" and item 24 sets SkinColor
        // to "Black".
        ShopAddOn.EquipID(user, ShopAddOn.ItemList[55]);
        ShopAddOn.EquipID(user, ShopAddOn.ItemList[1]);
        ShopAddOn.EquipID(user, ShopAddOn.ItemList[24]);
        Assert.Equal((55, "Female", "Black"), (user.Equip_Patreon, user.Gender, user.SkinColor));

        // Unequipping clears the Equip_Patreon slot but leaves Gender as it was.
        ShopAddOn.UnEquipID(user, ShopAddOn.ItemList[55]);
        ShopAddOn.UnEquipID(user, ShopAddOn.ItemList[1]);
        Assert.Equal((0, "Female"), (user.Equip_Patreon, user.Gender));
    }

    [Fact]
    public void LevelTableGivesLevelAndProgress()
    {
        Assert.Equal(3, AppConfig.Get.GetLevelFromEPTable(100));
        Assert.Equal("8\r\n----------\r\n78", AppConfig.Get.GetnextLevelEP(100));
        Assert.Equal(22, AppConfig.Get.GetLevelFromEPTable(900500));
        // Past the table's end, both the progress and the span are expected to be 243690.
        Assert.Equal("243690\r\n----------\r\n243690", AppConfig.Get.GetnextLevelEP(900500));
        // Negative exp is not clamped: -5 is shown over the first span of 50.
        Assert.Equal("-5\r\n----------\r\n50", AppConfig.Get.GetnextLevelEP(-5));
    }

    [Fact]
    public void FighterFindsItsNestedBuffBar()
    {
        EngineLoop.Clear();
        GameObject fighter = new GameObject("Fighter");
        Battleobject battle = fighter.AddComponent<Battleobject>();
        Transform parent = fighter.transform;
        // This builds a Fighter/BuffBar/Canvas/BuffBar chain, and after one frame the expected
        // result is the innermost BuffBar, not the direct child with the same name.
        foreach (string name in new[] { "BuffBar", "Canvas", "BuffBar" })
        {
            GameObject child = new GameObject(name);
            child.transform.parent = parent;
            parent = child.transform;
        }
        EngineLoop.RunFrame(0.1f);
        Assert.Equal(parent, battle.BuffBar);
    }

    [Fact]
    public void SkillTickFiresOnceTheCooldownRunsOutAndCarriesTheOvershoot()
    {
        // A LoadSkill is made directly with new. Two ticks at a frame time of 0.6 take the
        // cooldown from 1 to 0.4 and then to -0.2, which fires, so the expected 4.8 is the
        // refilled cooldown less the 0.2 overshoot.
        LoadSkill skill = new LoadSkill { SkillID = 2, CoolDown = 1 };
        EngineLoop.Clear();
        EngineLoop.RunFrame(0.6f);
        Assert.False(skill.Tick());
        Assert.True(skill.Tick());
        Assert.Equal(4.8f, skill.CoolDown, 3);
    }

    [Fact]
    public void GetJasonSplitsTheDataOnCommas()
    {
        // Quotes, braces and the newline are stripped, and each pair of the first data object
        // comes back as "key:value".
        Assert.Equal(new[] { "name:ann", "gold:5" }, AppTools.GetJason("{\"data\":[{\"name\":\"ann\",\n\"gold\":\"5\"}]}"));
    }

    [Fact]
    public void DoLogAppendsAnEntryToTheLogFile()
    {
        string folder = Directory.CreateTempSubdirectory().FullName;
        string working = Directory.GetCurrentDirectory();
        Directory.CreateDirectory(Path.Combine(folder, "data"));
        // DoLog writes to the relative path data\log.txt, so the test switches the process's
        // current folder and restores it in finally.
        Directory.SetCurrentDirectory(folder);
        try
        {
            Log.Get.DoLog("first");
            Log.Get.DoLog("second");
            string[] lines = File.ReadAllLines("data\\log.txt");
            // Two entries give four lines, each entry being a line ending in " | message" followed
            // by a separator line of '='.
            Assert.Equal(4, lines.Length);
            Assert.EndsWith(" | second", lines[2]);
            Assert.Equal("============================================", lines[3]);
        }
        finally
        {
            Directory.SetCurrentDirectory(working);
        }
    }
}
