using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Stats panel of the avatar screen. Avatar.Start and Avatar.SetStats write its texts.
/// </summary>
public class AvatarStats : MonoBehaviour
{
    public Text Health;
    public Text Armor;
    public Text Attack;
    public Text MArmor;
    public Text MAttack;
    public Text Speed;

    public static AvatarStats Get;
    private void Awake()
    {
        Get = this;
    }
}
