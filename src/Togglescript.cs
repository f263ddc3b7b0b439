using UnityEngine;
using UnityEngine.UI;
public class Togglescript : MonoBehaviour
{
    Toggle toggle;
    /// <summary>
    /// Must be assigned in the Inspector.
    /// </summary>
    public GameObject Slider;
    // Start is called before the first frame update
    void Start()
    {
        // Needs a Toggle on this same GameObject; otherwise every Update call throws.
        toggle = GetComponent<Toggle>();
    }

    // Update is called once per frame
    void Update()
    {
        if (toggle.isOn == true)
        {
            Slider.SetActive(false);
        }
        else{
            Slider.SetActive(true);
        }
    }
}
