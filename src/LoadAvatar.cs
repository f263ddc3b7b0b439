/*
 * Builds the player's avatar preview and fills the equipment slot icons. OnEnable calls Spawn, and
 * Update calls it again every 60 seconds. Spawn reloads data and replaces the previous model with
 * a fresh one from Resources. It then skins the model, attaches a prefab for each equipped item to
 * a snap point on its Avatar component and passes the result to Avatar.SetStats. Equipped items
 * are ItemList indices in the Equip_ fields. Owned items and their levels live in the ItemIDList
 * string, which GetItemLevel parses for other classes such as ItemStats.
 */
using UnityEngine;
using TMPro;
using UnityEngine.UI;
public partial class LoadAvatar : MonoBehaviour
{
    /// <summary>
    /// Resources path of the base model that every Spawn instantiates.
    /// </summary>
    public string MainAvatar = @"skins\01 Choose Costume\Male\Modern Casual\Male White Casual 01D";
    public string title = "";
    public string display_name = "";
    public static LoadAvatar Get;
    public string SkinColor = "White";
    public string Gender = "Male";
    public int GameEXP = 0;
    /// <summary>
    /// Owned items as id|level entries joined by I, as in the example beside GetItemLevel.
    /// </summary>
    public string ItemIDList = "";
    GameObject SpawnedAvatar;
    Avatar LoadedAvatar;
    float UpdateInterval = 0f;

    public Image Slot_LHand, Slot_RHand, Slot_Armor, Slot_HeadTop,Slot_HeadFront, Slot_HeadHair, Slot_Shoes,Slot_Back,Slot_Patreon;

    public int Gold = 0;
    public int BRMarken = 0;

    public TextMeshProUGUI AvatarName, AvatarLevel, AvatarExp;
    public Image ExpBar;

