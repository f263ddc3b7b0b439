/*
 * Start hides the object. On the first enable only, its anchored position is reset to 0,0.
 */
using UnityEngine;

public class WindowPosition : MonoBehaviour
{
    bool FirstStart;

    private void OnEnable()
    {
        if (!FirstStart)
        {
            GetComponent<RectTransform>().anchoredPosition = new Vector2(0, 0);
            FirstStart = true;
        }
    }

    private void Start()
    {
        this.gameObject.SetActive(false);
    }
}
