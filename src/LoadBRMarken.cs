/*
 * Copies LoadAvatar.Get.BRMarken into a text field every frame.
 */
using UnityEngine;
using TMPro;
public class LoadBRMarken : MonoBehaviour
{
    public TextMeshProUGUI AvatarLevel;
    private void Update()
    {

        AvatarLevel.text = LoadAvatar.Get.BRMarken.ToString();
    }
}
