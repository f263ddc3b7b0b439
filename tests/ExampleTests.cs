/*
 * Drives the example scene end to end through Scene.Run command lines (type, click, frames,
 * toggle, slide). It asserts on scene objects, on files in a temporary data folder and on
 * datagrams caught by a loopback UDP socket. The constructor points the shared AppConfig relay
 * host and port at that socket, so whatever the app sends can be read back, in send order, with
 * Received. Build makes a fresh scene over the data folder, and AvatarScreen first saves a
 * ClientUser under a random name so that the avatar screen loads known values. The expected
 * strings and numbers are traced from that record: for example, 100 exp gives level 3 with 8 of 78
 * points toward the next.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Each use of the app driven through the example's scene by the lines a user types, with a UDP
/// socket standing in for the relay and a fresh data folder.
/// </summary>
public class ExampleTests : IDisposable
{
    /// <summary>
    /// xUnit constructs the class once per test, so each test gets its own empty folder and no test
    /// sees another's loghash.zkp or icons.
    /// </summary>
    readonly string dataPath = Directory.CreateTempSubdirectory().FullName;
    /// <summary>
    /// Port 0 lets the system pick a free loopback port, which the constructor reads back into
    /// AppConfig.
    /// </summary>
    readonly UdpClient relay = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));

    public ExampleTests()
    {
        // A test waiting for a datagram that never comes fails with a SocketException after 5
        // seconds instead of hanging.
        relay.Client.ReceiveTimeout = 5000;
        // AppConfig.Get is one shared instance, so these values must be set before any scene is
        // built for the scene to send to this socket.
        AppConfig.Get.RelayHost = "127.0.0.1";
        AppConfig.Get.RelayPort = ((IPEndPoint)relay.Client.LocalEndPoint).Port;
    }

    public void Dispose()
    {
        relay.Dispose();
    }

    string Received()
    {
        IPEndPoint sender = null;
        // Each call returns one datagram. Encoding.ASCII turns any non-ASCII byte into '?', so the
        // expected strings here are plain ASCII.
        return Encoding.ASCII.GetString(relay.Receive(ref sender));
    }

    Scene Build()
    {
        // The StringWriter is fresh for each scene and no test reads it back.
        return Scene.Build(dataPath, new StringWriter());
    }

    static T Get<T>(Scene scene, string name)
    {
        // Find returns null for a missing name (as asserted elsewhere), so calling this for an
        // object that is not in the scene throws a NullReferenceException rather than returning
        // null.
        return scene.Find(name).GetComponent<T>();
    }

    static TwitchMobileManager Manager(Scene scene)
    {
        return Get<TwitchMobileManager>(scene, "Manager");
    }

    /// <summary>Saves a player's record, then opens the avatar screen as that player.</summary>
    Scene AvatarScreen(int leftHand = 45, int rightHand = 33, int exp = 100)
    {
        // The random 12-hex-digit name keeps records from different tests and runs apart in the
        // store. ItemIDList holds id|level entries between apostrophes, so item 33 is at level 3
        // and item 45 at level 1.
        ClientUser user = new ClientUser { display_name = "p" + Guid.NewGuid().ToString("N").Substring(0, 12), GameEXP = exp,
            GameGold = 250, GamePoints = 40, Gender = "Female", SkinColor = "Brown", Equip_LWeapon = leftHand, Equip_RWeapon = rightHand,
            Equip_Armor = 3, Equip_HeadTop = 12, Equip_Patreon = 55, ItemIDList = "'33|3'45|1'3|2'12|1'55|4'" };
        user.Save();
        Scene scene = Build();
        // The name is typed before the clicks, so that the login and the avatar screen use the
        // record saved just above.
        scene.Run("type NameField " + user.display_name);
        scene.Run("click Manager ContinueWithLastHash");
        scene.Run("click Manager GetAvatar");
        return scene;
    }

    static List<int> SlotIDs(Transform container)
    {
        List<int> ids = new List<int>();
        // Iterating a Transform visits its children in order, and every child must carry an
        // ItemSlotInfo, or this throws.
        foreach (Transform slot in container) ids.Add(slot.GetComponent<ItemSlotInfo>().ItemID);
        return ids;
    }

    static void Near(Vector3 expected, Vector3 actual)
    {
        // The message shows the actual vector when the distance is 0.01 or more.
        Assert.True(Vector3.Distance(expected, actual) < 0.01f, $"({actual.x}, {actual.y}, {actual.z})");
    }

    [Fact]
    public void LinkSendsTheRequestAndSavesTheHashButNotForAnEmptyName()
    {
        Scene scene = Build();
        TwitchMobileManager manager = Manager(scene);
        // A fresh folder has no saved link, so the last-hash button starts hidden.
        Assert.False(manager.Btn_LastHash.activeSelf);
        // With the name field still empty, Connect fills in a six-digit code but opens no panel.
        // It also sends nothing, since the first datagram received below is Alice's.
        scene.Run("click Manager Connect");
        Assert.Matches("^[0-9]{6}$", manager.ifAppCode.text);
        Assert.False(manager.LoginVerifyPanel.activeSelf);

        scene.Run("type NameField Alice");
        scene.Run("click Manager Connect");
        // The expected datagram is the lowercased name, "@link@", the name again, then 36 hex
        // digits and dashes in the shape of a GUID.
        Assert.Matches("^alice@link@alice[0-9a-f-]{36}$", Received());
        Assert.True(manager.LoginVerifyPanel.activeSelf);

        scene.Run("click Manager CompleteRequest");
        // The expected saved hash is the MD5 of RequestLinkID followed by the app code.
        // Convert.ToHexString gives uppercase, hence ToLower to match the file's first line.
        byte[] md5 = MD5.HashData(Encoding.UTF8.GetBytes(manager.RequestLinkID + manager.ifAppCode.text));
        Assert.Equal(Convert.ToHexString(md5).ToLower(), File.ReadAllLines(Path.Combine(dataPath, "loghash.zkp"))[0]);
        Assert.NotNull(scene.Find("Menu_CommandsPanel"));
    }

    [Fact]
    public void SavedLinkResumesAndUnlinkDeletesIt()
    {
        // A pre-written loghash.zkp stands for an earlier link, and its first line, "abc", is
        // expected to become LinkID.
        File.WriteAllText(Path.Combine(dataPath, "loghash.zkp"), "abc\n");
        Scene scene = Build();
        TwitchMobileManager manager = Manager(scene);
        Assert.True(manager.Btn_LastHash.activeSelf && manager.Btn_Unlink.activeSelf);

        scene.Run("click Manager ContinueWithLastHash");
        Assert.NotNull(scene.Find("Menu_CommandsPanel"));
        Assert.Equal("abc", manager.LinkID);

        scene.Run("click Manager DeleteLink");
        Assert.False(File.Exists(Path.Combine(dataPath, "loghash.zkp")));
        // Unlinking both deletes the file and hides the two buttons that depend on it.
        Assert.False(manager.Btn_LastHash.activeSelf || manager.Btn_Unlink.activeSelf);
    }

    [Fact]
    public void SendersPutNameOrLinkBeforeTheCommand()
    {
        File.WriteAllText(Path.Combine(dataPath, "loghash.zkp"), "abc\n");
        Scene scene = Build();
        scene.Run("type NameField Bob");
        scene.Run("click Manager ContinueWithLastHash");

        // Say puts the lowercased name directly before the command. SayLinked puts the link ID and
        // a '|' before it. SayLinkedItemInfo adds a space and the shown item's name, which is
        // empty here because no item window was opened.
        scene.Run("click Manager Say !hello");
        Assert.Equal("bob!hello", Received());
        scene.Run("click Manager SayLinked !join");
        Assert.Equal("abc|!join", Received());
        scene.Run("click Manager SayLinkedItemInfo !buy");
        Assert.Equal("abc|!buy ", Received());
    }

    [Fact]
    public void AvatarScreenShowsTheSavedRecordWithItsStats()
    {
        Scene scene = AvatarScreen();
        Assert.Equal("3", Get<TextMeshProUGUI>(scene, "AvatarLevel").text);
        // The separators are literal \r\n on every platform, not Environment.NewLine.
        Assert.Equal("8\r\n----------\r\n78", Get<TextMeshProUGUI>(scene, "AvatarExp").text);
        // The bar fill is the same 8 of 78 as the text, compared to 4 decimal places.
        Assert.Equal(8 / 78f, Get<Image>(scene, "ExpBar").fillAmount, 4);
        Assert.Equal(45, Get<ItemSlotInfo>(scene, "Slot_LHand").ItemID);
        Assert.Equal("icons\\shield03", Get<Image>(scene, "Icon_LHand").sprite.name);
        // The left-hand icon, whose slot holds item 45, is fully opaque, while Icon_Back, for a
        // slot the record leaves unset, has alpha 0.25.
        Assert.Equal((1f, 0.25f), (Get<Image>(scene, "Icon_LHand").color.a, Get<Image>(scene, "Icon_Back").color.a));

        Avatar avatar = Manager(scene).AvatarReal;
        Assert.Equal("Textures\\Female Brown Archer 01 Black", avatar.transform.Find("Base").GetComponent<SkinnedMeshRenderer>().material.mainTexture.name);
        // Every child under the right-weapon snap point must be the poison sword clone. With no
        // children, the loop asserts nothing.
        foreach (Transform sword in avatar.Snap_RWeapon)
        {
            Assert.Equal("skins\\04 Attach Weapons\\Swords (R Arm)\\Sword 02 Poison(Clone)", sword.name);
        }

        // Level 3 and items (the sword at level 3 scales 12 to 15), then Start's base bonuses.
        string[] stats = { "Health", "Armor", "Attack", "MArmor", "MAttack" };
        Assert.Equal(new[] { "124", "18", "23", "6", "4" }, Array.ConvertAll(stats, name => Get<Text>(scene, name).text));
        Assert.Equal(1.65f, float.Parse(Get<Text>(scene, "Speed").text), 4);
        Assert.Equal(0, avatar.RegisterdSkills_Passive[0].SkillID);
        Assert.Equal(2, avatar.RegisterdSkills_AttackPassive[0].SkillID);
        Assert.Equal(10, avatar.RegisterdSkills_AttackedSelf[0].SkillID);
        Assert.Empty(avatar.RegisterdSkills_AttackSelf);

        // Rebuilt after Start: the same totals and each skill once.
        avatar.SetStats(avatar.loadAvatar, 100, 45, 33, 3, 12, 0, 0, 0, 55);
        Assert.Equal(new[] { "124", "18", "23", "6", "4" }, Array.ConvertAll(stats, name => Get<Text>(scene, name).text));
        Assert.Equal(1.65f, float.Parse(Get<Text>(scene, "Speed").text), 4);
        Assert.Single(avatar.RegisterdSkills_Passive);
        Assert.Single(avatar.RegisterdSkills_AttackPassive);

        // Past the level table's end: the level after its last, a full bar, and the avatar spawns.
        scene = AvatarScreen(exp: 900500);
        Assert.Equal("22", Get<TextMeshProUGUI>(scene, "AvatarLevel").text);
        Assert.Equal(1, Get<Image>(scene, "ExpBar").fillAmount);
        Assert.Equal("428", Get<Text>(scene, "Health").text);
    }

    [Fact]
    public void AvatarTurnsWithMouse1AndRespawnsEveryMinute()
    {
        Scene scene = AvatarScreen();
        Avatar first = Manager(scene).AvatarReal;
        // Three frames holding mouse button 1 turn the avatar 15 degrees about Y: the forward
        // vector becomes (-sin 15°, 0, cos 15°).
        scene.Run("frames 3 mouse1");
        Near(new Vector3(-0.2588f, 0, 0.9659f), first.transform.forward);

        scene.Run("frames 600");
        // The test compares with == because the stub's operator treats a destroyed object as null
        // while the reference itself stays non-null, which Assert.Null would not see.
        Assert.True(first == null);
        Assert.True(Manager(scene).AvatarReal != null);
    }

    [Fact]
    public void InventoryListsTheOwnedItemsOnceEach()
    {
        Scene scene = AvatarScreen();
        // Going inventory, shop, inventory checks that reopening the inventory rebuilds the list
        // instead of appending to it. The expected order 33, 45, 3, 12, 55 is the order of
        // ItemIDList.
        scene.Run("click Btn_Inventory Do");
        scene.Run("click Btn_Shop Do");
        scene.Run("click Btn_Inventory Do");
        Transform container = Get<LoadInvetory>(scene, "Inventory").InvContainer;
        Assert.Equal(new List<int> { 33, 45, 3, 12, 55 }, SlotIDs(container));
        Assert.Equal("icons\\eh_sword02", Get<ItemSlotInfo>(scene, "ItemSlot(Clone)").image.sprite.name);
    }

    [Fact]
    public void ShopListsTheItemsNotOwned()
    {
        Scene scene = AvatarScreen();
        scene.Run("click Btn_Shop Do");
        List<int> ids = SlotIDs(Get<LoadShop>(scene, "Shop").InvContainer);
        // The shop is expected to hold every item in ShopAddOn.ItemList except the five the record
        // owns.
        Assert.Equal(ShopAddOn.ItemList.Count - 5, ids.Count);
        Assert.DoesNotContain(3, ids);
        Assert.Contains(5, ids);
    }

    [Fact]
    public void ItemDetailShowsStatsPricesAndButtonsAndNamesTheItemToSend()
    {
        Scene scene = AvatarScreen();
        // The item window exists only after an item is shown.
        Assert.Null(scene.Find("ItemWindow"));
        scene.Run("click Slot_RHand ShowItem");
        ItemStats item = Get<ItemStats>(scene, "ItemWindow");
        Assert.Equal(0, item.GetComponent<RectTransform>().anchoredPosition.x);
        Assert.Equal(("eh_sword02", "3", "12"), (item.ItemName.text, item.ItemLevel.text, item.Attack.text));
        Assert.Equal(("1264", "506", "360"), (item.ButtonUpgradeGeld.text, item.ButtonSell.text, item.ButtonBuy.text));
        // For the worn right-hand sword, only ButtonAusziehen is active.
        Assert.True(item.ButtonAusziehen.activeSelf && !item.ButtonAnziehen.activeSelf);
        Assert.NotNull(scene.Find("Btn_Upgrade"));
        scene.Run("click Manager SayLinkedItemInfo !buy");
        // The link part before '|' is empty in this test, and the shown item's name is appended
        // after the command.
        Assert.Equal("|!buy eh_sword02", Received());

        scene.Run("click Btn_Shop Do");
        // The suffix after '#' picks one of several objects sharing that name. The window captured
        // above is updated in place, so item now shows the shop item.
        scene.Run("click ItemSlot(Clone)#3 ShowItem");
        Assert.Equal(("dagger01_blue", "1", "117"), (item.ItemName.text, item.ItemLevel.text, item.ButtonUpgradeGeld.text));
        Assert.True(item.ButtonAnziehen.activeSelf && !item.ButtonAusziehen.activeSelf);
    }

    [Fact]
    public void WornShieldAndWandShowUnequipAndAnUnwornShieldEquip()
    {
        // The record wears item 28 in the left hand and item 21 in the right.
        Scene scene = AvatarScreen(28, 21);
        scene.Run("click Slot_LHand ShowItem");
        ItemStats item = Get<ItemStats>(scene, "ItemWindow");
        Assert.True(item.ButtonAusziehen.activeSelf && !item.ButtonAnziehen.activeSelf);
        scene.Run("click Slot_RHand ShowItem");
        Assert.True(item.ButtonAusziehen.activeSelf && !item.ButtonAnziehen.activeSelf);

        scene.Run("click Btn_Inventory Do");
        // Slot #2 is the second inventory entry, item 45, the same item whose icon showed as
        // shield03 in the default record's left hand.
        scene.Run("click ItemSlot(Clone)#2 ShowItem");
        Assert.Equal("shield03", item.ItemName.text);
        Assert.True(item.ButtonAnziehen.activeSelf && !item.ButtonAusziehen.activeSelf);
    }

    [Fact]
    public void GoldAndBRMarksShowTheLoadedRecord()
    {
        Scene scene = AvatarScreen();
        // These are the record's GameGold of 250 and GamePoints of 40.
        Assert.Equal(("250", "40"), (Get<TextMeshProUGUI>(scene, "Gold").text, Get<TextMeshProUGUI>(scene, "BRMarken").text));
    }

    [Fact]
    public void OpenWorldSpawnsWalksFollowsAndReturnsToThePreview()
    {
        Scene scene = AvatarScreen();
        Transform avatar = Manager(scene).AvatarReal.transform;
        scene.Run("click Btn_World Do");
        // Entering the world is expected to place the avatar at (50, 0, 50).
        Near(new Vector3(50, 0, 50), avatar.position);
        Assert.NotNull(scene.Find("World"));

        // Ten frames holding W move the avatar 3.65 along Z. The camera is expected 3 up and 6
        // behind it, looking down along (0, -3, 6).
        scene.Run("frames 10 W");
        Transform camera = scene.Find("PlayerCam").transform;
        Near(new Vector3(50, 0, 53.65f), avatar.position);
        Near(new Vector3(50, 3, 47.65f), camera.position);
        Near(new Vector3(0, -3, 6).normalized, camera.forward);

        // Leaving the world through the inventory button puts the avatar back at the origin and
        // the camera at the preview spot.
        scene.Run("click Btn_Inventory Do");
        Near(Vector3.zero, avatar.position);
        Near(new Vector3(0, 1.5f, -4), camera.position);
        Assert.False(Manager(scene).AvatarReal.OpenWorldReady);
    }

    [Fact]
    public void PetFollowsAndBobsThenGoesWithItsAvatar()
    {
        Scene scene = AvatarScreen();
        // 141 is the argument passed to AddPet, and the pet it spawns is found by its clone name,
        // blackwhite(Clone).
        scene.Run("click Avatar(Clone) AddPet 141");
        Pets pet = Get<Pets>(scene, "blackwhite(Clone)");
        scene.Run("frames 50");
        Assert.True(Vector3.Distance(pet.transform.position, Manager(scene).AvatarReal.transform.position) < 2);
        // A nonzero AmpOffSet is taken as the sign that the pet bobs.
        Assert.NotEqual(0, pet.AmpOffSet);
        Assert.NotNull(pet.GetComponent<Animation>().clip);

        scene.Run("frames 600");
        // After 600 frames the avatar respawns, and its pet is expected to be gone with it.
        Assert.Null(scene.Find("blackwhite(Clone)"));
    }

    [Fact]
    public void IconMakerWritesAPng()
    {
        Scene scene = Build();
        scene.Run("click IconCamera Generate");
        byte[] png = File.ReadAllBytes(Path.Combine(dataPath, "icons") + "\\icon.png");
        // These are the first four bytes of the PNG signature. Byte 19 is the low byte of the
        // big-endian IHDR width at offsets 16 to 19, so 64 checks a width of 64, assuming the
        // upper bytes are zero.
        Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, png[..4]);
        Assert.Equal(64, png[19]);
    }

    [Fact]
    public void ToggleHidesItsSliderAndToggleSliderSwitches()
    {
        Scene scene = Build();
        // Turning the Options toggle on removes Volume from the scene, and turning it off brings
        // it back.
        scene.Run("toggle Options on");
        Assert.Null(scene.Find("Volume"));
        scene.Run("toggle Options off");
        Assert.NotNull(scene.Find("Volume"));

        // The Switch slider shows SwitchOn at 0.7 and removes it at 0.2, so its threshold lies
        // between these values.
        scene.Run("slide Switch 0.7");
        Assert.NotNull(scene.Find("SwitchOn"));
        scene.Run("slide Switch 0.2");
        Assert.Null(scene.Find("SwitchOn"));
    }

    [Fact]
    public void RotatorsTurnEachFrame()
    {
        Scene scene = Build();
        // After 9 frames, Gloves' forward has turned 99° about Y from +Z, giving (sin 99°, 0, cos
        // 99°). Spinner's up has turned 11° about Z, giving (-sin 11°, cos 11°, 0).
        scene.Run("frames 9");
        double angle = 99 * Math.PI / 180;
        Near(new Vector3((float)Math.Sin(angle), 0, (float)Math.Cos(angle)), scene.Find("Gloves").transform.forward);
        angle = 11 * Math.PI / 180;
        Near(new Vector3(-(float)Math.Sin(angle), (float)Math.Cos(angle), 0), scene.Find("Spinner").transform.up);
    }
}
