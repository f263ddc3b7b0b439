/*
 * Builds, in code, the scene hierarchy that the game's scripts expect, then drives it from one
 * text command at a time. Build clears any earlier scene and registers the prefabs in Resources.
 * It then creates every object under an inactive root, assigns the scripts' fields, and activates
 * the root once, so no Awake or OnEnable runs before its fields are set; a first frame follows.
 * Run parses a command, acts on an object that Find picks out, and always advances one frame of
 * FrameTime seconds. Show writes the visible state to the same output, naming objects the same way
 * Find reads them.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// The host's part of the engine: builds the scene that the Unity project holds, registers the
/// prefabs that the scripts load, runs the frames and takes the user's actions as lines.
/// </summary>
public class Scene
{
    /// <summary>
    /// Seconds given to every frame as Time.deltaTime, so ten frames make one second of game time.
    /// </summary>
    public const float FrameTime = 0.1f;
    /// <summary>
    /// Resources key under which RegisterPrefabs stores the avatar model; a load of any other path
    /// finds no prefab.
    /// </summary>
    const string AvatarPath = @"skins\01 Choose Costume\Male\Modern Casual\Male White Casual 01D";

    /// <summary>
    /// Receives every reply: "unknown", "cannot do", "error" and "no method" lines, and Show's
    /// dump.
    /// </summary>
    readonly TextWriter output;

    Scene(TextWriter output)
    {
        this.output = output;
    }

    /// <summary>Unloads any earlier scene, builds this one, wakes it and runs its first frame.</summary>
    public static Scene Build(string dataPath, TextWriter output)
    {
        // Clearing first keeps objects from an earlier Build out of the root list, so they never
        // appear in Find, Show or later frames.
        EngineLoop.Clear();
        // The directory is created before scripts get persistentDataPath, so saving under it never
        // meets a missing folder.
        Directory.CreateDirectory(dataPath);
        Application.persistentDataPath = dataPath;
        // Prefabs are registered before the root is activated, so they already exist when any
        // script first runs.
        RegisterPrefabs();

        GameObject root = new GameObject("Scene");
        // While the root is inactive, nothing below it wakes. All wiring happens in this state,
        // and the root is activated only after it is done.
        root.SetActive(false);
        Transform scene = root.transform;

        TwitchMobileManager manager = Add<TwitchMobileManager>("Manager", scene);
        Transform canvas = Make("Canvas", scene).transform;
        Transform login = Make("Menu_LoginPanel", canvas).transform;
        manager.Menu_LoginPanel = login.gameObject;
        manager.LoginRequestPanel = Make("LoginRequestPanel", login);
        manager.btnName = Add<InputField>("NameField", manager.LoginRequestPanel.transform);
        // This and the other objects made with false start inactive, so ActiveObjects, Find and
        // Show skip them until something activates them.
        manager.LoginVerifyPanel = Make("LoginVerifyPanel", login, false);
        manager.ifAppCode = Add<InputField>("CodeField", manager.LoginVerifyPanel.transform);
        manager.Btn_LastHash = Label("Btn_LastHash", login, "Continue with the last link", false).gameObject;
        manager.Btn_Unlink = Label("Btn_Unlink", login, "Unlink", false).gameObject;
        manager.Menu = Make("Menu", canvas, false);
        manager.Menu_CommandsPanel = Label("Menu_CommandsPanel", manager.Menu.transform, "Commands", false).gameObject;

        GameObject menuAvatar = Make("Menu_Avatar", canvas, false);
        manager.Menu_Avatar = menuAvatar;
        menuAvatar.GetComponent<RectTransform>().anchoredPosition = new Vector2(400, 300);
        Transform avatarMenu = menuAvatar.transform;

        AvatarStats stats = Add<AvatarStats>("Stats", avatarMenu);
        // The stat labels start with empty text; until a script fills them, Show prints them as
        // "Health: " and so on.
        stats.Health = Label("Health", stats.transform, "");
        stats.Armor = Label("Armor", stats.transform, "");
        stats.Attack = Label("Attack", stats.transform, "");
        stats.MArmor = Label("MArmor", stats.transform, "");
        stats.MAttack = Label("MAttack", stats.transform, "");
        stats.Speed = Label("Speed", stats.transform, "");

        LoadAvatar view = Add<LoadAvatar>("AvatarView", avatarMenu);
        view.AvatarName = Add<TextMeshProUGUI>("AvatarName", view.transform);
        view.AvatarLevel = Add<TextMeshProUGUI>("AvatarLevel", view.transform);
        view.AvatarExp = Add<TextMeshProUGUI>("AvatarExp", view.transform);
        view.ExpBar = Add<Image>("ExpBar", view.transform);
        // Slot returns the child Image, not the ItemSlotInfo object, so these fields hold the icon
        // images.
        view.Slot_LHand = Slot("Slot_LHand", view.transform);
        view.Slot_RHand = Slot("Slot_RHand", view.transform);
        view.Slot_Armor = Slot("Slot_Armor", view.transform);
        view.Slot_HeadTop = Slot("Slot_HeadTop", view.transform);
        view.Slot_HeadFront = Slot("Slot_HeadFront", view.transform);
        view.Slot_HeadHair = Slot("Slot_HeadHair", view.transform);
        view.Slot_Shoes = Slot("Slot_Shoes", view.transform);
        view.Slot_Back = Slot("Slot_Back", view.transform);
        view.Slot_Patreon = Slot("Slot_Patreon", view.transform);

        TextMeshProUGUI gold = Add<TextMeshProUGUI>("Gold", avatarMenu);
        // LoadGold is given the text on its own object through its field named AvatarLevel;
        // LoadBRMarken below is wired the same way.
        gold.gameObject.AddComponent<LoadGold>().AvatarLevel = gold;
        TextMeshProUGUI marks = Add<TextMeshProUGUI>("BRMarken", avatarMenu);
        marks.gameObject.AddComponent<LoadBRMarken>().AvatarLevel = marks;

        ItemStats item = Add<ItemStats>("ItemWindow", avatarMenu);
        item.gameObject.AddComponent<WindowPosition>();
        item.GetComponent<RectTransform>().anchoredPosition = new Vector2(300, 200);
        Transform window = item.transform;
        item.ItemName = Label("ItemName", window, "");
        item.ItemDesc = Label("ItemDesc", window, "");
        item.SkillA_Name = Label("SkillA_Name", window, "");
        item.SkillA_Desc = Label("SkillA_Desc", window, "");
        item.SkillA_Value = Label("SkillA_Value", window, "");
        item.SkillA_Icon = Add<Image>("SkillA_Icon", window);
        item.SkillB_Name = Label("SkillB_Name", window, "");
        item.SkillB_Desc = Label("SkillB_Desc", window, "");
        item.SkillB_Value = Label("SkillB_Value", window, "");
        item.SkillB_Icon = Add<Image>("SkillB_Icon", window);
        item.ItemLevel = Label("ItemLevel", window, "");
        item.Health = Label("ItemHealth", window, "");
        item.Speed = Label("ItemSpeed", window, "");
        item.Attack = Label("ItemAttack", window, "");
        item.MAttack = Label("ItemMAttack", window, "");
        item.Armor = Label("ItemArmor", window, "");
        item.MArmor = Label("ItemMArmor", window, "");
        item.ButtonAnziehen = Label("ButtonAnziehen", window, "Equip").gameObject;
        item.ButtonAusziehen = Label("ButtonAusziehen", window, "Unequip").gameObject;
        // The upgrade price text sits under a Btn_Upgrade object, while the sell and buy price
        // texts hang directly on the window.
        item.ButtonUpgradeGeld = Add<TextMeshProUGUI>("UpgradePrice", Make("Btn_Upgrade", window).transform);
        item.ButtonSell = Add<TextMeshProUGUI>("SellPrice", window);
        item.ButtonBuy = Add<TextMeshProUGUI>("BuyPrice", window);

        // A single ItemSlot template serves both the inventory and the shop. Its parent Templates
        // is inactive, so the template itself never wakes and never shows in Find or Show.
        GameObject template = Make("ItemSlot", Make("Templates", avatarMenu, false).transform);
        template.AddComponent<ItemSlotInfo>().image = Add<Image>("SlotIcon", template.transform);
        LoadInvetory inventory = Add<LoadInvetory>("Inventory", avatarMenu, false);
        inventory.ItemTemplate = template;
        inventory.InvContainer = Make("InvContainer", inventory.transform).transform;
        LoadShop shop = Add<LoadShop>("Shop", avatarMenu, false);
        shop.ItemTemplate = template;
        shop.InvContainer = Make("ShopContainer", shop.transform).transform;

        OpenWorld world = Add<OpenWorld>("OpenWorld", avatarMenu, false);
        // Each button activates its own panel and lists the other two of the three inactive panels
        // as the ones to deactivate.
        Switch("Btn_Inventory", avatarMenu, inventory.gameObject, shop.gameObject, world.gameObject);
        Switch("Btn_Shop", avatarMenu, shop.gameObject, inventory.gameObject, world.gameObject);
        Switch("Btn_World", avatarMenu, world.gameObject, inventory.gameObject, shop.gameObject);
        // World hangs from the scene root, not from the menu, and starts inactive.
        world.World = Place("World", scene, Vector3.zero).gameObject;
        world.World.SetActive(false);
        world.SpawnLocation = Place("SpawnLocation", scene, new Vector3(50, 0, 50));
        world.PreviewLocation = Place("PreviewLocation", scene, Vector3.zero);
        world.CamPreviewLocation = Place("CamPreviewLocation", scene, new Vector3(0, 1.5f, -4));
        // The player camera starts at CamPreviewLocation's position, (0, 1.5, -4).
        world.PlayerCam = Place("PlayerCam", scene, world.CamPreviewLocation.position).gameObject.AddComponent<Camera>();
        world.CamOrigin = Place("CamOrigin", scene, Vector3.zero);
        // Place sets world coordinates, and CamOrigin sits at the origin unrotated, so CamPivot's
        // local offset is also (0, 3, -6).
        world.CamPivot = Place("CamPivot", world.CamOrigin, new Vector3(0, 3, -6));

        Togglescript options = Add<Togglescript>("Options", scene);
        options.gameObject.AddComponent<Toggle>();
        options.Slider = Label("Volume", scene, "Volume slider").gameObject;
        options.Slider.AddComponent<Slider>();
        // SwitchOn starts hidden. The switch's listeners show it when the switch turns on and hide
        // it when it turns off, so Show prints "SwitchOn: Switch is on" only while the switch is
        // on.
        Text switchOn = Label("SwitchOn", scene, "Switch is on", false);
        ToggleSlider toggleSlider = Add<Slider>("Switch", scene).gameObject.AddComponent<ToggleSlider>();
        toggleSlider.onTurnOn = new ToggleSlider.ToggleSliderEvent();
        toggleSlider.onTurnOn.AddListener(() => switchOn.gameObject.SetActive(true));
        toggleSlider.onTurnOff = new ToggleSlider.ToggleSliderEvent();
        toggleSlider.onTurnOff.AddListener(() => switchOn.gameObject.SetActive(false));

        IconMaker icons = Place("IconCamera", scene, new Vector3(0, 1, -2)).gameObject.AddComponent<IconMaker>();
        icons.gameObject.AddComponent<Camera>();
        icons.ImageSuffix = "icon";
        // Icons are square, with sqr 64, and are saved under the icons folder inside dataPath.
        icons.sqr = 64;
        icons.SavePath = Path.Combine(dataPath, "icons");
        Place("Gloves", scene, Vector3.zero).gameObject.AddComponent<Boxing_gloves_Rotate>().rotation = new Vector3(0, 90, 0);
        Place("Spinner", scene, Vector3.zero).gameObject.AddComponent<MyRotate>();

        // Activating the root wakes everything at once. The first frame then runs every Start and
        // one round of updates before the Scene is handed back.
        root.SetActive(true);
        EngineLoop.RunFrame(FrameTime);
        return new Scene(output);
    }

    /// <summary>The avatar model under the default MainAvatar path, and a pet under each pet item's ResourceName.</summary>
    static void RegisterPrefabs()
    {
        GameObject model = new GameObject("Avatar");
        model.AddComponent<Animator>();
        Avatar avatar = model.AddComponent<Avatar>();
        // Base carries the SkinnedMeshRenderer. The snap points sit at fixed offsets from the
        // model's origin: hands at x ±0.4 and height 1, head top at 1.8, back and Snap_Ass 0.2
        // behind, and feet at x ±0.15 on the ground.
        Place("Base", model.transform, Vector3.zero).gameObject.AddComponent<SkinnedMeshRenderer>();
        avatar.Snap_LWeapon = Place("Snap_LWeapon", model.transform, new Vector3(-0.4f, 1, 0));
        avatar.Snap_RWeapon = Place("Snap_RWeapon", model.transform, new Vector3(0.4f, 1, 0));
        avatar.Snap_HeadTop = Place("Snap_HeadTop", model.transform, new Vector3(0, 1.8f, 0));
        avatar.Snap_Back = Place("Snap_Back", model.transform, new Vector3(0, 1.4f, -0.2f));
        avatar.Snap_Ass = Place("Snap_Ass", model.transform, new Vector3(0, 0.9f, -0.2f));
        avatar.Snap_LFoot = Place("Snap_LFoot", model.transform, new Vector3(-0.15f, 0, 0));
        avatar.Snap_RFoot = Place("Snap_RFoot", model.transform, new Vector3(0.15f, 0, 0));
        Resources.Register(AvatarPath, model);

        // Only items whose equipType is Pet get a prefab. Each is registered under its
        // ResourceName and has an Animation and a Pets component that picks from "Idle" and "Fly".
        foreach (ShopAddOn.Items pet in ShopAddOn.ItemList)
        {
            if (pet.equipType != ShopAddOn.EquipType.Pet) continue;
            GameObject prefab = new GameObject(pet.Name);
            prefab.AddComponent<Animation>();
            prefab.AddComponent<Pets>().randomAnimations = new[] { "Idle", "Fly" };
            Resources.Register(pet.ResourceName, prefab);
        }
    }

    static GameObject Make(string name, Transform parent, bool active = true)
    {
        // UI objects get a RectTransform so scripts can set anchoredPosition. Place builds plain
        // Transforms for objects in the world.
        GameObject go = new GameObject(name, typeof(RectTransform));
        go.transform.parent = parent;
        // Activation is set after parenting, so an object made active under an inactive parent
        // stays asleep until that parent activates.
        go.SetActive(active);
        return go;
    }

    static T Add<T>(string name, Transform parent, bool active = true) where T : Component
    {
        return Make(name, parent, active).AddComponent<T>();
    }

    static Text Label(string name, Transform parent, string text, bool active = true)
    {
        Text label = Add<Text>(name, parent, active);
        label.text = text;
        return label;
    }

    /// <summary>An ItemSlotInfo object with its Image as a child; the Image is what LoadAvatar fills.</summary>
    static Image Slot(string name, Transform parent)
    {
        GameObject slot = Make(name, parent);
        // The icon's name drops the first four characters: "Slot_LHand" gives "Icon_LHand". The
        // assignment's value, the Image, is what is returned.
        return slot.AddComponent<ItemSlotInfo>().image = Add<Image>("Icon" + name.Substring(4), slot.transform);
    }

    static void Switch(string name, Transform parent, GameObject show, params GameObject[] hide)
    {
        PanelManager button = Add<PanelManager>(name, parent);
        button.AktivatePanel = show;
        button.DeaktivatePanel = hide;
    }

    static Transform Place(string name, Transform parent, Vector3 position)
    {
        Transform place = new GameObject(name).transform;
        place.parent = parent;
        // The position is set after parenting, so it is a world position whatever the parent is.
        place.position = position;
        return place;
    }

    /// <summary>The active objects in hierarchy order.</summary>
    static IEnumerable<GameObject> ActiveObjects()
    {
        // This walks the hierarchy depth first with a stack. Roots and children are pushed in
        // reverse, so they come out in their own order. An inactive object is skipped together
        // with its whole subtree.
        Stack<GameObject> pending = new Stack<GameObject>();
        GameObject[] roots = EngineLoop.GetRootGameObjects();
        for (int i = roots.Length - 1; i >= 0; i--) pending.Push(roots[i]);
        while (pending.Count > 0)
        {
            GameObject go = pending.Pop();
            if (!go.activeSelf) continue;
            yield return go;
            List<GameObject> children = new List<GameObject>();
            foreach (Transform child in go.transform) children.Add(child.gameObject);
            for (int i = children.Count - 1; i >= 0; i--) pending.Push(children[i]);
        }
    }

    /// <summary>An active object by name; "name#n" is the n-th of that name.</summary>
    public GameObject Find(string name)
    {
        string[] parts = name.Split('#');
        // For example, "Btn#2" gives n = 2: the first match decrements n to 1 and the second to 0
        // and is returned. "#0" or a negative count never reaches 0, so the result is null. A
        // non-numeric count throws, and Run reports it as "cannot do".
        int n = parts.Length > 1 ? int.Parse(parts[1]) : 1;
        foreach (GameObject go in ActiveObjects())
            if (go.name == parts[0] && --n == 0) return go;
        return null;
    }

    /// <summary>Does one line's action, then runs one frame.</summary>
    public void Run(string line)
    {
        // The split gives at most four words, and the fourth keeps the rest of the line with its
        // spaces: "click Manager Login my name" passes "my name" as the argument.
        string[] words = line.Trim().Split(' ', 4, StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0) return;
        // Any command with a second word looks that word up, including frames, where it is a
        // count. A missing object leaves target null, and using it throws into the catch below.
        GameObject target = words.Length > 1 ? Find(words[1]) : null;
        try
        {
            switch (words[0])
            {
                case "type":
                    // This re-split keeps the typed text whole: "type NameField a b" sets "a b".
                    // It does not drop empty entries, so extra spaces before the text shift the
                    // parts.
                    target.GetComponent<InputField>().text = line.Trim().Split(' ', 3)[2];
                    break;
                case "click":
                    // The method is looked up only on the first MonoBehaviour that GetComponent
                    // returns from the target.
                    Click(target.GetComponent<MonoBehaviour>(), words[2], words.Length > 3 ? words[3] : null);
                    break;
                case "slide":
                    // The invariant culture makes "0.5" parse the same on every machine.
                    target.GetComponent<Slider>().value = float.Parse(words[2], CultureInfo.InvariantCulture);
                    break;
                case "toggle":
                    // Any word other than "on" turns the toggle off.
                    target.GetComponent<Toggle>().isOn = words[2] == "on";
                    break;
                case "frames":
                    // The line is re-split in full, because the four-word split would merge keys:
                    // "frames 5 W A mouse1" gives the count 5 and the keys W, A and mouse1.
                    Frames(int.Parse(words[1]), line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries)[2..]);
                    break;
                case "show":
                    Show();
                    break;
                default:
                    output.WriteLine("unknown: " + line);
                    break;
            }
        }
        catch (Exception e)
        {
            // Bad numbers, null targets and unknown key names all end here. The line is reported
            // with the exception's message, and the frame below still runs.
            output.WriteLine("cannot do: " + line + " (" + e.Message + ")");
        }
        // Every non-empty line advances one frame, including unknown and failed ones; a blank line
        // returns earlier and runs none.
        EngineLoop.RunFrame(FrameTime);
    }

    /// <summary>Calls a public method as a Button's OnClick does, the argument converted to its type.</summary>
    void Click(MonoBehaviour script, string method, string argument)
    {
        // GetMethods also lists inherited public methods. The first one with the given name that
        // takes no parameters, or exactly one when an argument is given, is called; if ChangeType
        // cannot convert the argument, Run's catch reports it.
        foreach (MethodInfo candidate in script.GetType().GetMethods())
        {
            ParameterInfo[] parameters = candidate.GetParameters();
            if (candidate.Name != method || parameters.Length != (argument == null ? 0 : 1)) continue;
            object[] values = argument == null ? null : new[] { Convert.ChangeType(argument, parameters[0].ParameterType, CultureInfo.InvariantCulture) };
            try
            {
                candidate.Invoke(script, values);
            }
            catch (TargetInvocationException e)
            {
                // An exception thrown inside the called method is written as "error" here and does
                // not reach Run's "cannot do" handler.
                output.WriteLine("error: " + e.InnerException.Message);
            }
            return;
        }
        output.WriteLine("no method " + method + " on " + script.name);
    }

    void Frames(int count, string[] keys)
    {
        foreach (string key in keys)
        {
            // "mouse1" holds the right mouse button and keeps the Mouse X axis at 1 for every
            // frame of the run. Other keys must be exact KeyCode names.
            if (key == "mouse1")
            {
                Input.HeldMouseButtons.Add(1);
                Input.Axes["Mouse X"] = 1;
            }
            else Input.HeldKeys.Add(Enum.Parse<KeyCode>(key));
        }
        for (int i = 0; i < count; i++) EngineLoop.RunFrame(FrameTime);
        // Input is released only after the count frames. Run then adds one more frame with nothing
        // held, so "frames 5 W" advances six frames with W held in the first five.
        Input.HeldKeys.Clear();
        Input.HeldMouseButtons.Clear();
        Input.Axes.Clear();
    }

    /// <summary>Texts of the active objects, the item slots, then avatar, camera, pets and rotators.</summary>
    void Show()
    {
        Dictionary<string, int> seen = new Dictionary<string, int>();
        foreach (GameObject go in ActiveObjects())
        {
            // The counts follow the same order as ActiveObjects, so the second object named X
            // prints as "X#2", the name Find accepts.
            seen[go.name] = seen.GetValueOrDefault(go.name) + 1;
            string name = seen[go.name] > 1 ? go.name + "#" + seen[go.name] : go.name;
            // The first of Text, TextMeshProUGUI and InputField found gives the text; an object
            // with none of them prints no text line.
            string text = go.GetComponent<Text>()?.text ?? go.GetComponent<TextMeshProUGUI>()?.text ?? go.GetComponent<InputField>()?.text;
            // Line breaks become " / " so each entry stays on one output line.
            if (text != null) output.WriteLine(name + ": " + text.Replace("\r\n", " / "));
            ItemSlotInfo slot = go.GetComponent<ItemSlotInfo>();
            if (slot != null)
                output.WriteLine("slot " + name + ": item " + slot.ItemID + ", sprite " + (slot.image.sprite?.name ?? "none") + ", alpha " + slot.image.color.a);
            if (go.GetComponent<Pets>() != null) output.WriteLine("pet " + name + " at " + Format(go.transform.position));
            if (go.GetComponent<Boxing_gloves_Rotate>() != null || go.GetComponent<MyRotate>() != null)
                output.WriteLine(name + " forward " + Format(go.transform.forward) + ", up " + Format(go.transform.up));
            if (go.name == "PlayerCam") output.WriteLine("camera at " + Format(go.transform.position) + ", forward " + Format(go.transform.forward));
        }
        // The avatar is read from the manager's AvatarReal after the walk and printed only when it
        // is set.
        Avatar avatar = TwitchMobileManager.Get.AvatarReal;
        if (avatar != null) output.WriteLine("avatar at " + Format(avatar.transform.position) + ", forward " + Format(avatar.transform.forward));
    }

    static string Format(Vector3 v)
    {
        // Two decimals with the invariant culture keep the output identical across machines.
        return string.Format(CultureInfo.InvariantCulture, "({0:0.00}, {1:0.00}, {2:0.00})", v.x, v.y, v.z);
    }
}
