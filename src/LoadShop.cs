/*
 * Rebuilds the shop grid on enable, listing every ShopAddOn item the player does not own yet.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class LoadShop : MonoBehaviour
{
    public GameObject ItemTemplate;
    public Transform  InvContainer;
    private void OnEnable()
    {
        foreach (Transform child in InvContainer)
        {
            Destroy(child.gameObject);
        }
        foreach (ShopAddOn.Items op in ShopAddOn.ItemList)
        {
            var idKey = op.ID.ToString() + "|";
            var owned = LoadAvatar.Get.ItemIDList.StartsWith(idKey) || LoadAvatar.Get.ItemIDList.Contains("I" + idKey);
            if (!owned)
            {
                var go = Instantiate(ItemTemplate);
                go.transform.parent = InvContainer;

                var isi = go.GetComponent<ItemSlotInfo>();
                isi.ItemID = op.ID;
                isi.image.sprite = Resources.Load<Sprite>("icons\\" + ShopAddOn.ItemList[isi.ItemID].Name);
                isi.image.color = new Color(1, 1, 1, 1);
            }
            
        }

    }
}
