/*
 * Do shows AktivatePanel first, then hides every panel in DeaktivatePanel.
 */
using UnityEngine;
public class PanelManager : MonoBehaviour
{
    public GameObject AktivatePanel;
    public GameObject[] DeaktivatePanel;
    public void Do()
    {
        AktivatePanel.SetActive(true);
        foreach(GameObject panel in DeaktivatePanel)
        {
            panel.SetActive(false);
        }
    }
}
