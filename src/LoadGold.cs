/*
 * Copies LoadAvatar.Get.Gold into a text field every frame.
 */
using UnityEngine;
using TMPro;
public class LoadGold : MonoBehaviour
{
    public TextMeshProUGUI AvatarLevel;
    void Start()
    {
        
    }

    void Update()
    {
        AvatarLevel.text = LoadAvatar.Get.Gold.ToString();
    }
}
