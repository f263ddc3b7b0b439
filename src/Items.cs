/*
 * Declares an item's shape: id, damage, HP, item type and asset path.
 */
using UnityEngine;

public class Items
{
    public enum ItemType
    {
        Cloth
    }

    public struct Item
    {
        public int id;
        public int Dmg;
        public int HP;
        public ItemType itemType;
        public string itemPath;
    }
}
