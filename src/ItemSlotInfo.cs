using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One item slot a player clicks: the worn slots of the avatar screen, the inventory and the shop.
/// </summary>
public class ItemSlotInfo : MonoBehaviour
{
    public int ItemID;
    public Image image;

    public void ShowItem()
    {
        ItemStats.Get.ShowItem(this);
    }
}
