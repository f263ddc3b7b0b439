/*
 * Round-trips a ClientUser through Save and reload. It also checks the item list string, held as
 * id|level entries between apostrophes, through its add, upgrade, lookup and check helpers. The
 * assembly attribute turns off xUnit's parallel runs for every test class in the assembly, not
 * just this one.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

// The engine stand-in, the working folder and the settings are process-wide.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class StorageTests
{
    [Fact]
    public void SaveInsertsThenUpdatesAndReloadReadsTheSameFields()
    {
        // A unique name makes the first Save insert a new row and the second Save update that row.
        ClientUser saved = new ClientUser { display_name = "store_" + Guid.NewGuid().ToString("N"), description = "text",
            SkinColor = "Black", AvatarDespawner = 90.5f, IsSub = true, IsPatreon = 2, GameGold = 120, GameEXP = 100, Equip_Pet = 141 };
        saved.AddItemIfNotExist("141");
        saved.Save();
        saved.GameGold = 80;
        saved.Equip_Armor = 3;
        saved.Save();

        ClientUser loaded = new ClientUser { display_name = saved.display_name };
        loaded.reload();

        // Comparing every public field by reflection makes the test fail on any field that Save or
        // reload does not carry through.
        foreach (FieldInfo field in typeof(ClientUser).GetFields())
        {
            Assert.Equal(field.GetValue(saved), field.GetValue(loaded));
        }
    }

    [Fact]
    public void ReloadWithoutARowKeepsTheFields()
    {
        ClientUser user = new ClientUser { display_name = "nobody_" + Guid.NewGuid().ToString("N"), GameGold = 7 };
        // With no stored row for the name, reload leaves GameGold and the default Gender as they
        // were.
        user.reload();
        Assert.Equal(7, user.GameGold);
        Assert.Equal("Male", user.Gender);
    }

    [Fact]
    public void ItemListAddsUpgradesToTenAndMatchesWholeIds()
    {
        ClientUser user = new ClientUser();
        user.AddItemIfNotExist("12");
        user.AddItemIfNotExist("12");
        // Adding an existing id is ignored. ItemExists("1") is false even though "12" starts with
        // 1, because only whole ids match.
        Assert.Equal("'12|1'", user.ItemIDList);
        Assert.False(user.ItemExists("1"));

        user.AddItemOrUpgrade("1");
        for (int i = 0; i < 12; i++)
        {
            user.AddItemOrUpgrade("12");
        }
        // Twelve upgrades of "12" stop at level 10 instead of reaching 13, and the new item "1" is
        // appended after it, sharing the apostrophe delimiter.
        Assert.Equal("'12|10'1|1'", user.ItemIDList);
        Assert.Equal(10, user.GetItemLevel("12"));
        // An id that is not in the list reports level 1.
        Assert.Equal(1, user.GetItemLevel("99"));
    }

    [Fact]
    public void CheckLogsLevelsAboveTen()
    {
        ClientUser user = new ClientUser { display_name = "checker", ItemIDList = "'5|12'6|3'" };
        StringWriter log = new StringWriter();
        TextWriter console = Console.Out;
        // Console output is redirected so that the log can be compared, and the original writer is
        // restored in finally.
        Console.SetOut(log);
        try
        {
            user.CheckAndKorrItemLevel();
        }
        finally
        {
            Console.SetOut(console);
        }
        // Only item 5, at level 12, is logged, and item 6, at level 3, is not.
        Assert.Equal("Account: checker | ItemID: 5" + Environment.NewLine, log.ToString());
    }
}
