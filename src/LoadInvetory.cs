/*
 * Rebuilds the inventory grid each time it is enabled. It clears the old entries, then makes one
 * template copy per owned item, tagged with its ID and icon.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
public class LoadInvetory : MonoBehaviour
{
    public GameObject ItemTemplate;
    public Transform InvContainer;
    private void OnEnable()
    {
        foreach (Transform child in InvContainer)
        {
            Destroy(child.gameObject);
        }
        foreach (var item in LoadAvatar.Get.ItemIDList.Split(new char[] { 'I' }, System.StringSplitOptions.RemoveEmptyEntries))
        {
            var go = Instantiate(ItemTemplate);
            go.transform.parent = InvContainer;
            var item_sp = item.Split('|');
            var isi = go.GetComponent<ItemSlotInfo>();
            isi.ItemID = int.Parse(item_sp[0]);
            isi.image.sprite = Resources.Load<Sprite>("icons\\" + ShopAddOn.ItemList[isi.ItemID].Name);
            isi.image.color = new Color(1, 1, 1, 1);
        }

    }
}