    /// <summary>
    /// ItemList indices of the equipped items; a value of 0 or below means the slot is empty.
    /// </summary>
    public int Equip_LWeapon, Equip_RWeapon, Equip_Armor, Equip_HeadTop, Equip_HeadFront, Equip_HeadHair, Equip_Shoes, Equip_Back, Equip_Patreon;
    private void Awake()
    {
        Get = this;
    }
    void Start()
    {
        
    }
    /// <summary>
    /// Stops the first Spawn from destroying SpawnedAvatar, which is still unset at that point.
    /// </summary>
    private bool firstRun = true;
    private void OnEnable()
    {

        Spawn();
        firstRun = false;
    }
    private void Update()
    {
        if (Input.GetMouseButton(1))
        {
            // Holding the right mouse button spins the model about its up axis by -50 × Mouse X ×
            // deltaTime; with Mouse X at 1 and 0.02 s per frame, that is -1 degree per frame.
            LoadedAvatar.transform.RotateAround(LoadedAvatar.transform.up, Input.GetAxis("Mouse X") * 100 * Time.deltaTime * -1 / 2);
        }


        UpdateInterval += Time.deltaTime;
        // Spawn calls LoadSQLData, so this reloads player data and rebuilds the model once a
        // minute; resetting to 0 drops any time past 60.
        if(UpdateInterval >= 60)
        {
            Spawn();
            UpdateInterval = 0;
        }
    }
    public void Spawn()
    {
        display_name = TwitchMobileManager.Get.username.ToLower();
        AvatarName.text = display_name;

        // Runs before any Equip_ field, Gender or SkinColor is read below.
        LoadSQLData();
        if (!firstRun)
        {
            // Items were attached as children of the old model's snap points, so destroying the
            // model removes them with it.
            Destroy(SpawnedAvatar);
        }
        GameObject amodel = Instantiate(Resources.Load<GameObject>(MainAvatar), Vector3.zero, Quaternion.identity);



        if (Equip_Armor > 0)
        {
            // The gender and skin tokens in the texture name are swapped, so one item entry serves
            // every Gender and SkinColor; with no armor, the base casual texture gets the same
            // swap.
            var texture = Resources.Load<Texture2D>("Textures\\" + ShopAddOn.ItemList[Equip_Armor].ResourceName.Replace("Male", Gender).Replace("White", SkinColor));
            amodel.transform.Find("Base").GetComponent<SkinnedMeshRenderer>().material.mainTexture = texture;
            Slot_Armor.sprite = Resources.Load<Sprite>("icons\\" + ShopAddOn.ItemList[Equip_Armor].Name);
            Slot_Armor.color = new Color(1, 1, 1, 1f);
            // The slot's parent ItemSlotInfo is given the item ID, so the slot carries the item it
            // shows.
            Slot_Armor.transform.parent.GetComponent<ItemSlotInfo>().ItemID = Equip_Armor;
        }
        else
        {
            var texture = Resources.Load<Texture2D>("Textures\\Modern\\" + "Male White Casual 01D".Replace("Male", Gender).Replace("White", SkinColor));
            amodel.transform.Find("Base").GetComponent<SkinnedMeshRenderer>().material.mainTexture = texture;
            // An empty slot is only dimmed to a quarter opacity.
            Slot_Armor.color = new Color(1, 1, 1, .25f);
        }

        LoadedAvatar = amodel.GetComponent<Avatar>();

        if (Equip_LWeapon > 0)
        {
            Instantiate(Resources.Load<GameObject>(ShopAddOn.ItemList[Equip_LWeapon].ResourceName), LoadedAvatar.Snap_LWeapon);
            Slot_LHand.sprite = Resources.Load<Sprite>("icons\\" + ShopAddOn.ItemList[Equip_LWeapon].Name);
            Slot_LHand.color = new Color(1, 1, 1, 1);
            Slot_LHand.transform.parent.GetComponent<ItemSlotInfo>().ItemID = Equip_LWeapon;
        }
        else
        {
            
            Slot_LHand.color = new Color(1, 1, 1, .25f);
        }
        if(Equip_RWeapon > 0)
        {
            Instantiate(Resources.Load<GameObject>(ShopAddOn.ItemList[Equip_RWeapon].ResourceName), LoadedAvatar.Snap_RWeapon);
            Slot_RHand.sprite = Resources.Load<Sprite>("icons\\" + ShopAddOn.ItemList[Equip_RWeapon].Name);
            Slot_RHand.color = new Color(1, 1, 1, 1);
            Slot_RHand.transform.parent.GetComponent<ItemSlotInfo>().ItemID = Equip_RWeapon;
        }
        else
        {
            Slot_RHand.color = new Color(1, 1, 1, .25f);
        }
        if (Equip_HeadTop > 0)
        {
            Instantiate(Resources.Load<GameObject>(ShopAddOn.ItemList[Equip_HeadTop].ResourceName), LoadedAvatar.Snap_HeadTop);
            Slot_HeadTop.sprite = Resources.Load<Sprite>("icons\\" + ShopAddOn.ItemList[Equip_HeadTop].Name);
            Slot_HeadTop.color = new Color(1, 1, 1, 1);
            Slot_HeadTop.transform.parent.GetComponent<ItemSlotInfo>().ItemID = Equip_HeadTop;
        }
        else
        {
            Slot_HeadTop.color = new Color(1, 1, 1, .25f);
        }
        if (Equip_HeadFront > 0)
        {
            // Head-front items and hair attach to the head-top snap, the same as head-top items.
            Instantiate(Resources.Load<GameObject>(ShopAddOn.ItemList[Equip_HeadFront].ResourceName), LoadedAvatar.Snap_HeadTop);
            Slot_HeadFront.sprite = Resources.Load<Sprite>("icons\\" + ShopAddOn.ItemList[Equip_HeadFront].Name);
            Slot_HeadFront.color = new Color(1, 1, 1, 1);
            Slot_HeadFront.transform.parent.GetComponent<ItemSlotInfo>().ItemID = Equip_HeadFront;
        }
        else
        {
            Slot_HeadFront.color = new Color(1, 1, 1, .25f);
        }
        if (Equip_HeadHair > 0)
        {
            // Only the gender token is swapped in hair prefab names; skin color is not.
            Instantiate(Resources.Load<GameObject>(ShopAddOn.ItemList[Equip_HeadHair].ResourceName.Replace("Male", Gender)), LoadedAvatar.Snap_HeadTop);
            Slot_HeadHair.sprite = Resources.Load<Sprite>("icons\\" + ShopAddOn.ItemList[Equip_HeadHair].Name);
            Slot_HeadHair.color = new Color(1, 1, 1, 1);
            Slot_HeadHair.transform.parent.GetComponent<ItemSlotInfo>().ItemID = Equip_HeadHair;
        }
        else
        {
            Slot_HeadHair.color = new Color(1, 1, 1, .25f);
        }
        if (Equip_Shoes > 0)
        {
            // Shoes are two prefabs, named by adding Links and Rechts to the resource name, placed
            // on the left and right foot snaps.
            Instantiate(Resources.Load<GameObject>(ShopAddOn.ItemList[Equip_Shoes].ResourceName + "Links"), LoadedAvatar.Snap_LFoot);
            Instantiate(Resources.Load<GameObject>(ShopAddOn.ItemList[Equip_Shoes].ResourceName + "Rechts"), LoadedAvatar.Snap_RFoot);
            Slot_Shoes.sprite = Resources.Load<Sprite>("icons\\" + ShopAddOn.ItemList[Equip_Shoes].Name);
            Slot_Shoes.color = new Color(1, 1, 1, 1);
            Slot_Shoes.transform.parent.GetComponent<ItemSlotInfo>().ItemID = Equip_Shoes;
        }
        else
        {
            Slot_Shoes.color = new Color(1, 1, 1, .25f);
        }
        if (Equip_Back > 0)
        {
            Instantiate(Resources.Load<GameObject>(ShopAddOn.ItemList[Equip_Back].ResourceName), LoadedAvatar.Snap_Back);
            Slot_Back.sprite = Resources.Load<Sprite>("icons\\" + ShopAddOn.ItemList[Equip_Back].Name);
            Slot_Back.color = new Color(1, 1, 1, 1);
            Slot_Back.transform.parent.GetComponent<ItemSlotInfo>().ItemID = Equip_Back;
        }
        else
        {
            Slot_Back.color = new Color(1, 1, 1, .25f);
        }
        if (Equip_Patreon > 0)
        {
            Instantiate(Resources.Load<GameObject>(ShopAddOn.ItemList[Equip_Patreon].ResourceName), LoadedAvatar.Snap_Ass);
            Slot_Patreon.sprite = Resources.Load<Sprite>("icons\\" + ShopAddOn.ItemList[Equip_Patreon].Name);
            Slot_Patreon.color = new Color(1, 1, 1, 1);
            Slot_Patreon.transform.parent.GetComponent<ItemSlotInfo>().ItemID = Equip_Patreon;
        }
        else
        {
            Slot_Patreon.color = new Color(1, 1, 1, .25f);
        }


        LoadedAvatar.SetStats(this,GameEXP, Equip_LWeapon,Equip_RWeapon,Equip_Armor,Equip_HeadTop,Equip_HeadFront,Equip_Shoes,Equip_Back,Equip_Patreon, display_name);

        SpawnedAvatar = amodel;
        SpawnedAvatar.transform.position = new Vector3(0, 0, 0);


    }

    public int GetItemLevel(string getItemID) //1ID|6I2ID|5I3ID|4I
    {
        var fromEntry = ""; //2ID|5I3ID|4I
        var fromLevel = ""; //5I3ID|4I
        var levelText = ""; //5
        var level = -1;
        try
        {
            fromEntry = ItemIDList.Substring(ItemIDList.IndexOf("I" + getItemID + "|"));
            fromLevel = fromEntry.Substring(fromEntry.IndexOf("|")+1);
            levelText = fromLevel.Substring(0, fromLevel.IndexOf("I"));
            level = int.Parse(levelText);
        }
        catch
        {
            return 1;
        }

        return level;
    }
}
