/*
 * Shows one item's details in a stats panel. ShowItem looks the item up in ShopAddOn.ItemList by
 * the slot's ItemID and hides the equip, unequip and upgrade controls. It then turns them back on
 * by equip type and by comparing the ID with LoadAvatar's Equip_ fields. The item level comes from
 * LoadAvatar.GetItemLevel and sets both the upgrade and the sell price. Any button field may be
 * left unassigned, and that part is then skipped.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
public class ItemStats : MonoBehaviour
{
    public Text ItemName;
    public Text ItemDesc;

    public Text SkillA_Name, SkillA_Desc,SkillA_Value;
    public Image SkillA_Icon;
    public Text SkillB_Name, SkillB_Desc,SkillB_Value;
    public Image SkillB_Icon;

    public Text ItemLevel;
    public Text Health;
    public Text Speed;
    public Text Attack;
    public Text MAttack;
    public Text Armor;
    public Text MArmor;

    public GameObject ButtonAnziehen;
    public GameObject ButtonAusziehen;
    public TextMeshProUGUI ButtonUpgradeGeld;
    public TextMeshProUGUI ButtonSell;
    public TextMeshProUGUI ButtonBuy;

    /// <summary>
    /// Static handle set in Awake; if several instances exist, the last one to wake is the one
    /// used.
    /// </summary>
    public static ItemStats Get;
    private void Awake()
    {
        Get = this;
    }
    void Start()
    {
        
    }
    /// <summary>
    /// Fills and shows the panel for the item in isi; isi.ItemID must be a valid index into
    /// ShopAddOn.ItemList.
    /// </summary>
    public void ShowItem(ItemSlotInfo isi)
    {
        // Each call first hides equip, unequip and upgrade and shows sell, so controls from the
        // previously shown item do not carry over; later steps only switch controls on.
        if (ButtonAnziehen != null)
        {
            ButtonAnziehen.gameObject.SetActive(false);
        }
        if (ButtonAusziehen != null)
        {
            ButtonAusziehen.gameObject.SetActive(false);
        }
        if (ButtonUpgradeGeld != null)
        {
            // The upgrade price text sits inside its button, so the parent object is what gets
            // hidden and shown.
            ButtonUpgradeGeld.transform.parent.gameObject.SetActive(false);
        }
        if (ButtonSell != null)
        {
            ButtonSell.gameObject.SetActive(true);
        }
        gameObject.SetActive(true);

        ItemName.text = ShopAddOn.ItemList[isi.ItemID].Name;
        ItemDesc.text = ShopAddOn.ItemList[isi.ItemID].RealBeschreibung;
        // Skill texts are blanked on every call and not filled here; the skill icons keep whatever
        // they showed before.
        SkillA_Name.text = "";
        SkillA_Desc.text = "";
        SkillA_Value.text = "";

        SkillB_Name.text = "";
        SkillB_Desc.text = "";
        SkillB_Value.text = "";



        Health.text = ShopAddOn.ItemList[isi.ItemID].Health.ToString();
        Speed.text = ShopAddOn.ItemList[isi.ItemID].Spd.ToString();
        Attack.text = ShopAddOn.ItemList[isi.ItemID].Dmg.ToString();
        MAttack.text = ShopAddOn.ItemList[isi.ItemID].MDmg.ToString();
        Armor.text = ShopAddOn.ItemList[isi.ItemID].Armor.ToString();
        MArmor.text = ShopAddOn.ItemList[isi.ItemID].MArmor.ToString();

        // The level is parsed from the player's ItemIDList; an ID that is not found there shows as
        // 1.
        ItemLevel.text = LoadAvatar.Get.GetItemLevel(isi.ItemID.ToString()).ToString();
        // Publishes the viewed item's name on the shared TwitchMobileManager instance.
        TwitchMobileManager.Get.IsItemName = ShopAddOn.ItemList[isi.ItemID].Name;
        if (ButtonUpgradeGeld != null)
        {
            // Only the listed gear types get an upgrade button; Belt, Pet, Hair and any other type
            // keep it hidden.
            switch (ShopAddOn.ItemList[isi.ItemID].equipType)
            {

                case ShopAddOn.EquipType.Armor:
                case ShopAddOn.EquipType.Back:
                case ShopAddOn.EquipType.Bow:
                case ShopAddOn.EquipType.HeadFront:
                case ShopAddOn.EquipType.HeadTop:
                case ShopAddOn.EquipType.Shield:
                case ShopAddOn.EquipType.Shoes:
                case ShopAddOn.EquipType.Wand:
                case ShopAddOn.EquipType.Weapon_L:
                case ShopAddOn.EquipType.Weapon_R:
                    ButtonUpgradeGeld.transform.parent.gameObject.SetActive(true);
                    break;
                
                default:

                    break;
            }

        }
        if (ButtonAusziehen != null)
        {
            // Bow, Shield and Weapon_L are checked against the left-weapon slot, and Wand and
            // Weapon_R against the right one. Exactly one of the equip and unequip buttons shows,
            // depending on whether this item is the one in the slot.
            switch (ShopAddOn.ItemList[isi.ItemID].equipType)
            {
                // Belt and Pet, like the default case, leave both equip buttons hidden by the
                // reset above.
                case ShopAddOn.EquipType.Belt:
                    break;
                case ShopAddOn.EquipType.Pet:
                    break;
                case ShopAddOn.EquipType.Armor:
                    ButtonAusziehen.SetActive(LoadAvatar.Get.Equip_Armor == isi.ItemID);
                    ButtonAnziehen.SetActive(LoadAvatar.Get.Equip_Armor != isi.ItemID);
                    break;
                case ShopAddOn.EquipType.Back:
                    ButtonAusziehen.SetActive(LoadAvatar.Get.Equip_Back == isi.ItemID);
                    ButtonAnziehen.SetActive(LoadAvatar.Get.Equip_Back != isi.ItemID);
                    break;
                case ShopAddOn.EquipType.Bow:
                    ButtonAusziehen.SetActive(LoadAvatar.Get.Equip_LWeapon == isi.ItemID);
                    ButtonAnziehen.SetActive(LoadAvatar.Get.Equip_LWeapon != isi.ItemID);
                    break;
                case ShopAddOn.EquipType.Hair:
                    ButtonAusziehen.SetActive(LoadAvatar.Get.Equip_HeadHair == isi.ItemID);
                    ButtonAnziehen.SetActive(LoadAvatar.Get.Equip_HeadHair != isi.ItemID);
                    break;
                case ShopAddOn.EquipType.HeadFront:
                    ButtonAusziehen.SetActive(LoadAvatar.Get.Equip_HeadFront == isi.ItemID);
                    ButtonAnziehen.SetActive(LoadAvatar.Get.Equip_HeadFront != isi.ItemID);
                    break;
                case ShopAddOn.EquipType.HeadTop:
                    ButtonAusziehen.SetActive(LoadAvatar.Get.Equip_HeadTop == isi.ItemID);
                    ButtonAnziehen.SetActive(LoadAvatar.Get.Equip_HeadTop != isi.ItemID);
                    break;
                case ShopAddOn.EquipType.Shield:
                    ButtonAusziehen.SetActive(LoadAvatar.Get.Equip_LWeapon == isi.ItemID);
                    ButtonAnziehen.SetActive(LoadAvatar.Get.Equip_LWeapon != isi.ItemID);
                    break;
                case ShopAddOn.EquipType.Shoes:
                    ButtonAusziehen.SetActive(LoadAvatar.Get.Equip_Shoes == isi.ItemID);
                    ButtonAnziehen.SetActive(LoadAvatar.Get.Equip_Shoes != isi.ItemID);
                    break;
                case ShopAddOn.EquipType.Wand:
                    ButtonAusziehen.SetActive(LoadAvatar.Get.Equip_RWeapon == isi.ItemID);
                    ButtonAnziehen.SetActive(LoadAvatar.Get.Equip_RWeapon != isi.ItemID);
                    break;
                case ShopAddOn.EquipType.Weapon_L:
                    ButtonAusziehen.SetActive(LoadAvatar.Get.Equip_LWeapon == isi.ItemID);
                    ButtonAnziehen.SetActive(LoadAvatar.Get.Equip_LWeapon != isi.ItemID);
                    break;
                case ShopAddOn.EquipType.Weapon_R:
                    ButtonAusziehen.SetActive(LoadAvatar.Get.Equip_RWeapon == isi.ItemID);
                    ButtonAnziehen.SetActive(LoadAvatar.Get.Equip_RWeapon != isi.ItemID);
                    break;
                default:
                    
                    break;
            }
        }



        // Upgrade cost grows with level: GoldCost 40 at level 3 gives ceil(40 * 3.51) =
        // ceil(140.4) = 141.
        var upgradePrice = Mathf.CeilToInt(ShopAddOn.ItemList[isi.ItemID].GoldCost * (LoadAvatar.Get.GetItemLevel(isi.ItemID.ToString()) * 1.17f));

        if (ButtonSell != null)
        {
            // The sell value is the upgrade price divided by 2.5 and rounded up, so 141 becomes
            // ceil(56.4) = 57.
            ButtonSell.text = Mathf.CeilToInt(upgradePrice/2.5f).ToString();
        }
        
        if (ButtonBuy != null)
        {
            // The buy price is the plain base cost and ignores the level.
            ButtonBuy.text = ShopAddOn.ItemList[isi.ItemID].GoldCost.ToString();
        }
        if(ButtonUpgradeGeld != null)
        {
            ButtonUpgradeGeld.text = upgradePrice.ToString();
        }
        
            

    }
}
